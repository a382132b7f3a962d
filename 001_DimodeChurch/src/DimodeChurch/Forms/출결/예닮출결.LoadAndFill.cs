/*
 * Builds and shows the attendance grid and the visit history for one week chosen on the month/week
 * picker, inside a form that is shared with other partial files. ChangeDate snaps the picker to
 * Sunday and fills the week number into txtWeek. FillAttendInfo then composes one SQL statement: a
 * filtered person query joined to the attendance table, with the current week and the five weeks
 * before it. The tree on the left holds FREE5 ranges whose node names are used as SQL conditions.
 * FillVisitInfo loads one person's visit records, limited by the login's permissions, and the load
 * handler wires up the controls, the tree and the button visibility.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
    public partial class 예닮출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the tree filter and the attendance query and binds the result to DvAttend, then
        /// restyles the grid and refreshes the statistics. It reads txtWeek, the picker date and
        /// the selected tree node, so ChangeDate must have run first. Any exception is shown
        /// through DisplayError instead of being thrown to the caller.
        /// </summary>
        public void FillAttendInfo()
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                // Condition list for the person query. An entry with an empty key carries a raw
                // SQL fragment, the same form used for the other raw conditions in this file.
                ArrayList htbCond = new ArrayList();
                
                
                // The last day of the previous year: the year whose attendance row holds the
                // wrapped weeks.
                DateTime ToDay = new DateTime(monthWeekPicker.SelectionStart.Year - 1, 12, 31);
                string lastYear = ToDay.Year.ToString();

                string curYear = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                string strFreeInfo = string.Empty;
                string strTreeHelpInfo = string.Empty;

                //-- 선택한 나무의 경로를 보여줌
                if (treeArea.SelectedNode == null)
                {
                    // With no node selected the always-true fragment keeps the WHERE clause valid
                    // and selects every person.
                    htbCond.Add(new DictionaryEntry("", "1 = 1"));
                }
                else
                {
                    // The node's Name is itself a SQL condition, built by FillFree5RangeTreeInfo
                    // as a FREE5 BETWEEN range.
                    htbCond.Add(new DictionaryEntry("", treeArea.SelectedNode.Name));
                }

                // Column list for the inner person query (P_Temp). The outer select later names
                // these columns by alias, so any column added here must also be added to the
                // second list.
                ArrayList htbSearchList = new ArrayList();

                htbSearchList.Add( "ID");
                htbSearchList.Add( "NAME");
                htbSearchList.Add( "CVNAME");
                htbSearchList.Add( "RELATIVE");
                // In the empty or ALL encryption modes, phone numbers are read from the encrypted
                // columns through the decrypt function and aliased back to TEL and HANDPHONE. In
                // PART mode the plain columns are read directly, so the outer query sees the same
                // names either way.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    htbSearchList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    htbSearchList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    htbSearchList.Add("TEL");
                    htbSearchList.Add("HANDPHONE");
                }
                htbSearchList.Add( "HID");
                htbSearchList.Add( "FREE5");
                htbSearchList.Add( "RANGE");
                htbSearchList.Add( "RANGE1");
                htbSearchList.Add( "RANGE2");
                htbSearchList.Add( "RANGE3");
                htbSearchList.Add( "RANGE2CODE");
                htbSearchList.Add( "RANGE3CODE");
                htbSearchList.Add( "SEX");
                htbSearchList.Add( "BIRTH");
                htbSearchList.Add( "RVNAME");
                htbSearchList.Add( "RVORD");
                htbSearchList.Add( "STATE");

                // The leader lookups below use the year chosen in the MDI form's combo box, not
                // the picker's year.
                string nowYearStr = _mdiForm.cboYear.Text;
                 
                // A range depth of 4 resolves the leader from four range levels, and any other
                // depth uses three. Both branches alias the results as RANGE2BOSS and RANGE2BOSS1,
                // so the outer query doesn't depend on the depth.
                if (StDf.RANGEDEPTH.Equals("4"))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        htbSearchList.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + nowYearStr + "') AS RANGE2BOSS");
                        htbSearchList.Add("dbo.ftnGetNewRange3Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + nowYearStr + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        htbSearchList.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME + "','" + nowYearStr + "') AS RANGE2BOSS");
                        htbSearchList.Add("dbo.ftngetrange3boss(RANGE, RANGE1, RANGE2, RANGE3,'" + StDf.TRANGE3BOSSNAME1 + "','" + nowYearStr + "') AS RANGE2BOSS1");
                    }
                }
                else
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        htbSearchList.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + nowYearStr + "') AS RANGE2BOSS");
                        htbSearchList.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + nowYearStr + "') AS RANGE2BOSS1");
                    }
                    else
                    {
                        htbSearchList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + nowYearStr + "') AS RANGE2BOSS");
                        htbSearchList.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + nowYearStr + "') AS RANGE2BOSS1");
                    }
                }
                
                htbSearchList.Add( "CVNAME1");
                htbSearchList.Add( "STATE1");
                htbSearchList.Add( "STATE3");
                htbSearchList.Add( "CVORD");

                htbSearchList.Add( "CORE");

                htbSearchList.Add( "RELAORD");

                htbSearchList.Add( "SRANGE");
                htbSearchList.Add( "SRANGE1");
                htbSearchList.Add( "SRANGE2");
                htbSearchList.Add( "SRANGE3");
                htbSearchList.Add( "SRANGE2CODE");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // The leaders of the secondary range (SRANGE) are resolved for the picker's
                    // calendar year, unlike the primary-range leaders above, which use the
                    // combo-box year.
                    htbSearchList.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS SRANGE2BOSS");
                    htbSearchList.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS SRANGE2BOSS1");
                }
                else
                {
                    htbSearchList.Add("dbo.ftngetrange2boss(SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS SRANGE2BOSS");
                    htbSearchList.Add("dbo.ftngetrange2boss(SRANGE, SRANGE1, SRANGE2, '" + StDf.TRANGE2BOSSNAME1 + "','" + monthWeekPicker.SelectionStart.Year.ToString() + "') AS SRANGE2BOSS1");
                }

                // 선택한 구간 shou in where
                string tblAndCond = SQLStringBuilder.GetSelectClause(htbSearchList, "[" + TblNm.PTABLE + "]", htbCond, SQLStringBuilder.AndOr.AND);
                // The state filters held in these fields are appended as raw text after the
                // generated select. Each must therefore be empty or begin with its own connector
                // so the statement still parses.
                tblAndCond += _strState;
                tblAndCond += _strState1;
                tblAndCond += _strState3;

                //출결 체크 이전 5주

                int[] iCondWeek = new int[5];
                // Throws FormatException if txtWeek does not hold an integer; the catch below
                // reports it.
                int iCurWeek = int.Parse(txtWeek.Text);
                int iNumWeek = 0;
                string Available = string.Empty;


                // Number of weeks in the previous session year, taken from the week number of that
                // year's last sortable session date. It is used to wrap week numbers below 1 back
                // into that year.
                Available = DimodeAtt.Instance.GetDateBySessionLastSortDateTime(ToDay.ToShortDateString());

                iNumWeek = Code.GetWeekOfYear(DateTime.Parse(Available));

                // Worked example: with the current week 3 and 52 weeks last year, the five
                // previous weeks come out as 2, 1, 52, 51 and 50, giving field names W02, W01,
                // W52, W51 and W50. Index 0 is the most recent week and becomes M1.
                for (int i = 0; i < 5; i++)
                {
                    iCondWeek[i] = iCurWeek - (i + 1);
                    if (iCondWeek[i] < 1)
                    {
                        iCondWeek[i] = iCondWeek[i] + iNumWeek;
                    }
                    PreWeekFieldName[i] = "W" + string.Format("{0:D2}", iCondWeek[i]);
                }

                // The current week's attendance column (W), the X column and the reason column
                // (REASON), each with a two-digit week number, for example W03 and REASON03. They
                // are stored in fields rather than locals.
                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                XCurWeekFieldName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Outer select over the joined subqueries. ID and NAME are qualified with P_Temp
                // because ID also appears in every attendance subquery.
                htbSearchList.Clear();
                htbSearchList.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                htbSearchList.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                htbSearchList.Add("CVNAME");
                htbSearchList.Add("FREE5");
                htbSearchList.Add("RELATIVE");
                htbSearchList.Add("M5");
                htbSearchList.Add("M4");
                htbSearchList.Add("M3");
                htbSearchList.Add("M2");
                htbSearchList.Add("M1");
                htbSearchList.Add("C1");
                htbSearchList.Add("TEL");
                htbSearchList.Add("HANDPHONE");
                htbSearchList.Add("R1");
                htbSearchList.Add("HID");

                htbSearchList.Add("U");
                htbSearchList.Add("RANGE");
                htbSearchList.Add("RANGE1");
                htbSearchList.Add("RANGE2");
                htbSearchList.Add("RANGE2CODE");
                htbSearchList.Add("RANGE3CODE");
                htbSearchList.Add("RANGE2BOSS");
                htbSearchList.Add("RANGE2BOSS1");
                htbSearchList.Add("SEX");
                htbSearchList.Add("BIRTH");
                htbSearchList.Add("RVNAME");
                htbSearchList.Add("RVORD");
                htbSearchList.Add("STATE");
                htbSearchList.Add("CVNAME1");
                htbSearchList.Add("STATE1");
                htbSearchList.Add("STATE3");
                htbSearchList.Add("CVORD");
                htbSearchList.Add("CORE");
                htbSearchList.Add("RELAORD");
                htbSearchList.Add("SRANGE");
                htbSearchList.Add("SRANGE1");
                htbSearchList.Add("SRANGE2");
                htbSearchList.Add("SRANGE3");
                htbSearchList.Add("SRANGE2CODE");
                htbSearchList.Add("SRANGE2BOSS");
                htbSearchList.Add("SRANGE2BOSS1");

                // Statement shape: SELECT columns FROM (person query) AS P_Temp LEFT OUTER JOIN
                // (attendance for curYear) AS ATT_Temp, plus a second join to last year's row when
                // weeks wrap. The left joins keep people who have no attendance row and give them
                // null week values.
                sbSql.AppendLine(SQLStringBuilder.GetSelect(htbSearchList) + " FROM ");

                sbSql.AppendLine("(" + tblAndCond + ")");
                sbSql.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // The oldest previous week is smaller than the current week only when no week
                // wrapped, which happens from week 6 on (6 − 5 = 1). In that case all five weeks
                // come from the current year's single row.
                if (iCondWeek[4] < iCurWeek)
                {
                    htbSearchList.Clear();
                    htbSearchList.Add("ID");
                    htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    htbSearchList.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    htbSearchList.Add(new DictionaryEntry(CurReasonFieldName, "R1"));

                    htbSearchList.Add("U");
                    sbSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(htbSearchList) + " FROM " + TableName);
                    sbSql.AppendLine(" WHERE YEAR = " + curYear + ") AS ATT_Temp ");
                    sbSql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");
                    sbSql.AppendLine(" ORDER BY FREE5");
                }
                else
                {
                    // Wrapped case: the weeks still below the current week are read from this
                    // year's row. With current week 3, only M1=W02 and M2=W01 come from here,
                    // along with C1, R1 and U.
                    htbSearchList.Clear();
                    htbSearchList.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (iCondWeek[i] < iCurWeek)
                            htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[i], "M"+ (i+1).ToString()));
                    }

                    htbSearchList.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    htbSearchList.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    htbSearchList.Add("U");
                    sbSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(htbSearchList) + " FROM " + TableName);
                    sbSql.AppendLine(" WHERE YEAR = " + curYear + ") AS ATT_Temp ");
                    sbSql.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");

                    // The weeks that wrapped above the current week are read from last year's row.
                    // With current week 3, M3=W52, M4=W51 and M5=W50 come from ATT_Temp1. Each M
                    // alias therefore exists in only one subquery, which keeps the unqualified
                    // outer names unambiguous.
                    htbSearchList.Clear();
                    htbSearchList.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (iCondWeek[i] > iCurWeek)
                            htbSearchList.Add(new DictionaryEntry(PreWeekFieldName[i], "M" + (i + 1).ToString()));
                    }
                    // This subquery has no U column, so the U in the outer select resolves to
                    // ATT_Temp alone.
                    sbSql.AppendLine(" ( " + SQLStringBuilder.GetSelect(htbSearchList) + " FROM " + TableName);
                    sbSql.AppendLine(" WHERE YEAR = " + lastYear + ") AS ATT_Temp1 ");
                    sbSql.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");
                    sbSql.AppendLine(" ORDER BY FREE5");
                }
                // The result is kept in _dataSetAttend and its first table is bound directly to
                // the grid. ApplyStyleAttend and FillStatistic run after the binding.
                _dataSetAttend = DataAccess.GetDataSet(sbSql.ToString());

                DvAttend.DataSource = _dataSetAttend.Tables[0];

                ApplyStyleAttend();
                FillStatistic();
            }
            catch (Exception error)
            {
                DisplayError(Name, error.Message, error);
            }
        }

        
        /// <summary>
        /// Adds 15 root nodes to treeArea, each covering 200 consecutive FREE5 values. A FREE5
        /// value above 3000 falls under no node.
        /// </summary>
        private void FillFree5RangeTreeInfo()
        {
            try
            {
                for (int i = 1; i <= 15; i++)
                {
                    TreeNode tn = new TreeNode();
                    tn.Text = (200 * i).ToString();
                    // The Name is a complete SQL condition that FillAttendInfo uses as its WHERE
                    // fragment. For example, i = 2 gives the text 400 and the condition FREE5
                    // BETWEEN 201 AND 400.
                    tn.Name = string.Format("FREE5 BETWEEN {0} AND {1}", 1 + 200 * (i - 1), 200 * i);
                    treeArea.Nodes.Add(tn);
                }

            }
            catch (Exception error)
            {
                DisplayError(Name, error.Message, error);
            }
        }

        /// <summary>
        /// Sets up the form when it is shown. If any step throws, the error is displayed and the
        /// remaining setup steps are skipped.
        /// </summary>
        private void 예닮출결_Load(object sender, EventArgs e)
        {
            try
            {
                bntAttName.Text = StDf.ATTNAME;
                Text = "예닮출결보기(" + StDf.ATTNAME + ")";

                radioRvname.Text = StDf.TRANGE2NAME + "직책";
                // Casts Owner to MDIForm, so the form has to be opened with an MDIForm owner.
                // FillAttendInfo later reads cboYear through _mdiForm.
                _mdiForm = ((MDIForm)Owner)._mdiForm;

                DefineLists.FillVisitGubun(ref cboVisitGubun);

                // Snaps the picker to Sunday and fills txtWeek before anything can query
                // attendance.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9);
                DvAttend.ReadOnly = false;
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                FillFree5RangeTreeInfo();

                ToolTip toolTip1 = new ToolTip();

                toolTip1.SetToolTip(dimodeGroupBoxVisit, "심방 내역");

                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                // The grid's original location and width are recorded after the registry settings
                // are read, so they can be restored later.
                GetReistryInformation();

                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;

                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;
                lblVisitGubun.Visible = Constants.Login.IS_VISIT;
                cboVisitGubun.Visible = Constants.Login.IS_VISIT;

                // The sort radio button is relabelled only for depths 1 to 3; for any other depth
                // it keeps its designer text.
                if (StDf.RANGEDEPTH.Equals("1"))
                {
                    radioRange2code.Text = StDf.TRANGENAME + "정렬";
                }
                else if (StDf.RANGEDEPTH.Equals("2"))
                {
                    radioRange2code.Text = StDf.TRANGE1NAME + "정렬";
                }
                else if (StDf.RANGEDEPTH.Equals("3"))
                {
                    radioRange2code.Text = StDf.TRANGE2NAME + "정렬";
                }

                // Administrators get all three edit buttons. Other logins with visit rights get
                // SetVisitVisible's rules, and everyone else gets none.
                if (Constants.Login.IS_ADMIN == true)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.IS_VISIT == true)
                    {
                        SetVisitVisible();
                    }
                    else
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }
            }
            catch (Exception error)
            {
                DisplayError(Name, error.Message, error);
            }
          
        }
        /// <param name="FieldName">FieldName</param>
        /// <param name="Value">Value</param>
        /// <param name="isNot">NOT EQUAL</param>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            // A null or empty value adds nothing to _whereCond, so a blank search box places no
            // restriction on that field.
            if (Value == null) return;
            if (Value.ToString().Length == 0) return;//El valor textbox es nulo
            
            //처리할 문자열에 ,가 포함되어 있으면
            if (Value.ToString().Contains(","))
            {
                //,를 기준으로 나눠 담는다.
                ArrayList strValues = new ArrayList(Value.Split(new char[]{','}));


                // Each comma-separated part becomes one (field, value) entry; for example, "A,B"
                // yields two entries for the IN or NOT IN list.
                ArrayList htbConds = new ArrayList();
                //Array에 담긴 갯수만큼
                for (int i = 0; i < strValues.Count; i++)
                {
                    htbConds.Add(new DictionaryEntry(FieldName, strValues[i]));
                }
                //만약 not이면 not in 처리하여 데이터 추출
                if (isNot)
                {
                    // The builder's output has its WHERE keyword stripped so that it can be
                    // appended to _whereCond as a raw fragment among the other conditions.
                    _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, htbConds).Replace("WHERE", "")));
                }
                else
                {
                    _whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, htbConds).Replace("WHERE", "")));
                }
            }
            //,가 없으면 같음 조건으로 데이터 추출
            else
            {
                // Without a comma the value is stored as a plain field-and-value entry, which the
                // caller's query builder turns into an equality test.
                _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
            }
        }

        /// <summary>
        /// After the date changes, the attendance table is rebuilt and the grid refilled only when
        /// a tree node is selected. Without a selection just the date fields update.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();

                if (treeArea.SelectedNode != null)
                {
                    MakeAtt();
                    FillAttendInfo();
                }
            }
            catch (Exception error)
            {
                DisplayError(Name, error.Message, error);
            }
        }

        /// <summary>
        /// Moves the picker to the Sunday of the selected week and derives the week's display
        /// values from that date.
        /// </summary>
        private void ChangeDate()
        {
            // 일요일로 세팅하기
            monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode())));

            // The hyphens are quoted literals, so the value stays in yyyy-MM-dd form whatever the
            // culture's date separator is.
            timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
            // The attendance session for this date is set on the shared DimodeAtt instance before
            // the week number is looked up from that same instance.
            DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);

            txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

            // The label is filled from timeWeek's value, so it has to follow the assignment above.
            lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
        }

        /// <summary>
        /// Loads the visit records for the household of the given person into DvVisit. There is no
        /// catch here, so errors, including a non-numeric ID, go to the caller.
        /// </summary>
        private void FillVisitInfo(String ID)
        {
            DataSet ds = null;
            string sHID = string.Empty;

            try
            {
                StringBuilder sbSql = new StringBuilder();
                StringBuilder sbCond = new StringBuilder();

                sbCond.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
                // Convert.ToDecimal throws FormatException for a non-numeric ID before any query
                // runs.
                sbCond.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));
                DataSet m_OrgTable = DataAccess.GetDataSet(sbCond.ToString());

                // An unknown ID returns early and leaves DvVisit showing its previous contents.
                if (m_OrgTable.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // A person with a null or blank HID is treated as their own household, so their
                // own ID becomes the HID key.
                if (m_OrgTable.Tables[0].Rows[0]["HID"] == System.DBNull.Value || m_OrgTable.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    sHID = m_OrgTable.Tables[0].Rows[0]["ID"].ToString();
                else
                    sHID = m_OrgTable.Tables[0].Rows[0]["HID"].ToString();

                //검색할 조건을 담는 공간
                ArrayList arrSearchList = new ArrayList();

                //검색
                arrSearchList.Add("P1");
                arrSearchList.Add("P1ID");
                arrSearchList.Add("P2");
                arrSearchList.Add("P2ID");
                arrSearchList.Add("DAY");
                // The visit text is stored encrypted and decrypted in the query, then aliased
                // CONT. The grid later selects a cell by that alias.
                arrSearchList.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                arrSearchList.Add("FOLLOW");
                arrSearchList.Add("U");

                //Condition
                ArrayList htbCond = new ArrayList();

                // 해당학생
                htbCond.Add(new DictionaryEntry("HID", Convert.ToDecimal(sHID)));

                // 심방일지 있는거만
                htbCond.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                //종합부장이면 볼 수 있다.
                if (Constants.Login.IS_PRIMEPASTOR) { }
                else if (Constants.Login.IS_ADMIN) { }
                else htbCond.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));

                // The visit-type combo's index is turned into a condition fragment. A blank result
                // adds no filter.
                string tempVisitGubun = Code.VisitGubun(this.cboVisitGubun.SelectedIndex.ToString());

                if (!tempVisitGubun.Trim().Equals(""))
                {
                    htbCond.Add(new DictionaryEntry("", tempVisitGubun));
                }

                //관리자이면 무조건 true
                if (Constants.Login.IS_ADMIN == true)
                {
                }
                else
                {
                    //종합부장이면
                    if (Constants.Login.IS_PRIMEPASTOR == true)
                    {
                        //그대로 진행 ( true )
                    }
                    else
                    {
                        //전임담당자권한이고
                        if (Constants.Login.V_PERMCODE_VAR == true)
                        {
                        }
                        //순모임담당자 권한이면
                        else if (Constants.Login.V_PERMCODE_VRR == true)
                        {
                            //문자열만들고
                            StringBuilder sb = new StringBuilder();

                            // Range-level logins see only visits for people whose primary or
                            // secondary range lies in their allowed lists. Each deeper level adds
                            // another AND on the next range column, for example level 2 checks
                            // RANGE/SRANGE and RANGE1/SRANGE1.
                            if (Constants.Login.m_RangeLevel.Equals(1))
                            {
                                sb.Append("  [ID] IN  ");
                                sb.Append("               (");
                                sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + " OR SRANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + "  ) ");
                                sb.Append("               )  ");
                            }
                            else if (Constants.Login.m_RangeLevel.Equals(2))
                            {
                                sb.Append("  [ID] IN  ");
                                sb.Append("               (");
                                sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + " OR SRANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + "  ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ") " + " OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ") " + " )");
                                sb.Append("               )  ");
                            }
                            else if (Constants.Login.m_RangeLevel.Equals(3))
                            {
                                sb.Append("  [ID] IN  ");
                                sb.Append("               (");
                                sb.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + " OR SRANGE IN (" + Constants.Login.m_RangeStrLevel1 + ") " + "  ) AND ( RANGE1 IN (" + Constants.Login.m_RangeStrLevel2 + ") " + " OR SRANGE1 IN (" + Constants.Login.m_RangeStrLevel2 + ") " + " ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ") " + " OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ") " + " )");
                                sb.Append("               )  ");
                            }

                            // The ID IN subquery is added as a raw condition with an empty key.
                            htbCond.Add(new DictionaryEntry("", sb.ToString()));
                        }
                        else if (Constants.Login.V_PERMCODE_VPR == true)
                        {
                            // This permission shows only visits in which the login appears as P1,
                            // P2 or P5.
                            StringBuilder sb = new StringBuilder();
                            sb.Append(" (");
                            sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                            sb.Append(" )");

                            htbCond.Add(new DictionaryEntry("", sb.ToString()));
                        }
                        else //만약에 어떤 권한에도 속하지 않으면
                        {
                            htbCond.Add(new DictionaryEntry("ID", -9999999)); //쉬프트 정수에서 어떤 값도 리턴 안되도록 걍 해줌.
                        }
                    }
                }

                //정리 정보입니다. 더 추가할부분이 있으면 이부분에서 추가를 해주세요.
                ArrayList htbSort = new ArrayList();

                // Newest visits come first, so row 0 is the most recent visit.
                htbSort.Add(new DictionaryEntry("DAY", "DESC"));

                string strSearch = SQLStringBuilder.GetSelectClause(arrSearchList, TblNm.V, htbCond, htbSort);

                //DataSet으 뿌려준다.
                ds = DataAccess.GetDataSet(strSearch);

                // The CurrentCellChanged handler is detached while the data source is swapped, so
                // rebinding does not fire it for intermediate cells.
                DvVisit.CurrentCellChanged -= DvVisit_CurrentCellChanged;
                DvVisit.DataSource = ds.Tables[0];
                DvVisit.CurrentCellChanged += DvVisit_CurrentCellChanged;
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // Setting the current cell after the handler is reattached raises it once for
                    // the newest visit's content cell.
                    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
                }

                ApplyStyleVisit();
            }
            finally
            {
                // The DataSet is disposed whether the method returns or throws; it stays null if
                // the first query fails.
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Shows the person's photo, looked up by ID, and fills the name and ID text boxes.
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            //사진 정보 가져옴. 
            picFace.Image = ExtUtil.FillPicture(ID, "개인");
            // 인원 정보
            txtName.Text = NAME;
            txtID.Text = ID;
        }
    }
}
