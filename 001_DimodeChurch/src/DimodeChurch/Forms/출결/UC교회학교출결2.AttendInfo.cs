/*
 * Loads and shows church-school attendance for one week. ChangeDate snaps the picked date back to
 * Sunday and puts the week number into txtWeek. FillAttendInfo builds one SELECT from the tree
 * selection, the week number, the encryption option and the state filters, binds the result to
 * DvAttend, and FillStatistic counts the marks in columns M1 and C1. When a DvAttend row becomes
 * current, the visit panel is cleared, then the picture and name, the visit log in DvVisit and
 * FillPersonAtt are filled for that person. When a DvVisit row becomes current, the panel is
 * filled and the edit buttons are shown or hidden by login permission. FillRangeTreeInfo builds
 * the four-level group tree whose node texts become the GNAME filters.
 */
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Structs;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win.Controls;
using System.Collections.Generic;
using System.Linq;

namespace DimodeChurch.Forms.출결
{
    public partial class UC교회학교출결2 : DimodeBaseUC
    {
        /// <summary>
        /// 행정 심방일지 스타일 적용
        /// </summary>
        private void ApplyStyleVisit()
        {
            try
            {
                // Layout is suspended while labels, widths and visibility are applied together,
                // then resumed once at the end.
                DvVisit.SuspendLayout();

                // The six labels and six widths are matched to columns by position, so they follow
                // the visit query's order P1, P1ID, P2, P2ID, DAY, CONT; FOLLOW and U come after
                // the sixth entry.
                DvVisit.ColumnsLabelText(new string[]{ 
                        "1",
                        "1",
                        "1",
                        "1",
                        "날짜",
                        "내역"
                      });

                DvVisit.ColumnsSize(new int[]{                                     
                                        10,
                                        10,
                                        10,
                                        10,
                                        80,
                                        200
                                    });
                // The four person columns, follow and U are hidden, so of the selected columns
                // only the date and the content stay visible.
                DvVisit.ColumnsInvisible(new string[]
                                {
                                    "P1",
                                    "P1id",
                                    "P2",
                                    "P2ID",
                                    "follow",
                                    "U"
                                });

                DvVisit.ResumeLayout();

                DvVisit.SortDisable();

            }
            finally { }
        }

        /// <summary>
        /// Styles the per-person grid from the column count of the first table in
        /// _dataSetPersonAtt, so that data set must hold the current result before this runs.
        /// </summary>
        private void ApplyStylePersonAtt()
        {
            try
            {
                dimodeDataGridViewPersonAtt.SuspendLayout();

                dimodeDataGridViewPersonAtt.ColumnsLabelText(new string[]{ 
                        "아이디",
                        "이름"
                      });

                // The width list is sized to the column count: 80 each for ID and name, then 50
                // for every other column; with 12 columns this gives 80, 80 and ten 50s.
                ArrayList arrColSize = new ArrayList();
                arrColSize.AddRange(new int[]
                                {
                                    80,                         // ID
                                    80
                                }
                                );

                for (int i = 0; i < _dataSetPersonAtt.Tables[0].Columns.Count - 2; i++)
                    arrColSize.Add(50);

                dimodeDataGridViewPersonAtt.ColumnsSize((int[])arrColSize.ToArray(typeof(int)));

                // Every column after ID and name is centred, using the same split at index 2 as
                // the width list.
                for (int i = 2; i < _dataSetPersonAtt.Tables[0].Columns.Count; i++)
                {
                    dimodeDataGridViewPersonAtt.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }

                dimodeDataGridViewPersonAtt.ResumeLayout();
            }
            finally { }
        }

