/*
 * Finds members who are candidates for one of three church offices and lists them in a grid with
 * their office, district-role and activity histories. Picking a kind in cboKind fills default
 * birth-date bounds and minimum counts. btnSearch_Click builds one member query from those inputs.
 * For each returned member it calls GetCountCV, and for kinds 0 and 2 with chkRdGroup checked also
 * GetCountRD and GetCountG. These methods leave their results in shared form fields, which the
 * loop reads right away to filter and format the row. The filled grid can then be sent to the MDI
 * owner's result form or to Excel.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.직분자임명
{
    /// <summary>
    /// 직분자검색에 대한 요약 설명입니다.
    /// </summary>
    public partial class 직분자검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Controls created and laid out by InitializeComponent in the designer part; DvGroupDef is
        /// the result grid, and lbStatus and lblCount report the outcome of the last search.
        /// </summary>
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboKind;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeButton btnClose;
        private DimodeButton btnSearch;
        private DimodeTextBox txtBirthT;
        private DimodeTextBox txtBirthF;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel41;
        private DimodeTextBox txtCnt;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblCond;
        private DimodeCheckBox chkRdGroup;
        private DimodeTextBox txtGCoun;
        private DimodeDataGridView DvGroupDef;
        private DimodeComboBox comboOrder1;
        private DimodeComboBox comboOrder;
        private DimodeLabel dimodeLabel5;
        private DimodeButton btnSearchRes;
        private DimodeButton btnExcel;
        private DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbStatus;
        private DimodeLabel lblCount;

        /// <summary>
        /// Taken from Owner at load; btnSearchRes_Click uses it to open and fill the docked result
        /// form.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Written by GetCountCV for the current member and read by the search loop right after the
        /// call, so these values only hold for the member being processed.
        /// </summary>
        private int cvCount = 0;
        private string cvList = string.Empty;
        /// <summary>
        /// GetCountRD output: rdCount and rdList count every matching row, while rdCount1 and
        /// rdList1 count each year only once.
        /// </summary>
        private int rdCount = 0;
        private int rdCount1 = 0;
        private string rdList = string.Empty;
        private string rdList1 = string.Empty;
        /// <summary>
        /// GetCountG output, with the same split: gCount and gList count every row, and gCount1 and
        /// gList1 count distinct years.
        /// </summary>
        private int gCount = 0;
        private string gList = string.Empty;
        private int gCount1 = 0;
        private string gList1 = string.Empty;

        public 직분자검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the kind list and both sort-order lists when the form loads; any error is reported
        /// through DisplayError.
        /// </summary>
        private void 직분자검색_Load(object sender, EventArgs e)
        {
            try
            {
                // The cast needs the form to be shown with an MDIForm owner; otherwise it throws,
                // and the error is displayed instead.
                _mdiForm = (MDIForm)Owner;
    
                cboKind.Items.Add("안수집사 후보");
                cboKind.Items.Add("장로 후보");
                cboKind.Items.Add("권사 후보");
                // Moving from no selection to index 0 raises SelectedIndexChanged, which fills the
                // default conditions for the first kind before the user does anything.
                cboKind.SelectedIndex = 0;

                FillOrderLIst(ref comboOrder);
                FillOrderLIst(ref comboOrder1);

                // Binding a DataSource selects the first row, so both combos are reset here to
                // leave the sort order unchosen until the user picks one.
                comboOrder.SelectedIndex = -1;
                comboOrder1.SelectedIndex = -1;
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
        /// Runs the whole search: it builds the filter and sort, queries members, creates the grid
        /// columns from the result, then runs up to three per-member lookups and adds only the
        /// members that meet the count thresholds.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled until the finally block, because DoEvents inside the
                // loop would otherwise let it be clicked again mid-run.
                btnSearch.Enabled = false;
                lbStatus.Text = string.Empty;
                this.lblCount.Text = string.Empty;
                // Columns are rebuilt from each result set, so they and the rows from the last
                // search are removed first.
                DvGroupDef.Columns.Clear();
                DvGroupDef.Rows.Clear();

                // 검색 수행
                // 1. 보여줄 컬럼을 셋팅하고
                // 2. 데이터를 가져오고
                // 3. 테이블의 갯수만큼 AddRows한다
                ArrayList arrKeys = new ArrayList();
                // Column/value pairs handed to SQLStringBuilder.GetWhere: office name, sex and
                // state chosen by kind, plus the birth-date condition.
                ArrayList arrKeyField = new ArrayList();
                ArrayList arrUserOrder = new ArrayList();

                if (cboKind.SelectedIndex == 0)
                {
                    arrKeyField.Add(new DictionaryEntry("CVNAME", "집사"));
                    arrKeyField.Add(new DictionaryEntry("SEX", "남"));
                    arrKeyField.Add(new DictionaryEntry("STATE", "교인"));
                }
                else if (cboKind.SelectedIndex == 1)
                {
                    arrKeyField.Add(new DictionaryEntry("CVNAME", "안수집사"));
                    arrKeyField.Add(new DictionaryEntry("SEX", "남"));
                    arrKeyField.Add(new DictionaryEntry("STATE", "교인"));
                }
                else if (cboKind.SelectedIndex == 2)
                {
                    arrKeyField.Add(new DictionaryEntry("CVNAME", "집사"));
                    arrKeyField.Add(new DictionaryEntry("SEX", "여"));
                    arrKeyField.Add(new DictionaryEntry("STATE", "교인"));
                }

                // Compares the first eight digits of BIRTH with dashes removed against the first
                // eight characters of each text box; e.g. BIRTH "1970-05-03" becomes "19700503",
                // which falls within "19600101" to "19851231".
                string wstr = " substring(replace(BIRTH, '-', ''),1,8) >= '" + txtBirthF.Text.Substring(0, 8).Replace("'", "''") + "' AND substring(replace(BIRTH, '-', ''),1,8) <='" + txtBirthT.Text.Substring(0, 8).Replace("'", "''") + "' ";

                // The birth condition is passed as a pair with an empty column name and the
                // ready-made condition text.
                arrKeyField.Add(new DictionaryEntry("", wstr));


                // Only combos with a selection are passed to GetOrder, in this order, so
                // comboOrder is the primary sort.
                if (comboOrder.SelectedIndex > -1)
                {
                    arrUserOrder.Add(this.comboOrder);
                }

                if (comboOrder1.SelectedIndex > -1)
                {
                    arrUserOrder.Add(this.comboOrder1);
                }

                // 1. 보여줄 컬럼을 셋팅하고
                // 2. 데이터를 가져오고
                // 3. 테이블의 갯수만큼 AddRows한다
                StringBuilder sbSql = new StringBuilder();
                // The empty CCONT, RCONT, RCONT1, GCONT and GCONT1 columns exist only so the grid
                // gets columns for the text the loop builds per member.
                sbSql.AppendLine(" SELECT ID, NAME, NAMEDISTINCT, BIRTH, PD, CVNAME, REGDAY, BAPTDAY, '' CCONT ");
                sbSql.AppendLine(" , '' RCONT, '' RCONT1,'' GCONT, '' GCONT1 ");
                sbSql.AppendLine(" FROM P ");
                // PD comes from JUMINLIST through a database function called with
                // Constants.EVNKEY; the left join keeps members with no JUMINLIST row, giving them
                // a null PD.
                sbSql.AppendLine(" LEFT JOIN  (SELECT ID ID1, [dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', PERSNALIDENC) pd FROM JUMINLIST) JUMIN ");
                sbSql.AppendLine(" on p.ID = JUMIN.ID1 ");
                sbSql.AppendLine(SQLStringBuilder.GetWhere(arrKeyField));
                sbSql.AppendLine( SQLStringBuilder.GetOrder(arrUserOrder));

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                // Grid columns take the result's column names, so ApplyStyleDvG and the value
                // order in every Rows.Add call depend on the column order of this SELECT.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                    DvGroupDef.Columns.Add(dc.ColumnName, dc.ColumnName);

                ApplyStyleDvG();

                decimal rowcount = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Lets the window process pending messages between the per-member queries so
                    // it keeps repainting during a long search.
                    System.Windows.Forms.Application.DoEvents();

                    // Cleared per member before the lookups; the year-distinct fields are reset
                    // inside GetCountRD and GetCountG themselves.
                    cvCount = 0;
                    cvList = string.Empty;
                    rdCount = 0;
                    rdList = string.Empty;
                    gCount = 0;
                    gList = string.Empty;

                    // Office history is looked up for every member, whatever the kind.
                    GetCountCV(dr["ID"].ToString());

                    // Kind 0 with the checkbox shows district and activity history too, but
                    // filters only on the office count.
                    if (cboKind.SelectedIndex == 0 && chkRdGroup.Checked == true)
                    {
                        GetCountRD(dr["ID"].ToString());
                        GetCountG(dr["ID"].ToString());
                        int cvCnt = 0;
                        if (!txtCnt.Text.Equals(""))
                        {
                            cvCnt = Convert.ToInt32(txtCnt.Text);
                        }
                        // An empty txtCnt leaves the threshold at 0, so every member passes; with
                        // "5", a member with cvCount 4 is skipped.
                        if ((cvCount) >= cvCnt)
                        {
                            // Thirteen values in the SELECT's column order; the NAME cell joins
                            // NAME and NAMEDISTINCT, and a cvCount of 3 with cvList
                            // "2015,2018,2021" gives "총3번(2015,2018,2021)".
                            DvGroupDef.Rows.Add(dr["ID"].ToString(), dr["NAME"].ToString() + dr["NAMEDISTINCT"].ToString(), dr["NAMEDISTINCT"].ToString(), dr["BIRTH"].ToString(), dr["PD"].ToString(), dr["CVNAME"].ToString(), dr["REGDAY"].ToString(), dr["BAPTDAY"].ToString(), "총" + cvCount.ToString() + "번(" + cvList + ")", "총" + rdCount.ToString() + "번(" + rdList + ")", "총" + rdCount1.ToString() + "번(" + rdList1 + ")", "총" + gCount.ToString() + "번(" + gList + ")", "총" + gCount1.ToString() + "번(" + gList1 + ")");
                            rowcount++;
                        }
                    }
                    else if (cboKind.SelectedIndex == 2 && chkRdGroup.Checked == true)
                    {
                        // Kind 2 with the checkbox needs both the service threshold and the office
                        // threshold to be met.
                        GetCountRD(dr["ID"].ToString());
                        GetCountG(dr["ID"].ToString());
                        string pf = string.Empty;
                        int gCnt = 0;
                        if (!txtGCoun.Text.Equals(""))
                        {
                            gCnt = Convert.ToInt32(txtGCoun.Text);
                        }
                        // Uses the row counts, not the year-distinct ones: rdCount 3 plus gCount 2
                        // meets a txtGCoun of 5, so pf becomes the pass text.
                        if (((rdCount + gCount) >= gCnt))
                        {
                            pf = "합격";
                        }
                        else
                        {
                            pf = "불합격";
                        }
                        int cvCnt = 0;
                        if (!txtCnt.Text.Equals(""))
                        {
                            cvCnt = Convert.ToInt32(txtCnt.Text);
                        }
                        // pf is compared by its text, so it must match the literal set above
                        // exactly.
                        if (cvCount >= cvCnt && pf.Equals("합격"))
                        {
                            DvGroupDef.Rows.Add(dr["ID"].ToString(), dr["NAME"].ToString() + dr["NAMEDISTINCT"].ToString(), dr["NAMEDISTINCT"].ToString(), dr["BIRTH"].ToString(), dr["PD"].ToString(), dr["CVNAME"].ToString(), dr["REGDAY"].ToString(), dr["BAPTDAY"].ToString(), "총" + cvCount.ToString() + "번(" + cvList + ")", "총" + rdCount.ToString() + "번(" + rdList + ")", "총" + rdCount1.ToString() + "번(" + rdList1 + ")", "총" + gCount.ToString() + "번(" + gList + ")", "총" + gCount1.ToString() + "번(" + gList1 + ")");
                            rowcount++;
                        }

                    }
                    else
                    {
                        // Kind 1, or any kind with the checkbox cleared: district and activity are
                        // not queried and their four cells stay empty.
                        int cvCnt = 0;
                        if (!txtCnt.Text.Equals(""))
                        {
                            cvCnt = Convert.ToInt32(txtCnt.Text);
                        }
                        if ((cvCount) >= cvCnt)
                        {
                            DvGroupDef.Rows.Add(dr["ID"].ToString(), dr["NAME"].ToString() + dr["NAMEDISTINCT"].ToString(), dr["NAMEDISTINCT"].ToString(), dr["BIRTH"].ToString(), dr["PD"].ToString(), dr["CVNAME"].ToString(), dr["REGDAY"].ToString(), dr["BAPTDAY"].ToString(), "총" + cvCount.ToString() + "번(" + cvList + ")", string.Empty, string.Empty, string.Empty, string.Empty);
                            rowcount++;
                        }
                    }
                }

                // Counts only rows that passed the thresholds, not every row the query returned.
                lblCount.Text = "총 " + rowcount.ToString() + "건 검색함";

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// Sets header text, visibility, position and width for each column by name; it must run
        /// after the columns are created from the result set, or the name lookups fail and the
        /// error is displayed.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                DvGroupDef.Columns["ID"].HeaderText = "ID";
                DvGroupDef.Columns["ID"].Visible = true;
                DvGroupDef.Columns["ID"].DisplayIndex = 0;
                DvGroupDef.Columns["ID"].Width = 65;

                DvGroupDef.Columns["NAME"].HeaderText = "이름";
                DvGroupDef.Columns["NAME"].Visible = true;
                DvGroupDef.Columns["NAME"].DisplayIndex = 1;
                DvGroupDef.Columns["NAME"].Width = 70;

                DvGroupDef.Columns["NAMEDISTINCT"].HeaderText = "이름구분자";
                // NAMEDISTINCT, PD and CVNAME are hidden, but their values remain in each row.
                DvGroupDef.Columns["NAMEDISTINCT"].Visible = false;
                DvGroupDef.Columns["NAMEDISTINCT"].DisplayIndex = 2;
                DvGroupDef.Columns["NAMEDISTINCT"].Width = 75;

                DvGroupDef.Columns["BIRTH"].HeaderText = "생년월일";
                DvGroupDef.Columns["BIRTH"].Visible = true;
                DvGroupDef.Columns["BIRTH"].DisplayIndex = 3;
                DvGroupDef.Columns["BIRTH"].Width = 75;

                DvGroupDef.Columns["PD"].HeaderText = "생년월일" + System.Environment.NewLine + "앞자리";
                DvGroupDef.Columns["PD"].Visible = false;
                DvGroupDef.Columns["PD"].DisplayIndex = 4;
                DvGroupDef.Columns["PD"].Width = 75;

                DvGroupDef.Columns["CVNAME"].HeaderText = "직분";
                DvGroupDef.Columns["CVNAME"].Visible = false;
                DvGroupDef.Columns["CVNAME"].DisplayIndex = 5;
                DvGroupDef.Columns["CVNAME"].Width = 90;

                DvGroupDef.Columns["REGDAY"].HeaderText = "등록일";
                DvGroupDef.Columns["REGDAY"].Visible = true;
                DvGroupDef.Columns["REGDAY"].DisplayIndex = 6;
                DvGroupDef.Columns["REGDAY"].Width = 75;

                DvGroupDef.Columns["BAPTDAY"].HeaderText = "세례일";
                DvGroupDef.Columns["BAPTDAY"].Visible = true;
                DvGroupDef.Columns["BAPTDAY"].DisplayIndex = 7;
                DvGroupDef.Columns["BAPTDAY"].Width = 75;
                DvGroupDef.Columns["BAPTDAY"].ReadOnly = true;

                DvGroupDef.Columns["CCONT"].HeaderText = "직분내용";
                DvGroupDef.Columns["CCONT"].Visible = true;
                DvGroupDef.Columns["CCONT"].DisplayIndex = 8;
                DvGroupDef.Columns["CCONT"].Width = 200;
                
                DvGroupDef.Columns["RCONT"].HeaderText = "구역직책내용";
                DvGroupDef.Columns["RCONT"].Visible = true;
                DvGroupDef.Columns["RCONT"].DisplayIndex = 9;
                DvGroupDef.Columns["RCONT"].Width = 200;

                DvGroupDef.Columns["RCONT1"].HeaderText = "구역직책내용(중복제거)";
                DvGroupDef.Columns["RCONT1"].Visible = true;
                DvGroupDef.Columns["RCONT1"].DisplayIndex = 10;
                DvGroupDef.Columns["RCONT1"].Width = 200;

                DvGroupDef.Columns["GCONT"].HeaderText = "활동내용";
                DvGroupDef.Columns["GCONT"].Visible = true;
                DvGroupDef.Columns["GCONT"].DisplayIndex = 11;
                DvGroupDef.Columns["GCONT"].Width = 200;

                DvGroupDef.Columns["GCONT1"].HeaderText = "활동내용(중복제거)";
                DvGroupDef.Columns["GCONT1"].Visible = true;
                DvGroupDef.Columns["GCONT1"].DisplayIndex = 12;
                DvGroupDef.Columns["GCONT1"].Width = 200;

                DvGroupDef.SortDisable();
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
        /// Closes the form; any error while closing is displayed.
        /// </summary>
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

        private void cboKind_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Fills each kind's default conditions from the server year, so the defaults move with the
        /// current year.
        /// </summary>
        private void cboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Returned as a string and converted for each bound; non-numeric text throws and
                // is reported by the catch.
                string strserveryear = DimodeDate.GetServerYear();
                if (cboKind.SelectedIndex == 0)
                {
                    lblCond.Text = "조건 : 서리집사이며 선거년 기준 65세(64세)이하 40세(만39세)이상";
                    // Kind 0 with server year 2024 gives "19600101" to "19851231" and a minimum of
                    // 5 office records.
                    txtBirthF.Text = (Convert.ToInt32(strserveryear) - 64).ToString() + "0101";
                    txtBirthT.Text = (Convert.ToInt32(strserveryear) - 39).ToString() + "1231";
                    txtCnt.Text = "5";
                    chkRdGroup.Visible = true;
                    txtGCoun.Visible = false;
                    txtGCoun.Text = string.Empty;
                }
                else if (cboKind.SelectedIndex == 1)
                {
                    lblCond.Text = "조건 : 안수집사이며 선거년 기준 65세(만64세)이하";
                    txtBirthF.Text = (Convert.ToInt32(strserveryear) - 64).ToString() + "0101";
                    // Kind 1 uses a fixed upper bound instead of a year-based one and clears
                    // txtCnt, so it has no office-count minimum.
                    txtBirthT.Text = "19990000";
                    txtCnt.Text = string.Empty;
                    chkRdGroup.Visible = false;
                    txtGCoun.Visible = false;
                    txtGCoun.Text = string.Empty;
                }
                else if (cboKind.SelectedIndex == 2) // 권사
                {
                    // The label is set as a multi-line text, with a new line splitting the
                    // condition.
                    lblCond.Text = "조건 : (구역장,권찰)+(성가대,교사)합산 수 초과 봉사경력 또는 이에 준하는 봉사자이며 " + System.Environment.NewLine + "            선거년기준 65세(64세)이하 51세(만50세)이상";
                    txtBirthF.Text = (Convert.ToInt32(strserveryear) - 64).ToString() + "0101";
                    // Kind 2 with server year 2024 gives "19600101" to "19741231", with both
                    // minimums set to 5 and txtGCoun shown.
                    txtBirthT.Text = (Convert.ToInt32(strserveryear) - 50).ToString() + "1231";
                    txtCnt.Text = "5";
                    chkRdGroup.Visible = true;
                    txtGCoun.Visible = true;
                    txtGCoun.Text = "5";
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
        /// Loads a fixed list of sort choices into the given combo: CODE is the text shown,
        /// CODENAME the column to sort on and ORDERING the direction.
        /// </summary>
        private void FillOrderLIst(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();

                string[] cols = new string[3];
                cols[0] = "CODE";
                cols[1] = "CODENAME";
                cols[2] = "ORDERING";

                string[] types = new string[3];
                types[0] = "System.String";
                types[1] = "System.String";
                types[2] = "System.String";

                DataTable tbl = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(cols, types);
                // ID appears twice, once for each direction, and REGDAY also appears twice.
                tbl.Rows.Add("교번(작은순서)", "ID", "ASC");
                tbl.Rows.Add("교번(큰순서)", "ID", "DESC");
                tbl.Rows.Add("이름", "NAME", "ASC");
                tbl.Rows.Add("이름구분", "NAMEDISTINCT", "ASC");
                tbl.Rows.Add("생년월일", "BIRTH", "ASC");
                tbl.Rows.Add("등록일(최근순서)", "REGDAY", "DESC");
                tbl.Rows.Add("등록일", "REGDAY", "ASC");

                // Only DisplayMember is set, so the selected item is the whole row of this table.
                Combo.DataSource = tbl;
                Combo.DisplayMember = "CODE";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Counts the member's records in table C whose CVNAME is '집사', ordered by CVDAY, and
        /// builds a comma list of each record's first four CVDAY characters.
        /// </summary>
        private void GetCountCV(string targetid)
        {
            try
            {
                cvCount = 0;
                cvList = string.Empty;
                // With an ID of "0" or an empty ID it returns early, leaving the count at 0 and
                // the list empty.
                if (targetid.Equals("0") || targetid.Equals(string.Empty) || targetid.Equals(DBNull.Value))
                    return;

                StringBuilder sbSql = new StringBuilder();
                
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.C);
                sbSql.AppendLine(" WHERE ID = " + targetid);
                sbSql.AppendLine(" AND CVNAME = '집사' ");
                sbSql.AppendLine(" ORDER BY CVDAY ");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                // Rows dated 2015, 2018 and 2021 give cvList "2015,2018,2021" and cvCount 3; an
                // error inside is displayed and leaves the values reached so far.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (cvList.Equals(string.Empty))
                    {
                        cvList += Code.GetLeft(dr["CVDAY"].ToString(), 4);
                    }
                    else
                    {
                        cvList += "," + Code.GetLeft(dr["CVDAY"].ToString(), 4);
                    }
                    cvCount++;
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
        /// Collects the member's district-role rows from table G (SRVNAME '구역장' or '권찰') by
        /// MOVEDDAY, keeping both a full list and a list with each year only once.
        /// </summary>
        private void GetCountRD(string targetid)
        {
            try
            {
                ArrayList arryear = new ArrayList();
                rdCount = 0;
                rdCount1 = 0;
                rdList = string.Empty;
                rdList1 = string.Empty;

                if (targetid.Equals("0") || targetid.Equals(string.Empty) || targetid.Equals(DBNull.Value))
                    return;

                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT MOVEDDAY ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
                sbSql.AppendLine(" WHERE ID = " + targetid);
                sbSql.AppendLine(" AND (SRVNAME = '구역장' OR SRVNAME = '권찰' ) ");
                sbSql.AppendLine(" ORDER BY MOVEDDAY ");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    // arryear holds the years already seen; rows from 2019, 2019 and 2021 give
                    // rdList "2019,2019,2021" with rdCount 3, and rdList1 "2019,2021" with
                    // rdCount1 2.
                    if (!arryear.Contains(Code.GetLeft(dr["MOVEDDAY"].ToString(), 4)))
                    {
                        arryear.Add(Code.GetLeft(dr["MOVEDDAY"].ToString(), 4));
                        if (rdList1.Equals(string.Empty))
                        {
                            rdList1 += Code.GetLeft(dr["MOVEDDAY"].ToString(), 4);
                        }
                        else
                        {
                            rdList1 += "," + Code.GetLeft(dr["MOVEDDAY"].ToString(), 4);
                        }

                        rdCount1++;
                    }

                    if (rdList.Equals(string.Empty))
                    {
                        rdList += Code.GetLeft(dr["MOVEDDAY"].ToString(), 4);
                    }
                    else
                    {
                        rdList += "," + Code.GetLeft(dr["MOVEDDAY"].ToString(), 4);
                    }

                    rdCount++;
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
        /// Same counting as GetCountRD, but over YEAR for activity rows in table G that are not
        /// district roles.
        /// </summary>
        private void GetCountG(string targetid)
        {
            try
            {
                ArrayList arryear = new ArrayList();
                gCount = 0;
                gList = string.Empty;

                gCount1 = 0;
                gList1 = string.Empty;


                if (targetid.Equals("0") || targetid.Equals(string.Empty) || targetid.Equals(DBNull.Value))
                    return;

                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT YEAR ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
                sbSql.AppendLine(" WHERE ID = " + targetid);
                // Keeps rows whose SRVNAME is longer than one character and not one of the four
                // district titles, and drops rows whose CGNAME1 is '교회학교'; a null CGNAME1 counts
                // as empty and is kept.
                sbSql.AppendLine(" AND len(isnull(SRVNAME, '')) > 1  ");
                sbSql.AppendLine(" AND isnull(SRVNAME, '') NOT IN ('교구장', '구역장', '권찰', '구역원') ");
                sbSql.AppendLine(" AND ISNULL(CGNAME1, '') <> '교회학교'  ");
                sbSql.AppendLine(" ORDER BY YEAR ");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    if (!arryear.Contains(Code.GetLeft(dr["YEAR"].ToString(), 4)))
                    {
                        arryear.Add(Code.GetLeft(dr["YEAR"].ToString(), 4));
                        if (gList1.Equals(string.Empty))
                        {
                            gList1 += Code.GetLeft(dr["YEAR"].ToString(), 4);
                        }
                        else
                        {
                            gList1 += "," + Code.GetLeft(dr["YEAR"].ToString(), 4);
                        }

                        gCount1++;
                    }

                    if (gList.Equals(string.Empty))
                    {
                        gList += Code.GetLeft(dr["YEAR"].ToString(), 4);
                    }
                    else
                    {
                        gList += "," + Code.GetLeft(dr["YEAR"].ToString(), 4);
                    }

                    gCount++;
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
        /// Sends the grid's members to the shared result form: it builds one ID key per row,
        /// records the query in the history log, then fills the result form sorted by NAME.
        /// </summary>
        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to send, and no history entry is written.
                if (this.DvGroupDef.Rows.Count == 0) return;

                ArrayList arrKeys = new ArrayList();
                foreach (DataGridViewRow dr in this.DvGroupDef.Rows)
                {
                    // Reads the ID cell of each shown row, so only members that passed the
                    // thresholds are sent.
                    arrKeys.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }
                ArrayList Order = new ArrayList();
                Order.Add("NAME");

                string selInsertStr = string.Empty;

                // This select text is built for the history log; the result form is filled
                // separately from the same keys and order.
                selInsertStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", arrKeys, SQLStringBuilder.AndOr.And);
                selInsertStr += SQLStringBuilder.GetOrder(Order);

                string strDate = DimodeDate.GetServerYearMonthDay10();
                string strtime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList nomenuarr = new ArrayList();
                nomenuarr.Add(new DictionaryEntry("-1", "없음"));

                // The history call receives a one-entry menu list with "-1" and the current server
                // date and time.
                IxveNix.Win.DataAccess.WriteHistory(selInsertStr, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, nomenuarr, strDate, strtime);

                // ShowResForm has to run first so a "검색결과" entry exists in _htDockingFormsNew for
                // the cast and FillPerson call.
                _mdiForm.ShowResForm("검색결과");
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arrKeys, Order, SQLStringBuilder.AndOr.And);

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
        /// Passes the grid as it stands to DimodeExcel; with no rows it does nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.Rows.Count == 0) return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(DvGroupDef);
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
