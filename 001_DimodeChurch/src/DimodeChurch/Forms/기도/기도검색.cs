/*
 * Searches, lists, adds, edits and deletes prayer records, with the edit panel and the grid both
 * working on rows of TblNm.CELLPRAY and searches reading the view TblNm.CELLPRAY_P. A search
 * builds the WHERE and ORDER BY text from the filter controls and stores it in _whereCondition and
 * _orderCondition. After an insert, update or delete, FillHistoryPrayInfoReFill reuses that stored
 * text, so the grid keeps the last search's filter. Clicking a grid row copies its cells into the
 * edit panel. Update and delete find the target row by its hidden "U" column, not by the person's
 * ID. The name boxes turn typed names into IDs on Leave through the 동명이인 lookup, and their
 * TextChanged handlers clear the ID when the name is emptied.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeChurch.Properties;
using IxveNix.Win;
using 동명이인 = DimodeChurch.Forms.공통.동명이인선택;

namespace DimodeChurch.Forms.기도
{
    public partial class 기도검색 : DimodeBaseSDI
    {
        #region 폼전역객체,변수

        /// <summary>
        /// Year text copied from the owner MDI form at load. It is passed to every
        /// DefineLists.FillGroup1Type2 call, so the three range combos are filled for that year and
        /// not for the year chosen in this form's cboYear.
        /// </summary>
        private string _mdiformYear = string.Empty;
        /// <summary>
        /// Owner form, set by SetMdiform. Load reads its cboYear, and btnCurrentPersonLoad_Click
        /// reads its CurrentCellsNew, so this form must be shown with an MDIForm as Owner. If it is
        /// not, load stops in its catch and the rest of the setup is skipped.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// WHERE text from the most recent FillHistoryPrayInfo call, reused by the refill. It stays
        /// empty until the first search, so a refill run before any search adds an empty line where
        /// the WHERE would be and lists every row of the view.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// ORDER BY text from the most recent search, reused by the refill the same way. While it
        /// is empty, the refilled rows come back in whatever order the database returns them.
        /// </summary>
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Full query text of the last successful search, written to the export history by
        /// btnExcel_Click. Only FillHistoryPrayInfo sets it, so refills after insert, update or
        /// delete leave it unchanged, and it stays empty until a search has run.
        /// </summary>
        private string _lastQry = string.Empty;

        #endregion 전역객체,변수

        #region 기본폼생성자

        /// <summary>
        /// 로딘폼생성자
        /// </summary>
        public 기도검색()
        {
            try
            {
                // InitializeComponent must run first because it creates the controls and sets
                // this.Name to "기도검색". The permission calls below use that name.
                InitializeComponent();
                SetPermissions(this.Name);
                GetPermCode();
            }
            finally
            {
            }
        }

        #endregion 기본폼생성자

        #region 이벤트 핸들러

        #region 폼,컨트롤 이벤트

        /// <summary>
        /// Fills both pray-part combos, the one in the edit panel and the search filter, from the
        /// same list, then fills only the first range combo. cboRange1 and cboRange2 are filled
        /// later by the cascade handlers once a parent is selected. It reads _mdiformYear, so load
        /// must set that field before calling this.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillPrayPartList(ref comboPrayPart);
                DefineLists.FillPrayPartList(ref cboSearchPrayPart);
                // The trailing 1 and the four empty parent arguments match the top combo of the
                // three-level cascade. cboRange_SelectedIndexChanged and
                // cboRange1_SelectedIndexChanged call the same method with 2 and 3 and pass the
                // parent selections' text.
                DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
            }
            finally
            {
            }
        }

        #region 폼로드 이벤트

        /// <summary>
        /// 폼이 처음 로드될때 발생합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 기도환자_Load(object sender, System.EventArgs e)
        {
            try
            {
                // SetMdiform must come before the next line, because reading cboYear needs
                // _mdiForm to be set.
                SetMdiform();
                _mdiformYear = _mdiForm.cboYear.Text;
                //탐색 정렬순서 컨트롤에 정렬순서리스트 채우기
                PTable.FillOrderLIstPray(ref cboOrder1);
                // Both order combos get the same list. The fixed indexes below need at least six
                // items, or setting SelectedIndex throws and load stops in its catch.
                PTable.FillOrderLIstPray(ref cboOrder2);
                cboOrder1.SelectedIndex = 5;
                cboOrder2.SelectedIndex = 1;
                // Runs after _mdiformYear is set, because the first range list is filled for that
                // year.
                FillComboBox();
                lblRangeName.Text = StDf.TRANGENAME;
                // The years are filled before the month is chosen because setting cboMonth fires
                // cboMonth_SelectedIndexChanged. That handler builds the search date range from
                // cboYear.Text.
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);
                cboMonth.SelectedItem = "전체";
                // Both edit-panel dates start at the server's current day, and btnClear1_Click
                // resets them the same way.
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                timeEndDayStart.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                // The recorder defaults to the logged-in user. Name and ID are set in this order
                // because txtPASTOR_TextChanged clears txtPastorid only when the name is empty.
                txtPastor.Text = Constants.Login.USERNAME;
                txtPastorid.Text = Constants.Login.USERPID;

                FillTitle();
                // Clears the designer's placeholder text in the status label. The search methods
                // later write the row count here.
                this.toolStripStatusLabel1.Text = String.Empty;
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
        /// Takes the owner as MDIForm. A null Owner leaves _mdiForm null, and an owner of another
        /// type makes the cast throw, which the caller's catch shows.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        #endregion 폼로드 이벤트

        #region 기도제목 폼로드시 채우기

        private void FillTitle()
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 기도제목 폼로드시 채우기

        #endregion 폼,컨트롤 이벤트

        #region 조회

        #region 기도 기록 일람표 채우기

        /// <summary>
        /// 기도 기록 일람표 채우기
        /// </summary>
        private void FillHistoryPrayInfoinit()
        {
            try
            {
                ArrayList displayColumns = new ArrayList();
                displayColumns.AddRange(new object[] { "MeetingDay", "PrayingTitle", "Pastor", "Result", "EndDay", "PastorID", "U", "PrayPart" });
                ArrayList whereClause = new ArrayList();
                if (txtID.Text.Equals(string.Empty))
                    whereClause.Add(new DictionaryEntry("ID", 0));
                else
                    whereClause.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                whereClause.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                ArrayList orderClause = new ArrayList();
                orderClause.Add(new DictionaryEntry("MeetingDay", "DESC"));

                _whereCondition = SQLStringBuilder.GetWhere(whereClause, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderClause);

                string historyPrayQry = SQLStringBuilder.GetSelectClause(displayColumns,
                            TblNm.CELLPRAY,
                            whereClause,
                            SQLStringBuilder.AndOr.And,
                            orderClause);

                DataSet historyPraySet = DataAccess.GetDataSet(historyPrayQry);

                if (historyPraySet.Tables.Count == 0) return;
                DvHistoryPray.DataSource = historyPraySet.Tables[0];
                if (historyPraySet.Tables[0].Rows.Count > 0)
                {
                    this.toolStripStatusLabel1.Text = historyPraySet.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    this.toolStripStatusLabel1.Text = String.Empty;
                }
                DvHistoryPray.ColumnsLabelText(new[] { "기록일", "내용", "기록자", "결과", "마감일" });
                DvHistoryPray.ColumnsSize(new[] { 100, 300, 100, 100, 100 });
                DvHistoryPray.ColumnsInvisible(new[] { "PastorID", "U", "PrayPart" });
            }
            finally
            {
            }
        }

        #endregion 기도 기록 일람표 채우기

        /// <summary>
        /// Runs a filtered search of the view and binds the result to the grid. It also saves the
        /// WHERE and ORDER BY text for later refills and the full query text for the export
        /// history.
        /// </summary>
        private void FillHistoryPrayInfo()
        {
            try
            {
                ArrayList displayColumns = new ArrayList();
                // Fourteen columns in this exact order. The label and width arrays below map onto
                // the first eleven by position, and the last three stay in the grid but are
                // hidden.
                displayColumns.AddRange(new object[]{"ID",
                                                     "NAME",
                                                     "RANGE",
                                                     "RANGE1",
                                                     "RANGE2",
                                                     "CVNAME",
                                                     "MeetingDay",
                                                     "PrayingTitle",
                                                     "Pastor",
                                                     "Result",
                                                     "EndDay",
                                                     "PastorID",
                                                     "U",
                                                     "PrayPart"});
                ArrayList whereClause = new ArrayList();
                // The ID filter is added only when a target has been resolved. txtTARGETID is
                // disabled and read-only and is filled only by the name lookup in
                // txtTARGETNAME_Leave.
                if (!txtTARGETID.Text.Trim().Equals(string.Empty))
                    whereClause.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtTARGETID.Text.Trim())));

                // The three range levels and the pray part are added even when their combo text is
                // empty. What an empty value does to the WHERE text is decided inside
                // SQLStringBuilder.
                whereClause.Add(new DictionaryEntry("RANGE", cboRange.Text));
                whereClause.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
                whereClause.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
                whereClause.Add(new DictionaryEntry("PrayPart", cboSearchPrayPart.Text));
                whereClause.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                // The nested DictionaryEntry carries the start and end pickers' values as a pair
                // for MeetingDay. The month and year handlers set those values from the period
                // chosen in cboMonth.
                whereClause.Add(new DictionaryEntry("MeetingDay", new DictionaryEntry(timeMeetingDayStart.Value, timeMeetingDayEnd.Value)));

                ArrayList orderClause = new ArrayList();
                // The order combos themselves are passed, not their text, so GetOrder reads
                // whatever each combo holds when the search runs.
                orderClause.Add(cboOrder1);
                orderClause.Add(cboOrder2);

                // The stored conditions are replaced before the query runs. If GetDataSet then
                // throws, later refills already use the new filter while _lastQry still holds the
                // previous query.
                _whereCondition = SQLStringBuilder.GetWhere(whereClause, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderClause);

                string historyPrayQry = SQLStringBuilder.GetSelectClause(displayColumns,
                            TblNm.CELLPRAY_P,
                            whereClause,
                            SQLStringBuilder.AndOr.And,
                            orderClause);

                DataSet historyPraySet = DataAccess.GetDataSet(historyPrayQry); 
                // Set only after GetDataSet returns, so a failed search leaves the previous query
                // text for the export history.
                _lastQry = historyPrayQry;
                
                DvHistoryPray.DataSource = historyPraySet.Tables[0];
                if (historyPraySet.Tables[0].Rows.Count > 0)
                {
                    // The status line shows the row count followed by "건을 검색하였습니다.", and an empty
                    // result clears it.
                    this.toolStripStatusLabel1.Text = historyPraySet.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    this.toolStripStatusLabel1.Text = String.Empty;
                }
                // Labels apply by position. ID→교번, NAME→대상자, the three RANGE columns take their
                // names from StDf, CVNAME→직분, and MeetingDay through EndDay take the remaining
                // five labels.
                DvHistoryPray.ColumnsLabelText(new[] { "교번", "대상자", StDf.TRANGENAME, StDf.TRANGE1NAME, StDf.TRANGE2NAME, "직분", "기록일", "내용", "기록자", "결과", "마감일" });
                // Widths follow the same column order, so ID is 65 wide, NAME 80, PrayingTitle
                // 300, and the rest 100.
                DvHistoryPray.ColumnsSize(new[] { 65, 80, 100, 100, 100, 100, 100, 300, 100, 100, 100 });
                // These columns are hidden but stay bound. FillPanelInfo reads PastorID and
                // PrayPart from them, and update and delete read U to find their target row.
                DvHistoryPray.ColumnsInvisible(new[] { "PastorID", "U", "PrayPart" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// 마지막 검색조건으로 기도 기록 일람표 다시 채우기
        /// </summary>
        private void FillHistoryPrayInfoReFill()
        {
            try
            {
                // Same column list, labels and widths as FillHistoryPrayInfo, so the grid looks
                // the same after an insert, update or delete as after a search. Keep the two lists
                // in step when changing either.
                ArrayList displayColumns = new ArrayList();
                displayColumns.AddRange(new object[]{"ID",
                                                     "NAME",
                                                     "RANGE",
                                                     "RANGE1",
                                                     "RANGE2",
                                                     "CVNAME",
                                                     "MeetingDay",
                                                     "PrayingTitle",
                                                     "Pastor",
                                                     "Result",
                                                     "EndDay",
                                                     "PastorID",
                                                     "U",
                                                     "PrayPart"});
                // The query is built by hand from the select list, the view name and the stored
                // WHERE and ORDER BY text. AppendLine puts each part on its own line.
                StringBuilder historyPrayQry = new StringBuilder();
                historyPrayQry.AppendLine(SQLStringBuilder.GetSelect(displayColumns));
                historyPrayQry.AppendLine(" FROM " + TblNm.CELLPRAY_P); //뷰
                historyPrayQry.AppendLine(_whereCondition);
                historyPrayQry.AppendLine(_orderCondition);

                DataSet historyPraySet = DataAccess.GetDataSet(historyPrayQry.ToString());

                DvHistoryPray.DataSource = historyPraySet.Tables[0];
                if (historyPraySet.Tables[0].Rows.Count > 0)
                {
                    this.toolStripStatusLabel1.Text = historyPraySet.Tables[0].Rows.Count.ToString() + "건을 검색하였습니다.";
                }
                else
                {
                    this.toolStripStatusLabel1.Text = String.Empty;
                }

                DvHistoryPray.ColumnsLabelText(new[] { "교번", "대상자", StDf.TRANGENAME, StDf.TRANGE1NAME, StDf.TRANGE2NAME, "직분", "기록일", "내용", "기록자", "결과", "마감일" });
                DvHistoryPray.ColumnsSize(new[] { 65, 80, 100, 100, 100, 100, 100, 300, 100, 100, 100 });
                DvHistoryPray.ColumnsInvisible(new[] { "PastorID", "U", "PrayPart" });
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Errors from building the query, converting the target ID or reading the data set
                // are shown by the catch below.
                FillHistoryPrayInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 조회

        #region 등록

        /// <summary>
        /// 기도 기록 등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region 유효성 검사.

                // An empty target name ends the insert with no message, while the three checks
                // below tell the user what is missing.
                if (txtName.Text.Length == 0) return;
                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }
                if (memoPrayingTitle.Text.Length == 0)
                {
                    InformationMessage("기도제목을 써주세요.");
                    return;
                }
                // Index -1 means nothing is chosen. comboPrayPart is a drop-down list, so its text
                // is always one of the filled items.
                if (comboPrayPart.SelectedIndex == -1)
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }

                #endregion 유효성 검사.

                ArrayList valueTbl10 = new ArrayList();
                // An empty target ID is stored as 0. txtID is emptied whenever the name is
                // cleared, and it is filled by the lookup on Leave or by a grid click.
                if (txtID.Text.Equals(string.Empty))
                    valueTbl10.Add(new DictionaryEntry("ID", 0));
                else
                    valueTbl10.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                valueTbl10.Add(new DictionaryEntry("NAME", txtName.Text));
                valueTbl10.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                // An empty recorder ID is stored as 0, the same way as the target ID above.
                if (txtPastorid.Text.Equals(string.Empty))
                    valueTbl10.Add(new DictionaryEntry("PASTORID", 0));
                else
                    valueTbl10.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));
                // Both dates are saved as the time pickers' string values, not as DateTime.
                valueTbl10.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
                valueTbl10.Add(new DictionaryEntry("PrayPart", comboPrayPart.Text));
                valueTbl10.Add(new DictionaryEntry("EndDay", timeEndDayStart.timeDateValue));
                valueTbl10.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
                valueTbl10.Add(new DictionaryEntry("Result", txtResult.Text));
                // The row is written with the same DELETE_FLAG value that every search filters on,
                // so new rows can appear in later searches.
                valueTbl10.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                string executeQry10 = SQLStringBuilder.GetInsertClause(TblNm.CELLPRAY, valueTbl10);
                // Besides the query text, the form name, the clicked button's text and the
                // target's ID and name are passed to Execute. A result of 0 is turned into an
                // exception below, so the refill runs only after a successful insert.
                Int32 executeResult = DataAccess.Execute(executeQry10,
                                                         this.Name,
                                                         ((DimodeFlatButton)sender).Text,
                                                         txtID.Text,
                                                         txtName.Text);
                if (executeResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // The refill reuses the last search's filter. A new record shows in the grid only
                // if it matches that filter; before any search it lists every row.
                FillHistoryPrayInfoReFill();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion
        
        #region 수정

        /// <summary>
        /// Saves the edit panel over the selected grid row. The check for a selected row and the
        /// confirmation both come before field validation, so a missing field is reported only
        /// after the user has confirmed.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 유효성 검사.

                if (this.DvHistoryPray.CurrentRow == null)
                {
                    this.InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;

                if (txtName.Text.Length == 0) return;
                if (txtPastor.Text.Length == 0)
                {
                    InformationMessage("기록자 이름을 써주세요.");
                    return;
                }
                if (memoPrayingTitle.Text.Length == 0)
                {
                    InformationMessage("기도제목을 써주세요.");
                    return;
                }
                if (comboPrayPart.SelectedIndex == -1)
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }

                #endregion 유효성 검사.

                ArrayList valueTbl11 = new ArrayList();
                // An empty target ID is stored as 0, the same as in the insert.
                if (txtID.Text.Equals(string.Empty))
                    valueTbl11.Add(new DictionaryEntry("ID", 0));
                else
                    valueTbl11.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
                valueTbl11.Add(new DictionaryEntry("NAME", txtName.Text));
                valueTbl11.Add(new DictionaryEntry("Pastor", txtPastor.Text));
                if (txtPastorid.Text.Equals(string.Empty))
                    valueTbl11.Add(new DictionaryEntry("PASTORID", 0));
                else
                    valueTbl11.Add(new DictionaryEntry("PASTORID", Convert.ToInt32(txtPastorid.Text)));
                // The same fields as the insert except DELETE_FLAG, so the update leaves the row's
                // flag as it was.
                valueTbl11.Add(new DictionaryEntry("MeetingDay", timeMeetingDay.timeDateValue));
                valueTbl11.Add(new DictionaryEntry("PrayPart", comboPrayPart.Text));
                valueTbl11.Add(new DictionaryEntry("EndDay", timeEndDayStart.timeDateValue));
                valueTbl11.Add(new DictionaryEntry("PrayingTitle", memoPrayingTitle.Text));
                valueTbl11.Add(new DictionaryEntry("Result", txtResult.Text));

                ArrayList whereTbl13 = new ArrayList();
                // The UPDATE matches on the hidden U value of the current grid row only. Editing
                // the panel's name or ID changes the stored values, not which row is updated.
                whereTbl13.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                string executeQry11 = SQLStringBuilder.GetUpdateClause(TblNm.CELLPRAY, valueTbl11, whereTbl13);
                Int32 executeResult = DataAccess.Execute(executeQry11,
                                                         this.Name,
                                                         ((DimodeFlatButton)sender).Text,
                                                         txtID.Text,
                                                         txtName.Text);
                if (executeResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // U is read again before the refill, because the refill rebinds the grid and
                // CurrentRow then points into the new data.
                string returnUValue = this.DvHistoryPray.CurrentRow.Cells["U"].Value.ToString();
                this.FillHistoryPrayInfoReFill();

                // Finds the edited row in the refilled grid by its U value and selects it again. A
                // negative index, for example when the edited row no longer matches the saved
                // filter, leaves the default selection.
                int uIndex = DvHistoryPray.ColumnContainsIndex("U", returnUValue);
                if (uIndex >= 0)
                    DvHistoryPray.CurrentCell = DvHistoryPray.Rows[uIndex].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 수정

        #region 삭제

        /// <summary>
        /// 기도 기록 삭제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            // Deletes the selected grid row by its U value after the user confirms, then refills
            // the grid and selects a nearby row.
            try
            {
                #region 유효성 검사.

                if (this.DvHistoryPray.CurrentRow == null)
                {
                    this.InformationMessage("선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                #endregion 유효성 검사.

                ArrayList valueTbl12 = new ArrayList();
                // The WHERE matches on U alone, so exactly the row shown as selected is targeted,
                // whatever the edit panel holds.
                valueTbl12.Add(new DictionaryEntry("U", DvHistoryPray.CurrentRow.Cells["U"].Value.ToString()));

                string executeQry12 = SQLStringBuilder.GetDeleteClause(TblNm.CELLPRAY, valueTbl12);
                Int32 executeResult = DataAccess.Execute(executeQry12,
                                                         this.Name,
                                                         ((DimodeFlatButton)sender).Text,
                                                         txtID.Text,
                                                         txtName.Text);
                if (executeResult == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is taken before the refill, because CurrentRow changes once the grid
                // is rebound.
                int lastrows = DvHistoryPray.CurrentRow.Index;
                FillHistoryPrayInfoReFill();
                // Selects the row just above the deleted one: deleting row 3 selects row 2.
                // Deleting row 0 raises the index to 1, so row 0 of the new list is selected.
                if (lastrows == 0) lastrows++;
                // An empty refilled grid has no row to select, so the selection step is skipped.
                if (DvHistoryPray.Rows.Count != 0) DvHistoryPray.CurrentCell = DvHistoryPray.Rows[lastrows - 1].Cells[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 삭제

        #region 화면지움

        #region 화면 첫번째 버튼이벤트

        /// <summary>
        /// Resets only the search filters and the edit panel's pray part. Range, recorder and text
        /// fields in the edit panel are kept.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                cboSearchPrayPart.SelectedIndex = -1;
                cboSearchPrayPart.Text = string.Empty;
                // Setting index -1 does not cascade, because both range handlers return at once
                // when their combo's index is -1.
                cboRange.SelectedIndex = -1;
                cboRange.Text = string.Empty;
                cboRange1.SelectedIndex = -1;
                cboRange1.Text = string.Empty;
                cboRange2.SelectedIndex = -1;
                cboRange2.Text = string.Empty;
                // Index 0 selects the first pray part and needs the list to have at least one
                // item.
                comboPrayPart.SelectedIndex = 0;
                // The target ID is cleared together with the name, so the next search has no ID
                // filter.
                txtTARGETID.Text = string.Empty;
                txtTARGETNAME.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 화면 첫번째 버튼이벤트

        #endregion 화면지움

        #region 패널정보 채우기

        /// <summary>
        /// Copies the current grid row into the edit panel by column name. It needs NAME, ID,
        /// Pastor, PastorID, MeetingDay, PrayPart, EndDay, PrayingTitle and Result to be bound, as
        /// the search and refill column lists provide.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // Name is set before ID because txtNAME_TextChanged clears txtID when the name is
                // empty. Setting the ID second keeps the row's value.
                txtName.Text = this.DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString();
                txtID.Text = this.DvHistoryPray.CurrentRow.Cells["ID"].Value.ToString();
                // Recorder name before recorder ID for the same reason, since
                // txtPASTOR_TextChanged clears txtPastorid when the name is empty.
                txtPastor.Text = this.DvHistoryPray.CurrentRow.Cells["Pastor"].Value.ToString();
                txtPastorid.Text = this.DvHistoryPray.CurrentRow.Cells["PastorID"].Value.ToString();
                timeMeetingDay.timeDateValue = this.DvHistoryPray.CurrentRow.Cells["MeetingDay"].Value.ToString();
                // comboPrayPart is a drop-down list, so the text is selected only when it matches
                // one of its items.
                comboPrayPart.Text = this.DvHistoryPray.CurrentRow.Cells["PrayPart"].Value.ToString();
                timeEndDayStart.timeDateValue = this.DvHistoryPray.CurrentRow.Cells["EndDay"].Value.ToString();
                memoPrayingTitle.Text = this.DvHistoryPray.CurrentRow.Cells["PrayingTitle"].Value.ToString();
                txtResult.Text = this.DvHistoryPray.CurrentRow.Cells["Result"].Value.ToString();
            }
            finally
            {
            }
        }

        #endregion 패널정보 채우기

        #region 기도 기록 일람표 이벤트

        /// <summary>
        /// 기도 기록 일람표 셀클릭시 입력 패널을 채워줍니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvHistoryPray_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // The panel is filled only when the grid has a current row, which the grid lacks
                // when it is empty.
                if (DvHistoryPray.CurrentRow == null) return;
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 기도 기록 일람표 이벤트

        #region 인쇄

        private void btnPrint_Click(object sender, EventArgs e)
        {
            InformationMessage("개발해야 합니다.");
        }

        #endregion 인쇄

        #region 화면 닫기

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Errors raised while closing are shown by the catch below.
                Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 화면 닫기

        #region 권한코드 설정
        /// <summary>
        ///     퍼미션코드 설정.
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnSearch.Visible = false;
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;
                btnPrint.Visible = false;

                if (Constants.Login.IS_ADMIN)
                {
                    btnSearch.Visible = true;
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    btnPrint.Visible = true;
                    return;
                }

                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(55, 1).Equals("1")) btnSearch.Visible = true;
                    if (_permcode.Substring(56, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(57, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(58, 1).Equals("1")) btnDelete.Visible = true;
                    if (_permcode.Substring(59, 1).Equals("1")) btnPrint.Visible = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion 권한코드 설정

        #endregion 이벤트 핸들러

        #region 폼 종류되었을때

        /// <summary>
        /// 폼이 닫혔을 때 발생하는 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 기도환자_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion 폼 종류되었을때

        private void memoPrayingTitle_Enter(object sender, EventArgs e)
        {
            try
            {
                // Places the caret after the last character with nothing selected, so entering the
                // box does not select the existing text.
                memoPrayingTitle.Select(memoPrayingTitle.Text.Length, 0);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPASTOR_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the recorder name also empties its ID, so a stale ID is not saved with
                // a blank name. Other edits keep the ID until txtPASTOR_Leave runs the lookup
                // again.
                if (txtPastor.Text.Equals(string.Empty)) txtPastorid.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule for the target: an empty name clears txtID, which the insert then
                // stores as 0.
                if (txtName.Text.Equals(string.Empty)) txtID.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the ID. Otherwise the text is passed to
                // 동명이인.FindPidByNameLike, which returns the ID as Key and the name as Value.
                if (txtName.Text.Length == 0)
                    txtID.Text = string.Empty;
                else
                {
                    동명이인 am = new 동명이인();
                    DictionaryEntry selectedItem = am.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                    // If either part of the lookup result is null, the typed name and the current
                    // ID are left as they are.
                    if (selectedItem.Key == null || selectedItem.Value == null) return;
                    txtID.Text = selectedItem.Key.ToString();
                    // The name is overwritten with the returned one after the ID is set. The
                    // returned name is not empty, so txtNAME_TextChanged leaves the new ID in
                    // place.
                    txtName.Text = selectedItem.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtPASTOR_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same lookup as txtNAME_Leave, applied to the recorder fields.
                if (txtPastor.Text.Length == 0)
                    txtPastorid.Text = string.Empty;
                else
                {
                    동명이인 am = new 동명이인();
                    DictionaryEntry selectedItem = am.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtPastor.Text, "");
                    // If either part is null, the recorder's typed name and current ID stay
                    // unchanged.
                    if (selectedItem.Key == null || selectedItem.Value == null) return;
                    txtPastorid.Text = selectedItem.Key.ToString();
                    txtPastor.Text = selectedItem.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Indexes 12 to 15 are the four quarters, 16 and 17 the two halves, and 18 the
                // whole year. Any other index is read as a month from its text.
                if (cboMonth.SelectedIndex == 12)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    // The month number comes from deleting "월" from the text. For "2월" that leaves
                    // "2", so the start becomes year-2-01 with no zero padding.
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    // The last day comes from DateTime.DaysInMonth on the parsed year and month,
                    // so "2월" ends on 28, or 29 in a leap year. Text that does not parse as a
                    // number throws and is shown by the catch.
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" +
                                              DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", "")))
                                                      .ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies the same period mapping as cboMonth_SelectedIndexChanged, so changing the year
        /// moves the date range to the same period in the new year. Any change to the mapping must
        /// be made in both handlers.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cboMonth.SelectedIndex == 12)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                else if (cboMonth.SelectedIndex == 13)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 14)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                else if (cboMonth.SelectedIndex == 15)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 16)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                else if (cboMonth.SelectedIndex == 17)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else if (cboMonth.SelectedIndex == 18)
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else
                {
                    timeMeetingDayStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeMeetingDayEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" +
                                              DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", "")))
                                                      .ToString();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty target name clears the ID, so the next search has no ID filter.
                if (txtTARGETNAME.Text.Equals(string.Empty))
                {
                    txtTARGETID.Text = String.Empty;
                    return;
                }
                동명이인 am = new 동명이인();
                // The same name lookup as the edit panel's name boxes. Its result sets the ID used
                // as the search filter.
                DictionaryEntry selectedItem = am.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtTARGETNAME.Text, "");
                if (selectedItem.Key == null || selectedItem.Value == null) return;
                txtTARGETID.Text = selectedItem.Key.ToString();
                txtTARGETNAME.Text = selectedItem.Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the target name clears the target ID at once, without waiting for
                // Leave.
                if (txtTARGETNAME.Text.Equals(string.Empty)) txtTARGETID.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported or logged when the grid has no rows.
                if (DvHistoryPray.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();

                excel.ShowExcel(DvHistoryPray);
                // The first history entry records the row count. For 12 rows it reads
                // "[엑셀출력진입][건수:12]".
                string row = "[엑셀출력진입][건수:" + DvHistoryPray.Rows.Count.ToString() + "]";

                excel.WriteHistory(row,
                                 this.Name,
                                 "엑셀",
                                 Constants.Login.USERID,
                                 Constants.Login.USERPID,
                                 Constants.Login.USERNAME);

                // The second entry records the last search's query text. After a refill this is
                // still the text of the last real search.
                excel.WriteHistory(_lastQry,
                                 this.Name,
                                 "엑셀",
                                 Constants.Login.USERID,
                                 Constants.Login.USERPID,
                                 Constants.Login.USERNAME);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeMeetingDay_userEventHandler_DateChanged(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 is ignored, so clearing the parent does not refill or reset the child.
                if (cboRange.SelectedIndex == -1) return;
                // The child's selection is cleared before it is refilled. cboRange1's own handler
                // then returns at -1, so cboRange2 is not touched at this step.
                cboRange1.SelectedIndex = -1;
                // The second level is filled for the selected first-level text with the trailing
                // 2, using the same year as the top level.
                DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade one level down: a cleared second level is ignored.
                if (cboRange1.SelectedIndex == -1) return;
                cboRange2.SelectedIndex = -1;
                // The third level is filtered by both parent selections, cboRange and cboRange1.
                DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeEndDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void btnClear1_Click(object sender, EventArgs e)
        {
            try
            {
                // ClearAllInfo runs first, and the defaults below are set afterward so the clear
                // does not wipe them.
                dimodeGroupBox1.ClearAllInfo();
                timeMeetingDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                timeEndDayStart.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                // After the clear the pray part returns to its first item, as btnClear_Click also
                // does.
                comboPrayPart.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTARGETNAME_MouseLeave(object sender, System.EventArgs e)
        {
            // Runs only when both IxveNix.Win.Constants flags are true.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                // If an ID is already resolved, or no name has been typed, nothing happens.
                if (!txtTARGETID.Text.Trim().Equals(string.Empty)) return;
                if (txtTARGETNAME.Text.Trim().Equals(string.Empty)) return;
                // Sends Tab, which moves focus away from the box when it has focus. That runs
                // txtTARGETNAME_Leave and resolves the typed name to an ID.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        private void txtName_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                // The same rule for the edit panel's target name: Tab is sent only when a name is
                // typed and no ID is resolved yet.
                if (!txtID.Text.Trim().Equals(string.Empty)) return;
                if (txtName.Text.Trim().Equals(string.Empty)) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        private void txtPastor_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                // The same rule for the recorder box, so an unresolved recorder name is looked up
                // when the pointer leaves.
                if (!txtPastorid.Text.Trim().Equals(string.Empty)) return;
                if (txtPastor.Text.Trim().Equals(string.Empty)) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // A null CurrentCellsNew returns without changing the panel. _mdiForm itself must
                // be set, which load does through SetMdiform.
                if (_mdiForm.CurrentCellsNew == null) return;
                // Name is set before ID, as in FillPanelInfo, so txtNAME_TextChanged cannot clear
                // the ID that follows.
                txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }


    }
}
