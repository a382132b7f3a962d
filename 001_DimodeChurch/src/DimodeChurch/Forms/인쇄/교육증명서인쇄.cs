/*
 * Prints education certificates for the members in PIDs, or for one selected row, by building a
 * person table and an education table and handing both to a report viewer. On load, the year list,
 * separator, next issue number and selection mode come from the registry. Preview and Print both
 * run PrintData. Only Print records each certificate in the issue history and advances the issue
 * number. Closing the form writes the separator, number and mode back to the registry, so the next
 * session starts from the advanced number.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;//기본 상속 Form
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 교육증명서인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Row used by the current/selected modes; it must carry ID and NAME columns, and when it
        /// is null PrintData shows a message and closes the form.
        /// </summary>
        public DataRow _selectedRow = null;

        /// <summary>
        /// Reset to 1 at the start of each PrintData run and stamped into the SEQNO column of the
        /// person rows.
        /// </summary>
        private int _seqNo = 1;
        public ArrayList PIDs = new ArrayList();
        /// <summary>
        /// Rows printed in search mode; SetData_E adds ORD and CERTIFICATENUMBER columns to this
        /// same table and reads ID and NAME from each row.
        /// </summary>
        public DataTable dtEducationItems = new DataTable();

        private DataTable _printTableP = null;
        private DataTable _printTableE = null;
        /// <summary>
        /// Certificate type recorded with each history entry.
        /// </summary>
        private string _reportGubun = "교육증명서";

        public 교육증명서인쇄()
        {
            InitializeComponent();
        }

        public 교육증명서인쇄(ArrayList pIds, DataTable EducationItems)
        {
            InitializeComponent();
            PIDs = pIds; 
            dtEducationItems = EducationItems;
        }

        private void FillCode()
        {
            //년도

            DefineLists.FillYears(ref cboYear);
        }

        /// <summary>
        /// The registry is read after the year list is filled, so the saved values are applied to
        /// controls that already exist; the print date then comes from the server rather than the
        /// local clock.
        /// </summary>
        private void 교육증명서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                FillCode();
                GetReistryInformation();

                timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box or "0" counts as no issue number.
                if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                {
                    InformationMessage("발행호수를 입력해 주세요.");
                    return;
                }
                this.btn_Preview.Enabled = false;
                PrintData(false);

                this.btn_Preview.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.btn_Preview.Enabled = false;
                if (txtNUMBER.Text.Equals("") || txtNUMBER.Text.Equals("0"))
                {
                    InformationMessage("발행호수를 입력해 주세요.");
                    return;
                }
                PrintData(true);

                this.btn_Preview.Enabled = true;
                // Closing here raises FormClosed, which saves the advanced issue number to the
                // registry.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void 닫기_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The printMode flag changes only whether history rows are inserted and whether the issue
        /// number box advances; both modes open the same report viewer.
        /// </summary>
        private void PrintData(bool printMode)
        {
            try
            {
                _seqNo = 1;

                // InitData must run before SetData_P, because SetData_P imports rows into the
                // table InitData creates.
                InitData();
                SetData_P();
                // The hidden third choice, which the registry can restore, is labelled "선택된 교인"
                // as the first one is, and prints the same selected row.
                if (radioCURRENT.Checked || radioSELECT.Checked)
                {
                    if (_selectedRow == null)
                    {
                        InformationMessage("선택하신 데이터가 존재하지 않습니다.");
                        this.Close();
                        return;
                    }

                    SetData_E_Current(printMode);
                }
                else if (radioSEARCH.Checked)
                {
                    int serialNumber = 1;
                    if (!txtNUMBER.Text.Equals(""))
                        serialNumber = Convert.ToInt32(txtNUMBER.Text);
                    SetData_E(printMode);
                }

                // The viewer is shown modelessly and receives the person table, the education
                // table and the chosen print date.
                새레포트출력 frm = new DimodeChurch.Forms.공통.새레포트출력();
                frm._reportName = "EducationCertificate.frx";
                frm._printDate = timePrintDate.timeDateValue;
                frm._dataTable = _printTableP;
                frm._dataTableEdu = _printTableE;
                frm.Show();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        private void InitData()
        {
            try
            {
                // Querying with "-1" is used only to get the result's column layout; Clone copies
                // that schema without rows.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPersonQueryType1("-1",false));
                DataTable dt = ds.Tables[0];
                _printTableP = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        

        /// <summary>
        /// Selects the listed person columns for every ID in PIDs by appending an IN condition to
        /// the select clause.
        /// </summary>
        private void SetData_P()
        {
            try
            {

                ArrayList columnList = new ArrayList();
                columnList.Add("ID");
                columnList.Add("NAME");
                columnList.Add("CVNAME");
                columnList.Add("CVNAME1");
                columnList.Add("BAPTDAY");
                columnList.Add("BIRTH");
                columnList.Add("REGDAY");

                string inCondition = SQLStringBuilder.GetInCondition("ID", PIDs);
                string query = SQLStringBuilder.GetSelectClause(columnList, TblNm.P, new ArrayList());
                query = query + inCondition;

                DataSet ds = DataAccess.GetDataSet(query);
                DataTable dt1 = ds.Tables[0];

                // Added without a type, so SEQNO is a string column.
                dt1.Columns.Add("SEQNO");

                // Each row receives the same SEQNO, and the counter is incremented once after the
                // loop, not once per row; ImportRow copies the values into the target table by
                // column name.
                foreach (DataRow r in dt1.Rows)
                {
                    r["SEQNO"] = _seqNo;
                    _printTableP.ImportRow(r);
                }

                _seqNo++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a one-certificate table from the selected row, using the SAMPLE_E query result as
        /// the table to import into.
        /// </summary>
        private void SetData_E_Current(bool printMode)
        {
            try
            {
                _printTableE = DataAccess.GetDataSet("SELECT * FROM SAMPLE_E").Tables[0];
                if (!_printTableE.Columns.Contains("ORD"))
                    _printTableE.Columns.Add("ORD", typeof(int));
                if (!_printTableE.Columns.Contains("CERTIFICATENUMBER"))
                    _printTableE.Columns.Add("CERTIFICATENUMBER", typeof(string));

                // Example: a separator of " - " and a number of 7 give the year, then " - ", then
                // 7 as the certificate number.
                int sNo = Convert.ToInt32(Code.GetZero(txtNUMBER.Text));

                var certNumber = cboYear.Text + txtSPACE.Text + sNo.ToString();

                string queryId = _selectedRow["ID"].ToString();
                string queryName = _selectedRow["NAME"].ToString();

                // ImportRow copies only the values whose columns exist in the target table, then
                // the certificate number and ORD 0 are set on the first row.
                _printTableE.ImportRow(_selectedRow);
                _printTableE.Rows[0]["CERTIFICATENUMBER"] = certNumber;
                _printTableE.Rows[0]["ORD"] = 0;
                // Preview skips the history insert, so previewing does not use up an issue number.
                if (printMode)
                {
                    string query = History.InsertProissList(_reportGubun, certNumber, Convert.ToDecimal(cboYear.Text), (decimal)sNo, Login.USERNAME, queryId, queryName);
                    int re = DataAccess.Execute(query, Name, "저장", queryId, queryName);
                }

                // The box is updated only on print, so a repeated preview shows the same number
                // again.
                sNo++;
                if (printMode)
                    txtNUMBER.Text = sNo.ToString();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Numbers every row of dtEducationItems in order: ORD counts from 1, and issue numbers
        /// continue from the box value.
        /// </summary>
        private void SetData_E(bool printMode)
        {
            try
            {
                if (!dtEducationItems.Columns.Contains("ORD"))
                    dtEducationItems.Columns.Add("ORD", typeof(int));
                if (!dtEducationItems.Columns.Contains("CERTIFICATENUMBER"))
                    dtEducationItems.Columns.Add("CERTIFICATENUMBER", typeof(string));

                int idx = 1;
                int sNo = Convert.ToInt32(Code.GetZero(txtNUMBER.Text));
                // Example: starting at 7 with three rows gives ORD 1, 2, 3 and issue numbers 7, 8,
                // 9; after printing, the box shows 10.
                foreach (DataRow r in dtEducationItems.Rows)
                {
                    r["ORD"] = idx++;

                    var certNumber = cboYear.Text + txtSPACE.Text + sNo.ToString();

                    string queryId = r["ID"].ToString();
                    string queryName = r["NAME"].ToString();

                    r["CERTIFICATENUMBER"] = certNumber;
                    if (printMode)
                    {
                        // One history row is written for each certificate, inside the loop, so
                        // rows earlier in the loop stay recorded if a later one throws.
                        string query = History.InsertProissList(_reportGubun, certNumber, Convert.ToDecimal(cboYear.Text), (decimal)sNo, Login.USERNAME, r["ID"].ToString(), r["NAME"].ToString());
                        int re = DataAccess.Execute(query, Name, "저장", queryId, queryName);
                    }

                    sNo++;
                }
                if (printMode)
                    txtNUMBER.Text = sNo.ToString();
                // The report gets the caller's table itself, including the columns added above.
                _printTableE = dtEducationItems;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the separator, next issue number and selection mode saved under the
        /// eCERTIFICATEPRINT section.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // An empty saved separator falls back to " - ".
                if (DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "SPACE").Equals(""))
                    txtSPACE.Text = " - ";
                else
                    txtSPACE.Text = DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "SPACE");

                txtNUMBER.Text = DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "NUMBER");

                // Any unrecognised or empty SELECT value selects the current-member mode.
                if (DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "SELECT").Equals("SEARCH"))
                    radioSEARCH.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("eCERTIFICATEPRINT", "SELECT").Equals("SELECT"))
                    radioSELECT.Checked = true;
                else
                    radioCURRENT.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }

        }
        /// <summary>
        /// Saves the same three settings; if no radio button is checked, the saved SELECT value is
        /// left unchanged.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("eCERTIFICATEPRINT", "SPACE", txtSPACE.Text);
                DimodeRegistry.SetRegistryProfile("eCERTIFICATEPRINT", "NUMBER", txtNUMBER.Text);
                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile("eCERTIFICATEPRINT", "SELECT", "CURRENT");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile("eCERTIFICATEPRINT", "SELECT", "SEARCH");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile("eCERTIFICATEPRINT", "SELECT", "SELECT");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }

        }
        /// <summary>
        /// Runs whenever the form closes, including after Print, so the issue number shown at
        /// closing becomes the next session's starting number.
        /// </summary>
        private void 교육증명서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Callback arguments other than close are ignored; a true close flag closes this form.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            if (close)
                this.Close();
        }

        /// <summary>
        /// Opens the certificate search form modally, with its type set to the education
        /// certificate.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // 증명서 발행대장 조회
                DimodeChurch.Forms.검색.증명서검색 frm = new DimodeChurch.Forms.검색.증명서검색();
                frm._isType = "교육증명서";
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }


        }
    }
}
