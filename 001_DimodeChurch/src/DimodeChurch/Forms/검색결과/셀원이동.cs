/*
 * Lets the user move the people selected in the search-results window to another department, or
 * change only their role, by writing rows to the G table and optionally to PTABLE. On load the
 * form takes its MDI owner, fills the year, role and attribute lists, reads permissions and the
 * saved checkbox states from the registry, and caches every department path for the chosen year in
 * Group1Items. Department choice works two ways: the four cascading combos refill each lower level
 * when a higher one changes, or a typed search filters the cached paths into grdData, and
 * double-clicking a row sets all four combos at once. A successful save sets Dirty and closes the
 * form, and FormClosed then refreshes the search-results grid and saves the checkbox states back
 * to the registry.
 */
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DimodeChurch;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 셀원이동 : DimodeBaseSDI
    {
        /// <summary>
        /// Set to true only after a save succeeds; FormClosed reads it to decide whether the
        /// search-results grid must be refreshed.
        /// </summary>
        bool Dirty = false;

        /// <summary>
        /// Holds the owning MDI form, assigned by SetMdiform during Load; FillComboBox and both
        /// save handlers read it, so it must be set before any of them runs.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Initial consonants the search box accepts as shorthand; index j here pairs with str[j]
        /// and chrint[j] in txtSearchRange_TextChanged.
        /// </summary>
        char[] chr = { 'ㄱ', 'ㄲ', 'ㄴ', 'ㄷ', 'ㄸ', 'ㄹ', 'ㅁ', 'ㅂ', 'ㅃ', 'ㅅ', 'ㅆ', 'ㅇ', 'ㅈ', 'ㅉ', 'ㅊ', 'ㅋ', 'ㅌ', 'ㅍ', 'ㅎ' };
        /// <summary>
        /// The first syllable of each consonant's block, used as the lower bound of the character
        /// range built for the search pattern.
        /// </summary>
        string[] str = { "가", "까", "나", "다", "따", "라", "마", "바", "빠", "사", "싸", "아", "자", "짜", "차", "카", "타", "파", "하" };
        /// <summary>
        /// Holds one more entry than chr and str, so chrint[j + 1] exists even for the last
        /// consonant; chrint[j + 1] - 1 becomes the upper bound of consonant j's range.
        /// </summary>
        int[] chrint = { 44032, 44620, 45208, 45796, 46384, 46972, 47560, 48148, 48736, 49324, 49912, 50500, 51088, 51676, 52264, 52852, 53440, 54028, 54616, 55204 };

        /// <summary>
        /// Cache of department rows for the selected year, filled by FillSections and searched in
        /// memory on every keystroke, so typing does not query the database.
        /// </summary>
        List<Group1Item> Group1Items = new List<Group1Item>();



        /// <summary>
        /// One department row; its twelve fields are in the same order as the query's columns,
        /// which is also the order of grdData's columns.
        /// </summary>
        private struct Group1Item
        {
            public string ID;
            public string SEC1;
            public string SEC2;
            public string SEC3;
            public string SEC4;
            public string SEC5;
            public string SECTION;
            public string SECTION1;
            public string SECTION2;
            public string SECTION3;
            public string SECTION4;
            public string SECTIONS;

            /// <summary>
            /// Packs or unpacks the twelve fields by position; grdData.Rows.Add(result.all) relies
            /// on this order matching the grid's column order, which FillSections builds from the
            /// same query.
            /// </summary>
            public object[] all
            {
                set
                {
                    ID = (string)(value[0]);
                    SEC1 = (string)(value[1]);
                    SEC2 = (string)(value[2]);
                    SEC3 = (string)(value[3]);
                    SEC4 = (string)(value[4]);
                    SEC5 = (string)(value[5]);
                    SECTION = (string)(value[6]);
                    SECTION1 = (string)(value[7]);
                    SECTION2 = (string)(value[8]);
                    SECTION3 = (string)(value[9]);
                    SECTION4 = (string)(value[10]);
                    SECTIONS = (string)(value[11]);
                }
                get
                {
                    return new object[]
                    { ID,SEC1,SEC2,SEC3,SEC4,SEC5,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,SECTIONS}; ;
                }
            }
        }

        /// <summary>
        /// The third-level combo stays visible only when the configured depth is "4"; for every
        /// other depth, users pick at most three levels.
        /// </summary>
        public 셀원이동()
        {
            InitializeComponent();

            if (!Constants.StDf.RANGEDEPTH.Equals("4"))
            {
                cboRange3.Visible = false; //3은 값이 0이 아니므로 4만 체크
            }
        }

        /// <summary>
        /// Fills the role, attribute and year lists and then selects the year the MDI form is
        /// showing, so _mdiForm must already be set; any error is shown through DisplayError
        /// instead of stopping Load.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillRVNameList(ref comboRVNAME);
                DefineLists.FillYNType1(ref comboCELLATT);
                DefineLists.FillYears(ref cboYear);
                // The year list is matched by int, so the MDI year text is converted before it is
                // selected; non-numeric text throws and is handled below.
                cboYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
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
        /// Loads every department of the selected year whose ID lies between the configured code
        /// bounds into Group1Items, and builds grdData's columns the first time.
        /// </summary>
        private void FillSections()
        {
            try
            {
                StringBuilder qb = new StringBuilder();
                qb.AppendLine("select ID");
                qb.AppendLine(",SEC1 ,SEC2 ,SEC3 ,SEC4 ,SEC5");
                qb.AppendLine(",SECTION, SECTION1,SECTION2,SECTION3,SECTION4,");
                // SECTIONS joins the level names with " / " up to the row's DEPTH, e.g. depth 2
                // gives "SECTION1 / SECTION2"; this joined text is what the search box matches
                // against.
                qb.AppendLine(" CASE DEPTH ");
                qb.AppendLine(" WHEN 1 THEN SECTION1 ");
                qb.AppendLine(" WHEN 2 THEN SECTION1 + ' / '  + SECTION2  ");
                qb.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3");
                qb.AppendLine(" WHEN 4 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4");
                qb.AppendLine(" WHEN 3 THEN SECTION1 + ' / '  + SECTION2  + ' / '  + SECTION3 + ' / '  + SECTION4 + ' / '  + SECTION5");
                qb.AppendLine(" END SECTIONS");
                qb.AppendLine(" from GROUP1 where year= '{0}' and ID Between {1} and {2}");

                string query = string.Format(qb.ToString(), cboYear.Text, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO);


                DataTable dt = DataAccess.GetDataSet(query).Tables[0];

                // A new list replaces the old cache, so reloading never leaves rows from an
                // earlier year behind.
                Group1Items = new List<Group1Item>();
                foreach (DataRow dr in dt.Rows)
                {
                    Group1Items.Add(
                         new Group1Item()
                         {
                             ID = dr["ID"].ToString(),
                             SEC1 = dr["SEC1"].ToString(),
                             SEC2 = dr["SEC2"].ToString(),
                             SEC3 = dr["SEC3"].ToString(),
                             SEC4 = dr["SEC4"].ToString(),
                             SEC5 = dr["SEC5"].ToString(),
                             SECTION1 = dr["SECTION1"].ToString(),
                             SECTION2 = dr["SECTION2"].ToString(),
                             SECTION3 = dr["SECTION3"].ToString(),
                             SECTION4 = dr["SECTION4"].ToString(),
                             SECTIONS = dr["SECTIONS"].ToString()
                         });
                }

                // Columns are created only once; later calls refill the cache but leave the grid's
                // layout as it is.
                if (grdData.Columns.Count == 0)
                {
                    // Columns get the query's column names in query order, which keeps
                    // Group1Item.all's positional values lined up with them.
                    foreach (DataColumn dc in dt.Columns)
                        grdData.Columns.Add(dc.ColumnName, dc.ColumnName);

                    // Puts ID and the four level names first, labels the levels with the
                    // configured names, and hides the code and joined-path columns, which
                    // double-click still reads by name.
                    int i = 0;

                    grdData.Columns["ID"].Width = 40;
                    grdData.Columns["ID"].DisplayIndex = i++;
                    grdData.Columns["SECTION1"].DisplayIndex = i++;
                    grdData.Columns["SECTION2"].DisplayIndex = i++;
                    grdData.Columns["SECTION3"].DisplayIndex = i++;
                    grdData.Columns["SECTION4"].DisplayIndex = i++;

                    grdData.Columns["SECTION1"].HeaderText = Constants.StDf.TRANGENAME;
                    grdData.Columns["SECTION2"].HeaderText = Constants.StDf.TRANGE1NAME;
                    grdData.Columns["SECTION3"].HeaderText = Constants.StDf.TRANGE2NAME;
                    grdData.Columns["SECTION4"].HeaderText = Constants.StDf.TRANGE3NAME;

                    grdData.Columns["SECTION"].Visible = false;

                    grdData.Columns["SECTIONS"].Visible = false;

                    grdData.Columns["SEC1"].Visible = false;
                    grdData.Columns["SEC2"].Visible = false;
                    grdData.Columns["SEC3"].Visible = false;
                    grdData.Columns["SEC4"].Visible = false;
                    grdData.Columns["SEC5"].Visible = false;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Adjusts the caption to the deepest configured level, then runs the setup steps in order;
        /// SetMdiform has to come before FillComboBox, which reads the MDI form's year.
        /// </summary>
        private void 셀원이동_Load(object sender, EventArgs e)
        {
            try
            {
                // Depth "4", "3" or "2" picks TRANGE3NAME, TRANGE2NAME or TRANGE1NAME; any other
                // depth keeps the designer's label and title.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    lblRangeName.Text = Constants.StDf.TRANGE3NAME;
                    this.Text = Constants.StDf.TRANGE3NAME + "이동";
                }

                if (Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    lblRangeName.Text = Constants.StDf.TRANGE2NAME;
                    this.Text = Constants.StDf.TRANGE2NAME + "이동";
                }

                if (Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    lblRangeName.Text = Constants.StDf.TRANGE1NAME;
                    this.Text = Constants.StDf.TRANGE1NAME + "이동";
                }

                // The move date starts at the server's current date, so the required-date check
                // passes unless the user clears it.
                timeRange2ConvDay.timeDateValue = DimodeDate.GetServerYearMonthDay10();


                SetMdiform();
                FillComboBox();
                FillToolTip();
                GetPermCode();
                SetPermcode();
                GetReistryInformation();

                // In the "cs_manna" environment the role can only be picked from the list, not
                // typed.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    comboRVNAME.DropDownStyle = ComboBoxStyle.DropDownList;
                }

                // Loads the search cache last, after FillComboBox has set the year that the query
                // filters on.
                FillSections();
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
        /// First-level change: clears both hidden codes, resets the lower combos, refills the
        /// second level for the chosen first-level name, and records the selected key.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Cleared before the -1 check so that clearing the selection also leaves no stale
                // code behind.
                txtRANGECODE.Text = string.Empty;
                txtRANGE2CODE.Text = string.Empty;
                if (cboRange.SelectedIndex == -1) return;

                // Resetting children can fire their own handlers, which also clear the codes; this
                // is why the key is written only at the end.
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;

                // The trailing 2 is the level being filled; the blank strings stand for the levels
                // below it that are not chosen yet.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange1,
                    cboYear.Text,
                    Constants.StDf.TRANGECODEFROM,
                    Constants.StDf.TRANGECODETO,
                    cboRange.Text,
                    "", "", "",
                    2);

                // txtRANGECODE holds the key of the deepest of the first two levels chosen, and
                // txtRANGE2CODE is kept empty until a deeper level is picked.
                txtRANGECODE.Text = cboRange.SelectedItemKey;
                txtRANGE2CODE.Text = string.Empty;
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
        /// Second-level change: same pattern one level down, refilling the third level from the
        /// first two names with level number 3.
        /// </summary>
        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRANGECODE.Text = string.Empty;
                txtRANGE2CODE.Text = string.Empty;
                if (cboRange1.SelectedIndex == -1) return;

                cboRange2.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange2,
                    cboYear.Text,
                    Constants.StDf.TRANGECODEFROM,
                    Constants.StDf.TRANGECODETO,
                    cboRange.Text, cboRange1.Text,
                    "", "",
                    3);

                txtRANGECODE.Text = cboRange1.SelectedItemKey;
                txtRANGE2CODE.Text = string.Empty;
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
        /// Third-level change leaves txtRANGECODE as it is and only replaces txtRANGE2CODE, then
        /// refills the fourth level with level number 4.
        /// </summary>
        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRANGE2CODE.Text = string.Empty;
                if (cboRange2.SelectedIndex == -1) return;

                // Resetting cboRange3 first means a fourth-level choice from an earlier path
                // cannot remain selected after its list is reloaded.
                cboRange3.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange3,
                    cboYear.Text,
                    Constants.StDf.TRANGECODEFROM,
                    Constants.StDf.TRANGECODETO,
                    cboRange.Text, cboRange1.Text, cboRange2.Text, "",
                    4);

                txtRANGE2CODE.Text = cboRange2.SelectedItemKey;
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
        /// Saves a move: validates the input, expands the selection to families when asked, then
        /// for each person inserts a G row and optionally rewrites their PTABLE row; success sets
        /// Dirty and closes the form.
        /// </summary>
        private void btnModifyMove_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList mids = new ArrayList();
                ArrayList mids1 = new ArrayList();
                
                _mdiForm.ShowResForm("검색결과");
                // Each item is an object[]: [0] ID, [1] name, [2]-[5] current level names, and
                // [10] the name suffix used under "lampv6".
                ArrayList ht_result = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEsRANGEsRANGE1sRANGE2s();

                // The list of IDs selected directly in the results grid, used below to decide who
                // also gets the chosen role.
                ArrayList ht_Update_result = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                // With nothing selected the form shows a message and closes, instead of waiting
                // for another attempt.
                if (ht_result.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    this.Close();
                    return;
                }

                // At least the first level is required; deeper levels may be left empty.
                if (cboRange.SelectedIndex == -1)
                {
                    InformationMessage(Constants.StDf.TRANGENAME + "을 선택하세요.");
                    return;
                }

                // Family mode asks for confirmation in the wording of the configured depth and
                // writes a history entry before any data is changed.
                if (chkFamily.Checked)
                {
                    DialogResult re = new DialogResult();

                    StringBuilder inmsg = new StringBuilder();
                    if (Constants.StDf.RANGEDEPTH.Equals("1"))
                    {
                        inmsg.AppendLine(" 가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGENAME + " 이동 자료가 중복되어 저장될 수 있습니다. 진행하시겠습니까?");
                        re = ConfirmMessage(inmsg.ToString());
                    }

                    if (Constants.StDf.RANGEDEPTH.Equals("2"))
                    {
                        inmsg.AppendLine(" 가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGE1NAME + " 이동 자료가 중복되어 저장될 수 있습니다. 진행하시겠습니까?");
                        re = ConfirmMessage(inmsg.ToString());
                    }
                    if (Constants.StDf.RANGEDEPTH.Equals("3"))
                    {
                        inmsg.AppendLine("가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGE2NAME + " 이동 자료가 중복되어 저장될 수 있습니다. 진행하시겠습니까?");
                        re = ConfirmMessage(inmsg.ToString());
                    }

                    if (Constants.StDf.RANGEDEPTH.Equals("4"))
                    {
                        inmsg.AppendLine("가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGE3NAME + " 이동 자료가 중복되어 저장될 수 있습니다. 진행하시겠습니까?");
                        re = ConfirmMessage(inmsg.ToString());
                    }

                    // If the depth is none of "1" to "4", no dialog is shown, re keeps its default
                    // value and the save stops here.
                    if (re != DialogResult.OK) return;

                    // Both timestamps come from the date helpers; the history entry passes only a
                    // placeholder key of "-1".
                    string swdt = DimodeDate.GetServerYearMonthDay10();
                    string swtime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList SendDatas = new ArrayList();
                    SendDatas.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("가족단위진입", this.Name, ((DimodeFlatButton)sender).Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, SendDatas, swdt, swtime);
                    SendDatas.Clear();
                }

                // Admins and range users skip the check; everyone else must be permitted for the
                // chosen first three level names of the MDI form's year.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
                {
                }
                else
                {
                    if (!Constants.Login.UseRange(_mdiForm.cboYear.Text, cboRange.Text, cboRange1.Text, cboRange2.Text,
                        cboRange.Text, cboRange1.Text, cboRange2.Text))
                    {
                        InformationMessage("권한 이외의 " + Constants.StDf.TRANGENAME + "로 이동시킬 수 없습니다.");
                        return;
                    }
                }


                // This check compares the untrimmed text, so a whitespace-only date passes here
                // and then takes the server-date branch further down.
                if (timeRange2ConvDay.timeDateValue.Equals(""))
                {
                    InformationMessage("이동일을 입력하세요.");
                    return;
                }

                // With the personal-update box cleared, the user must confirm that only history
                // rows will be written.
                if (!chkUpdateP.Checked)
                {
                    DialogResult re = new DialogResult();

                    re = ConfirmMessage("정말 개인 신상정보에 남기지 않고 이력으로만 남기겠습니까?");


                    if (re == DialogResult.OK)
                    {

                    }
                    else
                    {
                        return;
                    }
                }


                mids = new ArrayList();

                // In family mode every selected person is replaced by all members of their family,
                // so one family selected twice is processed twice.
                if (chkFamily.Checked)
                {
                    foreach (object[] item in ht_result)
                    {
                        ArrayList tmpResult = IxveNix.Win.DimodeUtils.PTable.GetFamilyPIDsNAMEsRANGEsRANGE1sRANGE2s(item[0].ToString());
                        mids.AddRange(tmpResult);
                    }
                }
                else
                {
                    // Without family mode, the selection list itself is used as the work list.
                    mids = ht_result;
                }

                // Stays empty outside "lampv6", so the saved name is then the plain name.
                String last_old_name_gbn = "";

                foreach (object[] item in mids)
                {
                    decimal TagetId = Convert.ToDecimal(item[0].ToString());
                    String TagetName = item[1].ToString();

                    // Under "lampv6" the suffix from item[10] is appended to the saved NAME.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                    {
                        last_old_name_gbn = item[10].ToString();
                    }

                    ArrayList SendDatas = new ArrayList();
                    SendDatas.Add(new DictionaryEntry("ID", TagetId));
                    SendDatas.Add(new DictionaryEntry("NAME", TagetName + last_old_name_gbn));
                    SendDatas.Add(new DictionaryEntry("OLD_RANGE", item[2].ToString()));
                    SendDatas.Add(new DictionaryEntry("OLD_RANGE1", item[3].ToString()));
                    SendDatas.Add(new DictionaryEntry("OLD_RANGE2", item[4].ToString()));
                    SendDatas.Add(new DictionaryEntry("OLD_RANGE3", item[5].ToString()));
                    SendDatas.Add(new DictionaryEntry("CGNAME1", cboRange.Text));
                    SendDatas.Add(new DictionaryEntry("CGNAME2", cboRange1.Text));
                    SendDatas.Add(new DictionaryEntry("CGNAME3", cboRange2.Text));
                    SendDatas.Add(new DictionaryEntry("CGNAME4", cboRange3.Text));
                    // GID is the ID of the chosen department path, or "99999999" when it cannot be
                    // resolved; it is recomputed for each person but the result is the same for
                    // all of them.
                    SendDatas.Add(new DictionaryEntry("GID", GetRange2CodeType1()));
                    SendDatas.Add(new DictionaryEntry("CELLATT", comboCELLATT.Text));
                    // Only people selected directly get SRVNAME; family members added by expansion
                    // keep no role in their new row.
                    if (ht_Update_result.Contains(TagetId.ToString()))
                    {
                        SendDatas.Add(new DictionaryEntry("SRVNAME", comboRVNAME.Text.Trim()));
                    }


                    // A blank date falls back to the server's year and date; otherwise YEAR and
                    // ENDDAY come from the chosen code year and MOVEDDAY from the picker.
                    if (timeRange2ConvDay.timeDateValue.Trim().Equals(""))
                    {
                        SendDatas.Add(new DictionaryEntry("YEAR", DimodeDate.GetServerYear()));
                        SendDatas.Add(new DictionaryEntry("MOVEDDAY", DimodeDate.GetServerYearMonthDay10()));
                        SendDatas.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(DimodeDate.GetServerYear())));
                        SendDatas.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                    else
                    {
                        SendDatas.Add(new DictionaryEntry("YEAR", cboYear.Text)); // 전입자의 경우 입력시점을 입력을 하여야 중복자료가 발생안함.
                        SendDatas.Add(new DictionaryEntry("MOVEDDAY", timeRange2ConvDay.timeDateValue));
                        SendDatas.Add(new DictionaryEntry("ENDDAY", DimodeDate.GetYearEndDateType1(cboYear.Text))); // 전입자의 경우 입력시점을 입력을 하여야 중복자료가 발생안함.
                        SendDatas.Add(new DictionaryEntry("PRGGBN", "1"));
                    }

                    // Every row is written with PRGGBN "1", which is the value
                    // MakeAdjustPTableType1 and the role-only update look for when they find the
                    // latest move.
                    SendDatas.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                    SendDatas.Add(new DictionaryEntry("AUTH_FLAG", "1"));

                    int db_result = 0;

                    // The insert is written before PTABLE is adjusted, so the lookup that follows
                    // can already see this row.
                    string query = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.G, SendDatas);

                    db_result = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, TagetId.ToString(), TagetName);

                    // The personal record is rebuilt from the latest move row, not from the form's
                    // controls, so it matches what the history holds.
                    if (chkUpdateP.Checked)
                    {
                        string query2 = MakeAdjustPTableType1(TagetId);
                        db_result = DataAccess.Execute(query2, this.Name, ((DimodeFlatButton)sender).Text, TagetId.ToString(), TagetName);
                    }
                }

                InformationMessage("자료 처리가 완료되었습니다.");

                this.Dirty = true;

                this.Close();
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
        /// 교적업무 전입
        /// </summary>
        private string MakeAdjustPTableType1(decimal tagetId)
        {
            // Builds an UPDATE for this person's PTABLE row that copies the levels, role,
            // attribute and department ID of their latest PRGGBN '1' row in G; it returns an empty
            // string if an error occurs.
            string query = string.Empty;
            try
            {

                ArrayList SendDatas = new ArrayList();
                ArrayList SendDatas1 = new ArrayList();

                // The latest row is the one with the greatest MOVEDDAY, and U breaks ties; a
                // back-dated move therefore loses to an existing row with a later MOVEDDAY.
                StringBuilder builder = new StringBuilder();
                builder.AppendLine(" SELECT * ");
                builder.AppendLine(" FROM " + Constants.TblNm.G);
                builder.AppendLine(" WHERE ID = " + tagetId);
                builder.AppendLine(" AND PRGGBN = '1' ");
                builder.AppendLine(" ORDER BY MOVEDDAY DESC,U DESC  ");

                string id = string.Empty;

                string RANGE = string.Empty;
                string RANGE1 = string.Empty;
                string RANGE2 = string.Empty;
                string RANGE3 = string.Empty;
                string RVNAME = string.Empty;
                string CELLATT = string.Empty;

                RANGE = "RANGE";
                RANGE1 = "RANGE1";
                RANGE2 = "RANGE2";
                RANGE3 = "RANGE3";
                RVNAME = "RVNAME";
                CELLATT = "CELLATT";

                DataSet ds_lastih = DataAccess.GetDataSet(builder.ToString());

                // If the lookup returns no table, only UPDATEDATE is set.
                if (ds_lastih.Tables.Count != 0)
                {
                    if (ds_lastih.Tables[0].Rows.Count != 0)
                    {
                        SendDatas.Add(new DictionaryEntry(RANGE, ds_lastih.Tables[0].Rows[0]["CGNAME1"].ToString()));
                        SendDatas.Add(new DictionaryEntry(RANGE1, ds_lastih.Tables[0].Rows[0]["CGNAME2"].ToString()));
                        SendDatas.Add(new DictionaryEntry(RANGE2, ds_lastih.Tables[0].Rows[0]["CGNAME3"].ToString()));
                        SendDatas.Add(new DictionaryEntry(RANGE3, ds_lastih.Tables[0].Rows[0]["CGNAME4"].ToString()));
                        SendDatas.Add(new DictionaryEntry(RVNAME, ds_lastih.Tables[0].Rows[0]["SRVNAME"].ToString()));
                        SendDatas.Add(new DictionaryEntry(CELLATT, ds_lastih.Tables[0].Rows[0]["CELLATT"].ToString()));
                        // Only RANGE2CODE is copied from GID; RANGECODE is set only in the
                        // no-history branch below.
                        SendDatas.Add(new DictionaryEntry("RANGE2CODE", ds_lastih.Tables[0].Rows[0]["GID"].ToString()));
                    }
                    else
                    {
                        // With no history row, the fields are blanked and both codes are set to
                        // "99999999", the same default GetRange2CodeType1 uses.
                        SendDatas.Add(new DictionaryEntry(RANGE, ""));
                        SendDatas.Add(new DictionaryEntry(RANGE1, ""));
                        SendDatas.Add(new DictionaryEntry(RANGE2, ""));
                        SendDatas.Add(new DictionaryEntry(RANGE3, ""));
                        SendDatas.Add(new DictionaryEntry(RVNAME, ""));
                        SendDatas.Add(new DictionaryEntry(CELLATT, ""));
                        SendDatas.Add(new DictionaryEntry("RANGECODE", "99999999"));
                        SendDatas.Add(new DictionaryEntry("RANGE2CODE", "99999999"));
                    }
                }

                // UPDATEDATE is set in every case, so even the empty-lookup path produces a valid
                // UPDATE.
                SendDatas.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1()));

                SendDatas1.Add(new DictionaryEntry("ID", tagetId));

                query = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, SendDatas, SendDatas1);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            // The UPDATE is keyed by ID alone, so it changes exactly that person's PTABLE row or
            // rows.
            return query;
        }

        /// <summary>
        /// Works out how many levels are chosen from the top down and looks up that path's
        /// department ID; it returns "99999999" when no level can be resolved.
        /// </summary>
        private string GetRange2CodeType1()
        {
            string RetVal = "99999999";

            try
            {
                DataTable dt = null;

                int nMod = 0;
                // Entered when the first or second level is chosen, or the third; nMod then counts
                // only the unbroken run starting at cboRange.
                if (!(cboRange.SelectedIndex <= -1 && cboRange1.SelectedIndex <= -1) || cboRange2.SelectedIndex > -1)
                {
                    // Example: first and second chosen, third empty, so nMod = 2; with the first
                    // empty nMod stays 0, no lookup runs, and the default is returned.
                    if (cboRange.SelectedIndex > -1) // 부
                    {
                        nMod = 1;
                        if (cboRange1.SelectedIndex > -1) // 부장
                        {
                            nMod = 2;
                            if (cboRange2.SelectedIndex > -1) // 교구
                            {
                                nMod = 3;

                                if (cboRange3.SelectedIndex > -1) // 목장
                                {
                                    nMod = 4;
                                }
                            }
                        }
                    }

                    // nMod tells the lookup how many of the four names take part in the match.
                    if (nMod > 0)
                    {
                        dt = DefineLists.GetGroup1Information(cboYear.Text,
                             Constants.StDf.TRANGECODEFROM,
                             Constants.StDf.TRANGECODETO, cboRange.Text,
                             cboRange1.Text, cboRange2.Text, cboRange3.Text, nMod);
                    }

                    // Takes the ID of the first row; with no catch block here, any lookup
                    // exception goes on to btnModifyMove_Click's handler.
                    if (dt != null)
                        RetVal = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }
            return RetVal;
        }



        /// <summary>
        /// After a save, brings the search-results window forward and refreshes it; the registry is
        /// saved on every close.
        /// </summary>
        private void 셀원이동_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    // When the main status view is on, counts and grid are refreshed only if a
                    // previous query is stored; otherwise only the grid is refreshed.
                    if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        if (!_mdiForm._lastQryFirst.Equals(""))
                        {
                            _mdiForm.ShowResForm("검색결과");

                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }


                }

                // Saves the two checkbox states so GetReistryInformation restores them the next
                // time the form opens.
                SetReistryInformation();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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
        /// The owner must be the MDI form; with any other owner the cast throws, and no catch block
        /// here means it reaches Load's handler.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                _mdiForm = (MDIForm)(this.Owner);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A year change resets every level and both codes and refills the first level for that
        /// year; the lower levels refill through the cascade handlers.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cboRange.SelectedIndex = -1;
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                txtRANGECODE.Text = string.Empty;
                txtRANGE2CODE.Text = string.Empty;

                // Level number 1 with all names blank lists every first-level department within
                // the configured code bounds.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref cboRange,
                    cboYear.Text,
                    Constants.StDf.TRANGECODEFROM,
                    Constants.StDf.TRANGECODETO,
                    "", "", "", "",
                    1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The role combo is hidden in family mode, since expanded family members do not get a
        /// role.
        /// </summary>
        private void chkFamily_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFamily.Checked)
                {
                    comboRVNAME.Visible = false;
                }
                else
                {
                    comboRVNAME.Visible = true;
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

        /// <summary>
        /// The tooltip is created locally and only attached to the year combo.
        /// </summary>
        private void FillToolTip()
        {
            try
            {
                ToolTip tooltip = new ToolTip();

                tooltip.SetToolTip(cboYear, "해당년도에 맞는 " + Constants.StDf.TRANGENAME + "정보를 가져옵니다.");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Both save buttons start hidden and are shown only when the character at index 165 of
        /// _permcode is "1".
        /// </summary>
        private void SetPermcode()
        {
            try
            {
                btnModifyMove.Visible = false;
                btnModifyRVNameOnly.Visible = false;
                if (_permcode.Length > 127)
                {
                    if (_permcode.Substring(165, 1).Equals("1"))
                    {
                        btnModifyMove.Visible = true;
                        btnModifyRVNameOnly.Visible = true;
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

        /// <summary>
        /// Moves focus to the next control by sending a Tab key once a date is picked.
        /// </summary>
        private void timeRange2ConvDay_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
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
        /// Both checkboxes default to checked unless the saved value is exactly "FALSE"; a missing
        /// or unknown value counts as checked.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("TRUE"))
                    chkUpdateP.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("PRANGE2CONV", "USEYEAR").Equals("FALSE"))
                    chkUpdateP.Checked = false;
                else
                    chkUpdateP.Checked = true;

                if (DimodeRegistry.GetRigistryProfile("RANGE2MOVE", "CHKFAMILY").Equals("TRUE"))
                {
                    chkFamily.Checked = true;
                }
                else if (DimodeRegistry.GetRigistryProfile("RANGE2MOVE", "CHKFAMILY").Equals("FALSE"))
                {
                    chkFamily.Checked = false;
                }
                else
                {
                    chkFamily.Checked = true;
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
        /// <summary>
        /// Writes exactly "TRUE" or "FALSE", the two values GetReistryInformation tests for.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkUpdateP.Checked)
                    DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("PRANGE2CONV", "USEYEAR", "FALSE");

                if (chkFamily.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("RANGE2MOVE", "CHKFAMILY", "FALSE");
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

        /// <summary>
        /// Changes only the role: for each selected person, sets SRVNAME on their latest PRGGBN '1'
        /// row in G and RVNAME in PTABLE, then marks the form dirty and closes it.
        /// </summary>
        private void btnModifyRVNameOnly_Click(object sender, EventArgs e)
        {
            try
            {

                ArrayList mids = new ArrayList();
                ArrayList mids1 = new ArrayList();

                _mdiForm.ShowResForm("검색결과");
                // Here each item is a DictionaryEntry whose Key is the ID and whose Value is the
                // name.
                ArrayList ht_result = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();


                // Unlike the move save, an empty selection keeps the form open.
                if (ht_result.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    return;
                }

                if (comboRVNAME.Text.Trim().Equals(""))
                {
                    InformationMessage("직책을 선택하세요.");
                    return;
                }

                StringBuilder inmsg = new StringBuilder();
                inmsg.AppendLine(" 개인신상과 " + Constants.StDf.TRANGENAME + "이동 내역의 직책정보를 일괄변경이 됩니다. 정말 진행하시겟습니까?");
                DialogResult re = ConfirmMessage(inmsg.ToString());

                if (re != DialogResult.OK) return;

                // Single quotes are doubled because the role text is placed straight into a quoted
                // SQL literal.
                string rvName = comboRVNAME.Text.Replace("'", "''");

                int db_result = 0;
                foreach (DictionaryEntry de in ht_result)
                {

                    StringBuilder query = new StringBuilder();

                    // The subquery picks the same latest row MakeAdjustPTableType1 reads (greatest
                    // MOVEDDAY, then U), so only the newest move row is changed.
                    query.AppendLine(" UPDATE " + Constants.TblNm.G);
                    query.AppendLine(" SET SRVNAME = '" + rvName + "'");
                    query.AppendLine(" WHERE ID = " + de.Key.ToString() + " ");
                    query.AppendLine(" AND U = (SELECT TOP 1 U FROM G ");
                    query.AppendLine(" WHERE ID=" + de.Key.ToString() + " AND PRGGBN = '1' ORDER BY MOVEDDAY DESC, u desc) ");


                    db_result = DataAccess.Execute(query.ToString(), this.Name, "직책만수정", de.Key.ToString(), de.Value.ToString());


                    query = new StringBuilder();

                    // The personal record is updated with the same role value, so both tables show
                    // the same role.
                    query.AppendLine(" UPDATE " + Constants.TblNm.PTABLE + " SET");
                    query.AppendLine(" RVNAME = '" + rvName + "'");
                    query.AppendLine(" WHERE ID = " + de.Key.ToString());

                    db_result = DataAccess.Execute(query.ToString(), this.Name, "직책만수정", de.Key.ToString(), de.Value.ToString());
                }

                InformationMessage("자료 처리가 완료되었습니다.");


                // Dirty makes FormClosed refresh the search-results grid.
                this.Dirty = true;
                this.Close();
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
        /// When family mode is turned on at depth "2" or "3", warns that moves may be saved more
        /// than once; other depths show nothing.
        /// </summary>
        private void chkFamily_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkFamily.Checked)
                {
                    StringBuilder inmsg = new StringBuilder();
                    if (Constants.StDf.RANGEDEPTH.Equals("2"))
                    {
                        inmsg.AppendLine(" 가족 리스트 검색 후 가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGE1NAME + " 이동 자료가 중복되어 저장될 수 있습니다.");
                        InformationMessage(inmsg.ToString());
                    }
                    if (Constants.StDf.RANGEDEPTH.Equals("3"))
                    {
                        inmsg.AppendLine(" 가족 리스트 검색 후 가족 단위로 자료를 수정하시는 경우 ");
                        inmsg.AppendLine(Constants.StDf.TRANGE2NAME + " 이동 자료가 중복되어 저장될 수 있습니다.");
                        InformationMessage(inmsg.ToString());
                    }

                }
            }
            finally
            {
            }
        }

        private void timeRange2ConvDay_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Choosing the fourth level only replaces txtRANGE2CODE with that level's key; there is no
        /// lower combo to refill.
        /// </summary>
        private void cboRange3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtRANGE2CODE.Text = string.Empty;
                if (cboRange3.SelectedIndex == -1) return;
                txtRANGE2CODE.Text = cboRange3.SelectedItemKey;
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
        /// Filters the cached department paths as the user types and shows the matches in grdData
        /// over the combos.
        /// </summary>
        private void txtSearchRange_TextChanged(object sender, EventArgs e)
        {
            // Rows are cleared first, so every keystroke rebuilds the list from scratch.
            grdData.Rows.Clear();

            string searchText = txtSearchRange.Text;

            // Clearing the text hides the grid so the combos underneath can be used again.
            if (searchText == string.Empty)
            {
                grdData.Visible = false;
                return;
            }

            // With an empty cache the grid is left cleared and hidden.
            if (Group1Items.Count == 0) return;

            string Pattern = "";
            for (int i = 0; i < searchText.Length; i++)
            {
                // Characters from 'ㄱ' up to just below '가' are treated as initial-consonant
                // shorthand; those in that range that are not in chr add nothing to the pattern.
                if (searchText[i] >= 'ㄱ' && searchText[i] < '가')
                {
                    for (int j = 0; j < chr.Length; j++)
                    {
                        if (searchText[i] == chr[j])
                        {
                            // Example: 'ㄱ' (j = 0) adds "[가-x]", where x is the character
                            // chrint[1] - 1, so it matches any syllable in that consonant's block.
                            Pattern += "[" + str[j] + "-" + (char)(chrint[j + 1] - 1) + "]";
                        }
                    }
                }
                else
                {
                    // Every other character is escaped, so "." or "(" in the input match only
                    // themselves.
                    Pattern += Regex.Escape(searchText[i].ToString());
                }
            }
            // IsMatch is not anchored, so a match anywhere in the " / " path counts; e.g. typing a
            // second-level name finds every path that contains it.
            IEnumerable<Group1Item> Results = Group1Items.Where(data => Regex.IsMatch(data.SECTIONS.ToString(), Pattern));

            foreach (Group1Item result in Results)
            {
                // Rows are added by position from Group1Item.all, which matches the column order
                // created in FillSections.
                grdData.Rows.Add(result.all);
            }

            grdData.BringToFront();
            grdData.Visible = true;


        }

        /// <summary>
        /// Double-clicking a search row sets all four level combos from that row, stores its codes
        /// in the hidden text boxes, and hides the grid.
        /// </summary>
        private void grdData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {


                int ColumnIndex = e.ColumnIndex;
                int RowIndex = e.RowIndex;

                // Header clicks report -1 for the row or column and are ignored.
                if (ColumnIndex == -1 || RowIndex == -1) return;

                // Every level is cleared first so that a level the new row does not use cannot
                // stay set from an earlier choice.
                cboRange.SelectedIndex = -1;
                cboRange1.SelectedIndex = -1;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;

                // The levels are set top-down; when a name is found in the list its handler
                // refills the next combo before that combo's text is set.
                cboRange.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[RowIndex].Cells["SECTION1"].Value);

                cboRange1.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[RowIndex].Cells["SECTION2"].Value);

                cboRange2.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[RowIndex].Cells["SECTION3"].Value);

                cboRange3.Text = IxveNix.Win.DimodeUtils.Code.GetFd(grdData.Rows[RowIndex].Cells["SECTION4"].Value);

                // The hidden code columns are read by name even though they are not visible.
                string sec1 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[RowIndex].Cells["SEC1"].Value).ToString();
                string sec2 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[RowIndex].Cells["SEC2"].Value).ToString();
                string sec3 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[RowIndex].Cells["SEC3"].Value).ToString();
                string sec4 = IxveNix.Win.DimodeUtils.Code.GetZero(grdData.Rows[RowIndex].Cells["SEC4"].Value).ToString();

                // The codes are written after the combos because the combo handlers clear both
                // text boxes when they fire.
                txtRANGECODE.Text = sec1;

                // The deepest non-zero code wins; e.g. SEC2 = "12" with SEC3 and SEC4 "0" leaves
                // txtRANGE2CODE at "12".
                if (sec2 != "0") txtRANGE2CODE.Text = sec2;
                if (sec3 != "0") txtRANGE2CODE.Text = sec3;
                if (sec4 != "0") txtRANGE2CODE.Text = sec4;

                // Hiding the grid brings the filled combos back into view.
                grdData.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
