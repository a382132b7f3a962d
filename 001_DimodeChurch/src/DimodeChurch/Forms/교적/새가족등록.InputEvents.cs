/*
 * Drives the new-family registration form's input events. Leaving the name field may suggest a
 * same-name distinguisher and show a matching existing person in the 검색결과 docking form. The family
 * save button checks relationship, ID and count rules before it inserts the person, updates
 * partner and family data and resets the form for the next entry. Other handlers block typing into
 * ID boxes, move focus after a date is picked, reformat phone numbers and fill address fields from
 * lookup dialogs. Checkbox and radio choices are written to registry profile keys and read back by
 * GetReistryInformation, and most branches depend on StDf settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Permissions;



using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.CommonBoxs;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;



namespace DimodeChurch.Forms.교적
{
    /// <summary>
    /// 새가족등록화면
    /// </summary>
    public partial class 새가족등록 : DimodeBaseSDI
    {

        #region 외부 이벤트처리

        /// <summary>
        /// Runs when focus leaves the name box. It first fills in a suggested distinguisher, then
        /// asks the 교인보류동명이인선택 dialog's FindPidByNameLike1 for a matching person. If one comes
        /// back, it switches the main window's table selector according to the returned pTable and
        /// loads that person by ID into the 검색결과 docking form and its detail form. Any exception is
        /// shown through DisplayError.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name has nothing to look up.
                if (txtName.Text.Length == 0)
                {
                    return;
                }

                // In the "cs_manna" environment the whole same-name lookup is skipped, including
                // the distinguisher suggestion.
                if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))//동명이인 stop
                {
                    return; 
                }
                
                

                // The dialog is created only so that its lookup method can be called.
                IxveNix.Win.CommonBoxs.교인보류동명이인선택 frmName = new IxveNix.Win.CommonBoxs.교인보류동명이인선택();
                string pTable = "";
                // 새가족 등록시 -임시

                GetNameDistinctAuto();

                // pTable is passed by ref and filled by the call; its value picks the table
                // selector entry below.
                DictionaryEntry selectValue = frmName.FindPidByNameLike1(StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, ref pTable);

                // A missing key or value means no person was chosen, so the main window is left
                // unchanged.
                if ((selectValue.Key == null) || (selectValue.Value == null))
                {
                    return;
                }
                Console.WriteLine(pTable);
                // "1" selects index 0, "2" selects index 1, and any other value falls back to
                // index 0.
                if (pTable.Equals("1"))
                {
                    _mdiForm.comboPTableSelect.SelectedIndex = 0;
                }
                else if (pTable.Equals("2"))
                {
                    _mdiForm.comboPTableSelect.SelectedIndex = 1;
                }
                else
                {
                    _mdiForm.comboPTableSelect.SelectedIndex = 0;
                }
                // The search is a single AND condition on the chosen ID, converted from the key's
                // text to decimal. A non-numeric key throws and is reported by the catch block.
                ArrayList conditions = new ArrayList();
                conditions.Add(new DictionaryEntry("ID", Convert.ToDecimal(selectValue.Key.ToString())));

                ArrayList SelectColumns = new ArrayList();
                SelectColumns.Add(TblNm.P +".ID");


                // The 검색결과 form is shown first so that it exists in _htDockingFormsNew before it
                // is cast. FillPerson must run before SetDataToDetailForm so the detail form has a
                // row to take.
                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(conditions, SelectColumns, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

             
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Does nothing unless NAMEDISTINCTAUTO is set to a value other than empty or "N".
        /// Otherwise it writes the next single-character distinguisher for the typed name into
        /// txtNAMEDISTINCT. One batch returns two result sets: how many rows in TblNm.P have
        /// exactly this name, and the largest qualifying one-character NAMEDISTINCT among same-name
        /// rows of TblNm.P and TblNm.PDELETE. In "YA" mode the suggestion is the next character
        /// (max "B" gives "C", no candidates gives "A"). In other modes it is the maximum plus one
        /// as an integer ("3" gives "4", none gives "1").
        /// </summary>
        private void GetNameDistinctAuto()
        {
            if (StDf.NAMEDISTINCTAUTO == string.Empty || StDf.NAMEDISTINCTAUTO == "N") return;


            try
            {
                StringBuilder sbSql = new StringBuilder();
                // Single quotes in the name are doubled, as a T-SQL string literal requires.
                sbSql.AppendLine(string.Format("SELECT count(*) cnt  FROM {0} WHERE NAME = '{1}'", TblNm.P, txtName.Text.Replace("'", "''")));

                // ISNULL turns "no candidate rows" into an empty string, which later means start
                // from "A" or "1".
                sbSql.AppendLine("SELECT ISNULL(MAX(NAMEDISTINCT), '') MMD");

                sbSql.AppendLine("FROM");
                sbSql.AppendLine("( SELECT NAMEDISTINCT FROM " + TblNm.P);

                sbSql.AppendLine(string.Format("	WHERE NAME = '{0}'", txtName.Text.Replace("'", "''")));
                // Only one-character values that contain a letter or digit count, so longer
                // distinguishers never affect the next suggestion.
                sbSql.AppendLine("AND LEN(NAMEDISTINCT) = 1");
                sbSql.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sbSql.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sbSql.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
                // In "Y1" mode only numeric single characters are considered, so letter
                // distinguishers are left out when picking the next number.
                if (StDf.NAMEDISTINCTAUTO.Equals("Y1")) sbSql.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");
                // Same-name rows in TblNm.PDELETE also count toward the maximum, so a
                // distinguisher found only there is not suggested again.
                sbSql.AppendLine("	UNION ALL");

                sbSql.AppendLine("	SELECT NAMEDISTINCT FROM " + TblNm.PDELETE);

                sbSql.AppendLine(string.Format("	WHERE NAME = '{0}'", txtName.Text.Replace("'", "''")));
                sbSql.AppendLine("AND LEN(NAMEDISTINCT) = 1");
                sbSql.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sbSql.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sbSql.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
                if (StDf.NAMEDISTINCTAUTO.Equals("Y1")) sbSql.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");
                sbSql.AppendLine(") A");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                // Table 0 is the same-name count and table 1 the maximum distinguisher, matching
                // the order of the two SELECTs in the batch.
                DataTable dtCnt = ds.Tables[0]; //동명존재여부
                DataTable dtMMD = ds.Tables[1];

                if (dtCnt.Rows.Count == 0) return;
                // A count of "0" means no one has this name yet, so the distinguisher box is left
                // as it is.
                if (dtCnt.Rows[0][0].ToString() == "0") return;

                if (dtMMD.Rows.Count == 0) return;
                string maxcul = dtMMD.Rows[0][0].ToString();

                string cul = string.Empty;
                if (StDf.NAMEDISTINCTAUTO.Equals("YA"))
                {
                    if (maxcul == string.Empty) cul = "A";
                    else
                    {
                        // Takes the character code of the maximum and adds one: "A" (65) becomes
                        // "B" (66), "1" (49) becomes "2" (50).
                        char c = maxcul[0];
                        int ic = Convert.ToInt32(c);
                        ic = ic + 1;

                        cul = ((char)ic).ToString();
                    }
                }
                else
                {
                    if (maxcul == string.Empty) cul = "1";
                    else
                    {
                        // The maximum is parsed as an integer here; a non-numeric maximum throws
                        // and is reported by the catch block below.
                        int ic = Convert.ToInt32(maxcul);
                        ic++;
                        cul = ic.ToString();
                    }
                }

                txtNAMEDISTINCT.Text = cul;


                
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Saves the current entry as a new person and prepares the form for the next family
        /// member. It resets the table selector, checks relationship data when FULLGOSPELYN is "Y",
        /// resolves ID collisions according to AUTONUM and enforces a person-count cap when F1000YN
        /// is "Y". Only if CheckFirstStep passes, CheckidDuplicate reports no duplicate and
        /// CheckSecondStep passes does it insert the person and update partner and family data.
        /// Afterwards the form is cleared, a new ID is prepared, values are copied back and the
        /// conversion and baptism dates are emptied.
        /// </summary>
        private void btnFamilySaveAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // The table selector is forced to its first entry before any check runs.
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();//세션유지

                }

                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // Each thrown message stops the save and is shown through DisplayError in the
                    // catch block.
                    if (comboRELTIVE.Text.Equals("")) throw new Exception("세대주와의 관계를 꼭 넣어주세요.");
                    // A relationship other than "세대주" or "본인" needs a value in txtHID. Focus moves
                    // to txtCore before the error is raised.
                    if (
                        (!comboRELTIVE.Text.Equals("세대주")) &&
                            (!comboRELTIVE.Text.Equals("본인")) && 
                            txtHID.Text.Equals("")
                        )
                    {
                        txtCore.Focus();
                        throw new Exception("세대주가 아닌경우 신앙세대주 정보를 넣어주세요");
                    }
                }




                //저장전 번호 체크

                #region 중복번호-자동번호 
                if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                {
                    // With AUTONUM "Y" or empty, GetNextPid advances the proposed ID while it
                    // already exists. The loop gives up with an error on the 11th advance, when
                    // cnt reaches 11.
                    int cnt = 0;
                    while (IxveNix.Win.DimodeUtils.PTable.isExistid(txtPID.Text))
                    {
                        this.GetNextPid();
                        cnt++;

                        if (cnt > 10) throw new Exception("등록 에러! 스데반정보에 문의주시기 바랍니다!");
                    }
                }
                else if (StDf.AUTONUM.Equals("N"))
                {                   
                    // With AUTONUM "N", the "the3rd2" environment skips the ID check. Otherwise a
                    // true result from CheckPassiveid ends the save without an error message.
                    if (StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    {
                        //아이디중복검사 안함
                    }
                    else
                    {
                        if (CheckPassiveid()) return;
                    }
                }
                else if (StDf.AUTONUM.Equals("Z")) { }
                #endregion


                #region MS무료버전 1000명 제한

                // When F1000YN is "Y", a count above 1001 (for example 1002) from
                // PTable.Get1000Count shows a notice, hides all three save buttons and returns
                // before anything is saved.
                if (StDf.F1000YN.Equals("Y"))
                {
                    decimal numOfP = IxveNix.Win.DimodeUtils.PTable.Get1000Count();
                    if (numOfP > 1000 + 1)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)drasavo 000-000-0000 ");
                        sb.AppendLine("http://www.church-registry.example");
                        MessageBox.Show(sb.ToString());

                        btnSaveAndContinue.Visible = false;
                        btnSaveAndClose.Visible = false;
                        btnFamilySaveAndContinue.Visible = false;

                        return; //1000명 초과
                    }
                }
                #endregion

          


                // && short-circuits, so CheckSecondStep is evaluated only after CheckFirstStep
                // passes and CheckidDuplicate returns false.
                if (this.CheckFirstStep())
                {
                    if (!this.CheckidDuplicate() && this.CheckSecondStep())
                    {
                        // The clicked button is passed on as sender to InsertPersonInfo.
                        this.InsertPersonInfo(sender);

                        // When PERSONPARTNEROPT is "Y", partner information is set before the
                        // family update; otherwise only the family update runs.
                        if (StDf.PERSONPARTNEROPT.Equals("Y"))
                        {
                            SetPartnerInfo();


                            SetUpdateFamily();
                        }
                        else
                        {
                            SetUpdateFamily();
                        }
                        
                        FillRegisterPerson();
                        // The year used for this entry is kept in _idYear before the form is
                        // cleared.
                        _idYear = cboYear.Text;

                        // The form is cleared first; the new ID, copied values and date resets
                        // below are then applied to the emptied form.
                        btnClear_Click(this, new EventArgs());

                        #region 새아이디만들기
                        //새번호넣기
                        if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                        {
                            // AUTONUM "Y" or empty fills the next automatic ID, "N" calls
                            // FillPassiveid, and "Z" leaves the ID box empty.
                            FillNextPID();
                        }
                        else if (StDf.AUTONUM.Equals("N"))
                        {
                            FillPassiveid();
                        }
                        else if (StDf.AUTONUM.Equals("Z"))
                        {
                            txtPID.Text = string.Empty;
                        }
                        #endregion
                        
                        


					    // bntCopy_Click runs after clearing, and the conversion, baptism and holy
					    // baptism dates are then emptied.
					    bntCopy_Click(this, new EventArgs());
                        // Only the "lampv6" environment restores the state "새가족" and the
                        // registration date kept in _regDay.
                        if (StDf.C_ENV.Equals("lampv6"))
                        {
                            comboSTATE.SelectedItem = "새가족";
                            timeREGDAY.timeDateValue = _regDay;
                        }
                        timeCVDAY.timeDateValue = string.Empty;
                        timeBAPTDAY.timeDateValue = string.Empty;
                        timeHOLYBAPTDAY.timeDateValue = string.Empty;





                        // Focus goes to the name box in "Y", empty and "N" modes, and to the empty
                        // ID box in "Z" mode.
                        if (StDf.AUTONUM.Equals("Y") || StDf.AUTONUM.Equals(""))
                        {
                            ActiveControl = txtName;
                        }
                        else if (StDf.AUTONUM.Equals("N"))
                        {
                            ActiveControl = txtName;
                        }
                        else if (StDf.AUTONUM.Equals("Z"))
                        {
                            ActiveControl = txtPID;
                        }

                    }
                }

                // Runs after the save path whether or not a save happened, as long as nothing
                // threw.
                if (StDf.C_ENV.Equals("cs_manna"))
                    cboCvname.SelectedItem = "성도"; 
   
			}
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Marks every key as handled, so the leader ID box cannot be changed by typing; the
        /// KeyPress handler below blocks character input the same way.
        /// </summary>
        private void txtLEADERID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtLEADERID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks keyboard editing of the second leader ID box, like the pair above.
        /// </summary>
        private void txtLEADER1ID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtLEADER1ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks typing into txtHID, the box that the FULLGOSPELYN check in the save handler
        /// reads.
        /// </summary>
        private void txtHID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtHID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }
       
        /// <summary>
        /// Blocks typing into the partner ID box.
        /// </summary>
        private void txtPARTNERID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        private void txtPARTNERID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// After a conversion date is picked, a Tab keystroke moves focus to the next control; the
        /// baptism, registration and first-input date handlers do the same.
        /// </summary>
        private void timeCVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void timeBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void timeREGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }     

        /// <summary>
        /// Clears the age first, so an emptied birth date leaves no old age behind. Otherwise it
        /// recomputes the age and, when AUTOGYN is "Y" outside the "ralnoro" environment, calls
        /// SetAutoG. Focus is then set straight to cboSolar instead of sending Tab.
        /// </summary>
        private void timeBIRTH_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                txtAGE.Text = string.Empty;
                if (timeBIRTH.timeDateValue.Equals("")) return;

                SetAge();

                if (StDf.AUTOGYN.Equals("Y"))
                {
                    if (StDf.C_ENV.Equals("ralnoro")) { }
                    else
                    {
                        SetAutoG();
                    }
                }
                ActiveControl = cboSolar;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void timeFIRSTINPUTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Changing the state date triggers nothing.
        /// </summary>
        private void timeSTATEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears cboRange and cboRange1 and refills cboRange2 for _year within TRANGECODEFROM to
        /// TRANGECODETO. It stores the checkbox state as "TRUE" or "FALSE" under
        /// PERSONREGIST/SELECTRANGE2, which GetReistryInformation reads back.
        /// </summary>
        private void chkRange2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboRange.Text = string.Empty;
                cboRange1.Text = string.Empty;

                DefineLists.FillGroup1Type5(ref cboRange2, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", -1);

                if (chkRange2.Checked) DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTRANGE2", "TRUE");
                else DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTRANGE2", "FALSE");


            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Does the same as the handler above for the cboSrange combos, under
        /// PERSONREGIST/SELECTSRANGE2.
        /// </summary>
        private void chkSrange2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                cboSrange.Text = string.Empty;
                cboSrange1.Text = string.Empty;

                DefineLists.FillGroup1Type5(ref cboSrange2, _year, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", -1);
                if (chkSrange2.Checked) DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTSRANGE2", "TRUE");
                else DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTSRANGE2", "FALSE");



            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Restores both range checkboxes and the address mode radios from registry profile values.
        /// Any value other than "TRUE" unchecks a box, and an address value other than "1" or "2"
        /// leaves both radios as they are. Setting Checked raises CheckedChanged when the value
        /// actually changes.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {


                if (DimodeRegistry.GetRigistryProfile("PERSONREGIST", "SELECTRANGE2").Equals("TRUE")) chkRange2.Checked = true;
                else chkRange2.Checked = false;

                if (DimodeRegistry.GetRigistryProfile("PERSONREGIST", "SELECTSRANGE2").Equals("TRUE")) chkSrange2.Checked = true;
                else chkSrange2.Checked = false;




                if (DimodeRegistry.GetRigistryProfile("ADDRH", "GETINFORMATION").Equals("1"))
                {
                    radioADDR.Checked = true;
                }
                if (DimodeRegistry.GetRigistryProfile("ADDRH", "GETINFORMATION").Equals("2"))
                {
                    radioADDRNew.Checked = true;
                }


            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reformats the mobile number with Code.AdjustHandPhone when focus leaves the box.
        /// </summary>
        private void txtHandPhone_Leave(object sender, EventArgs e)
        {
            try
            {
                txtHandPhone.Text = Code.AdjustHandPhone(txtHandPhone.Text);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets NumberEntered to true for top-row and keypad digits, Backspace, Delete, Ctrl+C and
        /// the minus keys, and to false for any other key. Shift is checked last and forces false,
        /// so Shift with a digit does not count.
        /// </summary>
        private void txtHandPhone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                NumberEntered = false;
                if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Back)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Delete)
                {
                    NumberEntered = true;
                }
                if (e.Control && e.KeyCode == Keys.C)
                {
                    NumberEntered = true;
                }

                Console.WriteLine(e.KeyCode.ToString());
                if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
                {
                    NumberEntered = true;
                }
                if (e.Shift)
                {
                    NumberEntered = false;
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// The phone box reuses the mobile key check, so both boxes set the same NumberEntered
        /// flag.
        /// </summary>
        private void txtTEL_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                txtHandPhone_KeyDown(sender, e);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reformats the phone number with Code.AdjustTel when focus leaves the box.
        /// </summary>
        private void txtTEL_Leave(object sender, EventArgs e)
        {
            try
            {
                txtTel.Text = Code.AdjustTel(txtTel.Text);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        #endregion


        /// <summary>
        /// Stores the checked address radio (radioADDR as "1", radioADDRNew as "2") for
        /// GetReistryInformation; if neither is checked, nothing is written. It then closes _frmYou
        /// when it exists.
        /// </summary>
        private void 새가족등록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (radioADDR.Checked) DimodeRegistry.SetRegistryProfile("ADDRH", "GETINFORMATION", "1");
                if (radioADDRNew.Checked) DimodeRegistry.SetRegistryProfile("ADDRH", "GETINFORMATION", "2");


                //유투브 창 핸들 관리 (생성 또는 닫기)
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Maps ZIPROADTYPE to a service type: "2" to "6" give "Zip2" to "Zip6", and "1" or any
        /// other value gives an empty string. When txtDong has text, the address is looked up with
        /// 주소찾기 (radioADDR) or 새주소찾기 (radioADDRNew). An empty Hashtable means nothing was chosen
        /// and the fields stay as they were. Otherwise the zip code, sido, gugun and dong/road
        /// fields are filled from the returned keys.
        /// </summary>
        private void btnZipSearch_Click(object sender, EventArgs e)
        {


            try
            {
                string zipcodeServiceType = string.Empty;
                if (StDf.ZIPROADTYPE.Equals("1"))
                {
                    zipcodeServiceType = "";
                }
                else if (StDf.ZIPROADTYPE.Equals("2"))
                {
                    zipcodeServiceType = "Zip2";
                }
                else if (StDf.ZIPROADTYPE.Equals("3"))
                {
                    zipcodeServiceType = "Zip3";
                }
                else if (StDf.ZIPROADTYPE.Equals("4"))
                {
                    zipcodeServiceType = "Zip4";
                }
                else if (StDf.ZIPROADTYPE.Equals("5"))
                {
                    zipcodeServiceType = "Zip5";
                }
                else if (StDf.ZIPROADTYPE.Equals("6"))
                {
                    zipcodeServiceType = "Zip6";
                }
                else
                {
                    zipcodeServiceType = "";
                }


                // An empty search keyword ends the search before any dialog opens.
                if (txtDong.Text.Length == 0) return;

                if (radioADDR.Checked)
                {
                    주소찾기 f = new 주소찾기();
                    Hashtable hSelect = f.FindAddress(txtDong.Text, zipcodeServiceType);
                    if (hSelect.Count == 0)
                    {
                        return;
                    }
                    txtZipCode.Text = hSelect["ZIPCODE"].ToString();
                    txtSido.Text = hSelect["SIDO"].ToString();
                    txtGugun.Text = hSelect["GUGUN"].ToString();
                    txtDong.Text = hSelect["DONG"].ToString();
                    txtBunji.Text = hSelect["BUNJI"].ToString();
                    // The bunji text is selected so that typing replaces it.
                    if (!txtBunji.Text.Trim().Equals("")) txtBunji.Select(0, txtBunji.Text.Length);
                }

                if (radioADDRNew.Checked)
                {
                    새주소찾기 f = new 새주소찾기();
                    Hashtable hSelect = null;
                    // A keyword of exactly two space-separated words goes to FindAddress1 as two
                    // separate arguments; one word or three or more words go whole to FindAddress.
                    ArrayList list = new ArrayList(txtDong.Text.Split(' '));

                    //법정동과 건물명 괄호생성문제
                    if (list.Count == 2)
                    {
                        hSelect = f.FindAddress1(list[0].ToString(), list[1].ToString(), zipcodeServiceType);
                    }
                    else
                    {
                        hSelect = f.FindAddress(txtDong.Text, zipcodeServiceType);
                    }

                    if (hSelect.Count == 0)
                    {
                        return;
                    }


                    txtZipCode.Text = hSelect["ZIPCODE"].ToString();
                    txtSido.Text = hSelect["SIDO"].ToString();
                    txtGugun.Text = hSelect["GUGUN"].ToString();
                    // In this mode the dong box receives the road name, and the legal dong moves
                    // into the bunji text below.
                    txtDong.Text = hSelect["ROADNAME"].ToString(); //도로명

                    string p = hSelect["DONG"].ToString();
                    string b = hSelect["BUILDINGNUMBER"].ToString();
                    string n = hSelect["BUILDINGNAME"].ToString();
                    string nn = "";
                    // Worked example: building number "12", dong "D", building name "N" gives "12
                    // (D, N)". With only the dong it gives "12 (D)", with only the name "12 (N)",
                    // and with neither just "12". Only the building number part is selected.
                    if (p.Length > 0 && n.Length > 0)
                    {
                        nn = b + " (" + p + ", "+n+")";

						   txtBunji.Text = nn.Trim();
                        txtBunji.Select(0, b.Length);
                    }
                    if (p.Length == 0 && n.Length > 0)
                    {
                        nn = b + " (" + n + ")";

						txtBunji.Text = nn.Trim();
                        txtBunji.Select(0, b.Length);
                    }
                    if (p.Length > 0 && n.Length == 0)
                    {
                        nn = b + " (" + p + ")";

						   txtBunji.Text = nn.Trim();
                        txtBunji.Select(0, b.Length);
                    }
                    if (p.Length == 0 && n.Length == 0)
                    {
                        nn = b;

						  txtBunji.Text = nn.Trim();
                        // Selection is skipped when there is no building number.
                        if (b.Length > 0)
                        {
                            txtBunji.Select(0, b.Length);
                        }
                    }
                }





            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }


        }

        /// <summary>
        /// Pressing Enter in the dong box runs the same search as the button.
        /// </summary>
        private void txtDong_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnZipSearch_Click(sender, e);
                }

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
                
        /// <summary>
        /// Clears the comboG1 selection, then refills comboG1 for _year within TGCODEFROM to
        /// TGCODETO, passing the selected comboG text.
        /// </summary>
        private void comboG_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                comboG1.SelectedIndex = -1;

                //교구변경시 목장만 셋팅
                DefineLists.FillGroup1Type2(ref comboG1, _year, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }

        }
    }
}
