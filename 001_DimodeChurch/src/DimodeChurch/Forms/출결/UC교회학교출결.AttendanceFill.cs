/*
 * Builds the school attendance screen: it fills the group tree and the state filters, snaps the
 * calendar to a week, creates any missing yearly attendance rows and loads the weekly attendance
 * grid. MakeAtt and FillAttendInfo both limit people to the path of the selected tree node,
 * matching each node's Text against the GNAME, GNAME1, GNAME2, GNAME3 and GNAME4 columns. Both
 * also append the state filters that SetState1Condition stores in the shared _strState, _strState1
 * and _strState3 fields. Load has to create _dimodeAtt before ChangeDate runs, because ChangeDate
 * sets the session and the week number that the column names are built from.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Security;

using IxveNix.Win;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Structs;
using IxveNix.Common;

namespace DimodeChurch.Forms.출결
{
	/// <summary>
	/// Summary description for UC교회학교출결.
	/// </summary>
    public partial class UC교회학교출결 : DimodeBaseUC
    {
        // SQL 문자열 리터럴용 작은따옴표 처리
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so text can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null gives an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        // 해당 기간의 출결정보 생성
        private void MakeAtt()
        {

            // Any exception, including one from a single person's insert, ends the whole loop and
            // is reported through DisplayError.
            try
            {
                ArrayList parmaAndList = new ArrayList();
                // The attendance year comes from the session calendar for the selected week, not
                // from the year combo, so it can differ near a year boundary.
                String curYearByMonth = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());


                // 사용자 레벨에 따른 학급별 권한 추가

                StringBuilder childCondition = new StringBuilder();

                //레벨0
                if (treeArea.SelectedNode == null)
                {
                    // With no node selected, only the year and AUTH_FLAG narrow the people list.
                    childCondition.AppendLine(" ID IN ( ");
                    childCondition.AppendLine("                SELECT DISTINCT ID  ");
                    childCondition.AppendLine("                FROM " + TblNm.STCA);
                    childCondition.AppendLine("                WHERE YEAR = '" + curYearByMonth + "' ");
                    childCondition.AppendLine("                AND AUTH_FLAG = '1' ");
                    childCondition.AppendLine("             ) ");
                    // The entry has an empty key and the whole subquery as its value, unlike the
                    // keyed column/value pairs that FillAttendInfo builds.
                    parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                }
                if (treeArea.SelectedNode != null)
                {

                    //레벨1
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        // Each deeper branch below walks up through Parent once per ancestor, so
                        // the root's Text always matches GNAME and the selected node matches the
                        // deepest column.
                        childCondition.AppendLine(" ID IN ( ");
                        childCondition.AppendLine("                SELECT DISTINCT ID  ");
                        childCondition.AppendLine("                FROM " + TblNm.STCA);
                        childCondition.AppendLine("                WHERE GNAME = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        childCondition.AppendLine("                AND YEAR = '" + curYearByMonth + "' ");
                        childCondition.AppendLine("                AND AUTH_FLAG = '1' ");
                        childCondition.AppendLine("             ) ");
                        parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                    }

                    //레벨2
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        childCondition.AppendLine(" ID IN ( ");
                        childCondition.AppendLine("                SELECT DISTINCT ID  ");
                        childCondition.AppendLine("                FROM " + TblNm.STCA);
                        // The user-entered node names go through EscapeSqlText, but curYearByMonth
                        // is inserted as it stands.
                        childCondition.AppendLine("                WHERE GNAME = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' AND GNAME1 ='" + EscapeSqlText(treeArea.SelectedNode.Text) + "'");
                        childCondition.AppendLine("                AND YEAR = '" + curYearByMonth + "' ");
                        childCondition.AppendLine("                AND AUTH_FLAG = '1' ");
                        childCondition.AppendLine("             ) ");
                        parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                    }

                    //레벨3
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        childCondition.AppendLine(" ID IN ( ");
                        childCondition.AppendLine("                SELECT DISTINCT ID  ");
                        childCondition.AppendLine("                FROM " + TblNm.STCA);
                        childCondition.AppendLine("                WHERE GNAME = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "' AND GNAME1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "'");
                        childCondition.AppendLine("                AND  GNAME2 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "'");
                        childCondition.AppendLine("                AND  YEAR = '" + curYearByMonth + "' ");
                        childCondition.AppendLine("                AND  AUTH_FLAG = '1' ");
                        childCondition.AppendLine("             ) ");
                        parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                    }

                    //레벨4
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        childCondition.AppendLine(" ID IN ( ");
                        childCondition.AppendLine("                SELECT DISTINCT ID  ");
                        childCondition.AppendLine("                FROM " + TblNm.STCA);
                        // For a node at depth 3, Parent.Parent.Parent is the root, so the path
                        // root/A/B/node gives GNAME=root, GNAME1=A, GNAME2=B and GNAME3=node.
                        childCondition.AppendLine("                WHERE GNAME = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND GNAME1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "'");
                        childCondition.AppendLine("                AND  GNAME2 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' AND  GNAME3 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        childCondition.AppendLine("                AND  YEAR = '" + curYearByMonth + "' ");
                        childCondition.AppendLine("                AND  AUTH_FLAG = '1' ");
                        childCondition.AppendLine("             ) ");
                        parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                    }

                    //레벨5
                    if (treeArea.SelectedNode.Level == 4)
                    {
                        // A node at depth 4 also matches GNAME4. At any other depth no condition
                        // is added, and every person in the table is considered.
                        childCondition.AppendLine(" ID IN ( ");
                        childCondition.AppendLine("                SELECT DISTINCT ID  ");
                        childCondition.AppendLine("                FROM " + TblNm.STCA);
                        childCondition.AppendLine("                WHERE GNAME = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Parent.Text) + "' AND GNAME1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'");
                        childCondition.AppendLine("                AND  GNAME2 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "' AND  GNAME3 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' ");
                        childCondition.AppendLine("                AND  GNAME4 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        childCondition.AppendLine("                AND  YEAR = '" + curYearByMonth + "' ");
                        childCondition.AppendLine("                AND  AUTH_FLAG = '1' ");
                        childCondition.AppendLine("             ) ");
                        parmaAndList.Add(new DictionaryEntry("", childCondition.ToString()));
                    }

                }



                // Only the key and the two name parts are needed to decide whether a yearly row
                // exists and to build its NAME.
                ArrayList schoolField = new ArrayList();
                schoolField.Add("ID");
                schoolField.Add("NAME");
                schoolField.Add("NAMEDISTINCT");

                // This must run before the three state fields are appended, so that they reflect
                // the current combo text.
                SetState1Condition();
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(SQLStringBuilder.GetSelectClause(schoolField, TblNm.PTABLE, parmaAndList, SQLStringBuilder.AndOr.AND));
                sbSql.AppendLine(_strState);
                sbSql.AppendLine(_strState1);
                sbSql.AppendLine(_strState3);

                System.Data.DataSet dataSetSchool = DataAccess.GetDataSet(sbSql.ToString());
                System.Data.DataTable dataTableSchool = dataSetSchool.Tables[0];

                // Runs one lookup query per person, so the cost grows with the size of the group.
                foreach (DataRow row in dataTableSchool.Rows)
                {
                    StringBuilder sbSqlAtt = new StringBuilder();

                    sbSqlAtt.AppendLine(" SELECT * ");
                    sbSqlAtt.AppendLine(" FROM " + TblNm.ATT);
                    sbSqlAtt.AppendLine(" WHERE [YEAR] = '" + curYearByMonth + "'");
                    // The ID is concatenated without quotes, so the column is expected to be
                    // numeric.
                    sbSqlAtt.AppendLine(" AND [ID] = " + row["ID"]);

                    System.Data.DataSet dataSetAttend = DataAccess.GetDataSet(sbSqlAtt.ToString());
                    System.Data.DataTable dataTableAttend = dataSetAttend.Tables[0];

                    // A yearly attendance row is created only when none exists for this person and
                    // year, so rows that already exist are never overwritten.
                    if (dataTableAttend == null || dataTableAttend.Rows.Count < 1)
                    {
                        string _name = row["NAME"].ToString();

                        // The stored name is NAME followed directly by NAMEDISTINCT, with no
                        // separator, e.g. Kim + 2 gives Kim2.
                        _name += row["NAMEDISTINCT"].ToString();

                        ArrayList parmaInsertList = new ArrayList();
                        parmaInsertList.Add(new DictionaryEntry("ID", Convert.ToDecimal(row["ID"])));
                        // Convert.ToInt32 throws if the session year is not numeric, and the catch
                        // below then reports it.
                        parmaInsertList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(curYearByMonth)));
                        parmaInsertList.Add(new DictionaryEntry("NAME", _name));

                        string strSQL = SQLStringBuilder.GetInsertClause(TblNm.ATT, parmaInsertList);
                        strSQL = SQLStringBuilder.GetInsertClause(TblNm.ATT, parmaInsertList);
                        int intReturnJc1 = DataAccess.Execute(strSQL, Name, "출결", "-1", "없음");
                    }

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

        // 출결 입력화면에 출결정보 표시
        public void FillAttendInfo()
        {

            try
            {
                String curYearByMonth = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                ArrayList parmaAndList = new ArrayList();
                String[] WeekStr = { "", "", "", "", "" };
                
                // The week number picks the columns for this week, e.g. a txtWeek of 7 gives W07,
                // X07 and REASON07. Non-numeric text makes int.Parse throw, which is caught below.
                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurChurchWeekFieldName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // The loop fills WeekStr[a-1] with the date 7*a days before the selected Sunday,
                // so WeekStr[0] is one week back and WeekStr[4] is five weeks back.
                for (int a = 5; a > 0; a--)
                {
                    // Formatting and reparsing the date drops any time part before the
                    // subtraction.
                    DateTime _select = DateTime.Parse(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"));
                    DateTime _today = _select.AddDays(-7 * (a));
                    WeekStr[a - 1] = DimodeDate.GetShortDateString(_today);
                }

                StringBuilder sbSQL = new StringBuilder();

                //레벨0
                if (treeArea.SelectedNode == null)
                {
                    // Unlike MakeAtt, these conditions go in as column/value pairs, and only tree
                    // depths 0 to 3 add them.
                    parmaAndList.Add(new DictionaryEntry("YEAR", curYearByMonth));
                    parmaAndList.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                }

                else
                {

                    //레벨1
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        parmaAndList.Add(new DictionaryEntry("YEAR", curYearByMonth));
                        parmaAndList.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Text));
                        parmaAndList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }

                    //레벨2
                    if (treeArea.SelectedNode.Level == 1)
                    {

                        parmaAndList.Add(new DictionaryEntry("YEAR", curYearByMonth));
                        parmaAndList.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Text));
                        parmaAndList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }

                    //레벨3
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        parmaAndList.Add(new DictionaryEntry("YEAR", curYearByMonth));
                        parmaAndList.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Text));
                        parmaAndList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }

                    //레벨4
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        parmaAndList.Add(new DictionaryEntry("YEAR", curYearByMonth));
                        parmaAndList.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Text));
                        parmaAndList.Add(new DictionaryEntry("GNAME3", treeArea.SelectedNode.Text));
                        parmaAndList.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                }


                ArrayList fieldListType1 = new ArrayList();
                fieldListType1.Add("ID");
                fieldListType1.Add("NAME");
                fieldListType1.Add("RELATIVE");
                // M5 is the oldest week (35 days back) and M1 is the most recent past week (7 days
                // back), each one computed by ftnAtt1 for the row's id.
                fieldListType1.Add("dbo.ftnAtt1(id,'" + WeekStr[4].ToString() + "') M5");
                fieldListType1.Add("dbo.ftnAtt1(id,'" + WeekStr[3].ToString() + "') M4");
                fieldListType1.Add("dbo.ftnAtt1(id,'" + WeekStr[2].ToString() + "') M3");
                fieldListType1.Add("dbo.ftnAtt1(id,'" + WeekStr[1].ToString() + "') M2");
                fieldListType1.Add("dbo.ftnAtt1(id,'" + WeekStr[0].ToString() + "') M1");
                // The current week's attendance column is passed as a name/alias pair, so the grid
                // always sees C1 whatever the week number is.
                fieldListType1.Add(new DictionaryEntry(CurWeekFieldName, "C1"));

                // An empty or ALL setting reads the encrypted contact columns through
                // ftnGetDecryptNData. PART reads plain TEL and HANDPHONE. Any other value selects
                // no contact columns at all.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    fieldListType1.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    fieldListType1.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    fieldListType1.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', EMAILENC) EMAIL");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    fieldListType1.Add("TEL");
                    fieldListType1.Add("HANDPHONE");
                }


                // The reason column for the current week is also aliased, to R1.
                fieldListType1.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                fieldListType1.Add("HID");
                fieldListType1.Add("GNAME");
                fieldListType1.Add("GNAME1");
                fieldListType1.Add("GNAME2");
                fieldListType1.Add("GNAME3");
                fieldListType1.Add("CODE");
                fieldListType1.Add("SEX");
                fieldListType1.Add("BIRTH");
                fieldListType1.Add("STATE");
                fieldListType1.Add("STATE1");
                fieldListType1.Add("STATE3");
                fieldListType1.Add("CORE");
                fieldListType1.Add("NAMEDISTINCT");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // In PART mode EMAIL is added last, after NAMEDISTINCT, so its column position
                    // differs from the decrypted modes.
                    fieldListType1.Add("EMAIL");
                }
                
                // The view VIEW_ATT_STU supplies both the member details and the weekly attendance
                // columns.
                sbSQL.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(fieldListType1, "VIEW_ATT_STU", parmaAndList, SQLStringBuilder.AndOr.AND));
                // The state filters are refreshed here, after the select clause is built, but
                // before they are appended to it.
                SetState1Condition();
                sbSQL.AppendLine(_strState);
                sbSQL.AppendLine(_strState1);
                sbSQL.AppendLine(_strState3);
                //학급으로 정렬
                if(radioName.Checked)
                    sbSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");
                else
                    sbSQL.AppendLine(" ORDER BY CODE, NAME, NAMEDISTINCT ");
                // The dataset is kept in _dataSetAttend as well as being bound to the grid.
                _dataSetAttend = DataAccess.GetDataSet(sbSQL.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];
                ApplyStyleAttend(); 

               // Statistics are recalculated after each reload, so they follow the rows that were
               // just bound.
               FillStatistic(); 
        }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // TreeView  권한 범위 설정
        private void FillRangeTreeInfo()
        {
            try
            {
                // 컨트롤에 뿌려주기
                String _curIndex = _mdiForm.cboYear.Text;
                // Depth 0 of the tree holds the top groups for the year in the year combo, limited
                // to the school code range.
                ArrayList group1List = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(_curIndex, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "", 1);

                foreach (DictionaryEntryPair de in group1List)
                {
                    TreeNode _node = new TreeNode();
                    // The displayed Text is what MakeAtt and FillAttendInfo later match against
                    // the GNAME columns. Name holds the list key.
                    _node.Text = de.Value.ToString();
                    _node.Name = de.Key;
                    treeArea.Nodes.Add(_node);

                    // The second level is fetched by the parent group's name only, with empty
                    // code-range arguments.
                    ArrayList group2List = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(_curIndex, "", "", de.Value.ToString(), "", "", "", 2);
                    foreach (DictionaryEntryPair d in group2List)
                    {
                        TreeNode _node1 = new TreeNode();
                        _node1.Text = d.Value.ToString();
                        _node1.Name = d.Key;
                        _node.Nodes.Add(_node1);

                        // The third and fourth levels pass the code range again, together with
                        // every ancestor's name.
                        ArrayList group3List = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(_curIndex, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, de.Value.ToString(), d.Value.ToString(), "", "", 3);
                        foreach (DictionaryEntryPair dp in group3List)
                        {
                            TreeNode _node2 = new TreeNode();
                            _node2.Text = dp.Value.ToString();
                            _node2.Name = dp.Key;
                            _node1.Nodes.Add(_node2);

                            // The fourth level is the deepest built here, so the nodes reach depth
                            // 3 at most.
                            ArrayList group4List = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(_curIndex, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, de.Value.ToString(), d.Value.ToString(), dp.Value.ToString(), "", 4);
                            foreach (DictionaryEntryPair dp1 in group4List)
                            {
                                TreeNode _node3 = new TreeNode();
                                _node3.Text = dp1.Value.ToString();
                                _node3.Name = dp1.Key;
                                _node2.Nodes.Add(_node3);
                            }
                        }

                    }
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

        public void Load(object sender, System.EventArgs e)
        {

            try
            {
                // The owner must be an MDIForm, otherwise the cast throws and the error is
                // reported below.
                _mdiForm = ((MDIForm)(this.Owner))._mdiForm;
                _mdiformYear = ((MDIForm)(this.Owner)).cboYear.Text;
                // Only for the alritia environment is the date table name suffixed with the school
                // month. In every other case _TBLDATETableName keeps its existing value.
                if (StDf.C_ENV.ToLower().Equals("alritia"))
                {
                    _TBLDATETableName = "TBLDATE" + StDf.TSCHOOLMONTH;
                }
                // _dimodeAtt must exist before ChangeDate, which calls its SetSession and
                // GetDateByEtc.
                _dimodeAtt = new DimodeAtt(_TBLDATETableName, Convert.ToInt32(_mdiForm.cboYear.Text), DateTime.Now.ToShortDateString());


                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

                // Check states are copied from the owner's combos index by index, so both sides
                // need to list the items in the same order.
                for (int i = 0; i < cboState.Items.Count; i++) if (_mdiForm.cboState.GetItemChecked(i)) cboState.SetItemChecked(i, true);
                for (int i = 0; i < cboState1.Items.Count; i++) if (_mdiForm.cboState1.GetItemChecked(i)) cboState1.SetItemChecked(i, true);
                for (int i = 0; i < cboState3.Items.Count; i++) if (_mdiForm.cboState3.GetItemChecked(i)) cboState3.SetItemChecked(i, true);

                // Snaps the calendar to its week's Sunday and sets the week number before the grid
                // is used.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9);
                // 편집 활성화
                DvAttend.ReadOnly = false;
                // Editing starts on a keystroke or F2, so the grid cells can be typed into
                // directly.
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                // 입력사항 DataGridView 초기화
                // 헤더길이 고정
                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                // treeArea 채우기
                FillRangeTreeInfo();

                // The form's own tree is filled just before this, by FillRangeTreeInfo.
                ToolTip toolTip5 = new ToolTip();
                toolTip5.SetToolTip(dimodeGroupBoxVisit, "심방 내역");

                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                // Settings stored by GetReistryInformation are read after the controls are set up.
                GetReistryInformation();

                // The grid's starting position and width are saved so the layout can be restored
                // later.
                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;


                bntAttName.Text = StDf.ATTSCHOOLNAME;
                this.Text = "출결보기(" + StDf.ATTSCHOOLNAME + ")";


                // The visit group box is shown only for users with visit rights.
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;
                if (Constants.Login.IS_ADMIN)
                {//관리자
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    // A user who is not an admin but has visit rights gets SetVisitVisible. Any
                    // other user has the new, modify and delete buttons hidden.
                    if (Constants.Login.IS_VISIT)
                    {//심방
                        SetVisitVisible();
                    }
                    else
                    {//권한 X                        
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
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

        // 상태 콤보박스 선택값으로 조회 조건 설정
        private void SetState1Condition()
        {
            // There is no catch here, so errors go to the caller's handler.
            try
            {
                _strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);
                // Each non-empty IN condition gets a leading AND, so it can follow the WHERE
                // clause that GetSelectClause produced. An empty one adds nothing.
                if (!_strState.Equals(""))
                {
                    _strState = " AND " + _strState;
                }
                if (!_strState1.Equals(""))
                {
                    _strState1 = " AND " + _strState1;
                }
                if (!_strState3.Equals(""))
                {
                    _strState3 = " AND " + _strState3;
                }
            }
            finally
            {
            }
        }

        // 날짜의 바뀜에 따른 반응
        private void monthWeekPicker_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            try
            {
                
                // ChangeDate has to run first, so that the session and week number match the new
                // date before any rows are made or loaded.
                ChangeDate();
                // Nothing is created or loaded until a tree node is selected.
                if (treeArea.SelectedNode != null)
                {
                    MakeAtt();
                    FillAttendInfo();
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

        //월과 주차 계산
        private void ChangeDate()
        {
            try
            {
                // The DayOfWeek hash is its numeric value, with Sunday as 0, so a Wednesday (3)
                // moves back three days to its Sunday and a Sunday stays where it is.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // timeWeek receives the snapped Sunday as a yyyy-MM-dd string. lblFREE1 is later
                // derived from that string.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session for the attendance table is set for the new Sunday before the week
                // number is asked for.
                _dimodeAtt.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
                // The week number placed here is what FillAttendInfo turns into the W, X and
                // REASON column names.
                txtWeek.Text = _dimodeAtt.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }

    }
}
