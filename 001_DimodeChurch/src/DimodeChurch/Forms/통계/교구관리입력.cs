/*
 * Lets a user record, edit and delete weekly scores for a three-level organisation unit, and lists
 * the stored scores in a grid filtered by a date range. On load the form reads a per-item scoring
 * table (rvscore) into arrayRvScore. Whenever an entry box loses focus, refresh_score turns the
 * typed counts into points with those rules and sums them into txtTotal. Add, change and delete
 * build SQL text against TblNm.RVSCOREDETAIL and then re-run the search so the grid matches the
 * database; add and change also recompute the running total on the unit's latest row. The three
 * organisation combos cascade, each selection refilling the next level, and the three sort combos
 * cascade the same way; printing copies the grid rows into a report table and opens a preview
 * form.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Structs;
namespace DimodeChurch.Forms.통계
{
    /// <summary>
    /// 교구관리입력
    /// </summary>
    public partial class 교구관리입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Report rows for the preview. SetReportData replaces this table on every Print click, and
        /// btnPrint_Click then hands it to the preview form.
        /// </summary>
        DataTable _printTable = new DataTable();
        /// <summary>
        /// Members double as indexes into arrayRvScore. As the first index they pick one of ten
        /// scored items; E_ATT (0) and E_SUNGMI (1) are reused as the second index to mean
        /// "quantity per award" and "points per award".
        /// </summary>
        private enum score : int
        {
            E_ATT, //예배
            E_SUNGMI, //성미
            E_RSU,//수요
            E_BIBLE,//성경
            E_LEADER,//전도
            E_MONEY,//헌금
            E_BOGOSU,//보고서
            E_TSU,//특수
            E_NEW5R,//구사각
            E_EUNSA //교구장
        }

        /// <summary>
        /// Scoring rules loaded once in the Load handler, all kept as text: [item, 0] is the
        /// quantity that earns one award and [item, 1] is the points for each award. refresh_score
        /// reads them on every recalculation, so they must be filled before any entry box loses
        /// focus.
        /// </summary>
        string[,] arrayRvScore = new string[10, 4];
        /// <summary>
        /// Server year, fetched on load and passed to every organisation-list fill so the combos
        /// offer only that year's units.
        /// </summary>
        string _year = string.Empty;
        string _strState1 = string.Empty;

        public 교구관리입력()
        {
            InitializeComponent();
            // Both ends of the search range start at the server's date, so a first search covers a
            // single day.
            timeStart.Text = DimodeDate.GetServerYearMonthDay10(); //시스템의 일자를 디폴트로 넣음
            timeEnd.Text = DimodeDate.GetServerYearMonthDay10(); //시스템의 일자를 디폴트로 넣음
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이스케이프한다.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: O'Hara
            // becomes O''Hara. Null becomes an empty string, which callers embed as ''.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 페이지 그리드의 속성을 적용하는 메서드
        /// </summary>
        private void ApplyGrid()
        {
            // btnSearch_Click calls this after every rebind, because a new DataSource regenerates
            // the columns with default headers and visibility. A column name missing from the
            // result throws; the catch reports it, and every column after the failing one stays
            // hidden.
            try
            {
                // DisplayIndex is assigned in call order, so the order of the blocks below is the
                // on-screen column order. U stays hidden but remains in the bound table,
                // where CellClick, edit and delete read them.
                int columnIdx = 0;
                //화면에 Display되지 않도록 모두 Invisible로 변경
                grdData.ColumnsInvisibleAll();
                //Sorting을 금지한다.
                grdData.SortDisable();

                grdData.Columns["IODATE1"].HeaderText = "날짜";
                grdData.Columns["IODATE1"].DisplayIndex = columnIdx++;
                grdData.Columns["IODATE1"].Visible = true;

                grdData.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                grdData.Columns["RANGE"].DisplayIndex = columnIdx++;
                grdData.Columns["RANGE"].Visible = true;

                grdData.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                grdData.Columns["RANGE1"].DisplayIndex = columnIdx++;
                grdData.Columns["RANGE1"].Visible = true;

                grdData.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                grdData.Columns["RANGE2"].DisplayIndex = columnIdx++;
                grdData.Columns["RANGE2"].Visible = true;

                grdData.Columns["RACD"].HeaderText = "모인곳";
                grdData.Columns["RACD"].DisplayIndex = columnIdx++;
                grdData.Columns["RACD"].Visible = true;

                grdData.Columns["RADD"].HeaderText = "다음장소";
                grdData.Columns["RADD"].DisplayIndex = columnIdx++;
                grdData.Columns["RADD"].Visible = true;

                grdData.Columns["ATTCNT"].HeaderText = "구역예배";
                grdData.Columns["ATTCNT"].DisplayIndex = columnIdx++;
                grdData.Columns["ATTCNT"].Visible = true;

                grdData.Columns["BIBLE"].HeaderText = "성경읽기";
                grdData.Columns["BIBLE"].DisplayIndex = columnIdx++;
                grdData.Columns["BIBLE"].Visible = true;

                grdData.Columns["REPORT"].HeaderText = "보고서제출";
                grdData.Columns["REPORT"].DisplayIndex = columnIdx++;
                grdData.Columns["REPORT"].Visible = true;

                grdData.Columns["EUNSA"].HeaderText = "교육 봉사";
                grdData.Columns["EUNSA"].DisplayIndex = columnIdx++;
                grdData.Columns["EUNSA"].Visible = true;

                grdData.Columns["RICE"].HeaderText = "성미";
                grdData.Columns["RICE"].DisplayIndex = columnIdx++;
                grdData.Columns["RICE"].Visible = true;

                // LEADER holds the count typed into txtLEADER and is shown under the new-family
                // attendance heading.
                grdData.Columns["LEADER"].HeaderText = "새가족참석";
                grdData.Columns["LEADER"].DisplayIndex = columnIdx++;
                grdData.Columns["LEADER"].Visible = true;

                // TSU stores the text of txtRTNOK (see the INSERT and UPDATE) and is headed as the
                // leader-education column.
                grdData.Columns["TSU"].HeaderText = "구역장 교육";
                grdData.Columns["TSU"].DisplayIndex = columnIdx++;
                grdData.Columns["TSU"].Visible = true;

                grdData.Columns["RBNOK"].HeaderText = "수요예배";
                grdData.Columns["RBNOK"].DisplayIndex = columnIdx++;
                grdData.Columns["RBNOK"].Visible = true;

                grdData.Columns["MONEY"].HeaderText = "헌금액";
                // The custom format has only # placeholders, so 1234567 shows as 1,234,567 and a
                // zero amount shows as an empty cell.
                grdData.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###";
                grdData.Columns["MONEY"].DisplayIndex = columnIdx++;
                grdData.Columns["MONEY"].Visible = true;

                grdData.Columns["NEWCHRISTIAN"].HeaderText = "구역탄생";
                grdData.Columns["NEWCHRISTIAN"].DisplayIndex = columnIdx++;
                grdData.Columns["NEWCHRISTIAN"].Visible = true;

                grdData.Columns["TOTAL"].HeaderText = "금주총점";
                grdData.Columns["TOTAL"].DisplayIndex = columnIdx++;
                grdData.Columns["TOTAL"].Visible = true;

                // CURRENTTOTAL is written only by FinalAddProccess_lorrivik, which fills it on a
                // unit's latest row at the time of each add or change.
                grdData.Columns["CURRENTTOTAL"].HeaderText = "누적총점";
                grdData.Columns["CURRENTTOTAL"].DisplayIndex = columnIdx++;
                grdData.Columns["CURRENTTOTAL"].Visible = true;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #region 콤보박스
        /// <summary>
        /// 정렬순서
        /// </summary>
        /// <param name="Combo"></param>
        /// <param name="ExceptValueList"></param>
        private void FillOrder(ref DimodeComboBox Combo, params string[] ExceptValueList)
        {
            try
            {
                // Each entry pairs a column name of the search result with its caption.
                // btnSearch_Click passes the selected entry's key to the ORDER BY builder.
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("U", "입력순"));
                Combo.Items.Add(new DictionaryEntryPair("IODATE1", "날짜"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2CODE", "조직코드"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", StDf.TRANGE2NAME));
                Combo.Items.Add(new DictionaryEntryPair("RACD", "모인곳"));
                Combo.Items.Add(new DictionaryEntryPair("ATTCNT", "인원"));
                Combo.Items.Add(new DictionaryEntryPair("MONEY", "헌금액"));
                Combo.Items.Add(new DictionaryEntryPair("BIBLE", "성경읽기"));
                Combo.Items.Add(new DictionaryEntryPair("RICE", "성미"));
                Combo.Items.Add(new DictionaryEntryPair("LEADER", "전도"));
                Combo.Items.Add(new DictionaryEntryPair("EUNSA", "봉사"));
                Combo.Items.Add(new DictionaryEntryPair("TOTAL", "금주총점"));
                Combo.Items.Add(new DictionaryEntryPair("RADD", "다음장소"));

                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    // Exclusion relies on Items.Contains matching the passed value against the
                    // stored entries. An entry is dropped only when that equality holds.
                    if (Combo.Items.Contains(ExceptValueList[i]))
                        Combo.Items.Remove(ExceptValueList[i]);
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// 콤보박스 binding
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                //정렬순서 추가
                this.FillOrder(ref cboOrder);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 정렬순서 콤보 변경시
        /// </summary>
        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the selection fires this handler with index -1. Returning at that point
                // leaves the dependent combo's list as it was.
                if (cboOrder.SelectedIndex == -1) return;
                // Refills the second sort combo without the column already chosen in the first.
                this.FillOrder(ref cboOrder1, cboOrder.SelectedItemValue);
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
        /// 정렬순서1 콤보 변경시
        /// </summary>
        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder1.SelectedIndex == -1) return;
                // The third list leaves out both earlier picks.
                this.FillOrder(ref cboOrder2, cboOrder.SelectedItemValue, cboOrder1.SelectedItemValue);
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
        /// 조직 콤보 변경시
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange.SelectedIndex == -1) return;
                // Clearing the child first drops its old selection, so a level-2 unit from the
                // previous parent cannot stay chosen after the list is rebuilt.
                cboRange1.SelectedIndex = -1;  //조직2 콤보박스의 선택항목을 -1
                // Loads the current year's level-2 units (last argument 2) under the parent named
                // by cboRange.Text. cboRange1_SelectedIndexChanged does the same one level down
                // with level 3.
                DefineLists.FillGroup1Type2(ref cboRange1, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "",2);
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


        /// <summary>
        /// Converts each typed count into points with the rules in arrayRvScore, writes them to the
        /// right-hand score boxes, then sums the ten into txtTotal. It runs on Leave of each entry
        /// box, on a click of the total label, after a grid row is loaded, and after change or
        /// delete. The Add and Change SQL read TOTAL, RSCORE and TSCORE from these boxes, so stale
        /// boxes give stale stored scores.
        /// </summary>
        private void refresh_score()
        {

            //예배
            if (!string.IsNullOrEmpty(txtATTCNT.Text) && arrayRvScore[(int)score.E_ATT, (int)score.E_ATT] != "0")
            {
                // Integer arithmetic: with 12 attendees and a rule of 5 per 3 points, 12 / 5 = 2
                // (remainder dropped) and 2 * 3 = 6. The division runs first, so a partial unit
                // earns nothing. A quantity rule of "0" takes the else branch, which keeps the
                // division from seeing zero.
                dimodeTextBoxScore01.Text = Convert.ToString((int.Parse(txtATTCNT.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_ATT, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_ATT, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore01.Text = "0";
            }
            //성미
            if (!string.IsNullOrEmpty(txtRICE.Text) && arrayRvScore[(int)score.E_SUNGMI, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore11.Text = Convert.ToString((int.Parse(txtRICE.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_SUNGMI, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_SUNGMI, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore11.Text = "0";
            }
            //수요
            if (txtRBNOK.Text.Equals(arrayRvScore[(int)score.E_RSU, (int)score.E_ATT]))
            {
                // Midweek service and report are yes/no items. The whole fixed score is awarded
                // only when the box text equals the rule's first value exactly (ordinal
                // comparison, so case and spaces count); anything else, including empty text,
                // scores 0.
                dimodeTextBoxScore21.Text = arrayRvScore[(int)score.E_RSU, (int)score.E_SUNGMI];
            }
            else
            {
                dimodeTextBoxScore21.Text = "0";
            }

            //성경
            if (!string.IsNullOrEmpty(txtBIBLE.Text) && arrayRvScore[(int)score.E_BIBLE, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore31.Text = Convert.ToString((int.Parse(txtBIBLE.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_BIBLE, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_BIBLE, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore31.Text = "0";
            }
            //리더
            if (!string.IsNullOrEmpty(txtLEADER.Text) && arrayRvScore[(int)score.E_LEADER, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore41.Text = Convert.ToString((int.Parse(txtLEADER.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_LEADER, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_LEADER, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore41.Text = "0";
            }
            //헌금액
            if (!string.IsNullOrEmpty(txtMONEY.Text) && arrayRvScore[(int)score.E_MONEY, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore51.Text = Convert.ToString((int.Parse(txtMONEY.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_MONEY, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_MONEY, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore51.Text = "0";
            }
            //보고서
            if (txtREPORT.Text.Equals(arrayRvScore[(int)score.E_BOGOSU, (int)score.E_ATT]))
            {
                dimodeTextBoxScore61.Text = arrayRvScore[(int)score.E_BOGOSU, (int)score.E_SUNGMI];
            }
            else
            {
                dimodeTextBoxScore61.Text = "0";
            }
            //구역장교육
            if (!string.IsNullOrEmpty(txtRTNOK.Text) && arrayRvScore[(int)score.E_TSU, (int)score.E_ATT] != "0")
            {
                // Unlike the yes/no items, this box is scored as a count; its text is also stored
                // as TSU.
                dimodeTextBoxScore71.Text = Convert.ToString((int.Parse(txtRTNOK.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_TSU, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_TSU, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore71.Text = "0";
            }
            //구역탄생
            if (!string.IsNullOrEmpty(txtNEWCHRISTIAN.Text) && arrayRvScore[(int)score.E_NEW5R, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore81.Text = Convert.ToString((int.Parse(txtNEWCHRISTIAN.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_NEW5R, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_NEW5R, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore81.Text = "0";
            }
            //교육 봉사
            if (!string.IsNullOrEmpty(txtEUNSA.Text) && arrayRvScore[(int)score.E_EUNSA, (int)score.E_ATT] != "0")
            {
                dimodeTextBoxScore91.Text = Convert.ToString((int.Parse(txtEUNSA.Text)
                                    / int.Parse(arrayRvScore[(int)score.E_EUNSA, (int)score.E_ATT])
                                    * int.Parse(arrayRvScore[(int)score.E_EUNSA, (int)score.E_SUNGMI])));
            }
            else
            {
                dimodeTextBoxScore91.Text = "0";
            }
            // Each score box now holds "0" or a number produced above. The yes/no items copy the
            // rule's points text as is, so a non-numeric points value in rvscore makes this parse
            // throw.
            int total_score = 0;
            total_score += int.Parse(dimodeTextBoxScore01.Text);
            total_score += int.Parse(dimodeTextBoxScore11.Text);
            total_score += int.Parse(dimodeTextBoxScore21.Text);
            total_score += int.Parse(dimodeTextBoxScore31.Text);
            total_score += int.Parse(dimodeTextBoxScore41.Text);
            total_score += int.Parse(dimodeTextBoxScore51.Text);
            total_score += int.Parse(dimodeTextBoxScore61.Text);
            total_score += int.Parse(dimodeTextBoxScore71.Text);
            total_score += int.Parse(dimodeTextBoxScore81.Text);
            total_score += int.Parse(dimodeTextBoxScore91.Text);

            txtTotal.Text = Convert.ToString(total_score);
        }

        #region 폼 로드
        /// <summary>
        /// 교구관리입력 로드시
        /// </summary>
        private void 교구관리입력_Load(object sender, EventArgs e)
        {
            try
            {
                // _year must be set before the organisation combo is filled below, because
                // FillGroup1Type2 filters by it.
                _year = DimodeDate.GetServerYear();
                this.FillOrder(ref cboOrder, cboOrder.SelectedItemValue);
                this.FillOrder(ref cboOrder1, cboOrder.SelectedItemValue);
                this.FillOrder(ref cboOrder2, cboOrder.SelectedItemValue);
                // Fills the top level (last argument 1) with no parent filter.
                DefineLists.FillGroup1Type2(ref cboRange, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "",1);
                StringBuilder sbChk = new StringBuilder();
                sbChk.AppendLine(" SELECT * ");
                sbChk.AppendLine(" FROM rvscore");

                // Only the first row of rvscore is read; any further rows have no effect.
                DataSet ds = DataAccess.GetDataSet(sbChk.ToString());
                DataTable dt = ds.Tables[0];

                // With no rvscore rows every array entry is set to "0" and the rate captions stay
                // blank.
                if (dt.Rows.Count > 0)
                {
                    // Each item takes two columns: the plain name (ATT) is the quantity per award
                    // and the name with a 1 suffix (ATT1) is the points per award. ToString turns
                    // a database null into an empty string, which refresh_score then tries to
                    // parse.
                    arrayRvScore[(int)score.E_ATT, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["ATT"].ToString();
                    arrayRvScore[(int)score.E_ATT, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["ATT1"].ToString();
                    arrayRvScore[(int)score.E_SUNGMI, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["SUNGMI"].ToString();
                    arrayRvScore[(int)score.E_SUNGMI, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["SUNGMI1"].ToString();
                    arrayRvScore[(int)score.E_RSU, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["RSU"].ToString();
                    arrayRvScore[(int)score.E_RSU, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["RSU1"].ToString();
                    arrayRvScore[(int)score.E_BIBLE, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["BIBLE"].ToString();
                    arrayRvScore[(int)score.E_BIBLE, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["BIBLE1"].ToString();
                    arrayRvScore[(int)score.E_LEADER, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["LEADER"].ToString();
                    arrayRvScore[(int)score.E_LEADER, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["LEADER1"].ToString();
                    arrayRvScore[(int)score.E_MONEY, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["MONEY"].ToString();
                    arrayRvScore[(int)score.E_MONEY, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["MONEY1"].ToString();
                    arrayRvScore[(int)score.E_BOGOSU, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["BOGOSU"].ToString();
                    arrayRvScore[(int)score.E_BOGOSU, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["BOGOSU1"].ToString();
                    arrayRvScore[(int)score.E_TSU, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["TSU"].ToString();
                    arrayRvScore[(int)score.E_TSU, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["TSU1"].ToString();
                    arrayRvScore[(int)score.E_NEW5R, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["NEW5R"].ToString();
                    arrayRvScore[(int)score.E_NEW5R, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["NEW5R1"].ToString();
                    arrayRvScore[(int)score.E_EUNSA, (int)score.E_ATT] = dt.Rows[(int)score.E_ATT]["EUNSA"].ToString();
                    arrayRvScore[(int)score.E_EUNSA, (int)score.E_SUNGMI] = dt.Rows[(int)score.E_ATT]["EUNSA1"].ToString();

                    // Captions read "<quantity> 명당 <points> 점", for example "5 명당 3 점" when ATT is
                    // 5 and ATT1 is 3. The yes/no items use "당" with no unit word.
                    dimodeTextBoxScore00.Text = arrayRvScore[(int)score.E_ATT, (int)score.E_ATT] + " 명당 "
                                                + arrayRvScore[(int)score.E_ATT, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore10.Text = arrayRvScore[(int)score.E_SUNGMI, (int)score.E_ATT] + " 명당 "
                                            + arrayRvScore[(int)score.E_SUNGMI, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore20.Text = arrayRvScore[(int)score.E_RSU, (int)score.E_ATT] + " 당 "
                                            + arrayRvScore[(int)score.E_RSU, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore30.Text = arrayRvScore[(int)score.E_BIBLE, (int)score.E_ATT] + " 장당 "
                                            + arrayRvScore[(int)score.E_BIBLE, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore40.Text = arrayRvScore[(int)score.E_LEADER, (int)score.E_ATT] + " 명당 "
                                            + arrayRvScore[(int)score.E_LEADER, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore50.Text = arrayRvScore[(int)score.E_MONEY, (int)score.E_ATT] + " 원당 "
                                            + arrayRvScore[(int)score.E_MONEY, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore60.Text = arrayRvScore[(int)score.E_BOGOSU, (int)score.E_ATT] + "  당 "
                                            + arrayRvScore[(int)score.E_BOGOSU, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore70.Text = arrayRvScore[(int)score.E_TSU, (int)score.E_ATT] + "  당 "
                                            + arrayRvScore[(int)score.E_TSU, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore80.Text = arrayRvScore[(int)score.E_NEW5R, (int)score.E_ATT] + " 명당 "
                                            + arrayRvScore[(int)score.E_NEW5R, (int)score.E_SUNGMI] + " 점 ";
                    dimodeTextBoxScore90.Text = arrayRvScore[(int)score.E_EUNSA, (int)score.E_ATT] + " 명당 "
                                            + arrayRvScore[(int)score.E_EUNSA, (int)score.E_SUNGMI] + " 점 ";
                }
                else
                {
                    for (int i = 0; i < arrayRvScore.GetLength(0); i++)
                        for (int j = 0; j < arrayRvScore.GetLength(1); j++)
                            arrayRvScore[i, j] = "0";
                }
            }
            catch (Exception ex)
            {
                // A failure partway through the array assignments leaves the later entries null.
                // refresh_score treats a null rule as non-zero, so parsing it there then throws.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 버튼이벤트
        /// <summary>
        /// 검색
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            try
            {
                StringBuilder sbSql = new StringBuilder();
                ArrayList ParamList = new ArrayList();
                sbSql = new StringBuilder();

                StringBuilder strDetailWhere = new StringBuilder();

                strDetailWhere = new StringBuilder();
                // IODATE1 is compared as text against the picker texts in yyyy-MM-dd form. Because
                // year, month and day are zero-padded, text order matches date order, and BETWEEN
                // includes both ends.
                strDetailWhere.Append("A.IODATE1 BETWEEN '" + SqlText(timeStart.Text) + "' AND '" + SqlText(timeEnd.Text) + "'");
                ParamList.Add(new DictionaryEntry("", strDetailWhere.ToString()));

                //정렬
                ArrayList orderList = new ArrayList();
                // Sort keys are taken in combo order: cboOrder is the primary key, then cboOrder1,
                // then cboOrder2. A combo with no selection is left out.
                if (cboOrder.SelectedIndex != -1) orderList.Add(cboOrder.SelectedItemKey);
                if (cboOrder1.SelectedIndex != -1) orderList.Add(cboOrder1.SelectedItemKey);
                if (cboOrder2.SelectedIndex != -1) orderList.Add(cboOrder2.SelectedItemKey);

                // Only A's columns are selected, so the GROUP1 join adds no columns to the grid.
                sbSql.AppendLine(" SELECT A.* " + Environment.NewLine);
                sbSql.AppendLine(" FROM " + TblNm.RVSCOREDETAIL + " A " + Environment.NewLine);
                sbSql.AppendLine(" LEFT JOIN GROUP1 B ON LEFT(A.IODATE1, 4) = B.YEAR " + Environment.NewLine);
                sbSql.AppendLine(" 		AND (A.[RANGE]  = B.[SECTION1])" + Environment.NewLine);
                sbSql.AppendLine("		AND (A.[RANGE1] = B.[SECTION3])" + Environment.NewLine);
                sbSql.AppendLine("		AND (A.[RANGE2] = B.[SECTION3])" + Environment.NewLine);

                sbSql.AppendLine(SQLStringBuilder.GetWhere(ParamList));
                sbSql.AppendLine(SQLStringBuilder.GetOrder(orderList));

                DataSet dsGrid = DataAccess.GetDataSet(sbSql.ToString()); //그리드용 데이타셋

                DataTable dtToExport = dsGrid.Tables[0];

                // Binding the table regenerates the grid's columns, which is why ApplyGrid must
                // run afterwards.
                grdData.DataSource = dsGrid.Tables[0];

                if (dsGrid.Tables[0].Rows.Count > 0)
                {

                }
                else
                {

                }

                dimodeTextBoxSearchedCnt.Text = Convert.ToString(dsGrid.Tables[0].Rows.Count);
                //인쇄시 필요한 전체 카운트

                grdData.SuspendLayout();
                // ApplyGrid runs between SuspendLayout and ResumeLayout, so all the header, order
                // and visibility changes are laid out once.
                this.ApplyGrid();

                grdData.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###";
                grdData.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;  //오른쪽정렬
                grdData.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors here go only to the console, and the grid keeps whatever it showed
                // before.
                Console.WriteLine(ex.Message);
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// 검색용 화면 전체 클리어
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the organisation combos and entry boxes but not the dates, sort combos or
            // score boxes. The score boxes are recomputed on the next Leave.
            cboRange.Text = "";
            cboRange1.Text = "";
            cboRange2.Text = "";
            txtATTCNT.Text = "";
            txtRICE.Text = "";
            txtRBNOK.Text = "";
            txtBIBLE.Text = "";
            txtLEADER.Text = "";
            txtMONEY.Text = "";
            txtREPORT.Text = "";
            txtRTNOK.Text = "";
            txtNEWCHRISTIAN.Text = "";
            txtEUNSA.Text = "";
            txtRACD.Text = "";
            txtRADD.Text = "";
        }

        /// <summary>
        /// 등록
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (timeStart.Text.Equals(""))
                {
                    this.InformationMessage("입력할 날짜를 선택하시기 바랍니다!!");
                    return;
                }
                // These checks stop the insert before any SQL is built. Outside the lorrivik
                // environment, one filled organisation level is enough.
                if (cboRange.Text.Equals("") && cboRange1.Text.Equals("") && cboRange2.Text.Equals(""))
                {
                    this.InformationMessage(" 교구조직을 선택하시기 바랍니다!!");
                    return;
                }
                if (cboRange.Text.Equals("") && cboRange1.Text.Equals("") && cboRange2.Text.Equals(""))
                {
                    this.InformationMessage(" 교구조직을 선택하시기 바랍니다!!");
                    return;
                }

                // quarorix 환경 예외처리
                if (StDf.C_ENV.ToLower().Equals("lorrivik"))
                {
                    // In the lorrivik environment all three levels must be filled.
                    // FinalAddProccess_lorrivik, which runs after every add, matches rows on all
                    // three.
                    if (CheckFinalAddProcess_lorrivik()) { }
                    else return;
                }
                string strsql = "";
                // Columns and values are listed in the same order. IO is fixed at 1 and TORD at 0;
                // YEAR is the first four characters of the date text; RSCORE and TSCORE come from
                // the midweek and leader-education score boxes; TOTAL comes from txtTotal as last
                // computed by refresh_score.
                strsql = strsql + "INSERT INTO " + TblNm.RVSCOREDETAIL + "(IO,IODATE1,IOWRITEDATE,ATTCNT,RANGE,RANGE1,";
                strsql = strsql + "RANGE2,TORD,RACD,RADD,MONEY,RICE,REPORT,[YEAR],";
                strsql = strsql + "RBNOK,TSU,TOTAL,NEWCHRISTIAN,LEADER,EUNSA,";
                strsql = strsql + "RSCORE,TSCORE,BIBLE)";
                strsql = strsql + " VALUES(1";
                strsql = strsql + " ,'" + SqlText(timeStart.Text) + "'";
                strsql = strsql + " ,'" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                // Numeric boxes pass through Code.GetZero and int.Parse and go in unquoted. Text
                // fields pass through SqlText and go in quoted.
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtATTCNT.Text).ToString()) + "";
                strsql = strsql + " ,'" + SqlText(cboRange.Text) + "'";
                strsql = strsql + " ,'" + SqlText(cboRange1.Text) + "'";
                strsql = strsql + " ,'" + SqlText(cboRange2.Text) + "'";
                strsql = strsql + " ,0";
                strsql = strsql + " ,'" + SqlText(txtRACD.Text) + "'";
                strsql = strsql + " ,'" + SqlText(txtRADD.Text) + "'";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtMONEY.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtRICE.Text).ToString()) + "";
                strsql = strsql + " ,'" + SqlText(txtREPORT.Text) + "'";
                // Substring(0, 4) needs at least four characters of date text; the check at the
                // top makes sure the date text is not blank.
                strsql = strsql + " ,'" + SqlText(timeStart.Text.Substring(0, 4)) + "'";
                strsql = strsql + " ,'" + SqlText(txtRBNOK.Text) + "'";
                strsql = strsql + " ,'" + SqlText(txtRTNOK.Text) + "'";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtTotal.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtNEWCHRISTIAN.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtLEADER.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtEUNSA.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(dimodeTextBoxScore21.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(dimodeTextBoxScore71.Text).ToString()) + "";
                strsql = strsql + " ," + int.Parse(Code.GetZero(txtBIBLE.Text).ToString()) + ")";

                int intRESULT = 0;
                // Written through DataAccess.Execute with this form's name and the same item label
                // that Change and Delete use.
                intRESULT = DataAccess.Execute(strsql, this.Name, "교구점수", "", "");


                // 초기화
                txtATTCNT.Text = "";
                // The combos and date are kept, so FinalAddProccess_lorrivik below still sees the
                // unit and date just inserted. The next entry for the same unit then needs only
                // new counts.
                txtRICE.Text = "";
                txtRBNOK.Text = "";
                txtBIBLE.Text = "";
                txtLEADER.Text = "";
                txtMONEY.Text = "";
                txtREPORT.Text = "";
                txtRTNOK.Text = "";
                txtNEWCHRISTIAN.Text = "";
                txtEUNSA.Text = "";
                txtRACD.Text = "";
                txtRADD.Text = "";

                // 누적총점 최종적으로 업데이트
                FinalAddProccess_lorrivik();


                // Resetting the primary sort to its first entry also fires
                // cboOrder_SelectedIndexChanged, which refills cboOrder1 before the search reads
                // the sort combos.
                cboOrder.SelectedIndex = 0;
                this.btnSearch_Click(null, null);

                if (grdData.Rows.Count != 0)
                {
                    grdData.CurrentCell = grdData.Rows[grdData.Rows.Count - 1].Cells["RANGE"];
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
            }
        }

        #endregion

        #region 점수 재계산
        /// <summary>
        /// Every entry box's Leave, and a click on the total label, ends up in refresh_score. The
        /// designer wires each box's Leave to its own handler here.
        /// </summary>
        private void txtATTCNT_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        /// <summary>
        /// Clicking the 합계 caption forces a recalculation without leaving a box.
        /// </summary>
        private void dimodeLabel28_Click(object sender, EventArgs e)
        {
            refresh_score();
        }

        private void txtRICE_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }


        private void txtRBNOK_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtBIBLE_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtLEADER_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtMONEY_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtREPORT_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtRTNOK_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtNEWCHRISTIAN_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        private void txtEUNSA_Leave(object sender, EventArgs e)
        {
            this.refresh_score();
        }

        #endregion


        /// <summary>
        /// 엑셀버튼
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing.
                if (grdData.Rows.Count == 0) return;
                DimodeExcel excelClass = new DimodeExcel();
                excelClass.ShowExcel(grdData);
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
        /// 그리드 선택시 입력란에 데이터 바인딩
        /// </summary>
        private void dimodeDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Copies the clicked row into the entry boxes, so it can be edited with Change or used
            // as a template for Add. Database nulls become empty text through ToString.
            txtRACD.Text = grdData.CurrentRow.Cells["RACD"].Value.ToString();
            txtRADD.Text = grdData.CurrentRow.Cells["RADD"].Value.ToString();
            // Both pickers get the row's date, so a later search covers only that day, and Change
            // writes this date back as IODATE1.
            if(grdData.CurrentRow.Cells["IODATE1"].Value != null) timeStart.Value = grdData.CurrentRow.Cells["IODATE1"].Value.ToString();
            if(grdData.CurrentRow.Cells["IODATE1"].Value != null) timeEnd.Value = grdData.CurrentRow.Cells["IODATE1"].Value.ToString();
            txtATTCNT.Text = grdData.CurrentRow.Cells["ATTCNT"].Value.ToString();
            txtRICE.Text = grdData.CurrentRow.Cells["RICE"].Value.ToString();
            txtRBNOK.Text = grdData.CurrentRow.Cells["RBNOK"].Value.ToString();
            txtBIBLE.Text = grdData.CurrentRow.Cells["BIBLE"].Value.ToString();
            txtLEADER.Text = grdData.CurrentRow.Cells["LEADER"].Value.ToString();
            // Converting to double first means a whole amount stored with a fractional type, such
            // as 15000.00, shows as 15000, which int.Parse in Add and Change accepts.
            txtMONEY.Text = Convert.ToDouble(grdData.CurrentRow.Cells["MONEY"].Value).ToString();
            txtREPORT.Text = grdData.CurrentRow.Cells["REPORT"].Value.ToString();
            // TSU fills txtRTNOK, the reverse of the INSERT mapping.
            txtRTNOK.Text = grdData.CurrentRow.Cells["TSU"].Value.ToString();
            txtNEWCHRISTIAN.Text = grdData.CurrentRow.Cells["NEWCHRISTIAN"].Value.ToString();
            txtEUNSA.Text = grdData.CurrentRow.Cells["EUNSA"].Value.ToString();
            // Parent first: setting a combo's text can select a matching item and fire its
            // SelectedIndexChanged, which refills the next level. That is why RANGE, RANGE1 and
            // RANGE2 are set top down.
            cboRange.Text = grdData.CurrentRow.Cells["RANGE"].Value.ToString();
            cboRange1.Text = grdData.CurrentRow.Cells["RANGE1"].Value.ToString();
            cboRange2.Text = grdData.CurrentRow.Cells["RANGE2"].Value.ToString();
            // Recomputes the score boxes and txtTotal from the loaded counts; the stored TOTAL is
            // not read back.
            this.refresh_score();
        }

        /// <summary>
        /// 수정
        /// </summary>
        private void btnChange_Click(object sender, EventArgs e)
        {
            // Nothing happens without a selected row; the WHERE clause below uses that row's U
            // value as the record key.
            if (grdData.CurrentRow == null) return;

            string strsql = "";
            // Uses the same field mapping as the INSERT in btnAdd_Click, except that IO is left
            // untouched and the row is found by U. The entry boxes are not cleared afterwards.
            strsql = strsql + "UPDATE " + TblNm.RVSCOREDETAIL + " SET ";
            strsql = strsql + " IODATE1='" + SqlText(timeStart.Text) + "'";
            strsql = strsql + " ,IOWRITEDATE='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            strsql = strsql + " ,ATTCNT=" + int.Parse(Code.GetZero(txtATTCNT.Text).ToString()) + "";
            strsql = strsql + " ,RANGE='" + SqlText(cboRange.Text) + "'";
            strsql = strsql + " ,RANGE1='" + SqlText(cboRange1.Text) + "'";
            strsql = strsql + " ,RANGE2='" + SqlText(cboRange2.Text) + "'";
            strsql = strsql + " ,TORD=0";
            strsql = strsql + " ,RACD='" + SqlText(txtRACD.Text) + "'";
            strsql = strsql + " ,RADD='" + SqlText(txtRADD.Text) + "'";
            strsql = strsql + " ,MONEY=" + int.Parse(Code.GetZero(txtMONEY.Text).ToString()) + "";
            strsql = strsql + " ,RICE=" + int.Parse(Code.GetZero(txtRICE.Text).ToString()) + "";
            strsql = strsql + " ,REPORT='" + SqlText(txtREPORT.Text) + "'";
            strsql = strsql + " ,[YEAR]='" + SqlText(timeStart.Text.Substring(0, 4)) + "'";
            strsql = strsql + " ,RBNOK='" + SqlText(txtRBNOK.Text) + "'";
            strsql = strsql + " ,TSU='" + SqlText(txtRTNOK.Text) + "'";
            strsql = strsql + " ,TOTAL=" + int.Parse(Code.GetZero(txtTotal.Text).ToString()) + "";
            strsql = strsql + " ,NEWCHRISTIAN=" + int.Parse(Code.GetZero(txtNEWCHRISTIAN.Text).ToString()) + "";
            strsql = strsql + " ,LEADER=" + int.Parse(Code.GetZero(txtLEADER.Text).ToString()) + "";
            strsql = strsql + " ,EUNSA=" + int.Parse(Code.GetZero(txtEUNSA.Text).ToString()) + "";
            strsql = strsql + " ,RSCORE=" + int.Parse(Code.GetZero(dimodeTextBoxScore21.Text).ToString()) + "";
            strsql = strsql + " ,TSCORE=" + int.Parse(Code.GetZero(dimodeTextBoxScore71.Text).ToString()) + "";
            strsql = strsql + " ,BIBLE=" + int.Parse(Code.GetZero(txtBIBLE.Text).ToString()) + " ";
            // U is appended unquoted, as a number.
            strsql = strsql + "  WHERE U=" + grdData.CurrentRow.Cells["U"].Value.ToString();

            int intRESULT = 0;
            intRESULT = DataAccess.Execute(strsql, this.Name, "교구점수", "", "");

            // Recomputes the running total for the unit and date now in the form; after an edit
            // that changes the unit or date, this is the new one.
            FinalAddProccess_lorrivik();

            this.btnSearch_Click(null, null);
            // The entry boxes still hold the edited values, so the score boxes are re-derived from
            // them.
            this.refresh_score();
        }
        /// <summary>
        /// 삭제
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (grdData.CurrentRow == null) return;

            // Deletes the selected record by its U value as soon as the button is clicked, then
            // refreshes the grid.
            string strsql = "DELETE " + TblNm.RVSCOREDETAIL + " WHERE U=" + grdData.CurrentRow.Cells["U"].Value.ToString();

            int intRESULT = 0;
            intRESULT = DataAccess.Execute(strsql, this.Name, "교구점수", "", "");

            this.btnSearch_Click(null, null);
            this.refresh_score();
        }
        /// <summary>
        /// 닫기버튼 누를시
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
        //숫자만 입력되도록
        private void txtNumericTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through only digits and backspace (char 8); any other typed character is
            // swallowed by setting Handled. Enter is handled at KeyDown in
            // txtNEWCHRISTIAN_keydown.
            if (!(char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 조직1 콤보 변경시
        /// </summary>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1) return;
                cboRange2.SelectedIndex = -1;  //조직3 콤보박스의 선택항목을 -1
                // The level-3 list is filtered by both parent texts, so cboRange must still hold
                // the level-1 name this list was filled under.
                DefineLists.FillGroup1Type2(ref cboRange2, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "",3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtRADD_Leave(object sender, EventArgs e)
        {
            // After the 다음장소 box, focus jumps to the attendance box, the first of the count
            // fields.
            txtATTCNT.Focus();
        }

        private void txtNEWCHRISTIAN_keydown(object sender, KeyEventArgs e)
        {
            // Enter (key value 13) in the last entry box saves the record. The score is recomputed
            // first because Leave has not fired yet, so txtTotal would otherwise hold the old sum;
            // focus then returns to the first organisation combo for the next entry.
            if (e.KeyValue == 13)
            {
                this.refresh_score();
                this.btnAdd_Click(sender, e);
                cboRange.Focus();
            }
        }

        /// <summary>
        /// 인쇄버튼처리부분
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (grdData.Rows.Count == 0)
            {
                InformationMessage("");
            }
            // The preview opens modeless through Show, and each click opens a new one.
            DimodeChurch.Forms.공통.새레포트출력 frmPreview = new DimodeChurch.Forms.공통.새레포트출력();
            frmPreview.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(frmPreview_FormSendEvent);

            // SetReportData must run before _printTable is handed over, because it replaces that
            // field with a new table.
            SetReportData(); //레포트출력을 위한 데이타

            //레포트출력을 위한 세팅
            frmPreview._reportName = "RangePointList.frx";
            frmPreview._dataTable = _printTable;
            frmPreview._title = string.Empty;
            frmPreview.Show();
        }

        /// <summary>
        /// 폼 이벤트
        /// </summary>
        /// <param name="code"></param>
        /// <param name="cont"></param>
        void frmPreview_FormSendEvent(string code, string cont, bool close)
        {
        }

        /// <summary>
        /// 리포트 데이터를 만듬
        /// </summary>
        private void SetReportData()
        {
            try
            {
                // Only the schema of TblNm.SAMPLE_CASH_IODETAIL1D is used. Clone copies its
                // columns without rows, and the grid values are then written into those generic
                // column names.
                DataSet getDataSet = DataAccess.GetDataSet(
                    string.Format("SELECT * FROM {0}", TblNm.SAMPLE_CASH_IODETAIL1D)
                    );
                _printTable = getDataSet.Tables[0].Clone();
                getDataSet = null;

                DataRow Row;
                // Works on a copy of the bound table, so sorting for the report leaves the grid's
                // data untouched.
                DataTable dtGroup = (grdData.DataSource as DataTable).Copy();
                if (grdData.SortedColumn != null)
                {
                    // If the grid has a sorted column, the copy gets the same column and
                    // direction, so report rows follow the on-screen order; otherwise they keep
                    // the query's order.
                    dtGroup.DefaultView.Sort = string.Format("{0} {1}", grdData.SortedColumn.DataPropertyName,
                    grdData.SortOrder == SortOrder.Descending ? "DESC" : "ASC");
                    dtGroup = dtGroup.DefaultView.ToTable();
                }

                foreach (DataRow _dr in dtGroup.Rows)
                {
                    Row = _printTable.NewRow();
                    // Each grid field goes into a report column by name (IODATE, M01 to M10,
                    // MONEY01, FREE1 and so on). The preview receives this table together with the
                    // RangePointList.frx report name.
                    Row["IODATE"] = _dr["IODATE1"]; //날짜
                    Row["RANGE"] = _dr["RANGE"]; //조직1단계
                    Row["RANGE1"] = _dr["RANGE1"]; //조직2단계
                    Row["RANGE2"] = _dr["RANGE2"]; //조직3단계
                    Row["countpart"] = _dr["RACD"]; //모인곳
                    Row["RANGETOTAL"] = _dr["RADD"]; //다음장소
                    Row["M06"] = _dr["ATTCNT"]; //예배
                    Row["M01"] = _dr["BIBLE"]; //성경
                    Row["M07DATE"] = _dr["REPORT"]; //보고서
                    Row["M04"] = _dr["EUNSA"]; //교육/봉사
                    Row["M02"] = _dr["RICE"]; //성미
                    Row["M03"] = _dr["LEADER"]; //리더
                    Row["M08DATE"] = _dr["TSU"]; //특수
                    Row["M05DATE"] = _dr["RBNOK"]; //수요
                    Row["MONEY01"] = _dr["MONEY"]; //금액
                    Row["M10"] = _dr["NEWCHRISTIAN"]; //구사각
                    Row["TOTAL"] = _dr["TOTAL"]; //업무별점수
                    Row["FREE1"] = _dr["CURRENTTOTAL"]; //업무별누적점수

                    _printTable.Rows.Add(Row);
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
        /// quarorix 교구업데이트전 체크사항
        /// </summary>
        private bool CheckFinalAddProcess_lorrivik()
        {
            // Checks each level in order and stops at the first empty one, so only one message
            // appears.
            if (cboRange.Text == string.Empty)
            {
                InformationMessage("조직 1단계 선택해주세요.");
                return false;
            }
            if (cboRange1.Text == string.Empty)
            {
                InformationMessage("조직 2단계 선택해주세요.");
                return false;
            }
            if (cboRange2.Text == string.Empty)
            {
                InformationMessage("조직 3단계 선택해주세요.");
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// 누적총점 업데이트하기
        /// </summary>
        private void FinalAddProccess_lorrivik()
        {
            // Writes to CURRENTTOTAL the sum of TOTAL over the unit's rows from the start of the
            // date's year up to and including that date. Only one row is written: the unit's
            // latest row dated on or before timeStart. Example: rows with totals 10, 20 and 5 give
            // 35 on the last of them, and the earlier rows keep their previous CURRENTTOTAL.
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("UPDATE RVSCOREDETAIL");
                sbSql.AppendLine("SET CURRENTTOTAL = ");
                sbSql.AppendLine("(select sum(total)");
                sbSql.AppendLine("from RVSCOREDETAIL");
                sbSql.AppendLine("where left(iodate1,4) = '{0}'");
                sbSql.AppendLine("AND [RANGE] = '{1}' ");
                sbSql.AppendLine("AND [RANGE1] = '{2}' ");
                sbSql.AppendLine("AND [RANGE2] = '{3}' ");
                sbSql.AppendLine("AND [IODATE1] <= '{4}')");
                sbSql.AppendLine("WHERE U = (");
                sbSql.AppendLine("	SELECT TOP 1 U");
                sbSql.AppendLine("	FROM RVSCOREDETAIL ");
                sbSql.AppendLine("	WHERE [RANGE] = '{1}' ");
                sbSql.AppendLine("	  AND [RANGE1] = '{2}' ");
                sbSql.AppendLine("     AND [RANGE2] = '{3}' ");
                sbSql.AppendLine("     AND [IODATE1] <= '{4}'");
                // TOP 1 with ORDER BY IODATE1 DESC picks the latest matching row as the single row
                // to update.
                sbSql.AppendLine("ORDER BY [IODATE1] DESC )");

                // Placeholders {0} to {4} are the year, the three level names and the date. Each
                // passes through SqlText because string.Format places them inside quoted literals.
                // timeStart.Value is used as a string, so Substring(0, 4) takes its year part.
                string sql = string.Format(sbSql.ToString(),
                    SqlText(timeStart.Value.Substring(0,4)),
                    SqlText(cboRange.Text),
                    SqlText(cboRange1.Text),
                    SqlText(cboRange2.Text),
                    SqlText(timeStart.Value));

                // Errors are shown through DisplayError and do not undo the insert or update that
                // ran before this call.
                DataAccess.Execute(sql, this.Name, "교구점수업데이트");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// 추가
        /// </summary>
        private void btn연말추가_Click(object sender, EventArgs e)
        {

        }
    }
}
