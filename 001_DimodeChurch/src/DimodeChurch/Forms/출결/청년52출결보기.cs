/*
 * Shows one year's weekly attendance for the youth group selected through up to four cascading
 * group levels, filtered by three checked member-category lists. Load reads the owning MDIForm,
 * fills the combos (restoring checked categories from the registry) and reads a database flag that
 * btnSearch_Click uses to pick one of two fill/style method pairs. Each fill builds a query on
 * VIEW_ATT_YTH with one Wnn column per week plus the state conditions from SetState1Condition,
 * appends a summary row and binds the table to DvPersonAttend. Clicking the ID or NAME cell opens
 * that person in the main window's results, and closing the form saves the checked categories.
 */
#region 사용하는 using 모음

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win;

#endregion 사용하는 using 모음 끝
///--------------------------------------------------------------
///--- 업  무 : 52주 출결보기폼
///--- 테이블 : VIEW_ATT_YTH/PTABLE
///--------------------------------------------------------------
namespace DimodeChurch.Forms.출결
{
    public partial class 청년52출결보기 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs InitializeComponent first so every control exists, then passes the
        /// designer-assigned Name to SetPermissions, before Load renames the form.
        /// </summary>
        public 청년52출결보기()
        {
            InitializeComponent();

            SetPermissions(this.Name);
        }

        #region [  Private Field 정의 부 ]
          /// <summary>
          /// Both fields are copied from the owning MDIForm in Load; _mdiForm is what FillMainData
          /// uses to show the selected person.
          /// </summary>
          private string _mdiformYear = string.Empty;
          private MDIForm _mdiForm = null;

          /// <summary>
          /// Written by SetState1Condition on every search and appended to the query right after
          /// it; each holds either an empty string or text beginning with " AND ".
          /// </summary>
          private string _strState = string.Empty;
          private string _strState1 = string.Empty;
          private string _strState3 = string.Empty;

          /// <summary>
          /// Starts as true, so the STCA fill/style pair is used whenever GetSTCAATT has not set
          /// it, for example when its query throws.
          /// </summary>
          private Boolean isVeldevo_ATT = true;
        #endregion [  Private Field 정의 부 ]
        #region [  Private 메소드 정의 부 ]

