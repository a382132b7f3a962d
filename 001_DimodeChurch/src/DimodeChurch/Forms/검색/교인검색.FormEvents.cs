/*
 * Event handlers for the member search form. They reset the criteria, fill dependent combo boxes,
 * turn picked months into date ranges, and open helper dialogs whose results are copied back into
 * the criteria controls. Closing is cancelled and the form is only hidden, so the same instance
 * and its criteria are reused. Hiding then clears everything unless chkSearchContinue is checked.
 * The fields _frmYou, _lastSunDayMMDD, SelAtt and AttTable are shared with the other parts of the
 * class. Every exception is caught inside its handler and passed to DisplayError with the form
 * name, so none reaches the caller.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DimodeResources=DimodeChurch.Properties.Resources;


namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// 교인을 검색하는 조건을 입력하는 폼입니다.
    /// </summary>
    public partial class 교인검색 : DimodeBaseSDI
    {
        private void dimodeCheckedComboBox1_DropDownClosed(object sender, EventArgs e)
        {
            foreach (IxveNix.Win.Structs.DictionaryEntryPair stc in this.dimodeCheckedComboBox1.CheckedItems)
            {

            }
        }

        /// <summary>
        /// 교인검색창의 내용을 초기화합니다. 초기화된 내용에는 디폴트값 설정을 포함해서 지우는 작업이 포함됩니다.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // Resets every search control to empty or unchecked. ClearAllInfo is called partway
            // through, and FillComboBox is called last. Anything FillComboBox sets is therefore
            // not overwritten by the resets above it. VisibleChanged and FormClosing call this
            // with null arguments, which works because neither argument is read.
            try
            {
                // Only the item list of cboState1 is removed here; the other combo boxes below
                // keep their items and lose only their text.
                this.cboState1.Items.Clear();

                // The main range combo boxes (cboRange…cboRange3) and the cboSrange set are
                // cleared by text only. Their SelectedIndexChanged cascades return early on -1, so
                // clearing does not start another fill.
                this.cboRange.Text = string.Empty;
                this.cboRange1.Text = string.Empty;
                this.cboRange2.Text = string.Empty;
                this.cboRange3.Text = string.Empty;
                this.cboRvname.Text = string.Empty;
                this.cboSrange.Text = string.Empty;
                this.cboSrange1.Text = string.Empty;
                this.cboSrange2.Text = string.Empty;
                this.cboSrange3.Text = string.Empty;
                this.cboSrvname.Text = string.Empty;

                // For an editable combo box, clearing the selection does not always clear typed
                // text, so both SelectedIndex and Text are reset.
                this.cboAttDate.SelectedIndex = -1;
                cboAttDate.Text = string.Empty;
                this.chkGDepth.Checked = false;

                cboAttYN.SelectedIndex = -1;
                cboAttYN.Text = string.Empty;

                this.ClearAllInfo();

                this.chkNew1.Checked = false;
                this.chkNew2.Checked = false;
                this.chkNew3.Checked = false;
                this.chkNew4.Checked = false;
                this.chkNew5.Checked = false;
                this.chkNew21.Checked = false;
                this.chkNew22.Checked = false;
                this.chkNew23.Checked = false;
                this.chkNew24.Checked = false;
                this.chkNew25.Checked = false;
                this.chkNew26.Checked = false;
                this.chkNew27.Checked = false;
                this.chkNew28.Checked = false;
                this.chkNew41.Checked = false;
                this.chkNew42.Checked = false;
                this.chkNew43.Checked = false;
                this.chkNew44.Checked = false;
                this.chkNew45.Checked = false;
                this.chkNew46.Checked = false;
                this.chkNew47.Checked = false;
                this.chkNew48.Checked = false;
                this.chkNew49.Checked = false;
                this.chkNew50.Checked = false;
                this.chkNew61.Checked = false;
                this.chkNew81.Checked = false;
                this.chkNew82.Checked = false;
                this.chkNew83.Checked = false;
                this.chkNew84.Checked = false;
                this.chkNew85.Checked = false;
                this.chkNew86.Checked = false;
                this.chkNew87.Checked = false;
                this.chkNew88.Checked = false;
                this.chkNew89.Checked = false;
                this.chkNew90.Checked = false;
                this.chkState.Checked = false;
                this.chkState1.Checked = false;
                this.chkState3.Checked = false;
                this.chkCvname.Checked = false;
                this.chkCvname1.Checked = false;
                this.chkRelative.Checked = false;
                this.chkRealG.Checked = false; //엘엠 포함
                this.chkYearAll.Checked = false;
                this.chkYoramAuth1.Checked = false; //셩가찬양대
                this.chkYoramAuth2.Checked = false;
                this.chkYoramAuth3.Checked = false;
                this.chkYoramFlag_Apply.Checked = false;
                this.chkYoramFlag_NoApply.Checked = false;
                this.chkYoramFlag_NoChecked.Checked = false;

                // If any earlier line throws, the catch runs and this refill is skipped, so the
                // form may be left only partly reset.
                FillComboBox();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }           
        }

        private void cboState_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {
            }           
        }

        private void cboCvname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The child list is emptied first, so it holds only the level-2 "VD" entries for
                // the parent text now in cboCvname.
                this.cboCvname1.Items.Clear();

                DefineLists.FillDefineItemLv2ListType1(ref this.cboCvname1, "VD",this.cboCvname.Text);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {
            }            
        }

        private void btnSearchAge_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the age calculator as a modal dialog. Only an OK result copies its _start
                // and _end into the birth date range. Cancelling leaves the current range as it
                // was.
                Forms.검색.만나이계산기 한국식나이계산기 = new 만나이계산기();
                if (한국식나이계산기.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    this.timeBirthStart.timeDateValue = 한국식나이계산기._start;
                    this.timeBirthEnd.timeDateValue = 한국식나이계산기._end;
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

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Hides the gboxDay panel; btnNewMan_Click shows it and gboxDay_Click hides it
                // again.
                this.gboxDay.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNewMan_Click(object sender, EventArgs e)
        {
            try
            {
                Point P = new Point();
                // The panel is always moved to the same fixed spot (92, 7) before it is shown.
                // gboxSmartYoram uses the same spot.
                P.X = 92; P.Y = 7;
                this.gboxDay.Location = P;
                this.gboxDay.Visible = true;
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void gboxDay_Click(object sender, EventArgs e)
        {
            try
            {
                this.gboxDay.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeUpdateDateFrom_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeUpdateDateTo_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void dimodeTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void timeINCLUDEDDAYFrom_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeINCLUDEDDAYTo_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 창의 높이를 늘립니다.
        /// </summary>
        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click adds 30 pixels to the form height, and this handler sets no upper
                // limit.
                this.Height = this.Height + 30;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {
            }           
        }

     
                
        
        private void 교인검색_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Process.Start hands the manual target to the shell, which opens it with whatever
            // handles that kind of path.
            System.Diagnostics.Process.Start(IxveNix.Win.Constants.Manual.교적_교인검색);
        }

        private void txtCore_MouseLeave(object sender, EventArgs e)
        {
            // Runs only when both Win8Point1 flags are set. If the ID box is already filled or the
            // name box is empty, nothing happens. Otherwise a Tab moves focus away, so the box's
            // Leave handling runs without the user pressing Tab.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtHID.Text.Trim().Equals("")) return;
                if (txtCore.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtLeader_MouseLeave(object sender, EventArgs e)
        {
            // Same rule as txtCore_MouseLeave, using the txtLEADERID and txtLeader pair.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADERID.Text.Trim().Equals("")) return;
                if (txtLeader.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtLeader1_MouseLeave(object sender, EventArgs e)
        {
            // Same rule, using the txtLEADER1ID and txtLeader1 pair.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADER1ID.Text.Trim().Equals("")) return;
                if (txtLeader1.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtPARTNER_MouseLeave(object sender, EventArgs e)
        {
            // Same rule, using the txtPARTNERID and txtPARTNER pair.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtPARTNERID.Text.Trim().Equals("")) return;
                if (txtPARTNER.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtMASTER_MouseLeave(object sender, EventArgs e)
        {
            // Same rule, using the txtMASTERID and txtMASTER pair.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtMASTERID.Text.Trim().Equals("")) return;
                if (txtMASTER.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void txtLeader2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name also clears the stored ID, so no ID is left behind without a
                // name to go with it.
                if (this.txtLeader2.Text.Equals(""))
                    this.txtLEADER2ID.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);

            }
            finally
            {
            }            
        }

        private void txtLeader2_Leave(object sender, EventArgs e)
        {
            try
            {
                // Three cases on the trimmed name. If it is empty, the ID is cleared. If it is
                // shorter than 3 characters (for example "ab"), the handler returns and leaves the
                // ID unchanged. If it is 3 or more characters (for example "abc"), the namesake
                // lookup runs.
                if (this.txtLeader2.Text.Trim().ToString().Equals(""))
                    this.txtLEADER2ID.Text = string.Empty;
                else if (this.txtLeader2.Text.Trim().ToString().Length < 3)
                    return;
                else
                {
                    Forms.공통.동명이인선택 popForm = new Forms.공통.동명이인선택();
                    // FindPidByNameLike returns a DictionaryEntry. Its Key is written to the ID
                    // box and its Value replaces the typed name.
                    DictionaryEntry deTemp = popForm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtLeader2.Text, "");

                    // A null Key or Value is treated as no match, and both boxes keep their
                    // current text.
                    if (deTemp.Key == null || deTemp.Value == null)
                        return;

                    this.txtLEADER2ID.Text = deTemp.Key.ToString();
                    this.txtLeader2.Text = deTemp.Value.ToString();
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
        /// Same MouseLeave rule, using the txtLEADER2ID and txtLeader2 pair. Its Tab triggers
        /// txtLeader2_Leave above.
        /// </summary>
        private void txtLeader2_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtLEADER2ID.Text.Trim().Equals("")) return;
                if (txtLeader2.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void chkRelative_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Whenever the box is checked, each repaint draws the delete_page_red image
                // unscaled at (0, 0), on top of the standard check mark.
                CheckBox p = (CheckBox)sender;
                if (p.CheckState == CheckState.Checked)
                {

                    Bitmap b = new Bitmap(DimodeResources.delete_page_red);

                    e.Graphics.DrawImageUnscaled(b, 0, 0);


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

        private void cboCurYearMarDay_SelectedIndexChanged(object sender, EventArgs e)
        { 
            try
            {
                // An empty choice clears both marriage date bounds and returns before any month
                // text is parsed.
                if (this.cboCurYearMarDay.Text.Equals(""))
                {
                    timeMarDayFrom.timeDateValue = string.Empty;
                    timeMarDayTo.timeDateValue = string.Empty; 
                    return;
                
                }

                // Only the two next-year items take the next year from the server clock. For
                // example, with server year Y, "내년2월" becomes "2" once both words are removed. The
                // range is then Y+1, month 2, day 1 to DaysInMonth(Y+1, 2), which is 28 or 29.
                if (this.cboCurYearMarDay.Text.Equals("내년1월") || this.cboCurYearMarDay.Text.Equals("내년2월") )
                {
                  
                    int year = Convert.ToInt32(DimodeDate.GetServerYear()) + 1;

                    int month = Convert.ToInt32(this.cboCurYearMarDay.Text.Replace("월", "").Replace("내년",""));
                    DateTime Start = new DateTime(year, month, 1);
                    DateTime End = new DateTime(year, month, DateTime.DaysInMonth(year, month));

                    timeMarDayFrom.timeDateValue = DimodeDate.GetShortDateString(Start);
                    timeMarDayTo.timeDateValue = DimodeDate.GetShortDateString(End);
                

                }
                else
                {

                    // Any other item is read as a month number after "월" is removed, in the local
                    // clock's current year. For example, "3월" gives month 3, day 1 to 31. Text
                    // that does not parse throws, and the catch reports it.
                    DateTime Start = new DateTime(DateTime.Now.Year, Convert.ToInt32(cboCurYearMarDay.Text.Replace("월", "")), 1);
                    DateTime End = new DateTime(DateTime.Now.Year, Convert.ToInt32(cboCurYearMarDay.Text.Replace("월", "")), System.DateTime.DaysInMonth(DateTime.Now.Year, Convert.ToInt32(this.cboCurYearMarDay.Text.Replace("월", ""))));

      
                    timeMarDayFrom.timeDateValue = DimodeDate.GetShortDateString(Start);
                    timeMarDayTo.timeDateValue = DimodeDate.GetShortDateString(End);
                
                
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

        private void chkState1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                CheckBox p = (CheckBox)sender;
                if (p.CheckState == CheckState.Checked)
                {

                    Bitmap b = new Bitmap(DimodeResources.delete_page_red);

                    e.Graphics.DrawImageUnscaled(b, 0, 0);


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

        private void chkCvname1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                CheckBox p = (CheckBox)sender;
                if (p.CheckState == CheckState.Checked)
                {

                    Bitmap b = new Bitmap(DimodeResources.delete_page_red);

                    e.Graphics.DrawImageUnscaled(b, 0, 0);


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

        private void 교인검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                //콤보박스 인덱스 저장
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX1", cboOrder1.SelectedIndex.ToString());
                // The index is saved as a string, so a combo box with no selection is stored as
                // "-1". Keys ORDERINDEX1 to ORDERINDEX4 match cboOrder1 to cboOrder4 in that
                // order.
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX2", cboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX3", cboOrder3.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX4", cboOrder4.SelectedIndex.ToString());

                // Closes the video guide form opened by lblYou_Click, if one is still held.
                if (_frmYou != null)
                {
                    _frmYou.Close();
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

        private void 교인검색_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the main form is exiting, or the owner is closing, the close goes ahead. Any
            // other close is cancelled and the form is hidden, so its criteria stay for the next
            // use.
            if (_mdiForm._isExit)
            {
                return;
            }

            if (e.CloseReason == CloseReason.FormOwnerClosing)
            {
                return;
            }
            else
            {
                e.Cancel = true;
                this.Hide();

                // For this one environment value, the criteria are also cleared when the form is
                // hidden. Hiding also raises VisibleChanged, which clears them again if
                // chkSearchContinue is unchecked.
                if (IxveNix.Win.Constants.StDf.C_ENV.Equals("amazinggrace"))
                {
                    btnClear_Click(null, null);
                }
            }
        }

        private void 교인검색_VisibleChanged(object sender, EventArgs e)
        {
            // Runs only when the form becomes hidden. Criteria are kept if chkSearchContinue is
            // checked and cleared otherwise. Becoming visible changes nothing.
            if (!this.Visible && this.chkSearchContinue.Checked)
            {
               
            }
            else if (!this.Visible && !this.chkSearchContinue.Checked)
            {
                //데이타 초기화
                btnClear_Click(null, null);

              

            }
        }

       
        
        private void 교인검색_KeyDown(object sender, KeyEventArgs e)
        {
            // When the condition matches, the key is marked handled and the form is hidden rather
            // than closed, the same end state as in FormClosing.
            if (e.Alt && e.KeyData == Keys.F4)
            {
                e.Handled = true;
                this.Hide();
            }
        }

        private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A cleared selection (-1) does not refill the list. Otherwise the level-3 box is
                // unselected and refilled from the three parent texts, the form year, the
                // TRANGECODE bounds and depth 4.
                if (this.cboRange2.SelectedIndex == -1) return;

                this.cboRange3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref this.cboRange3, this._mdiformYear, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboRange.Text, this.cboRange1.Text, this.cboRange2.Text, "", 4);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }           
        }

        private void cboSrange2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade as cboRange2, for the second range set cboSrange to cboSrange3.
                if (this.cboSrange2.SelectedIndex == -1) return;

                this.cboSrange3.SelectedIndex = -1;

                DefineLists.FillGroup1Type2(ref this.cboSrange3, this._mdiformYear, IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO, this.cboSrange.Text, this.cboSrange1.Text, this.cboSrange2.Text, "", 4);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }           
        }

        private void timeHOLYBAPTDAYFrom_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Once a date is set, a Tab moves focus on to the next control. An empty value
                // leaves focus in place.
                if (!this.timeHOLYBAPTDAYFrom.timeDateValue.Equals(""))
                {
                    SendKeys.Send("{TAB}");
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

        private void timeHOLYBAPTDAYTo_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Same as the From handler: a non-empty date sends a Tab.
                if (!this.timeHOLYBAPTDAYTo.timeDateValue.Equals(""))
                {
                    SendKeys.Send("{TAB}");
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

        private void btnSmartYoram_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles the panel. It shows at (92, 7) when hidden and hides when visible.
                if (!this.gboxSmartYoram.Visible)
                {
                    Point P = new Point();
                    P.X = 92; P.Y = 7;
                    this.gboxSmartYoram.Location = P;
                    this.gboxSmartYoram.Visible = true;
                }
                else
                    this.gboxSmartYoram.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }           
        }

        private void cboAttYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //출석주일
                System.Text.StringBuilder query = new System.Text.StringBuilder();

                //일반주일
                query.AppendLine(" SELECT [DATE1] FROM TBLDATENEW ");
                // Loads the Sunday dates for the year in cboYear. Any apostrophe is doubled before
                // the text is placed inside the quoted SQL literal.
                query.AppendLine(" WHERE [YEAR] = '" + this.cboYear.Text.Replace("'", "''") + "' ");
                query.AppendLine(" order by date1 ");
                System.Data.DataSet dsSunday = DataAccess.GetDataSet(query.ToString());

                System.Data.DataTable dtSundayTable = dsSunday.Tables[0];
                this.cboAttDate.Items.Clear();


                string date = "";

                 //현재날짜의 MM-dd
                _lastSunDayMMDD = _lastSunDay.Replace(this.cboYear.Text + "-", "");

                foreach (System.Data.DataRow dr in dtSundayTable.Rows)
                {
                    //출석
                    date = dr["DATE1"].ToString();
                    // Each row's date is added without its leading year text plus "-", so the list
                    // shows only month and day.
                    this.cboAttDate.Items.Add(date.Replace(this.cboYear.Text + "-", ""));
                }

                //총주일수가 0보다 크면, 가장 최근 지난 주일을 기본값으로 출력한다.
                if (cboAttDate.Items.Count > 0)
                {
                    
                    // Selects the most recent past Sunday by matching its month-day text against
                    // the items just added.
                    cboAttDate.SelectedItem = _lastSunDayMMDD;
                    
                       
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
        /// 출석 구분 선택 변경 시 Text 셋팅
        /// </summary>
        private void cboAttGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, meaning nothing is selected, is ignored. AttTable is indexed by
            // the combo position, so its entries must be in the same order as the cboAttGubun
            // items.
            if (this.cboAttGubun.SelectedIndex < 0) return;

            this.SelAtt = AttTable[this.cboAttGubun.SelectedIndex].ToString();
        }

        private void lblYou_Click(object sender, EventArgs e)
        {
            // Only one video guide form is kept. An open one is closed before a new one is made,
            // shown as an MDI child of the owner at (0, 0), and brought to the front.
            if (_frmYou != null)
            {
                _frmYou.Close();
            }
            _frmYou = new Forms.공통.유튜브동영상안내_상세검색();
            _frmYou.MdiParent = this.Owner;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only when called from Dispose(true), then
            // lets the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
