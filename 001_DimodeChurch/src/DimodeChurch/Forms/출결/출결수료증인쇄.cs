/*
 * Lists the people who completed the course whose key is in `_defid`, lets the user tick some of
 * them, and opens the report viewer form with a certificate table for the ticked rows. The caller
 * fills the public fields before the form loads, because Load copies them into the text boxes and
 * then runs the grid query. Printing first rebuilds `_printTable`. It then fetches each ticked
 * person's print row and stamps it with the form's texts and a document number. A new number is
 * taken from PROISSLIST and written back as a history record whenever the person has none yet.
 * Both print buttons stay disabled after one attempt, so printing again needs a fresh form. The
 * bottom text and the template choice are kept in the registry from close to the next load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    public partial class 출결수료증인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region >>> [폼의 컨스트럭터 선언] <<<

        /// <summary>
        /// Only builds the designer controls; loading data waits for the Load event, by which time
        /// the public fields below must be set.
        /// </summary>
        public 출결수료증인쇄()
        {
            InitializeComponent();
        }

        #endregion

        #region >>> [폼의 멤버 변수 선언] <<<

        public string _id = string.Empty;
        /// <summary>
        /// Escaped and embedded in the grid query to filter both the name table and PROISSLIST, and
        /// passed into every history record that printing writes.
        /// </summary>
        public string _defid = string.Empty;
        /// <summary>
        /// Copied into `txtDefName` at Load; the report takes the text box value, so edits made on
        /// screen win over this field.
        /// </summary>
        public string _defName = string.Empty;
        /// <summary>
        /// Copied into `txtEdsDay` at Load; printing reads the text box and turns '-' into '.'.
        /// </summary>
        public string _edsDay = string.Empty;
        public string _edeDay = string.Empty;
        public string _subTitle1 = string.Empty;
        public string _subTitle2 = string.Empty;
        /// <summary>
        /// Rebuilt by `InitData` at the start of every print as an empty copy of the print query's
        /// columns; rows are imported one by one and the whole table is handed to the report
        /// viewer.
        /// </summary>
        DataTable _printTable = null;
        int _seqNo = 1;
        /// <summary>
        /// The false argument makes this a two-state check box column. It is added once at Load
        /// under the name "Selected", which the grid handlers and the print loop look up.
        /// </summary>
        DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn(false);
        /// <summary>
        /// Argument for the next header click. Load sets it to false after the grid is filled, so
        /// the first click passes false, the second true, and so on.
        /// </summary>
        bool AllChecked = true;

        #endregion

        #region >>> [이벤트 처리부 선언] <<<

        #region >>>    [버튼 클릭 이벤트]

        /// <summary>
        /// Prints directly with printMode true, skips the confirmation, and leaves both buttons
        /// disabled afterwards.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            // The buttons are disabled both before printing and in finally, so they end disabled
            // even after an error. With `USEFASTREPORT` off nothing prints, yet they are disabled
            // all the same.
            try
            {
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;

                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFastReport(true);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the bottom text and template choice to the
        /// registry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the report with `printMode` false, after the user confirms the bottom text shown
        /// in `txtMan1`.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                 System.Windows.Forms.DialogResult NotifyResult = 
                    ConfirmMessage("하단 내용을 [" + txtMan1.Text + "]로 출력 하시겠습니까?");

                 // Any answer other than OK returns before the buttons are touched, so the user
                 // can still print.
                 if (NotifyResult != System.Windows.Forms.DialogResult.OK)
                     return;

                btnPreview.Enabled = false;
                btnPrint.Enabled = false;

                if (Constants.USEFASTREPORT)
                {
                    this.PrintDataFastReport(false);
                }

                // Shown after the viewer is opened. The finally block below disables both buttons,
                // so this is the only way to print again.
                InformationMessage("다시 출력을 원하시면 화면을 닫고 다시 출력하셔야 합니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;
            }
        }

        #endregion

        #region >>>    [폼로드 이벤트]

        private void 출결수료증인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Picks the template radio from the saved value. "" or "1" selects radio1 and "2"
                // selects radio2; any other value leaves the designer default, radio1.
                string rptType = DimodeRegistry.GetRigistryProfile("ATTEDUPRINT", "RPTTYPE");

                if (rptType.Equals("") || rptType.Equals("1"))
                {
                    radio1.Checked = true;
                }

                if (rptType.Equals("2"))
                {
                    radio2.Checked = true;
                }

                // This default is replaced a few lines later: `GetReistryInformation` always
                // overwrites `txtMan1` with the saved text or its own fixed fallback.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    this.txtMan1.Text = "교육3부 부장 홍길동 장로";
                }
                else
                {
                    this.txtMan1.Text = "";
                }

                this.txtDefName.Text = this._defName;
                this.txtEdsDay.Text = this._edsDay;
                this.txtEdeDay.Text = this._edeDay;

                // The column stays hidden until `SearchData` binds data. It is added before
                // binding generates the query columns, so it sits at column index 0, which
                // `DvP_CellClick` relies on.
                _select.Name = "Selected";
                _select.HeaderText = "*";
                _select.Width = 20;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.Visible = false;
                _select.ReadOnly = false;
                _select.DisplayIndex = 0;
                this.DvP.Columns.Add(_select);

                // Order matters: the grid must exist and be filled before `AllChecked` is reset,
                // and the registry read comes last so its text wins.
                SearchData();
                this.GetReistryInformation();

                AllChecked = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region >>>    [폼클로즈 이벤트]

        private void 출결수료증인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the current bottom text and template choice so the next load restores
                // them.
                this.SetReistryInformation();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region >>>    [데이터그리드뷰 이벤트]

        private void DvP_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Binding can leave the first row selected; clearing it keeps a row from looking
                // chosen when only the check boxes count.
                this.DvP.ClearSelection();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvP_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only a click on the "Selected" header toggles the whole column; the flag flips
                // after each use, so successive clicks alternate the argument.
                if (e.ColumnIndex == this.DvP.Columns["Selected"].Index)
                {
                    this.DvP.SetCheckBoxColumn(AllChecked);

                    AllChecked = !AllChecked;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void DvP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is read-only, so the check box is toggled here in code. A null or false
            // value becomes true and anything else becomes false. RowIndex ≥ 0 skips the header
            // row, and column 0 is the check box column.
            if (e.ColumnIndex.ToString().Equals("0") && e.RowIndex >= 0)
            {
                if (this.DvP.CurrentRow != null)
                {
                    if ((this.DvP.CurrentRow.Cells["Selected"].Value == null) || (this.DvP.CurrentRow.Cells["Selected"].Value.Equals(false)))
                    {
                        this.DvP.CurrentRow.Cells["Selected"].Value = true;
                    }
                    else
                    {
                        this.DvP.CurrentRow.Cells["Selected"].Value = false;
                    }
                }
            }
        }

        #endregion

        #region >>>    [팝업화면 콜백이벤트]

        /// <summary>
        /// Handler for the report viewer's send event; when the viewer reports close as true, this
        /// form closes too and saves its settings.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #endregion

        #region >>> [사용자 정의 메서드부 선언] <<<

        #region >>>    [사용자 정의 함수부]

        private void SearchData()
        {
            try
            {
                StringBuilder Query = new StringBuilder();
                // Doubles single quotes so the key can sit inside the SQL string literals below.
                string defid = _defid.Replace("'", "''");

                // The left join keeps people with no issue record; for them ISSDAY, DOCUYEAR,
                // DOCUNUM and DNUM come back null. DNUM shows an existing number as year and
                // number joined by " - ", e.g. year Y and number 7 give "Y - 7".
                Query.AppendLine(" select ID, name, namedistinct, ISSDAY, DOCUYEAR, DOCUNUM, MAN1, DNUM");
                Query.AppendLine(" from " + Constants.TblNm.MULTI_SEEK_NAME);
                Query.AppendLine(" left join  ( select ID ID1, ISSDAY, DOCUYEAR, DOCUNUM, MAN1, cast(DOCUYEAR as nvarchar)+ ' - ' + cast(DOCUNUM as nvarchar) AS DNUM from");
                Query.AppendLine(" PROISSLIST where MCDU = '" + defid + "'");
                Query.AppendLine("   ) AA");
                Query.AppendLine(" on multi_seek_name.id = aa.id1 ");
                // Rows with a null `suryogbn` count as '0', so only rows explicitly marked '1' are
                // listed.
                Query.AppendLine(" where isnull(suryogbn, '0') = '1' AND defid = '" + defid + "'");
                Query.AppendLine(" order by name ");

                DataSet ds = DataAccess.GetDataSet(Query.ToString());

                this.DvP.SuspendLayout();

                // Binding generates the grid columns from the query. The uppercase names used
                // below still match the query's lowercase ones because the grid's lookup by column
                // name ignores case.
                this.DvP.DataSource = ds.Tables[0];
                _select.Visible = true;
                _select.DisplayIndex = 0;

                //--------------------------------------------------------------
                // Grid Header Text 및 Width 설정
                //--------------------------------------------------------------
                var displayIndex = 1;

                this.DvP.Columns["ID"].HeaderText = "교번";
                this.DvP.Columns["ID"].Width = 65;
                this.DvP.Columns["ID"].DisplayIndex = displayIndex;
                this.DvP.Columns["ID"].Frozen = true;

                displayIndex++;

                this.DvP.Columns["NAME"].HeaderText = "이름";
                this.DvP.Columns["NAME"].Width = 75;
                this.DvP.Columns["NAME"].DisplayIndex = displayIndex;
                this.DvP.Columns["NAME"].Frozen = true;

                displayIndex++;

                this.DvP.Columns["NAMEDISTINCT"].HeaderText = " ";
                this.DvP.Columns["NAMEDISTINCT"].Width = 35;
                this.DvP.Columns["NAMEDISTINCT"].DisplayIndex = displayIndex;
                this.DvP.Columns["NAMEDISTINCT"].Frozen = true;

                displayIndex++;

                // Hidden columns still carry values; printing reads ISSDAY, DOCUYEAR and DOCUNUM
                // from them to reuse an existing document number.
                this.DvP.Columns["ISSDAY"].HeaderText = "ISSDAY";
                this.DvP.Columns["ISSDAY"].Width = 75;
                this.DvP.Columns["ISSDAY"].DisplayIndex = displayIndex;
                this.DvP.Columns["ISSDAY"].Frozen = false;
                this.DvP.Columns["ISSDAY"].Visible= false ;

                displayIndex++;

                this.DvP.Columns["DOCUYEAR"].HeaderText = "DOCUYEAR";
                this.DvP.Columns["DOCUYEAR"].Width = 75;
                this.DvP.Columns["DOCUYEAR"].DisplayIndex = displayIndex;
                this.DvP.Columns["DOCUYEAR"].Frozen = false;
                this.DvP.Columns["DOCUYEAR"].Visible = false;

                displayIndex++;

                this.DvP.Columns["DOCUNUM"].HeaderText = "DOCUNUM";
                this.DvP.Columns["DOCUNUM"].Width = 75;
                this.DvP.Columns["DOCUNUM"].DisplayIndex = displayIndex;
                this.DvP.Columns["DOCUNUM"].Frozen = false;
                this.DvP.Columns["DOCUNUM"].Visible = false;

                displayIndex++;

                this.DvP.Columns["MAN1"].HeaderText = "MAN1";
                this.DvP.Columns["MAN1"].Width = 75;
                this.DvP.Columns["MAN1"].DisplayIndex = displayIndex;
                this.DvP.Columns["MAN1"].Frozen = false;
                this.DvP.Columns["MAN1"].Visible = false;

                displayIndex++;

                this.DvP.Columns["DNUM"].HeaderText = "기출력 문서번호";
                this.DvP.Columns["DNUM"].Width = 120;
                this.DvP.Columns["DNUM"].DisplayIndex = displayIndex;
                this.DvP.Columns["DNUM"].Frozen = false;
                this.DvP.Columns["DNUM"].Visible = true;
                this.DvP.Columns["DNUM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                displayIndex++;

                // Called with true right after binding; Load then sets `AllChecked` to false, so
                // the next header click passes the opposite value.
                this.DvP.SetCheckBoxColumn(true);

                // Leaves no current cell so no row looks active after loading.
                this.DvP.CurrentCell = null;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void InitData()
        {
            try
            {
                 // Only the structure of this result is kept: `Clone` copies the columns without
                 // rows, giving `_printTable` the same schema as each person's print query.
                 DataSet ds =
                    DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1",false));

                 DataTable infoTable = ds.Tables[0];

                 _printTable = infoTable.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fetches the print rows for one key, builds ADDR from SIDO, GUGUN, DONG and BUNJI joined
        /// by single spaces, and sets CERTIFICATENUMBER to the server year. Needs `InitData` first,
        /// since it imports into `_printTable`.
        /// </summary>
        private void SetData(string targetPID, int targetNumber)
        {
            try
            {
                DataSet ds =
                   DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID,false));

                DataTable infoTable = ds.Tables[0];

                foreach (DataRow row in infoTable.Rows)
                {
                    row["ADDR"] = row["SIDO"] + " " + row["GUGUN"] + " " + row["DONG"] + " " + row["BUNJI"];
                    row["CERTIFICATENUMBER"] = DimodeDate.GetServerYear();

                    this._printTable.ImportRow(row);
                }

                _seqNo++;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                // Must run first so `_printTable` exists and holds no rows from an earlier call.
                InitData();

                string ID = "";
                string name = "";
                string year = "";
                string spaceText = "";
                string district = "";
                string rowDate = "";
                // The server year becomes DOCUYEAR for every number newly taken during this print.
                string nextDocuvalue = DimodeDate.GetServerYear();
                int nextDocuvalueInteger = 0;

                int uid = 0;

                int picked = 0;

                // First pass only counts ticked rows, so an empty selection stops before any query
                // or history write.
                foreach (DataGridViewRow row in DvP.Rows)
                {
                    if ((bool)row.Cells["Selected"].Value)
                    {
                        picked++;
                    }
                }

                if (picked < 1)
                {
                    InformationMessage("선택 내역이 없습니다.");
                    return;
                }

                int seqno = 1;

                // Second pass builds the table; selected rows are processed in grid order.
                foreach (DataGridViewRow row in DvP.Rows)
                {
                    if ((bool)row.Cells["Selected"].Value)
                    {
                        ID = row.Cells["ID"].Value.ToString();
                        name = row.Cells["NAME"].Value.ToString();
                        // DOCUYEAR is null for a person without an issue record, and DBNull
                        // converts to "", which sends that person down the new-number branch
                        // below.
                        year = row.Cells["DOCUYEAR"].Value.ToString();

                        DataSet ds =
                            DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, ID,false));

                        DataTable infoTable = ds.Tables[0];

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow gridrow in infoTable.Rows)
                            {
                                // A person with an existing number gets it reprinted from the
                                // hidden grid columns, with no new history record.
                                if (!year.Equals(""))
                                {
                                    gridrow["SEQNO"] = seqno;
                                    gridrow["FREE6"] = this.txtMan1.Text;
                                    gridrow["FREE7"] = this.txtDefName.Text;
                                    gridrow["FREE8"] = row.Cells["DOCUYEAR"].Value;
                                    gridrow["FREE9"] = row.Cells["DOCUNUM"].Value;
                                    gridrow["FREE10"] = row.Cells["ISSDAY"].Value;
                                    gridrow["FREE11"] = this.txtEdsDay.Text.Replace("-", ".");
                                    gridrow["FREE12"] = this.txtEdeDay.Text.Replace("-", ".");
                                }
                                else
                                {
                                    // The history record is inserted right after each number is
                                    // taken, so the next call sees it in MAX. If the current
                                    // maximum is 7, this person gets 8 and the next new person
                                    // gets 9.
                                    uid = Convert.ToInt32(this.GetNextDocuNumber(nextDocuvalue));

                                    gridrow["SEQNO"] = seqno;
                                    gridrow["FREE6"] = this.txtMan1.Text;
                                    gridrow["FREE7"] = this.txtDefName.Text;
                                    gridrow["FREE8"] = nextDocuvalue;
                                    gridrow["FREE9"] = uid;
                                    gridrow["FREE10"] = DimodeDate.GetServerYearMonthDay10();
                                    gridrow["FREE11"] = this.txtEdsDay.Text.Replace("-", ".");
                                    gridrow["FREE12"] = this.txtEdeDay.Text.Replace("-", ".");

                                    // Document number text: server year, the separator from
                                    // `txtSPACE` (" - " by default, at most 5 characters), then
                                    // the new number, e.g. "Y - 8".
                                    string q = nextDocuvalue + this.txtSPACE.Text + uid.ToString(); ;

                                    string historyCommand = IxveNix.Win.DimodeUtils.History.InsertProissList1("교육수료증", q, Convert.ToDecimal(nextDocuvalue), uid, Constants.Login.USERNAME, ID.ToString(), name, this._defid, this.txtMan1.Text);

                                    int dmlResult = DataAccess.Execute(historyCommand, this.Name, "저장", ID, name);
                                }

                                // Counts every imported print row across all selected people,
                                // starting at 1, so SEQNO runs 1, 2, 3… through the report.
                                seqno++;

                                this._printTable.ImportRow(gridrow);
                            }
                        }
                    }
                }

                DimodeChurch.Forms.공통.새레포트출력 viewForm = new DimodeChurch.Forms.공통.새레포트출력();

                viewForm.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                // "Y" is set only when the seal-omission box is ticked; otherwise the viewer's own
                // default stays.
                if (chkNoPictureYn.Checked)
                {
                    viewForm._tNoPicYn = "Y";
                }

                // The two radios are exclusive, so exactly one report file name is set.
                if (radio1.Checked)
                {
                    viewForm._reportName = "att_suryo.frx";
                }

                if (radio2.Checked)
                {
                    viewForm._reportName = "att_suryo_new.frx";
                }
                
                viewForm._dataTable = _printTable;
                
                viewForm._printMode = printMode;

                viewForm._subTitle = this.txtSubTitle1.Text.Trim();
                viewForm._subTitle1 = this.txtSubTitle2.Text.Trim();
                    
                // Direct printing sets `_screenKeep` false; the preview path leaves the viewer's
                // default.
                if (printMode)
                {
                    viewForm._screenKeep = false;
                }

                viewForm.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns MAX(DOCUNUM)+1 as text for certificate records of the given year, or "1" when
        /// that year has none. There is no catch block, so a query error reaches the caller's
        /// handler and stops the print loop.
        /// </summary>
        private string GetNextDocuNumber(string year)
        {
            string nextDocuvalue = "";

            try
            {
                StringBuilder Query = new StringBuilder();

                Query.AppendLine("SELECT isnull(MAX(DOCUNUM), 0) + 1 FROM PROISSLIST WHERE ISSTYPE = '교육수료증' AND DOCUYEAR ='" + year.Replace("'", "''") + "'");

                DataSet ds = DataAccess.GetDataSet(Query.ToString());

                nextDocuvalue = ds.Tables[0].Rows[0][0].ToString();
            }
            finally
            {
            }

            return nextDocuvalue;
        }
        #endregion
        #region >>>    [레지스트리 정보 읽어오기]

        /// <summary>
        /// Restores the bottom text saved on the last close; an empty or blank value falls back to
        /// a fixed default text.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                this.txtMan1.Text = DimodeRegistry.GetRigistryProfile("ATTEDUPRINT", "MAN1");

                if (this.txtMan1.Text.Trim().Equals(""))
                {
                    this.txtMan1.Text = "교육3부 부장 홍길동 장로";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region >>>    [레지스트리 정보 쓰기]

        /// <summary>
        /// If neither radio is checked, "" is saved, which Load treats the same as "1".
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("ATTEDUPRINT", "MAN1", this.txtMan1.Text);

                string rptType = "";

                if (radio1.Checked)
                {
                    rptType = "1";
                }

                if (radio2.Checked)
                {
                    rptType = "2";
                }

                DimodeRegistry.SetRegistryProfile("ATTEDUPRINT", "RPTTYPE", rptType);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #endregion

       
    }
}
