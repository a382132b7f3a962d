/*
 * Sets up the attendance form at load time and drives its visit panel. On load it copies the state
 * filters and their checked items from the owning MDI form. It also moves the week picker back to
 * a Sunday, configures both grids and picks which edit buttons to show from the login permissions.
 * Selecting a row in DvAttend clears the visit panel, then loads that person's picture, visit rows
 * and attendance. Selecting a row in DvVisit copies it into the edit fields and decides the button
 * visibility again. Insert and delete build SQL with SQLStringBuilder, run it through
 * DataAccess.Execute, and reload DvVisit through FillVisitInfo.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CodeVendor.Controls;
using DimodeChurch.Properties;
using IxveNix.Common;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using static IxveNix.Win.DataAccess;
using IxveNix.Win.DimodeUtils;
using ThoughtWorks.QRCode.Codec;

using System.Data.SqlClient;

namespace DimodeChurch.Forms.출결
{
    public partial class 출결 : DimodeBaseSDI
    {
        /// <summary>
        /// The cast of Owner to MDIForm throws unless the form was opened with an MDIForm owner.
        /// The catch then reports the error, and the rest of this setup does not run.
        /// </summary>
        private void 출결_Load(object sender, EventArgs e)
        {
            try
            {
                this.timeWeek.Value = DimodeDate.GetServerYearMonthDay10();
                this.bntAttName.Text = IxveNix.Win.Constants.StDf.ATTNAME;
                this.Text = "출결보기(" + IxveNix.Win.Constants.StDf.ATTNAME + ")";
                this.radioRvname.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "직책";

                // _mdiForm must be set before the check-state copying below, because those loops
                // read the owner's combo boxes.
                this._mdiForm = ((MDIForm)Owner)._mdiForm;

                DefineLists.FillVisitGubun(ref this.cboVisitGubun);
                DefineLists.FillDefineItemLv1ListType1(ref this.cboState, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillState1New(ref this.cboState1, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref this.cboState3, IxveNix.Win.Constants.TblNm.STATE3);

                // When MAINNEWSTATESHOW is "Y", cboState is preset from the tool strip button
                // named in the registry. Otherwise it is copied from the MDI form's cboState.
                // cboState1 and cboState3 are copied from the MDI form in both branches.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string tagname = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    if (!tagname.Equals(""))
                    {
                        // Button names are compared case-insensitively, and only the first match
                        // is used. Its Tag is a comma-separated list of item texts: a Tag of "A,
                        // B" checks the items whose trimmed text is "A" and "B". Pieces with no
                        // matching item are ignored.
                        for (int state = 0; state < _mdiForm.mainStateToolStripArray.Length; state++)
                        {
                            if (tagname.ToLower().Equals(_mdiForm.mainStateToolStripArray[state].Name.ToString().ToLower()))
                            {
                                string entarr = _mdiForm.mainStateToolStripArray[state].Tag.ToString();
                                string[] stringSeparators = entarr.Split(new string[] { "," }, StringSplitOptions.None);

                                foreach (string sval in stringSeparators)
                                {
                                    for (int j = 0; j < cboState.Items.Count; j++)
                                    {
                                        if (sval.ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
                                        {
                                            cboState.SetItemChecked(j, true);
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }

                    // Each copy loop indexes the MDI form's combo by this combo's item count. Both
                    // lists must therefore hold the same items in the same order, which they do
                    // when filled from the same table.
                    for (int j = 0; j < cboState1.Items.Count; j++)
                        if (_mdiForm.cboState1.GetItemChecked(j))
                            cboState1.SetItemChecked(j, true);
                    for (int j = 0; j < cboState3.Items.Count; j++)
                        if (_mdiForm.cboState3.GetItemChecked(j))
                            cboState3.SetItemChecked(j, true);
                }
                else
                {
                    for (int j = 0; j < cboState.Items.Count; j++)
                        if (_mdiForm.cboState.GetItemChecked(j))
                            cboState.SetItemChecked(j, true);
                    for (int j = 0; j < cboState1.Items.Count; j++)
                        if (_mdiForm.cboState1.GetItemChecked(j))
                            cboState1.SetItemChecked(j, true);
                    for (int j = 0; j < cboState3.Items.Count; j++)
                        if (_mdiForm.cboState3.GetItemChecked(j))
                            cboState3.SetItemChecked(j, true);
                }


                // ChangeDate runs before the grids and the range tree are set up, so the week and
                // the attendance session are already fixed when later fills happen.
                ChangeDate();

                this.DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.DvAttend.DefaultCellStyle.Font = new Font("굴림", 9f);
                this.DvAttend.ReadOnly = false;
                // DvAttend is left editable, and a cell enters edit mode on a keystroke or F2.
                this.DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                this.DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Visit rows wrap text and size to their cells, so long visit contents show in
                // full.
                this.DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                this.DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();

                ToolTip newTip = new ToolTip();

                newTip.SetToolTip(this.dimodeGroupBoxVisit, "심방 내역");

                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;

                GetReistryInformation();

                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width;
				
				// The visit group box, its label and the visit-kind combo are shown only when the
				// login has IS_VISIT.
				dimodeGroupBoxVisit.Visible = Constants.Login.IS_VISIT;
                lblVisitGubun.Visible = Constants.Login.IS_VISIT;
                cboVisitGubun.Visible = Constants.Login.IS_VISIT;

                // The sort radio label follows RANGEDEPTH: "1" uses TRANGENAME, "2" TRANGE1NAME,
                // "3" TRANGE2NAME and "4" TRANGE3NAME. Any other value leaves the designer text.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "정렬";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + "정렬";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "정렬";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGE3NAME + "정렬";
                }

                // For C_ENV "skch_cs" (case and surrounding spaces ignored), the state combo texts
                // are overwritten with fixed selections after the copying above.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    cboState.Text = "교인";
                    cboState1.Text = "장년,청년";
                }

                // Admins get all three edit buttons, non-admins with IS_VISIT get whatever
                // SetVisitVisible decides, and everyone else gets none. FillVisitPanelInfo repeats
                // this decision for each selected visit row.
                if (Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                }
                else
                {
                    if(Constants.Login.IS_VISIT)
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
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally { }
        }

        /// <summary>
        /// Turns the text of the three state combos into IN-condition fragments. Each non-empty
        /// fragment gets a leading " AND " so it can be appended straight after an existing WHERE
        /// clause. An empty fragment stays empty and adds nothing. There is no catch, so exceptions
        /// reach the caller.
        /// </summary>
        private void SetState1Condition()
        {
            try
            {
                this._strState = SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                this._strState1 = SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                this._strState3 = SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false);

                if (!_strState.Equals(""))
                {
                    this._strState = " AND " + this._strState;
                }

                if (!_strState1.Equals(""))
                {
                    this._strState1 = " AND " + this._strState1;
                }

                if (!_strState3.Equals(""))
                {
                    this._strState3 = " AND " + this._strState3;
                }
            }
            finally { }
        }

        /// <summary>
        /// The condition is always built, but it is kept only when dimodeCheckBox2 is checked.
        /// Otherwise _strrelative is emptied, so appending it changes nothing.
        /// </summary>
        private void SetRlativecondition()
        {
            try
            {
                this._strrelative = SQLStringBuilder.GetInConditionName("relative", "본인", false);

                if (dimodeCheckBox2.Checked)
                {
                    this._strrelative = " AND " + this._strrelative;
                }
                else
                {
                    this._strrelative = string.Empty;
                }

            }
            finally { }
        }


        /// <summary>
        /// Appends one condition to _whereCond; a null or empty Value adds nothing. A single value
        /// becomes a plain field/value pair. A comma list becomes one IN (or NOT IN when isNot)
        /// fragment with an empty key and the word "WHERE" removed. For example, FieldName "STATE"
        /// with Value "a,b" passes ("STATE","a") and ("STATE","b") to GetInCondition. Pieces are
        /// not trimmed, so "a, b" keeps the space before b.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null) return;
                if (Value.ToString().Length == 0) return;

                if (Value.ToString().Contains(","))
                {
                    ArrayList values = new ArrayList(Value.Split(new char[] { ',' }));
                    ArrayList orConds = new ArrayList();

                    for (int i = 0; i < values.Count; i++)
                    {
                        orConds.Add(new DictionaryEntry(FieldName, values[i]));
                    }

                    if (isNot)
                        _whereCond.Add(new DictionaryEntry("", (SQLStringBuilder.GetNotInCondition(FieldName, orConds)).Replace("WHERE", "")));
                    else
                        _whereCond.Add(new DictionaryEntry("", (SQLStringBuilder.GetInCondition(FieldName, orConds)).Replace("WHERE", "")));
                }
                else
                {
                    _whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the week first. Attendance is rebuilt and refilled only when treeArea has a
        /// selected node.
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
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void ChangeDate()
        {
            try
            {
                // Subtracts the DayOfWeek number, where Sunday is 0, so any date moves back to its
                // week's Sunday. A Wednesday (3) moves back three days. SetDate also updates
                // SelectionStart, which the following lines read.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-(int)monthWeekPicker.SelectionStart.DayOfWeek));

                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session takes the dashed yyyy-MM-dd form, while GetDateByEtc receives the
                // same date as bare yyyyMMdd digits.
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"), IxveNix.Win.Constants.TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));

                lblFREE1.Text = DimodeDate.GetMonthType2(timeWeek.Value);
            }
            finally { }
        }

        /// <summary>
        /// Looks up the person's HID, falling back to their own ID when HID is null or empty. It
        /// then lists every visit row with that HID, so visits of all people sharing it appear
        /// together. If no row matches ID, it returns and leaves DvVisit as it was. A non-numeric
        /// ID makes Convert.ToDecimal throw, which the calling handlers catch.
        /// </summary>
        private void FillVisitInfo(string ID)
        {
            DataSet ds = null;
            string strHID = string.Empty;

            try
            {
                StringBuilder whereClauseAddon = new StringBuilder();
                StringBuilder strPSql = new StringBuilder();
                strPSql.AppendLine(" SELECT ID, HID FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                strPSql.AppendLine(" WHERE ID =" + Convert.ToDecimal(ID));

                DataSet dsp = DataAccess.GetDataSet(strPSql.ToString());

                if (dsp.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                if (dsp.Tables[0].Rows[0]["HID"] == DBNull.Value || dsp.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    strHID = dsp.Tables[0].Rows[0]["ID"].ToString();
                else
                    strHID = dsp.Tables[0].Rows[0]["HID"].ToString();

                ArrayList selConds = new ArrayList();
                selConds.Add("P1");
                selConds.Add("P1ID");
                selConds.Add("P2");
                selConds.Add("P2ID");
                selConds.Add("DAY");
                // The server decrypts CONTENC with ftnGetDecryptNData and EVNKEY. Its result is
                // exposed as CONT, the column the grid and FillVisitPanelInfo read.
                selConds.Add(@"[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONT");
                selConds.Add("FOLLOW");
                selConds.Add("U");

                ArrayList whereConds = new ArrayList();
                whereConds.Add(new DictionaryEntry("HID", Convert.ToDecimal(strHID)));
                // Only rows whose DELETE_FLAG equals "S" are listed.
                whereConds.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                
                // Prime pastors and admins see every row. Other users see a row whose ilevel is
                // either of the two listed values only when they are its P1ID, P2ID or P5ID. Rows
                // with any other ilevel, including null, always pass.
                if (Constants.Login.IS_PRIMEPASTOR)
                {
                }
                else if (!Constants.Login.IS_ADMIN)
                {
                    whereConds.Add(new DictionaryEntry("", "(case when (isnull(ilevel, '')='비밀' or isnull(ilevel, '')='비공개') " +
                                                                "then case when (p1id = " + Convert.ToDecimal(Constants.Login.USERPID) +
                                                                        " or p2id = " + Convert.ToDecimal(Constants.Login.USERPID) + 
                                                                        " or p5id =  " + Convert.ToDecimal(Constants.Login.USERPID) +
                                                                        ") then '1' else '0' end " +
                                                                   "else '1' end) = '1'"));
                }

                // Code.VisitGubun turns the combo index into a condition; an empty result adds no
                // filter.
                string VisitGubun = Code.VisitGubun(this.cboVisitGubun.SelectedIndex.ToString());

                if (!VisitGubun.Trim().Equals(""))
                {
                    whereConds.Add(new DictionaryEntry("", VisitGubun));
                }


                #region V권한
                #region Admin
                // Admins, prime pastors and V_PERMCODE_VAR logins get no extra filter here.
                // V_PERMCODE_VRR is limited to people in the login's ranges. V_PERMCODE_VPR is
                // limited to rows naming the user as P1, P2 or P5. Any other login gets a fixed ID
                // condition.
                if (Constants.Login.IS_ADMIN)
                {
                } 
                #endregion
                #region 교역자
                else if (Constants.Login.IS_PRIMEPASTOR)
                {
                   
                }
                #endregion
                #region 권한설정
                else
                {
                    #region V_PERM_CODE
                    if (Constants.Login.V_PERMCODE_VAR)
                    {
                      
                    }
                    #endregion
                    #region V_PERM_CODE_RELATIVE
                    else if (Constants.Login.V_PERMCODE_VRR)
                    {
                       
                        StringBuilder sbRange = new StringBuilder();

                        // Each range level adds one more pair of columns. Level 1 matches
                        // RANGE/SRANGE, level 2 also RANGE1/SRANGE1, and level 3 also
                        // RANGE2/SRANGE2. Each pair is checked against the matching level string,
                        // which is placed inside IN ( ) as it stands, so it must already be SQL
                        // list text. Other levels leave sbRange empty.
                        if (Constants.Login.m_RangeLevel.Equals(1))
                        {
                            sbRange.Append("  [ID] IN  ");
                            sbRange.Append("               (");
                            sbRange.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) ");
                            sbRange.Append("               )  ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(2))
                        {
                            sbRange.Append("  [ID] IN  ");
                            sbRange.Append("               (");
                            sbRange.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   )");
                            sbRange.Append("               )  ");
                        }
                        if (Constants.Login.m_RangeLevel.Equals(3))
                        {
                            sbRange.Append("  [ID] IN  ");
                            sbRange.Append("               (");
                            sbRange.Append("                   SELECT [ID] from " + IxveNix.Win.Constants.TblNm.PTABLE + " WHERE ( RANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")  OR SRANGE IN ( " + Constants.Login.m_RangeStrLevel1 + ")   ) AND ( RANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")  OR SRANGE1 IN ( " + Constants.Login.m_RangeStrLevel2 + ")   ) AND ( RANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")  OR SRANGE2 IN ( " + Constants.Login.m_RangeStrLevel3 + ")   )");
                            sbRange.Append("               )  ");
                        }

                        whereConds.Add(new DictionaryEntry("", sbRange.ToString()));
                    }
                    #endregion
                    #region V_PERM_CODE_PERSONAL
                    else if (Constants.Login.V_PERMCODE_VPR)
                    {
                        StringBuilder sbPersonal = new StringBuilder();

                        sbPersonal.Append(" (");
                        sbPersonal.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
                        sbPersonal.Append(" )");

                        whereConds.Add(new DictionaryEntry("", sbPersonal.ToString()));

                    }
                    #endregion
                    #region V_OTHER
                    else
                    {
                        whereConds.Add(new DictionaryEntry("ID", -9999999));
                    }
                    #endregion
                }
                #endregion
                #endregion

                ArrayList orderConds = new ArrayList();
                orderConds.Add(new DictionaryEntry("DAY", "DESC"));

                string strSql = SQLStringBuilder.GetSelectClause(selConds, IxveNix.Win.Constants.TblNm.V, whereConds, orderConds);

                ds = DataAccess.GetDataSet(strSql);

                // The handler is detached during rebinding so binding does not fire
                // FillVisitPanelInfo. It is reattached before CurrentCell is set, so that
                // assignment does fire and fills the panel with the first row, the latest DAY
                // given the DESC order.
                this.DvVisit.CurrentCellChanged -= this.DvVisit_CurrentCellChanged;
                this.DvVisit.DataSource = ds.Tables[0];
                this.DvVisit.CurrentCellChanged += this.DvVisit_CurrentCellChanged;

                if (ds.Tables[0].Rows.Count != 0)
                {
                    this.DvVisit.CurrentCell = this.DvVisit.Rows[0].Cells["CONT"];
                }

                ApplyStyleVisit();
            }
            finally
            {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// The txtID set here is what btnNew, btnDelete and the range check in FillVisitPanelInfo
        /// read afterwards.
        /// </summary>
        private void FillPictureInfo(string ID, string NAME)
        {
            try
            {
                this.picFace.Image = ExtUtil.FillPicture(ID, "개인");
                this.txtName.Text = NAME;
                this.txtID.Text = ID;
            }
            finally { }
        }

        /// <summary>
        /// Copies the row into the edit fields, then decides button visibility. Admins and VAU
        /// logins always get the buttons. VRU logins get them only if Constants.VisitRange accepts
        /// the person in txtID with the login's range strings. VPU logins get them only if VisitMy
        /// accepts the row's U value, and all others are hidden. A DBNull cell becomes an empty
        /// string.
        /// </summary>
        private void FillVisitPanelInfo(int RowIndex)
        {
            try
            {
                this.txtP1.Text = this.DvVisit.Rows[RowIndex].Cells["P1"].Value.ToString();
                this.txtP1ID.Text = this.DvVisit.Rows[RowIndex].Cells["P1id"].Value.ToString();
                this.txtP2.Text = this.DvVisit.Rows[RowIndex].Cells["P2"].Value.ToString();
                this.txtP2ID.Text = this.DvVisit.Rows[RowIndex].Cells["P2ID"].Value.ToString();
                this.timeDAY.timeDateValue = this.DvVisit.Rows[RowIndex].Cells["DAY"].Value.ToString();
                this.memoCont.Text = this.DvVisit.Rows[RowIndex].Cells["CONT"].Value.ToString();
                this.memoFollow.Text = this.DvVisit.Rows[RowIndex].Cells["follow"].Value.ToString();

                if (Constants.Login.IS_ADMIN)
                {
                    this.btnNew.Visible = true;
                    this.btnModify.Visible = true;
                    this.btnDelete.Visible = true;
                }
                else
                {
                    #region V권한
                    #region VAU
                    if (Constants.Login.V_PERMCODE_VAU)
                    {
                        this.btnNew.Visible = true;
                        this.btnModify.Visible = true;
                        this.btnDelete.Visible = true;
                    }
                    #endregion
                    #region VRU
                    else if (Constants.Login.V_PERMCODE_VRU)
                    {
                        if (Constants.VisitRange(txtID.Text, Constants.Login.m_RangeLevel, Constants.Login.m_RangeStrLevel1, Constants.Login.m_RangeStrLevel2, Constants.Login.m_RangeStrLevel3))
                        {
                            this.btnNew.Visible = true;
                            this.btnModify.Visible = true;
                            this.btnDelete.Visible = true;
                        }
                        else
                        {
                            this.btnNew.Visible = false;
                            this.btnModify.Visible = false;
                            this.btnDelete.Visible = false;
                        }
                    }
                    #endregion
                    #region VPU
                    else if (Constants.Login.V_PERMCODE_VPU)
                    {
                        if (Constants.VisitMy(DvVisit.Rows[RowIndex].Cells["U"].Value.ToString()))
                        {
                            this.btnNew.Visible = true;
                            this.btnModify.Visible = true;
                            this.btnDelete.Visible = true;
                        }
                        else
                        {
                            this.btnNew.Visible = false;
                            this.btnModify.Visible = false;
                            this.btnDelete.Visible = false;
                        }
                    }
                    #endregion
                    #region V_OTHER
                    else
                    {
                        this.btnNew.Visible = false;
                        this.btnModify.Visible = false;
                        this.btnDelete.Visible = false;
                    }
                    #endregion
                    #endregion
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the edit fields and sets the visit date to today's client date (DateTime.Now),
        /// whereas load uses the server date. The selected person in txtID/txtName and the button
        /// visibility are left as they are.
        /// </summary>
        private void ClearVisitPanelInfo()
        {
            try
            {
                this.txtP1.Text = string.Empty;
                this.txtP1ID.Text = string.Empty;
                this.txtP2.Text = string.Empty;
                this.txtP2ID.Text = string.Empty;
                this.timeDAY.timeDateValue = DateTime.Now.ToString("yyyy'-'MM'-'dd");
                this.memoCont.Text = string.Empty;
                this.memoFollow.Text = string.Empty;
            }
            finally
            {
            }
        }

        private void ClearPictureInfo()
        {
            try
            {
                // Clears the face picture and the selected person, so btnNew's empty-name check
                // blocks inserts until a row is chosen again.
                this.picFace.Image = null;
                this.txtName.Text = "";
                this.txtID.Text = "";
            }
            finally
            {
            }
        }

        #region DATAGRIDVIEW CHANGE

        /// <summary>
        /// The order matters. The panel is cleared first, then FillPictureInfo sets txtID before
        /// FillVisitInfo rebinds DvVisit. That rebinding can call FillVisitPanelInfo, whose range
        /// check reads txtID.
        /// </summary>
        private void DvAttend_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.DvAttend.CurrentRow == null) return;

                ClearVisitPanelInfo();
                FillPictureInfo(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString(), this.DvAttend.CurrentRow.Cells["NAME"].Value.ToString());                
                FillVisitInfo(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString());
                FillPersonAtt(this.DvAttend.CurrentRow.Cells["ID"].Value.ToString());

            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void DvVisit_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid has no rows, for example right after a rebind
                // to an empty result.
                if (this.DvVisit.CurrentRow == null) return;

                FillVisitPanelInfo(this.DvVisit.CurrentRow.Index);
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #endregion

        #region New Clear Delete Modify

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the edit fields are reset; the selected person stays, so New afterwards
                // inserts a visit for that same person.
                ClearVisitPanelInfo();
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Inserting requires a person name and a P1 name. txtID must also be numeric, or
                // Convert.ToDecimal below throws and the catch reports it.
                if (this.txtName.Text.Length == 0)
                {
                    InformationMessage("심방대상자 입력이 비어 있습니다.");
                    this.txtName.Focus();
                    return;
                }

                if (this.txtP1.Text.Equals(""))
                {
                    InformationMessage("심방자1의 이름을 입력하세요.");
                    this.txtP1.Focus();
                    return;
                }

                string hid = string.Empty;

                if (!this.txtID.Text.Trim().Equals(""))
                {
                    System.Data.DataTable dtp = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text.Trim());

                    // HID is taken only when exactly one person row matches. Otherwise hid stays
                    // empty and goes through Code.GetZero before conversion.
                    if (dtp.Rows.Count == 1)
                    {
                        hid = dtp.Rows[0]["HID"].ToString();
                    }
                }


                ArrayList vCols = new ArrayList();
                vCols.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                vCols.Add(new DictionaryEntry("NAME", txtName.Text));
                vCols.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                vCols.Add(new DictionaryEntry("HID", Convert.ToDecimal(Code.GetZero(hid))));
                vCols.Add(new DictionaryEntry("P1", txtP1.Text));
                // An empty P1ID or P2ID is inserted as an empty string, while a filled one is
                // converted to a number.
                if (txtP1ID.Text.Equals(""))
                    vCols.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    vCols.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                vCols.Add(new DictionaryEntry("P2", this.txtP2.Text));

                if (this.txtP2ID.Text.Equals(""))
                    vCols.Add(new DictionaryEntry("P2ID", this.txtP2ID.Text));
                else
                    vCols.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));

                // CONTENC holds a call to ftnGetEncryptNData, so the content is encrypted by the
                // server on insert and decrypted by FillVisitInfo on read. Single quotes are
                // removed from both text fields before they are embedded.
                vCols.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                vCols.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));


                string strSql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.V, vCols);

                int res = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                // Zero affected rows is treated as a failure and reported through the catch.
                if (res == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The list is reloaded, then the last row's CONT cell is made current, which fires
                // DvVisit_CurrentCellChanged and refills the edit fields.
                FillVisitInfo(this.txtID.Text.Trim());

                if (this.DvVisit.Rows.Count > 0)
                    DvVisit.CurrentCell = this.DvVisit.Rows[this.DvVisit.Rows.Count - 1].Cells["CONT"];
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion targets the selected visit row, identified by its U value, after an OK
                // confirmation.
                if (this.DvVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");

                if (result != System.Windows.Forms.DialogResult.OK) return;

                ArrayList whereCond = new ArrayList();
                whereCond.Add(new DictionaryEntry("U", this.DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strSql = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.V, whereCond);

                int result2 = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);

                if (result2 == 0) throw new Exception("삭제하기가 실패하였습니다.");

                // The row index is saved before FillVisitInfo rebinds the grid, because CurrentRow
                // changes once the data is reloaded.
                int deletedrow = this.DvVisit.CurrentRow.Index;

                FillVisitInfo(this.txtID.Text.Trim());

                // Selects the row above the deleted one, or the first row when row 0 was deleted.
                // Deleting row 3 selects row 2; deleting row 0 selects the new row 0.
                if (deletedrow == 0)
                    deletedrow += 1;
                if (this.DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = this.DvVisit.Rows[deletedrow - 1].Cells["CONT"];
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #endregion
    }
}