        /// <summary>
        /// Counts the rows marked "O" in M1 (the previous week) and in C1 (this week), and shows
        /// each count with its share of the enrolled row count.
        /// </summary>
        private void FillStatistic()
        {
            try
            {
                int iPrevWeekAtt = 0;
                int iThisWeekAtt = 0;

                foreach (DataGridViewRow rowAttend in DvAttend.Rows)
                {
                    // M1 exists only from week 2 on, because FillAttendInfo adds no previous-week
                    // column for week 1. Skipping the read in week 1 avoids looking up a missing
                    // column and leaves iPrevWeekAtt at 0.
                    if (!(int.Parse(txtWeek.Text) == 1))
                    {
                        if (rowAttend.Cells["M1"].Value.ToString().Equals("O"))
                            iPrevWeekAtt++;
                    }

                    if (rowAttend.Cells["C1"].Value.ToString().Equals("O"))
                        iThisWeekAtt++;
                }

                // Example: 40 rows with 30 marked gives 재적 :   40/ 출석 :   30 명 (75.00)%, where
                // {0,4:D} pads the count to four characters. With no rows the division is 0/0 in
                // double arithmetic, and the percentage shows NaN.
                this.lbPrevStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, iPrevWeekAtt,(((double)iPrevWeekAtt / (double)DvAttend.Rows.Count) * 100));
                this.lbCurStatistic.Text = string.Format("재적 : {0,4:D}/ 출석 : {1,4:D} 명 ({2,3:F})%", DvAttend.Rows.Count, iThisWeekAtt,(((double)iThisWeekAtt / (double)DvAttend.Rows.Count) * 100));
            }
            finally { }
        }

        private void MakeAtt()
        { 
        }

        /// <summary>
        /// 출결명단을 가져온다.
        /// </summary>
        public void FillAttendInfo()
        {
            // Builds and runs one SELECT for the attendance list in this order: filter entries
            // from the tree selection, a field list that depends on the week number and the
            // encryption option, state conditions appended as raw text, then ORDER BY. The result
            // is bound to DvAttend, styled and summarised. Any exception is shown through
            // DisplayError and not rethrown.
            try
            {

                // 날짜
                string strDate = _dimodeAtt.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                StringBuilder sbSelectClause = new StringBuilder();
                ArrayList arrConditionFactor = new ArrayList();
                string[] strDateStr = { "", "", "", "", "" };

                // The week number gives this week's column names, zero-padded to two digits: week
                // 7 gives W07, X07 and REASON07. A non-numeric txtWeek makes int.Parse throw, and
                // the catch below reports it.
                CurWeekFieldName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurChurchWeekFieldName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                CurReasonFieldName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // strDateStr[k] holds the date k+1 weeks before the selected start: point 5 fills
                // index 4 with five weeks back, and point 1 fills index 0 with one week back.
                // Formatting as yyyy-MM-dd and parsing again drops the time part.
                for (int point = 5; point > 0; point--)
                {
                     DateTime dateTimeWeekFormula =
                        DateTime.Parse(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")).AddDays(-7 * point);
                     strDateStr[point - 1] = DimodeDate.GetShortDateString(dateTimeWeekFormula);                     
                }

                StringBuilder sbFindField = new StringBuilder();
                //-------------------------------------------------------
                if (treeArea.SelectedNode == null)
                {
                    // With no tree selection only the year and AUTH_FLAG filters apply, and the
                    // CODE condition further down is not added.
                    arrConditionFactor.Add(new DictionaryEntry("YEAR", strDate));
                    arrConditionFactor.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    // Each deeper tree level adds one more group name, read by walking Parent
                    // links. For example, a level-2 node filters GNAME by its grandparent's text,
                    // GNAME1 by its parent's and GNAME2 by its own. Node texts must therefore
                    // equal the stored group names, which FillRangeTreeInfo takes from the same
                    // lists.
                    if (treeArea.SelectedNode.Level == 0)  // 년도
                    {
                        arrConditionFactor.Add(new DictionaryEntry("YEAR", strDate));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Text));
                        arrConditionFactor.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                    if (treeArea.SelectedNode.Level == 1)  // 1학년
                    {
                        arrConditionFactor.Add(new DictionaryEntry("YEAR", strDate));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Text));
                        arrConditionFactor.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                    if (treeArea.SelectedNode.Level == 2)  // 1 반
                    {
                        arrConditionFactor.Add(new DictionaryEntry("YEAR", strDate));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Text));
                        arrConditionFactor.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                    if (treeArea.SelectedNode.Level == 3)  // 1 조
                    {
                        arrConditionFactor.Add(new DictionaryEntry("YEAR", strDate));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME", treeArea.SelectedNode.Parent.Parent.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME1", treeArea.SelectedNode.Parent.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME2", treeArea.SelectedNode.Parent.Text));
                        arrConditionFactor.Add(new DictionaryEntry("GNAME3", treeArea.SelectedNode.Text));
                        arrConditionFactor.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                    }
                    // Added for any selected node. The entry passes the expression itself under an
                    // empty key. ISNULL turns a null CODE into the replacement value, so those
                    // rows fail the != test and drop out.
                    arrConditionFactor.Add(new DictionaryEntry("", "ISNULL(CODE,999999999) != 999999999 "));
                }
                //-------------------------------------------------------
                ArrayList arrFieldList = new ArrayList();
                arrFieldList.Add("ID");
                arrFieldList.Add("NAME");
                arrFieldList.Add("RELATIVE");

