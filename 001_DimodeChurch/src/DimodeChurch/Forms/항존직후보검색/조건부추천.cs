/*
 * Searches members by office, gender, birth range, district, education totals and ordination
 * years, and shows the results in a grid whose rows can be checked and inserted into
 * Hangjonjik_target. The opener sets the public fields (_year, _cvname, _gender, _birth1, _birth2,
 * _hangjonjikU) before showing the form, and the Load handler uses them to prefill the filters.
 * btnSearch_Click rebuilds two condition lists and the year windows, runs the query, and styles
 * the grid through ApplyStyle. btnRange_Click reuses those year windows and the OR thresholds from
 * the last search, so a search has to run before rows can be recommended. Grid handlers toggle the
 * check column and open a detail dialog, and btnExcel_Click writes the grid plus group rows to a
 * new Excel sheet.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.항존직후보검색
{
    public partial class 조건부추천 : DimodeBaseSDI
    {
        public 조건부추천()
        {
            // Creates the controls and wires the Click, CellClick and Load handlers, so every
            // field the handlers touch exists once the constructor returns.
            InitializeComponent();
        }

        #region 전역변수

        /// <summary>
        /// Set in the Load handler from Owner; until then it is null. Both district combo fills
        /// read the year text from this form's cboYear.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Holds the SELECT text. btnSearch_Click replaces it on every search, so nothing from an
        /// earlier query carries over.
        /// </summary>
        private System.Text.StringBuilder _eduSearch = new System.Text.StringBuilder();
        /// <summary>
        /// Holds DictionaryEntry items that SQLStringBuilder.GetWhere joins with AND. An empty key
        /// means the value is a ready SQL fragment. A field-name key carries either a plain value
        /// or a DictionaryEntry(start, end) pair for GetWhere to turn into a condition.
        /// </summary>
        private System.Collections.ArrayList _whereCond = new System.Collections.ArrayList();
        /// <summary>
        /// Holds the activity-count thresholds, which are joined with OR on the outer query.
        /// btnRange_Click reads it again, so a recommendation uses the thresholds of the most
        /// recent search.
        /// </summary>
        private System.Collections.ArrayList _orWhereCond = new System.Collections.ArrayList();

        public string _hangjonjikName = String.Empty;
        /// <summary>
        /// Passed to the existence check, to the detail dialog and, through Convert.ToInt64, into
        /// the inserted HangjonjikU column. A non-numeric value makes the insert fail inside the
        /// try block.
        /// </summary>
        public string _hangjonjikU = String.Empty;
        public string _gender = String.Empty;
        /// <summary>
        /// _birth1, _birth2 and _gender are copied into the pickers and the gender combo during
        /// Load.
        /// </summary>
        public string _birth1 = String.Empty;
        public string _birth2 = String.Empty;
        /// <summary>
        /// Comma-separated office names. Load uses them to pre-check items in cboTargetCvname.
        /// </summary>
        public string _cvname = String.Empty;
        /// <summary>
        /// Base year for every year window. Convert.ToInt32 throws on an empty or non-numeric
        /// value, and the search handler then shows that error instead of running the query.
        /// </summary>
        public string _year = String.Empty;
        public string _saveYn = String.Empty;



        /// <summary>
        /// Check column named "Selected". Load replaces this instance before adding it to the grid,
        /// and every handler looks the column up by that name.
        /// </summary>
        System.Windows.Forms.DataGridViewCheckBoxColumn _select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
        /// <summary>
        /// Argument for the next header click. The header handler flips it after each use, so
        /// clicks alternate between false and true.
        /// </summary>
        private bool _AllChecked = false;

        /// <summary>
        /// Year windows computed by btnSearch_Click and reused by btnRange_Click. For _year "2024":
        /// _realGStartYear 2020, _realGEndYear 2023, _gStartYear 2014, _gEndYear 2023, and with
        /// txtCYear "5", _cStarYear 2019.
        /// </summary>
        private int _realGStartYear = 0;
        private int _realGEndYear = 0;

        private int _gStartYear = 0;
        private int _gEndYear = 0;
        private int _cStarYear = 0;

        #endregion

        #region 화면 초기 이벤트

        private void timeBirthStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBirthEnd_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The steps run in order. The office list is filled first so the later loop has items to
        /// match. The owner is cast, the check column is added, and the filters are prefilled. A
        /// failure at any step skips the rest and goes to DisplayError.
        /// </summary>
        private void 교구별추천_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before the check-restoring loop below, because that loop only searches
                // items already in the list.
                DefineLists.FillDefineItemLv1ListType1(ref this.cboTargetCvname, TblNm.VD);

                // If the owner is not an MDIForm the cast throws. If there is no owner, _mdiForm
                // stays null and the first use of _mdiForm.cboYear throws. Either way the error
                // goes to DisplayError.
                _mdiForm = (MDIForm)this.Owner;
                
                // Added before any DataSource is bound, so the bound columns appear after it.
                // TrueValue = true is what makes btnRange_Click read a checked cell as "True".
                _select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
                _select.HeaderText = "*";
                _select.Name = "Selected";
                _select.Width = 35;
                _select.DisplayIndex = 0;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.ThreeState = false;
                this.DvLevel1.Columns.Add(_select);

                DefineLists.FillSexList(ref this.cboGender);
                this.timeBirthStart.Text = this._birth1;
                this.timeBirthEnd.Text = this._birth2;
                this.cboGender.Text = this._gender;

                // Fills the first district level for the year shown on the main form. The last
                // argument selects level 1; the change handler fills level 2 with 2.
                DefineLists.FillGroup1Type2(ref this.cboRange, _mdiForm.cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, "", "", "", "", 1);


                // Splits on commas and trims each piece before an exact match against the item
                // text. For "A, B" the pieces "A" and " B" are checked against "A" and "B". Only
                // the first matching item is checked for each piece, and pieces with no match are
                // ignored.
                ArrayList arrayCvname = new ArrayList(_cvname.Split(','));
                
                for (int i = 0; i < arrayCvname.Count; i++)
                {
                    for (int j = 0; j < cboTargetCvname.Items.Count; j++)
                    {
                        if (cboTargetCvname.Items[j].ToString().Equals(arrayCvname[i].ToString().Trim()))
                        {
                            this.cboTargetCvname.SetItemChecked(j, true);
                            break;
                        }
                    }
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

        #endregion


        #region 검색

        /// <summary>
        /// Rebuilds the filters from the controls and runs a two-level query. The inner SELECT
        /// applies the AND conditions and computes the activity counts. The outer SELECT filters on
        /// those counts with OR. The result is bound to the grid and styled.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        { 
            try
            {
                // The REALG window is the four years before _year, and the g window is the ten
                // years before it. Neither window includes _year itself.
                _realGStartYear = Convert.ToInt32(_year) - 4;
                _realGEndYear = Convert.ToInt32(_year) - 1;

                _gStartYear = Convert.ToInt32(_year) - 10;
                _gEndYear = Convert.ToInt32(_year) - 1;

                // Latest ordination year allowed. With _year 2024 and txtCYear 5, anyone ordained
                // in 2019 or earlier passes.
                _cStarYear = Convert.ToInt32(_year) -  Convert.ToInt32(Code.GetZero(this.txtCYear.Text.Trim()));

                // New lists on every search, so conditions from an earlier click are never added
                // twice.
                this._whereCond = new System.Collections.ArrayList();
                this._orWhereCond = new System.Collections.ArrayList();

                // Requires the essential and optional education counts to add up to at least
                // txtETotal. With the default "2", a member with 1 + 1 passes and one with 1 + 0
                // does not.
                _whereCond.Add(new System.Collections.DictionaryEntry("", " (e_essential_range + e_select_range) >=  " + Convert.ToInt32(Code.GetZero(this.txtETotal.Text.Trim()))));



                // The checked combo joins its items with ", ", which FillNormalCondNew splits on
                // commas and trims into an IN list. No checked items gives empty text and
                // therefore no office condition.
                FillNormalCondNew("CVNAME", this.cboTargetCvname.Text, false);

                FillNormalCond("SEX", this.cboGender.Text);
                // Goes to the general branch of FillRangeCond, because the field name is neither
                // CurBIRTH, CURMARDAY nor UPDATEDATE.
                FillRangeCond("BIRTH", this.timeBirthStart.Text, this.timeBirthEnd.Text);

                // An empty district combo adds nothing, so leaving level 1 or level 2 unselected
                // widens the search.
                FillNormalCondNew("RANGE", this.cboRange.Text, false);
                FillNormalCondNew("RANGE1", this.cboRange1.Text, false);

               

                // Compares against ISNULL(STATE, ''), so a member whose STATE is null still passes
                // this filter.
                _whereCond.Add(new System.Collections.DictionaryEntry("", " ( ISNULL(STATE, '') <> '별세' AND ISNULL(STATE, '') <> '소천' ) "));




                // 최소 임직년도 (임직년도 <= 추천기준년도 - 최소임직년도) 이렇게 해줘야함
                _whereCond.Add(new System.Collections.DictionaryEntry("", "substring(isnull(cvday, ''), 1, 4) <= " + _cStarYear + " and LEN(CVDAY) >= 4 "));

                // Only a full yyyy-MM-dd value adds the day-precise check. The picker's month and
                // day are kept, while its year is replaced by _cStarYear. With picker "2024-03-15"
                // and _cStarYear 2019, the check becomes cvday <= '2019-03-15'.
                if (this.timeCvdaySearch.Text.Length == 10)
                {
                    // Substring(5, 5) takes "MM-dd". Doubling any single quote keeps the value
                    // inside the SQL string literal.
                    string tempSub = this.timeCvdaySearch.Text.Substring(5, 5).Replace("'", "''");

                    _whereCond.Add(new System.Collections.DictionaryEntry("", "substring(isnull(cvday, ''), 1, 10) <= '" + _cStarYear + "-" + tempSub + "' and LEN(CVDAY) >= 10 "));
                }


                 _eduSearch = new System.Text.StringBuilder();
                 _eduSearch.AppendLine(" SELECT * FROM ( ");
                 _eduSearch.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                 _eduSearch.AppendLine(" ,SEX GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3");
                // The setting decides how phone numbers are selected. An empty value or "ALL"
                // decrypts the encrypted columns with dbo.ftnGetDecryptNData. "PART" reads the
                // plain columns. Any other value adds no phone columns.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    _eduSearch.AppendLine(",TEL");
                    _eduSearch.AppendLine(",HANDPHONE");
                }
                // Constant columns. T_GBN labels the source in the grid and in Excel, and
                // ALLSEARCH is kept hidden by ApplyStyle.
                _eduSearch.AppendLine(" , '조건부추천' AS T_GBN");
                _eduSearch.AppendLine(" , '0' AS ALLSEARCH");
                _eduSearch.AppendLine(" , smaeduList ");
                _eduSearch.AppendLine(" , e_essential_range ");
                _eduSearch.AppendLine(" , e_select_range ");
                _eduSearch.AppendLine(" , smarglist ");
                // Counts the distinct years the person appears in REALG within the four-year
                // window. The correlated subquery groups by id, so a person with no rows gets NULL
                // rather than 0, which the outer ISNULL handles.
                _eduSearch.AppendLine(" ,(  ");
                _eduSearch.AppendLine(" select count(distinct year) from REALG where ID = P.id and [YEAR] between  " + _realGStartYear + " and  " + _realGEndYear + "  ");
                _eduSearch.AppendLine(" group by id  ");
                _eduSearch.AppendLine(" ) ETCBONGSACNT  ");
                // Counts the distinct years in g where SRVNAME is one of the two listed roles,
                // within the ten-year window. It yields NULL when there are no such years.
                _eduSearch.AppendLine(" ,(  ");
                _eduSearch.AppendLine(" select count(distinct year) from g where SRVNAME in ('구역장', '부구역장') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                _eduSearch.AppendLine(" group by id  ");
                _eduSearch.AppendLine(" ) GUYUKCNT ");
                
                _eduSearch.AppendLine(" FROM " + TblNm.P);
                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(this._whereCond, SQLStringBuilder.AndOr.AND));
                // Wrapping the inner SELECT as AA lets the outer WHERE filter on the computed
                // ETCBONGSACNT and GUYUKCNT aliases, which cannot be referenced in the inner
                // WHERE.
                _eduSearch.AppendLine(" ) AA  ");
                // With both boxes checked, a member passes by meeting either threshold. With
                // neither checked, the list stays empty and no count condition is added.
                if (this.chkEtcBongSa.Checked)
                {
                    _orWhereCond.Add(new System.Collections.DictionaryEntry("", "ISNULL(ETCBONGSACNT, 0) >= " + Convert.ToInt32(Code.GetZero(this.txtRealGYear.Text.Trim()))));
                }
                if (this.chkGuyuk.Checked)
                {
                    _orWhereCond.Add(new System.Collections.DictionaryEntry("", "ISNULL(GUYUKCNT, 0)  >= " + Convert.ToInt32(Code.GetZero(this.txtGYear.Text.Trim()))));
                }

                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(this._orWhereCond, SQLStringBuilder.AndOr.OR));

                _eduSearch.AppendLine(" ORDER BY NAME ");

                // The row count label and the grid both come from the first table of the result.
                DataSet ds = DataAccess.GetDataSet(_eduSearch.ToString());

                lblTotal.Text = "검색건수 : " + ds.Tables[0].Rows.Count.ToString();

                DvLevel1.DataSource = ds.Tables[0];
                // Clearing CurrentCell leaves no row selected after binding.
                DvLevel1.CurrentCell = null;


                // Runs after binding, because the named columns only exist once the DataSource is
                // set.
                ApplyStyle();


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

        #region Fill조건 함수

        /// <summary>
        /// Adds nothing for null or empty text. "*" becomes a fragment requiring a non-empty field.
        /// Any other text becomes a field-keyed entry whose condition GetWhere builds.
        /// </summary>
        private void FillNormalCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Equals("*"))
                    this._whereCond.Add(new System.Collections.DictionaryEntry("", String.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, Value.ToString()));
            }
            finally
            {

            }
        }

        /// <summary>
        /// Every non-empty value becomes an IN (or NOT IN when isNot is true) condition from
        /// SQLStringBuilder, with the "WHERE" word removed so the fragment can be joined into
        /// _whereCond. A single value without commas takes the same path with a one-item list. For
        /// "A, B" the list holds "A" and "B".
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value,bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                // 쉼표로 구분된 경우... ( 2개 이상이면.....)
                ArrayList _ORcondition = new ArrayList(Value.Split(','));
                ArrayList _OrRealCondition = new ArrayList();
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < _ORcondition.Count; i++)
                    {
                        _OrRealCondition.Add(new System.Collections.DictionaryEntry(FieldName, _ORcondition[i].ToString().Trim()));
                    }

                    if (isNot)
                    {
                        this._whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, _OrRealCondition).Replace("WHERE", "")));
                    }
                    else
                    {
                        this._whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, _OrRealCondition).Replace("WHERE", "")));
                    }
                }
                else
                {
                    _OrRealCondition.Add(new System.Collections.DictionaryEntry(FieldName, Value.ToString()));

                    if (isNot)
                    {
                        this._whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, _OrRealCondition).Replace("WHERE", "")));
                    }
                    else
                    {
                        this._whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, _OrRealCondition).Replace("WHERE", "")));
                    }
                }
                    
                
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same rules as FillNormalCond, except that the value is converted with Convert.ToInt32.
        /// Non-numeric text throws to the caller.
        /// </summary>
        private void FillNumberCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Equals("*"))
                    this._whereCond.Add(new System.Collections.DictionaryEntry("", String.Format("ISNULL({0},'') != ''", FieldName)));
                else
                    this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, Convert.ToInt32(Value.ToString())));
            }
            finally
            {

            }
        }

        /// <summary>
        /// Both bounds empty adds nothing. Only one bound given adds a single field-keyed value.
        /// Both bounds given picks a branch by field name.
        /// </summary>
        private void FillRangeCond(string FieldName, string Start, string End)
        {
            try
            {
                if (Start.Length == 0 && End.Length == 0)
                {
                    return;
                }

                if (Start.Length != 0 && End.Length != 0)
                {
                    // Matches birthdays by month and day only. Solar-calendar rows are compared
                    // with the picker bounds. Lunar-calendar rows are compared with the bounds
                    // converted to lunar dates.
                    if(FieldName.Equals("CurBIRTH"))
                    {
                        LunisolarDate lunarStartDt = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(Start));
                        LunisolarDate lunarEndDt = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(End));

                        string _sqlWhereCon = string.Empty;
                        // A solar range whose start month-day is after its end month-day wraps past
                        // the year end and matches either side.
                        string solarSql = string.Compare(Start.Substring(5), End.Substring(5), System.StringComparison.Ordinal) <= 0
                            ? "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' AND substring([BIRTH],6,5) <= '" + End.Substring(5) + "')"
                            : "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' OR substring([BIRTH],6,5) <= '" + End.Substring(5) + "')";

                        // When the lunar end month is not earlier than the start month, one
                        // continuous month-day range is enough for lunar rows.
                        if (lunarEndDt.LunaDate.Month >= lunarStartDt.LunaDate.Month)
                        {

                            _sqlWhereCon = " ( ";
                            _sqlWhereCon += "     ((SOLAR = '양' AND " + solarSql + ") " +
                            "OR (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + lunarStartDt.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '" + lunarEndDt.LunaDate.ToString("MM'-'dd") + "' ))";
                            _sqlWhereCon += " )";

                            this._whereCond.Add(new System.Collections.DictionaryEntry("", _sqlWhereCon));

                        }
                        else
                        {
                            // The lunar range wraps past the year end, so lunar rows match either
                            // start..12-31 or 01-01..end.
                            _sqlWhereCon = " (( ";
                            _sqlWhereCon += "  SOLAR = '양' AND " + solarSql + ") ";
                            _sqlWhereCon += " OR ";
                            _sqlWhereCon += " ( (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + lunarStartDt.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '12-31') OR (SOLAR = '음' AND substring([BIRTH],6,5) <= '" + lunarEndDt.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) >= '01-01') ) ";
                            _sqlWhereCon += " )";

                            this._whereCond.Add(new System.Collections.DictionaryEntry("", _sqlWhereCon));
                        }
                    }
                    else if(FieldName.Equals("CURMARDAY"))
                    {
                        // Compares MARDAY by month and day only, with no wrap handling. A start
                        // later than the end therefore matches nothing.
                        string curMarDayStr = " ( substring([MARDAY],6,5) >= '" + Start.Substring(5) + "' AND substring([MARDAY],6,5) <= '" + End.Substring(5) + "')";

                        this._whereCond.Add(new System.Collections.DictionaryEntry("", curMarDayStr));
                    }
                    else if (FieldName.Equals("CurBIRTH"))
                        this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, new System.Collections.DictionaryEntry(Convert.ToInt32(Start), Convert.ToInt32(End))));
                    else if (FieldName.Equals("UPDATEDATE"))
                        this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, new System.Collections.DictionaryEntry(Start + " 00:00:00", End + " 23:59:59")));
                    else
                        this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, new System.Collections.DictionaryEntry(Start, End)));
                }
                else if (Start.Length != 0 && End.Length == 0)
                    this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, Start));
                else if (Start.Length == 0 && End.Length != 0)
                    this._whereCond.Add(new System.Collections.DictionaryEntry(FieldName, End));
            }
            finally
            {

            }
        }

        #endregion
        /// <summary>
        /// Collects the IDs of checked rows and splits them into those already in Hangjonjik_target
        /// for _hangjonjikU and new ones. After confirmation it inserts only the new ones,
        /// recomputing the activity counts with the year windows of the last search.
        /// </summary>
        private void btnRange_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList _personCheckNot = new System.Collections.ArrayList();
                System.Collections.ArrayList _personCheck = new System.Collections.ArrayList();
                System.Collections.ArrayList _personId = new System.Collections.ArrayList();

                System.Windows.Forms.DataGridViewCheckBoxCell cell;
                string col = "";

                foreach (DataGridViewRow eachrow in this.DvLevel1.Rows)
                {
                    cell = (DataGridViewCheckBoxCell)eachrow.Cells["Selected"];
                    // A checked cell reads as "True" because TrueValue is true. A cell never
                    // clicked has a null value and counts as unchecked.
                    col = Code.GetFd(cell.Value);

                    if (col.Equals("true") || col.Equals("True"))
                    {
                        _personCheck.Add(new DictionaryEntry("ID", eachrow.Cells["ID"].Value.ToString()));
                        _personId.Add(eachrow.Cells["ID"].Value.ToString());
                    }
                }

                // Nothing checked ends silently, with no message.
                if (_personId.Count < 1) return;

                string _personName = string.Empty;
                string _personNameTemp = string.Empty;
                int _regiCount = 0;

                for (int i = 0; i < _personId.Count; i++)
                {
                    // A count above zero means the person is already listed under this
                    // _hangjonjikU, so that person is left out of the insert.
                    if (항존직후보검색.ExistPersonCountHangjonjik_target(_hangjonjikU, _personId[i].ToString()) > 0)
                    {
                        _personNameTemp = PTable.GetNameById(_personId[i].ToString());
                        _personName += "[" + _personNameTemp + "] ";
                        _regiCount++;
                    }
                    else
                    {
                        _personCheckNot.Add(new DictionaryEntry("ID", _personId[i].ToString()));
                    }
                }

                // The message shows both counts. With 5 checked and 2 already listed, it asks
                // about recommending 3 after excluding 2. When all checked people are already
                // listed, the insert is skipped but the completion message still shows and the
                // form closes.
                if (_regiCount > 0)
                {
                    if (this.ConfirmMessage("이미 명단에 포함된 " + _regiCount + "명을 제외한 " + _personCheckNot.Count.ToString() + "명을 추천하시겠습니까?") != System.Windows.Forms.DialogResult.OK) return;
                }
                else
                {
                    if (this.ConfirmMessage("선택한 " + _personId.Count.ToString() + "명에 대하여 추천을 하시겠습니까?") != System.Windows.Forms.DialogResult.OK) return;
                }

                if (_personCheckNot.Count > 0)
                {
                    ArrayList _insWhere = new ArrayList();
                    // The IN list of new IDs is the only inner condition here. The search filters
                    // in _whereCond are not reapplied, but the count thresholds are, further
                    // below.
                    _insWhere.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetInCondition("ID", _personCheckNot).Replace("WHERE", "")));

                    System.Text.StringBuilder _insert = new System.Text.StringBuilder();

                    // The target's phone columns follow the same setting as the search. With "" or
                    // "ALL", the inner query aliases the encrypted columns as TEL and HANDPHONE,
                    // so the stored values stay encrypted.
                    _insert.AppendLine(" INSERT INTO Hangjonjik_target ( ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    _insert.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");
                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        _insert.AppendLine(",TELENC");
                        _insert.AppendLine(",HANDPHONEENC");
                    }
                    else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        _insert.AppendLine(",TEL");
                        _insert.AppendLine(",HANDPHONE");
                    }
                    _insert.AppendLine(" , T_GBN, HangjonjikU, ETCBONGSACNT,GUYUKCNT, E_SCORE , S_SCORE, E_SCORE_RANGE , S_SCORE_RANGE, smaeduList, smarglist)");
                    _insert.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    _insert.AppendLine(" ,SEX , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");
                    _insert.AppendLine(",TEL");
                    _insert.AppendLine(",HANDPHONE");
                    // HangjonjikU is written as a numeric literal from _hangjonjikU. A non-numeric
                    // value throws before anything runs.
                    _insert.AppendLine(" ,T_GBN, " + Convert.ToInt64(_hangjonjikU.Trim()));
                    _insert.AppendLine(" , ETCBONGSACNT ,GUYUKCNT, e_essential, e_select, e_essential_range, e_select_range, smaeduList, smarglist ");
                    _insert.AppendLine(" FROM ( ");
                    _insert.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                    _insert.AppendLine(" ,SEX , SOLAR, BIRTH, AGE,  GRADE, CVNAME,CVDAY,  CVNAME1 , STATE, STATE1, STATE3");
                    if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        _insert.AppendLine(",TELENC TEL");
                        _insert.AppendLine(",HANDPHONEENC HANDPHONE");
                    }
                    else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        _insert.AppendLine(",TEL");
                        _insert.AppendLine(",HANDPHONE");
                    }
                    _insert.AppendLine(" , '조건부추천' AS T_GBN ");
                    _insert.AppendLine(" ,(  ");
                    // Uses the same windows as the search. They are set here because the grid only
                    // has rows after btnSearch_Click has run.
                    _insert.AppendLine(" select count(distinct year) from REALG where ID = P.id and [YEAR] between  " + _realGStartYear + " and  " + _realGEndYear + "  ");
                    _insert.AppendLine(" group by id  ");
                    _insert.AppendLine(" ) ETCBONGSACNT  ");
                    _insert.AppendLine(" ,(  ");
                    _insert.AppendLine(" select count(distinct year) from g where SRVNAME in ('구역장', '부구역장') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                    _insert.AppendLine(" group by id  ");
                    _insert.AppendLine(" ) GUYUKCNT ");
                    // E_SCORE and S_SCORE are always stored as 0. The range counts default to 0
                    // when null.
                    _insert.AppendLine(" , 0 e_essential ");
                    _insert.AppendLine(" , 0 e_select  ");
                    _insert.AppendLine(" , isnull(e_essential_range  , 0) e_essential_range  ");
                    _insert.AppendLine(" , isnull(e_select_range  , 0) e_select_range  ");
                    _insert.AppendLine(" , smaeduList, smarglist  ");
                    _insert.AppendLine(" FROM " + TblNm.P);
                    _insert.AppendLine(SQLStringBuilder.GetWhere(_insWhere, SQLStringBuilder.AndOr.AND));
                    _insert.AppendLine(" ) AA  ");
                    // Reapplies the OR thresholds from the last search, so a checked person whose
                    // counts fall short is not inserted.
                    if (_orWhereCond.Count > 0)
                    {
                        _insert.AppendLine(" WHERE (  ");
                        // Removes the "WHERE" that GetWhere emits, because the clause is wrapped
                        // in an explicit WHERE ( ... ) here.
                        _insert.AppendLine(SQLStringBuilder.GetWhere(_orWhereCond, SQLStringBuilder.AndOr.OR).Replace("WHERE",""));
                        _insert.AppendLine(" ) ");
                    }
                    int _r4 = DataAccess.Execute(_insert.ToString(), this.Name, "조건부추천");
                }

                

                this.InformationMessage("조건부추천을 완료하였습니다.");
                Close();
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
            this.Close();
        }

        #region 콤보박스 이벤트

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 is ignored, since that is what a cleared selection reports.
                if (cboRange.SelectedIndex == -1) return;

                // Clears the level-2 selection first so it does not point at an item from the
                // previous district.
                cboRange1.SelectedIndex = -1;

                // Refills level 2 with the items under the chosen level-1 name, using level 2 as
                // the last argument.
                DefineLists.FillGroup1Type2(ref this.cboRange1, _mdiForm.cboYear.Text, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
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

        #region 그리드 이벤트/함수
        /// <summary>
        /// Hides every column, then shows only the named ones in a fixed order. "Selected" keeps
        /// display index 0, so the counter starts at 1. Each named column must be in the query
        /// result; a missing one throws and is reported through DisplayError.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                DvLevel1.ColumnsInvisibleAll();

                DvLevel1.Columns["Selected"].Visible = true;

                int counter = 1;

                DvLevel1.Columns["ID"].HeaderText = "교번";
                DvLevel1.Columns["ID"].Width = 65;
                DvLevel1.Columns["ID"].DisplayIndex = counter;
                DvLevel1.Columns["ID"].Visible = true;
                DvLevel1.Columns["ID"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["NAME"].HeaderText = "이름";
                DvLevel1.Columns["NAME"].Width = 75;
                DvLevel1.Columns["NAME"].DisplayIndex = counter;
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvLevel1.Columns["NAMEDISTINCT"].Width = 35;
                DvLevel1.Columns["NAMEDISTINCT"].DisplayIndex = counter;
                DvLevel1.Columns["NAMEDISTINCT"].Visible = true;
                DvLevel1.Columns["NAMEDISTINCT"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["CVNAME"].HeaderText = "직분";
                DvLevel1.Columns["CVNAME"].Width = 90;
                DvLevel1.Columns["CVNAME"].DisplayIndex = counter;
                DvLevel1.Columns["CVNAME"].Visible = true;
                DvLevel1.Columns["CVNAME"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                // The header text for both district columns comes from the shared settings, so it
                // matches the combo labels.
                DvLevel1.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                DvLevel1.Columns["RANGE"].Width = 90;
                DvLevel1.Columns["RANGE"].DisplayIndex = counter;
                DvLevel1.Columns["RANGE"].Visible = true;
                DvLevel1.Columns["RANGE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                DvLevel1.Columns["RANGE1"].Width = 90;
                DvLevel1.Columns["RANGE1"].DisplayIndex = counter;
                DvLevel1.Columns["RANGE1"].Visible = true;
                DvLevel1.Columns["RANGE1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["GENDER"].HeaderText = "성별";
                DvLevel1.Columns["GENDER"].Width = 40;
                DvLevel1.Columns["GENDER"].DisplayIndex = counter;
                DvLevel1.Columns["GENDER"].Visible = true;
                DvLevel1.Columns["GENDER"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["SOLAR"].HeaderText = "양음";
                DvLevel1.Columns["SOLAR"].Width = 40;
                DvLevel1.Columns["SOLAR"].DisplayIndex = counter;
                DvLevel1.Columns["SOLAR"].Visible = true;
                DvLevel1.Columns["SOLAR"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["BIRTH"].HeaderText = "생년월일";
                DvLevel1.Columns["BIRTH"].Width = 80;
                DvLevel1.Columns["BIRTH"].DisplayIndex = counter;
                DvLevel1.Columns["BIRTH"].Visible = true;
                DvLevel1.Columns["BIRTH"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["AGE"].HeaderText = "나이";
                DvLevel1.Columns["AGE"].Width = 60;
                DvLevel1.Columns["AGE"].DisplayIndex = counter;
                DvLevel1.Columns["AGE"].Visible = true;
                DvLevel1.Columns["AGE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["GRADE"].HeaderText = "신급";
                DvLevel1.Columns["GRADE"].Visible = true;
                DvLevel1.Columns["GRADE"].DisplayIndex = counter;
                DvLevel1.Columns["GRADE"].Width = 70;
                counter++;


                DvLevel1.Columns["CVDAY"].HeaderText = "임직일";
                DvLevel1.Columns["CVDAY"].Width = 85;
                DvLevel1.Columns["CVDAY"].DisplayIndex = counter;
                DvLevel1.Columns["CVDAY"].Visible = true;
                DvLevel1.Columns["CVDAY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["STATE"].HeaderText = "교인구분";
                DvLevel1.Columns["STATE"].Width = 70;
                DvLevel1.Columns["STATE"].DisplayIndex = counter;
                DvLevel1.Columns["STATE"].Visible = true;
                DvLevel1.Columns["STATE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["TEL"].HeaderText = "전화번호";
                DvLevel1.Columns["TEL"].Width = 100;
                DvLevel1.Columns["TEL"].DisplayIndex = counter;
                DvLevel1.Columns["TEL"].Visible = true;
                DvLevel1.Columns["TEL"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;

                DvLevel1.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvLevel1.Columns["HANDPHONE"].Width = 100;
                DvLevel1.Columns["HANDPHONE"].DisplayIndex = counter;
                DvLevel1.Columns["HANDPHONE"].Visible = true;
                DvLevel1.Columns["HANDPHONE"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                counter++;


                // T_GBN and ALLSEARCH stay in the grid but are hidden. The Excel export still
                // reads T_GBN from the row cells.
                DvLevel1.Columns["T_GBN"].HeaderText = "검색구분";
                DvLevel1.Columns["T_GBN"].Width = 100;
                DvLevel1.Columns["T_GBN"].DisplayIndex = counter;
                DvLevel1.Columns["T_GBN"].Visible = false;
                counter++;

                DvLevel1.Columns["ALLSEARCH"].HeaderText = "전체검색구분";
                DvLevel1.Columns["ALLSEARCH"].Width = 100;
                DvLevel1.Columns["ALLSEARCH"].DisplayIndex = counter;
                DvLevel1.Columns["ALLSEARCH"].Visible = false;
                counter++;

                DvLevel1.Columns["smaeduList"].HeaderText = "수료과목";
                DvLevel1.Columns["smaeduList"].Width = 300;
                DvLevel1.Columns["smaeduList"].DisplayIndex = counter;
                DvLevel1.Columns["smaeduList"].Visible = true;
                counter++;

                DvLevel1.Columns["e_essential_range"].HeaderText = "기본수료";
                DvLevel1.Columns["e_essential_range"].Width = 60;
                DvLevel1.Columns["e_essential_range"].DisplayIndex = counter;
                DvLevel1.Columns["e_essential_range"].Visible = true;
                counter++;

                DvLevel1.Columns["e_select_range"].HeaderText = "선택수료";
                DvLevel1.Columns["e_select_range"].Width = 60;
                DvLevel1.Columns["e_select_range"].DisplayIndex = counter;
                DvLevel1.Columns["e_select_range"].Visible = true;
                counter++;


                DvLevel1.Columns["smarglist"].HeaderText = "섬김";
                DvLevel1.Columns["smarglist"].Width = 300;
                DvLevel1.Columns["smarglist"].DisplayIndex = counter;
                DvLevel1.Columns["smarglist"].Visible = true;
                counter++;

                DvLevel1.Columns["ETCBONGSACNT"].HeaderText = "섬김점수";
                DvLevel1.Columns["ETCBONGSACNT"].Width = 110;
                DvLevel1.Columns["ETCBONGSACNT"].DisplayIndex = counter;
                DvLevel1.Columns["ETCBONGSACNT"].Visible = true;
                counter++;

                DvLevel1.Columns["GUYUKCNT"].HeaderText = "권찰";
                DvLevel1.Columns["GUYUKCNT"].Width = 90;
                DvLevel1.Columns["GUYUKCNT"].DisplayIndex = counter;
                DvLevel1.Columns["GUYUKCNT"].Visible = true;
                counter++;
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
        /// The grid is read-only, so the check cell is toggled here by hand. A null or false
        /// formatted value becomes true, and anything else becomes false. Header clicks have
        /// RowIndex -1 and are left to the header handler.
        /// </summary>
        private void DvLevel1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //when user clicks a cell in checkbox column, we should update 
            //the status of that cell 

            if (e.ColumnIndex < 0) return;

            string column_name = DvLevel1.Columns[e.ColumnIndex].Name;


            if (column_name.Equals("Selected") && e.RowIndex >= 0)
            {
                // if current row is available, set check value to the cell             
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

        /// <summary>
        /// Only a click on the Selected header with RowIndex -1 counts. The current flag is passed
        /// to SetCheckBoxColumn before being flipped, so the first click passes false.
        /// </summary>
        private void DvLevel1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex == DvLevel1.Columns["Selected"].Index) && e.RowIndex == -1)
                {
                    DvLevel1.SetCheckBoxColumn(_AllChecked);
                    _AllChecked = !_AllChecked;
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
        /// A double click on any cell other than the check column opens the detail dialog modally.
        /// It receives the row's ID, _hangjonjikU and "1".
        /// </summary>
        private void DvLevel1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.DvLevel1.CurrentRow == null) return;
                if ((e.ColumnIndex != this.DvLevel1.Columns["Selected"].Index) && e.RowIndex > -1)
                {
                    string _personId = this.DvLevel1.CurrentRow.Cells["ID"].Value.ToString();

                    항존직후보개인상 PersonDetail = new 항존직후보개인상();
                    PersonDetail.Owner = this;
                    PersonDetail.ShowDialog(_personId, _hangjonjikU, "1");
                }
            }
            finally
            {

            }
        }

        #endregion

        #region button 함수
        /// <summary>
        /// Writes a header row, then one row per grid row. Columns 1 to 26 are grid values. From
        /// column 27 onward, up to six group names from g are added. The form is disabled during
        /// the export and re-enabled in finally, even after an error.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.Rows.Count == 0)
                {
                    this.InformationMessage("검색된 내역이 존재하지 않습니다.");
                    return;
                }

                // Keeps the user from clicking again while Excel is filled row by row.
                this.Enabled = false;

                string _id = "";
                long _idNumber;
                string _curYear = DimodeDate.GetServerYear();

                int _rCount = 1;
                // Excel is shown before filling, so rows appear as they are written. The workbook
                // is left open for the user to save.
                Excel.Application _xlApp = new Excel.Application();
                //워크북을 추가하고 
                Excel._Workbook _wkBook = _xlApp.Workbooks.Add(Type.Missing);
                //첫 번째 시트를 가져온 다음 
                Excel._Worksheet _wrkSheet = (Excel._Worksheet)_wkBook.Sheets[1];
                //엑셀프로그램을 표시한다.
                _xlApp.Visible = true;
                _wrkSheet.Name = "조건부추천";
                //컬럼을 설정한다.
                _wrkSheet.Cells[_rCount, 1] = "순번";
                _wrkSheet.Cells[_rCount, 2] = "교번";
                _wrkSheet.Cells[_rCount, 3] = "이름";
                _wrkSheet.Cells[_rCount, 4] = "";
                _wrkSheet.Cells[_rCount, 5] = "직분";
                _wrkSheet.Cells[_rCount, 6] = IxveNix.Win.Constants.StDf.TRANGENAME;
                _wrkSheet.Cells[_rCount, 7] = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                _wrkSheet.Cells[_rCount, 8] = "성별";
                _wrkSheet.Cells[_rCount, 9] = "양음";
                _wrkSheet.Cells[_rCount, 10] = "생년월일";
                _wrkSheet.Cells[_rCount, 11] = "나이";
                _wrkSheet.Cells[_rCount, 12] = "신급";
                _wrkSheet.Cells[_rCount, 13] = "임직일";
                _wrkSheet.Cells[_rCount, 14] = "교인구분";
                _wrkSheet.Cells[_rCount, 15] = "전화번호";
                _wrkSheet.Cells[_rCount, 16] = "핸드폰";
                _wrkSheet.Cells[_rCount, 17] = "검색구분";

                // Columns 18 to 20 have blank headers, and every data row writes 0 into them.
                _wrkSheet.Cells[_rCount, 18] = "";
                _wrkSheet.Cells[_rCount, 19] = "";
                _wrkSheet.Cells[_rCount, 20] = "";

                _wrkSheet.Cells[_rCount, 21] = "수료과목";
                _wrkSheet.Cells[_rCount, 22] = "기본수료";
                _wrkSheet.Cells[_rCount, 23] = "선택수료";

                _wrkSheet.Cells[_rCount, 24] = "섬김";
                _wrkSheet.Cells[_rCount, 25] = "섬김점수";
                _wrkSheet.Cells[_rCount, 26] = "권찰";

                // Six header cells match the TOP 6 in the group query, so group values land in
                // columns 27 to 32.
                if (chkCurG.Checked)
                {
                    _wrkSheet.Cells[_rCount, 27] = "조직1/조직2";
                    _wrkSheet.Cells[_rCount, 28] = "조직1/조직2";
                    _wrkSheet.Cells[_rCount, 29] = "조직1/조직2";
                    _wrkSheet.Cells[_rCount, 30] = "조직1/조직2";
                    _wrkSheet.Cells[_rCount, 31] = "조직1/조직2";
                    _wrkSheet.Cells[_rCount, 32] = "조직1/조직2";
                }

                _rCount++;

                foreach (DataGridViewRow row in DvLevel1.Rows)
                {
                    // Reading .Value.ToString() assumes every listed column exists and that no
                    // cell value is null. DBNull values become empty text.
                    _id = row.Cells["ID"].Value.ToString();

                    _wrkSheet.Cells[_rCount, 1] = _rCount - 1;
                    _wrkSheet.Cells[_rCount, 2] = row.Cells["ID"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 3] = row.Cells["NAME"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 4] = row.Cells["NAMEDISTINCT"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 5] = row.Cells["CVNAME"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 6] = row.Cells["RANGE"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 7] = row.Cells["RANGE1"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 8] = row.Cells["GENDER"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 9] = row.Cells["SOLAR"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 10] = row.Cells["BIRTH"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 11] = row.Cells["AGE"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 12] = row.Cells["GRADE"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 13] = row.Cells["CVDAY"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 14] = row.Cells["STATE"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 15] = row.Cells["TEL"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 16] = row.Cells["HANDPHONE"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 17] = row.Cells["T_GBN"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 18] = 0;
                    _wrkSheet.Cells[_rCount, 19] = 0;
                    _wrkSheet.Cells[_rCount, 20] = 0;


                    _wrkSheet.Cells[_rCount, 21] = row.Cells["smaeduList"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 22] = row.Cells["e_essential_range"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 23] = row.Cells["e_select_range"].Value.ToString();

                    _wrkSheet.Cells[_rCount, 24] = row.Cells["smarglist"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 25] = row.Cells["ETCBONGSACNT"].Value.ToString();
                    _wrkSheet.Cells[_rCount, 26] = row.Cells["GUYUKCNT"].Value.ToString();
                    

                    StringBuilder _ss = new StringBuilder();


                    if (chkCurG.Checked)
                    {
                        // An empty, zero or non-numeric ID is replaced by the fixed value -998877
                        // before it is concatenated into the query, so the SQL always receives a
                        // numeric literal.
                        if (_id.Equals("") || _id.Equals("0") || !long.TryParse(_id, out _idNumber))
                        {
                            _id = "-998877";
                        }



                        _ss = new StringBuilder();
                        // The checked box limits the query to the current server year, ordered by
                        // GID. The else branch takes the first six roles across all years, ordered
                        // by YEAR and then GID.
                        _ss.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2, ISNULL(SRVNAME, '') SRVNAME FROM " + TblNm.G);
                        _ss.AppendLine(" WHERE Len(SRVNAME) > 1 AND [YEAR] = '" + _curYear + "' AND ID = " + _id);
                        _ss.AppendLine(" ORDER BY GID ");
                        
                        int _colMax = 27;

                        DataSet _rSet1 = DataAccess.GetDataSet(_ss.ToString());
                        foreach (DataRow groupRow in _rSet1.Tables[0].Rows)
                        {
                            // A CGNAME1 containing "교구" is written with the role in parentheses,
                            // for example "X교구(Y)". Otherwise only CGNAME2 is written. Each value
                            // moves one column to the right.
                            if (groupRow["CGNAME1"].ToString().Contains("교구"))
                            {
                                _wrkSheet.Cells[_rCount, _colMax] = groupRow["CGNAME1"].ToString() + "(" + groupRow["SRVNAME"].ToString() + ")";
                                _colMax++;
                            }
                            else
                            {
                                _wrkSheet.Cells[_rCount, _colMax] = groupRow["CGNAME2"].ToString();
                                _colMax++;
                            }
                        }
                        // Advances to the next sheet row. Both branches do this, so exactly one
                        // sheet row is written per grid row.
                        _rCount++;
                    }
                    else
                    {
                        if (_id.Equals("") || _id.Equals("0") || !long.TryParse(_id, out _idNumber))
                        {
                            _id = "-998877";
                        }

                        _ss = new StringBuilder();
                        _ss.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2, ISNULL(SRVNAME, '') SRVNAME FROM " + TblNm.G);
                        _ss.AppendLine(" WHERE Len(SRVNAME) > 1 AND ID = " + _id);
                        _ss.AppendLine(" ORDER BY YEAR, GID ");

                        int _colMax = 27;

                        DataSet _rSet1 = DataAccess.GetDataSet(_ss.ToString());
                        foreach (DataRow groupRow in _rSet1.Tables[0].Rows)
                        {
                            if (groupRow["CGNAME1"].ToString().Contains("교구"))
                            {
                                _wrkSheet.Cells[_rCount, _colMax] = groupRow["CGNAME1"].ToString() + "(" + groupRow["SRVNAME"].ToString() + ")";
                                _colMax++;
                            }
                            else
                            {
                                _wrkSheet.Cells[_rCount, _colMax] = groupRow["CGNAME2"].ToString();
                                _colMax++;
                            }
                        }
                        _rCount++;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }
        #endregion



    }
}
