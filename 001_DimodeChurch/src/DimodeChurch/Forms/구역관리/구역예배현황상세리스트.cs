/*
 * Shows, for the year, month and range value handed in through the public fields, every depth-2
 * section of that range with a text summary of who attended the month's services. Load fills the
 * year and month combos, then sets their text from _year and _month; the combo handlers then run
 * SearchData followed by ApplyStyle. SearchData first reads the month's service dates to build
 * conditions on W-prefixed attendance columns. It then queries P_ATT_S once per section row and
 * writes the count and names into that row's CHAM column. ApplyStyle formats the columns of the
 * table SearchData bound, and the Excel button logs the section query kept in _lastQry.
 */
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.구역관리
{
    public partial class 구역예배현황상세리스트 : DimodeBaseSDI
    {
        #region <Global ...>
    
        /// <summary>
        /// Range value that is shown in lblRange and used in SearchData as the section1 filter.
        /// </summary>
        public string _range = string.Empty;
        public string _year = string.Empty;
        public string _month = string.Empty;
        private string _lastQry = string.Empty;

        #endregion <Global ...>

        #region <form Event... >
        public 구역예배현황상세리스트()
        {
            InitializeComponent();
        }


        private void 구역예배현황상세리스트_Load(object sender, EventArgs e)
        {
            try
            {
                // Both handlers are detached while the lists are filled, so that loading items
                // cannot start a search with half-set year and month values.
                this.cboYear.SelectedIndexChanged -= new System.EventHandler(this.cboYear_SelectedIndexChanged);
                this.cboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);

                DefineLists.FillYears(ref this.cboYear);
                DefineLists.FillMonths(ref this.cboMonth);

                // Handlers are reattached before the text is assigned below, so that selecting the
                // incoming year and month can run the first search.
                this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
                this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);

                this.cboYear.Text = _year;
                this.cboMonth.Text = _month;
                this.lblRange.Text = _range;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A search runs only when the year text is four characters and the month text is
                // two, for example "2023" and "05"; otherwise the event is ignored.
                if (this.cboYear.Text.Length == 4 && this.cboMonth.Text.Length == 2)
                {
                    this.SearchData();
                    this.ApplyStyle();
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



        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboYear.Text.Length == 4 && this.cboMonth.Text.Length == 2)
                {
                    this.SearchData();
                    this.ApplyStyle();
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
        #endregion <form Event... >

        #region <Grid 조회, Exel, 초기화 관련...>

        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이스케이프합니다.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote, so a value such as O'Neil becomes O''Neil inside a
            // quoted literal; null yields an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 검색
        /// </summary>
        public void SearchData()
        {
            try
            {
                int iYear;
                // A year that does not parse as an integer returns at once and leaves the grid as
                // it was.
                if (!int.TryParse(this.cboYear.Text, out iYear)) return;

                StringBuilder sQry = new StringBuilder();

                string sStartDate, sEndDate;
                // Both bounds are built as text from the combos, so year 2023 and month 02 give
                // the range '2023-02-01' to '2023-02-31' for the BETWEEN comparison.
                sStartDate = this.cboYear.Text + "-" + this.cboMonth.Text + "-01";
                sEndDate = this.cboYear.Text + "-" + this.cboMonth.Text + "-31";


                //해당월의 예배일가져오기
                List<string> lstWCate = new List<string>();
                List<string> lstWDCate = new List<string>();
                sQry = new StringBuilder();
                sQry.AppendFormat("SELECT * FROM tbldate" +
                                 " WHERE ([date1] BETWEEN '{0}' AND '{1}')" +
                                 " ORDER BY [no]", SqlText(sStartDate), SqlText(sEndDate)); DataSet dDate = DataAccess.GetDataSet(sQry.ToString(), this.Name, "검색");
                foreach (DataRow drRow in dDate.Tables[0].Rows)
                {
                    // Each date number is padded to two digits, so no 7 becomes "07" and yields
                    // the condition isnull([W07],'')='O'; numbers of two or more digits are left
                    // unchanged.
                    string sCode = drRow["no"].ToString().Trim();
                    if (sCode.Length < 2) sCode = "0" + sCode;

                    lstWCate.Add("W" + sCode);

                    lstWDCate.Add(string.Format(@"isnull([{0}],'')='O'", "W" + sCode));

                }






                // Each additional state name that is not empty adds an "or state=..." clause, and
                // all of them are grouped with TSTATENAME inside one pair of parentheses.
                string sTstateName1 = "", sTstateName2 = "", sTstateName3 = "", sTstateName4 = "";
                if (IxveNix.Win.Constants.StDf.TSTATENAME1 != "") sTstateName1 = "  or state='" + IxveNix.Win.Constants.StDf.TSTATENAME1 + "' ";
                if (IxveNix.Win.Constants.StDf.TSTATENAME2 != "") sTstateName2 = "  or state='" + IxveNix.Win.Constants.StDf.TSTATENAME2 + "' ";
                if (IxveNix.Win.Constants.StDf.TSTATENAME3 != "") sTstateName3 = "  or state='" + IxveNix.Win.Constants.StDf.TSTATENAME3 + "' ";
                if (IxveNix.Win.Constants.StDf.TSTATENAME4 != "") sTstateName4 = "  or state='" + IxveNix.Win.Constants.StDf.TSTATENAME4 + "' ";

                string sWhereCate = " AND (state='" + IxveNix.Win.Constants.StDf.TSTATENAME + "' " + sTstateName1 + sTstateName2 + sTstateName3 + sTstateName4 + ")";
                string sWhereCate2 = "";
                // The state filter is appended only together with CMEMBERSQL; when CMEMBERSQL is
                // empty, sWhereCate2 stays empty and the attendance query has no state condition.
                if (!IxveNix.Win.Constants.StDf.CMEMBERSQL.Equals("")) sWhereCate2 = " AND " + IxveNix.Win.Constants.StDf.CMEMBERSQL + " " + sWhereCate;


                //검색
                sQry = new StringBuilder();
                // The empty CHAM column gives every section row a slot for its attendance summary
                // and gives ApplyStyle a CHAM column to format.
                sQry.AppendLine(string.Format("SELECT section, '' AS CHAM "));
                sQry.AppendLine(string.Format("FROM " + IxveNix.Win.Constants.TblNm.GROUP1));
                // Keeps only depth-2 groups of the chosen year whose section1 equals _range and
                // whose id lies within the configured code range.
                sQry.AppendLine(string.Format("where ([year]={0}) AND ([section1]='{1}') " +
                                               " and ([depth]=2) and (id BETWEEN {2} AND {3})",
                    iYear, SqlText(this._range), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO));
                // Only this section query is kept for the Excel history, not the per-section
                // attendance queries below.
                this._lastQry = sQry.ToString();

                int iSumTotal;
                int iSumTotalMan;
                int iSumTotalWoman;

                iSumTotal = 0;
                iSumTotalMan = 0;
                iSumTotalWoman = 0;


                DataSet ds = DataAccess.GetDataSet(sQry.ToString(), this.Name, "검색");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {


                    List<string> lstTotalMan = new List<string>();
                    List<string> lstToatlWoman = new List<string>();
                    string sCham = string.Empty;
                    int iTotal = 0;
                    int iTotalMan = 0;
                    int iTotalWoman = 0;
                    int iTotalChamMan = 0;
                    int iTotalChamWoman = 0;

                    string keyRange1 = dr["section"].ToString().Trim();







                    sQry = new StringBuilder();
                    sQry.AppendLine("SELECT id,name,namedistinct,cvname,cvname1,state,state1,sex FROM P_ATT_S");
                    sQry.AppendLine("WHERE ([year]=" + iYear + ")");
                    sQry.AppendLine("AND ([RANGE1]='" + SqlText(keyRange1) + "')");
                    // A member counts for the section if any one of the month's W columns holds
                    // 'O'.
                    sQry.AppendLine("AND (" + string.Join(" OR ", lstWDCate.ToArray()) + ")");
                    sQry.AppendLine(sWhereCate2);
                    sQry.AppendLine("ORDER BY name,namedistinct");

                    Console.WriteLine(sQry.ToString());

                    DataSet dsPList = DataAccess.GetDataSet(sQry.ToString(), this.Name, "검색");
                    // The total counts every returned row, including rows whose sex is neither
                    // value, so 5 rows with 3 남, 1 여 and 1 blank give "5 명 (남 : 3, 여 : 1)".
                    iTotal = dsPList.Tables[0].Rows.Count;
                    foreach (DataRow drData in dsPList.Tables[0].Rows)
                    {

                        int iTotalMan_ = 0;
                        int iTotalWoman_ = 0;
                        if (drData["sex"].ToString().Trim() == "남")
                        {
                            iTotalMan_ = 1;
                            lstTotalMan.Add(drData["name"].ToString().Trim());
                        }
                        else if (drData["sex"].ToString().Trim() == "여")
                        {
                            iTotalWoman_ = 1;
                            lstToatlWoman.Add(drData["name"].ToString().Trim());
                        }

                        #region <Total(남녀수) SET>
                        iTotalChamMan += iTotalMan_;
                        iTotalChamWoman += iTotalWoman_;
                        #endregion



                    }



                    #region <Total(참석,남녀수) SET>
                    iSumTotal += iTotal;
                    iSumTotalMan += iTotalChamMan;
                    iSumTotalWoman += iTotalChamWoman;
                    #endregion


                    StringBuilder sbCham = new StringBuilder();
                    // The summary has three lines: the total with the male and female counts, then
                    // the male names and then the female names, each list joined by commas in the
                    // query's name order.
                    sbCham.AppendLine(iTotal + " 명 (남 : " + iTotalChamMan + ", 여 : " + iTotalChamWoman + ")");
                    sbCham.AppendLine("남 : " + string.Join(", ", lstTotalMan.ToArray()));
                    sbCham.AppendLine("여 : " + string.Join(", ", lstToatlWoman.ToArray()));


                    dr["CHAM"] = sbCham;



                }








                // The section table, with CHAM now filled, becomes the grid source; clearing
                // CurrentCell leaves no row selected after binding.
                this.DvLevel1.DataSource = ds.Tables[0];
                this.DvLevel1.CurrentCell = null;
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
        /// Grid Style을 설정합니다.
        /// </summary>
        public void ApplyStyle()
        {
            try
            {
                // Row auto-sizing on all cells, together with wrapping, lets the multi-line CHAM
                // text show in full height; the header height ends at 35.
                this.DvLevel1.SuspendLayout();

                this.DvLevel1.ColumnHeadersHeight = 38;
                this.DvLevel1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.DvLevel1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                int index = 0;

                this.DvLevel1.ColumnHeadersHeight = 35;

                // Columns are looked up by the names that SearchData's query produces, so this
                // must run after a successful search; a missing column throws, and the error is
                // shown through DisplayError.
                this.DvLevel1.Columns["section"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                this.DvLevel1.Columns["section"].Visible = true;
                this.DvLevel1.Columns["section"].DisplayIndex = index;
                this.DvLevel1.Columns["section"].Width = 60;
                this.DvLevel1.Columns["section"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                index++;


                this.DvLevel1.Columns["CHAM"].HeaderText = "참석";
                this.DvLevel1.Columns["CHAM"].Visible = true;
                this.DvLevel1.Columns["CHAM"].DisplayIndex = index;
                this.DvLevel1.Columns["CHAM"].Width = 400;
                this.DvLevel1.Columns["CHAM"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                index++;




                this.DvLevel1.ResumeLayout();
                this.DvLevel1.SortDisable();


            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {


            }
        }

        #endregion <Grid 조회, Exel, Clear ...>

        #region <Control Event ...>

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exits without opening Excel or writing any history.
                if (this.DvLevel1.Rows.Count == 0) return;

                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(this.DvLevel1);

                string enterlog = "[엑셀출력진입][건수:" + this.DvLevel1.Rows.Count.ToString() + "]";
                // Two history entries are written after the export: the exported row count first,
                // then the last section query.
                de.WriteHistory(enterlog, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                de.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }



        #endregion <Control Event ...>


    }
}
