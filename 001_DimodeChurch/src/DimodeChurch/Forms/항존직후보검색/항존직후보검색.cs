/*
 * Lets a user pick a candidate definition in cboCodeDef, loads its stored parameters from
 * Hangjonjikdef, and lists the matching rows of Hangjonjik_target in DvLevel1, optionally narrowed
 * by the T_GBN search type that the radio buttons choose. Three buttons open sub-dialogs that
 * receive the definition's parameters; after each dialog closes, the grid is reloaded for that
 * search type. btnSave_Click rebuilds the '교육' rows for the definition by deleting them and
 * re-inserting a SELECT over the P table, using the shared _whereCond, _orWhereCond and year
 * fields. Other handlers remove checked rows, export the grid to Excel with per-member
 * organization columns, or send the listed IDs to the MDI owner's result form. Every editing path
 * first requires lblSaveYn to read "1".
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using System.Text;
using System.Windows.Forms.DataVisualization.Charting;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.항존직후보검색
{
    public partial class 항존직후보검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Conditions joined with AND when a WHERE clause is built. Each entry is either a
        /// field/value pair or an entry with an empty key that carries a ready SQL fragment.
        /// SearchHangjonjik_target and SearchEducationFromP replace this list, and btnSave_Click
        /// reads whatever they left here.
        /// </summary>
        ArrayList _whereCond = new ArrayList();
        /// <summary>
        /// Conditions on the derived count columns, joined with OR in an outer WHERE. Only
        /// SearchEducationFromP fills this list. btnSave_Click adds its outer WHERE only when the
        /// list is non-empty.
        /// </summary>
        ArrayList _orWhereCond = new ArrayList();
        /// <summary>
        /// Service-count window bounds, set by SearchEducationFromP to the voting year minus 10 and
        /// minus 1. btnSave_Click refuses to run while either is still 0.
        /// </summary>
        int _gStartYear = 0;
        int _gEndYear = 0;
        /// <summary>
        /// Cut-off year for the appointment date (CVDAY), set by SearchEducationFromP to the voting
        /// year minus 5.
        /// </summary>
        int _cStarYear = 0;

        /// <summary>
        /// Text of the last education query that SearchEducationFromP built. Each handler that
        /// starts a new search or opens a sub-dialog clears it.
        /// </summary>
        StringBuilder _eduSearch = new StringBuilder();

        /// <summary>
        /// Owner form captured at load. btnRange_Click and btnSearch_Click pass it to their dialogs
        /// as Owner, and btnSearchRes_Click uses it to open and fill the result form.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Save gate: btnSave_Click returns with a message unless this is true. The handlers that
        /// open sub-dialogs set it to false.
        /// </summary>
        bool _bleduSearch = false;

        /// <summary>
        /// Unbound check-box column "Selected". It is added once at load, and ApplyStyle keeps it
        /// visible at display index 0.
        /// </summary>
        DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn();
        /// <summary>
        /// Value that the next header click passes to SetCheckBoxColumn. It is flipped after each
        /// call, so successive clicks alternate between false and true, starting with false.
        /// </summary>
        private bool _AllChecked = false;//제목 체크 클릭시 전체체크

        public 항존직후보검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It adds the selection column and fills the three combo
        /// boxes before any search can bind data.
        /// </summary>
        private void 항존직후보검색_Load(object sender, EventArgs e)
        {
            try
            {
                // Owner is cast here and kept, because the dialogs and the result-form path need
                // it later.
                _mdiForm = (MDIForm)this.Owner;

                // 선택칼럼
                _select = new DataGridViewCheckBoxColumn();
                _select.HeaderText = "*";
                _select.Name = "Selected";
                _select.Width = 35;
                _select.DisplayIndex = 0;
                _select.TrueValue = (bool)true;
                _select.FalseValue = (bool)false;
                _select.ThreeState = false;

                // The column is added before any DataSource is set. ApplyStyle then finds it by
                // the name "Selected" next to the bound columns.
                DvLevel1.Columns.Add(_select);

                // The definition list is filled for the server's current year, not the client
                // clock.
                string year = DimodeDate.GetServerYear();

                // Filling cboCodeDef may raise SelectedIndexChanged, which loads the definition
                // and searches. That is why cboTargetCvname is filled right after, so the
                // checked-item matching has items to work with.
                DefineLists.FillHangjonjikdef(ref cboCodeDef, year);
                DefineLists.FillDefineItemLv1ListType1(ref cboTargetCvname, TblNm.VD);
                DefineLists.FillDefineItemLv1ListType1(ref cboCvnameOrg, TblNm.VD);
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
        /// Opens the session-recommendation dialog for the selected definition, then reloads the
        /// grid with only '당회추천' rows.
        /// </summary>
        private void btnDang_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection the handler returns silently. The message below is reached
                // only when the text is empty.
                if (this.cboCodeDef.SelectedIndex < 0)
                {
                    return;
                }

                _bleduSearch = false;
                _eduSearch = new StringBuilder();

                if (cboCodeDef.SelectedIndex == -1 || cboCodeDef.Text.Equals(""))
                {
                    InformationMessage("명칭을 선택해주세요.");
                    cboCodeDef.Focus();
                    return;
                }

                // lblSaveYn holds the definition's saveyn as text. Any value other than "1",
                // including blank when no definition row was found, blocks editing.
                if (!lblSaveYn.Text.Equals("1"))
                {
                    InformationMessage("수정불가합니다.");
                    return;
                }


                // The dialog gets the definition's name, key, gender, birth range, target offices,
                // voting year and save flag through public fields. All are read from the controls
                // filled by cboCodeDef_SelectedIndexChanged.
                당회추천 frm = new 당회추천();

                frm._hangjonjikName = cboCodeDef.Text;
                frm._hangjonjikU = cboCodeDef.SelectedItemKey;
                frm._gender = lblGender.Text;
                frm._birth1 = timeBIRTH1.timeDateValue;
                frm._birth2 = timeBIRTH2.timeDateValue;
                frm._cvname = lblTargetCvname.Text;
                frm._year = txtHyear.Text;
                frm._saveYn = lblSaveYn.Text;

                // ShowDialog blocks until the dialog closes, so the reload below sees whatever the
                // dialog wrote.
                frm.ShowDialog();

                SearchHangjonjik_target("당회추천");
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
        /// Same flow as btnDang_Click, but for the conditional-recommendation dialog. It has no
        /// try/catch, so an exception reaches the caller of the event.
        /// </summary>
        private void btnRange_Click(object sender, EventArgs e)
        {
            if (this.cboCodeDef.SelectedIndex < 0)
            {
                return;
            }

            _bleduSearch = false;
            _eduSearch = new StringBuilder();

            if (!lblSaveYn.Text.Equals("1"))
            {
                InformationMessage("수정불가합니다.");
                return;
            }

            조건부추천 frm = new 조건부추천();

            frm._hangjonjikName = cboCodeDef.Text;
            frm._hangjonjikU = cboCodeDef.SelectedItemKey;
            frm._gender = lblGender.Text;
            frm._birth1 = timeBIRTH1.timeDateValue;
            frm._birth2 = timeBIRTH2.timeDateValue;
            frm._cvname = lblTargetCvname.Text;
            frm._year = txtHyear.Text;
            // The owner MDI form is passed on as the dialog's Owner.
            frm.Owner = _mdiForm;
            frm._saveYn = lblSaveYn.Text;

            frm.ShowDialog();

            // Shows only '조건부추천' rows after the dialog closes.
            SearchHangjonjik_target("조건부추천");
        }

        /// <summary>
        /// Replaces the stored '교육' candidates for the selected definition with the rows that the
        /// current education search conditions produce. The checks run in order: selection, a prior
        /// search (_whereCond non-empty and both window years set), _bleduSearch true, grid not
        /// empty, and save flag "1".
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The form is disabled during the save. Each early return still passes through
                // finally, which re-enables it.
                Enabled = false;

                if (cboCodeDef.SelectedIndex == -1 || cboCodeDef.Text.Equals(""))
                {
                    InformationMessage("명칭을 선택해주세요.");
                    cboCodeDef.Focus();
                    return;
                }

                if (_whereCond.Count < 1)
                {
                    InformationMessage("검색을 하신 후에 사용해 주세요.");
                    return;
                }
                if (_gStartYear == 0)
                {
                    InformationMessage("검색을 하신 후에 사용해 주세요.");
                    return;
                }
                if (_gEndYear == 0)
                {
                    InformationMessage("검색을 하신 후에 사용해 주세요.");
                    return;
                }
                if (_bleduSearch == false)
                {
                    InformationMessage("교육 명칭을 포함하여 검색하셔야 합니다.");
                    return;
                }
                if (DvLevel1.Rows.Count < 1)
                {
                    InformationMessage("검색 후 기록 저장을 사용해 주세요. ");
                    return;
                }

                if (!lblSaveYn.Text.Equals("1"))
                {
                    InformationMessage("수정불가합니다.");
                    return;
                }

                
                // Counts existing '교육' rows for this definition. A positive count asks for
                // confirmation before they are deleted. If the count is 0, the delete below still
                // runs and simply matches nothing.
                double result = GetCountHangjonjik_target("교육");
                if (result > 0)
                {
                    DialogResult dr = ConfirmMessage(result + "건으로 이미 등록된 내역이 있습니다. 정말 삭제 후 다시 등록하시겠습니까?");
                    if (dr != DialogResult.OK)
                        return;
                }

                // Single quotes in the key are doubled, because the key is pasted into quoted SQL
                // literals in both the INSERT and the DELETE.
                string hangjonjikKey = (cboCodeDef.SelectedItemKey ?? "").Replace("'", "''");

                StringBuilder queryInsHangjong_target = new StringBuilder();
                queryInsHangjong_target.AppendLine(" INSERT INTO Hangjonjik_target ( ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                queryInsHangjong_target.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");

                // The target columns follow StDf.USEENCYPTOPT. An empty value or "ALL" stores the
                // encrypted phone columns, and "PART" stores the plain ones. The inner SELECT
                // below aliases either pair to TEL and HANDPHONE, so the outer SELECT can use one
                // name.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    queryInsHangjong_target.AppendLine(",TELENC");
                    queryInsHangjong_target.AppendLine(",HANDPHONEENC");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    queryInsHangjong_target.AppendLine(",TEL");
                    queryInsHangjong_target.AppendLine(",HANDPHONE");
                }

                queryInsHangjong_target.AppendLine(" , T_GBN, HangjonjikU ,ETCBONGSACNT,GUYUKCNT, schoolcnt)");
                queryInsHangjong_target.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                queryInsHangjong_target.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3 ");
                queryInsHangjong_target.AppendLine(",TEL");
                queryInsHangjong_target.AppendLine(",HANDPHONE");

                // The definition key is written as a literal into HangjonjikU, so every inserted
                // row belongs to the selected definition.
                queryInsHangjong_target.AppendLine(" , T_GBN, '" + hangjonjikKey + "'");
                queryInsHangjong_target.AppendLine(" ,ETCBONGSACNT,GUYUKCNT, schoolcnt ");
                queryInsHangjong_target.AppendLine(" FROM ( ");
                queryInsHangjong_target.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                queryInsHangjong_target.AppendLine(" ,SEX GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3");
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    queryInsHangjong_target.AppendLine(",TELENC TEL");
                    queryInsHangjong_target.AppendLine(",HANDPHONEENC HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    queryInsHangjong_target.AppendLine(",TEL");
                    queryInsHangjong_target.AppendLine(",HANDPHONE");
                }
                // Every inserted row is tagged '교육'. The DELETE below removes only that tag, so
                // rows of the other search types stay.
                queryInsHangjong_target.AppendLine(" , '교육' AS T_GBN");
                queryInsHangjong_target.AppendLine(" , '0' AS ALLSEARCH");
                queryInsHangjong_target.AppendLine(" ,(  ");
                // Counts the distinct years in g with the given department names inside the
                // window. With a voting year of 50, the window is years 40 through 49, so the
                // count is at most 10. Because of GROUP BY id, a member without matching rows gets
                // NULL, not 0.
                queryInsHangjong_target.AppendLine(" select count(distinct year) from g where cgname1 in ('교육1부', '찬양대') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                queryInsHangjong_target.AppendLine(" group by id  ");
                queryInsHangjong_target.AppendLine(" ) ETCBONGSACNT  ");
                queryInsHangjong_target.AppendLine(" ,(  ");
                // The same per-member yearly count, matched on SRVNAME instead of department name.
                // It feeds the GUYUKCNT filter and column.
                queryInsHangjong_target.AppendLine(" select count(distinct year) from g where SRVNAME in ('구역장', '부구역장') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                queryInsHangjong_target.AppendLine(" group by id  ");
                queryInsHangjong_target.AppendLine(" ) GUYUKCNT ");

                queryInsHangjong_target.AppendLine(" ,(  ");
                // The same yearly count, limited to the one department. It feeds the schoolcnt
                // filter and column.
                queryInsHangjong_target.AppendLine(" select count(distinct year) from g where cgname1 in ('교육1부') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
                queryInsHangjong_target.AppendLine(" group by id  ");
                queryInsHangjong_target.AppendLine(" ) schoolcnt  ");

                queryInsHangjong_target.AppendLine(" FROM " + TblNm.P);
                // The inner AND conditions come from _whereCond as SearchEducationFromP left it,
                // so the person filters apply before the counts are tested.
                queryInsHangjong_target.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND));
                queryInsHangjong_target.AppendLine(" ) AA  ");

                // The count filters can only be tested on the derived table AA, so they form an
                // outer WHERE. The WHERE keyword that GetWhere produces is stripped and replaced
                // with a parenthesized group, so the OR terms stay together.
                if (_orWhereCond.Count > 0)
                {
                    queryInsHangjong_target.AppendLine(" WHERE (  ");
                    queryInsHangjong_target.AppendLine(SQLStringBuilder.GetWhere(_orWhereCond, SQLStringBuilder.AndOr.OR).Replace("WHERE", ""));
                    queryInsHangjong_target.AppendLine(" ) ");
                }

                string deleteHangjongTarget =
                    "DELETE FROM Hangjonjik_target WHERE T_GBN= '교육' and HangjonjikU = '" + hangjonjikKey + "'";

                // The delete must run before the insert. Otherwise the earlier '교육' rows for this
                // key would remain next to the new ones.
                int iResult = DataAccess.Execute(deleteHangjongTarget, this.Name, "기록저장");
                iResult = DataAccess.Execute(queryInsHangjong_target.ToString(), this.Name, "기록저장");

                // Reloads the grid from Hangjonjik_target with only the rows just written.
                SearchHangjonjik_target("교육");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Opens the education-completion dialog for the selected definition, then shows only '교육'
        /// rows. It follows the same gates and parameter passing as btnRange_Click.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (this.cboCodeDef.SelectedIndex < 0)
            {
                return;
            }

            _bleduSearch = false;
            _eduSearch = new StringBuilder();

            if (!lblSaveYn.Text.Equals("1"))
            {
                InformationMessage("수정불가합니다.");
                return;
            }

            교육이수검색 frm = new 교육이수검색();

            frm._hangjonjikName = cboCodeDef.Text;
            frm._hangjonjikU = cboCodeDef.SelectedItemKey;
            frm._gender = lblGender.Text;
            frm._birth1 = timeBIRTH1.timeDateValue;
            frm._birth2 = timeBIRTH2.timeDateValue;
            frm._cvname = lblTargetCvname.Text;
            frm._year = txtHyear.Text;
            frm.Owner = _mdiForm;
            frm._saveYn = lblSaveYn.Text;

            frm.ShowDialog();

            SearchHangjonjik_target("교육");
        }

        /// <summary>
        /// Reloads the grid for the selected definition, using the search type that the checked
        /// radio button chooses. If no radio is checked, nothing is searched.
        /// </summary>
        private void btnAllSearch_Click(object sender, EventArgs e)
        {
            try
            {
                _eduSearch = new StringBuilder();

                if (cboCodeDef.SelectedIndex == -1 || cboCodeDef.Text.Equals(""))
                {
                    InformationMessage("명칭을 선택해주세요.");
                    cboCodeDef.Focus();
                    return;
                }

                if (rdoAll.Checked)
                {
                    // An empty type adds no T_GBN condition, so rows of all types for the
                    // definition are listed.
                    SearchHangjonjik_target("");
                }
                else if (radio1.Checked)
                {
                    SearchHangjonjik_target("교육");
                }
                else if (radio2.Checked)
                {
                    SearchHangjonjik_target("조건부추천");
                }
                else if (radio3.Checked)
                {
                    SearchHangjonjik_target("당회추천");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Loads stored candidates from Hangjonjik_target for the selected definition, sorted by
        /// NAME. The gbn argument adds a T_GBN filter unless it is empty. This method replaces
        /// _whereCond with its own conditions, so the shared list no longer holds the education
        /// search conditions afterwards.
        /// </summary>
        private void SearchHangjonjik_target(string gbn)
        {
            try
            {
                _whereCond = new ArrayList();


                if (!gbn.Equals(""))
                {
                    FillNormalCond("T_GBN", gbn);
                }

                // FillNormalCond skips a null or empty key, so with no selection the query has no
                // definition filter.
                FillNormalCond("HangjonjikU", cboCodeDef.SelectedItemKey);

                StringBuilder query = new StringBuilder();

                query.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                query.AppendLine(" ,GENDER , SOLAR, BIRTH, AGE, GRADE, CVDAY, CVNAME, CVNAME1 , STATE, STATE1, STATE3");

                // When phone numbers are stored encrypted (option empty or "ALL"), they are
                // decrypted in SQL through dbo.ftnGetDecryptNData with Constants.EVNKEY. The
                // "PART" option reads the plain columns. The result is TEL and HANDPHONE either
                // way.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    query.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    query.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    query.AppendLine(",TEL");
                    query.AppendLine(",HANDPHONE");
                }

                query.AppendLine(" , T_GBN");
                // Rows read here carry ALLSEARCH '1', while the education query and the insert
                // mark their rows '0'. ApplyStyle keeps the column hidden.
                query.AppendLine(" , '1' AS ALLSEARCH");
                query.AppendLine(" , ETCBONGSACNT  ");
                query.AppendLine(" , GUYUKCNT  ");
                query.AppendLine(" , schoolcnt  ");
                query.AppendLine(" , songcnt  ");
                query.AppendLine(" , missioncnt  ");
                // ISNULL turns missing scores into 0. SESCORE is built as essential/select, so
                // scores 3 and 2 become the text "3/2".
                query.AppendLine(", isnull(S_SCORE, 0) S_SCORE ");
                query.AppendLine(", isnull(E_SCORE  , 0) E_SCORE ");
                query.AppendLine(", isnull(E_SCORE_RANGE, 0) E_SCORE_RANGE ");
                query.AppendLine(", isnull(S_SCORE_RANGE, 0) S_SCORE_RANGE ");

                query.AppendLine(", cast(isnull(E_SCORE, 0) as nvarchar) + '/' + cast(isnull(S_SCORE  , 0)  as nvarchar) SESCORE ");
                query.AppendLine(", smaeduList ");
                query.AppendLine(", smarglist ");
                query.AppendLine(" FROM Hangjonjik_target");
                query.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND));
                query.AppendLine(" ORDER BY NAME ");

                DataSet ds = DataAccess.GetDataSet(query.ToString());

                // The count label and the grid both come from the first table of the result.
                lblTotal.Text = "검색건수 : " + ds.Tables[0].Rows.Count.ToString();

                DvLevel1.DataSource = ds.Tables[0];
                // Clearing CurrentCell leaves no row selected after a rebind, so a stray click
                // does not act on the first row.
                DvLevel1.CurrentCell = null;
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

        /// <summary>
        /// Searches the P table directly for education candidates without storing them. Its filters
        /// are the target offices, gender, birth range, living status, appointment age and minimum
        /// education scores, plus the optional service-count filters. It fills the shared fields
        /// that btnSave_Click later reuses: _whereCond, _orWhereCond, _gStartYear, _gEndYear and
        /// _cStarYear.
        /// </summary>
        private void SearchEducationFromP()
        {
            try
            {
                _whereCond = new ArrayList();
                _orWhereCond = new ArrayList();

                // A non-numeric or empty txtHyear makes Convert.ToInt32 throw, and the catch below
                // reports it. With a voting year of 50, the window is 40 to 49 and the appointment
                // cut-off is 45.
                _gStartYear = (Convert.ToInt32(txtHyear.Text)) - 10;
                _gEndYear = (Convert.ToInt32(txtHyear.Text)) - 1;
                _cStarYear = (Convert.ToInt32(txtHyear.Text)) - 5;

                // The checked office names arrive as one comma-separated string and become an IN
                // condition on CVNAME.
                FillNormalCondNew("CVNAME", cboTargetCvname.Text, false);
                // The gender label is matched against the P column SEX. A blank label is skipped
                // by FillNormalCond, so no gender filter applies.
                FillNormalCond("SEX", lblGender.Text.Trim());
                FillRangeCond("BIRTH", timeBIRTH1.timeDateValue, timeBIRTH2.timeDateValue);
                // NULL STATE is compared as '', so members with no state are kept. Only the two
                // listed death states are excluded.
                _whereCond.Add(new DictionaryEntry("", " ( ISNULL(STATE, '') <> '별세' AND ISNULL(STATE, '') <> '소천' ) "));

                // The first four characters of CVDAY are compared with _cStarYear, so with a
                // cut-off of 45 only members appointed in that year or earlier pass. The LEN test
                // keeps out dates shorter than four characters.
                _whereCond.Add(new DictionaryEntry("", "substring(isnull(cvday, ''), 1, 4) <= " + _cStarYear + " and LEN(CVDAY) >= 4 "));

                // Both minimums come from digit-only boxes that allow at most 2 characters. With
                // the designer defaults of 3 and 2, a member needs e_essential of at least 3 and
                // e_select of at least 2.
                _whereCond.Add(new DictionaryEntry("", " e_essential >= " + Convert.ToInt32(Code.GetZero(txtEssential.Text.Trim())) + " and e_select >=  " + Convert.ToInt32(Code.GetZero(txtSelect.Text.Trim())) + ""));

                _eduSearch = new StringBuilder();

                _eduSearch.AppendLine(" SELECT * FROM ( ");
                _eduSearch.AppendLine(" SELECT ID, NAME, NAMEDISTINCT , RANGE, RANGE1 ");
                _eduSearch.AppendLine(" ,SEX GENDER , SOLAR, BIRTH, AGE, GRADE, CVNAME, CVDAY, CVNAME1 , STATE, STATE1, STATE3");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    _eduSearch.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    _eduSearch.AppendLine(",TEL");
                    _eduSearch.AppendLine(",HANDPHONE");
                }

                _eduSearch.AppendLine(" , '교육' AS T_GBN");
                _eduSearch.AppendLine(" , '0' AS ALLSEARCH");
                _eduSearch.AppendLine(" ,(  ");
                // The same three yearly counts as in btnSave_Click, over the window from
                // _gStartYear to _gEndYear. A member with no matching years gets NULL, which the
                // outer filters wrap in ISNULL.
                _eduSearch.AppendLine(" select count(distinct year) from g where cgname1 in ('교육1부', '찬양대') and ID = P.id and [YEAR] between  " + _gStartYear + " and  " + _gEndYear + "  ");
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
                // The constant 0 columns make songcnt and missioncnt present, which ApplyStyle and
                // the Excel export look up by name; so do the scores and lists below, named as in
                // Hangjonjik_target.
                _eduSearch.AppendLine(" , 0 as songcnt  ");
                _eduSearch.AppendLine(" , 0 as missioncnt  ");
                // Here the scores come from the P columns e_select and e_essential under the names
                // that Hangjonjik_target uses, so the grid layout is the same for both sources.
                _eduSearch.AppendLine(", isnull(e_select, 0) S_SCORE ");
                _eduSearch.AppendLine(", isnull(e_essential  , 0) E_SCORE ");
                _eduSearch.AppendLine(", isnull(e_essential_range, 0) E_SCORE_RANGE ");
                _eduSearch.AppendLine(", isnull(e_select_range, 0) S_SCORE_RANGE ");
                _eduSearch.AppendLine(", cast(isnull(e_essential, 0) as nvarchar) + '/' + cast(isnull(e_select  , 0)  as nvarchar) SESCORE ");
                _eduSearch.AppendLine(", smaeduList ");
                _eduSearch.AppendLine(", smarglist ");

                _eduSearch.AppendLine(" FROM " + TblNm.P);
                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND));
                _eduSearch.AppendLine(" ) AA  ");

                // More than 2 years means at least 3 years in the window. The label next to this
                // box reads three years.
                if (chkEtcBongSa.Checked)
                {
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(ETCBONGSACNT, 0) > 2 "));
                }
                // More than 4 years means at least 5 years, which matches the five-year checkbox
                // label.
                if (chkSchool.Checked)
                {
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(schoolcnt, 0) > 4 "));
                }
                // Again at least 3 years, counted on SRVNAME.
                if (chkGuyuk.Checked)
                {
                    _orWhereCond.Add(new DictionaryEntry("", "ISNULL(GUYUKCNT, 0) > 2 "));
                }

                // The checked filters are joined with OR, so a member needs to meet only one of
                // them. If none is checked, the list is empty.
                _eduSearch.AppendLine(SQLStringBuilder.GetWhere(_orWhereCond, SQLStringBuilder.AndOr.OR));

                _eduSearch.AppendLine("ORDER BY NAME");

                DataSet ds = DataAccess.GetDataSet(_eduSearch.ToString());

                lblTotal.Text = "검색건수 : " + ds.Tables[0].Rows.Count.ToString();

                DvLevel1.DataSource = ds.Tables[0];
                DvLevel1.CurrentCell = null;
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

        /// <summary>
        /// Sets header text, width, order and visibility for the grid columns, looked up by name.
        /// Every search calls it after rebinding. If a named column is missing, the lookup throws,
        /// the catch shows the error, and the columns after it keep their state from
        /// ColumnsInvisibleAll.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // All columns are hidden first. Only the columns shown again below stay visible,
                // so a new data column stays hidden unless it is added here.
                DvLevel1.ColumnsInvisibleAll();

                DvLevel1.Columns["Selected"].Visible = true;


                // Display indexes count up from 1 in the order of the blocks below, which leaves
                // index 0 for the check-box column.
                int i = 1;

                DvLevel1.Columns["ID"].HeaderText = "교번";
                DvLevel1.Columns["ID"].Width = 65;
                DvLevel1.Columns["ID"].DisplayIndex = i;
                DvLevel1.Columns["ID"].Visible = true;
                DvLevel1.Columns["ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["NAME"].HeaderText = "이름";
                DvLevel1.Columns["NAME"].Width = 75;
                DvLevel1.Columns["NAME"].DisplayIndex = i;
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvLevel1.Columns["NAMEDISTINCT"].Width = 35;
                DvLevel1.Columns["NAMEDISTINCT"].DisplayIndex = i;
                DvLevel1.Columns["NAMEDISTINCT"].Visible = true;
                DvLevel1.Columns["NAMEDISTINCT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["CVNAME"].HeaderText = "직분";
                DvLevel1.Columns["CVNAME"].Width = 90;
                DvLevel1.Columns["CVNAME"].DisplayIndex = i;
                DvLevel1.Columns["CVNAME"].Visible = true;
                DvLevel1.Columns["CVNAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                // The two range headers come from the StDf settings, so their captions depend on
                // configuration. The Excel export uses the same settings.
                DvLevel1.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                DvLevel1.Columns["RANGE"].Width = 90;
                DvLevel1.Columns["RANGE"].DisplayIndex = i;
                DvLevel1.Columns["RANGE"].Visible = true;
                DvLevel1.Columns["RANGE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                DvLevel1.Columns["RANGE1"].Width = 90;
                DvLevel1.Columns["RANGE1"].DisplayIndex = i;
                DvLevel1.Columns["RANGE1"].Visible = true;
                DvLevel1.Columns["RANGE1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["GENDER"].HeaderText = "성별";
                DvLevel1.Columns["GENDER"].Width = 40;
                DvLevel1.Columns["GENDER"].DisplayIndex = i;
                DvLevel1.Columns["GENDER"].Visible = true;
                DvLevel1.Columns["GENDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["SOLAR"].HeaderText = "양음";
                DvLevel1.Columns["SOLAR"].Width = 40;
                DvLevel1.Columns["SOLAR"].DisplayIndex = i;
                DvLevel1.Columns["SOLAR"].Visible = true;
                DvLevel1.Columns["SOLAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["BIRTH"].HeaderText = "생년월일";
                DvLevel1.Columns["BIRTH"].Width = 80;
                DvLevel1.Columns["BIRTH"].DisplayIndex = i;
                DvLevel1.Columns["BIRTH"].Visible = true;
                DvLevel1.Columns["BIRTH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["AGE"].HeaderText = "나이";
                DvLevel1.Columns["AGE"].Width = 60;
                DvLevel1.Columns["AGE"].DisplayIndex = i;
                DvLevel1.Columns["AGE"].Visible = true;
                DvLevel1.Columns["AGE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["GRADE"].HeaderText = "신급";
                DvLevel1.Columns["GRADE"].Visible = true;
                DvLevel1.Columns["GRADE"].DisplayIndex = i;
                DvLevel1.Columns["GRADE"].Width = 70;


                i++;
                DvLevel1.Columns["CVDAY"].HeaderText = "임직일";
                DvLevel1.Columns["CVDAY"].Width = 85;
                DvLevel1.Columns["CVDAY"].DisplayIndex = i;
                DvLevel1.Columns["CVDAY"].Visible = true;
                DvLevel1.Columns["CVDAY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["STATE"].HeaderText = "교인구분";
                DvLevel1.Columns["STATE"].Width = 70;
                DvLevel1.Columns["STATE"].DisplayIndex = i;
                // STATE, TEL and ALLSEARCH get a position and a caption but stay hidden. Their
                // values remain available to the row code.
                DvLevel1.Columns["STATE"].Visible = false;
                DvLevel1.Columns["STATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["TEL"].HeaderText = "전화번호";
                DvLevel1.Columns["TEL"].Width = 100;
                DvLevel1.Columns["TEL"].DisplayIndex = i;
                DvLevel1.Columns["TEL"].Visible = false;
                DvLevel1.Columns["TEL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvLevel1.Columns["HANDPHONE"].Width = 100;
                DvLevel1.Columns["HANDPHONE"].DisplayIndex = i;
                DvLevel1.Columns["HANDPHONE"].Visible = true;
                DvLevel1.Columns["HANDPHONE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

                i++;
                DvLevel1.Columns["T_GBN"].HeaderText = "검색구분";
                DvLevel1.Columns["T_GBN"].Width = 100;
                DvLevel1.Columns["T_GBN"].DisplayIndex = i;
                DvLevel1.Columns["T_GBN"].Visible = true;

                i++;
                DvLevel1.Columns["ALLSEARCH"].HeaderText = "전체검색구분";
                DvLevel1.Columns["ALLSEARCH"].Width = 100;
                DvLevel1.Columns["ALLSEARCH"].DisplayIndex = i;
                DvLevel1.Columns["ALLSEARCH"].Visible = false;

                i++;
                // SESCORE shows both scores as one text, for example "3/2", next to the separate
                // E_SCORE and S_SCORE columns.
                DvLevel1.Columns["SESCORE"].HeaderText = "기본/선택";
                DvLevel1.Columns["SESCORE"].Width = 90;
                DvLevel1.Columns["SESCORE"].DisplayIndex = i;
                DvLevel1.Columns["SESCORE"].Visible = true;

                i++;
                DvLevel1.Columns["E_SCORE"].HeaderText = "기본";
                DvLevel1.Columns["E_SCORE"].Width = 90;
                DvLevel1.Columns["E_SCORE"].DisplayIndex = i;
                DvLevel1.Columns["E_SCORE"].Visible = true;

                i++;
                DvLevel1.Columns["S_SCORE"].HeaderText = "선택";
                DvLevel1.Columns["S_SCORE"].Width = 90;
                DvLevel1.Columns["S_SCORE"].DisplayIndex = i;
                DvLevel1.Columns["S_SCORE"].Visible = true;


                i++;
                DvLevel1.Columns["smaeduList"].HeaderText = "수료과목";
                DvLevel1.Columns["smaeduList"].Width = 200;
                DvLevel1.Columns["smaeduList"].DisplayIndex = i;
                DvLevel1.Columns["smaeduList"].Visible = true;

                i++;
                DvLevel1.Columns["smarglist"].HeaderText = "섬김";
                DvLevel1.Columns["smarglist"].Width = 200;
                DvLevel1.Columns["smarglist"].DisplayIndex = i;
                DvLevel1.Columns["smarglist"].Visible = true;

                i++;
                DvLevel1.Columns["E_SCORE_RANGE"].HeaderText = "기본수료";
                DvLevel1.Columns["E_SCORE_RANGE"].Width = 90;
                DvLevel1.Columns["E_SCORE_RANGE"].DisplayIndex = i;
                DvLevel1.Columns["E_SCORE_RANGE"].Visible = true;

                i++;
                DvLevel1.Columns["S_SCORE_RANGE"].HeaderText = "선택수료";
                DvLevel1.Columns["S_SCORE_RANGE"].Width = 90;
                DvLevel1.Columns["S_SCORE_RANGE"].DisplayIndex = i;
                DvLevel1.Columns["S_SCORE_RANGE"].Visible = true;

                i++;
                DvLevel1.Columns["ETCBONGSACNT"].HeaderText = "제직부서" + Environment.NewLine + "및 기타봉사";
                DvLevel1.Columns["ETCBONGSACNT"].Width = 110;
                DvLevel1.Columns["ETCBONGSACNT"].DisplayIndex = i;
                DvLevel1.Columns["ETCBONGSACNT"].Visible = true;

                i++;
                DvLevel1.Columns["SCHOOLCNT"].HeaderText = "교회학교";
                DvLevel1.Columns["SCHOOLCNT"].Width = 90;
                DvLevel1.Columns["SCHOOLCNT"].DisplayIndex = i;
                DvLevel1.Columns["SCHOOLCNT"].Visible = true;

                i++;
                DvLevel1.Columns["GUYUKCNT"].HeaderText = "권찰";
                DvLevel1.Columns["GUYUKCNT"].Width = 90;
                DvLevel1.Columns["GUYUKCNT"].DisplayIndex = i;
                DvLevel1.Columns["GUYUKCNT"].Visible = true;

                i++;
                DvLevel1.Columns["SONGCNT"].HeaderText = "찬양대";
                DvLevel1.Columns["SONGCNT"].Width = 90;
                DvLevel1.Columns["SONGCNT"].DisplayIndex = i;
                DvLevel1.Columns["SONGCNT"].Visible = true;

                i++;
                DvLevel1.Columns["MISSIONCNT"].HeaderText = "선교단체";
                DvLevel1.Columns["MISSIONCNT"].Width = 90;
                DvLevel1.Columns["MISSIONCNT"].DisplayIndex = i;
                DvLevel1.Columns["MISSIONCNT"].Visible = true;
                i++;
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
        /// Runs whenever the chosen definition changes. It first blanks every dependent field, then
        /// reads the definition's row from Hangjonjikdef and fills the labels, birth pickers,
        /// voting year and checked target offices. Finally it reloads the grid for the checked
        /// radio type.
        /// </summary>
        private void cboCodeDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                lblBirth.Text = " ";
                lblGender.Text = " ";
                timeBIRTH1.timeDateValue = "";
                timeBIRTH2.timeDateValue = "";
                lblTargetCvname.Text = "";
                lblSaveYn.Text = "";
                txtHyear.Text = "";
                // The delete button is shown first and hidden again below unless the save flag is
                // "1".
                btnDelete.Visible = true;

                if (this.cboCodeDef.SelectedIndex > -1)
                {
                    StringBuilder query = new StringBuilder();

                    query.Append(" SELECT BIRTH1, BIRTH2, GENDER, TAERGETCVNAME, saveyn, HYEAR ");
                    query.Append(" FROM Hangjonjikdef ");
                    // The key is quoted into the literal with single quotes doubled. A null key
                    // becomes an empty string, which should match no definition.
                    query.Append(" WHERE U = '" + (cboCodeDef.SelectedItemKey ?? "").Replace("'", "''") + "'");

                    DataSet ds = DataAccess.GetDataSet(query.ToString());

                    // If no definition row is found, all fields stay blank. lblSaveYn then stays
                    // empty, which blocks every editing action.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["GENDER"].ToString().Equals(""))
                        {
                            lblGender.Text = "";
                        }
                        else
                        {
                            lblGender.Text = ds.Tables[0].Rows[0]["GENDER"].ToString();
                        }

                        lblBirth.Text = ds.Tables[0].Rows[0]["BIRTH1"].ToString() + " ~ " + ds.Tables[0].Rows[0]["BIRTH2"].ToString();

                        timeBIRTH1.timeDateValue = ds.Tables[0].Rows[0]["BIRTH1"].ToString();
                        timeBIRTH2.timeDateValue = ds.Tables[0].Rows[0]["BIRTH2"].ToString();
                        lblTargetCvname.Text = ds.Tables[0].Rows[0]["TAERGETCVNAME"].ToString();
                        // Code.GetZero is applied to saveyn before it becomes the label text. Only
                        // the text "1" allows editing.
                        lblSaveYn.Text = Code.GetZero(ds.Tables[0].Rows[0]["saveyn"]).ToString();

                        if (!lblSaveYn.Text.Equals("1"))
                        {
                            btnDelete.Visible = false;
                        }

                        txtHyear.Text = ds.Tables[0].Rows[0]["HYEAR"].ToString();


                        string cboCvnameOrgString = ds.Tables[0].Rows[0]["TAERGETCVNAME"].ToString();
                        // TAERGETCVNAME is a comma-separated list of office names. Each piece is
                        // trimmed before it is compared, so "A, B" checks both items A and B.
                        ArrayList listCboCvnameOrg = new ArrayList(cboCvnameOrgString.Split(','));

                        ArrayList _idArray = new ArrayList();


                        // All items are unchecked first, so no office stays checked from the
                        // previous definition.
                        for (int i = 0; i < cboTargetCvname.Items.Count; i++)
                        {
                            cboTargetCvname.SetItemChecked(i, false);
                        }

                        for (int i = 0; i < listCboCvnameOrg.Count; i++)
                        {
                            // The first exact match for each name is checked, and the inner loop
                            // stops there. A name without a matching item is skipped.
                            for (int j = 0; j < cboTargetCvname.Items.Count; j++)
                            {
                                if (cboTargetCvname.Items[j].ToString().Equals(listCboCvnameOrg[i].ToString().Trim()))
                                {
                                    cboTargetCvname.SetItemChecked(j, true);
                                    break;
                                }
                            }
                        }
                    }

                    // The search runs even when no definition row was found. The grid then shows
                    // whatever Hangjonjik_target holds for the key.
                    if (rdoAll.Checked)
                    {
                        SearchHangjonjik_target("");
                    }
                    else if (radio1.Checked)
                    {
                        SearchHangjonjik_target("교육");
                    }
                    else if (radio2.Checked)
                    {
                        SearchHangjonjik_target("조건부추천");
                    }
                    else if (radio3.Checked)
                    {
                        SearchHangjonjik_target("당회추천");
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

        /// <summary>
        /// Returns how many Hangjonjik_target rows exist for the selected definition with the given
        /// search type. There is no catch, so a query failure propagates to the caller. In
        /// btnSave_Click, that means the error is shown and nothing is deleted.
        /// </summary>
        private double GetCountHangjonjik_target(string tGbn)
        {
            double result = 0;
            try
            {
                ArrayList _whereConditionHang = new ArrayList();

                // Both conditions are field/value pairs that GetWhere joins with AND. The
                // definition key is taken from the combo box at call time.
                _whereConditionHang.Add(new DictionaryEntry("HangjonjikU", cboCodeDef.SelectedItemKey));
                _whereConditionHang.Add(new DictionaryEntry("T_GBN", tGbn));

                StringBuilder queryHang = new StringBuilder();

                queryHang.AppendLine(" SELECT COUNT(*) ");
                queryHang.AppendLine(" FROM Hangjonjik_target ");
                queryHang.AppendLine(SQLStringBuilder.GetWhere(_whereConditionHang, SQLStringBuilder.AndOr.AND));

                result = Code.GetNumberFromDataBase(queryHang.ToString());
            }
            finally
            {

            }

            return result;
        }

        /// <summary>
        /// Static helper that counts the Hangjonjik_target rows for one definition key and one
        /// member ID, across all search types. Null arguments become empty strings, and single
        /// quotes are doubled before quoting.
        /// </summary>
        public static double ExistPersonCountHangjonjik_target(string hangjonjikU, string tid)
        {
            double result = 0;
            try
            {
                StringBuilder queryHang = new StringBuilder();

                queryHang.Append(" SELECT COUNT(*) ");
                queryHang.Append(" FROM Hangjonjik_target ");
                queryHang.Append(" WHERE HangjonjikU = '" + (hangjonjikU ?? "").Replace("'", "''") + "'");
                queryHang.Append(" AND ID = '" + (tid ?? "").Replace("'", "''") + "'");

                result = Code.GetNumberFromDataBase(queryHang.ToString());
            }
            finally
            {

            }

            return result;
        }


        /// <summary>
        /// Adds one condition to _whereCond. A null or empty value adds nothing. The value "*"
        /// becomes a fragment that requires the field to be non-empty, and any other value is added
        /// as a field/value pair.
        /// </summary>
        private void FillNormalCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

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
        /// Adds an IN condition (or NOT IN when isNot is true) on FieldName to _whereCond. It is
        /// built by SQLStringBuilder with the WHERE keyword stripped, so the fragment can join the
        /// AND list. Null or empty input adds nothing.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {

            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                ArrayList arrValue = new ArrayList(Value.Split(','));
                ArrayList arrwhereCond = new ArrayList();

                // With commas, each piece is trimmed and becomes one list item. Without a comma,
                // the whole value is used as it stands, untrimmed, as a single item.
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < arrValue.Count; i++)
                    {
                        arrwhereCond.Add(new DictionaryEntry(FieldName, arrValue[i].ToString().Trim()));
                    }
                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrwhereCond).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrwhereCond).Replace("WHERE", "")));
                    }
                }
                else
                {
                    arrwhereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrwhereCond).Replace("WHERE", "")));
                    }
                    else
                    {
                        _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrwhereCond).Replace("WHERE", "")));
                    }
                }
            }
            finally
            {

            }


        }

        /// <summary>
        /// Like FillNormalCond, but the value is converted with Convert.ToInt32. Non-numeric text
        /// throws a FormatException to the caller, and "*" still means non-empty.
        /// </summary>
        private void FillNumberCond(string FieldName, string Value)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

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
        /// Adds a range condition for FieldName to _whereCond. If both ends are empty, nothing is
        /// added. If only one end is given, it is added as a plain field/value pair, not as an open
        /// range. Both strings must be non-null, because .Length is read first.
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
                    // The birthday case tests only month and day. Start.Substring(5) turns
                    // "yyyy-MM-dd" into "MM-dd", and substring([BIRTH],6,5) takes the same part in
                    // SQL. Solar birthdays use the given window. Lunar birthdays use the window
                    // converted to lunar dates with LunisolarDate.
                    if (FieldName.Equals("CurBIRTH"))
                    {
                        LunisolarDate startLunar = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(Start));
                        LunisolarDate endLunar = LunisolarDate.ConvertFromSolarDate(DateTime.Parse(End));
                        string andCond = string.Empty;
                        // A solar range whose start month-day is after its end month-day wraps past
                        // the year end and matches either side.
                        string solarSql = string.Compare(Start.Substring(5), End.Substring(5), System.StringComparison.Ordinal) <= 0
                            ? "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' AND substring([BIRTH],6,5) <= '" + End.Substring(5) + "')"
                            : "(substring([BIRTH],6,5) >= '" + Start.Substring(5) + "' OR substring([BIRTH],6,5) <= '" + End.Substring(5) + "')";

                        // If the lunar end month is not earlier than the start month, one lunar
                        // interval is enough. Otherwise the window wraps past year end and is
                        // split into two intervals, start to 12-31 and 01-01 to end.
                        if (!(endLunar.LunaDate.Month < startLunar.LunaDate.Month))
                        {
                            andCond = " ( ((SOLAR = '양' AND " + solarSql + ") OR (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + startLunar.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '" + endLunar.LunaDate.ToString("MM'-'dd") + "' ))) ";
                            _whereCond.Add(new DictionaryEntry("", andCond));
                        }
                        else
                        {
                            andCond = " (( SOLAR = '양' AND " + solarSql + ")  OR ( (SOLAR = '음' AND substring([BIRTH],6,5) >= '" + startLunar.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) <= '12-31' ) OR (SOLAR = '음' AND substring([BIRTH],6,5) <= '" + endLunar.LunaDate.ToString("MM'-'dd") + "' AND substring([BIRTH],6,5) >= '01-01' ) ) )";
                            _whereCond.Add(new DictionaryEntry("", andCond));
                        }
                    }
                    else if (FieldName.Equals("CURMARDAY"))
                    {
                        // Wedding dates are compared on month and day only, with no wrap across
                        // year end. The early return skips the branches below.
                        string andCond = " ( substring([MARDAY],6,5) >= '" + Start.Substring(5) + "' AND substring([MARDAY],6,5) <= '" + End.Substring(5) + "')";
                        _whereCond.Add(new DictionaryEntry("", andCond));
                        return;
                    }
                    else if (FieldName.Equals("CurBIRTH"))
                    {
                        _whereCond.Add(new DictionaryEntry(FieldName, new DictionaryEntry(Convert.ToInt32(Start), Convert.ToInt32(End))));
                    }
                    else if (FieldName.Equals("UPDATEDATE"))
                    {
                        // The update date range is widened to whole days, from 00:00:00 on the
                        // start day to 23:59:59 on the end day.
                        _whereCond.Add(new DictionaryEntry(FieldName, new DictionaryEntry((Start + " 00:00:00"), (End + " 23:59:59"))));
                    }
                    else
                    {
                        // Every other field gets a start/end pair nested in the entry. GetWhere is
                        // left to turn it into a range test on FieldName.
                        _whereCond.Add(new DictionaryEntry(FieldName, new DictionaryEntry(Start, End)));
                    }
                }
                else if (Start.Length != 0 && End.Length == 0)
                    _whereCond.Add(new DictionaryEntry(FieldName, Start));
                else if (Start.Length == 0 && End.Length != 0)
                    _whereCond.Add(new DictionaryEntry(FieldName, End));
            }
            finally
            {

            }
        }

        private void timeBIRTH1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBIRTH2_userEventHandler_DateChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Opens the personal detail dialog for the double-clicked row's ID, passing the definition
        /// key and the save flag. After it closes, the grid is refreshed through
        /// btnAllSearch_Click. There is no catch, so exceptions reach the caller of the event.
        /// </summary>
        private void DvLevel1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null) return;

                string ID = DvLevel1.CurrentRow.Cells["ID"].Value.ToString();

                DimodeChurch.Forms.항존직후보검색.항존직후보개인상 frm = new DimodeChurch.Forms.항존직후보검색.항존직후보개인상();
                frm.Owner = this;
                // ShowDialog takes the ID, the definition key and the trimmed save flag, so the
                // dialog can decide for itself whether it allows edits.
                frm.ShowDialog(ID, cboCodeDef.SelectedItemKey, lblSaveYn.Text.Trim());

                btnAllSearch_Click(sender, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Writes the grid rows into a new Excel workbook through COM interop. Row 1 holds the
        /// headers, and each grid row follows from row 2, with a running number in the first
        /// column. After the fixed columns, up to six organization entries from G are written into
        /// columns 28 to 33.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.Rows.Count == 0)
                {
                    InformationMessage("검색된 내역이 존재하지 않습니다.");
                    return;
                }

                Enabled = false;

                string id_Log = "";
                string curyear = DimodeDate.GetServerYear();
                string log = "[엑셀출력진입][건수:" + DvLevel1.Rows.Count.ToString() + "]";
                int Excelline = 1;

                // Excel is made visible before the cells are filled, so the sheet can be watched
                // as it fills. The form stays disabled until finally.
                Excel.Application app = new Excel.ApplicationClass();
                Excel._Workbook wb = app.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet ws = (Excel._Worksheet)wb.Sheets[1];

                app.Visible = true;
                ws.Cells[Excelline, 1] = "순번";
                ws.Cells[Excelline, 2] = "교번";
                ws.Cells[Excelline, 3] = "이름";
                ws.Cells[Excelline, 4] = "";
                ws.Cells[Excelline, 5] = "직분";
                ws.Cells[Excelline, 6] = StDf.TRANGENAME;
                ws.Cells[Excelline, 7] = StDf.TRANGE1NAME;
                ws.Cells[Excelline, 8] = "성별";
                ws.Cells[Excelline, 9] = "양음";
                ws.Cells[Excelline, 10] = "생년월일";
                ws.Cells[Excelline, 11] = "나이";
                ws.Cells[Excelline, 12] = "신급";
                ws.Cells[Excelline, 13] = "임직일";
                ws.Cells[Excelline, 14] = "핸드폰";
                ws.Cells[Excelline, 15] = "검색구분";
                ws.Cells[Excelline, 16] = "기본/선택";
                ws.Cells[Excelline, 17] = "기본";
                ws.Cells[Excelline, 18] = "선택";
                ws.Cells[Excelline, 19] = "수료과목";
                ws.Cells[Excelline, 20] = "섬김";
                ws.Cells[Excelline, 21] = "기본수료";
                ws.Cells[Excelline, 22] = "선택수료";
                ws.Cells[Excelline, 23] = "제직부서" + Environment.NewLine + "및 기타봉사";
                ws.Cells[Excelline, 24] = "교회학교";
                ws.Cells[Excelline, 25] = "권찰";
                ws.Cells[Excelline, 26] = "찬양대";
                ws.Cells[Excelline, 27] = "선교단체";

                if (chkCurG.Checked)
                {
                    ws.Cells[Excelline, 28] = "조직1/조직2";
                    ws.Cells[Excelline, 29] = "조직1/조직2";
                    ws.Cells[Excelline, 30] = "조직1/조직2";
                    ws.Cells[Excelline, 31] = "조직1/조직2";
                    ws.Cells[Excelline, 32] = "조직1/조직2";
                    ws.Cells[Excelline, 33] = "조직1/조직2";
                }
               

                Excelline++;

                foreach (DataGridViewRow row in DvLevel1.Rows)
                {
                    id_Log = row.Cells["ID"].Value.ToString();

                    // Excelline starts at 2 for the first data row, so Excelline - 1 numbers the
                    // rows from 1.
                    ws.Cells[Excelline, 1] = Excelline - 1;
                    ws.Cells[Excelline, 2] = row.Cells["ID"].Value.ToString();
                    ws.Cells[Excelline, 3] = row.Cells["NAME"].Value.ToString();
                    ws.Cells[Excelline, 4] = row.Cells["NAMEDISTINCT"].Value.ToString();
                    ws.Cells[Excelline, 5] = row.Cells["CVNAME"].Value.ToString();
                    ws.Cells[Excelline, 6] = row.Cells["RANGE"].Value.ToString();
                    ws.Cells[Excelline, 7] = row.Cells["RANGE1"].Value.ToString();
                    ws.Cells[Excelline, 8] = row.Cells["GENDER"].Value.ToString();
                    ws.Cells[Excelline, 9] = row.Cells["SOLAR"].Value.ToString();
                    ws.Cells[Excelline, 10] = row.Cells["BIRTH"].Value.ToString();
                    ws.Cells[Excelline, 11] = row.Cells["AGE"].Value.ToString();
                    ws.Cells[Excelline, 12] = row.Cells["GRADE"].Value.ToString();
                    ws.Cells[Excelline, 13] = row.Cells["CVDAY"].Value.ToString();
                    ws.Cells[Excelline, 14] = row.Cells["HANDPHONE"].Value.ToString();
                    ws.Cells[Excelline, 15] = row.Cells["T_GBN"].Value.ToString();
                    // A leading apostrophe makes Excel store the cell as text. A score pair like
                    // "3/2" then stays as written and is not turned into a date or a number.
                    ws.Cells[Excelline, 16] = "'" + row.Cells["SESCORE"].Value.ToString();
                    ws.Cells[Excelline, 17] = "'" + row.Cells["E_SCORE"].Value.ToString();
                    ws.Cells[Excelline, 18] = "'" + row.Cells["S_SCORE"].Value.ToString();

                    // The comma-separated lists become one item per line within the cell.
                    ws.Cells[Excelline, 19] = "'" + row.Cells["smaeduList"].Value.ToString().Replace(",", Environment.NewLine);
                    ws.Cells[Excelline, 20] = "'" + row.Cells["smarglist"].Value.ToString().Replace(",", Environment.NewLine);
                    ws.Cells[Excelline, 21] = "'" + row.Cells["E_SCORE_RANGE"].Value.ToString();
                    ws.Cells[Excelline, 22] = "'" + row.Cells["S_SCORE_RANGE"].Value.ToString();
                    ws.Cells[Excelline, 23] = row.Cells["ETCBONGSACNT"].Value.ToString();
                    ws.Cells[Excelline, 24] = row.Cells["SCHOOLCNT"].Value.ToString();
                    ws.Cells[Excelline, 25] = row.Cells["GUYUKCNT"].Value.ToString();
                    ws.Cells[Excelline, 26] = row.Cells["SONGCNT"].Value.ToString();
                    ws.Cells[Excelline, 27] = row.Cells["MISSIONCNT"].Value.ToString();

                    StringBuilder query = new StringBuilder();

                    // With chkCurG checked, only the current server year's G rows for the member
                    // are read, in GID order. Otherwise all years are read, ordered by YEAR and
                    // then GID. In both cases TOP 6 limits the cells to columns 28 through 33.
                    if (chkCurG.Checked)
                    {
                        // An empty or "0" ID is replaced by a fixed value before it is quoted into
                        // the query.
                        if (id_Log.Equals("") || id_Log.Equals("0"))
                        {
                            id_Log = "-998877";
                        }

                        query = new StringBuilder();

                        query.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2, ISNULL(SRVNAME, '') SRVNAME FROM " + IxveNix.Win.Constants.TblNm.G);
                        query.AppendLine(" WHERE Len(SRVNAME) > 1 AND [YEAR] = '" + curyear + "' AND ID = '" + id_Log.Replace("'", "''") + "'");
                        query.AppendLine(" ORDER BY GID ");

                        int acol = 28;
                        DataSet Gds = DataAccess.GetDataSet(query.ToString());

                        foreach (DataRow dr in Gds.Tables[0].Rows)
                        {
                            // A department name containing "교구" is written with the service name
                            // in parentheses, as "CGNAME1(SRVNAME)". Other entries show CGNAME2.
                            ws.Cells[Excelline, acol] = (dr["CGNAME1"].ToString().Contains("교구")) ? dr["CGNAME1"].ToString() + "(" + dr["SRVNAME"].ToString() + ")" : dr["CGNAME2"].ToString();
                            acol++;
                        }

                        // Excelline moves on once per grid row in both branches, so the numbering
                        // stays aligned with the grid.
                        Excelline++;
                    }
                    else
                    {
                        if (id_Log.Equals("") || id_Log.Equals("0"))
                        {
                            id_Log = "-998877";
                        }

                        query = new StringBuilder();

                        query.AppendLine(" SELECT TOP 6 ISNULL(CGNAME1, '') CGNAME1, ISNULL(CGNAME2, '') CGNAME2, ISNULL(SRVNAME, '') SRVNAME FROM " + IxveNix.Win.Constants.TblNm.G);
                        query.AppendLine(" WHERE Len(SRVNAME) > 1 AND ID = '" + id_Log.Replace("'", "''") + "'");
                        query.AppendLine(" ORDER BY YEAR, GID ");

                        int acol = 28;
                        DataSet Gds = DataAccess.GetDataSet(query.ToString());

                        foreach (DataRow dr in Gds.Tables[0].Rows)
                        {
                            ws.Cells[Excelline, acol] = (dr["CGNAME1"].ToString().Contains("교구")) ? dr["CGNAME1"].ToString() + "(" + dr["SRVNAME"].ToString() + ")" : dr["CGNAME2"].ToString();
                            acol++;
                        }

                        Excelline++;

                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        /// <summary>
        /// Toggles the check box in the clicked row. DvLevel1 is ReadOnly, so clicks do not edit
        /// the cell themselves. Header clicks (RowIndex &lt; 0) are ignored here and handled in
        /// DvLevel1_ColumnHeaderMouseClick.
        /// </summary>
        private void DvLevel1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string colName = DvLevel1.Columns[e.ColumnIndex].Name;

            if (colName.Equals("Selected"))
            {
                if (DvLevel1.CurrentRow != null)
                {
                    // A null or false formatted value counts as unchecked and becomes true.
                    // Anything else becomes false.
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
        /// 컬럼 해더 클릭
        /// 선택한 모두를 체크한다
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvLevel1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Only the header of the "Selected" column reacts. Other headers keep the grid's
                // default header behavior.
                if (e.ColumnIndex == DvLevel1.Columns["Selected"].Index)
                {
                    DvLevel1.SetCheckBoxColumn(this._AllChecked);

                    this._AllChecked = !this._AllChecked;
                }

            }
            catch (Exception fe)
            {
                DisplayError(this.Name, fe.Message, fe);
            }
            finally
            { }
        }

        /// <summary>
        /// Deletes the Hangjonjik_target rows of all checked members for the selected definition,
        /// whatever their T_GBN. It asks two confirmations and then refreshes the grid through
        /// btnAllSearch_Click.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList idArray = new ArrayList();

                ArrayList arrTargetID = new ArrayList();

                foreach (DataGridViewRow row in DvLevel1.Rows)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["Selected"];
                    string cellValue = Code.GetFd(cell.Value);

                    // Code.GetFd turns the cell value into text. Only "true" or "True" counts as
                    // checked, so unchecked and empty cells are skipped.
                    if (cellValue.Equals("true") || cellValue.Equals("True"))
                    {
                        idArray.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                        arrTargetID.Add(row.Cells["ID"].Value.ToString());
                    }
                }

                // If nothing is checked, the method returns without a message or a query.
                if (arrTargetID.Count < 1) return;



                DialogResult drYes1 = ConfirmMessage("정말 삭제하시겠습니까?");
                if (drYes1 != DialogResult.OK)
                    return;

                DialogResult drYes = ConfirmMessage("선택한 " + arrTargetID.Count.ToString() + "명에 대하여 추천제외를 하시겠습니까?");
                if (drYes != DialogResult.OK)
                    return;

                ArrayList whereCond = new ArrayList();
                // The ID list becomes one IN fragment with WHERE stripped, and is combined with
                // AND and the definition key. A delete therefore cannot reach another definition's
                // rows.
                whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", idArray).Replace("WHERE", "")));
                whereCond.Add(new DictionaryEntry("HangjonjikU", cboCodeDef.SelectedItemKey));

                StringBuilder queryHang = new StringBuilder();

                queryHang.AppendLine(" DELETE FROM Hangjonjik_target ");
                queryHang.AppendLine(SQLStringBuilder.GetWhere(whereCond, SQLStringBuilder.AndOr.AND));

                int nResult = DataAccess.Execute(queryHang.ToString(), this.Name, "일괄추천제외");

                btnAllSearch_Click(sender, e);
            }
            catch (Exception ex2)
            {
                DisplayError(this.Name, ex2.Message, ex2);
            }
            finally
            {

            }
        }

        private void dimodeGroupBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends every ID listed in the grid to the owner's result form, "검색결과", sorted by NAME.
        /// Before that, the select query is recorded through DataAccess.WriteHistory with the user
        /// and server time. The form is then filled in one of two ways, depending on
        /// StDf.MAINNEWSTATESHOW.
        /// </summary>
        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                
                ArrayList main_idArray1 = new ArrayList();

                foreach (DataGridViewRow row in DvLevel1.Rows)
                {
                    // Every grid row is sent, checked or not. Each ID becomes a field/value pair,
                    // and the pairs are joined with OR.
                    main_idArray1.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                }

                ArrayList main_orderArray = new ArrayList();
                main_orderArray.Add("NAME");

                string mainQry = string.Empty;

                mainQry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", main_idArray1, SQLStringBuilder.AndOr.OR);
                mainQry += SQLStringBuilder.GetOrder(main_orderArray);

                string mainCurCurday = DimodeDate.GetServerYearMonthDay10();
                string mainCurTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList mainArray = new ArrayList();
                // The history entry gets one placeholder pair with key "-1".
                mainArray.Add(new DictionaryEntry("-1", "없음"));

                IxveNix.Win.DataAccess.WriteHistory(mainQry, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, mainArray, mainCurCurday, mainCurTime);

                // With "Y", the result form gets an IN condition plus a STATE count query over the
                // same IDs. Otherwise it gets the plain OR list of IDs and fills its detail form.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {

                    ArrayList mainwhereCond = new ArrayList();
                    mainwhereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", main_idArray1).Replace("WHERE", "")));
                    mainwhereCond.Add(new DictionaryEntry("", "3=3"));
                    mainwhereCond.Add(new DictionaryEntry("", "4=4"));
                    mainwhereCond.Add(new DictionaryEntry("", "5=5"));
                    mainwhereCond.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder stamainQry = new StringBuilder();

                    stamainQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stamainQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    stamainQry.AppendLine(SQLStringBuilder.GetWhere(mainwhereCond, SQLStringBuilder.AndOr.AND));
                    stamainQry.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the form is shown and filled.
                    // FillMainStateCountNewNew then reads whatever value it holds at that point.
                    _mdiForm._lastQry = "";

                    _mdiForm.ShowResForm("검색결과");

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(mainwhereCond, main_orderArray, SQLStringBuilder.AndOr.AND);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, stamainQry.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // ShowResForm must run first, because the cast below reads the form from
                    // _htDockingFormsNew under the same key.
                    _mdiForm.ShowResForm("검색결과");

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(main_idArray1, main_orderArray, SQLStringBuilder.AndOr.OR);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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
    }
}
