/*
 * Handles input events for a new-member registration form, a partial class that works on controls
 * and fields declared elsewhere in the class. Date pickers send a Tab keystroke to move focus on
 * once a date is picked. The birth date resets and recomputes the age, and when AUTOGYN is "Y" the
 * birth date, sex and in-law relation look up a default group pair. Cascading combo boxes are
 * refilled level by level from cboSchoolYear.Text or _year, writing the deepest chosen key into
 * txtCode or txtYouthCode. Phone boxes share one key filter that sets NumberEntered, two check box
 * states are stored in the registry profile, and a clear button resets every field except the
 * person ID.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using Win = IxveNix.Win;
using StDf = IxveNix.Win.Constants.StDf;
namespace DimodeChurch.Forms.교적{
/// <summary>
/// 교인등록 폼 입니다.
/// </summary>
  #region Class 새가족등록3
  public partial class 새가족등록3 : DimodeBaseSDI
  {
    /// <summary>
    /// Once a baptism date is picked, sends a Tab keystroke so focus moves on to the next control.
    /// Any exception is shown through DisplayError with the form's Name rather than escaping the
    /// event.
    /// </summary>
    private void timeBAPTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
    {
      
      try
      {
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        
      }
    }
    /// <summary>
    /// Same as the baptism date handler: a picked registration date moves focus on with a Tab
    /// keystroke.
    /// </summary>
    private void timeREGDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
    {
      
      try
      {
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        
      }
    }
    /// <summary>
    /// Reacts to a new birth date: it resets the age, recomputes it, may look up the default group
    /// pair, and then moves focus to the solar/lunar combo.
    /// </summary>
    private void timeBIRTH_userEventHandler_DateChanged(object sender, System.EventArgs e)
    {
      try
      {
        // The age is cleared before the empty check, so a birth date that was just blanked leaves
        // no stale age, because the early return below skips SetAge.
        this.txtAGE.Text = String.Empty;
        if (this.timeBIRTH.timeDateValue.Equals("")) return;
        SetAge();
        // The setting must equal "Y" exactly; any other value, including "y", leaves comboG and
        // comboG1 untouched here.
        if (Win.Constants.StDf.AUTOGYN.Equals("Y"))
        {
          SetAutoG();
        }
        // Focus is set directly to cboSolar instead of sending a Tab, so where it lands does not
        // depend on tab order.
        this.ActiveControl = cboSolar;
      }

      catch (Exception ex)
      {
        this.DisplayError(this.Name, ex.Message, ex);
      }
    }
    /// <summary>
    /// A picked first-input date moves focus on with a Tab keystroke, like the other date pickers.
    /// </summary>
    private void timeFIRSTINPUTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
    {
      
      try
      {
        SendKeys.Send("{TAB}");
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        
      }
    }
    private void timeSTATEDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
    {
    }

    /// <summary>
    /// Toggling this check box clears the first two range combos, refills cboRange2 and saves the
    /// new state under PERSONREGIST/SELECTRANGE2.
    /// </summary>
    private void chkRange2_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.cboRange.Text = string.Empty;
        this.cboRange1.Text = string.Empty;        
        // All four parent filters are passed empty and the level is -1, so the fill does not
        // depend on cboRange or cboRange1, which were just blanked.
        DefineLists.FillGroup1Type5(ref cboRange2, _year, Win.Constants.StDf.TRANGECODEFROM, Win.Constants.StDf.TRANGECODETO, "", "", "", "", -1);

        // The value is written as the literal "TRUE" or "FALSE", which is the exact text
        // GetReistryInformation compares against.
        if (this.chkRange2.Checked)
          DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTRANGE2", "TRUE");                  
        else
          DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTRANGE2", "FALSE");
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message,ex);        
      }
    }

    /// <summary>
    /// Mirror of chkRange2_CheckedChanged for the second range set: it clears cboSrange and
    /// cboSrange1, refills cboSrange2 and saves SELECTSRANGE2.
    /// </summary>
    private void chkSrange2_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        this.cboSrange.Text = string.Empty;
        this.cboSrange1.Text = string.Empty;        
        DefineLists.FillGroup1Type5(ref cboSrange2, _year, Win.Constants.StDf.TRANGECODEFROM, Win.Constants.StDf.TRANGECODETO, "", "", "", "", -1);

        if (this.chkSrange2.Checked)
          DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTSRANGE2", "TRUE");          
        else
          DimodeRegistry.SetRegistryProfile("PERSONREGIST", "SELECTSRANGE2", "FALSE");
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message, ex);
      }
    }

    /// <summary>
    /// Restores both check boxes from the registry profile keys written by the two CheckedChanged
    /// handlers above.
    /// </summary>
    private void GetReistryInformation()
    {
      try
      {
        // Only the exact string "TRUE" checks the box; any other stored value leaves it unchecked.
        // Setting Checked raises CheckedChanged only when the value actually changes, and that
        // handler refills the combo and writes the same value back.
        if (DimodeRegistry.GetRigistryProfile("PERSONREGIST", "SELECTRANGE2").Equals("TRUE"))
          this.chkRange2.Checked = true;
        else
          this.chkRange2.Checked = false;

        if (DimodeRegistry.GetRigistryProfile("PERSONREGIST", "SELECTSRANGE2").Equals("TRUE"))
          this.chkSrange2.Checked = true;
        else
          this.chkSrange2.Checked = false;
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message,ex);

      }
      finally
      {

      }
    }

    /// <summary>
    /// When focus leaves the mobile phone box, its text is replaced with the result of
    /// Code.AdjustHandPhone.
    /// </summary>
    private void txtHandPhone_Leave(object sender, System.EventArgs e)
    {
      
      try
      {
        txtHandPhone.Text = Code.AdjustHandPhone(txtHandPhone.Text);
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        
      }
    }

    /// <summary>
    /// Sets NumberEntered to true only for keys accepted in a phone number; every key starts as
    /// false, so any key not listed below stays rejected.
    /// </summary>
    private void txtHandPhone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      
      try
      {
        // Initialize the flag to false.
        NumberEntered = false;

        // Determine whether the keystroke is a number from the top of the keyboard.
        if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)
        {
          // The range test works because Keys.D0 through Keys.D9 are consecutive enum values; the
          // keypad range below is consecutive in the same way.
          NumberEntered = true;

        }

        // Determine whether the keystroke is a number from the keypad.
        if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)
        {
          NumberEntered = true;
        }

        // Determine whether the keystroke is a backspace.
        if (e.KeyCode == Keys.Back)
        {
          // Allow the backspace key to be processed.
          NumberEntered = true;
        }
        if (e.KeyCode == Keys.Delete)
        {
          // Allow the delete key to be processed.
          NumberEntered = true;
        }
        // Ctrl+C is let through so the number can be copied; other Ctrl combinations such as
        // Ctrl+V are not in this list and stay false.
        if (e.Control && e.KeyCode == Keys.C)
        {
          NumberEntered = true;
        }

        // 대쉬가 입력되도록함.
        System.Console.WriteLine(e.KeyCode.ToString());
        // OemMinus is the hyphen on the main keyboard and Subtract is the keypad minus, so either
        // one lets a dash be typed.
        if (e.KeyCode.Equals(Keys.OemMinus) || e.KeyCode.Equals(Keys.Subtract))
        {
          NumberEntered = true;
        }

        // Shift overrides every earlier rule. For example, Shift+D1 sets the flag to true at the
        // digit test and then back to false here, and Shift+OemMinus is rejected the same way.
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
    /// The landline box reuses the mobile key filter, so both boxes follow the same rules and write
    /// the same NumberEntered flag.
    /// </summary>
    private void txtTEL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      
      try
      {
        txtHandPhone_KeyDown(sender, e);
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        
      }
    }
        /// <summary>
        /// When focus leaves the landline box, its text is replaced with the result of
        /// Code.AdjustTel.
        /// </summary>
        private void txtTEL_Leave(object sender, System.EventArgs e)
        {
          
          try
          {
            txtTel.Text = Code.AdjustTel(txtTel.Text);
          }
          catch (Exception ex)
          {
            DisplayError(Name, ex.Message, ex);
          }
          finally
          {
            
          }
        }
        /// <summary>
        /// Closes the form held in _frmYou when this form closes; the null check skips this when no
        /// such form was set.
        /// </summary>
        private void 새가족등록3_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
        }


        private void btnZipSearch_Click(object sender, System.EventArgs e)
        {

        }



        private void txtDong_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Choosing a top-level group clears comboG1 and refills it with the children of the chosen
        /// group for _year.
        /// </summary>
        private void comboG_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old selection is reset before the refill so no entry from the previous
                // parent stays selected.
                comboG1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref comboG1, _year, Win.Constants.StDf.TGCODEFROM, Win.Constants.StDf.TGCODETO, this.comboG.Text, "", "", "", 2);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }

        }

        /// <summary>
        /// Clears every input but keeps the person ID. ClearAllInfo runs first, then each field is
        /// blanked explicitly, and the two day fields are set to today.
        /// </summary>
        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The ID is saved here and written back after ClearAllInfo, so the record keeps
                // its ID while the rest of the form is emptied.
                string pid = this.txtPID.Text;
                ClearAllInfo();
                this.txtPID.Text = pid;

                this.txtName.Text = "";
                this.txtNAMEDISTINCT.Text = "";
                this.timeBIRTH.timeDateValue = "";
                // Each combo gets SelectedIndex -1 and an empty Text, so neither a selected item
                // nor typed text survives the reset.
                this.cboSolar.SelectedIndex = -1;
                this.cboSolar.Text = "";
                this.txtAGE.Text = "";
                this.cboSex.SelectedIndex = -1;
                this.cboSex.Text = "";
                this.comboSTATE.SelectedIndex = -1;
                this.comboSTATE.Text = "";
                this.cboState1.SelectedIndex = -1;
                this.cboState1.Text = "";
                this.cboState3.SelectedIndex = -1;
                this.cboState3.Text = "";
                this.timeSTATEDAY.timeDateValue = "";
                this.comboRELTIVE.SelectedIndex = -1;
                this.comboRELTIVE.Text = "";
                this.txtCore.Text = "";
                this.txtHID.Text = "";          //세대구성원 ID.
                this.cboRange.SelectedIndex = -1;
                this.cboRange.Text = "";
                this.cboRange1.SelectedIndex = -1;
                this.cboRange1.Text = "";
                this.cboRange2.SelectedIndex = -1;
                this.cboRange2.Text = "";
                this.cboRange3.SelectedIndex = -1;
                this.cboRange3.Text = "";
                this.comboCELLATT.SelectedIndex = -1;
                this.comboCELLATT.Text = "";
                this.comboRVNAME.SelectedIndex = -1;
                this.comboRVNAME.Text = "";
                this.cboSrange.SelectedIndex = -1;
                this.cboSrange.Text = "";
                this.cboSrange1.SelectedIndex = -1;
                this.cboSrange1.Text = "";
                this.cboSrange2.SelectedIndex = -1;
                this.cboSrange2.Text = "";
                this.cboSrange3.SelectedIndex = -1;
                this.cboSrange3.Text = "";
                this.comboSCELLATT.SelectedIndex = -1;
                this.comboSCELLATT.Text = "";
                this.comboSRVNAME.SelectedIndex = -1;
                this.comboSRVNAME.Text = "";
                this.cboRegmotive.SelectedIndex = -1;
                this.cboRegmotive.Text = "";
                this.txtSido.Text = "";
                this.txtGugun.Text = "";
                this.txtDong.Text = "";
                this.txtBunji.Text = "";
                this.txtZipCode.Text = "";
                this.txtTel.Text = "";
                this.txtHandPhone.Text = "";
                this.timeREGDAY.timeDateValue = "";
                this.cboCvname.SelectedIndex = -1;
                this.cboCvname.Text = "";
                this.cboCvname1.SelectedIndex = -1;
                this.cboCvname1.Text = "";
                this.timeCVDAY.timeDateValue = "";
                this.txtAPPOINTCHURCH.Text = "";
                this.cboGrade.SelectedIndex = -1;
                this.cboGrade.Text = "";
                this.timeBAPTDAY.timeDateValue = "";
                this.txtBAPTCHURCH.Text = "";
                this.txtBAPTIST.Text = "";
                this.comboRELINLAW.SelectedIndex = -1;
                this.comboRELINLAW.Text = "";
                this.txtPARTNERID.Text = "";
                this.txtPARTNER.Text = "";
                this.txtPRECHURCH.Text = "";
                this.cboOccu.SelectedIndex = -1;
                this.cboOccu.Text = "";
                this.cboOccu1.SelectedIndex = -1;
                this.cboOccu1.Text = "";
                this.txtOFFNAME.Text = "";
                this.txtOFFTEL.Text = "";
                this.txtOffGrade.Text = "";
                this.txtEMAIL.Text = "";

                this.comboG.SelectedIndex = -1;
                this.comboG.Text = "";
                this.comboG1.SelectedIndex = -1;
                this.comboG1.Text = "";
                this.txtMEMO.Text = "";

                this.txtnewFREE1.Text = "";
                this.txtnewFREE2.Text = "";
                this.txtnewFREE3.Text = "";
                this.txtnewFREE4.Text = "";
                this.txtnewFREE5.Text = "";
                this.txtnewFREE6.Text = "";
                this.txtnewFREE7.Text = "";
                this.txtnewFREE8.Text = "";
                this.txtnewFREE9.Text = "";
                this.txtnewFREE10.Text = "";
                this.txtnewFREE11.Text = "";
                this.txtnewFREE12.Text = "";

                //소속
                this.cboGname.SelectedIndex = -1;
                this.cboGname.Text = "";
                this.cboGname1.SelectedIndex = -1;
                this.cboGname1.Text = "";
                this.cboGname2.SelectedIndex = -1;
                this.cboGname2.Text = "";
                this.cboGname3.SelectedIndex = -1;
                this.cboGname3.Text = "";

                this.txtCode.Text = "";

                this.cboYouth.SelectedIndex = -1;
                this.cboYouth.Text = "";
                this.cboYouth1.SelectedIndex = -1;
                this.cboYouth1.Text = "";
                this.cboYouth2.SelectedIndex = -1;
                this.cboYouth2.Text = "";
                this.comboYouth3.SelectedIndex = -1;
                this.comboYouth3.Text = "";
            
                this.txtYouthCode.Text = "";
                // This assignment comes after timeSTATEDAY was blanked above, so the state day
                // ends up as today. The quoted dashes keep the separator a literal '-' whatever
                // the culture's date separator is, for example 2024-03-09.
                this.timeSTATEDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
                this.timeFIRSTINPUTDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");

                //차량번호관련
                this.txtCarnum.Text = "";
                this.txtCarnum1.Text = "";

                this.cboCarKind.Text = string.Empty;
                this.cboCarKind.SelectedIndex = -1;

                this.cboCarKind1.Text = string.Empty;
                this.cboCarKind1.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Looks up a default group pair (G, G1) for the current birth date and sex and writes it
        /// into comboG and comboG1. If the birth date or sex is blank, nothing changes. If no row
        /// matches, both combos are cleared.
        /// </summary>
        private void SetAutoG()
        {
            try
            {
                // The comparison is exact and case sensitive. The "epch" branch filters only by
                // gender; every other value also filters by comboRELINLAW.
                if (StDf.C_ENV.Equals("epch"))
                {
                    if (this.timeBIRTH.timeDateValue.Length > 0)
                    {
                        if (!cboSex.Text.Trim().Equals(""))
                        {
                            StringBuilder sb = new StringBuilder();
                            ArrayList arr = new ArrayList();
                            // Each DictionaryEntry pairs a column name with its value;
                            // SQLStringBuilder.GetWhere joins the pairs with AND.
                            arr.Add(new DictionaryEntry("GENDER", cboSex.Text));
                            sb.AppendLine(" SELECT TOP 1 G, G1 ");
                            sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G_DEF);
                            // Single quotes in the date are doubled before it is embedded as a
                            // literal; a date such as 1990-05-01 gives WHERE '1990-05-01' between
                            // birthyear1 and birthyear2.
                            sb.AppendLine(" WHERE '" + this.timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
                            // GetWhere returns its own WHERE clause; because the query already has
                            // one, the keyword is replaced with AND so the conditions are appended
                            // to the birth-date condition.
                            sb.AppendLine(SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));

                            DataSet ds = DataAccess.GetDataSet(sb.ToString());

                            // TOP 1 has no ORDER BY, so when several rows match, the database
                            // decides which G and G1 are used.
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
                    if (this.timeBIRTH.timeDateValue.Length > 0)
                    {
                        if (!cboSex.Text.Trim().Equals(""))
                        {
                            StringBuilder sb = new StringBuilder();
                            ArrayList arr = new ArrayList();
                            arr.Add(new DictionaryEntry("GENDER", cboSex.Text));
                            // The in-law relation is added even when its text is empty; how
                            // GetWhere treats an empty value decides whether it filters.
                            arr.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));

                            sb.AppendLine(" SELECT TOP 1 G, G1 ");
                            sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G_DEF);
                            sb.AppendLine(" WHERE '" + this.timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
                            sb.AppendLine(SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));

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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Re-runs the group lookup when focus leaves the sex combo, because sex is one of the
        /// lookup inputs.
        /// </summary>
        private void cboSex_Leave(object sender, EventArgs e)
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
            DisplayError(Name, ex.Message, ex);
          }
          finally
          {

          }
        }

        /// <summary>
        /// Re-runs the group lookup when focus leaves the solar/lunar combo.
        /// </summary>
        private void cboSolar_Leave(object sender, EventArgs e)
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
            DisplayError(Name, ex.Message, ex);
          }
          finally
          {

          }
        }

        /// <summary>
        /// On leaving the birth date, re-runs the group lookup when enabled and, in the cs_manna
        /// environment only, warns when a member with the same name and birth date already exists.
        /// </summary>
        private void timeBIRTH_Leave(object sender, EventArgs e)
        {
          try
          {
            if (StDf.AUTOGYN.Equals("Y"))
            {
              SetAutoG();
            }

            // 같은 생년월일, 이름이 조회되면 경고
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
            {
              // The environment is trimmed and lower-cased before comparing, unlike the exact
              // match in SetAutoG. The name is trimmed, but the birth date is used as stored.
              ArrayList arr = new ArrayList();
              arr.Add(new DictionaryEntry("NAME", this.txtName.Text.Trim()));
              arr.Add(new DictionaryEntry("BIRTH", this.timeBIRTH.timeDateValue));
              StringBuilder sb = new StringBuilder();
              sb.AppendLine(" SELECT ID ");
              sb.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
              sb.AppendLine(SQLStringBuilder.GetWhere(arr, SQLStringBuilder.AndOr.And));
              DataSet ds = DataAccess.GetDataSet(sb.ToString());
              // Any matching ID only raises an information message; registration is not blocked.
              if (ds.Tables[0].Rows.Count > 0)
              {
                this.InformationMessage(this.txtName.Text.Trim() + "(" + this.timeBIRTH.timeDateValue + ")" + " 교인이 존재합니다.");
              }
            }
          }
          catch (Exception ex)
          {
            DisplayError(Name, ex.Message, ex);
          }
          finally
          {

          }

        }

        /// <summary>
        /// Re-runs the group lookup when focus leaves the in-law relation combo, since the
        /// non-"epch" query filters on it.
        /// </summary>
        private void comboRELINLAW_Leave(object sender, EventArgs e)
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
            DisplayError(Name, ex.Message, ex);
          }
          finally
          {

          }

        }

        /// <summary>
        /// Opens the registration manual by passing the path held in Manual.교적_교인등록 to
        /// Process.Start.
        /// </summary>
        private void 교인등록_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
          Process.Start(IxveNix.Win.Constants.Manual.교적_교인등록);
        }

        /// <summary>
        /// First level of the four-level group cascade. The chosen key goes into txtCode, the three
        /// lower combos are reset, and cboGname1 is refilled with the children of this group for
        /// the selected school year.
        /// </summary>
        private void cboGname_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            // Resetting a combo to -1 raises this event again, so the guard stops a cleared combo
            // from overwriting txtCode or refilling its children.
            if (this.cboGname.SelectedIndex == -1) return;
            this.txtCode.Text = this.cboGname.SelectedItemKey;
            this.cboGname1.SelectedIndex = -1;
            this.cboGname2.SelectedIndex = -1;
            this.cboGname3.SelectedIndex = -1;
            // The final argument is the level being filled (2 here, 3 and 4 in the next handlers),
            // and each deeper call passes the texts of all chosen ancestors.
            DefineLists.FillGroup1Type2(ref cboGname1, cboSchoolYear.Text, Win.Constants.StDf.TSCHOOLCODEFROME, Win.Constants.StDf.TSCHOOLCODETO, this.cboGname.Text, "", "", "", 2);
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
        /// Second level: txtCode takes this level's key, the lower two combos are reset, and
        /// cboGname2 is refilled at level 3.
        /// </summary>
        private void cboGname1_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboGname1.SelectedIndex == -1) return;
            this.txtCode.Text = cboGname1.SelectedItemKey;
            this.cboGname2.SelectedIndex = -1;
            this.cboGname3.SelectedIndex = -1;
            DefineLists.FillGroup1Type2(ref cboGname2, cboSchoolYear.Text, Win.Constants.StDf.TSCHOOLCODEFROME, Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, "", "", 3);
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
        /// Third level: txtCode takes this level's key and cboGname3 is refilled at level 4. No
        /// handler here sets txtCode from cboGname3, so txtCode holds the key of the deepest level
        /// set in these handlers.
        /// </summary>
        private void cboGname2_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboGname2.SelectedIndex == -1) return;
            this.txtCode.Text = cboGname2.SelectedItemKey;
            this.cboGname3.SelectedIndex = -1;
            DefineLists.FillGroup1Type2(ref cboGname3, cboSchoolYear.Text, Win.Constants.StDf.TSCHOOLCODEFROME, Win.Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);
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
        /// Changing the school year refills both top-level combos, groups and youth, at level 1.
        /// Every cascade below reads cboSchoolYear.Text, so a year must be chosen first.
        /// </summary>
        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboSchoolYear.SelectedIndex == -1) return;
            DefineLists.FillGroup1Type2(ref this.cboGname, cboSchoolYear.Text, Win.Constants.StDf.TSCHOOLCODEFROME, Win.Constants.StDf.TSCHOOLCODETO, "", "", "", "", 1);
            DefineLists.FillGroup1Type2(ref cboYouth, cboSchoolYear.Text, Win.Constants.StDf.TYOUTHCODEFROM, Win.Constants.StDf.TYOUTHCODETO, "", "", "", "", 1);
          }
          finally
          {
          }
        }

        /// <summary>
        /// First level of the youth cascade. It works like cboGname_SelectedIndexChanged but writes
        /// its key into txtYouthCode and refills cboYouth1.
        /// </summary>
        private void cboYouth_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboYouth.SelectedIndex == -1) return;
            this.txtYouthCode.Text = cboYouth.SelectedItemKey;
            this.cboYouth1.SelectedIndex = -1;
            this.cboYouth2.SelectedIndex = -1;
            this.comboYouth3.SelectedIndex = -1;
            DefineLists.FillGroup1Type2(ref cboYouth1, cboSchoolYear.Text, Win.Constants.StDf.TYOUTHCODEFROM, Win.Constants.StDf.TYOUTHCODETO, cboYouth.Text, "", "", "", 2);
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
        /// Second youth level: the key goes into txtYouthCode, cboYouth2 and comboYouth3 are reset,
        /// and cboYouth2 is refilled at level 3.
        /// </summary>
        private void cboYouth1_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboYouth1.SelectedIndex == -1) return;
            this.txtYouthCode.Text = cboYouth1.SelectedItemKey;
            this.cboYouth2.SelectedIndex = -1;
            this.comboYouth3.SelectedIndex = -1;
            DefineLists.FillGroup1Type2(ref cboYouth2, cboSchoolYear.Text, Win.Constants.StDf.TYOUTHCODEFROM, Win.Constants.StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, "", "", 3);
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
        /// Third youth level: the key goes into txtYouthCode and comboYouth3 is refilled at level
        /// 4.
        /// </summary>
        private void cboYouth2_SelectedIndexChanged(object sender, EventArgs e)
        {
          try
          {
            if (this.cboYouth2.SelectedIndex == -1) return;
            this.txtYouthCode.Text = cboYouth2.SelectedItemKey;
            this.comboYouth3.SelectedIndex = -1;
            DefineLists.FillGroup1Type2(ref comboYouth3, cboSchoolYear.Text, Win.Constants.StDf.TYOUTHCODEFROM, Win.Constants.StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, cboYouth2.Text, "", 4);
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
        /// Acts only when both Win8Point1 flags are true. It sends a Tab when a leader name has
        /// been typed but txtLEADERID is still blank; if either check fails, the mouse leaving does
        /// nothing.
        /// </summary>
        private void txtLeader_MouseLeave(object sender, EventArgs e)
        {
          if (Win.Constants.Win8Point1 && Win.Constants.Win8Point1MouseLeaveEvent)
          {
            if (!this.txtLEADERID.Text.Trim().Equals("")) return;
            if (this.txtLeader.Text.Trim().Equals("")) return;
            SendKeys.Send("{TAB}");
          }
        }
    }

  #endregion Class 새가족등록3
}
