/*
 * Lets a user pick a service group (and, when needed, a subgroup), a year and a date, then lists
 * the group's members in DvMultiSeekName with their attendance flag for that date and saves
 * changed flags back to ATT_SERVICE. Combo changes, the date arrows, the date picker and the
 * search button all go through FillAttSpecial. FillAttSpecial rebuilds the grid, fills the totals
 * and uses isOwnerWrite to decide whether the check column and the save button appear. The shared
 * _attList holds the grid row indexes touched since the last load: grid handlers add to it,
 * reloads and date changes empty it, and the save handler writes only those rows. The chosen sort
 * order is read from a registry profile on load and written back on close.
 */
#region



using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Structs = IxveNix.Win.Structs;

#endregion

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    ///     섬김그룹 출석 체크
    /// </summary>
    public partial class 섬김그룹체크 : DimodeBaseSDI
    {
        /// <summary>
        /// Unbound check box column created anew on every FillAttSpecial; its name
        /// "CheckBoxAttSpec" is what the header click and the save loop look up.
        /// </summary>
        private DataGridViewCheckBoxColumn checkcolumnSpec;
        /// <summary>
        /// Value the next header click writes into every check cell; it flips after each click, so
        /// the first click checks all rows and the second clears them.
        /// </summary>
        private bool _allCheck = true;
        private DimodeComboBox comboMultiSeekDefSub;
        /// <summary>
        /// Row indexes (boxed ints) of DvMultiSeekName touched since the last load, with duplicates
        /// kept out by Contains checks. The indexes only mean something against the rows currently
        /// bound, so every reload and date change empties the list.
        /// </summary>
        private ArrayList _attList = new ArrayList();
        public string attDate = string.Empty;
        private DimodeDataGridView DvMultiSeekName;
        private DimodeComboBox comboMultiSeekDef;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeLabel lblATTSNAME;
        private DimodeTextBox txtAtt;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtTotal;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSaveAndClose;
        private DimodeFlatButton btnFwd;
        private DimodeFlatButton btnPrev;
        private DimodeFlatButton btnOrFind;
        private DimodeFlatButton btnStatistics;
        private DimodeCheckBox chkAttOk;

        private Label label5;

        private DimodeFlatButton btnSetup3;
        private DimodeFlatButton btnSetup2;
        private DimodeFlatButton btnSetup1;
        private DimodeFlatButton btnSetup5;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeRadioButton radioCv;
        private DimodeRadioButton radioName;
        private DimodeRadioButton radioBirth;
        private DimodeCheckBox chkEnd;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox cboSearchYear;
        /// <summary>
        /// Owner captured at Load; btnSetup2_Click passes it on as the Owner of the form it opens.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// SetPermissions gets the form's Name. The two total boxes are made read-only because
        /// FillAttSpecial writes their text.
        /// </summary>
        public 섬김그룹체크()
        {
            InitializeComponent();
            SetPermissions(Name);
            txtTotal.ReadOnly = true;
            txtAtt.ReadOnly = true;
        }

        #region Form Events

        /// <summary>
        /// Fills the year list, selects the server year, loads the top-level group combo, restores
        /// the sort order and sets today's date; the grid itself stays unloaded until a group is
        /// chosen or searched.
        /// </summary>
        private void 특별관리대상자출결_Load(object sender, System.EventArgs e)
        {
            try
            {
                // A null Owner casts without error, but an Owner of another type throws here and
                // skips the rest of Load through the catch below.
                _mdiForm = (MDIForm)Owner;
                DefineLists.FillYears(ref cboSearchYear);
                // If the server year is found among the items, the selection change raises
                // cboSearchYear_SelectedIndexChanged, which refills comboMultiSeekDef before the
                // explicit fill on the next line.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                // The first argument is true for admins and attendance admins; the user id, the
                // year text and the include-ended flag narrow which top-level groups are listed.
                ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN 
                    || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef,
                    Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
                // Stored order "1" means name, "2" birth date and "3" position (직분); any other
                // value, including a missing one, leaves the radio button that is already checked
                // in place.
                if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("1"))
                {
                    radioName.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("2"))
                {
                    radioBirth.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("GROUPATTSAVE", "ORDER").Equals("3"))
                {
                    radioCv.Checked = true;
                }
                // Setting the date fires timeIODateStart_ValueChanged, which empties _attList; it
                // does not load the grid.
                string getDate = DimodeDate.GetServerYearMonthDay10();
                timeIODateStart.Value = getDate;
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
        /// Moves the date back one day and reloads. Without a group it only clears the grid.
        /// Without a subgroup it goes on for level-1 creators and otherwise asks for a subgroup
        /// whenever the group has children. btnFwd_Click and timeIODateStart_CloseUp use the same
        /// guard.
        /// </summary>
        private void btnPrev_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }
                // The picker's Value is handled as a string here, so it is parsed to a DateTime,
                // shifted and formatted back; the first of a month steps to the last day of the
                // month before.
                DateTime currentDate = Convert.ToDateTime(timeIODateStart.Value);
                DateTime dtPrevDate;
                dtPrevDate = new DateTime();
                dtPrevDate = currentDate.AddDays(-1);
                // Assigning Value fires ValueChanged, which empties _attList before the reload
                // that follows.
                timeIODateStart.Value = DimodeDate.GetShortDateString(dtPrevDate);
                FillAttSpecial(false);
                _attList.Clear();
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
        /// Same guard as btnPrev_Click, but the date moves forward one day, so the last day of a
        /// month becomes the first day of the next.
        /// </summary>
        private void btnFwd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }
                DateTime currentDate = Convert.ToDateTime(timeIODateStart.Value);
                DateTime dtPrevDate;
                dtPrevDate = new DateTime();
                dtPrevDate = currentDate.AddDays(1);
                timeIODateStart.Value = DimodeDate.GetShortDateString(dtPrevDate);
                FillAttSpecial(false);
                _attList.Clear();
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
        /// Rebuilds the subgroup combo for the newly chosen top-level group. Level-1 creators get
        /// the whole group's members at once, and everyone else sees an empty grid until a subgroup
        /// is picked.
        /// </summary>
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clears the grid first, so the members of the group selected before this change
                // are never left on screen.
                FillAttSpecial(true);
                string strDefID = string.Empty;
                string strPID = string.Empty;
                // When there is no logged-in user id, a fixed numeric literal is used in its
                // place, so the id= and pid= comparisons in the SQL below still get a number.
                string strTVer = Constants.Login.USERPID;
                if (strTVer.Equals(""))
                {
                    strTVer = "-99887766";
                }
                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // If a subgroup was selected, this reset raises
                    // comboMultiSeekDefSub_SelectedIndexChanged, which clears the grid and may
                    // prompt for a subgroup before the list below is rebuilt.
                    comboMultiSeekDefSub.SelectedIndex = -1;
                    var sbSql = new System.Text.StringBuilder();
                    // The inner UNION ALL collects depth-2 groups with attendance enabled that the
                    // user either holds the r1 right on or owns by pid. The outer IN returns each
                    // matching SERVICE_DEF row only once even when both branches match, and
                    // parentu limits the rows to children of the selected group.
                    sbSql.AppendLine(" select * from SERVICE_DEF where u in ( ");
                    sbSql.AppendLine(" SELECT  U ");
                    sbSql.AppendLine(" FROM    SERVICE_DEF   ");
                    sbSql.AppendLine(" WHERE   depth =2 AND isnull(useattspecial, 0) = 1 and u in (select defid from SERVICE_RIGHT where id=" + strTVer + " and r1 = 1) \t    ");
                    sbSql.AppendLine(" union all\t\t\t     ");
                    sbSql.AppendLine(" select U from SERVICE_DEF  ");
                    sbSql.AppendLine(" where  depth = 2 and pid = " + strTVer + " AND isnull(useattspecial, 0) = 1) and parentu = " + Convert.ToDecimal(comboMultiSeekDef.SelectedItemKey));
                    sbSql.AppendLine(" order by U");
                    comboMultiSeekDefSub.Items.Clear();
                    var ds = DataAccess.GetDataSet(sbSql.ToString());
                    foreach (DataRow drRow in ds.Tables[0].Rows)
                    {
                        // Each item pairs U as the key with NAME as the text; SelectedItemKey,
                        // used throughout this form, returns that U.
                        comboMultiSeekDefSub.Items.Add(new Structs.DictionaryEntryPair(drRow["U"].ToString(), drRow["NAME"].ToString()));
                    }
                    // Level-1 creators may work on the parent group directly, so their grid loads
                    // without waiting for a subgroup.
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN, comboMultiSeekDef.SelectedItemKey,
                        Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                }
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        return;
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
        ///     comboMultiSeekDefSub_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reloads the grid for the chosen subgroup. A level-1 creator may leave the subgroup
            // empty, and anyone else is asked to choose one when the group has children.
            try
            {
                FillAttSpecial(true);
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                    }
                    else
                    {
                        if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }
                FillAttSpecial(false);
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
        ///     btnSearch_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // Loads the grid after the same group/subgroup checks and resets the pending row list.
            try
            {
                // Making the button visible here is only provisional: FillAttSpecial sets its
                // visibility again from isOwnerWrite, and it is hidden after any clearing load.
                btnSaveAndClose.Visible = true;
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                    else
                    {
                        if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            InformationMessage("하위 항목을 선택해주세요.");
                            return;
                        }
                    }
                }
                FillAttSpecial(false);
                // This status text is set only when the load path is reached; the early returns
                // above leave the old status.
                lbStatus.Text = "검색을 완료되었습니다.";
                _attList.Clear();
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
        /// Reports whether the user may write attendance for the selected group. The subgroup key
        /// is used when both combos are set, otherwise the parent key. Ownership by PID in
        /// SERVICE_DEF is checked first, then the R2 right in SERVICE_RIGHT, then the admin flags,
        /// and the first match returns true. There is no catch, so database errors surface in
        /// FillAttSpecial's handler.
        /// </summary>
        private bool isOwnerWrite()
        {
            var bEnd = false;
            try
            {
                decimal u = -1;
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    u = Convert.ToDecimal(Code.GetZero((object)comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    u = Convert.ToDecimal(Code.GetZero((object)comboMultiSeekDef.SelectedItemKey));
                }
                // Same fixed fallback as in comboMultiSeekDef_SelectedIndexChanged, so an empty
                // user id still gives a numeric PID and ID comparison.
                string strTVer = Constants.Login.USERPID;
                if (strTVer.Equals(""))
                {
                    strTVer = "-99887766";
                }
                var sb = new System.Text.StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_DEF);
                sb.AppendLine(" WHERE U = " + u);
                sb.AppendLine(" AND PID = " + strTVer);
                var nCount = Code.GetNumberFromDataBaseType2(sb.ToString());
                if (nCount > 0)
                {
                    bEnd = true;
                    return bEnd;
                }
                sb = new System.Text.StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + Constants.TblNm.SERVICE_RIGHT);
                sb.AppendLine(" WHERE DEFID = " + u);
                sb.AppendLine(" AND ISNULL(R2, 0) = '1' AND ID = " + strTVer);
                nCount = Code.GetNumberFromDataBaseType2(sb.ToString());
                if (nCount > 0)
                {
                    bEnd = true;
                    return bEnd;
                }
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    bEnd = true;
                    return bEnd;
                }
            }
            finally
            {
            }
            return bEnd;
        }

        /// <summary>
        /// The grid is ReadOnly and edits only on F2, so bool cells are toggled by hand here, and
        /// the clicked row is queued for saving.
        /// </summary>
        private void DvMultiSeekName_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int columnIndex = e.ColumnIndex;
                int nIndex = e.RowIndex;
                // Header clicks (row -1) and the row-header area (column -1) are ignored here; the
                // header case belongs to DvMultiSeekName_ColumnHeaderMouseClick.
                if (nIndex < 0 || columnIndex < 0) return;
                if (DvMultiSeekName.Rows[nIndex].Cells[columnIndex].ValueType == typeof(bool))
                {
                    var dataGridViewCheckBoxCell = new DataGridViewCheckBoxCell();
                    dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)DvMultiSeekName.Rows[nIndex].Cells[columnIndex];
                    // A check cell without a value counts as unchecked, so the first click on it
                    // sets it to true.
                    if (dataGridViewCheckBoxCell.Value == null) dataGridViewCheckBoxCell.Value = false;
                    // bool.ToString gives "True" or "False"; any other value matches no case and
                    // stays as it is, though the row is still queued.
                    switch (dataGridViewCheckBoxCell.Value.ToString())
                    {
                        case "True":
                            dataGridViewCheckBoxCell.Value = false;
                            break;
                        case "False":
                            dataGridViewCheckBoxCell.Value = true;
                            break;
                    }
                    if (!_attList.Contains(nIndex))
                    {
                        _attList.Add(nIndex);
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
        ///     컬럼 헤더의 전체선택 체크 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvMultiSeekName_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the "CheckBoxAttSpec" header sets every row to _allCheck and queues every
            // row for saving. Any header click first resets all header colours.
            try
            {
                var dgv = (DataGridView) sender;
                var s = dgv.Columns[e.ColumnIndex].Name;
                // Header back colours only take effect with visual styles turned off, which is why
                // this is set before colouring.
                DvMultiSeekName.EnableHeadersVisualStyles = false;
                for (var i = 0; i < DvMultiSeekName.Columns.Count; i++)
                {
                    DvMultiSeekName.Columns[i].HeaderCell.Style.BackColor = Color.GhostWhite;
                }
                if (s.Equals("CheckBoxAttSpec"))
                {
                    DvMultiSeekName.Columns[e.ColumnIndex].HeaderCell.Style.BackColor = Color.GreenYellow;
                    // With three rows and _allCheck true, all three become checked and _allCheck
                    // turns false, so the next click clears all three.
                    for (var iRow = 0; iRow < DvMultiSeekName.RowCount; iRow++)
                    {
                        DvMultiSeekName.Rows[iRow].Cells[e.ColumnIndex].Value = _allCheck;
                    }
                    if (_allCheck)
                    {
                        _allCheck = false;
                    }
                    else
                    {
                        _allCheck = true;
                    }
                    // Every row is queued, even rows whose value did not change, so a following
                    // save writes a record for each listed member.
                    foreach (DataGridViewRow dr in DvMultiSeekName.Rows)
                    {
                        if (!_attList.Contains(dr.Index))
                        {
                            _attList.Add(dr.Index);
                        }
                    }
                }
                // Clearing the current cell stops the highlighted cell from looking like a pending
                // edit after the bulk change.
                DvMultiSeekName.CurrentCell = null;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        #region Methods

        /// <summary>
        ///     섬김그룹 대상자 출결 조회
        /// </summary>
        /// <param name="blClear">목록 비우기</param>
        private void FillAttSpecial(bool blClear)
        {
            // Queries the chosen group's members with their attendance code for the picker date
            // and binds them to DvMultiSeekName. It then lays out the columns, adds the editable
            // check column and fills the total and attendance counts. With blClear true it queries
            // key -1 and skips the permission checks, so the check column and save button end up
            // hidden.
            try
            {
                bool bEnd = false;
                string strDefid = "-1";
                if (blClear)
                {
                    strDefid = "-1";
                }
                else
                {
                    if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                        && comboMultiSeekDefSub.SelectedIndex > -1
                        && !comboMultiSeekDefSub.Text.Equals(""))
                    {
                        strDefid = comboMultiSeekDefSub.SelectedItemKey;
                        // isOwnerWrite reads the combos, not strDefid, so permission is judged on
                        // the selected subgroup or parent even when strDefid is replaced below.
                        bEnd = isOwnerWrite();
                    }
                    else
                    {
                        strDefid = comboMultiSeekDef.SelectedItemKey;
                        bEnd = isOwnerWrite();
                        // A level-1 creator who picked only a parent with children gets the keys
                        // from GetChildU; that text goes inside IN ( ) below, so it is used as a
                        // list of group keys.
                        if (ServiceAtt.isHasChild(comboMultiSeekDef.SelectedItemKey))
                        {
                            if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                                || Constants.Login.IS_ATTADMIN,
                                comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                            {
                                strDefid = ServiceAtt.GetChildU(comboMultiSeekDef.SelectedItemKey);
                            }
                        }
                    }
                }
                txtAtt.Text = "";
                txtTotal.Text = "";
                DvMultiSeekName.AllowUserToAddRows = false;
                // Removing all columns drops the previous check column and lets the new DataSource
                // generate columns from the query again.
                DvMultiSeekName.Columns.Clear();
                DvMultiSeekName.SortDisable();
                var sbSql = new System.Text.StringBuilder();
                sbSql.AppendLine(" SELECT DefID, U, ID, NAME, NAMEDISTINCT ");
                // ATTSPEC is computed per member for the picker date by the database function; a
                // value of '1' is what the seeding loop and the attendance count treat as present.
                sbSql.AppendLine(" , dbo.ftnGetAttService(ID, DEFID, '"
                    + timeIODateStart.Value + "', '1') ATTSPEC");
                sbSql.AppendLine(" ,CVNAME, CVNAME1 ");
                // An empty option or "ALL" selects decrypted TEL and HANDPHONE through the
                // database function with the environment key; "PART" reads the stored columns as
                // they are.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sbSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSql.AppendLine(",TEL");
                    sbSql.AppendLine(",HANDPHONE");
                }
                sbSql.AppendLine(" FROM VIEW_SERVICEName_P ");
                sbSql.AppendLine(" WHERE DefID IN ( " + strDefid + " )");
                // When chkAttOk is checked, the same function is repeated in WHERE so only members
                // marked '1' for the date are returned.
                if (chkAttOk.Checked)
                {
                    sbSql.AppendLine(" AND  dbo.ftnGetAttService(ID, DEFID, '"
                        + timeIODateStart.Value + "', '1')  = '1' ");
                }
                // The three radio buttons share one group box, so at most one ORDER BY clause is
                // appended.
                if (radioName.Checked)
                {
                    sbSql.AppendLine(" ORDER BY NAME, ISNULL(NAMEDISTINCT, '') ");
                }
                if (radioBirth.Checked)
                {
                    sbSql.AppendLine(" ORDER BY BIRTH, NAME, ISNULL(NAMEDISTINCT, '') ");
                }
                if (radioCv.Checked)
                {
                    sbSql.AppendLine(" ORDER BY dbo.ftnGetCvordByCvnames(cvname, cvname1 )," +
                        " ISNULL(CV, 99999999), NAME, ISNULL(NAMEDISTINCT, '') ");
                }
                var ds = DataAccess.GetDataSet(sbSql.ToString());
                DvMultiSeekName.SuspendLayout();
                DvMultiSeekName.DataSource = ds.Tables[0];
                // The total and the attendance count use thousands separators, for example 1234
                // rows show as "1,234".
                decimal totCount = ds.Tables[0].Rows.Count;
                txtTotal.Text = string.Format("{0:#,##0}", Convert.ToInt32(totCount));
                // DataTable.Select picks the rows whose ATTSPEC is the string '1'; that count
                // fills txtAtt.
                DataRow[] drSpec = ds.Tables[0].Select("ATTSPEC = '1'");
                int specCount = drSpec.Length;
                txtAtt.Text = string.Format("{0:#,##0}", Convert.ToInt32(specCount));
                int idx = 0;
                // idx gives the visible order; DefID, U and ATTSPEC stay bound but hidden, because
                // the save loop reads DefID and the seeding loop reads ATTSPEC.
                DvMultiSeekName.Columns["DefID"].HeaderText = "그룹키";
                DvMultiSeekName.Columns["DefID"].Width = 65;
                DvMultiSeekName.Columns["DefID"].DisplayIndex = idx;
                DvMultiSeekName.Columns["DefID"].Visible = false;
                idx++;
                DvMultiSeekName.Columns["U"].HeaderText = "일련번호";
                DvMultiSeekName.Columns["U"].Width = 65;
                DvMultiSeekName.Columns["U"].DisplayIndex = idx;
                DvMultiSeekName.Columns["U"].Visible = false;
                idx++;
                DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                DvMultiSeekName.Columns["ID"].Width = 65;
                DvMultiSeekName.Columns["ID"].DisplayIndex = idx;
                DvMultiSeekName.Columns["ID"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["NAME"].HeaderText = "이름";
                DvMultiSeekName.Columns["NAME"].Width = 75;
                DvMultiSeekName.Columns["NAME"].DisplayIndex = idx;
                DvMultiSeekName.Columns["NAME"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvMultiSeekName.Columns["NAMEDISTINCT"].Width = 35;
                DvMultiSeekName.Columns["NAMEDISTINCT"].DisplayIndex = idx;
                DvMultiSeekName.Columns["NAMEDISTINCT"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["CVNAME"].HeaderText = "직분";
                DvMultiSeekName.Columns["CVNAME"].Width = 90;
                DvMultiSeekName.Columns["CVNAME"].DisplayIndex = idx;
                DvMultiSeekName.Columns["CVNAME"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["CVNAME1"].HeaderText = "세부직분";
                DvMultiSeekName.Columns["CVNAME1"].Width = 100;
                DvMultiSeekName.Columns["CVNAME1"].DisplayIndex = idx;
                DvMultiSeekName.Columns["CVNAME1"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["TEL"].HeaderText = "전화번호";
                DvMultiSeekName.Columns["TEL"].Width = 100;
                DvMultiSeekName.Columns["TEL"].DisplayIndex = idx;
                DvMultiSeekName.Columns["TEL"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvMultiSeekName.Columns["HANDPHONE"].Width = 100;
                DvMultiSeekName.Columns["HANDPHONE"].DisplayIndex = idx;
                DvMultiSeekName.Columns["HANDPHONE"].Visible = true;
                idx++;
                DvMultiSeekName.Columns["ATTSPEC"].HeaderText = "출결";
                DvMultiSeekName.Columns["ATTSPEC"].Width = 100;
                DvMultiSeekName.Columns["ATTSPEC"].DisplayIndex = idx;
                DvMultiSeekName.Columns["ATTSPEC"].Visible = false;
                idx++;
                // The column's DataPropertyName matches no query column, so its cells start empty
                // and are seeded from ATTSPEC below.
                checkcolumnSpec = new DataGridViewCheckBoxColumn(false);
                checkcolumnSpec.HeaderText = "출석";
                checkcolumnSpec.DataPropertyName = "CheckBoxAttSpec";
                checkcolumnSpec.Name = "CheckBoxAttSpec";
                checkcolumnSpec.Width = 45;
                checkcolumnSpec.DisplayIndex = idx;
                DvMultiSeekName.Columns.Add(checkcolumnSpec);
                // The check column and the save button are shown only when isOwnerWrite allowed
                // writing; a read-only user still sees the list and counts.
                DvMultiSeekName.Columns["CheckBoxAttSpec"].Visible = bEnd;
                idx++;
                btnSaveAndClose.Visible = bEnd;
                foreach (DataGridViewRow dr in DvMultiSeekName.Rows)
                {
                    // ATTSPEC "1" gives a checked cell; any other text, including a database null
                    // (whose ToString is empty), gives an unchecked one.
                    if (dr.Cells["ATTSPEC"].Value.ToString().Equals("1"))
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttSpec"];
                        cell.Value = true;
                    }
                    else
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttSpec"];
                        cell.Value = false;
                    }
                }
                DvMultiSeekName.SortDisable();
                DvMultiSeekName.CurrentCell = null;
                // The rows were just rebuilt, so older row indexes in _attList would point at the
                // wrong members.
                _attList.Clear();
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
        ///     변경된 출석 저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            // Writes the attendance of every queued row for the picker date, then reloads the
            // grid.
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1
                    && !ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID)
                    && ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                {
                    InformationMessage("하위 항목을 선택해주세요.");
                    return;
                }
                if (DvMultiSeekName.Rows.Count < 1)
                {
                    InformationMessage("저장할 내용이 없습니다.");
                    return;
                }
                var results = ConfirmMessage("정말 저장하시겠습니까?");
                if (results != DialogResult.OK) return;
                // All rows are saved under the date shown in the picker, so changing the date
                // before saving moves the writes to the new day (a date change also empties the
                // queue).
                string strIoDate = timeIODateStart.Value;
                string strID = "";
                string strKname = "";
                string strDefid = "";
                string strCheckBoxAttSpec = "";
                string strSql = "";
                int nRet = 0;
                // Only rows in _attList are written, in the order they were first touched. Rows
                // entered through CellEnter are written with their current check value even if it
                // did not change.
                foreach (int iRow in _attList)
                {
                    DataGridViewRow row = DvMultiSeekName.Rows[iRow];
                    strID = row.Cells["ID"].Value.ToString();
                    strKname = row.Cells["NAME"].Value.ToString();
                    strDefid = row.Cells["DEFID"].Value.ToString();
                    string strChecked = row.Cells["CheckBoxAttSpec"].Value.ToString();
                    // A checked cell becomes "1" and an unchecked or empty one becomes "0".
                    strCheckBoxAttSpec = strChecked.Equals("True") || strChecked.Equals("true") ? "1" : "0";
                    // ID, IODATE, DEFID and GUBUN "1" identify a record: an existing one gets only
                    // ATTENDANCE updated, otherwise a new row is inserted with an empty ETC. Each
                    // queued row costs one count query and one write.
                    if (GetAttSepcialCount(strDefid, strID, strIoDate, "1") > 0)
                    {
                        var arrUpdate = new ArrayList();
                        var arrWhere = new ArrayList();
                        arrUpdate.Add(new DictionaryEntry("ATTENDANCE", strCheckBoxAttSpec));
                        arrWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(strID)));
                        arrWhere.Add(new DictionaryEntry("IODATE", strIoDate));
                        arrWhere.Add(new DictionaryEntry("DEFID", strDefid));
                        arrWhere.Add(new DictionaryEntry("GUBUN", "1"));
                        strSql = SQLStringBuilder.GetUpdateClause(Constants.TblNm.ATT_SERVICE, arrUpdate, arrWhere);
                    }
                    else
                    {
                        var arrInsert = new ArrayList();
                        arrInsert.Add(new DictionaryEntry("ID", Convert.ToDecimal(strID)));
                        arrInsert.Add(new DictionaryEntry("IODATE", strIoDate));
                        arrInsert.Add(new DictionaryEntry("DEFID", strDefid));
                        arrInsert.Add(new DictionaryEntry("ATTENDANCE", strCheckBoxAttSpec));
                        arrInsert.Add(new DictionaryEntry("ETC", ""));
                        arrInsert.Add(new DictionaryEntry("GUBUN", "1"));
                        strSql = SQLStringBuilder.GetInsertClause(Constants.TblNm.ATT_SERVICE, arrInsert);
                    }
                    nRet = DataAccess.Execute(strSql, Name, "저장", strID, strKname);
                }
                // The reload shows the saved flags and counts and also empties _attList.
                FillAttSpecial(false);
                lbStatus.Text = "자료 처리가 완료되었습니다.";
                _attList.Clear();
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
        ///     저장된 출석 건수 조회
        /// </summary>
        /// <param name="defid">그룹키</param>
        /// <param name="id">교번</param>
        /// <param name="iodate">출석일</param>
        /// <param name="gubun">구분</param>
        /// <returns></returns>
        public static int GetAttSepcialCount(string defid, string id, string iodate, string gubun)
        {
            // Counts ATT_SERVICE rows for a group, member, date and kind; callers treat any count
            // above zero as meaning the record exists. The date and kind are quoted with single
            // quotes doubled, while defid and id go into the SQL unquoted as numbers.
            var rv = 0;
            try
            {
                var sb = new System.Text.StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + Constants.TblNm.ATT_SERVICE);
                sb.AppendLine(" WHERE defid = " + defid);
                sb.AppendLine(" AND ID = " + id);
                sb.AppendLine(" AND IODATE = '" + (iodate ?? "").Replace("'", "''") + "'");
                sb.AppendLine(" AND gubun = '" + (gubun ?? "").Replace("'", "''") + "'");
                rv = Code.GetNumberFromDataBaseType2(sb.ToString());
            }
            finally
            {
            }
            return rv;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        ///     검색값 바인딩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvMultiSeekName_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each bind so the first row is not shown as selected or current.
            DvMultiSeekName.ClearSelection();
            DvMultiSeekName.CurrentCell = null;
        }

        /// <summary>
        /// Dates typed into the picker land here without a reload; the grid reloads only on
        /// CloseUp, the arrow buttons or a search, but queued rows are dropped at once so they
        /// cannot be saved under the new date.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            _attList.Clear();
        }

        /// <summary>
        /// Reloads for the date picked from the drop-down, with the same group/subgroup guard as
        /// btnPrev_Click.
        /// </summary>
        private void timeIODateStart_CloseUp(object sender, EventArgs e)
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    FillAttSpecial(true);
                    comboMultiSeekDef.Focus();
                    return;
                }
                else if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isLevel1Creater(Constants.Login.IS_ADMIN 
                        || Constants.Login.IS_ATTADMIN,
                        comboMultiSeekDef.SelectedItemKey, Constants.Login.USERPID))
                    {
                        FillAttSpecial(false);
                    }
                    else
                    {
                        if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                        {
                            FillAttSpecial(true);
                            return;
                        }
                    }
                }
                FillAttSpecial(false);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        ///     복수검색 섬김저장
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOrFind_Click(object sender, EventArgs e)
        {
            // Opens 복수검색섬김저장 modally for the selected subgroup, or for the parent group. When
            // there is no subgroup and the parent has children, it sets hasChild to 1 and passes
            // the child key list from GetChildU. It reloads this grid after the dialog closes.
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    return;
                }
                var fr = new DimodeChurch.Forms.활동.복수검색섬김저장();
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    fr.defid = comboMultiSeekDefSub.SelectedItemKey;
                }
                else
                {
                    fr.defid = comboMultiSeekDef.SelectedItemKey;
                }
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        fr.hasChild = 1;
                        fr.defid = ServiceAtt.GetChildU(comboMultiSeekDef.SelectedItemKey);
                    }
                }
                // The picker date is passed as the same string form that FillAttSpecial and the
                // save use.
                fr.attDate = timeIODateStart.Value;
                fr.ShowDialog();
                FillAttSpecial(false);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnStatistics_Click(object sender, EventArgs e)
        {
            try
            {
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
        /// Checks the "ServiceSpecialDef" menu permission for the user's group, then opens 섬김그룹관리
        /// and closes this form. The other setup buttons follow the same pattern with their own
        /// permission keys.
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool perm = false;
                perm = ExtUtil.isPerm("ServiceSpecialDef", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (perm)
                {
                    var fr = new DimodeChurch.Forms.활동.섬김그룹관리();
                    fr.Show();
                    Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool perm = false;
                perm = ExtUtil.isPerm("ServiceSpecialPerson", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (perm)
                {
                    var fr = new DimodeChurch.Forms.활동.섬김그룹관리대상자입력();
                    // Only this setup form receives the MDI owner captured in Load.
                    fr.Owner = (Form)_mdiForm;
                    fr.Show();
                    Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool perm = false;
                perm = ExtUtil.isPerm("ServiceSpecialPermission", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (perm)
                {

                    var fr = new DimodeChurch.Forms.활동.섬김그룹권한설정();
                    fr.Show();
                    Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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
        ///     섬김통계
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool perm = false;
                perm = ExtUtil.isPerm("ServiceSpecialStatistic", Constants.Login.GROUPNO, Constants.StDf.CSMNUUSE);
                if (perm)
                {
                    var fr = new DimodeChurch.Forms.활동.섬김그룹통계();
                    fr.Show();
                    Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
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
        /// Queues the row whose cell edit just ended.
        /// </summary>
        private void DvMultiSeekName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!_attList.Contains(DvMultiSeekName.CurrentRow.Index))
                {
                    _attList.Add(DvMultiSeekName.CurrentRow.Index);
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
        /// Queues every row the current cell enters, whether by keyboard, click or code, so rows
        /// that are only visited are also written on save.
        /// </summary>
        private void DvMultiSeekName_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (!_attList.Contains(DvMultiSeekName.CurrentRow.Index))
                {
                    _attList.Add(DvMultiSeekName.CurrentRow.Index);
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
        /// Stores the sort order as "1", "2" or "3" under the same profile keys the Load handler
        /// reads.
        /// </summary>
        private void 출결그룹체크_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (radioName.Checked) DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "1");
                else if (radioBirth.Checked) DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "2");
                else if (radioCv.Checked) DimodeRegistry.SetRegistryProfile("GROUPATTSAVE", "ORDER", "3");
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
        /// 검색년도 변동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new year refills the top-level group list. If that changes the selection,
            // comboMultiSeekDef_SelectedIndexChanged runs and clears or reloads the grid.
            ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN 
                || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef,
                Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }
        /// <summary>
        /// 종료 포함 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the include-ended option refills the top-level group list with the same
            // arguments as the year change.
            ServiceAtt.FillLevel1ReadCreateData(Constants.Login.IS_ADMIN 
                || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef,
                Constants.Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
        }
    }
}
