/*
 * Handles control events for the 가족등록 form. It clears the member-entry fields, reacts to year and
 * leader changes, and recalculates the G/G1 combos through SetAutoG when birth, sex, marital or
 * state fields lose focus and StDf.AUTOGYN is "Y". It also warns about an existing same-name,
 * same-birth member in the cs_manna environment, and resets the department/area combo chains
 * without firing their cascade handlers. An embedded browser shows an address page whose script
 * can call back into SendDataZip. Behaviour depends on StDf settings and the Win8Point1 flags, and
 * most handlers catch exceptions and report them through DisplayError.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using IxveNix.Win.DimodeUtils;
using System.Data.SqlClient;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    public partial class 가족등록 : DimodeBaseSDI
    {
        #region Override Methods
        /// <summary>
        /// Designer components are released only when disposing is true, meaning an explicit
        /// Dispose call rather than finalization; the base class is disposed in either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        #region Controls
        /// <summary>
        /// Resets the personal, status, leader, sacrament, occupation and memo fields. The member
        /// number in txtPID is kept, and the state and first-input dates are set to today.
        /// </summary>
        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The PID is captured before any field is touched so that it can be written back
                // after the reset.
                string _pid = txtPID.Text;
                txtName.Text = "";
                txtNAMEDISTINCT.Text = "";
                timeBIRTH.timeDateValue = "";
                cboSolar.SelectedIndex = -1;
                cboSolar.Text = "";
                txtAGE.Text = "";
                cboSex.SelectedIndex = -1;
                cboSex.Text = "";
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // With FULLGOSPELYN on, an empty HID or no selected row skips the household lookup and the
                    // remaining fields are still cleared.
                    string _hid = _mdiForm.CurrentCellsNew == null ? string.Empty : _mdiForm.CurrentCellsNew["HID"].Value.ToString();
                    // FillCoreInfo is reached only with a non-empty HID taken from the MDI form's
                    // current row.
                    if (_hid.Length > 0) FillCoreInfo(_hid);
                }
                cboState3.SelectedIndex = -1;
                cboState3.Text = "";
                timeSTATEDAY.timeDateValue = "";
                comboRELTIVE.SelectedIndex = -1;
                comboRELTIVE.Text = "";
                comboCELLATT.SelectedIndex = -1;
                comboCELLATT.Text = "";
                comboRVNAME.SelectedIndex = -1;
                comboRVNAME.Text = "";
                comboSCELLATT.SelectedIndex = -1;
                comboSCELLATT.Text = "";
                comboSRVNAME.SelectedIndex = -1;
                comboSRVNAME.Text = "";
                txtLeader.Text = "";
                txtLeader1.Text = "";
                txtLeader2.Text = "";
                txtLEADERID.Text = "";
                txtLEADER1ID.Text = "";
                txtLEADER2ID.Text = "";
                cboRegmotive.SelectedIndex = -1;
                cboRegmotive.Text = "";
                txtHandPhone.Text = "";
                timeREGDAY.timeDateValue = "";
                timeREGDAY1.timeDateValue = "";
                cboCvname.SelectedIndex = -1;
                cboCvname.Text = "";
                cboCvname1.SelectedIndex = -1;
                cboCvname1.Text = "";
                timeCVDAY.timeDateValue = "";
                txtAPPOINTCHURCH.Text = "";
                cboGrade.SelectedIndex = -1;
                cboGrade.Text = "";
                timeBAPTDAY.timeDateValue = "";
                txtBAPTCHURCH.Text = "";
                txtBAPTIST.Text = "";
                timeHOLYBAPTDAY.timeDateValue = "";
                comboRELINLAW.SelectedIndex = -1;
                comboRELINLAW.Text = "";
                txtPARTNERID.Text = "";
                txtPARTNER.Text = "";
                txtPRECHURCH.Text = "";
                cboOccu.SelectedIndex = -1;
                cboOccu.Text = "";
                cboOccu1.SelectedIndex = -1;
                cboOccu1.Text = "";
                txtOFFNAME.Text = "";
                txtOFFTEL.Text = "";
                txtOffGrade.Text = "";
                txtEMAIL.Text = "";
                comboG.SelectedIndex = -1;
                comboG.Text = "";
                comboG1.SelectedIndex = -1;
                comboG1.Text = "";
                txtMEMO.Text = "";
                // Restores the number captured at the start, so the reset leaves txtPID exactly as
                // the user had it.
                txtPID.Text = _pid;
                //문서정보
                timeSTATEDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
                // timeSTATEDAY, cleared earlier in this method, is refilled here together with
                // timeFIRSTINPUTDAY. The quoted hyphens in the format are literal, so the text is
                // always a four-digit year, two-digit month and two-digit day joined by '-',
                // whatever the culture's date separator.
                timeFIRSTINPUTDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");

            }
            catch (Exception ex)
            {
                // The catch keeps an exception from the resets or the household lookup from
                // leaving the click handler; DisplayError reports it instead.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #region 연년도 바뀔때
        /// <summary>
        /// Only AUTONUM "N" does anything here, and only when a year is shown: FillPassiveid then
        /// runs. For "Y", "", "Z" or any other value, changing the year has no effect.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                }
                else if (StDf.AUTONUM.Equals("N"))
                {
                    if (!cboYear.Text.Equals(""))
                    {
                        FillPassiveid();
                    }
                }
                else if (StDf.AUTONUM.Equals("Z"))
                {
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
        #endregion 연년도 바뀔때 

        #region 이름, 성별, 생년월일 Event
        /// <summary>
        /// Like the other Leave handlers in this file, this only triggers SetAutoG when AUTOGYN is
        /// "Y", so G/G1 follow the latest sex value as soon as focus moves on.
        /// </summary>
        private void cboSex_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        /// The solar/lunar choice leaving focus re-runs the same G/G1 recalculation, gated by
        /// AUTOGYN.
        /// </summary>
        private void cboSolar_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        /// Recalculates G/G1 first. Then, in the cs_manna environment (matched after trimming and
        /// lowercasing), it looks for existing members with the same name and birth date.
        /// </summary>
        private void timeBIRTH_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
                }

                // manna는 생년월일 체크(동명이인이어도 생년월일이 같으면 등록되지 않도록)
                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // The name/value pairs go to SQLStringBuilder.GetWhere, whose output becomes
                    // the query's condition; the name is trimmed the same way it is shown in the
                    // message.
                    var ht = new ArrayList();
                    ht.Add(new DictionaryEntry("NAME", txtName.Text.Trim()));
                    ht.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));
                    var sb = new StringBuilder();
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(ht));
                    var ds = DataAccess.GetDataSet(sb.ToString());
                    // A match only shows an information message. Nothing is cleared or blocked, so
                    // the user can still register the person.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.InformationMessage(txtName.Text.Trim() + "(" + timeBIRTH.timeDateValue + ") 교인이 존재합니다.");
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
        #endregion 이름, 성별, 생년월일 Event

        #region 결혼여부 event
        /// <summary>
        /// The marital value is one of the SetAutoG filters outside the epch environment, so
        /// leaving this combo recalculates G/G1 when AUTOGYN is "Y".
        /// </summary>
        private void comboRELINLAW_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        #endregion 결혼여부 event

        #region 연령별 자동 셋팅
        /// <summary>
        /// 연령별 자동 셋팅
        /// 생년월일-남,여-교인상태-교인상태1-교인상태3-기혼여부-자동셋팅
        /// </summary>
        private void SetAutoG()
        {
            // Picks the first G_DEF row whose birthyear1..birthyear2 range contains the birth date
            // and copies its G and G1 into the combos, or blanks both when no row matches. If the
            // birth date or the trimmed sex is empty, nothing is queried and the combos keep their
            // current text.
            try
            {
                // The epch check is an exact, case-sensitive comparison, unlike the trimmed
                // lowercase cs_manna check above. In epch only gender narrows the match; other
                // environments also filter on marital state and the configured state conditions.
                if (StDf.C_ENV.Equals("epch"))
                {
                    if (timeBIRTH.timeDateValue.Length > 0)
                    {
                        if (!cboSex.Text.Trim().Equals(""))
                        {
                            var sb = new StringBuilder();
                            var ht = new ArrayList();
                            ht.Add(new DictionaryEntry("GENDER", cboSex.Text));
                            sb.AppendLine(" SELECT TOP 1 G, G1 ");
                            sb.AppendLine(" FROM " + TblNm.G_DEF);
                            // Single quotes in the date text are doubled so that the value stays
                            // one SQL string literal inside the hand-built statement.
                            sb.AppendLine(" WHERE '" + timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
                            // The statement already has its own WHERE clause, so the keyword in
                            // GetWhere's output is turned into AND to append the gender condition
                            // to it.
                            sb.AppendLine(SQLStringBuilder.GetWhere(ht).Replace("WHERE", "AND"));
                            DataSet ds = DataAccess.GetDataSet(sb.ToString());
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                comboG.Text = ds.Tables[0].Rows[0]["G"].ToString();
                                comboG1.Text = ds.Tables[0].Rows[0]["G1"].ToString();
                            }
                            else
                            {
                                comboG.Text = string.Empty;
                                comboG1.Text = string.Empty;
                            }
                        }
                    }
                }
                else
                {
                    if (timeBIRTH.timeDateValue.Length > 0)
                    {
                        if (!cboSex.Text.Trim().Equals(""))
                        {
                            var sb = new StringBuilder();
                            var ht = new ArrayList();
                            ht.Add(new DictionaryEntry("GENDER", cboSex.Text));
                            ht.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));
                            // Each StDf state setting is turned into a condition on its column
                            // name. An empty result means that state is not configured and adds no
                            // filter.
                            string _G_STATE = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("G_STATE", IxveNix.Win.Constants.StDf.G_STATE, false);
                            string _G_STATE1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("G_STATE1", IxveNix.Win.Constants.StDf.G_STATE1, false);
                            string _G_STATE3 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("G_STATE3", IxveNix.Win.Constants.StDf.G_STATE3, false);
                            if (!_G_STATE.Trim().Equals(""))
                            {
                                // The column name is removed from the condition and the quoted
                                // combo text put in its place, so the configured condition is
                                // tested against the value selected on screen. The entry is added
                                // with an empty key.
                                ht.Add(new DictionaryEntry("", "'" + comboSTATE.Text.Replace("'", "''") + "' " + _G_STATE.Replace("G_STATE", "")));
                            }
                            if (!_G_STATE1.Trim().Equals(""))
                            {
                                // Same substitution for the G_STATE1 condition, applied to
                                // cboState1's quote-escaped text.
                                ht.Add(new DictionaryEntry("", "'" + cboState1.Text.Replace("'", "''") + "' " + _G_STATE1.Replace("G_STATE1", "")));
                            }
                            if (!_G_STATE3.Trim().Equals(""))
                            {
                                // Same substitution for the G_STATE3 condition, applied to
                                // cboState3's quote-escaped text.
                                ht.Add(new DictionaryEntry("", "'" + cboState3.Text.Replace("'", "''") + "' " + _G_STATE3.Replace("G_STATE3", "")));
                            }
                            sb.AppendLine(" SELECT TOP 1 G, G1 ");
                            sb.AppendLine(" FROM " + TblNm.G_DEF);
                            sb.AppendLine(" WHERE '" + timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
                            sb.AppendLine(SQLStringBuilder.GetWhere(ht).Replace("WHERE", "AND"));
                            DataSet ds = DataAccess.GetDataSet(sb.ToString());
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                comboG.Text = ds.Tables[0].Rows[0]["G"].ToString();
                                comboG1.Text = ds.Tables[0].Rows[0]["G1"].ToString();
                            }
                            else
                            {
                                comboG.Text = string.Empty;
                                comboG1.Text = string.Empty;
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
        #endregion 연령별 자동 셋팅

        #region Lv1, Lv2, Lv3 Dependency Treatment
        /// <summary>
        /// Blanks the department and area combo chains. Their SelectedIndexChanged handlers are
        /// detached first, so clearing one level does not make the dependent handlers run against
        /// empty parents halfway through. Each handler is removed once and re-added once, leaving
        /// the subscriptions as they were; cboRange3 and cboSrange3 have no handler here and are
        /// simply cleared.
        /// </summary>
        private void btnClearRange_Click(object sender, EventArgs e)
        {
            //부서
            cboRange2.SelectedIndexChanged -= new EventHandler(cboRange2_SelectedIndexChanged);
            cboRange1.SelectedIndexChanged -= new EventHandler(comboAreaLv2_SelectedIndexChanged);
            cboRange.SelectedIndexChanged -= new EventHandler(comboAreaLv1_SelectedIndexChanged);
            cboRange.Text = "";
            cboRange1.Text = "";
            cboRange2.Text = "";
            cboRange3.Text = "";
            cboRange.SelectedIndexChanged += new EventHandler(comboAreaLv1_SelectedIndexChanged);
            cboRange1.SelectedIndexChanged += new EventHandler(comboAreaLv2_SelectedIndexChanged);
            cboRange2.SelectedIndexChanged += new EventHandler(cboRange2_SelectedIndexChanged);

            //구역
            cboSrange2.SelectedIndexChanged -= new EventHandler(cboSrange2_SelectedIndexChanged);
            cboSrange1.SelectedIndexChanged -= new EventHandler(comboSubAreaLv2_SelectedIndexChanged);
            cboSrange.SelectedIndexChanged -= new EventHandler(comboSubAreaLv1_SelectedIndexChanged);
            cboSrange.Text = "";
            cboSrange1.Text = "";
            cboSrange2.Text = "";
            cboSrange3.Text = "";
            cboSrange.SelectedIndexChanged += new EventHandler(comboSubAreaLv1_SelectedIndexChanged);
            cboSrange1.SelectedIndexChanged += new EventHandler(comboSubAreaLv2_SelectedIndexChanged);
            cboSrange2.SelectedIndexChanged += new EventHandler(cboSrange2_SelectedIndexChanged);

            //셀
            DefineLists.FillYNType1(ref comboCELLATT);
            DefineLists.FillYNType1(ref comboSCELLATT);

            //목장
            DefineLists.FillRVNameList(ref comboRVNAME);
            DefineLists.FillRVNameList(ref comboSRVNAME);
        }
        #endregion Lv1, Lv2, Lv3 Dependency Treatment

        #region txtChangeBox Event
        /// <summary>
        /// Acts only when both Win8Point1 flags are set. If a leader name is typed but no leader ID
        /// has been resolved yet, a Tab keystroke moves focus off the box, as if the user had
        /// tabbed out.
        /// </summary>
        private void txtLeader_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADERID.Text.Trim().Equals("")) return;
                if (txtLeader.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Same pattern for the core box: a Tab is sent only when txtCore has text but txtHID is
        /// still empty.
        /// </summary>
        private void txtCore_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtHID.Text.Trim().Equals("")) return;
                if (txtCore.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Same pattern for the second leader box, keyed on txtLEADER1ID being empty while
        /// txtLeader1 has text.
        /// </summary>
        private void txtLeader1_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADER1ID.Text.Trim().Equals("")) return;
                if (txtLeader1.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Emptying the name also clears the stored ID, so a stale ID cannot stay paired with a
        /// blank name.
        /// </summary>
        private void txtLeader2_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (txtLeader2.Text.Equals("")) txtLEADER2ID.Text = "";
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
        /// An empty name clears the ID. Otherwise 동명이인선택.FindPidByNameLike resolves the typed text
        /// to a key and value; if either is null, the method returns and the existing ID and text
        /// stay as they are.
        /// </summary>
        private void txtLeader2_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtLeader2.Text.Length == 0) txtLEADER2ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 _frmSPFD = new Forms.공통.동명이인선택();
                    System.Collections.DictionaryEntry selData = _frmSPFD.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, DimodeChurch.Constants.EVNKEY, txtLeader2.Text, "");
                    if (selData.Key == null || selData.Value == null) return;
                    // The key becomes the stored ID and the value replaces the typed text. That
                    // replacement raises TextChanged, but the text is non-empty, so the ID just
                    // set is kept.
                    txtLEADER2ID.Text = selData.Key.ToString();
                    txtLeader2.Text = selData.Value.ToString();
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
        /// Sends a Tab only while txtLEADER2ID is empty and a name is typed, which takes focus off
        /// the box so txtLeader2_Leave runs the lookup.
        /// </summary>
        private void txtLeader2_MouseLeave(object sender, System.EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADER2ID.Text.Trim().Equals("")) return;
                if (txtLeader2.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        #endregion txtChangeBox Event

        /// <summary>
        /// Returns true and shows a message when PTable.isExistid reports txtPID's number as
        /// already used, and false otherwise. There is no catch here, so a failure in the lookup
        /// reaches the caller.
        /// </summary>
        private bool CheckidDuplicate()
        {
            bool ret = false;
            try
            {
                if (PTable.isExistid(txtPID.Text))
                {
                    this.InformationMessage("이미 등록되어 있는 번호입니다! 다시 확인해 주세요.");
                    ret = true;
                }
            }
            finally
            {

            }
            return ret;
        }

        /// <summary>
        /// The browser's drag-drop, context menu and shortcuts are turned off before navigating.
        /// ObjectForScripting is set to this form so that script in the loaded page can call the
        /// form's public methods, such as SendDataZip.
        /// </summary>
        private void btnE_Click(object sender, EventArgs e)
        {
            try
            {
                this.webBrowser1.AllowWebBrowserDrop = false;
                this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
                this.webBrowser1.WebBrowserShortcutsEnabled = false;
                this.webBrowser1.ObjectForScripting = this;
                this.webBrowser1.Navigate(new System.Uri(IxveNix.Win.Constants.Manual.도로명조회));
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
        /// Public so that the page shown in webBrowser1 can reach it through ObjectForScripting. It
        /// copies the five address parts into their text boxes as given, with no checks.
        /// </summary>
        public void SendDataZip(string zip, string sido, string gugun, string dong, string bunji)
        {
            try
            {
                txtZipCode.Text = zip;
                txtSido.Text = sido;
                txtGugun.Text = gugun;
                txtDong.Text = dong;
                txtBunji.Text = bunji;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion Controls

        #region Form
        #endregion
        #endregion
        #region Events

        #region 교적상태 교적상태1
        /// <summary>
        /// comboSTATE's text is substituted into the G_STATE condition in SetAutoG, so leaving it
        /// recalculates G/G1 when AUTOGYN is "Y".
        /// </summary>
        private void comboSTATE_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        /// cboState1 feeds the G_STATE1 condition in SetAutoG; leaving it recalculates G/G1 under
        /// the same AUTOGYN gate.
        /// </summary>
        private void cboState1_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        /// cboState3 feeds the G_STATE3 condition in SetAutoG; leaving it recalculates G/G1 under
        /// the same AUTOGYN gate.
        /// </summary>
        private void cboState3_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.AUTOGYN.Equals("Y"))
                {
                    SetAutoG();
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
        #endregion 교적상태 교적상태1

        #region 성례
        /// <summary>
        /// After a date is picked, a Tab keystroke moves focus to the next control so entry
        /// continues without a manual Tab.
        /// </summary>
        private void timeHOLYBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion 성례

        #region 초신자정착일
        /// <summary>
        /// Same focus advance for the settlement date: any date change sends a Tab.
        /// </summary>
        private void timeREGDAY1_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion 초신자정착일

        /// <summary>
        /// 유튜브 숏츠안내
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // A previously opened help window is closed before a new one is created, so repeated
            // clicks leave one open from this handler.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            // 데스크탑 자식폼 생성
            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_가족등록();
            // The help window is made an MDI child of this form's Owner and placed manually at the
            // top-left of the parent's client area.
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        #endregion Events
    }
}
