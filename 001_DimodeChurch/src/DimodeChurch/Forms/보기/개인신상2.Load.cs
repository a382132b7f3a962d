/*
 * Sets up the 개인신상2 form when it loads and puts the grid and radio selections back in place. The
 * Load handler switches labels, visibility, tabs, layout and permission-driven controls on the
 * StDf option and site values, and it can query a menu-permission table. Its finally block may
 * then start the call manager process. Two helpers look for the grid row whose ID matches the last
 * selected ID or the current record's ID and move the grid cursor to that row's NAME cell. Two
 * more map a stored numeric type onto one radio button in the top panel and one in the bottom
 * panel. Each method catches its own exceptions and passes them to DisplayError, so a failure ends
 * that method's remaining steps without reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using DimodeChurch.Forms.Service;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        #region 멤버필드
        /// <summary>
        /// Puts the DvFamily cursor back on a person. It first tries the remembered
        /// _strLastSelectedPid, then falls back to the ID in _CurrentCells. The row is found by a
        /// linear scan that compares the ID cell text as strings.
        /// </summary>
        private void SetLastPeople()
        {
            try
            {
                // kk counts rows as the scan goes; kk2 keeps the index of the matching row and
                // starts at -1, which means no match yet.
                int kk = 0, kk2 = -1;
                string sTemp = string.Empty;

                // A non-empty remembered ID takes priority over the record currently shown. An
                // empty string means nothing has been remembered.
                if (!_strLastSelectedPid.Equals(""))
                {
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        // Value.ToString() needs every row to have a non-null ID cell. A null
                        // value throws, and the catch below reports it.
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_strLastSelectedPid))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                else
                {
                    // With no remembered ID, the scan looks for the current record's own ID.
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                // This second pass makes sure a remembered ID that is no longer in the grid still
                // falls back to the current record. For example, if the remembered ID was 57 but
                // the family list now holds 12 and 34 and the current ID is 34, kk2 ends as 1. The
                // counter is reset first because the first pass left it at the row count.
                if (kk2 < 0)
                {
                    kk = 0;
                    foreach (DataGridViewRow drs in DvFamily.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();
                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }

                // Setting CurrentCell moves the grid cursor and scrolls to the row. The NAME
                // column is used as the target cell, and the row is then marked selected.
                if (DvFamily.Rows.Count > 0)
                {

                    DvFamily.CurrentCell = DvFamily.Rows[kk2].Cells["NAME"];
                    DvFamily.CurrentRow.Selected = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Same lookup as SetLastPeople, but run against DvFamily11. It shares the same
        /// _strLastSelectedPid and _CurrentCells, so both grids come back to the same person.
        /// </summary>
        private void SetLastPeople11()
        {
            try
            {
                int kk = 0, kk2 = -1;
                string sTemp = string.Empty;

                if (!_strLastSelectedPid.Equals(""))
                {
                    foreach (DataGridViewRow drs in DvFamily11.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_strLastSelectedPid))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                else
                {
                    foreach (DataGridViewRow drs in DvFamily11.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();

                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }
                // This fallback pass works like the one in SetLastPeople: it rescans DvFamily11
                // for the current record's ID when the remembered ID was not found.
                if (kk2 < 0)
                {
                    kk = 0;
                    foreach (DataGridViewRow drs in DvFamily11.Rows)
                    {
                        sTemp = drs.Cells["ID"].Value.ToString();
                        if (sTemp.Equals(_CurrentCells["ID"].Value.ToString()))
                        {
                            kk2 = kk;
                            break;
                        }
                        kk = kk + 1;
                    }
                }

                // Selection is applied only when the grid has rows. kk2 is used as the row index
                // at this point.
                if (DvFamily11.Rows.Count > 0)
                {

                    DvFamily11.CurrentCell = DvFamily11.Rows[kk2].Cells["NAME"];
                    DvFamily11.CurrentRow.Selected = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {

            }
        }
        #endregion

        #region 개인신상2_Load
        /// <summary>
        /// Runs once when the form loads. The exception handler covers all the setup steps, and the
        /// finally block handles the phone and VOIP launch. That launch therefore still runs if an
        /// earlier setup step throws.
        /// </summary>
        private void 개인신상2_Load(object sender, EventArgs e)
        {
            try
            {
                // This ToolTip instance is local and is not stored in a field; it only attaches a
                // hint to btnChangePersmfrm.
                ToolTip tip = new ToolTip();
                tip.SetToolTip(btnChangePersmfrm, "새양식");

                // When FULLGOSPELYN is "Y", the state captions go into statename1 and statename2
                // and onto the state button and both state radios, and three family-operation
                // buttons are shown. Otherwise only the two name fields change, and the control
                // captions keep their designer text.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    statename1 = "성도등급";
                    statename2 = "세대등급";
                    btnState.Text = statename1;
                    radioState.Text = statename1;
                    radioStateBottom.Text = statename1;
                    btnCoreJoin.Visible = true;
                    btnFamilyMove.Visible = true;
                    btnCoreDevide.Visible = true;
                }
                else
                {
                    statename1 = "교인구분1";
                    statename2 = "교인구분2";
                }

                #region 레이아웃 사이즈
                // With "epch" or resizing turned on, the layout panel's row and column style
                // collections are held in fields. With resizing "N" or empty, row 3 is fixed at
                // 350 pixels. Any other USERESIZING value leaves the layout unchanged.
                if (StDf.C_ENV.Equals("epch") || StDf.USERESIZING.Equals("Y"))
                {
                    rowStyles = tableLayoutPanelPers.RowStyles;
                    columnStyles = tableLayoutPanelPers.ColumnStyles;
                }
                else if (StDf.USERESIZING.Equals("N") || StDf.USERESIZING.Equals(""))
                {
                    tableLayoutPanelPers.RowStyles[3] = new RowStyle(SizeType.Absolute, 350F);
                }
                #endregion

                #region 셋팅
                txtTeacher.ReadOnly = true;
                txtYouthLeader.ReadOnly = true;
                // GetSTCAATT must run before the check below, because it decides
                // isFlowergarden_ATT, which controls whether both STCA attendance radios appear.
                GetSTCAATT();
                if (isFlowergarden_ATT)
                {
                    radioAttendSTCA.Visible = true;
                    radioAttendSTCABottom.Visible = true;
                }
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                }

                // For the "saemoonan" site, two date pickers are hidden and the family checkbox is
                // forced on and hidden. The site then looks up whether the ReliefSearch program is
                // enabled for the user's group. C_ENV is trimmed and lower-cased here, so case and
                // padding do not matter.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {
                    timeBIRTH.isShow = false;
                    timeREGDAY.isShow = false;

                    chkFamily.Checked = true;
                    chkFamily.Visible = false;

                    StringBuilder strSql = new StringBuilder();

                    // An empty login GROUPNO is queried as group 0. When CSMNUUSE is "Y", both
                    // branches also require CS = '*'.
                    if (Constants.Login.GROUPNO.Equals(""))
                    {
                        strSql = new StringBuilder();
                        strSql.AppendLine(" SELECT * ");
                        strSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                        strSql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + SUBSYSTEMNO + " AND PROGRAMID = 'ReliefSearch' ");
                        if (StDf.CSMNUUSE.Equals("Y")) strSql.AppendLine(" AND CS = '*' ");
                    }
                    else
                    {
                        strSql = new StringBuilder();
                        strSql.AppendLine(" SELECT * ");
                        strSql.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                        // Convert.ToInt32 throws if GROUPNO is not numeric. The outer catch then
                        // skips every setup step that follows.
                        strSql.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                        strSql.AppendLine(" AND SUBSYSTEMNO = " + SUBSYSTEMNO);
                        strSql.AppendLine(" AND PROGRAMID = 'ReliefSearch' ");
                        if (StDf.CSMNUUSE.Equals("Y")) strSql.AppendLine(" AND CS = '*' ");
                    }

                    // Only the first returned row is checked. The 구제장학 control becomes visible
                    // only when that row's USE column reads "*"; no rows or any other value leaves
                    // it as it was.
                    DataSet dsTemp = DataAccess.GetDataSet(strSql.ToString());

                    if (dsTemp.Tables[0].Rows.Count > 0)
                    {
                        if (Code.GetFd(dsTemp.Tables[0].Rows[0]["USE"]).Equals("*"))
                        {
                            구제장학.Visible = true;
                        }
                    }
                }

                AddContextMenu(txtMEMO);

                timeBAPTDAY.Enabled = false;

                // The three permission setters run before the combos and labels are filled, so
                // those later steps see controls already enabled or disabled by permission.
                SetMainPermcode();
                SetHistoryPermcode();
                SetEtcPermcode();

                DefineLists.FillVisitGubun(ref cboVisitGubun);
                DefineLists.FillVisitGubun(ref cboVisitGubunBottom);

                //구분자 가져온다.
                GetReistryInformation();
  
                FillComboBox();
                SetLabel();

                // The date fields are cleared after FillComboBox and SetLabel, so a new form
                // starts with blank dates whatever those calls set.
                timeREGDAY.timeDateValue = string.Empty;
                timeREGDAY1.timeDateValue = string.Empty;
                timeHOLYBAPTDAY.timeDateValue = string.Empty;
                timeINCLUDEDDAY.Text = string.Empty;
                txtUpdatedate.Text = string.Empty;
                timeMARDAY.timeDateValue = string.Empty;
                timeCBIRTH.timeDateValue = string.Empty;
                timeBAPTDAY.timeDateValue = string.Empty;
                timeBIRTH.timeDateValue = string.Empty;
                timeSLEEPDAY.Text = string.Empty;
                timeCVDAY.timeDateValue = string.Empty;
                timeVaccine.timeDateValue = string.Empty;

                // Only the "seoulnambu" value compared exactly, with no trim or lower-case,
                // renames the training tab and its checkboxes, and hides chkNew31.
                if (StDf.C_ENV.Equals("seoulnambu"))
                {
                    tabPage3.Text = "양육";
                    chkNew21.Text = "새가족성경공부반";
                    chkNew22.Text = "복음반";
                    chkNew23.Text = "성장반(말씀묵상)";
                    chkNew24.Text = "성장반(기도훈련)";
                    chkNew25.Text = "성장반(성경개관)";
                    chkNew26.Text = "성장반(전도훈련)";
                    chkNew27.Text = "제자반";
                    chkNew28.Text = "교사세미나";
                    chkNew29.Text = "가정세미나";
                    chkNew30.Text = "그외특강";
                    chkNew31.Visible = false;
                }

                picFace.SizeMode = PictureBoxSizeMode.StretchImage;
                picFaceEnlarged.Visible = false;
                dimodeGroupBoxPic.Visible = false;
                DvHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                DvFamily.SortDisable();

                txtPID.ReadOnly = true;

                picFaceEnlarged.Location = new System.Drawing.Point(128, 27);

                timeMARDAY.isShow = false;

                // Admin or visit-permission users start with the visit radio checked and the
                // visit-type combo shown in both panels. Other users get both unchecked and
                // hidden.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                {
                    radioVisit.Checked = true;
                    cboVisitGubun.Visible = true;
                    radioVisitBottom.Checked = true;
                    cboVisitGubunBottom.Visible = true;
                }
                else
                {
                    radioVisit.Checked = false;
                    cboVisitGubun.Visible = false;
                    radioVisitBottom.Checked = false;
                    cboVisitGubunBottom.Visible = false;
                }

                SetToolTip();

                txtMEMO.ShortcutsEnabled = true;
                // When D12YN is "Y", the D12 label and the master ID and name boxes are shown. Any
                // other value hides them.
                if (StDf.D12YN.Equals("Y"))//d12s
                {
                    lblD12.Visible = true;
                    txtMASTERID.Visible = true;
                    txtMASTER.Visible = true;
                }
                else
                {
                    lblD12.Visible = false;
                    txtMASTERID.Visible = false;
                    txtMASTER.Visible = false;
                }

                // On "saemoonan", the password buttons follow the login IS_PWD flag. Any other
                // site loses tabPage1 completely.
                if (StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
                {          
                    btnClearPwd.Visible = Constants.Login.IS_PWD;
                    btnRegPwd.Visible = Constants.Login.IS_PWD;

                    // Character 10 of _permcode (index 9) being "1" shows the cash memo button.
                    // _permcode needs at least 10 characters, or Substring throws and the outer
                    // catch ends the setup.
                    if (_permcode.Substring(9, 1).Equals("1"))
                        btnCashMemo.Visible = true;
                    
                }
                else
                {
                    //배지용볼명
                    dimodeTabControl1.TabPages.Remove(tabPage1);
                }

                // Removals above can already have taken out tabPage1. Index 6 therefore counts the
                // tabs that remain at this point, not the designer order.
                if (StDf.C_ENV.Trim().ToLower().Equals("djsamsungch"))
                {
                    dimodeTabControl1.SelectedIndex = 6;
                }
                else
                {
                    // "thecolumn" and "fggn" also open on tab index 6. Every site other than these
                    // and "djsamsungch" loses tabPage6.
                    if (StDf.C_ENV.Trim().ToLower().Equals("thecolumn") || StDf.C_ENV.Trim().ToLower().Equals("fggn"))
                    {
                        dimodeTabControl1.SelectedIndex = 6;
                    }
                    else
                    {
                        // Removing a TabPage shifts the index of every later page down by one. Any
                        // code that selects tabs by index depends on the order of these removals.
                        dimodeTabControl1.TabPages.Remove(tabPage6);
                    }
                    if (StDf.C_ENV.Trim().ToLower().Equals("fggn"))
                    {
                        dimodeLabel33.Text = "헌금번호를 수동기입시 반드시 숫자로 넣어주세요.";
                        btnCashid.Visible = false;
                    }
                }


                if (StDf.C_ENV.Trim().ToLower().Equals("lampv6"))
                {
                    chkNew25.Visible = false;
                    chkNew26.Visible = false;
                    chkNew27.Visible = false;
                    chkNew28.Visible = false;
                    chkNew29.Visible = false;
                    chkNew30.Visible = false;
                }

                // tabPage5 is kept only when IS_SMARTYORAM is true. Its removal comes after the
                // SelectedIndex assignments above, so it does not change which index they picked.
                if (!StDf.IS_SMARTYORAM)
                {
                    dimodeTabControl1.TabPages.Remove(tabPage5);
                }

                // A service header text that does not contain "봉사" replaces the lblBongsa caption.
                // Otherwise the designer caption stays.
                if (!StDf.BONGSA_HEADERTEXT.Contains("봉사"))
                {
                    lblBongsa.Text = StDf.BONGSA_HEADERTEXT;
                }

                if (StDf.C_ENV.Trim().ToLower().Equals("youngeun"))
                {
                    dimodeToolStrip1.BackColor = Color.Bisque;

                    txtCVNAME.BackColor = Color.PaleGreen;
                    txtHandPhone.BackColor = Color.PaleGreen;
                    txtTel.BackColor = Color.PaleGreen;
                    txtAddress.BackColor = Color.PaleGreen;

                    txtRANGE.BackColor = Color.PaleGreen;
                    txtRANGE1.BackColor = Color.PaleGreen;
                    txtRANGE2.BackColor = Color.PaleGreen;
                }

                // When FULLGOSPELYN is "Y", the second registration date and the holy-baptism date
                // are shown, and chkCHKSMS is moved to the space left by the hidden dimodeLabel19.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    dimodeLabel36.Visible = true;
                    timeREGDAY1.Visible = true;
                    dimodeLabel19.Visible = false;
                    chkCHKSMS.Location = new System.Drawing.Point(431, 52);

                    timeHOLYBAPTDAY.Visible = true;
                    dimodeLabel37.Visible = true;
                }
                // This "fggn" block runs after the FULLGOSPELYN block, so its positions for
                // dimodeLabel37 and timeHOLYBAPTDAY win when both apply.
                if (StDf.C_ENV.Trim().ToLower().Equals("fggn"))
                {
                    txtPreCvname.Location = new Point(483, 27);
                    ToolTip tip1 = new ToolTip();
                    tip1.SetToolTip(txtPreCvname, "침례임명번호");

                    dimodeLabel37.Location = new Point(433, 9);
                    timeHOLYBAPTDAY.Location = new Point(500, 4);

                    txtRANGE2BOSS.Visible = false;
                    txtSRANGE2BOSS.Visible = false;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are only displayed. The form stays open with whatever setup finished
                // before the failure.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // The phone integration is considered only for users with IS_TEL. It runs in
                // finally, after the setup steps, whether or not they succeeded.
                if (Constants.Login.IS_TEL)
                {
                    // Sites in this list never start the call manager from this form. The
                    // comparison lower-cases C_ENV but does not trim it.
                    List<string> NETWORKNOTUSE = new List<string>();
                    NETWORKNOTUSE.Add("dongdo");
                    NETWORKNOTUSE.Add("sjhanwool");
                    NETWORKNOTUSE.Add("djwest");
                    NETWORKNOTUSE.Add("sangam19981388");
                    NETWORKNOTUSE.Add("bookwang");
                    NETWORKNOTUSE.Add("jbch");

                    NETWORKNOTUSE.Add("cs_seomoon");
                    NETWORKNOTUSE.Add("bdhs");

                    // Only the VOIP values "B" and "BC" try a launch. Every other value, including
                    // an empty one, skips the whole block.
                    switch (ExtUtil.GetDefnameValue("VOIP"))
                    {
                        case "B":
                        case "BC":
                            bool dialtemp = false;
                            foreach (string testold in NETWORKNOTUSE)
                            {
                                if (StDf.C_ENV.ToLower().Equals(testold))
                                {
                                    dialtemp = true;
                                    break;
                                }
                            }

                            if (dialtemp)
                                break;

                            // If a process with this name is already running, it is not started
                            // again. This keeps a second form load from launching another
                            // instance.
                            if (CallManagerService.ExistsProcess("디모데콜매니져"))
                            {
                                break;
                            }

                            // Run must come before the message is sent, because the message goes
                            // to the process Run starts. The message is a fixed tag followed by
                            // the login USERID.
                            CallManagerService.Instance.Run();

                            CallManagerService.Instance.VOIPProcessSendMessage("[DIMODEHIPASS]" + Constants.Login.USERID);
                            break;

                    }
                }
            }
        }
        /// <summary>
        /// Checks the top-panel radio button that matches _iRadioType. The tests are independent
        /// ifs, so at most one matches. 0, or any value not listed, checks nothing. For example, 99
        /// checks radioAllAttend and 18 checks radioAttendSTCA.
        /// </summary>
        private void SetRadioFocus()
        {
            //0 1영역동원 2대상자 3심방 4인간관계 5본부 6기도제목 7국제선교 8기획및후원 9출석 99전체출석 10학적

            try
            {

                if (_iRadioType == 1)
                {
                    radioArea.Checked = true;
                }

                if (_iRadioType == 2)
                {
                    radioVictim.Checked = true;
                }
                if (_iRadioType == 3)
                {
                    radioVisit.Checked = true;
                }
                if (_iRadioType == 4)
                {
                    radioRelation.Checked = true;
                }
                if (_iRadioType == 5)
                {
                    radioDivision.Checked = true;
                }
                if (_iRadioType == 6)
                {
                    radioPray.Checked = true;
                }
                if (_iRadioType == 7)
                {
                    radioEdu.Checked = true;
                }
                if (_iRadioType == 8)
                {
                    radioGift.Checked = true;
                }
                if (_iRadioType == 9)
                {
                    radioAttend.Checked = true;
                }
                if (_iRadioType == 99)
                {
                    radioAllAttend.Checked = true;
                }
                if (_iRadioType == 10)
                {
                    radioSchool.Checked = true;
                }
                if (_iRadioType == 11)
                {
                    radioMemo.Checked = true;
                }
                if (_iRadioType == 12)
                {
                    radioETC.Checked = true;
                }
                if (_iRadioType == 13)
                {
                    radioCare.Checked = true;
                }
                if (_iRadioType == 14)
                {
                    radioWriteHistory.Checked = true;
                }
                if (_iRadioType == 15)
                {
                    radioAddr.Checked = true;
                }
                if (_iRadioType == 16)
                {
                    radioState.Checked = true;
                }
                if (_iRadioType == 17)
                {
                    radioCashCount.Checked = true;
                }
                if (_iRadioType == 18)
                {
                    radioAttendSTCA.Checked = true;
                }
                // When the visit radio is disabled, the area radio and the visit-type combo are
                // enabled anyway. This runs after the radio choice, whatever that choice was.
                if (radioVisit.Enabled == false)
                {
                    radioArea.Enabled = true;
                    cboVisitGubun.Enabled = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Mirrors SetRadioFocus for the bottom panel, driven by _iRadioTypeBottom with the same
        /// number-to-radio mapping.
        /// </summary>
        private void SetRadioFocusBottom()
        {
            //0 1영역동원 2대상자 3심방 4인간관계 5본부 6기도제목 7국제선교 8기획및후원 9출석 99전체출석 10학적

            try
            {
                if (_iRadioTypeBottom == 1)
                {
                    radioAreaBottom.Checked = true;
                }

                if (_iRadioTypeBottom == 2)
                {
                    radioVictimBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 3)
                {
                    radioVisitBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 4)
                {
                    radioRelationBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 5)
                {
                    radioDivisionBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 6)
                {
                    radioPrayBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 7)
                {
                    radioEduBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 8)
                {
                    radioGiftBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 9)
                {
                    radioAttendBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 99)
                {
                    radioAllAttendBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 10)
                {
                    radioSchoolBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 11)
                {
                    radioMemoBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 12)
                {
                    radioETCBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 13)
                {
                    radioCareBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 14)
                {
                    radioWriteHistoryBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 15)
                {
                    radioAddrBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 16)
                {
                    radioStateBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 17)
                {
                    radioCashCountBottom.Checked = true;
                }
                if (_iRadioTypeBottom == 18)
                {
                    radioAttendSTCABottom.Checked = true;
                }
                // Unlike the top panel, only the visit-type combo is re-enabled here;
                // radioAreaBottom's enabled state is left unchanged.
                if (radioVisitBottom.Enabled == false)
                {
                    cboVisitGubunBottom.Enabled = true;
                }
            }
            catch (Exception e)
            {
                DisplayError(Name, e.Message, e);
            }
            finally
            {
            }
        }
        #endregion
    }
}