        //---------------------------------------------------
        /// <summary>
        /// Description	:Combo Box로 사용할 데이터 Query
        /// Argument. None 
        /// </summary> 
        //---------------------------------------------------
        private void FillComboBox()
        {
            // There is no catch here; any exception goes to the caller, which is Load, where it is
            // shown with DisplayError.
            try
            {
                //년도 
                DefineLists.FillYears(ref cboYear);
                // Only takes effect if FillYears added the current year as a string item; when it
                // does, the selection change fires cboYear_SelectedIndexChanged, which loads the
                // first group level.
                cboYear.SelectedItem = DateTime.Now.Year.ToString();

                //상태
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);
                
                // The saved value is the control's Text from FormClosed, whose ValueSeparator is
                // ", ". Splitting "A, B" on ',' gives "A" and " B", and Trim on both sides lets "
                // B" match item "B", which is then checked.
                string stateCheck = DimodeRegistry.GetRigistryProfile("ATT52", "STATE");
                string[] s = stateCheck.Split(',');
                for (int i = 0; i < s.Length; i++)
                {
                    for (int j = 0; j < cboState.Items.Count; j++)
                    {
                        if (s[i].ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
                        {
                            cboState.SetItemChecked(j, true);
                        }
                    }
                }

                // Same restore as above for the second category list, matched by trimmed item
                // text.
                string state1Check = DimodeRegistry.GetRigistryProfile("ATT52", "STATE1");
                string[] s1 = state1Check.Split(',');
                for (int i = 0; i < s1.Length; i++)
                {
                    for (int j = 0; j < cboState1.Items.Count; j++)
                    {
                        if (s1[i].ToString().Trim().Equals(cboState1.Items[j].ToString().Trim()))
                        {
                            cboState1.SetItemChecked(j, true);
                        }
                    }
                }

                // Same restore for the third category list; names that are no longer items are
                // skipped silently.
                string state3Check = DimodeRegistry.GetRigistryProfile("ATT52", "STATE3");
                string[] s3 = state3Check.Split(',');
                for (int i = 0; i < s3.Length; i++)
                {
                    for (int j = 0; j < cboState3.Items.Count; j++)
                    {
                        if (s3[i].ToString().Trim().Equals(cboState3.Items[j].ToString().Trim()))
                        {
                            cboState3.SetItemChecked(j, true);
                        }
                    }
                }
            }
            finally { }
        }
        #endregion [  Private 메소드 정의 부 ]
        /// <summary>
        /// Precondition: the form is shown with an MDIForm as Owner; a null or other Owner throws
        /// at the cast, is shown through DisplayError, and the rest of Load is skipped.
        /// </summary>
        private void 청년52출결보기_Load(object sender, EventArgs e)
        {
            try
            {
                _mdiForm = ((MDIForm)Owner)._mdiForm;
                _mdiformYear = ((MDIForm)Owner).cboYear.Text;

                // FillComboBox runs before GetSTCAATT, so the year and first group level are ready
                // even if the flag query fails.
                this.FillComboBox();
                // Overrides the designer's AutoSize header mode once data loading begins.
                this.DvPersonAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                lblRangeName.Text = StDf.TYOUTHNAME;
                // From here on DisplayError receives this new name, not the designer name that
                // SetPermissions got in the constructor.
                this.Name = "52주 출결보기(" + StDf.TYOUTHNAME + ")";

                // Must run before any search, since btnSearch_Click chooses the fill method from
                // the flag it sets.
                GetSTCAATT();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 출석 방식 사용여부 가져오기
        private void GetSTCAATT()
        {
            try
            {
                // Reads the first row's flag from the definition table named by TblNm.DEFNAME.
                StringBuilder sQueries = new StringBuilder();
                // A NULL flag reads as '0'. Only "1" selects the STCA variant; any other value
                // selects the standard one. With no rows, Rows[0] throws, the error is shown, and
                // isVeldevo_ATT keeps its current value.
                sQueries.AppendLine("SELECT top 1 ISNULL(UseSTCAAtt, '0')  [USE] ");
                sQueries.AppendLine("FROM " + TblNm.DEFNAME);
                DataSet ds = DataAccess.GetDataSet(sQueries.ToString());
                DataTable dt = ds.Tables[0];

                if (dt.Rows[0][0].ToString().Equals("1"))
                {
                    isVeldevo_ATT = true;
                }
                else
                {
                    isVeldevo_ATT = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Saves each list's Text, a ", "-joined string of the checked items, under "ATT52" so
        /// FillComboBox can check them again on the next open.
        /// </summary>
        private void 청년52출결보기_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE", cboState.Text);
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE1", cboState1.Text);
                DimodeRegistry.SetRegistryProfile("ATT52", "STATE3", cboState3.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        // 출석정보 가져오기, 그리드뷰에 셋팅
        private void FillPersonAttendInfo()
        {
            // try/finally with no catch: errors reach btnSearch_Click, which displays them, and
            // the grid keeps its previous data.
            try
            {
                // 출석데이터 가져오기 52주
                int i = 0;
                // The week count is what Code.GetWeekOfYear returns for 31 December of the chosen
                // year; for year "2024" the date string is "2024-12-31". That count decides how
                // many Wnn columns are selected, summed and styled.
                string sWeek = cboYear.SelectedItemValue + "-12-31";
                i = Code.GetWeekOfYear(DateTime.Parse(sWeek));

                ArrayList htPersonSearch = new ArrayList();
                // Equality filters joined with AND; the group entries take the combos' current
                // Text, so levels left blank are passed as empty values to GetSelectClause.
                htPersonSearch.Add(new DictionaryEntry("YEAR", cboYear.Text));
                htPersonSearch.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                htPersonSearch.Add(new DictionaryEntry("YOUTH", cboGname.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH1", cboGname1.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH2", cboGname2.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH3", cboGname3.Text));

                ArrayList alSearchItems = new ArrayList();
                alSearchItems.Add("ID");            
                alSearchItems.Add("NAME");            

                // Phone columns depend on USEENCYPTOPT: "" or "ALL" selects decrypted
                // TELENC/HANDPHONEENC aliased as TEL and HANDPHONE, "PART" selects the plain
                // columns, and any other value selects neither, in which case ApplyStyleAttend
                // cannot find Columns["TEL"].
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSearchItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alSearchItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }

                if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSearchItems.Add("TEL");
                    alSearchItems.Add("HANDPHONE");
                }

                alSearchItems.Add("YOUTH");
                alSearchItems.Add("YOUTH1");
                alSearchItems.Add("YOUTH2");
                alSearchItems.Add("YOUTH3");
                alSearchItems.Add("CODE");
                // ATTTOTAL is computed per ID for the chosen year by a database function; this
                // column exists only in this variant, not in FillPersonAttendInfoStca.
                alSearchItems.Add("dbo.ftnAttCnt_p_year(id, '" + cboYear.Text + "') ATTTOTAL");   // 출석합

                // Adds W01 through Wi inclusive; the format pads to two digits, so week 5 becomes
                // W05 and a count of 53 adds W01..W53.
                for (int x = 1; x < i + 1; x++)
                    alSearchItems.Add(String.Format("W{0:00}", x));

                alSearchItems.Add("SEX");
                alSearchItems.Add("BIRTH");

                alSearchItems.Add("STATE");
                alSearchItems.Add("STATE1");
                alSearchItems.Add("STATE3");
                alSearchItems.Add("HID");
                alSearchItems.Add("CORE");  
                alSearchItems.Add("NAMEDISTINCT");

                // ID and NAME are the first two selected columns, which DvPersonAttend_CellClick
                // relies on when it checks column indexes 0 and 1.
                string strQry = SQLStringBuilder.GetSelectClause(alSearchItems, "VIEW_ATT_YTH", htPersonSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                // Must run after GetSelectClause: the state conditions are appended to its text
                // with leading AND, and ORDER BY has to come after them.
                SetState1Condition();
                strQry += _strState;
                strQry += _strState1;
                strQry += _strState3;
                
                strQry += " ORDER BY CODE, NAME, NAMEDISTINCT ";

                DataSet ds = DataAccess.GetDataSet(strQry);

                string strWeek = "";

                // 마지막 행에 주간 합계 추가
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // NewRow is not in the table until Rows.Add, so the Sum and Count calls below
                    // cover only the fetched rows and not the summary row itself.
                    DataRow drow = ds.Tables[0].NewRow();
                    
                    drow["ATTTOTAL"] = ds.Tables[0].Compute("Sum(ATTTOTAL)", "");

                    strWeek = "";
                    for (int j = 1; j < i + 1; j++)
                    {
                        strWeek = string.Format("W{0:00}", j);
                        // Counts rows whose week cell is 'O'; for week 5 the filter is " W05
                        // ='O'". The summary row has no ID, so clicking it does nothing in
                        // FillMainData.
                        drow[strWeek] = ds.Tables[0].Compute("COUNT(ID)", " " + strWeek + " ='O'");
                    }
                    ds.Tables[0].Rows.Add(drow);
                }

                // Bound after the summary row is added; ApplyStyleAttend then needs the columns
                // this binding creates.
                this.DvPersonAttend.DataSource = ds.Tables[0];
                this.ApplyStyleAttend();
            }
            finally { } 
        }

        /// <summary>
        /// GetInConditionName turns each list's ", "-joined Text into a condition on its column;
        /// when it returns an empty string nothing is appended, so an unchecked list does not
        /// filter the query.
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
            finally { } 
        }

        /// <summary>
        /// 출석여부 부분적으로 보이게 하기 위해 사용
        /// 출석보기 부분 출석정보
        /// </summary>
        private void ApplyStyleAttend()
        {
            // Expects the table from FillPersonAttendInfo to be bound already; every column is
            // looked up by name and must be present.
            try
            {
                DvPersonAttend.SuspendLayout();
                // Everything is hidden first, so only the columns set visible below show,
                // including SEX, BIRTH, STATE and HANDPHONE, which stay hidden.
                this.DvPersonAttend.ColumnsInvisibleAll();

                // Each configured column takes the next display position, in the order written
                // here.
                int iDisplayIndex = 0;

                DvPersonAttend.Columns["ID"].HeaderText = "교번";
                DvPersonAttend.Columns["ID"].Visible = true;
                DvPersonAttend.Columns["ID"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["ID"].Width = 40;
                iDisplayIndex++;

                DvPersonAttend.Columns["NAME"].HeaderText = "이름";
                DvPersonAttend.Columns["NAME"].Visible = true;
                // Freezing NAME keeps ID and NAME on screen while scrolling across the week
                // columns.
                DvPersonAttend.Columns["NAME"].Frozen = true;
                DvPersonAttend.Columns["NAME"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["NAME"].Width = 50;
                iDisplayIndex++;

                // Hidden and shown branches both increment iDisplayIndex, so week columns keep the
                // same display positions whichever depth boxes are checked. The boxes are read
                // only here, so toggling one changes the grid only on the next search.
                if (chkDepth1.Checked)
                {
                    DvPersonAttend.Columns["YOUTH"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["YOUTH"].Visible = true;
                    DvPersonAttend.Columns["YOUTH"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["YOUTH"].Visible = false;
                    DvPersonAttend.Columns["YOUTH"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth2.Checked)
                {
                    DvPersonAttend.Columns["YOUTH1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["YOUTH1"].Visible = true;
                    DvPersonAttend.Columns["YOUTH1"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH1"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["YOUTH1"].Visible = false;
                    DvPersonAttend.Columns["YOUTH1"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH1"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth3.Checked)
                {
                    DvPersonAttend.Columns["YOUTH2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["YOUTH2"].Visible = true;
                    DvPersonAttend.Columns["YOUTH2"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH2"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["YOUTH2"].Visible = false;
                    DvPersonAttend.Columns["YOUTH2"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH2"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth4.Checked)
                {
                    DvPersonAttend.Columns["YOUTH3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["YOUTH3"].Visible = true;
                    DvPersonAttend.Columns["YOUTH3"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH3"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["YOUTH3"].Visible = false;
                    DvPersonAttend.Columns["YOUTH3"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH3"].Width = 90;
                    iDisplayIndex++;
                }

                // Requires the TEL column, which exists only when USEENCYPTOPT selected one of the
                // phone variants in the fill method.
                DvPersonAttend.Columns["TEL"].HeaderText = "집전화";
                DvPersonAttend.Columns["TEL"].Visible = true;
                DvPersonAttend.Columns["TEL"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["TEL"].Width = 90;
                iDisplayIndex++;

                // CODE is the first ORDER BY key but is kept hidden; its display slot is still
                // counted.
                DvPersonAttend.Columns["CODE"].HeaderText = "CODE";
                DvPersonAttend.Columns["CODE"].Visible = false;
                DvPersonAttend.Columns["CODE"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["CODE"].Width = 90;
                iDisplayIndex++;

                // ATTTOTAL has no width set here, unlike the other shown columns.
                DvPersonAttend.Columns["ATTTOTAL"].HeaderText = "출석합";
                DvPersonAttend.Columns["ATTTOTAL"].Visible = true;
                DvPersonAttend.Columns["ATTTOTAL"].DisplayIndex = iDisplayIndex;
                iDisplayIndex++;

                // 출석데이터 가져오기 52주
                int i = 0;
                // Recomputed from the same year as the fill method, so each Wnn looked up below
                // was selected by that query.
                string sWeek = cboYear.SelectedItemValue + "-12-31";
                i = Code.GetWeekOfYear(DateTime.Parse(sWeek));

                for (int x = 1; x < i + 1; x++)
                {
                    string strWeek = String.Format("W{0:00}", x);
                    // Headers show only the two-digit week number ("05") so the 20-pixel columns
                    // fit.
                    DvPersonAttend.Columns[strWeek].HeaderText = String.Format("{0:00}", x);
                    DvPersonAttend.Columns[strWeek].Visible = true;
                    DvPersonAttend.Columns[strWeek].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns[strWeek].Width = 20;
                    DvPersonAttend.Columns[strWeek].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    iDisplayIndex++;
                }

                // Sorting is turned off, which keeps the summary row at the bottom under the
                // query's ORDER BY.
                DvPersonAttend.SortDisable();
                DvPersonAttend.ResumeLayout();
            }
            finally { }
        }

        // 출석정보 가져오기, 그리드뷰에 셋팅
        private void FillPersonAttendInfoStca()
        {
            try
            {
                // 출석데이터 가져오기 52주
                int i = 0;
                // Same week count as FillPersonAttendInfo; this variant differs in selecting no
                // ATTTOTAL column and summing only per-week counts.
                string sWeek = cboYear.SelectedItemValue + "-12-31";
                i = Code.GetWeekOfYear(DateTime.Parse(sWeek));

                ArrayList htPersonSearch = new ArrayList();
                htPersonSearch.Add(new DictionaryEntry("YEAR", cboYear.Text));
                htPersonSearch.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                htPersonSearch.Add(new DictionaryEntry("YOUTH", cboGname.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH1", cboGname1.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH2", cboGname2.Text));
                htPersonSearch.Add(new DictionaryEntry("YOUTH3", cboGname3.Text));

                ArrayList alSearchItems = new ArrayList();
                alSearchItems.Add("ID");
                alSearchItems.Add("NAME");

                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSearchItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alSearchItems.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                }

                if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSearchItems.Add("TEL");
                    alSearchItems.Add("HANDPHONE");
                }
                
                alSearchItems.Add("YOUTH");
                alSearchItems.Add("YOUTH1");
                alSearchItems.Add("YOUTH2");
                alSearchItems.Add("YOUTH3");
                alSearchItems.Add("CODE");

                // W01..Wi inclusive, zero-padded to two digits, matching what ApplyStyleAttendStca
                // looks up.
                for (int x = 1; x < i + 1; x++)
                    alSearchItems.Add(String.Format("W{0:00}", x));

                alSearchItems.Add("SEX");
                alSearchItems.Add("BIRTH");

                alSearchItems.Add("STATE");
                alSearchItems.Add("STATE1");
                alSearchItems.Add("STATE3");
                alSearchItems.Add("HID");
                alSearchItems.Add("CORE");
                alSearchItems.Add("NAMEDISTINCT");

                string strQry = SQLStringBuilder.GetSelectClause(alSearchItems, "VIEW_ATT_YTH", htPersonSearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                // State conditions are appended with leading AND after the select clause and
                // before ORDER BY, as in the other variant.
                SetState1Condition();
                strQry += _strState;
                strQry += _strState1;
                strQry += _strState3;
                
                strQry += " ORDER BY CODE, NAME, NAMEDISTINCT ";

                DataSet ds = DataAccess.GetDataSet(strQry);

                // Here the table is bound before the summary row is added; the row is added to the
                // same bound DataTable.
                this.DvPersonAttend.DataSource = ds.Tables[0];
                string strWeek = "";

                // 마지막 행에 주간 합계 추가
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the Wnn cells of this row are filled; ID, NAME and the rest stay empty.
                    DataRow drow = ds.Tables[0].NewRow();

                    strWeek = "";
                    for (int j = 1; j < i + 1; j++)
                    {
                        strWeek = string.Format("W{0:00}", j);
                        // Counts rows marked 'O' in that week among the fetched rows, since the
                        // new row is not yet in the table.
                        drow[strWeek] = ds.Tables[0].Compute("COUNT(ID)", " " + strWeek + " ='O'");
                    }
                    ds.Tables[0].Rows.Add(drow);
                }
                this.ApplyStyleAttendStca();
            }
            finally { }
        }

        /// <summary>
        /// 출석여부 부분적으로 보이게 하기 위해 사용
        /// 출석보기 부분 출석정보
        /// </summary>
        private void ApplyStyleAttendStca()
        {
            // Same layout as ApplyStyleAttend, without the ATTTOTAL column, which this variant
            // never selects.
            try
            {
                DvPersonAttend.SuspendLayout();
                this.DvPersonAttend.ColumnsInvisibleAll();

                int iDisplayIndex = 0;

                DvPersonAttend.Columns["ID"].HeaderText = "교번";
                DvPersonAttend.Columns["ID"].Visible = true;
                DvPersonAttend.Columns["ID"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["ID"].Width = 40;
                iDisplayIndex++;

                DvPersonAttend.Columns["NAME"].HeaderText = "이름";
                DvPersonAttend.Columns["NAME"].Visible = true;
                DvPersonAttend.Columns["NAME"].Frozen = true;
                DvPersonAttend.Columns["NAME"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["NAME"].Width = 50;
                iDisplayIndex++;

                // Hidden depth columns still take a display slot, so the week columns start at the
                // same position either way.
                if (chkDepth1.Checked)
                {
                    DvPersonAttend.Columns["YOUTH"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["YOUTH"].Visible = true;
                    DvPersonAttend.Columns["YOUTH"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH"].HeaderText = "1단계명칭";
                    DvPersonAttend.Columns["YOUTH"].Visible = false;
                    DvPersonAttend.Columns["YOUTH"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth2.Checked)
                {
                    DvPersonAttend.Columns["YOUTH1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["YOUTH1"].Visible = true;
                    DvPersonAttend.Columns["YOUTH1"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH1"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH1"].HeaderText = "2단계명칭";
                    DvPersonAttend.Columns["YOUTH1"].Visible = false;
                    DvPersonAttend.Columns["YOUTH1"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH1"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth3.Checked)
                {
                    DvPersonAttend.Columns["YOUTH2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["YOUTH2"].Visible = true;
                    DvPersonAttend.Columns["YOUTH2"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH2"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH2"].HeaderText = "3단계명칭";
                    DvPersonAttend.Columns["YOUTH2"].Visible = false;
                    DvPersonAttend.Columns["YOUTH2"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH2"].Width = 90;
                    iDisplayIndex++;
                }
                if (chkDepth4.Checked)
                {
                    DvPersonAttend.Columns["YOUTH3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["YOUTH3"].Visible = true;
                    DvPersonAttend.Columns["YOUTH3"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH3"].Width = 90;
                    iDisplayIndex++;
                }
                else
                {
                    DvPersonAttend.Columns["YOUTH3"].HeaderText = "4단계명칭";
                    DvPersonAttend.Columns["YOUTH3"].Visible = false;
                    DvPersonAttend.Columns["YOUTH3"].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns["YOUTH3"].Width = 90;
                    iDisplayIndex++;
                }

                // Needs the TEL column selected by the fill method, which only happens for the
                // USEENCYPTOPT values "", "ALL" and "PART".
                DvPersonAttend.Columns["TEL"].HeaderText = "집전화";
                DvPersonAttend.Columns["TEL"].Visible = true;
                DvPersonAttend.Columns["TEL"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["TEL"].Width = 90;
                iDisplayIndex++;

                DvPersonAttend.Columns["CODE"].HeaderText = "CODE";
                DvPersonAttend.Columns["CODE"].Visible = false;
                DvPersonAttend.Columns["CODE"].DisplayIndex = iDisplayIndex;
                DvPersonAttend.Columns["CODE"].Width = 90;
                iDisplayIndex++;

                // 출석데이터 가져오기 52주
                int i = 0;
                // Must give the same week count as FillPersonAttendInfoStca, or a Wnn column
                // looked up below would be missing.
                string sWeek = cboYear.SelectedItemValue + "-12-31";
                i = Code.GetWeekOfYear(DateTime.Parse(sWeek));

                for (int x = 1; x < i + 1; x++)
                {
                    string strWeek = String.Format("W{0:00}", x);
                    DvPersonAttend.Columns[strWeek].HeaderText = String.Format("{0:00}", x);
                    DvPersonAttend.Columns[strWeek].Visible = true;
                    DvPersonAttend.Columns[strWeek].DisplayIndex = iDisplayIndex;
                    DvPersonAttend.Columns[strWeek].Width = 20;
                    DvPersonAttend.Columns[strWeek].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    iDisplayIndex++;
                }

                // Sorting is turned off so the summary row stays last.
                DvPersonAttend.SortDisable();
                DvPersonAttend.ResumeLayout();
            }
            finally { }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag comes from GetSTCAATT at load: true runs the STCA pair, false the pair
                // that also shows ATTTOTAL. Each fill calls its own style method.
                if (isVeldevo_ATT)
                {
                    this.FillPersonAttendInfoStca();
                }
                else
                {
                    this.FillPersonAttendInfo();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With nothing bound there are no rows, so no export is attempted.
                if (DvPersonAttend.Rows.Count == 0)
                    return;

               
                DimodeExcel dmExcel = new DimodeExcel();
                dmExcel.ShowExcel(DvPersonAttend);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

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
            finally { }
        }

        /// <summary>
        /// Header clicks give RowIndex -1 and are ignored.
        /// </summary>
        private void DvPersonAttend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                int row = e.RowIndex;

                if (row < 0) return;

                // ColumnIndex is the position in the grid's column collection, not the display
                // position; 0 and 1 are ID and NAME, the first two columns of the bound table.
                if (col == 0 || col == 1)
                {
                    FillMainData();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 그리드로부터 현재 선택된 객체를 찾아서 정보를 제시함
        /// </summary>
        private void FillMainData()
        {
            try
            {
                // Clicking the summary row leaves an empty ID, and the check below stops there.
                if (DvPersonAttend.CurrentRow == null) return;

                String strPersonId = this.DvPersonAttend.CurrentRow.Cells["ID"].Value.ToString();

                if (strPersonId == "") return;

                ArrayList htPerson = new ArrayList();
                htPerson.Add(new DictionaryEntry("ID", strPersonId));

                ArrayList htOrderBy = new ArrayList();
                htOrderBy.Add(new DictionaryEntry("NAME", "ASC"));

                // With MAINNEWSTATESHOW "Y" the person is shown through the docked result form
                // with per-state counts; otherwise a plain select on PTABLE is passed to the MDI
                // form.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList htPersonState = new ArrayList();
                    // Entries with empty keys carry raw condition text: the ID IN condition with
                    // its "WHERE" removed, then four always-true comparisons, all joined with AND.
                    htPersonState.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", htPerson).Replace("WHERE", ""))); // 조회조건으로 사용하기 위해서
                    htPersonState.Add(new DictionaryEntry("", "3=3"));
                    htPersonState.Add(new DictionaryEntry("", "4=4"));
                    htPersonState.Add(new DictionaryEntry("", "5=5"));
                    htPersonState.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sbQuery = new StringBuilder(); // 새신자 상태별 인원구하기
                    sbQuery.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbQuery.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sbQuery.AppendLine(SQLStringBuilder.GetWhere(htPersonState, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sbQuery.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result form is shown;
                    // FillMainStateCountNewNew reads it after FillPerson has run, so it gets
                    // whatever FillPerson left there.
                    _mdiForm._lastQry = string.Empty;
                    _mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(htPersonState, htOrderBy, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sbQuery.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Selects the basic PTABLE columns for this one ID, ordered by NAME ascending;
                    // with a single condition the OR join has no effect.
                    string strQuery = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", htPerson, SQLStringBuilder.AndOr.Or);
                    strQuery += SQLStringBuilder.GetOrder(htOrderBy);

                    _mdiForm.FillPerson(strQuery);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void 청년52출결보기_Resize(object sender, EventArgs e)
        {
            try
            {
                // Width leaves 30 pixels of margin. For height, a 747-pixel form with the 68-pixel
                // group box, 22-pixel status strip and a 23-pixel caption gives 747 - 68 - 22 - 23
                // - 30 = 604.
                this.DvPersonAttend.Width = this.Width - 30;
                this.DvPersonAttend.Height = this.Height - dimodeGroupBox1.Height - dimodeStatusStrip2.Height - SystemInformation.CaptionHeight - 30;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
            
        }

        /// <summary>
        /// Each group level reloads the next one: a change here clears levels 2-4 and fills level 2
        /// for this level-1 name. Clearing sets SelectedIndex to -1, and the -1 guards in the lower
        /// handlers return early, so that does not start a cascade.
        /// </summary>
        private void cboGname_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname.SelectedIndex == -1) return;

                cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // The last argument is the level being filled (2); the name arguments after the
                // code range are the chosen parent levels, with "" for levels not used yet.
                DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        
        }

        private void cboGname1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname1.SelectedIndex == -1) return;

                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Fills level 3 from the chosen level 1 and level 2 names; level 4 was cleared
                // above and stays empty until a level-3 choice.
                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, cboGname1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        
        }

        private void cboGname2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboGname2.SelectedIndex == -1) return;

                cboGname3.SelectedIndex = -1;
                // Fills the last level from the three chosen parents; cboGname3 has no handler, so
                // nothing further cascades.
                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // No catch: during Load this runs from FillComboBox, and its errors reach Load's
                // handler.
                if (cboYear.SelectedIndex == -1) return;

                // Reloads level 1 for the new year but leaves the lower combos' lists and
                // selections as they were.
                DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, "", "", "", "", 1);
            }
            finally { }
        }

        /// <summary>
        /// Saves "1" or "0" under "SCHOOLATT" each time the box changes; the box's current state is
        /// what ApplyStyleAttend reads on the next search.
        /// </summary>
        private void chkDepth1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDepth1.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH1", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Same save as chkDepth1, for DEPTH2.
        /// </summary>
        private void chkDepth2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDepth2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH2", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Same save as chkDepth1, for DEPTH3.
        /// </summary>
        private void chkDepth3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDepth3.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH3", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Same save as chkDepth1, for DEPTH4.
        /// </summary>
        private void chkDepth4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkDepth4.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("SCHOOLATT", "DEPTH4", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

    }
}
