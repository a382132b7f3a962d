/*
 * Searches the member table for people who meet education-score, service and ordination-year
 * thresholds, lists them in a grid with a checkbox column, and copies the checked ones into
 * Hangjonjik_target under the key held in _hangjonjikU. The caller sets the public fields before
 * showing the form, and 교육이수검색_Load adds the Selected column and preloads the filter controls from
 * them. btnSearch_Click runs SearchEducationFromP, which rebuilds _whereCond and _orWhereCond
 * through the Fill helpers, stores the year ranges in fields, binds the result and lets ApplyStyle
 * lay out the columns. btnSave_Click reuses those stored year ranges in an INSERT ... SELECT, so a
 * save reflects the last search. btnExcel_Click writes the grid rows to a new Excel sheet and
 * appends each person's group records.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using EXCEL = Microsoft.Office.Interop.Excel;


namespace DimodeChurch.Forms.항존직후보검색
{
    public partial class 교육이수검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Condition list shared by the Fill helpers and both search methods; each search assigns a
        /// new list before adding entries, so conditions never carry over between searches. Each
        /// entry is a DictionaryEntry whose key is a field name, or empty when the value is already
        /// a raw SQL fragment.
        /// </summary>
        private ArrayList _whereCond = new ArrayList();
        /// <summary>
        /// Conditions on the computed per-person counts, applied outside the derived table in
        /// SearchEducationFromP; only that method fills it.
        /// </summary>
        private ArrayList _orWhereCond = new ArrayList();
        /// <summary>
        /// Year bounds for the group-record counts GUYUKCNT and schoolcnt, set by
        /// SearchEducationFromP to _year-10 through _year-1, e.g. 2014 to 2023 when _year is
        /// "2024". btnSave_Click reads the same fields, so a save uses the ranges of the last
        /// search, and before any search they are 0.
        /// </summary>
        private int _gStartYear = 0;
        private int _gEndYear = 0;
        /// <summary>
        /// Cut-off ordination year: _year minus the txtCYear value, e.g. 2024 - 5 = 2019.
        /// </summary>
        private int _cStarYear = 0;
        /// <summary>
        /// Year bounds for the REALG count ETCBONGSACNT: _year-4 through _year-1, e.g. 2020 to 2023
        /// for 2024.
        /// </summary>
        private int _realGStartYear = 0;
        private int _realGEndYear = 0;
        /// <summary>
        /// Text of the last education search; SearchEducationFromP replaces it with a new builder
        /// on every call.
        /// </summary>
        private StringBuilder _eduSearch = new StringBuilder();
        /// <summary>
        /// Set from Owner in the load handler.
        /// </summary>
        MDIForm _mdiForm = null;
        bool _bleduSearch = false;
        /// <summary>
        /// Checkbox column named "Selected" that btnSave_Click, ApplyStyle and the grid click
        /// handlers look up by name; the load handler replaces this initial instance with a
        /// configured one and adds it to the grid.
        /// </summary>
        DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn();      // 체크박스
        /// <summary>
        /// Value handed to SetCheckBoxColumn on the next click of the Selected header, then
        /// inverted, so successive clicks alternate between passing false and true.
        /// </summary>
        bool _AllChecked = false;

        //메인에서 받아오는 변수
        public string _hangjonjikName = string.Empty;
        /// <summary>
        /// Key of the recommendation list: it filters every Hangjonjik_target lookup here and is
        /// written into the HangjonjikU column of each inserted row.
        /// </summary>
        public string _hangjonjikU = string.Empty;
        /// <summary>
        /// Copied into cboGender on load, where it becomes the SEX filter of the search.
        /// </summary>
        public string _gender = string.Empty;
        /// <summary>
        /// _birth1 and _birth2 are copied into timeBirthStart and timeBirthEnd on load and then
        /// form the BIRTH range of the search.
        /// </summary>
        public string _birth1 = string.Empty;
        public string _birth2 = string.Empty;
        /// <summary>
        /// Comma-separated list; each trimmed piece that equals a combo item checks that item in
        /// cboTargetCvname on load.
        /// </summary>
        public string _cvname = string.Empty;
        /// <summary>
        /// Reference year as text; SearchEducationFromP converts it with Convert.ToInt32, so an
        /// empty or non-numeric value throws there and is reported instead of searching.
        /// </summary>
        public string _year = string.Empty;

        //캔슬 했을 때 
        public string _saveYn = string.Empty;

        /// <summary>
        /// Only builds the controls; the Selected column and the preset filter values are added in
        /// 교육이수검색_Load, after the caller has set the public fields.
        /// </summary>
        public 교육이수검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 검색버튼 클릭시
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                _bleduSearch = true;
                // SearchEducationFromP and ApplyStyle each catch and report their own exceptions,
                // so a failed search still reaches ApplyStyle, which then works on whatever the
                // grid currently holds.
                SearchEducationFromP();
                ApplyStyle();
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
        /// 추천 버튼을 누르면
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Disables the form while checking and inserting; the finally block re-enables it
                // on every path, including the early returns below.
                Enabled = false;


                ArrayList checkA = new ArrayList();
                ArrayList checkTargetA = new ArrayList();
                ArrayList numerArr = new ArrayList();

                // Collects the IDs of rows whose Selected cell is checked. Code.GetFd turns the
                // cell value into text, and both "true" and "True" count as checked; a cleared or
                // never-touched cell matches neither.
                foreach (DataGridViewRow dr in DvLevel1.Rows)
                {
                    DataGridViewCheckBoxCell drChk = (DataGridViewCheckBoxCell)dr.Cells["Selected"];

                    string checkResult = Code.GetFd(drChk.Value);

                    if (checkResult.Equals("true") || checkResult.Equals("True"))
                    {

                        checkTargetA.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                        numerArr.Add(dr.Cells["ID"].Value.ToString());
                    }
                }

                // Nothing checked: leave without a message; finally still re-enables the form.
                if (numerArr.Count < 1)
                {
                    return;
                }

                #region 새로운 ID
                string existingId = string.Empty;
                string existingName = string.Empty;
                ArrayList existingIdArr = new ArrayList();
                StringBuilder exitingStringBuild = new StringBuilder();
                int existingPerson = 0;



                // Splits the checked IDs: those already in Hangjonjik_target under _hangjonjikU
                // are counted and their names gathered, the rest go into checkA for insertion. One
                // count query runs per checked row.
                for (int i = 0; i < numerArr.Count; i++)
                {
                    if (항존직후보검색.ExistPersonCountHangjonjik_target(_hangjonjikU, numerArr[i].ToString()) > 0)
                    {
                        existingName = PTable.GetNameById(numerArr[i].ToString());
                        exitingStringBuild.Append("[" + existingName + "] ");
                        existingPerson++;
                    }
                    else
                    {
                        checkA.Add(new DictionaryEntry("ID", numerArr[i].ToString()));
                    }

                }

                // The prompt differs when some people were already listed. Example: 5 checked, 2
                // already present gives a message naming 2 excluded and 3 to recommend. Cancelling
                // either prompt returns without writing anything.
                if (existingPerson > 0)
                {
                    DialogResult dr = ConfirmMessage("이미 명단에 포함된 " + existingPerson
                        + "명을 제외한 " + checkA.Count.ToString() + "명을 추천하시겠습니까?");

                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                }
                else
                {
                    DialogResult dr = ConfirmMessage("선택한 " + numerArr.Count.ToString() + "명에 대하여 추천을 하시겠습니까?");

                    if (dr != DialogResult.OK)
                    {
                        return;
                    }
                }

                #endregion

                // When every checked person was already listed, checkA is empty and no INSERT
                // runs, yet the completion message is still shown and the form closes.
                if (checkA.Count > 0)
                {
                    ArrayList insertIDList = new ArrayList();
                    // Builds an ID IN (...) condition from checkA; removing WHERE lets GetWhere
                    // take it as a raw fragment under an empty key.
                    insertIDList.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", checkA).Replace("WHERE", "")));

                    StringBuilder insertBuild = new StringBuilder();

                    // The INSERT column list and the outer SELECT list below must keep the same
                    // order; E_SCORE and S_SCORE receive e_essential and e_select.
                    insertBuild.AppendLine(" INSERT INTO Hangjonjik_target ( ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    insertBuild.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");

                    // With the encryption option empty or ALL the phone values go into TELENC and
                    // HANDPHONEENC; with PART into TEL and HANDPHONE.
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        insertBuild.AppendLine(",TELENC");
                        insertBuild.AppendLine(",HANDPHONEENC");
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        insertBuild.AppendLine(",TEL");
                        insertBuild.AppendLine(",HANDPHONE");
                    }

                    insertBuild.AppendLine(" , T_GBN, HangjonjikU ,ETCBONGSACNT,GUYUKCNT, schoolcnt, E_SCORE , S_SCORE, smaeduList, smarglist )");
                    insertBuild.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    insertBuild.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");
                    // The outer SELECT always reads TEL and HANDPHONE; the inner query aliases
                    // whichever source columns the option selects to those names.
                    insertBuild.AppendLine(",TEL");
                    insertBuild.AppendLine(",HANDPHONE");
                    // The list key is embedded as a literal with single quotes doubled, and null
                    // becomes an empty string, so a quote inside the key cannot end the SQL
                    // string.
                    insertBuild.AppendLine(" , T_GBN, '" + (_hangjonjikU ?? string.Empty).Replace("'", "''") + "'");
                    insertBuild.AppendLine(" ,ETCBONGSACNT,GUYUKCNT, schoolcnt, e_essential, e_select , smaeduList, smarglist ");
                    insertBuild.AppendLine(" FROM ( ");
                    insertBuild.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    insertBuild.AppendLine(" ,SEX GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3");

                    // In the encrypted modes the stored cipher columns are copied as they are,
                    // only renamed to TEL and HANDPHONE; this path does no decryption, unlike the
                    // search query.
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        insertBuild.AppendLine(",TELENC TEL");
                        insertBuild.AppendLine(",HANDPHONEENC HANDPHONE");
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        insertBuild.AppendLine(",TEL");
                        insertBuild.AppendLine(",HANDPHONE");
                    }

                    // T_GBN carries the same label as the search query, marking in
                    // Hangjonjik_target which search produced the row.
                    insertBuild.AppendLine(" , '교육' AS T_GBN");
                    insertBuild.AppendLine(" , '0' AS ALLSEARCH");
                    insertBuild.AppendLine(" ,(  ");
                    // These three counts repeat the search query's subqueries with the year fields
                    // from the last SearchEducationFromP run. Each counts distinct years per
                    // person and yields NULL when the person has no matching record.
                    insertBuild.AppendLine(" select count(distinct year) from REALG where ID = P.id and [YEAR] between  " + _realGStartYear + " and  " + _realGEndYear + "  ");
                    insertBuild.AppendLine(" group by id  ");
                    insertBuild.AppendLine(" ) ETCBONGSACNT  ");

                    insertBuild.AppendLine(" ,(  ");
                    insertBuild.AppendLine(" select count(distinct year) from g where SRVNAME in ('구역장', '부구역장') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                    insertBuild.AppendLine(" group by id  ");
                    insertBuild.AppendLine(" ) GUYUKCNT ");

                    insertBuild.AppendLine(" ,(  ");
                    insertBuild.AppendLine(" select count(distinct year) from g where cgname1 in ('교육1부') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                    insertBuild.AppendLine(" group by id  ");
                    insertBuild.AppendLine(" ) schoolcnt  ");
                    // Missing scores are stored as 0 rather than NULL.
                    insertBuild.AppendLine(" , isnull(e_essential, 0) e_essential ");
                    insertBuild.AppendLine(" , isnull(e_select  , 0) e_select  ");

                    insertBuild.AppendLine(" , smaeduList, smarglist ");

                    insertBuild.AppendLine(" FROM " + TblNm.P);
                    // Only the checked, not-yet-listed IDs are copied; the search filters are not
                    // applied again, so the rows come straight from P for those IDs.
                    insertBuild.AppendLine(SQLStringBuilder.GetWhere(insertIDList, SQLStringBuilder.AndOr.And));
                    insertBuild.AppendLine(" ) AA  ");

                    // A failing statement raises an exception, which the catch below reports,
                    // skipping both the completion message and Close.
                    int insertDataResutl = DataAccess.Execute(insertBuild.ToString(), Name, "기록저장");
                }

                InformationMessage("교육이수검색 추천을 완료하였습니다.");
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }



        /// <summary>
        /// 추천 목록 검색
        /// </summary>
        private void SearchHangjonjik_target(string gbn)
        {
            try
            {
                //검색조건
                _whereCond = new ArrayList();

                // An empty gbn lists rows of every origin; otherwise only rows with that T_GBN
                // value.
                if (!gbn.Equals(""))
                {
                    FillNormalCond("T_GBN", gbn);
                }

                // Always limited to the current list key, except that an empty _hangjonjikU adds
                // no condition because FillNormalCond skips empty values.
                FillNormalCond("HangjonjikU", _hangjonjikU);

                StringBuilder Query = new StringBuilder();

                Query.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                Query.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVDAY, CVNAME, CVNAME1 , STATE, STATE1, STATE3");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // For the encrypted modes the phone columns are decrypted in SQL with
                    // dbo.ftnGetDecryptNData and the EVNKEY constant; PART reads the plain
                    // columns.
                    Query.AppendLine(",dbo.ftnGetDecryptNData('" + IxveNix.Win.Constants.EVNKEY + "', TELENC) TEL");
                    Query.AppendLine(",dbo.ftnGetDecryptNData('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    Query.AppendLine(",TEL");
                    Query.AppendLine(",HANDPHONE");
                }

                Query.AppendLine(" , T_GBN");
                // ALLSEARCH is '1' here and '0' in the education search, which tells the two
                // result sets apart.
                Query.AppendLine(" , '1' AS ALLSEARCH");
                Query.AppendLine(" , ETCBONGSACNT  ");
                Query.AppendLine(" , GUYUKCNT  ");
                Query.AppendLine(" , schoolcnt  ");
                Query.AppendLine(" , songcnt  ");
                Query.AppendLine(" , missioncnt  ");
                Query.AppendLine(" FROM Hangjonjik_target");
                Query.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.And));
                Query.AppendLine(" ORDER BY NAME ");

                DataSet ds = DataAccess.GetDataSet(Query.ToString());

                // Both the count label and the grid use the first table of the result.
                lblTotal.Text = "검색건수 : " + ds.Tables[0].Rows.Count.ToString();

                DvLevel1.DataSource = ds.Tables[0];
                // Clearing CurrentCell leaves no row selected after binding.
                DvLevel1.CurrentCell = null;

                ApplyStyle();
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
        /// p에서 검색
        /// </summary>
        private void SearchEducationFromP()
        {
            try
            {
                //검색조건
                _whereCond = new ArrayList();
                // Both lists are rebuilt so conditions from an earlier search cannot leak into
                // this one.
                _orWhereCond = new ArrayList();

                // Convert.ToInt32 throws on an empty or non-numeric _year; the catch at the end
                // reports it and nothing is bound.
                _gStartYear = Convert.ToInt32(_year) - 10;
                _gEndYear = Convert.ToInt32(_year) - 1;

                // The trimmed txtCYear text passes through Code.GetZero before conversion; the box
                // accepts at most two characters. Example: _year 2024 and txtCYear 5 give 2019.
                _cStarYear = Convert.ToInt32(_year) - Convert.ToInt32(Code.GetZero(txtCYear.Text.Trim()));

                _realGStartYear = Convert.ToInt32(_year) - 4;
                _realGEndYear = Convert.ToInt32(_year) - 1;

                // The checked combo's text is a ", "-separated list of the checked items, which
                // FillNormalCondNew turns into an IN condition on CVNAME.
                FillNormalCondNew("CVNAME", cboTargetCvname.Text, false);
                // Gender filters the SEX column; the query exposes it as GENDER for the grid.
                FillNormalCond("SEX", cboGender.Text);
                // BIRTH matches none of the special names in FillRangeCond, so it becomes a plain
                // start/end pair, or a single value when only one picker is filled.
                FillRangeCond("BIRTH", timeBirthStart.timeDateValue, timeBirthEnd.timeDateValue);

                // ISNULL keeps members with no STATE: without it a NULL STATE would make both
                // comparisons unknown and drop the row.
                _whereCond.Add(new DictionaryEntry("", " ( ISNULL(STATE, '') <> '별세' AND ISNULL(STATE, '') <> '소천' ) "));

                // Ordination-year filter on the first four characters of CVDAY. Unchecked: years
                // at or before _cStarYear pass, e.g. a CVDAY starting 2018 passes for 2019.
                // Checked (labelled 이하): only later years pass. LEN(CVDAY) >= 4 excludes empty or
                // short values.
                if (!chkDown.Checked)
                    _whereCond.Add(new DictionaryEntry("", "substring(isnull(cvday, ''), 1, 4) <= " + _cStarYear + " and LEN(CVDAY) >= 4 "));
                else
                    _whereCond.Add(new DictionaryEntry("", "substring(isnull(cvday, ''), 1, 4) > " + _cStarYear + " and LEN(CVDAY) >= 4 "));


                // Two score modes, matching the inputs chkDefault_CheckedChanged shows. Checked:
                // the totals e_essential and e_select are compared with txtEssential22 and
                // txtSelect22, whose designer defaults are 3 and 2.
                if (chkDefault.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("", " e_essential >= " + Convert.ToInt32(Code.GetZero(txtEssential22.Text.Trim())) + " and e_select >=  " + Convert.ToInt32(Code.GetZero(txtSelect22.Text.Trim()))));
                }
                else
                {
                    // Unchecked: the three per-area minimums are summed and compared with the sum
                    // of e_essential1..3, so only the total is tested, not each area. Defaults 1 +
                    // 1 + 1 and 2 give (e_essential1 + e_essential2 + e_essential3) >= 3 and
                    // e_select >= 2.
                    int necessarysum = 0;

                    necessarysum = Convert.ToInt32(Code.GetZero(txtEssential1.Text.Trim())) + Convert.ToInt32(Code.GetZero(txtEssential2.Text.Trim())) + Convert.ToInt32(Code.GetZero(txtEssential3.Text.Trim()));

                    _whereCond.Add(new DictionaryEntry("", " (e_essential1 + e_essential2 + e_essential3) >= " + necessarysum + " and e_select >=  " + Convert.ToInt32(Code.GetZero(txtSelect.Text.Trim()))));
                }



                _eduSearch = new StringBuilder();

                // The person query is wrapped as derived table AA because the count subqueries are
                // column aliases, which the OR filters appended after it can reference only from
                // an outer level.
                _eduSearch.AppendLine(" SELECT * FROM ( ");
                _eduSearch.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                _eduSearch.AppendLine(" ,SEX GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + IxveNix.Win.Constants.EVNKEY + "', TELENC) TEL");
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + IxveNix.Win.Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    _eduSearch.AppendLine(",TEL");
                    _eduSearch.AppendLine(",HANDPHONE");
                }

                _eduSearch.AppendLine(" , '교육' AS T_GBN");
                _eduSearch.AppendLine(" , '0' AS ALLSEARCH");
                _eduSearch.AppendLine(" ,(  ");
                // GROUP BY id makes a subquery return no row, and so NULL, when the person has no
                // record in the range; the outer filters wrap these columns in ISNULL for that
                // reason.
                _eduSearch.AppendLine(" select count(distinct year) from REALG where ID = P.id and [YEAR] between  " + _realGStartYear + " and  " + _realGEndYear + "  ");
                _eduSearch.AppendLine(" group by id  ");
                _eduSearch.AppendLine(" ) ETCBONGSACNT  ");

                _eduSearch.AppendLine(" ,(  ");
                _eduSearch.AppendLine(" select count(distinct year) from g where SRVNAME in ('구역장', '부구역장') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                _eduSearch.AppendLine(" group by id  ");
                _eduSearch.AppendLine(" ) GUYUKCNT ");

                _eduSearch.AppendLine(" ,(  ");
                _eduSearch.AppendLine(" select count(distinct year) from g where cgname1 in ('교육1부') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                _eduSearch.AppendLine(" group by id  ");
                _eduSearch.AppendLine(" ) schoolcnt  ");
                // songcnt and missioncnt are constant zeros so the result carries every count
                // column that ApplyStyle and the Excel export read.
                _eduSearch.AppendLine(" , 0 as songcnt  ");
                _eduSearch.AppendLine(" , 0 as missioncnt  ");
                _eduSearch.AppendLine(", isnull(e_essential, 0) e_essential ");
                _eduSearch.AppendLine(", isnull(e_select  , 0) e_select ");
                // SESCORE is display text such as 3/2, essential score then select score.
                _eduSearch.AppendLine(", cast(isnull(e_essential, 0) as nvarchar) + '/' + cast(isnull(e_select  , 0)  as nvarchar) SESCORE ");
                _eduSearch.AppendLine(", smaeduList ");
                _eduSearch.AppendLine(", smarglist ");
                _eduSearch.AppendLine(" FROM " + TblNm.P);
                // The AND conditions collected above apply inside AA, to P's own columns.
                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.And));
                _eduSearch.AppendLine(" ) AA  ");

                // Service criteria are collected into the OR list, so a person passes if any
                // checked criterion holds. Example: ETCBONGSACNT 2 and schoolcnt 0 with both boxes
                // checked at limits 1 and 5 passes through the first.
                if (chkEtcBongSa.Checked)
                {
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(ETCBONGSACNT, 0) >= " + Convert.ToInt32(Code.GetZero(txtRealGYear.Text.Trim()))));
                }

                if (chkSchool.Checked)
                {
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(schoolcnt, 0) >= " + Convert.ToInt32(Code.GetZero(txtSchoolYear.Text.Trim()))));
                }

                if (chkGuyuk.Checked)
                {
                    // Fixed threshold with no text box: more than 2, so at least 3 distinct years
                    // in the listed SRVNAME values within _gStartYear.._gEndYear.
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(GUYUKCNT, 0) > 2 "));
                }

                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(_orWhereCond, SQLStringBuilder.AndOr.Or));

                _eduSearch.AppendLine("ORDER BY NAME");

                DataSet ds = DataAccess.GetDataSet(_eduSearch.ToString());

                lblTotal.Text = "검색건수 : " + ds.Tables[0].Rows.Count.ToString();

                DvLevel1.DataSource = ds.Tables[0];
                DvLevel1.CurrentCell = null;

                // Column layout is applied here after binding, and btnSearch_Click applies it once
                // more after this method returns.
                ApplyStyle();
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
        /// 스타일 지정
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Hides every column first, then re-shows only those set visible below, so any
                // result column not named here stays hidden.
                DvLevel1.ColumnsInvisibleAll();

                // Selected keeps display index 0 from the load handler; data columns start at 1.
                DvLevel1.Columns["Selected"].Visible = true;
                // Order is incremented after each column, giving consecutive DisplayIndex values
                // in the order written here.
                int Order = 1;

                // Columns are looked up by name; if the bound result lacks one, the lookup yields
                // null and the property access throws, and the catch reports it, leaving the
                // remaining columns unstyled.
                DvLevel1.Columns["ID"].HeaderText = "교번";
                DvLevel1.Columns["ID"].Width = 65;
                DvLevel1.Columns["ID"].DisplayIndex = Order;
                DvLevel1.Columns["ID"].Visible = true;
                DvLevel1.Columns["ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["NAME"].HeaderText = "이름";
                DvLevel1.Columns["NAME"].Width = 75;
                DvLevel1.Columns["NAME"].DisplayIndex = Order;
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvLevel1.Columns["NAMEDISTINCT"].Width = 35;
                DvLevel1.Columns["NAMEDISTINCT"].DisplayIndex = Order;
                DvLevel1.Columns["NAMEDISTINCT"].Visible = true;
                DvLevel1.Columns["NAMEDISTINCT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["CVNAME"].HeaderText = "직분";
                DvLevel1.Columns["CVNAME"].Width = 90;
                DvLevel1.Columns["CVNAME"].DisplayIndex = Order;
                DvLevel1.Columns["CVNAME"].Visible = true;
                DvLevel1.Columns["CVNAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;


                // Header texts for the two range columns come from StDf settings rather than
                // literals.
                DvLevel1.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvLevel1.Columns["RANGE"].Width = 90;
                DvLevel1.Columns["RANGE"].DisplayIndex = Order;
                DvLevel1.Columns["RANGE"].Visible = true;
                DvLevel1.Columns["RANGE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvLevel1.Columns["RANGE1"].Width = 90;
                DvLevel1.Columns["RANGE1"].DisplayIndex = Order;
                DvLevel1.Columns["RANGE1"].Visible = true;
                DvLevel1.Columns["RANGE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;


                DvLevel1.Columns["GENDER"].HeaderText = "성별";
                DvLevel1.Columns["GENDER"].Width = 40;
                DvLevel1.Columns["GENDER"].DisplayIndex = Order;
                DvLevel1.Columns["GENDER"].Visible = true;
                DvLevel1.Columns["GENDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["SOLAR"].HeaderText = "양음";
                DvLevel1.Columns["SOLAR"].Width = 40;
                DvLevel1.Columns["SOLAR"].DisplayIndex = Order;
                DvLevel1.Columns["SOLAR"].Visible = true;
                DvLevel1.Columns["SOLAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["BIRTH"].HeaderText = "생년월일";
                DvLevel1.Columns["BIRTH"].Width = 80;
                DvLevel1.Columns["BIRTH"].DisplayIndex = Order;
                DvLevel1.Columns["BIRTH"].Visible = true;
                DvLevel1.Columns["BIRTH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["AGE"].HeaderText = "나이";
                DvLevel1.Columns["AGE"].Width = 60;
                DvLevel1.Columns["AGE"].DisplayIndex = Order;
                DvLevel1.Columns["AGE"].Visible = true;
                DvLevel1.Columns["AGE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["GRADE"].HeaderText = "신급";
                DvLevel1.Columns["GRADE"].Visible = true;
                DvLevel1.Columns["GRADE"].DisplayIndex = Order;
                DvLevel1.Columns["GRADE"].Width = 70;
                Order++;

                DvLevel1.Columns["CVDAY"].HeaderText = "임직일";
                DvLevel1.Columns["CVDAY"].Width = 85;
                DvLevel1.Columns["CVDAY"].DisplayIndex = Order;
                DvLevel1.Columns["CVDAY"].Visible = true;
                DvLevel1.Columns["CVDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                // STATE and TEL still take a position in the order but stay hidden, while
                // HANDPHONE is shown.
                DvLevel1.Columns["STATE"].HeaderText = "교인구분";
                DvLevel1.Columns["STATE"].Width = 70;
                DvLevel1.Columns["STATE"].DisplayIndex = Order;
                DvLevel1.Columns["STATE"].Visible = false;
                DvLevel1.Columns["STATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["TEL"].HeaderText = "전화번호";
                DvLevel1.Columns["TEL"].Width = 100;
                DvLevel1.Columns["TEL"].DisplayIndex = Order;
                DvLevel1.Columns["TEL"].Visible = false;
                DvLevel1.Columns["TEL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;

                DvLevel1.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvLevel1.Columns["HANDPHONE"].Width = 100;
                DvLevel1.Columns["HANDPHONE"].DisplayIndex = Order;
                DvLevel1.Columns["HANDPHONE"].Visible = true;
                DvLevel1.Columns["HANDPHONE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                Order++;


                DvLevel1.Columns["T_GBN"].HeaderText = "검색구분";
                DvLevel1.Columns["T_GBN"].Width = 100;
                DvLevel1.Columns["T_GBN"].DisplayIndex = Order;
                DvLevel1.Columns["T_GBN"].Visible = true;
                Order++;

                DvLevel1.Columns["ALLSEARCH"].HeaderText = "전체검색구분";
                DvLevel1.Columns["ALLSEARCH"].Width = 100;
                DvLevel1.Columns["ALLSEARCH"].DisplayIndex = Order;
                DvLevel1.Columns["ALLSEARCH"].Visible = false;
                Order++;

                DvLevel1.Columns["SESCORE"].HeaderText = "기본/선택";
                DvLevel1.Columns["SESCORE"].Width = 90;
                DvLevel1.Columns["SESCORE"].DisplayIndex = Order;
                DvLevel1.Columns["SESCORE"].Visible = true;
                Order++;

                DvLevel1.Columns["e_essential"].HeaderText = "기본";
                DvLevel1.Columns["e_essential"].Width = 60;
                DvLevel1.Columns["e_essential"].DisplayIndex = Order;
                DvLevel1.Columns["e_essential"].Visible = true;
                Order++;

                DvLevel1.Columns["e_select"].HeaderText = "선택";
                DvLevel1.Columns["e_select"].Width = 60;
                DvLevel1.Columns["e_select"].DisplayIndex = Order;
                DvLevel1.Columns["e_select"].Visible = true;
                Order++;

                DvLevel1.Columns["smaeduList"].HeaderText = "수료과목";
                DvLevel1.Columns["smaeduList"].Width = 300;
                DvLevel1.Columns["smaeduList"].DisplayIndex = Order;
                DvLevel1.Columns["smaeduList"].Visible = true;
                Order++;

                DvLevel1.Columns["smarglist"].HeaderText = "섬김";
                DvLevel1.Columns["smarglist"].Width = 300;
                DvLevel1.Columns["smarglist"].DisplayIndex = Order;
                DvLevel1.Columns["smarglist"].Visible = true;
                Order++;

                DvLevel1.Columns["ETCBONGSACNT"].HeaderText = "섬김점수";
                DvLevel1.Columns["ETCBONGSACNT"].Width = 110;
                DvLevel1.Columns["ETCBONGSACNT"].DisplayIndex = Order;
                DvLevel1.Columns["ETCBONGSACNT"].Visible = true;
                Order++;


                DvLevel1.Columns["SCHOOLCNT"].HeaderText = "교회학교";
                DvLevel1.Columns["SCHOOLCNT"].Width = 90;
                DvLevel1.Columns["SCHOOLCNT"].DisplayIndex = Order;
                DvLevel1.Columns["SCHOOLCNT"].Visible = true;
                Order++;

                DvLevel1.Columns["GUYUKCNT"].HeaderText = "권찰";
                DvLevel1.Columns["GUYUKCNT"].Width = 90;
                DvLevel1.Columns["GUYUKCNT"].DisplayIndex = Order;
                DvLevel1.Columns["GUYUKCNT"].Visible = true;
                Order++;

                DvLevel1.Columns["SONGCNT"].HeaderText = "찬양대";
                DvLevel1.Columns["SONGCNT"].Width = 90;
                DvLevel1.Columns["SONGCNT"].DisplayIndex = Order;
                DvLevel1.Columns["SONGCNT"].Visible = true;
                Order++;

                DvLevel1.Columns["MISSIONCNT"].HeaderText = "선교단체";
                DvLevel1.Columns["MISSIONCNT"].Width = 90;
                DvLevel1.Columns["MISSIONCNT"].DisplayIndex = Order;
                DvLevel1.Columns["MISSIONCNT"].Visible = true;
                Order++;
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
        /// 일반검색할 수 있게 조건 넘김
        /// [FieldName, 변경값, 제외여부] 중간에 ValueQuotation를 보면 홑따옴표, 웡따옴표 등 묶는것
        /// </summary>
        private void FillNormalCond(string FieldName, string Value)
        {
            try
            {
                // Null or empty values add no condition, so an unset filter control means no
                // filtering on that field.
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // "*" means any non-empty value and adds a raw ISNULL(field,'') != '' fragment
                // under an empty key; any other value is stored with its field name for
                // SQLStringBuilder to render.
                if (Value.ToString().Equals("*"))
                    _whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
            }
            finally
            {

            }
        }



        /// <summary>
        /// 일반검색할 수 있게 조건 넘김
        /// [FieldName, 변경값, 제외여부] 중간에 ValueQuotation를 보면 홑따옴표, 웡따옴표 등 묶는것
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // Splits on commas; in the comma branch each piece is trimmed, e.g. "A, B" becomes
                // A and B in one list.
                ArrayList strAry = new ArrayList(Value.Split(','));

                ArrayList inArr = new ArrayList();

                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < strAry.Count; i++)
                    {
                        inArr.Add(new DictionaryEntry(FieldName, strAry[i].ToString().Trim()));
                    }

                    // isNot selects NOT IN instead of IN; the WHERE keyword the builder returns is
                    // removed so the clause can sit in _whereCond as a raw fragment.
                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                }
                else
                {
                    // Without a comma the whole value, untrimmed, is the single list item.
                    inArr.Add(new DictionaryEntry(FieldName, Value.ToString()));


                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, inArr).Replace("WHERE", "")));
                    }
                }




            }
            finally
            {

            }
        }

        /// <summary>
        /// 조회할 조건 넘김
        /// [FieldName, 변경값] 중간에 ValueQuotation를 보면 홑따옴표, 웡따옴표 등 묶는것
        /// </summary>
        private void FillNumberCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // Apart from "*", the value is converted with Convert.ToInt32, so non-numeric text
                // throws; this method has no catch, so the exception reaches the caller.
                if (Value.ToString().Equals("*"))
                    _whereCond.Add(new DictionaryEntry("", string.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    _whereCond.Add(new DictionaryEntry(FieldName, Convert.ToInt32(Value.ToString())));
            }
            finally
            {

            }
        }



        /// <summary>
        /// 범위값을 넘김
        /// [FieldName, 시작값, 끝값] 중간에 ValueQuotation를 보면 홑따옴표, 웡따옴표 등 묶는것
        /// </summary>
        private void FillRangeCond(string FieldName, string Start, string End)
        {
            try
            {
                // Both ends empty: no condition. Both set: a special form for three field names,
                // otherwise a start/end pair. Only one set: that value alone under the field name.
                if (Start.Length == 0 && End.Length == 0) { return; }
                if (Start.Length != 0 && End.Length != 0)
                {
                    // CurBIRTH matches month and day only, ignoring the year: characters 6-10 of
                    // BIRTH are compared, so Start and End must be yyyy-MM-dd strings for
                    // Substring(5) to yield MM-dd.
                    if (FieldName.Equals("CurBIRTH"))//page에 따라 다른 필드를 타서 이렇게 구현해야함.
                    {
                        // The bounds are also converted to lunar dates, which are compared against
                        // rows whose SOLAR is '음'; rows marked '양' use the solar month-day test.
                        LunisolarDate Lday = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(Start));
                        LunisolarDate Lday2 = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(End));
                        string pQuery = string.Empty;
                        // A solar range whose start month-day is after its end month-day wraps past
                        // the year end and matches either side.
                        string solarSql = string.Compare(Start.Substring(5), End.Substring(5), System.StringComparison.Ordinal) <= 0
                            ? "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' AND substring([BIRTH],6,5) <= '" + End.Substring(5) + "')"
                            : "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' OR substring([BIRTH],6,5) <= '" + End.Substring(5) + "')";

                        // When the lunar end month is not earlier than the start month a single
                        // lunar range is used; otherwise, e.g. bounds converting to lunar 12-05
                        // and 01-03, the lunar side is split into start..12-31 or 01-01..end.
                        if (Lday2.LunaDate.Month >= Lday.LunaDate.Month)
                        {
                            pQuery = " ( ((SOLAR = '양' AND " + solarSql + ") OR (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + Lday.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '" + Lday2.LunaDate.ToString("MM'-'dd") + "' ))) ";
                            _whereCond.Add(new DictionaryEntry("", pQuery));
                        }
                        else
                        {
                            pQuery = " (( SOLAR = '양' AND " + solarSql + ")" +
                                    " OR" +
                                    " " +
                                    " (" +
                                        "(SOLAR = '음' AND substring([BIRTH],6,5) >= '" + Lday.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '12-31' )" +
                                        " OR" +
                                        " (SOLAR = '음' AND substring([BIRTH],6,5) <= '" + Lday2.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) >= '01-01' ) " +
                                    ")" +
                                ")";

                            _whereCond.Add(new DictionaryEntry("", pQuery));
                        }

                        return;
                    }
                    else if (FieldName.Equals("CURMARDAY"))
                    {
                        // Month-day comparison on MARDAY using the same MM-dd extraction as the
                        // birthday case.
                        string pQuery = " ( substring([MARDAY],6,5) >= '" + Start.Substring(5) + "' AND substring([MARDAY],6,5) <= '" + End.Substring(5) + "')";
                        _whereCond.Add(new DictionaryEntry("", pQuery));
                    }
                    else if (FieldName.Equals("UPDATEDATE"))
                    {
                        // Times are appended so the range runs from midnight of the start day to
                        // 23:59:59 of the end day.
                        _whereCond.Add(new DictionaryEntry(FieldName, new DictionaryEntry(Start + " 00:00:00", End + " 23:59:59")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry(FieldName, new DictionaryEntry(Start, End)));
                    }
                }
                else if (Start.Length != 0 && End.Length == 0) _whereCond.Add(new DictionaryEntry(FieldName, Start));
                else if (Start.Length == 0 && End.Length != 0) _whereCond.Add(new DictionaryEntry(FieldName, End));
            }
            finally
            {

            }
        }


        /// <summary>
        /// 추천 카운트 구하기
        /// </summary>
        private double GetCountHangjonjik_target(string tGbn)
        {
            // Counts rows in Hangjonjik_target for the current list key and the given origin
            // label; the try has only an empty finally, so database errors reach the caller.
            double tCount = 0;

            try
            {
                //검색조건
                ArrayList insertCondition = new ArrayList();

                insertCondition.Add(new DictionaryEntry("HangjonjikU", _hangjonjikU));
                insertCondition.Add(new DictionaryEntry("T_GBN", tGbn));

                StringBuilder Query = new StringBuilder();

                Query.AppendLine(" SELECT COUNT(*) ");
                Query.AppendLine(" FROM Hangjonjik_target ");
                Query.AppendLine(SQLStringBuilder.GetWhere(insertCondition, SQLStringBuilder.AndOr.And));

                tCount = Code.GetNumberFromDataBase(Query.ToString());
            }
            finally
            {

            }

            return tCount;
        }



        /// <summary>
        /// 추천 목록에 이전에 해당 인원 존재하는 경우 확인
        /// </summary>
        public static double ExistPersonCountHangjonjik_target(string hangjonjikU, string tid)
        {

            // Static so it can be called without a form instance; returns the number of rows with
            // this list key and ID, where anything above 0 means the person is already listed.
            double tCount = 0;

            try
            {
                StringBuilder Query = new StringBuilder();

                Query.Append(" SELECT COUNT(*) ");
                Query.Append(" FROM Hangjonjik_target ");
                // Null becomes an empty string and single quotes are doubled before each value is
                // placed inside quotes.
                Query.Append(" WHERE HangjonjikU = '" + (hangjonjikU ?? string.Empty).Replace("'", "''") + "'");
                Query.Append(" AND ID = '" + (tid ?? string.Empty).Replace("'", "''") + "'");

                tCount = Code.GetNumberFromDataBase(Query.ToString());
            }
            finally
            {

            }

            return tCount;
        }

        private void 교육이수검색_Load(object sender, EventArgs e)
        {
            try
            {
                // A null Owner leaves _mdiForm null; an Owner of another type throws
                // InvalidCastException, and the catch then skips everything below, including
                // adding the Selected column.
                _mdiForm = (MDIForm)this.Owner;

                // The Selected column must exist before any search binds data, because
                // btnSave_Click, ApplyStyle and the click handlers look it up by name. True and
                // false are real booleans and ThreeState is off, so a cell is only ever checked or
                // unchecked.
                _select = new DataGridViewCheckBoxColumn();

                _select.HeaderText = "*";
                _select.Name = "Selected";
                _select.Width = 35;
                _select.DisplayIndex = 0;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.ThreeState = false;

                DvLevel1.Columns.Add(_select);

                string Year = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear();

                // Lists are filled before the caller's values are applied, so _gender and the
                // _cvname pieces have items to match.
                DefineLists.FillDefineItemLv1ListType1(ref cboTargetCvname, TblNm.VD);
                DefineLists.FillSexList(ref cboGender);


                timeBirthStart.timeDateValue = _birth1;
                timeBirthEnd.timeDateValue = _birth2;
                cboGender.Text = _gender;


                // For each trimmed piece of _cvname the first combo item with equal text is
                // checked; pieces matching no item are ignored.
                ArrayList strAry = new ArrayList(_cvname.Split(','));
                ArrayList inArr = new ArrayList();

                for (int i = 0; i < strAry.Count; i++)
                {
                    for (int j = 0; j < cboTargetCvname.Items.Count; j++)
                    {
                        if (cboTargetCvname.Items[j].ToString().Equals(strAry[i].ToString().Trim()))
                        {
                            cboTargetCvname.SetItemChecked(j, true);
                            break;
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

        private void DvLevel1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on headers (index -1) are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

            string columnName = DvLevel1.Columns[e.ColumnIndex].Name;

            // The grid is ReadOnly, so a click does not toggle the checkbox by itself; the value
            // is flipped here. A null or false formatted value becomes true, anything else false.
            if (columnName.Equals("Selected"))
            {
                if (DvLevel1.CurrentRow != null)
                {
                    if (DvLevel1.CurrentRow.Cells["Selected"].FormattedValue == null || DvLevel1.CurrentRow.Cells["Selected"].FormattedValue.Equals(false))
                    {
                        DvLevel1.CurrentRow.Cells["Selected"].Value = true;
                    }
                    else
                    {
                        DvLevel1.CurrentRow.Cells["Selected"].Value = false;
                    }
                }

            }
        }

        private void DvLevel1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Acts only on a click of the Selected column's header.
                if (e.ColumnIndex == DvLevel1.Columns["Selected"].Index && e.RowIndex == -1)
                {
                    DvLevel1.SetCheckBoxColumn(_AllChecked);
                    _AllChecked = !_AllChecked;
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DvLevel1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-clicking any cell outside the checkbox column opens 항존직후보개인상 modally for
                // that row's ID and the list key; the Selected column is excluded so toggling a
                // box does not open it.
                if (DvLevel1.CurrentRow == null) return;

                if (e.ColumnIndex != DvLevel1.Columns["Selected"].Index && e.RowIndex > -1)
                {
                    string tId = DvLevel1.CurrentRow.Cells["ID"].Value.ToString();

                    항존직후보개인상 form = new 항존직후보개인상();
                    form.Owner = this;
                    form.ShowDialog(tId, _hangjonjikU, "1");
                }
            }
            finally
            {

            }
        }

        private void gbLv1_Load(object sender, EventArgs e)
        {

        }

        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Swaps which threshold inputs are visible. SearchEducationFromP reads txtEssential22
            // and txtSelect22 when chkDefault is checked and txtEssential1..3 with txtSelect
            // otherwise, so only the boxes actually used are shown; hidden boxes keep their
            // values.
            if (chkDefault.Checked)
            {
                lblEs.Visible = true;
                txtEssential22.Visible = true;

                lblSel.Visible = true;
                txtSelect22.Visible = true;


                dimodeLabel5.Visible = false;
                txtEssential1.Visible = false;

                dimodeLabel4.Visible = false;
                txtEssential2.Visible = false;

                dimodeLabel8.Visible = false;
                txtEssential3.Visible = false;

                dimodeLabel6.Visible = false;
                txtSelect.Visible = false;
            }
            else
            {
                lblEs.Visible = false;
                txtEssential22.Visible = false;

                lblSel.Visible = false;
                txtSelect22.Visible = false;

                dimodeLabel5.Visible = true;
                txtEssential1.Visible = true;

                dimodeLabel4.Visible = true;
                txtEssential2.Visible = true;

                dimodeLabel8.Visible = true;
                txtEssential3.Visible = true;

                dimodeLabel6.Visible = true;
                txtSelect.Visible = true;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty grid: inform and return before Excel is started.
                if (DvLevel1.Rows.Count == 0)
                {
                    InformationMessage("검색된 내역이 존재하지 않습니다.");
                    return;
                }


                // The form stays disabled during the export; finally re-enables it even when Excel
                // or a query fails.
                this.Enabled = false;

                string id = "";
                // Server year, used only by the chkCurG group query.
                string year = DimodeDate.GetServerYear();

                string header = "[엑셀출력진입][건수:" + DvLevel1.Rows.Count.ToString() + "]"; // 엑셀 헤더

                int rowcnt = 1;

                //1.엑셀을 띄운다.
                EXCEL.Application excel = new EXCEL.Application();

                // Starts Excel through COM interop and adds a workbook; only its first sheet is
                // filled.
                EXCEL._Workbook workbook = excel.Workbooks.Add(System.Reflection.Missing.Value);

                EXCEL._Worksheet worksheet = (EXCEL.Worksheet)workbook.Sheets[1];//엑셀의 Sheet1을 불러온다


                // Excel is shown before filling, so rows appear as they are written; the workbook
                // is left open and unsaved for the user.
                excel.Visible = true;

                worksheet.Name = "교육이수검색";

                // Row 1 holds the headers; columns 1 to 27 mirror the cell copies in the row loop
                // below.
                worksheet.Cells[rowcnt, 1] = "순번";
                worksheet.Cells[rowcnt, 2] = "교번";
                worksheet.Cells[rowcnt, 3] = "이름";
                worksheet.Cells[rowcnt, 4] = "";
                worksheet.Cells[rowcnt, 5] = "직분";
                worksheet.Cells[rowcnt, 6] = StDf.TRANGENAME;
                worksheet.Cells[rowcnt, 7] = StDf.TRANGE1NAME;
                worksheet.Cells[rowcnt, 8] = "성별";
                worksheet.Cells[rowcnt, 9] = "양음";
                worksheet.Cells[rowcnt, 10] = "생년월일";
                worksheet.Cells[rowcnt, 11] = "나이";
                worksheet.Cells[rowcnt, 12] = "신급";
                worksheet.Cells[rowcnt, 13] = "임직일";
                worksheet.Cells[rowcnt, 14] = "교인구분";
                worksheet.Cells[rowcnt, 15] = "전화번호";
                worksheet.Cells[rowcnt, 16] = "핸드폰";
                worksheet.Cells[rowcnt, 17] = "검색구분";
                worksheet.Cells[rowcnt, 18] = "기본/선택";
                worksheet.Cells[rowcnt, 19] = "기본";
                worksheet.Cells[rowcnt, 20] = "선택";

                worksheet.Cells[rowcnt, 21] = "수료과목";
                worksheet.Cells[rowcnt, 22] = "섬김";

                worksheet.Cells[rowcnt, 23] = "섬김점수";
                worksheet.Cells[rowcnt, 24] = "교회학교";
                worksheet.Cells[rowcnt, 25] = "권찰";
                worksheet.Cells[rowcnt, 26] = "찬양대";
                worksheet.Cells[rowcnt, 27] = "선교단체";

                // Six header cells for columns 28-33, matching the at most six group rows (TOP 6)
                // written per person; without chkCurG these headers stay empty although group data
                // is still written.
                if (chkCurG.Checked)
                {
                    worksheet.Cells[rowcnt, 28] = "조직1/조직2";
                    worksheet.Cells[rowcnt, 29] = "조직1/조직2";
                    worksheet.Cells[rowcnt, 30] = "조직1/조직2";
                    worksheet.Cells[rowcnt, 31] = "조직1/조직2";
                    worksheet.Cells[rowcnt, 32] = "조직1/조직2";
                    worksheet.Cells[rowcnt, 33] = "조직1/조직2";
                }

                // Data starts on row 2.
                rowcnt++;

                foreach (DataGridViewRow row in DvLevel1.Rows)
                {
                    // Column 1 gets rowcnt - 1, so the first data row is numbered 1. Each cell is
                    // read with Value.ToString(): DBNull gives an empty string, while a missing
                    // column throws and the catch ends the export midway.
                    id = row.Cells["ID"].Value.ToString();

                    //시트에 데이터 넣기
                    worksheet.Cells[rowcnt, 1] = (rowcnt - 1);
                    worksheet.Cells[rowcnt, 2] = row.Cells["ID"].Value.ToString();
                    worksheet.Cells[rowcnt, 3] = row.Cells["NAME"].Value.ToString();
                    worksheet.Cells[rowcnt, 4] = row.Cells["NAMEDISTINCT"].Value.ToString();
                    worksheet.Cells[rowcnt, 5] = row.Cells["CVNAME"].Value.ToString();
                    worksheet.Cells[rowcnt, 6] = row.Cells["RANGE"].Value.ToString();
                    worksheet.Cells[rowcnt, 7] = row.Cells["RANGE1"].Value.ToString();
                    worksheet.Cells[rowcnt, 8] = row.Cells["GENDER"].Value.ToString();
                    worksheet.Cells[rowcnt, 9] = row.Cells["SOLAR"].Value.ToString();
                    worksheet.Cells[rowcnt, 10] = row.Cells["BIRTH"].Value.ToString();
                    worksheet.Cells[rowcnt, 11] = row.Cells["AGE"].Value.ToString();
                    worksheet.Cells[rowcnt, 12] = row.Cells["GRADE"].Value.ToString();
                    worksheet.Cells[rowcnt, 13] = row.Cells["CVDAY"].Value.ToString();
                    worksheet.Cells[rowcnt, 14] = row.Cells["STATE"].Value.ToString();
                    worksheet.Cells[rowcnt, 15] = row.Cells["TEL"].Value.ToString();
                    worksheet.Cells[rowcnt, 16] = row.Cells["HANDPHONE"].Value.ToString();
                    worksheet.Cells[rowcnt, 17] = row.Cells["T_GBN"].Value.ToString();
                    // A leading apostrophe makes Excel keep SESCORE such as 3/2 as text instead of
                    // converting it to a date or number.
                    worksheet.Cells[rowcnt, 18] = ("'" + row.Cells["SESCORE"].Value.ToString()); ;
                    worksheet.Cells[rowcnt, 19] = row.Cells["e_essential"].Value.ToString();
                    worksheet.Cells[rowcnt, 20] = row.Cells["e_select"].Value.ToString();

                    worksheet.Cells[rowcnt, 21] = row.Cells["smaeduList"].Value.ToString();
                    worksheet.Cells[rowcnt, 22] = row.Cells["smarglist"].Value.ToString();

                    worksheet.Cells[rowcnt, 23] = row.Cells["ETCBONGSACNT"].Value.ToString();
                    worksheet.Cells[rowcnt, 24] = row.Cells["SCHOOLCNT"].Value.ToString();
                    worksheet.Cells[rowcnt, 25] = row.Cells["GUYUKCNT"].Value.ToString();
                    worksheet.Cells[rowcnt, 26] = row.Cells["SONGCNT"].Value.ToString();
                    worksheet.Cells[rowcnt, 27] = row.Cells["MISSIONCNT"].Value.ToString();
                    StringBuilder exlSB = new StringBuilder();

                    // With chkCurG the group query is limited to the server year; otherwise it
                    // takes the person's records from every year. Both take at most six rows whose
                    // SRVNAME is longer than one character, ordered by GID.
                    if (chkCurG.Checked)
                    {
                        // An empty or zero ID is replaced with a fixed negative number because the
                        // ID is placed unquoted in the query.
                        if (id.Equals("") || id.Equals("0"))
                        {
                            id = "-998877";
                        }

                        exlSB = new StringBuilder();
                        exlSB.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2 , ISNULL(SRVNAME, '') SRVNAME FROM " + TblNm.G);
                        exlSB.AppendLine(" WHERE Len(SRVNAME) > 1 AND [YEAR] = '" + year + "' AND ID = " + id);
                        exlSB.AppendLine(" ORDER BY GID ");

                        // Group cells start at column 28, right after the 27 fixed columns.
                        int icol = 28;
                        DataSet searchGDs = DataAccess.GetDataSet(exlSB.ToString());

                        foreach (DataRow sRow in searchGDs.Tables[0].Rows)
                        {
                            // Rows whose CGNAME1 contains 교구 are written as CGNAME1(SRVNAME); all
                            // others as CGNAME2 alone.
                            if (sRow["CGNAME1"].ToString().Contains("교구"))
                            {
                                worksheet.Cells[rowcnt, icol] = sRow["CGNAME1"].ToString() + "(" + sRow["SRVNAME"].ToString() + ")";
                                icol++;
                            }
                            else
                            {
                                worksheet.Cells[rowcnt, icol] = sRow["CGNAME2"].ToString();
                                icol++;
                            }
                        }

                        // rowcnt advances once per grid row in both branches, so each person keeps
                        // exactly one sheet row.
                        rowcnt++;
                    }
                    else
                    {
                        // Same replacement and query as above, without the year condition.
                        if (id.Equals("") || id.Equals("0"))
                        {
                            id = "-998877";
                        }

                        exlSB = new StringBuilder();
                        exlSB.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2 , ISNULL(SRVNAME, '') SRVNAME FROM " + TblNm.G);
                        exlSB.AppendLine(" WHERE Len(SRVNAME) > 1 AND ID = " + id);
                        exlSB.AppendLine(" ORDER BY GID ");

                        int icol = 28;
                        DataSet searchGDs = DataAccess.GetDataSet(exlSB.ToString());

                        foreach (DataRow sRow in searchGDs.Tables[0].Rows)
                        {
                            if (sRow["CGNAME1"].ToString().Contains("교구"))
                            {
                                worksheet.Cells[rowcnt, icol] = sRow["CGNAME1"].ToString() + "(" + sRow["SRVNAME"].ToString() + ")";
                                icol++;
                            }
                            else
                            {
                                worksheet.Cells[rowcnt, icol] = sRow["CGNAME2"].ToString();
                                icol++;
                            }
                        }

                        rowcnt++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        private void DvLevel1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
