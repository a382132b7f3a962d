/*
 * Loads one week of youth attendance into the DvAttend grid and prepares the form that shows it.
 * The load handler fills the three state checklists from the owner MDI form, snaps the calendar to
 * a Sunday, and builds the team tree. Picking a date snaps the calendar again and reloads the grid
 * when a tree node is selected. FillAttendInfo builds a person query filtered by the selected team
 * and the checked states, then joins it to the yearly attendance rows for the current week and the
 * five weeks before it. ChangeDate must run before FillAttendInfo, because the week number it
 * reads from txtWeek is set there.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 청년출결 : DimodeBaseSDI
    {
        //---------------------------
        // AttendInfo를 데이터베이스로부터 가져옴
        //---------------------------
        public void FillAttendInfo()
        {
            // Every step runs inside this try, so a failure such as a non-numeric txtWeek or a
            // database error is shown through DisplayError and the grid keeps its previous data.
            try
            {
                // Calendar year of the picked date, used only to filter team assignments in
                // YOUTHCA; the attendance tables are keyed by curWeekYear instead.
                string SelWeekOfYear = monthWeekPicker.SelectionStart.Year.ToString();
                //--------------------------------------
                //monthWeekPicker에 선택된 날짜의 주간에 들어 있는 연도 0으로 연도 검색
                //--------------------------------------                    
                string curWeekYear;
                // curWeekYear goes into the attendance WHERE clauses without quotes and is parsed
                // with int.Parse for the previous-year join, so it must be numeric text.
                curWeekYear = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //--------------------------------------
                //출석정보 조회
                //--------------------------------------
                System.Text.StringBuilder strSelect = new System.Text.StringBuilder();
                // likeances is reused three ways: first it carries the ID filter for
                // GetSelectClause as an entry with an empty key, then it is cleared and refilled
                // as the outer column list, then again for each attendance subquery.
                ArrayList likeances = new ArrayList();

                //--------------------------------------
                //팀정보 체크
                //--------------------------------------
                string strLeader = string.Empty;
                // strLeader and strChild are declared here but nothing in this method reads them.
                string strChild = string.Empty;
                // Each branch below appends one ID IN (...) subquery that keeps only persons with
                // AUTH_FLAG '1' in YOUTHCA for the selected year.
                System.Text.StringBuilder strWhere = new System.Text.StringBuilder();

                //--------------------------------------
                //권한이 검색될 경우에만 해당할 수 있도록
                //--------------------------------------                    
                if (treeArea.SelectedNode == null)
                {
                    // With no node selected, the filter uses only the year and the auth flag, so
                    // every authorised person of that year is listed.
                    strWhere.AppendLine(" ID IN ( ");
                    strWhere.AppendLine("                SELECT DISTINCT ID  ");
                    strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                    strWhere.AppendLine("                WHERE YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                    strWhere.AppendLine("                AND AUTH_FLAG = '1' ");
                    strWhere.AppendLine("             ) ");

                    //*쿼리문에서 권한체크를 하지 않겠다.
                    likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                }
                else
                {
                    // The node level decides how many team columns are matched, from the root
                    // ancestor down. A level 2 node C under B under A gives YOUTH='A', YOUTH1='B'
                    // and YOUTH2='C'.
                    if (treeArea.SelectedNode.Level == 0)
                    {
                        strWhere.AppendLine(" ID IN ( ");
                        strWhere.AppendLine("                SELECT DISTINCT ID  ");
                        strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                        // Node texts are passed through EscapeSqlText so that a quote in a team
                        // name stays inside the literal.
                        strWhere.AppendLine("                WHERE YOUTH = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        strWhere.AppendLine("                AND YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                        strWhere.AppendLine("                AND AUTH_FLAG = '1' ");
                        strWhere.AppendLine("             ) ");

                        //*쿼리문에서 권한체크를 하지 않겠다.
                        likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                    }

                    // For a second-level node, its parent's text is matched against YOUTH and its
                    // own text against YOUTH1.
                    if (treeArea.SelectedNode.Level == 1)
                    {
                        strWhere.AppendLine(" ID IN ( ");
                        strWhere.AppendLine("                SELECT DISTINCT ID  ");
                        strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                        strWhere.AppendLine("                WHERE YOUTH = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' AND YOUTH1 ='" + EscapeSqlText(treeArea.SelectedNode.Text) + "'");
                        strWhere.AppendLine("                AND YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                        strWhere.AppendLine("                AND AUTH_FLAG = '1' ");
                        strWhere.AppendLine("             ) ");

                        //*쿼리문에서 권한체크를 하지 않겠다.
                        likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                    }

                    // For a third-level node, the grandparent, parent and node texts are matched
                    // against YOUTH, YOUTH1 and YOUTH2.
                    if (treeArea.SelectedNode.Level == 2)
                    {
                        strWhere.AppendLine(" ID IN ( ");
                        strWhere.AppendLine("                SELECT DISTINCT ID  ");
                        strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                        strWhere.AppendLine("                WHERE YOUTH = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "' AND YOUTH1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "'");
                        strWhere.AppendLine("                AND  YOUTH2 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "'");
                        strWhere.AppendLine("                AND  YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                        strWhere.AppendLine("                AND  AUTH_FLAG = '1' ");
                        strWhere.AppendLine("             ) ");

                        //*쿼리문에서 권한체크를 하지 않겠다.
                        likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                    }

                    // FillRangeTreeInfo builds nodes only down to level 3, and this branch matches
                    // all four team columns for such a node.
                    if (treeArea.SelectedNode.Level == 3)
                    {
                        strWhere.AppendLine(" ID IN ( ");
                        strWhere.AppendLine("                SELECT DISTINCT ID  ");
                        strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                        strWhere.AppendLine("                WHERE YOUTH = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "' AND YOUTH1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "'");
                        strWhere.AppendLine("                AND  YOUTH2 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' AND  YOUTH3 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        strWhere.AppendLine("                AND  YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                        strWhere.AppendLine("                AND  AUTH_FLAG = '1' ");
                        strWhere.AppendLine("             ) ");

                        //*쿼리문에서 권한체크를 하지 않겠다.
                        likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                    }

                    // This level 4 branch also matches YOUTH4 and walks four parents up.
                    if (treeArea.SelectedNode.Level == 4)
                    {
                        strWhere.AppendLine(" ID IN ( ");
                        strWhere.AppendLine("                SELECT DISTINCT ID  ");
                        strWhere.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);
                        strWhere.AppendLine("                WHERE YOUTH = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Parent.Text) + "' AND YOUTH1 ='" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Parent.Text) + "'");
                        strWhere.AppendLine("                AND  YOUTH2 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Parent.Text) + "' AND  YOUTH3 = '" + EscapeSqlText(treeArea.SelectedNode.Parent.Text) + "' ");
                        strWhere.AppendLine("                AND  YOUTH4 = '" + EscapeSqlText(treeArea.SelectedNode.Text) + "' ");
                        strWhere.AppendLine("                AND  YEAR = '" + EscapeSqlText(SelWeekOfYear) + "' ");
                        strWhere.AppendLine("                AND  AUTH_FLAG = '1' ");
                        strWhere.AppendLine("             ) ");

                        //*쿼리문에서 권한체크를 하지 않겠다.
                        likeances.Add(new DictionaryEntry("", strWhere.ToString()));
                    }

                }
                //--------------------------------------
                //기본정보
                //--------------------------------------
                ArrayList sv1 = new ArrayList();
                // sv1 lists the person columns projected from PTABLE. Their names or aliases must
                // match the unqualified names the outer select uses later, such as TEL, HANDPHONE
                // and RANGE2BOSS.
                sv1.Add("ID");
                sv1.Add("NAME");
                sv1.Add("NAMEDISTINCT");
                sv1.Add("CVNAME");
                sv1.Add("RELATIVE");

                // When USEENCYPTOPT is empty or "ALL", phone numbers are decrypted in SQL with
                // EVNKEY and aliased back to TEL and HANDPHONE. "PART" reads the plain columns,
                // and any other value adds no phone column here.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sv1.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    sv1.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sv1.Add("TEL");
                    sv1.Add("HANDPHONE");
                }
                sv1.Add("HID");
                sv1.Add("RANGE");
                sv1.Add("RANGE1");
                sv1.Add("RANGE2");
                sv1.Add("RANGE2CODE");
                sv1.Add("SEX");
                sv1.Add("BIRTH");
                sv1.Add("RVNAME");
                sv1.Add("RVORD");
                sv1.Add("STATE");
                sv1.Add("YOUTH");
                sv1.Add("YOUTH1");
                sv1.Add("YOUTH2");
                sv1.Add("YOUTH3");

                // The boss lookups use the year from the MDI form's year combo, not the picked
                // date's year, and the value is escaped before it is quoted.
                string CurYeartemp = EscapeSqlText(_mdiForm.cboYear.Text);
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // Both branches yield the aliases RANGE2BOSS and RANGE2BOSS1, one per
                    // boss-title constant. Only the encrypted variant also passes EVNKEY.
                    sv1.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + CurYeartemp + "') AS RANGE2BOSS");
                    sv1.Add("dbo.ftnGetNewRange2Boss('" + Constants.EVNKEY + "', RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + CurYeartemp + "') AS RANGE2BOSS1");
                }
                else
                {
                    sv1.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "','" + CurYeartemp + "') AS RANGE2BOSS");
                    sv1.Add("dbo.ftngetrange2boss(RANGE, RANGE1, RANGE2, '" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "','" + CurYeartemp + "') AS RANGE2BOSS1");
                }
                sv1.Add("CVNAME1");
                sv1.Add("STATE1");
                sv1.Add("CVORD");
                sv1.Add("CORE");
                sv1.Add("RELAORD");

                // The person SELECT is built from the bracketed PTABLE name and the ID filter held
                // in likeances. The state fragments appended next each begin with " AND ", so they
                // extend this clause's condition.
                string PInfoFilterString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(sv1, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", likeances);

                // SetState1Condition must run first so the three state fragments reflect the
                // checklists as they are now.
                SetState1Condition();
                PInfoFilterString += _strState;
                PInfoFilterString += _strState1;
                PInfoFilterString += _strState3;
                // PreWeek holds the five week numbers before the selected week, with index 0 the
                // nearest.
                int[] PreWeek = new int[5];

                int CurrentSelWeek = int.Parse(txtWeek.Text);
                int CountWeek2 = 0;

                DateTime pridate = monthWeekPicker.SelectionStart;
                pridate = pridate.AddYears(-1);
                String date1 = pridate.Year + "-12-31";
                // CountWeek2 is GetWeekOfYear of December 31 of the previous year, used as that
                // year's week count when wrapping. For week 3 with a count of 52, PreWeek becomes
                // 2, 1, 52, 51, 50.
                CountWeek2 = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(DateTime.Parse(date1));
                for (int i = 0; i < 5; i++)
                {
                    PreWeek[i] = CurrentSelWeek - 1 - i;
                    if (PreWeek[i] < 1)
                    {
                        PreWeek[i] = PreWeek[i] + CountWeek2;
                    }
                    // The column names are W plus a two-digit week, so week 7 becomes W07 and the
                    // wrapped week 52 becomes W52.
                    PreWeekFieldName[i] = "W" + String.Format("{0:D2}", PreWeek[i]);
                }

                // The current week's attendance and reason columns come from txtWeek, for example
                // W12 and REASON12 for week 12.
                CurWeekFieldName = "W" + String.Format("{0:D2}", int.Parse(txtWeek.Text));

                CurReasonFieldName = "REASON" + String.Format("{0:D2}", int.Parse(txtWeek.Text));
                //--------------------------------------
                //최종 쿼리 작성
                //--------------------------------------
                likeances.Clear();
                // ID, NAME and NAMEDISTINCT are qualified with P_Temp because ID also exists in
                // the attendance subqueries. M1 to M5, C1, R1 and U come from those subqueries.
                likeances.Add(new DictionaryEntry("P_Temp.ID", "ID"));
                likeances.Add(new DictionaryEntry("P_Temp.NAME", "NAME"));
                likeances.Add(new DictionaryEntry("P_Temp.NAMEDISTINCT", "NAMEDISTINCT"));
                likeances.Add("CVNAME");
                likeances.Add("RELATIVE");
                likeances.Add("M5");
                likeances.Add("M4");
                likeances.Add("M3");
                likeances.Add("M2");
                likeances.Add("M1");
                likeances.Add("C1");
                likeances.Add("TEL");
                likeances.Add("HANDPHONE");
                likeances.Add("R1");
                likeances.Add("HID");
                likeances.Add("U");
                likeances.Add("RANGE");
                likeances.Add("RANGE1");
                likeances.Add("RANGE2");
                likeances.Add("RANGE2CODE");
                likeances.Add("RANGE2BOSS");
                likeances.Add("RANGE2BOSS1");
                likeances.Add("SEX");
                likeances.Add("BIRTH");
                likeances.Add("RVNAME");
                likeances.Add("RVORD");
                likeances.Add("STATE");
                likeances.Add("CVNAME1");
                likeances.Add("STATE1");
                likeances.Add("CVORD");
                likeances.Add("CORE");
                likeances.Add("RELAORD");
                likeances.Add("YOUTH");
                likeances.Add("YOUTH1");
                likeances.Add("YOUTH2");
                likeances.Add("YOUTH3");

                // The outer query selects from the filtered person rows as P_Temp. The LEFT OUTER
                // JOIN keeps persons who have no attendance row; their week columns come back
                // null.
                strSelect.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(likeances) + " FROM ");
                strSelect.AppendLine("(" + PInfoFilterString + ")");
                strSelect.AppendLine(" AS P_Temp LEFT OUTER JOIN ");

                // PreWeek[4] is below the current week only when no week wrapped into the previous
                // year. For week 10 it is 5, so one join to the current year's row supplies every
                // column.
                if (PreWeek[4] < CurrentSelWeek)
                {
                    likeances.Clear();
                    likeances.Add("ID");
                    // M5 is the oldest week and M1 the newest, so the outer columns read M5 to M1
                    // in date order before C1.
                    likeances.Add(new DictionaryEntry(PreWeekFieldName[4], "M5"));
                    likeances.Add(new DictionaryEntry(PreWeekFieldName[3], "M4"));
                    likeances.Add(new DictionaryEntry(PreWeekFieldName[2], "M3"));
                    likeances.Add(new DictionaryEntry(PreWeekFieldName[1], "M2"));
                    likeances.Add(new DictionaryEntry(PreWeekFieldName[0], "M1"));
                    likeances.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    likeances.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    likeances.Add("U");
                    strSelect.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(likeances) + " FROM " + TableName);
                    // The attendance row is picked by curWeekYear, not by SelWeekOfYear.
                    strSelect.AppendLine(" WHERE YEAR = " + curWeekYear + ") AS ATT_Temp ");
                    strSelect.AppendLine(" ON P_Temp.ID = ATT_Temp.ID ");
                    // Name order sorts by NAME, then BIRTH. The other option groups by CORE, HID
                    // and RELAORD. With neither radio checked, no ORDER BY is added.
                    if (radioName.Checked)
                    {
                        strSelect.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        strSelect.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }
                else
                {
                    // In the wrapped case, weeks below the current week come from the current-year
                    // row and wrapped weeks come from the previous-year row. For week 3, ATT_Temp
                    // gives M1=W02 and M2=W01, and ATT_Temp1 gives M3=W52, M4=W51 and M5=W50.
                    likeances.Clear();
                    likeances.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (PreWeek[i] < CurrentSelWeek)
                            likeances.Add(new DictionaryEntry(PreWeekFieldName[i], ("M" + (i + 1).ToString())));
                    }
                    likeances.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                    likeances.Add(new DictionaryEntry(CurReasonFieldName, "R1"));
                    likeances.Add("U");
                    strSelect.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(likeances) + " FROM " + TableName);
                    strSelect.AppendLine(" WHERE YEAR = " + curWeekYear + ") AS ATT_Temp ");
                    // The second LEFT OUTER JOIN keeps persons with no previous-year row, whose
                    // wrapped week columns come back null.
                    strSelect.AppendLine(" ON P_Temp.ID = ATT_Temp.ID LEFT OUTER JOIN ");
                    likeances.Clear();
                    likeances.Add("ID");
                    for (int i = 0; i < 5; i++)
                    {
                        if (PreWeek[i] > CurrentSelWeek)
                            likeances.Add(new DictionaryEntry(PreWeekFieldName[i], ("M" + (i + 1).ToString())));
                    }
                    // This subquery selects ID plus only the wrapped weeks, so each M alias comes
                    // from just one of the two subqueries.
                    strSelect.AppendLine(" ( " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(likeances) + " FROM " + TableName);
                    // This join is keyed by the year before curWeekYear, while ATT_Temp is keyed
                    // by curWeekYear. The two keys must stay distinct for the wrapped weeks to
                    // come from the previous year's row.
                    strSelect.AppendLine(" WHERE YEAR = " + (int.Parse(curWeekYear) - 1).ToString() + ") AS ATT_Temp1 ");
                    strSelect.AppendLine(" ON P_Temp.ID = ATT_Temp1.ID  ");
                    if (radioName.Checked)
                    {
                        strSelect.AppendLine(" ORDER BY NAME, BIRTH ");
                    }
                    else if (radioHid.Checked)
                    {
                        strSelect.AppendLine(" ORDER BY CORE, HID, RELAORD ");
                    }
                }

                // The query runs and its first table is bound to DvAttend. ApplyStyleAttend runs
                // after binding, so it works on the columns of the new table.
                _dataSetAttend = DataAccess.GetDataSet(strSelect.ToString());
                DvAttend.DataSource = _dataSetAttend.Tables[0];
                ApplyStyleAttend();

                //--------------------------------------
                //기초통계정보
                //--------------------------------------
                FillStatistic();
            }
            catch (Exception ex)
            {
                // Errors are reported under the form's Name along with the exception message.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the team tree for the picked date's year, up to four levels deep, by calling
        /// FillGroup1Type4 with a level argument from 1 to 4. Each call passes the texts of the
        /// ancestors already placed. Node Text holds the value that FillAttendInfo later matches
        /// against the YOUTH columns, and Name holds the key. Nodes are added to treeArea without
        /// clearing it first.
        /// </summary>
        private void FillRangeTreeInfo()
        {
            try
            {
                //* 부서 정보 읽기
                string year = monthWeekPicker.SelectionStart.Year.ToString();

                // Top-level teams are limited by the TYOUTHCODEFROM and TYOUTHCODETO range.
                ArrayList list = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO, "", "", "", "", 1);

                foreach (IxveNix.Win.Structs.DictionaryEntryPair entryList in list)
                {
                    TreeNode node = new TreeNode();

                    node.Text = entryList.Value.ToString();
                    node.Name = entryList.Key;

                    treeArea.Nodes.Add(node);

                    // The level 2 call passes empty strings for the code range, while levels 1, 3
                    // and 4 pass the range constants.
                    ArrayList childList = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(year, "", "", entryList.Value.ToString(), "", "", "", 2);

                    foreach (IxveNix.Win.Structs.DictionaryEntryPair childEntry in childList)
                    {
                        TreeNode childNode = new TreeNode();

                        childNode.Text = childEntry.Value.ToString();
                        childNode.Name = childEntry.Key;

                        node.Nodes.Add(childNode);

                        ArrayList childList1 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO, entryList.Value.ToString(), childEntry.Value.ToString(), "", "", 3);

                        foreach (IxveNix.Win.Structs.DictionaryEntryPair childEntry1 in childList1)
                        {
                            TreeNode childNode1 = new TreeNode();

                            childNode1.Text = childEntry1.Value.ToString();
                            childNode1.Name = childEntry1.Key;

                            childNode.Nodes.Add(childNode1);

                            ArrayList childList2 = IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type4(year, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO, entryList.Value.ToString(), childEntry.Value.ToString(), childEntry1.Value.ToString(), "", 4);

                            foreach (IxveNix.Win.Structs.DictionaryEntryPair childEntry2 in childList2)
                            {
                                TreeNode childNode2 = new TreeNode();

                                childNode2.Text = childEntry2.Value.ToString();
                                childNode2.Name = childEntry2.Key;

                                childNode1.Nodes.Add(childNode2);
                            }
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
        #region 폼 이벤트 처린

        /// <summary>
        /// Runs once when the form loads. The owner must be an MDIForm, otherwise the cast throws
        /// and the error is shown through DisplayError. _mdiForm is taken before the state checks
        /// are copied from it. ChangeDate runs before FillRangeTreeInfo and before any read of
        /// txtWeek.
        /// </summary>
        private void 출결_Load(object sender, EventArgs e)
        {
            try
            {
                // This server date is only a starting value; ChangeDate below overwrites timeWeek
                // with the Sunday of the selected week.
                timeWeek.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();

                bntAttName.Text = IxveNix.Win.Constants.StDf.ATTYOUTHNAME;

                _mdiForm = ((MDIForm)Owner)._mdiForm;

                _mdiformYear = ((MDIForm)Owner).cboYear.Text;

                //--------------------------------------
                //정보 로드
                //--------------------------------------
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, IxveNix.Win.Constants.TblNm.STATE);
                IxveNix.Win.DimodeUtils.DefineLists.FillState1New(ref cboState1, IxveNix.Win.Constants.TblNm.STATE);
                IxveNix.Win.DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboState3, IxveNix.Win.Constants.TblNm.STATE3);
                // When MAINNEWSTATESHOW is "Y", cboState checks come from the Tag of the MDI tool
                // strip button named in the registry. The Tag is split on commas, and each part
                // checks the first cboState item with the same trimmed text, so a Tag of "a, b"
                // checks items a and b.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string tagName = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    if (!tagName.Equals(""))
                    {
                        for (int i = 0; i < _mdiForm.mainStateToolStripArray.Length; i++)
                        {
                            // Button names are compared without regard to case. The outer loop
                            // stops at the first matching button.
                            if (tagName.ToLower().Equals(_mdiForm.mainStateToolStripArray[i].Name.ToString().ToLower()))
                            {
                                string tagValues = _mdiForm.mainStateToolStripArray[i].Tag.ToString();
                                string[] tagValueArray = tagValues.Split(',');

                                for (int j = 0; j < tagValueArray.Length; j++)
                                {
                                    for (int k = 0; k < cboState.Items.Count; k++)
                                    {
                                        if (tagValueArray[j].ToString().Trim().Equals(cboState.Items[k].ToString().Trim()))
                                        {
                                            cboState.SetItemChecked(k, true);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }

                    // cboState1 and cboState3 copy checks by index from the MDI form's lists. The
                    // loop is bounded by this form's item count, so the MDI lists are expected to
                    // have at least as many items in the same order.
                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i))
                            cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i))
                            cboState3.SetItemChecked(i, true);
                }
                else
                {
                    // Without the tool strip option, all three checklists copy their checks by
                    // index from the MDI form.
                    for (int i = 0; i < cboState.Items.Count; i++)
                        if (_mdiForm.cboState.GetItemChecked(i))
                            cboState.SetItemChecked(i, true);

                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (_mdiForm.cboState1.GetItemChecked(i))
                            cboState1.SetItemChecked(i, true);

                    for (int i = 0; i < cboState3.Items.Count; i++)
                        if (_mdiForm.cboState3.GetItemChecked(i))
                            cboState3.SetItemChecked(i, true);
                }


                // Snaps the calendar to Sunday and sets txtWeek, timeWeek and the attendance
                // session before the grid or tree are used.
                ChangeDate();
                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new System.Drawing.Font("굴림", 9F);

                //--------------------------------------
                //그리드 Edit 가능 상태로 변경
                //--------------------------------------
                DvAttend.ReadOnly = false;
                // Cells enter edit mode on a keystroke or F2, not on a single click.
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                // Visit rows wrap their text and grow to fit all cells.
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                //-------------------------------------------
                // 교회별 시작부분 리스트 불러오기
                //-------------------------------------------           
                FillRangeTreeInfo();

                ToolTip newTip = new ToolTip();
                newTip.SetToolTip(this.dimodeGroupBoxVisit, "심방 내역");

                // The visitor fields start with the logged-in user's name and ID.
                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                GetReistryInformation();

                //---------------
                //위치 재설정
                //---------------
                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                // Records the grid's location and width as laid out when the form loads.
                _gridWidth = DvAttend.Width;

                // The visit group box is visible only when the login has the visit right.
                dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;

                // Admins always see the new, modify and delete buttons. Visit users get
                // SetVisitVisible. All other users have the buttons hidden.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if (Constants.Login.IS_VISIT)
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
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Turns the three checklists into IN conditions on STATE, STATE1 and STATE3. Each
        /// non-empty result gets an " AND " prefix, and an empty one is left as "", so it adds no
        /// filter when appended to the person query.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                _strState = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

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

        /// <summary>
        /// After a date is picked, the calendar is snapped to Sunday. The attendance data is
        /// rebuilt and reloaded only when a tree node is selected, with MakeAtt running before
        /// FillAttendInfo.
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
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// mothcalendar의 이벤트처리로 인해 발생하기 때문에  temp_P와 연관된 부분을 처리함.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // GetHashCode on DayOfWeek returns the enum's integer value, with Sunday as 0.
                // Subtracting it moves the selection back to Sunday, so a Wednesday (3) goes back
                // three days.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));

                // The format uses quoted hyphens, so the text is yyyy-MM-dd whatever the current
                // culture is.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session is set with the ATT table name before GetDateByEtc computes the week
                // text from the same date.
                IxveNix.Win.DimodeUtils.DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);

                txtWeek.Text = IxveNix.Win.DimodeUtils.DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                // The month label is derived from timeWeek, which by now holds the snapped Sunday.
                lblFREE1.Text = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, and turns null
        /// into an empty string. For example, a'b becomes a''b. Values concatenated without quotes,
        /// such as curWeekYear, do not go through it.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
