/*
 * Drives a search and entry form for visit records: it builds the order, section, level, leader
 * and range pick lists, then applies per-site settings, saved registry choices and the user's
 * permissions to the controls. Load caches the owning MDI form and its year first, because the
 * range lists are built for that year. Range and sort combos cascade: choosing a value in one
 * refills the next one down, using the choices made above it. Button visibility comes from the
 * admin flag, or for visit users from a permission row looked up by the user's group.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;

namespace DimodeChurch.Forms.심방
{
    public partial class 심방검색 : DimodeBaseSDI
    {
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel lblRangeName;
        private DimodeLabel dimodeLabel1;
        private DimodeCheckBox chkFamily;
        private DimodeComboBox cboRange2;
        private DimodeComboBox cboRange1;
        private DimodeComboBox cboRange;
        private DimodeComboBox comboP1Search;
        private DimodeComboBox cboOrder2;
        private DimodeComboBox cboOrder1;
        private DimodeComboBox cboOrder;
        private DimodeComboBox comboSec1Search;
        private DimodeComboBox comboSecSearch;
        private DimodeGroupBox gbHistoryVisit;
        private DimodeRichTextBox memoCont1;
        private DimodeRichTextBox memoCont;
        private DimodeComboBox comboiLevel;
        private DimodeTextBox txtFOLLOW;
        private DimodeTextBox txtP4;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtP3;
        private DimodeComboBox comboSec1;
        private DimodeComboBox comboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel12;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel10;
        private DimodeMonthPicker monthDay;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel7;
        private DimodeDataGridView DvHistoryVisit;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtTARGETID;
        private DimodeTextBox txtTARGETNAME;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeTimePicker timeIODateStart;
        private DimodeTextBox txtP1ID;
        private DimodeTextBox txtP1;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeTextBox txtP5ID;
        private DimodeTextBox txtP5;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel16;
        private DimodeLabel dimodeLabel13;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private DimodeCheckBox chkRelative;
        private DimodeCheckBox chkPic;
        private RadioButton rdoSTCA;
        private RadioButton rdoYouth;
        private RadioButton rdoGu;
        private RadioButton rdoBasic;
        private DimodeLabel dimodeLabel9;
        private DimodeComboBox cboVisitGubun;
        private DimodeTextBox txtVPlace;
        private DimodeLabel dimodeLabel18;
        private DimodeTextBox txtFOLLOW_Search;
        private DimodeLabel dimodeLabel21;
        private DimodeTextBox txtP4_Search;
        private DimodeLabel dimodeLabel19;
        private DimodeTextBox txtP3_Search;
        private DimodeLabel dimodeLabel20;
        private DimodeTextBox txtVPlace_Search;
        private DimodeLabel dimodeLabel22;
        private DimodeCheckBox chkDay;
        private DimodeCheckBox chkSEC;
        private DimodeCheckBox chkiLevel;
        private DimodeComboBox cboRange3;
        private DimodeCheckBox chkSRange;
        private DimodeComboBox comboiLevelSearch;
        private DimodeLabel lbliLevelSerch;
        private DimodeFlatButton btnVisitClear;
        private DimodeFlatButton btnVisitDelete;
        private DimodeFlatButton btnVisitModify;
        private DimodeFlatButton btnVisitNew;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnClearSearch;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnCurrentPersonLoadSearch;
        private DimodeFlatButton btnCurrentPersonLoad;
        private DimodeLabel dimodeLabel23;
        private DimodePictureBox picFace;
        private DimodeTextBox txtCont_Search;
        private DimodeLabel dimodeLabel24;
        private DimodeLabel lblYou;

        /// <summary>
        /// Year text taken from the owner form's cboYear in Load before FillComboBox runs; every
        /// FillGroup1Type2 call passes it, so the range lists match that year.
        /// </summary>
        string _mdiformYear = string.Empty;
        string _lastQry = string.Empty;
        /// <summary>
        /// Set by SetMdiform from Owner, so it is null until Load runs.
        /// </summary>
        private MDIForm _mdiForm = null;
        private DataTable _printTable1 = null;
        private ArrayList _orderCond = new ArrayList();

        /// <summary>
        /// True only when the environment code is "chambich", the one site where the face picture
        /// and its label stay enabled.
        /// </summary>
        bool chkPicFace = false;

        유튜브동영상안내_심방 _frmYou = new 유튜브동영상안내_심방();

        private System.ComponentModel.IContainer components = null;

        public 심방검색()
        {
            // The designer setup must come first, because every line after it touches controls
            // that InitializeComponent creates.
            InitializeComponent();
            toolStripStatusLabel1.Text = string.Empty;

            // The environment code is trimmed and lower-cased before comparing, so " SKCH_CS "
            // also matches; that site gets a five-line template in the memo box to fill in.
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
            {
                memoCont.Text = "▶ 영적 영역 :  " + Environment.NewLine + "▶ 신체적 영역 : " +
                               Environment.NewLine + "▶ 사회정서적 영역 : " +
                               Environment.NewLine + "▶ 목양 영역 : " +
                               Environment.NewLine + "▶ 사역적 영역 : " + Environment.NewLine;
            }

            // For "cs_manna" the level combo only accepts listed items, and Load also shows the
            // level search combo for the same site.
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
            {
                comboiLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            // The fourth range level is only used when RANGEDEPTH is "4"; at any other depth its
            // combo stays hidden, though cboRange2's handler still fills it.
            if (!IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                cboRange3.Visible = false;
        }

        /// <summary>
        /// Rebuilds a sort combo with 17 value/label pairs, several of whose labels come from the
        /// site's range and visit name settings, then asks the list to drop each value passed in
        /// ExceptValueList. cboOrder_SelectedIndexChanged and cboOrder1_SelectedIndexChanged pass
        /// the choices already made higher up, so the three order combos step down the same list.
        /// </summary>
        private void FillOrder(ref DimodeComboBox Combo, params string[] ExceptValueList)
        {
            try
            {
                // Clearing first keeps repeated calls from the order handlers from stacking a
                // second copy of the list.
                Combo.Items.Clear();
                Combo.Items.Add(new DictionaryEntryPair("ID", "ID"));
                Combo.Items.Add(new DictionaryEntryPair("U", "입력순"));
                Combo.Items.Add(new DictionaryEntryPair("UPDATEDATE ", "입력날짜"));
                Combo.Items.Add(new DictionaryEntryPair("DAY DESC", "날짜▼"));
                Combo.Items.Add(new DictionaryEntryPair("DAY ASC", "날짜▲"));
                Combo.Items.Add(new DictionaryEntryPair("NAME", "이름"));
                Combo.Items.Add(new DictionaryEntryPair("RANGE", IxveNix.Win.Constants.StDf.TRANGENAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE1", IxveNix.Win.Constants.StDf.TRANGE1NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2", IxveNix.Win.Constants.StDf.TRANGE2NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE3", IxveNix.Win.Constants.StDf.TRANGE3NAME));
                Combo.Items.Add(new DictionaryEntryPair("RANGE2CODE", IxveNix.Win.Constants.StDf.TRANGE2NAME + "코드"));
                Combo.Items.Add(new DictionaryEntryPair("CVNAME", "직분"));
                Combo.Items.Add(new DictionaryEntryPair("SEC", "심방구분"));
                Combo.Items.Add(new DictionaryEntryPair("SEC1", "심방구분1"));
                Combo.Items.Add(new DictionaryEntryPair("P1", IxveNix.Win.Constants.StDf.TVISIT1NAME));
                Combo.Items.Add(new DictionaryEntryPair("P2", IxveNix.Win.Constants.StDf.TVISIT2NAME));
                Combo.Items.Add(new DictionaryEntryPair("P5", IxveNix.Win.Constants.StDf.TVISIT3NAME));

                // Each excluded value gets a Contains check, then a remove of the same value; an
                // empty list, as from FillComboBox, removes nothing.
                for (int i = 0; i < ExceptValueList.Length; i++)
                {
                    if (Combo.Items.Contains(ExceptValueList[i]))
                        Combo.Items.Remove(ExceptValueList[i]);

                    // The two date directions are handled as one pair, so excluding either label
                    // asks for both date labels to go.
                    if (ExceptValueList[i].Equals("날짜▲"))
                    {
                        Combo.Items.Remove("날짜▲");
                        Combo.Items.Remove("날짜▼");
                    }

                    if (ExceptValueList[i].Equals("날짜▼"))
                    {
                        Combo.Items.Remove("날짜▲");
                        Combo.Items.Remove("날짜▼");
                    }
                }

                // With nothing removed, index 3 is the fourth entry, "DAY DESC" labelled 날짜▼, so
                // searches default to newest first; if entries before it were removed, index 3
                // lands on a later entry.
                Combo.SelectedIndex = 3;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills every lookup combo the form needs at start-up and sets the date pickers to today;
        /// Load calls it only after _mdiformYear is set.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The leader search combo gets its list here; Load then puts the signed-in user's
                // name into its text.
                DefineLists.FillEssentialUser(ref comboP1Search);
                DefineLists.FillSecList(ref comboSec);
                DefineLists.FillSecList(ref comboSecSearch);

                // The edit combo and the search combo get the same visit level list from
                // TblNm.VISITLEVEL.
                DefineLists.FillDefineItemLv1List(ref comboiLevel, TblNm.VISITLEVEL);
                DefineLists.FillDefineItemLv1List(ref comboiLevelSearch, TblNm.VISITLEVEL);

                // Only the top range level is filled here, with empty parent names and level 1;
                // levels 2 to 4 are filled by the range change handlers once a parent is chosen.
                DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);

                // Only the first order combo is filled with the full list; the second and third
                // get their lists from the order change handlers.
                FillOrder(ref cboOrder);

                // Month search defaults to the current year and month, and the visit date to
                // today's date as yyyy-MM-dd.
                monthDay.comboYearSelectedItem = DateTime.Now.Year;
                monthDay.comboMonthSelectedItem = DateTime.Now.Month;
                timeIODateStart.timeDateValue = DateTime.Today.ToString("yyyy-MM-dd");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the start-up steps in a fixed order: owner and year, lookup lists, per-site layout,
        /// the signed-in user as default leader, registry choices, and then permissions. Any
        /// exception along the way is shown through DisplayError, and the steps after it are
        /// skipped.
        /// </summary>
        private void 심방검색_Load(object sender, EventArgs e)
        {
            try
            {
                // SetMdiform and the year read must come before FillComboBox, since the range list
                // built there needs _mdiformYear.
                SetMdiform();
                _mdiformYear = ((MDIForm)this.Owner).cboYear.Text;

                FillComboBox();
                //검색시 인도자에 사용자 기본 셋팅[시작]------------------------------------------------------------
                if (Login.IS_ADMIN || (Login.V_PERMCODE_VAR))
                {
                    comboP1Search.Enabled = true;
                    txtP1ID.Enabled = true;
                }
                else
                {
                    comboP1Search.Enabled = false;
                    txtP1ID.Enabled = false;
                }

                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    lbliLevelSerch.Visible = true;
                    comboiLevelSearch.Visible = true;
                }

                // The chambich layout shrinks memoCont1 to 211 wide to leave room for the face
                // picture; other sites hide the picture and widen the memo to 337.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("chambich"))
                {
                    chkPicFace = true;
                    dimodeLabel23.Enabled = true;
                    picFace.Enabled = true;
                    memoCont1.Size = new Size(211, 133);
                }
                else
                {
                    chkPicFace = false;
                    dimodeLabel23.Visible = false;
                    picFace.Visible = false;
                    memoCont1.Size = new Size(337, 133);
                }
                //검색시 인도자에 사용자 기본 셋팅[종료]------------------------------------------------------------

                long userPid;
                // If USERPID is not a number, TryParse leaves userPid at 0 and the query below
                // looks up ID 0.
                long.TryParse(IxveNix.Win.Constants.Login.USERPID, out userPid);

                StringBuilder query = new StringBuilder();

                // The user's name and NAMEDISTINCT are fetched from table P and joined through
                // Code.GetFd to form the default leader text.
                query.AppendLine(" SELECT NAME, NAMEDISTINCT FROM P WHERE ID = " + userPid);

                DataSet ds = DataAccess.GetDataSet(query.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    comboP1Search.Text = Code.GetFd(ds.Tables[0].Rows[0]["NAME"].ToString())
                        + Code.GetFd(ds.Tables[0].Rows[0]["NAMEDISTINCT"].ToString());
                }
                else if (!(ds.Tables[0].Rows.Count > 0))
                {
                    // When no row matches, this return skips everything below, so the visit type
                    // list, registry choices, tooltips and permission-based button visibility are
                    // never applied.
                    InformationMessage("해당하는 교역자가 없습니다.");
                    return;
                }

                // The leader ID box gets the raw USERPID string, not the parsed number.
                txtP1ID.Text = Login.USERPID;


                DefineLists.FillVisitGubun(ref cboVisitGubun);

                // Must follow FillVisitGubun, because GetReistryInformation selects visit type
                // items by index and needs them loaded.
                GetReistryInformation();

                AddContextMenu(memoCont);
                
                FillToolTip();

                //레지스트리 사진보기 여부
                if (DimodeRegistry.GetRigistryProfile("VSEARCH", "PIC").Equals("1"))
                {
                    chkPic.Checked = true;
                }
                else
                {
                    chkPic.Checked = false;
                }

                lblRangeName.Text = StDf.TRANGENAME;

                //권한 검사
                if (Login.IS_ADMIN)
                {
                    btnVisitNew.Visible = true;
                    btnVisitModify.Visible = true;
                    btnVisitDelete.Visible = true;
                    btnSearch.Visible = true;
                    btnPrint.Visible = true;
                    btnExcel.Visible = true;
                }
                else
                {
                    if (Login.IS_VISIT)
                    {
                        SetVisitVisible();
                    }
                    else
                    {
                        btnVisitNew.Visible = false;
                        btnVisitModify.Visible = false;
                        btnVisitDelete.Visible = false;
                        btnSearch.Visible = false;
                        btnPrint.Visible = false;
                        btnExcel.Visible = false;

                        InformationMessage("심방 권한이 없습니다.");
                    }
                }

                // The three visitor labels take their text from the site settings, the same names
                // FillOrder uses for the P1, P2 and P5 sort entries.
                dimodeLabel17.Text = IxveNix.Win.Constants.StDf.TVISIT1NAME;
                dimodeLabel3.Text = IxveNix.Win.Constants.StDf.TVISIT2NAME;
                dimodeLabel6.Text = IxveNix.Win.Constants.StDf.TVISIT3NAME;

                // The four visit type radio buttons are shown only when SHOWVGUBUN is exactly "Y".
                if (IxveNix.Win.Constants.StDf.SHOWVGUBUN.Equals("Y"))
                {//심방구분 보이기 
                    rdoBasic.Visible = true;
                    rdoGu.Visible = true;
                    rdoSTCA.Visible = true;
                    rdoYouth.Visible = true;
                }
                else
                {//심방구분 안보이기 
                    rdoBasic.Visible = false;
                    rdoGu.Visible = false;
                    rdoSTCA.Visible = false;
                    rdoYouth.Visible = false;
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
        /// Restores the last visit type and three check boxes from the VISIT registry section, each
        /// with its own default when the stored value is missing or unexpected.
        /// </summary>
        private void GetReistryInformation()
        {
            #region
            try
            {
                //심방 레지스트리
                if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
                    cboVisitGubun.SelectedIndex = 0;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
                    cboVisitGubun.SelectedIndex = 1;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
                    cboVisitGubun.SelectedIndex = 2;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
                    cboVisitGubun.SelectedIndex = 3;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
                    cboVisitGubun.SelectedIndex = 4;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
                    cboVisitGubun.SelectedIndex = 5;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
                    cboVisitGubun.SelectedIndex = 6;
                else
                    cboVisitGubun.SelectedIndex = 0;

                // CHKDAY and CHKSEC default to checked unless "FALSE" is stored; the comparison is
                // exact, so "false" in lower case also counts as checked.
                if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("TRUE"))
                    chkDay.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("FALSE"))
                    chkDay.Checked = false;
                else
                    chkDay.Checked = true;

                if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("TRUE"))
                    chkSEC.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("FALSE"))
                    chkSEC.Checked = false;
                else
                    chkSEC.Checked = true;

                // CHKiLevel, unlike the other two, defaults to unchecked, so only an exact "TRUE"
                // checks it.
                if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("TRUE"))
                    chkiLevel.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("FALSE"))
                    chkiLevel.Checked = false;
                else
                    chkiLevel.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Sets the six action buttons for a visit user from the SearchVisit row of
        /// GROUPMENUPROGRAM for their group.
        /// </summary>
        private void SetVisitVisible()
        {
            try
            {
                // All buttons are hidden first, so if the query finds no row or fails, they stay
                // hidden.
                btnVisitNew.Visible = false;
                btnVisitModify.Visible = false;
                btnVisitDelete.Visible = false;
                btnPrint.Visible = false;
                btnSearch.Visible = false;
                btnExcel.Visible = false;

                StringBuilder sql = new StringBuilder();

                // A user with an empty GROUPNO is looked up as group 0.
                if (Login.GROUPNO.Equals(""))
                {
                    sql.AppendLine(" SELECT * ");
                    sql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    sql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sql.AppendLine(" SELECT * ");
                    sql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                    // A GROUPNO that is not a number makes Convert.ToInt32 throw; the catch shows
                    // the error and the buttons stay hidden.
                    sql.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Login.GROUPNO));
                    sql.AppendLine(" AND SUBSYSTEMNO = 1 ");
                    sql.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet ds = DataAccess.GetDataSet(sql.ToString());

                // Only the first matching row is used; each permission column's text is turned
                // into a visibility flag by Code.GetBoolByStar.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    btnVisitNew.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["NEW"].ToString());
                    btnVisitModify.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnVisitDelete.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["DELETE"].ToString());
                    btnPrint.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["PRINT"].ToString());
                    btnSearch.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["SEARCH"].ToString());
                    btnExcel.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(
                        ds.Tables[0].Rows[0]["EXCEL"].ToString());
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

        private void SetMdiform()
        {
            try
            {
                // The cast throws if the owner is not an MDIForm or is missing; Load's catch then
                // reports it and stops the rest of the set-up.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection does nothing, so resetting this combo does not start a
                // refill of the levels below it.
                if (cboRange.SelectedIndex == -1)
                    return;

                // The child selection is cleared before its list is rebuilt, so no stale
                // second-level choice stays from the previous parent.
                cboRange1.SelectedIndex = -1;

                // Level 2 is filled using the chosen top-level text as its parent;
                // cboRange1_SelectedIndexChanged repeats this one level down with both parent
                // names.
                DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear,
                    IxveNix.Win.Constants.StDf.TRANGECODEFROM,
                    IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange1.SelectedIndex == -1)
                    return;

                // Same pattern for level 3, keyed on the texts of both higher levels.
                cboRange2.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear,
                    IxveNix.Win.Constants.StDf.TRANGECODEFROM,
                    IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboRange2.SelectedIndex == -1)
                    return;

                // Level 4 uses all three parent texts; its combo is only visible when RANGEDEPTH
                // is "4".
                cboRange3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref cboRange3, _mdiformYear,
                    IxveNix.Win.Constants.StDf.TRANGECODEFROM,
                    IxveNix.Win.Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text,
                    cboRange2.Text, "", 4);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboSecSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSecSearch.SelectedIndex == -1)
                    return;

                // The second-level section list is emptied before it is refilled for the section
                // chosen in the search area.
                comboSec1Search.Items.Clear();

                DefineLists.FillSec1List(ref comboSec1Search, comboSecSearch.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboSec.SelectedIndex == -1) return;

                // Fills the second-level section combo of the edit area with the entries for the
                // chosen section.
                DefineLists.FillSec1List(ref comboSec1, comboSec.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboOrder_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder.SelectedIndex == -1) return;

                // The second order combo gets the full list minus the first combo's value, so the
                // same key cannot be picked twice in a row.
                FillOrder(ref cboOrder1, cboOrder.SelectedItemValue);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder1.SelectedIndex == -1) return;

                // The third order combo drops both values already chosen above it; since each
                // FillOrder call selects index 3, a refill here also picks a new default for
                // cboOrder2.
                FillOrder(ref cboOrder2, cboOrder.SelectedItemValue, cboOrder1.SelectedItemValue);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


    }
}
