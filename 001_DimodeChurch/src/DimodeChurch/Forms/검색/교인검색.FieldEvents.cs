/*
 * Event handlers for a member search form, in three groups that share nothing but the form's
 * controls. SetEnterEvent walks the control tree and attaches a KeyDown handler, so Enter in a
 * text or combo box triggers the search button. Name boxes resolve their typed name through
 * 동명이인선택.FindPidByNameLike when they lose focus, and write the matched ID into a paired ID box;
 * the ID is cleared when the name is emptied. Date boxes advance focus with a Tab keystroke once
 * they hold a value. Chained combo boxes clear their deeper levels and refill the next level
 * through DefineLists.FillGroup1Type2 or FillEducation, passing each parent level's text. Every
 * failure is reported through base.DisplayError rather than thrown.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.검색
{
	public partial class 교인검색 : DimodeBaseSDI
	{
        
        /// ------------------------------------------------------------------------
        /// <summary>
        /// Enter 이밴트를 건다.
        /// </summary>
        /// <param name="ctrs"></param>
        /// ------------------------------------------------------------------------
        private void SetEnterEvent(System.Windows.Forms.Control.ControlCollection ctrs)
        {
            try
            {
                if (ctrs == null) return;
                // Recurses depth-first through every child collection, so boxes nested inside
                // panels or group boxes are wired as well. A control that matches gets the
                // handler, and its own children are not searched. Running this twice over the same
                // tree adds the handler twice, so one Enter would then call the search twice.
                foreach (Control ctr in ctrs)
                {
                    // The types must match exactly, so a control of a class derived from
                    // DimodeTextBox or DimodeComboBox is not wired; the method recurses into that
                    // control's children instead.
                    if (ctr.GetType().Equals(typeof(DimodeTextBox)) || ctr.GetType().Equals(typeof(DimodeComboBox)))
                    {
                        ctr.KeyDown += new KeyEventHandler(EventHandlerControlDown);
                    }
                    else SetEnterEvent(ctr.Controls);
                }
            }
            finally
            {

            }
        }

		/// <summary>
		/// Shared KeyDown handler attached by SetEnterEvent. It passes the originating box as the
		/// sender, and the key event as the EventArgs, straight to btnSearch_Click.
		/// </summary>
		private void EventHandlerControlDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Key value 13 is Enter; other keys pass through untouched. Hiding btnSearch turns
				// this shortcut off, so Enter cannot start a search the user has no button for.
				if( e.KeyValue == 13 /* 엔터키 */ && this.btnSearch.Visible)
				{
					this.btnSearch_Click(sender, e);
				}
			}
			finally
			{

			}
		}
		/// <summary>
		/// Shows the caption "시도" over the SIDO box. The caption is assigned on mouse-up rather
		/// than when the form is built.
		/// </summary>
		private void txtSIDO_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
        
                try
                {
                    // A new ToolTip component is created and bound to the box on every mouse-up;
                    // the previous one is not reused.
                    ToolTip toolT = new ToolTip();
                    toolT.SetToolTip(this.txtSIDO,"시도");

                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}
		}

		/// <summary>
		/// Same pattern as txtSIDO_MouseUp, with the caption "구군".
		/// </summary>
		private void txtGUGUN_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
        
                try
                {
                    ToolTip toolT = new ToolTip();
                    toolT.SetToolTip(this.txtGUGUN,"구군");
                    
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

		/// <summary>
		/// Same pattern as txtSIDO_MouseUp, with the caption "동".
		/// </summary>
		private void txtDONG_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
        
                try
                {
                    ToolTip toolT = new ToolTip();
                    toolT.SetToolTip(this.txtDONG,"동");
                    
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

		/// <summary>
		/// Same pattern as txtSIDO_MouseUp, with the caption "번지".
		/// </summary>
		private void txtBUNJI_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
        
                try
                {
                    ToolTip toolT = new ToolTip();
                    toolT.SetToolTip(this.txtBUNJI,"번지");
                    
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

		/// <summary>
		/// On leaving the txtCore name box, resolves the typed name to a single person and stores
		/// that person's ID in txtHID. The same Leave pattern is repeated below for the leader,
		/// partner and master boxes, each with its own ID box.
		/// </summary>
		private void txtCORE_Leave(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {

                    // A name made only of spaces counts as blank: for example, "  " trims to "",
                    // so the ID is cleared and no lookup runs.
                    if (txtCore.Text.Trim().ToString().Equals(""))
                        txtHID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 dms = new Forms.공통.동명이인선택();

                        // The untrimmed text is passed as the name pattern, along with
                        // StDf.USEENCYPTOPT, Constants.EVNKEY and an empty last argument. The
                        // returned entry's Key is used as the ID and its Value as the display
                        // name.
                        DictionaryEntry dth = dms.FindPidByNameLike(
                            StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtCore.Text, "");

                        // If the lookup gives no key or no value, the method returns with both
                        // boxes unchanged, so txtHID keeps whatever ID it held before.
                        if (dth.Key == null || dth.Value == null) return;

                        // Both boxes are overwritten from one lookup result, so the ID and the
                        // name shown always come from the same match; a partial name such as "김"
                        // is replaced by the full matched name.
                        txtHID.Text = dth.Key.ToString();
                        txtCore.Text = dth.Value.ToString();
                    }


                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

		/// <summary>
		/// Clears txtHID whenever this handler runs while the txtCore name box holds exactly "".
		/// There is no trim here, so a name of spaces leaves the ID in place.
		/// </summary>
		private void txtHID_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
						
                    if(txtCore.Text.Equals(""))
                        txtHID.Text = "";
        
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }


			}
			finally
			{

			}
		}

		/// <summary>
		/// Leader version of the name-to-ID lookup: txtLeader is resolved into txtLEADERID,
		/// following the same steps as txtCORE_Leave.
		/// </summary>
		private void txtLEADER_Leave(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
                    if (txtLeader.Text.Trim().ToString().Equals(""))
                        txtLEADERID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 dms = new Forms.공통.동명이인선택();

                        DictionaryEntry dth = dms.FindPidByNameLike(
                            StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtLeader.Text, "");

                        // A missing key or value leaves txtLEADERID holding its earlier value.
                        if (dth.Key == null || dth.Value == null) return;

                        txtLEADERID.Text = dth.Key.ToString();
                        txtLeader.Text = dth.Value.ToString();
                    }
        
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}		
		}

		/// <summary>
		/// Keeps txtLEADERID from holding an ID once the leader name has been erased; only an
		/// exactly empty name clears it.
		/// </summary>
		private void txtLEADER_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
						
                    if(txtLeader.Text.Equals(""))
                        txtLEADERID.Text = "";
        
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}
		}

		/// <summary>
		/// Same clearing rule as txtLEADER_TextChanged, applied to the second leader pair
		/// (txtLeader1 and txtLEADER1ID).
		/// </summary>
		private void txtLEADER1_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
						
                    if(txtLeader1.Text.Equals(""))
                        txtLEADER1ID.Text = "";
        
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}
		}

		/// <summary>
		/// Second leader lookup. It differs from the other name boxes because it needs at least
		/// three non-space characters before it asks FindPidByNameLike.
		/// </summary>
		private void txtLEADER1_Leave(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {

                    // With 1 or 2 characters, for example "김", no lookup runs and the leader ID
                    // is cleared.
                    if (txtLeader1.Text.Trim().ToString().Equals(""))
                        txtLEADER1ID.Text = string.Empty;
                    else if (txtLeader1.Text.Trim().ToString().Length >= 3)
                    {
                        // Reached only when the trimmed name has three or more characters, for
                        // example "김철수"; the lookup then runs on the untrimmed text.
                        Forms.공통.동명이인선택 dms = new Forms.공통.동명이인선택();

                        DictionaryEntry dth = dms.FindPidByNameLike(
                            StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtLeader1.Text, "");

                        // As in the other lookups, no match leaves both the name and txtLEADER1ID
                        // as they were.
                        if (dth.Key == null || dth.Value == null) return;

                        txtLEADER1ID.Text = dth.Key.ToString();
                        txtLeader1.Text = dth.Value.ToString();
                    }
                    else
                        txtLEADER1ID.Text = string.Empty;

                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}		
		}

		/// <summary>
		/// Partner lookup: resolves txtPARTNER into txtPARTNERID, following the same steps as
		/// txtCORE_Leave.
		/// </summary>
		private void txtPARTNER_Leave(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
                    if (txtPARTNER.Text.Trim().ToString().Equals(""))
                        txtPARTNERID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 dms = new Forms.공통.동명이인선택();

                        DictionaryEntry dth = dms.FindPidByNameLike(
                            StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtPARTNER.Text, "");

                        if (dth.Key == null || dth.Value == null) return;

                        txtPARTNERID.Text = dth.Key.ToString();
                        txtPARTNER.Text = dth.Value.ToString();
                    }

                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}		
		}

		/// <summary>
		/// Clears txtPARTNERID once txtPARTNER is exactly empty.
		/// </summary>
		private void txtPARTNER_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
						
                    if(txtPARTNER.Text.Equals(""))
                        txtPARTNERID.Text = "";
        
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}
		}

		/// <summary>
		/// The date-range handlers from here on share one rule: once a date box reports a non-empty
		/// timeDateValue, a Tab keystroke moves focus to the next control.
		/// </summary>
		private void timeBirthStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    // An empty timeDateValue means no date has been chosen yet, so focus stays
                    // put.
                    if(!this.timeBirthStart.timeDateValue.Equals(""))
                    {
                         
                        
                        // SendKeys.Send delivers the Tab to whichever control has focus in the
                        // active window, so it advances from the date box only while that box is
                        // focused. The next control is set by the form's tab order.
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the birth-date range; same rule as the start box.
		/// </summary>
		private void timeBirthEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeBirthEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}	
		}

		/// <summary>
		/// Start of the current-year range; btnToday_Click writes this value from code.
		/// </summary>
		private void timeCurYearStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCurYearStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the current-year range, handled in the same way.
		/// </summary>
		private void timeCurYearEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCurYearEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the state-day range; advances focus once a date is set.
		/// </summary>
		private void timeStateDayStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeStateDayStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the state-day range.
		/// </summary>
		private void timeStateDayEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeStateDayEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the registration-day range.
		/// </summary>
		private void timeRegDayStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
                    if(!timeRegDayStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the registration-day range.
		/// </summary>
		private void timeRegDayEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
                    if(!timeRegDayEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the first-input-day range.
		/// </summary>
		private void timeFirstInputDayStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
                    if(!timeFirstInputDayStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the first-input-day range.
		/// </summary>
		private void timeFirstInputDayEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
                    if(!timeFirstInputDayEnd.timeDateValue.Equals(""))
                    {
                        
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Clicking this label only moves focus one step along the tab order, using the same
		/// SendKeys Tab as the date handlers.
		/// </summary>
		private void dimodeLabel46_Click(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					SendKeys.Send("{TAB}");
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{
                
			}
		}

		/// <summary>
		/// Start of the CV-day range; advances focus once a date is set.
		/// </summary>
		private void timeCVDayStart_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCVDayStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the CV-day range.
		/// </summary>
		private void timeCVDayEnd_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCVDayEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the baptism-day range.
		/// </summary>
		private void timeBaptDayFrom_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeBaptDayFrom.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the last-visit-day range.
		/// </summary>
		private void timeLASTVISITDAYFrom_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeLASTVISITDAYFrom.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}		
		}

		/// <summary>
		/// End of the last-visit-day range.
		/// </summary>
		private void timeLASTVISITDAYTo_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeLASTVISITDAYTo.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Start of the marriage-day range.
		/// </summary>
		private void timeMarDayFrom_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeMarDayFrom.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);

				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the marriage-day range.
		/// </summary>
		private void timeMarDayTo_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeMarDayTo.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Second handler for timeCurYearStart with the same body as
		/// timeCurYearStart_userEventHandler_DateChanged. If both were attached to the same event,
		/// one date change would send two Tabs.
		/// </summary>
		private void timeCurYearStart_userEventHandler_DateChanged_1(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCurYearStart.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Second handler for timeCurYearEnd, with the same body as the one above.
		/// </summary>
		private void timeCurYearEnd_userEventHandler_DateChanged_1(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeCurYearEnd.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the baptism-day range.
		/// </summary>
		private void timeBaptDayTo_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{
                    if(!timeBaptDayTo.timeDateValue.Equals(""))
                    {
                     
                        
                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Single birth-date box; the same non-empty check precedes the Tab.
		/// </summary>
		private void timeBIRTH_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
        
				
                try
				{

                    if (!timeBIRTH.timeDateValue.Equals(""))
                    {

                        SendKeys.Send("{TAB}");
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Fills both ends of the current-year range with one date, so the range covers a single
		/// day.
		/// </summary>
		private void btnToday_Click(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
                    // DimodeDate.GetServerYearMonthDay10 is called once for each box, and its
                    // string is written straight into timeDateValue. Writing a non-empty value
                    // here may also raise the boxes' DateChanged handlers above, which send Tab.
                    this.timeCurYearStart.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    this.timeCurYearEnd.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

		/// <summary>
		/// Top of the four-level school group chain: cboYear, then cboGname, then cboGname1,
		/// cboGname2 and cboGname3. Each level's handler clears every deeper selection and refills
		/// only the next list.
		/// </summary>
		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    // A selection cleared to -1, including one cleared by code, stops the chain
				    // here, so resetting a combo never triggers a refill.
				    if(this.cboYear.SelectedIndex == -1)
					    return;

				    // Clearing selections raises SelectedIndexChanged on these combos, but their
				    // handlers in this file return early on -1. Only the selection is cleared
				    // here; the deeper lists keep their old items until their parent level is
				    // chosen again.
				    this.cboGname.SelectedIndex = -1;
				    this.cboGname1.SelectedIndex = -1;
				    this.cboGname2.SelectedIndex = -1;
				    this.cboGname3.SelectedIndex = -1;

                    // Level 1 fill: the year text and the TSCHOOLCODEFROME–TSCHOOLCODETO code
                    // range, with all four parent-name slots empty.
                    DefineLists.FillGroup1Type2(ref this.cboGname, this.cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "", 1);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}
        
		/// <summary>
		/// Second level of the school chain; picking a group here resets levels 3 and 4 and fills
		/// cboGname1.
		/// </summary>
		private void comboGNAME_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboGname.SelectedIndex == -1)
					    return;

				    this.cboGname1.SelectedIndex = -1;
				    this.cboGname2.SelectedIndex = -1;
				    this.cboGname3.SelectedIndex = -1;

                    // Level 2 fill: the same year and code range, with cboGname.Text in the first
                    // parent slot. For example, choosing group "A" fills cboGname1 with A's
                    // subgroups.
                    DefineLists.FillGroup1Type2(ref this.cboGname1, this.cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.cboGname.Text, "", "", "", 2);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Third level: resets cboGname2 and cboGname3 and fills cboGname2.
		/// </summary>
		private void comboGNAME1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboGname1.SelectedIndex == -1)
					    return;

				    this.cboGname2.SelectedIndex = -1;
				    this.cboGname3.SelectedIndex = -1;

                    // Level 3 passes two parent names (cboGname and cboGname1) so the list is
                    // narrowed under both.
                    DefineLists.FillGroup1Type2(ref this.cboGname2, this.cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.cboGname.Text, this.cboGname1.Text, "", "", 3);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}			
		}

		/// <summary>
		/// Fourth step: resets cboGname3 and refills it under the three chosen parents.
		/// </summary>
		private void comboGNAME2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboGname2.SelectedIndex == -1)
					    return;

				    this.cboGname3.SelectedIndex = -1;

                    // Level 4 passes three parent names, and the last parent slot stays empty.
                    DefineLists.FillGroup1Type2(ref this.cboGname3, this.cboYear.Text, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.cboGname.Text, this.cboGname1.Text, this.cboGname2.Text, "", 4);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Deepest school combo; nothing below it needs refilling, so only the -1 guard remains.
		/// </summary>
		private void comboGNAME3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboGname3.SelectedIndex == -1)
					    return;
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
	
		}
        
		/// <summary>
		/// Top of the youth group chain, keyed by cboYouthYear and the TYOUTHCODEFROM–TYOUTHCODETO
		/// range.
		/// </summary>
		private void comboYouthYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboYouthYear.SelectedIndex == -1)
					    return;

                    // Only cboYouth is refilled here at level 1; cboYouth1, cboYouth2 and
                    // comboYouth3 keep their current selections.
                    DefineLists.FillGroup1Type2(ref this.cboYouth, this.cboYouthYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, "", "", "", "", 1);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}
        
		/// <summary>
		/// Second youth level: clears the three deeper selections, then fills cboYouth1.
		/// </summary>
		private void comboYOUTH_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboYouth.SelectedIndex == -1)
					    return;

				    this.cboYouth1.SelectedIndex = -1;
				    this.cboYouth2.SelectedIndex = -1;
				    this.comboYouth3.SelectedIndex = -1;

                    // Level 2 fill under the chosen cboYouth text, using the same year and code
                    // range as level 1.
                    DefineLists.FillGroup1Type2(ref this.cboYouth1, this.cboYouthYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.cboYouth.Text, "", "", "", 2);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Third youth level: clears cboYouth2 and comboYouth3, then fills cboYouth2 under both
		/// parent names.
		/// </summary>
		private void comboYOUTH1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboYouth1.SelectedIndex == -1)
					    return;

				    this.cboYouth2.SelectedIndex = -1;
				    this.comboYouth3.SelectedIndex = -1;

                    DefineLists.FillGroup1Type2(ref this.cboYouth2, this.cboYouthYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.cboYouth.Text, this.cboYouth1.Text, "", "", 3);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Fourth youth level: clears comboYouth3 and fills it under the three parent names.
		/// </summary>
		private void comboYOUTH2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboYouth2.SelectedIndex == -1)
					    return;

				    this.comboYouth3.SelectedIndex = -1;

                    DefineLists.FillGroup1Type2(ref this.comboYouth3, this.cboYouthYear.Text, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO, this.cboYouth.Text, this.cboYouth1.Text, this.cboYouth2.Text, "", 4);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }

			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Deepest youth combo; only the -1 guard remains.
		/// </summary>
		private void comboYOUTH3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.comboYouth3.SelectedIndex == -1)
					    return;
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
	
		}
        
		/// <summary>
		/// Education chain with three levels. It reacts to every text change in cboEdname, typing
		/// included, not just to selection changes.
		/// </summary>
		private void cboEdname_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    // Empties the second-level list before FillEducation refills it, so items from
				    // the previous parent do not remain.
				    this.cboEdname1.Items.Clear();

                    // Level 2 fill. All three education texts are passed as parents, read as they
                    // stand after the list was cleared.
                    DefineLists.FillEducation(ref this.cboEdname1, this.cboEdname.Text, this.cboEdname1.Text, this.cboEdname2.Text, 2);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Third education level: clears the cboEdname2 selection and refills that list at level 3.
		/// </summary>
		private void comboEDNAME1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboEdname1.SelectedIndex == -1)
					    return;

				    this.cboEdname2.SelectedIndex = -1;

                    // Level 3 uses all three education texts; cboEdname2.Text is read after its
                    // selection was reset.
                    DefineLists.FillEducation(ref this.cboEdname2, this.cboEdname.Text, this.cboEdname1.Text, this.cboEdname2.Text, 3);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Top of the cboCgname group chain (four levels), keyed by cboGYear. Empty strings are
		/// passed in both code-range slots, unlike the school and youth chains.
		/// </summary>
		private void comboGYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if (this.cboGYear.SelectedIndex == -1)
					    return;

                    // Level 1 fill of cboCgname1; deeper cboCgname selections are not reset here.
                    DefineLists.FillGroup1Type2(ref this.cboCgname1, this.cboGYear.Text, "", "", "", "", "", "", 1);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}
        
		/// <summary>
		/// Second level: clears cboCgname2–4, then fills cboCgname2 under cboCgname1.Text.
		/// </summary>
		private void comboCGNAME1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboCgname1.SelectedIndex == -1)
					    return;

				    this.cboCgname2.SelectedIndex = -1;
				    this.cboCgname3.SelectedIndex = -1;
				    this.cboCgname4.SelectedIndex = -1;

                    // Level 2, with the first parent slot set and the code range left empty.
                    DefineLists.FillGroup1Type2(ref this.cboCgname2, this.cboGYear.Text, "", "", this.cboCgname1.Text, "", "", "", 2);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}
        
		/// <summary>
		/// Third level: clears cboCgname3 and cboCgname4, then fills cboCgname3 under two parents.
		/// </summary>
		private void comboCGNAME2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboCgname2.SelectedIndex == -1)
					    return;

				    this.cboCgname3.SelectedIndex = -1;
				    this.cboCgname4.SelectedIndex = -1;

                    DefineLists.FillGroup1Type2(ref this.cboCgname3, this.cboGYear.Text, "", "", this.cboCgname1.Text, this.cboCgname2.Text, "", "", 3);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}

		/// <summary>
		/// Fourth step: clears cboCgname4 and fills it under three parents.
		/// </summary>
		private void comboCGNAME3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
				    if(this.cboCgname3.SelectedIndex == -1)
					    return;

				    this.cboCgname4.SelectedIndex = -1;

                    DefineLists.FillGroup1Type2(ref this.cboCgname4, this.cboGYear.Text, "", "", this.cboCgname1.Text, this.cboCgname2.Text, this.cboCgname3.Text, "", 4);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}			
		}

		private void comboCGNAME4_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}

		
		/// <summary>
		/// Master lookup: resolves txtMASTER into txtMASTERID, following the same steps as
		/// txtCORE_Leave. A failed match leaves both boxes unchanged.
		/// </summary>
		private void txtMASTER_Leave(object sender, System.EventArgs e)
		{
			try
			{
        
                try
                {
                    if (txtMASTER.Text.Trim().ToString().Equals(""))
                        txtMASTERID.Text = string.Empty;
                    else
                    {
                        Forms.공통.동명이인선택 dms = new Forms.공통.동명이인선택();

                        DictionaryEntry dth = dms.FindPidByNameLike(
                            StDf.USEENCYPTOPT,
                            Constants.EVNKEY,
                            txtMASTER.Text, "");

                        if (dth.Key == null || dth.Value == null) return;

                        txtMASTERID.Text = dth.Key.ToString();
                        txtMASTER.Text = dth.Value.ToString();
                    }
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}					
			
		}

		/// <summary>
		/// Unlike the other date handlers, this one sends Tab on every change, even when the value
		/// is empty.
		/// </summary>
		private void timeSleepDayFrom_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					SendKeys.Send("{TAB}");
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// End of the sleep-day range; it also sends Tab on every change.
		/// </summary>
		private void timeSleepDayTo_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					SendKeys.Send("{TAB}");
				}
				catch (Exception ex)
				{
                    base.DisplayError(base.Name, ex.Message, ex);
				}
			}
			finally
			{

			}
		}

		/// <summary>
		/// Refills comboG1 from comboG. The year comes from the _mdiformYear field, not from a year
		/// combo, and the range is TGCODEFROM–TGCODETO.
		/// </summary>
		private void comboG_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
                try
                {
                    // There is no -1 guard, so clearing comboG also runs the refill, passing
                    // comboG's current text, which can then be empty.
                    this.comboG1.SelectedIndex = -1;
                    // This is a level 2 fill, even though comboG sits at the top of the chain.
                    DefineLists.FillGroup1Type2(ref this.comboG1, this._mdiformYear, StDf.TGCODEFROM, StDf.TGCODETO, this.comboG.Text.ToString(), "", "", "", 2);
                }
                catch (Exception ex)
                {
                    base.DisplayError(base.Name, ex.Message, ex);
                }
			}
			finally
			{

			}
		}

	}
}