                // Week n adds n-1 previous-week columns, up to five, each being ftnStcaAtt1 of u
                // and one date. Week 3 adds M2 (two weeks back, strDateStr[1]) and M1 (one week
                // back, strDateStr[0]). Week 1 adds none. Any value above 5, or below 1, takes the
                // default branch with M5 to M1.
                switch (int.Parse(txtWeek.Text))
                {
                    case 1:
                        break;
                    case 2:
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[0].ToString() + "') M1");
                        break;
                    case 3:
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[1].ToString() + "') M2");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[0].ToString() + "') M1");
                        break;
                    case 4:
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[2].ToString() + "') M3");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[1].ToString() + "') M2");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[0].ToString() + "') M1");
                        break;
                    case 5:
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[3].ToString() + "') M4");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[2].ToString() + "') M3");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[1].ToString() + "') M2");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[0].ToString() + "') M1");
                        break;
                    default :
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[4].ToString() + "') M5");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[3].ToString() + "') M4");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[2].ToString() + "') M3");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[1].ToString() + "') M2");
                        arrFieldList.Add("dbo.ftnStcaAtt1(u,'" + strDateStr[0].ToString() + "') M1");
                        break;
                }

                // This week's Wnn column is paired with C1, the name FillStatistic reads for this
                // week's marks.
                arrFieldList.Add(new DictionaryEntry(CurWeekFieldName, "C1"));
                // The contact columns depend on StDf.USEENCYPTOPT. Empty or ALL selects decrypted
                // TEL, HANDPHONE and EMAIL here. PART selects plain TEL and HANDPHONE here and
                // EMAIL after u further down, so the column order differs. Any other value selects
                // none of the three.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {                    
                    arrFieldList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");                    
                    arrFieldList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    arrFieldList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', EMAILENC) EMAIL");                    
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    arrFieldList.Add("TEL");                    
                    arrFieldList.Add("HANDPHONE");                     
                }
                

                // This week's REASONnn column is paired with R1 in the same way as C1.
                arrFieldList.Add(new DictionaryEntry(CurReasonFieldName, "R1"));

                arrFieldList.Add("HID");
                arrFieldList.Add("GNAME");
                arrFieldList.Add("GNAME1");
                arrFieldList.Add("GNAME2");
                arrFieldList.Add("GNAME3");
                arrFieldList.Add("CODE");
                arrFieldList.Add("SEX");
                arrFieldList.Add("BIRTH");
                arrFieldList.Add("STATE");
                arrFieldList.Add("STATE1");
                arrFieldList.Add("STATE3");

                arrFieldList.Add("CORE");
                arrFieldList.Add("NAMEDISTINCT");

                // u is also the first argument of every ftnStcaAtt1 column added above.
                arrFieldList.Add("u");
                //-------------------------------------------------------------------------
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    arrFieldList.Add("EMAIL");
                }
                //-------------------------------------------------------------------------

                string strQuery =
                   SQLStringBuilder.GetSelectClause(arrFieldList, TableName, arrConditionFactor, SQLStringBuilder.AndOr.AND);

                
               

                // SetState1Condition refreshes the three state filters from the combo boxes just
                // before they are appended. Each one is empty or starts with " AND ", so the text
                // continues the WHERE clause; the condition list above always holds at least one
                // entry here.
                SetState1Condition();

                strQuery += _strState;
                strQuery += _strState1;
                strQuery += _strState3;

                // radioName sorts by name with NAMEDISTINCT as the tie-breaker; otherwise rows are
                // grouped by the four group columns first.
                if (radioName.Checked)
                    strQuery += " ORDER BY NAME, NAMEDISTINCT ";
                else
                    strQuery += " ORDER BY [GNAME],[GNAME1],[GNAME2],[GNAME3], NAME, NAMEDISTINCT ";
                // The new table replaces the grid's source, then ApplyStyleAttend and
                // FillStatistic run on it. FillStatistic relies on C1, and from week 2 on M1,
                // being in the field list built above.
                _dataSetAttend = DataAccess.GetDataSet(strQuery);
                DvAttend.DataSource = _dataSetAttend.Tables[0];

                this.ApplyStyleAttend();

                this.FillStatistic();//참석사항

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
        /// 구역(트리) 등록목록(Tree) 사용 가능한 범위로 트리 구성
        /// </summary>
        private void FillRangeTreeInfo()
        {
            // Builds up to four tree levels with one FillGroup1Type4 call per parent node plus one
            // for the top level. Each call passes the year from the main form's year box, the
            // parent texts found so far and the level number; level 2 is queried with empty code
            // range arguments. Each node shows the entry's Value as its text, and those texts are
            // what FillAttendInfo later sends as GNAME to GNAME3.
            try
            {
                string cboYearText = _mdiForm.cboYear.Text;

                ArrayList arrLevel1 = DefineLists.FillGroup1Type4(cboYearText,
                    StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "",1);
                foreach (DictionaryEntryPair dicLevel1 in arrLevel1)
                {
                    TreeNode treeNodeLevel1 = new TreeNode();
                    treeNodeLevel1.Text = dicLevel1.Value.ToString();
                    treeNodeLevel1.Name = dicLevel1.Key;

                    treeArea.Nodes.Add(treeNodeLevel1);

                    ArrayList arrLevel2 = DefineLists.FillGroup1Type4(cboYearText,
                           "", "", dicLevel1.Value.ToString(), "", "", "",2);
                    foreach (DictionaryEntryPair dicLevel2 in arrLevel2)
                    {
                        TreeNode treeNodeLevel2 = new TreeNode();
                        treeNodeLevel2.Text = dicLevel2.Value.ToString();
                        treeNodeLevel2.Name = dicLevel2.Key;

                        treeNodeLevel1.Nodes.Add(treeNodeLevel2);

                        ArrayList arrLevel3 = DefineLists.FillGroup1Type4(cboYearText,
                             StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, dicLevel1.Value.ToString(), dicLevel2.Value.ToString(), "", "",3);
                        foreach (DictionaryEntryPair dicLevel3 in arrLevel3)
                        {
                            TreeNode treeNodeLevel3 = new TreeNode();
                            treeNodeLevel3.Text = dicLevel3.Value.ToString();
                            treeNodeLevel3.Name = dicLevel1.Key;

                            treeNodeLevel2.Nodes.Add(treeNodeLevel3);

                            ArrayList arrLevel4 = DefineLists.FillGroup1Type4(cboYearText,
                               StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, dicLevel1.Value.ToString(), dicLevel2.Value.ToString(), dicLevel3.Value.ToString(), "",4);
                            foreach (DictionaryEntryPair dicLevel4 in arrLevel4)
                            {
                                TreeNode treeNodeLevel4 = new TreeNode();
                                treeNodeLevel4.Text = dicLevel4.Value.ToString();
                                treeNodeLevel4.Name = dicLevel4.Key;

                                treeNodeLevel3.Nodes.Add(treeNodeLevel4);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Turns each state combo's text into an IN condition through GetInConditionName. " AND "
        /// is prefixed only when the result is non-empty, so a combo that yields nothing adds
        /// nothing to the query. FillAttendInfo appends the three fields in the order STATE,
        /// STATE1, STATE3.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                _strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                _strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                _strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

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
            finally { }
        }

        #region  ::EVENT
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                this.ChangeDate();

                // After the date is snapped and the week recomputed, the list reloads only when a
                // tree node is selected; with nothing selected, DvAttend keeps its previous rows.
                if (treeArea.SelectedNode != null)
                {
                    // 날짜 바뀐후 DB 조회 및 출력
                    this.MakeAtt();
                    this.FillAttendInfo();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void ChangeDate()
        {
            try
            {
                // An enum's hash code is its numeric value, and DayOfWeek counts Sunday as 0, so
                // the selection moves back to that week's Sunday. A Wednesday (3) moves back three
                // days; a Sunday stays where it is.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session is set from the snapped date before the week number is read into
                // txtWeek, which FillAttendInfo later parses for column names and the
                // previous-week count.
                _dimodeAtt.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.STCA);
                txtWeek.Text = _dimodeAtt.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally { }
        }

        /// <summary>
        /// 심방일지를 가져온다.(2007-02-15)
        /// 행정 심방일지
        /// </summary>
        private void FillVisitInfo(string ID)
        {
            // Shows one person's visit log in DvVisit. A first query resolves the key: the
            // person's HID when set, otherwise the ID itself. If no person row exists, the method
            // returns and DvVisit keeps its current rows.
            DataSet dsLocal = null;
            string strKeyID = String.Empty;
            
            try
            {
                StringBuilder sbSelectClause = new StringBuilder();
                StringBuilder sbSelectClause_PR_VISIT = new StringBuilder();
                sbSelectClause_PR_VISIT.AppendLine(" SELECT ID, HID FROM " + TblNm.PTABLE);
                // Convert.ToDecimal throws on a non-numeric ID. This method has no catch, so the
                // error reaches DvAttend_CurrentCellChanged, which reports it.
                sbSelectClause_PR_VISIT.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));

                DataSet dsLocal_PR_VISIT = DataAccess.GetDataSet(sbSelectClause_PR_VISIT.ToString());

                if (dsLocal_PR_VISIT.Tables[0].Rows.Count == 0)
                {
                    return;
                }
                else
                {
                    // A null or empty HID falls back to the person's own ID as the key.
                    if (dsLocal_PR_VISIT.Tables[0].Rows[0]["HID"] == System.DBNull.Value || dsLocal_PR_VISIT.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                        strKeyID = dsLocal_PR_VISIT.Tables[0].Rows[0]["ID"].ToString();
                    else
                        strKeyID = dsLocal_PR_VISIT.Tables[0].Rows[0]["HID"].ToString();
                }

                
                ArrayList arrSelectedFieldList = new ArrayList();
                arrSelectedFieldList.Add("P1");
                arrSelectedFieldList.Add("P1ID");
                arrSelectedFieldList.Add("P2");
                arrSelectedFieldList.Add("P2ID");
                arrSelectedFieldList.Add("DAY");
                arrSelectedFieldList.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CONTENC) CONT");
                arrSelectedFieldList.Add("FOLLOW");
                arrSelectedFieldList.Add("U");

                ArrayList arrConditionFieldList = new ArrayList();
                // The base filters are VGUBUN 교회학교, the resolved HID and DELETE_FLAG S.
                arrConditionFieldList.Add(new DictionaryEntry("VGUBUN", "교회학교"));
                arrConditionFieldList.Add(new DictionaryEntry("HID", Convert.ToDecimal(strKeyID)));
                arrConditionFieldList.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Except for a prime pastor or an admin, records whose ilevel is 비밀 or 비공개 are
                // kept only when the login's USERPID equals p1id, p2id or p5id. The CASE yields
                // '1' for every other record, so those pass.
                if (Constants.Login.IS_PRIMEPASTOR)
                {
                }
                else if (Constants.Login.IS_ADMIN)
                {
                }
                else
                {
                    arrConditionFieldList.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) + ") then '1' else '0' end else '1' end) = '1'"));
                }

                // A second, separate chain narrows results by permission. Admin, prime pastor and
                // VAR add nothing. VRR keeps people inside the login's ranges. VPR keeps records
                // where the login is P1, P2 or P5. Any other login gets an ID condition with a
                // fixed value.
                if(Constants.Login.IS_ADMIN)
                {

                }
                else if (Constants.Login.IS_PRIMEPASTOR)
                {

                }
                else if (Constants.Login.V_PERMCODE_VAR)
                {
                    
                }
                else if (Constants.Login.V_PERMCODE_VRR)
                {
                    StringBuilder condition = new StringBuilder();

                    // Each range level adds one more AND clause. Level 1 matches RANGE or SRANGE
                    // against the level-1 list, level 2 also matches RANGE1 or SRANGE1, and level
                    // 3 also matches RANGE2 or SRANGE2. The lists are inserted as text inside IN
                    // (...).
                    if (Constants.Login.m_RangeLevel.Equals(1))
                    {
                        condition.Append("  [ID] IN  ");
                        condition.Append("               (");
                        condition.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                        condition.Append("               )  ");
                    }

                    if (Constants.Login.m_RangeLevel.Equals(2))
                    {
                        condition.Append("  [ID] IN  ");
                        condition.Append("               (");
                        condition.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                        condition.Append("               )  ");
                    }

                    if (Constants.Login.m_RangeLevel.Equals(3))
                    {
                        condition.Append("  [ID] IN  ");
                        condition.Append("               (");
                        condition.Append("                   SELECT [ID] from " + TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                        condition.Append("               )  ");
                    }

                    arrConditionFieldList.Add(new DictionaryEntry("", condition.ToString()));

                }
                else if (Constants.Login.V_PERMCODE_VPR)
                {
                    StringBuilder condition = new StringBuilder();

                    condition.Append(" (");
                    condition.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                    condition.Append(" )");
                    arrConditionFieldList.Add(new DictionaryEntry("", condition.ToString()));
                }
                else
                {
                    arrConditionFieldList.Add(new DictionaryEntry("ID", -9999999));
                }

                ArrayList arrOrderConditionFieldList = new ArrayList();
                // The newest visits come first, so row 0 is the latest one.
                arrOrderConditionFieldList.Add(new DictionaryEntry("DAY", "DESC"));

                string strQry =
                    SQLStringBuilder.GetSelectClause(arrSelectedFieldList, TblNm.V, arrConditionFieldList, arrOrderConditionFieldList);

                dsLocal = DataAccess.GetDataSet(strQry);
                // The handler is detached while the source is replaced, so rebinding does not run
                // FillVisitPanelInfo partway through. Setting CurrentCell afterwards raises the
                // event for row 0.
                DvVisit.CurrentCellChanged -= new EventHandler(DvVisit_CurrentCellChanged);
                DvVisit.DataSource = dsLocal.Tables[0];
                DvVisit.CurrentCellChanged += new EventHandler(DvVisit_CurrentCellChanged);

                // With no visits, no cell is selected and the panel keeps the values
                // ClearVisitPanelInfo set before this call.
                if (dsLocal.Tables[0].Rows.Count != 0)
                {
                    DvVisit.CurrentCell = DvVisit.Rows[0].Cells["CONT"];
                }

                this.ApplyStyleVisit();
            }
            finally
            {
                if (dsLocal != null) dsLocal.Dispose();
            }
        }

        /// <summary>
        /// 사진과 이름 정보를 표시한다. (2007-02-15)
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {
                // The txtID set here is read later by FillVisitPanelInfo for the VRU range check.
                picFace.Image = ExtUtil.FillPicture(ID, "개인");
                txtName.Text = NAME;
                txtID.Text = ID;
            }
            finally { }
        }

        /// <summary>
        /// 심방일지 Panel에 세부 Data에 대하여 정보를 표시해준다.
        /// </summary>
        /// <param name="RowIndex">심방일지 행 번호</param>
        private void FillVisitPanelInfo(int RowIndex)
        {
            try
            {
                // Values are read through ToString, so a DBNull cell shows as empty text.
                txtP1.Text = DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                txtP1ID.Text = DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                txtP2.Text = DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                txtP2ID.Text = DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                timeDAY.timeDateValue = DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                memoCont.Text = DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                memoFollow.Text = DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                // 화면 구성
                if (Constants.Login.IS_ADMIN)
                {
                    // Admins always get the new, modify and delete buttons.
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    // For other logins, VAU shows all three buttons. VRU shows them only when the
                    // person in txtID lies in the login's ranges, and VPU only when VisitMy
                    // accepts the row's U value; any other login hides them. In every branch the
                    // three buttons share one visibility.
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        btnNew.Visible = true;
                        btnModify.Visible = true;
                        btnDelete.Visible = true;
                    }
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        if (Constants.VisitRange(txtID.Text,
                            Constants.Login.m_RangeLevel,
                            Constants.Login.m_RangeStrLevel1,
                            Constants.Login.m_RangeStrLevel2,
                            Constants.Login.m_RangeStrLevel3))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            btnNew.Visible = true;
                            btnModify.Visible = true;
                            btnDelete.Visible = true;
                        }
                        else
                        {
                            btnNew.Visible = false;
                            btnModify.Visible = false;
                            btnDelete.Visible = false;
                        }
                    }
                    else
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }


            }
            finally { }
        }

        /// <summary>
        /// 심방일지 Panel을 Clear 해준다.
        /// </summary>
        private void ClearVisitPanelInfo()
        {
            try
            {
                txtP1.Text = string.Empty;
                txtP1ID.Text = string.Empty;
                txtP2.Text = string.Empty;
                txtP2ID.Text = string.Empty;
                // The date resets to today as yyyy-MM-dd, not to an empty value.
                timeDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
                memoCont.Text = string.Empty;
                memoFollow.Text = string.Empty;
            }
            finally { }
        }


        private void ClearPictureInfo()
        {
            try
            {
                // Clears the same three fields that FillPictureInfo sets.
                picFace.Image = null;
                txtName.Text = "";
                txtID.Text = "";
            }
            finally { }
        }
        #endregion

        #region ::DataGridView
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // There is no current row while the grid is empty or being rebound, and the
                // handler then does nothing.
                if (DvAttend.CurrentRow == null) return;
                // The order matters. The panel is cleared first. FillPictureInfo sets txtID before
                // FillVisitInfo selects the first visit, whose panel fill reads txtID.
                // FillPersonAtt then gets the row's ID and U.
                this.ClearVisitPanelInfo();

                this.FillPictureInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                                      DvAttend.CurrentRow.Cells["NAME"].Value.ToString());

                this.FillVisitInfo(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
                this.FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString(),
                    DvAttend.CurrentRow.Cells["U"].Value.ToString());
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally        { }

        }

        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs when the user moves within DvVisit and after FillVisitInfo sets row 0; a
                // null row is ignored.
                if (DvVisit.CurrentRow == null) return;
                this.FillVisitPanelInfo(DvVisit.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region ::버튼Event
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the visit panel is cleared; DvVisit and the person fields keep their
                // values.
                this.ClearVisitPanelInfo();
            }
            finally { }
        }
        #endregion 
    }
}
