/*
 * Drives the history panels of the 개인신상2 personal-record form, which has an upper grid (DvHistory)
 * and a lower grid (DvHistoryBottom), each with its own set of radio buttons. Each radio's
 * CheckedChanged handler calls the matching Fill method for its panel and records a numeric view
 * code in _iRadioType or _iRadioTypeBottom. FillHistory reloads whichever views are currently
 * selected in both panels. While a Sunday-attendance view is selected, a context menu and a
 * double-click handler are attached to that panel's grid. A double-click on an attendance cell
 * flips that week's mark with an UPDATE on the ATT table and then reloads the grid.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using FastReport;


namespace DimodeChurch.Forms.보기
{
	public	partial	class	개인신상2 : DimodeBaseSDI
	{
        /// <summary>
        /// Opens the 가족사진개인 dialog modally for the household in txtHID, and first stores a
        /// family-type code on the shared MDI form.
        /// </summary>
        private void btnFamilyPicture_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.교적.가족사진개인 f = new DimodeChurch.Forms.교적.가족사진개인();
                // The dialog gets the same _mdiForm reference as this form, so both see the
                // _famType value set below.
                f.Owner = this._mdiForm;
                f._mdiForm = this._mdiForm;
                f.hid = txtHID.Text;
                // Each pair of radios maps to one code: rdoCurrent or rdoCurrent11 gives "1",
                // rdoRid or rdoRid11 gives "2", rdoRid1 or rdoRid111 gives "3". If none of these
                // is checked, _famType keeps whatever value it already had.
                if (rdoCurrent.Checked || rdoCurrent11.Checked )
                {
                    _mdiForm._famType = "1";
                }
                else if (rdoRid.Checked  || rdoRid11.Checked )
                {
                    _mdiForm._famType = "2";
                }
                else if (rdoRid1.Checked || rdoRid111.Checked)
                {
                    _mdiForm._famType = "3";
                }
                // ShowDialog blocks until the dialog closes, so _famType stays as set here for the
                // whole time the dialog is open.
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any exception from building or showing the dialog is passed to DisplayError with
                // the form name, so the click never throws out of the handler.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }




        /// <summary>
        /// Reloads the current view of both panels: every radio is tested in turn, and the Fill
        /// method of each checked one runs. Each panel has at most one radio checked, so normally
        /// one upper and one lower Fill run per call.
        /// </summary>
        private void FillHistory()
        {
            try
            {
                // With no person loaded in txtPID, nothing is reloaded and both grids keep what
                // they show.
                if (txtPID.Text.Equals(""))
                {
                    return;
                }

                // Upper and lower checks are listed as pairs. Each half tests its own radio, so
                // the two panels can show different views at the same time.
                if (((RadioButton)this.radioArea).Checked) this.FillArea();
                if (((RadioButton)this.radioAreaBottom).Checked) this.FillAreaBottom();

                if (((RadioButton)this.radioVictim).Checked) this.FillVictim();
                if (((RadioButton)this.radioVictimBottom).Checked) this.FillVictimBottom();

                if (((RadioButton)this.radioVisit).Checked) this.FillVisit();
                if (((RadioButton)this.radioVisitBottom).Checked) this.FillVisitBottom();

                if (((RadioButton)this.radioRelation).Checked) this.FillRelation();
                if (((RadioButton)this.radioRelationBottom).Checked) this.FillRelationBottom();

                if (((RadioButton)this.radioDivision).Checked) this.FillDivision();
                if (((RadioButton)this.radioDivisionBottom).Checked) this.FillDivisionBottom();

                if (((RadioButton)this.radioPray).Checked) this.FillPray();
                if (((RadioButton)this.radioPrayBottom).Checked) this.FillPrayBottom();

                // The education view picks its loader from StDf.C_ENV: "alritia" uses
                // FillEduAlriTia, "obsatec_cs" uses FillEduSk, and any other value uses FillEdu.
                // These comparisons are exact and case-sensitive, unlike the school check further
                // down.
                if (((RadioButton)this.radioEdu).Checked)
                {
                    if (StDf.C_ENV.Equals("alritia"))
                    {
                        this.FillEduAlriTia();
                    }
                    else if (StDf.C_ENV.Equals("obsatec_cs"))
                    {
                        this.FillEduSk();
                    }
                    else

                        this.FillEdu();
                }
                // Same environment switch as the upper education view, calling the Bottom loaders.
                if (((RadioButton)this.radioEduBottom).Checked)
                {
                    if (StDf.C_ENV.Equals("alritia"))
                    {
                        this.FillEduAlriTiaBottom();
                    }
                    else if (StDf.C_ENV.Equals("obsatec_cs"))
                    {
                        this.FillEduSkBottom();
                    }
                    else
                        this.FillEduBottom();
                }

                if (((RadioButton)this.radioGift).Checked) this.FillGift();
                if (((RadioButton)this.radioGiftBottom).Checked) this.FillGiftBottom();

                // radioAttend (per-year Sunday attendance) and radioAllAttend (all attendance) are
                // separate radios. Each one maps to its own loader.
                if (((RadioButton)this.radioAttend).Checked)
                {
                    this.FillAttend();
                }
                if (((RadioButton)this.radioAllAttend).Checked)
                {
                    this.FillAttendAll();
                }


                if (((RadioButton)this.radioAttendBottom).Checked)
                {
                    this.FillAttendBottom();
                }
                if (((RadioButton)this.radioAllAttendBottom).Checked)
                {
                    this.FillAttendAllBottom();
                }
                if (((RadioButton)this.radioAttendSTCA).Checked)
                {
                    this.FillAttendSTCA();
                }
                if (((RadioButton)this.radioAttendSTCABottom).Checked)
                {
                    this.FillAttendSTCABottom();
                }




                // For the school view, C_ENV is trimmed and lower-cased before the comparison. So
                // " Landerel " also selects FillSmaSchool, and every other value uses FillSchool.
                if (((RadioButton)this.radioSchool).Checked)
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.FillSmaSchool();
                    }
                    else
                    {
                        this.FillSchool();
                    }
                }
                if (((RadioButton)this.radioSchoolBottom).Checked)
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.FillSmaSchoolBottom();
                    } else
                    {
                        this.FillSchoolBottom();
                    }
                    
                }


                // The remaining views (memo, etc, care, write history, address, state, cash count)
                // have no environment switch and call their loaders directly.
                if (((RadioButton)this.radioMemo).Checked) this.FillMemo();
                if (((RadioButton)this.radioMemoBottom).Checked) this.FillMemoBottom();

                if (((RadioButton)this.radioETC).Checked) this.FillETC();
                if (((RadioButton)this.radioETCBottom).Checked) this.FillETCBottom();


                if (((RadioButton)this.radioCare).Checked) this.FillCare();
                if (((RadioButton)this.radioCareBottom).Checked) this.FillCareBottom();


                if (((RadioButton)this.radioWriteHistory).Checked) this.FillWriteHistory();
                if (((RadioButton)this.radioWriteHistoryBottom).Checked) this.FillWriteHistoryBottom();


                if (((RadioButton)this.radioAddr).Checked) this.FillAddr();
                if (((RadioButton)this.radioAddrBottom).Checked) this.FillAddrBottom();

                if (((RadioButton)this.radioState).Checked) this.FillState();
                if (((RadioButton)this.radioStateBottom).Checked) this.FillStateBottom();

                if (((RadioButton)this.radioCashCount).Checked) this.FillCashCount();
                if (((RadioButton)this.radioCashCountBottom).Checked) this.FillCashCountBottom();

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
        /// CheckedChanged also fires on the radio that is being unchecked, so the Checked test
        /// makes sure only the newly selected radio loads data and updates the code.
        /// </summary>
        private void radioArea_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioArea).Checked)
                {
                    this.FillArea();
                    // The upper handlers write codes 1 to 17 to _iRadioType (area 1, victim 2,
                    // visit 3, relation 4, division 5, pray 6, edu 7, gift 8, attend 9, school 10,
                    // memo 11, etc 12, care 13, write history 14, address 15, state 16, cash count
                    // 17), plus 99 for all-attendance. The code is set only after the Fill call
                    // returns without an exception.
                    _iRadioType = 1;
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
        /// Lower-panel twin of radioArea_CheckedChanged. It writes the same code, 1, to
        /// _iRadioTypeBottom.
        /// </summary>
        private void radioAreaBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioAreaBottom).Checked)
                {
                    this.FillAreaBottom();
                    _iRadioTypeBottom = 1;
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
        /// Loads the victim view into the upper panel and records code 2.
        /// </summary>
        private void radioVictim_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioVictim).Checked)
                {
                    this.FillVictim();
                    _iRadioType = 2;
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
        /// Loads the victim view into the lower panel and records code 2 in _iRadioTypeBottom.
        /// </summary>
        private void radioVictimBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioVictimBottom).Checked)
                {
                    this.FillVictimBottom();
                    _iRadioTypeBottom = 2;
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
        /// Loads the visit view (code 3). The edit-button visibility below is also updated when
        /// this radio is unchecked.
        /// </summary>
        private void radioVisit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioVisit).Checked)
                {
                    this.FillVisit();
                    _iRadioType = 3;
                }
                // btnVEdit is shown only to logins flagged IS_ADMIN or IS_VISIT. This check runs
                // on both the check and the uncheck events, whichever view is involved.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                {
                    this.btnVEdit.Visible = true;
                }
                else
                {
                    this.btnVEdit.Visible = false;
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
        /// Lower-panel visit handler (code 3 in _iRadioTypeBottom).
        /// </summary>
        private void radioVisitBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioVisitBottom).Checked)
                {
                    this.FillVisitBottom();
                    _iRadioTypeBottom = 3;
                }
                // This sets the same btnVEdit as the upper handler, so whichever visit radio
                // changed last decides its visibility.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
                {
                    this.btnVEdit.Visible = true;
                }
                else
                {
                    this.btnVEdit.Visible = false;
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
        /// Loads the relation view into the upper panel (code 4).
        /// </summary>
        private void radioRelation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioRelation).Checked)
                {
                    this.FillRelation();
                    _iRadioType = 4;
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
        /// Loads the relation view into the lower panel (code 4).
        /// </summary>
        private void radioRelationBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioRelationBottom).Checked)
                {
                    this.FillRelationBottom();
                    _iRadioTypeBottom = 4;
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
        /// Division view (code 5). It also controls whether the chkYear box can be used.
        /// </summary>
        private void radioDivision_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // chkYear is enabled only while radioDivision is checked. The assignment runs on
                // both events, so moving to another view disables it again.
                this.chkYear.Enabled = ((RadioButton)this.radioDivision).Checked;
                if (((RadioButton)this.radioDivision).Checked)
                {
                    this.FillDivision();
                    _iRadioType = 5;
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
        /// Lower-panel division view (code 5), paired with chkYearBottom in the same way.
        /// </summary>
        private void radioDivisionBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // chkYearBottom is enabled exactly while radioDivisionBottom is checked.
                this.chkYearBottom.Enabled = ((RadioButton)this.radioDivisionBottom).Checked;
                if (((RadioButton)this.radioDivisionBottom).Checked)
                {
                    this.FillDivisionBottom();
                    _iRadioTypeBottom = 5;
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
        /// Loads the prayer view into the upper panel (code 6).
        /// </summary>
        private void radioPray_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioPray).Checked)
                {
                    this.FillPray();
                    _iRadioType = 6;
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
        /// Loads the prayer view into the lower panel (code 6).
        /// </summary>
        private void radioPrayBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioPrayBottom).Checked)
                {
                    this.FillPrayBottom();
                    _iRadioTypeBottom = 6;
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
        /// Education view (code 7). It uses the same C_ENV switch as FillHistory, so an environment
        /// must be handled the same way in both places.
        /// </summary>
        private void radioEdu_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioEdu).Checked)
                {
                	if (StDf.C_ENV.Equals("alritia"))
                        this.FillEduAlriTia();
					//SK
                    else if (StDf.C_ENV.Equals("obsatec_cs"))
                        this.FillEduSk();
					else
                    	this.FillEdu();

                    // The code is recorded whichever of the three education loaders ran.
                    _iRadioType = 7;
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
        /// Lower-panel education view, choosing the Bottom loader by the same exact C_ENV values.
        /// </summary>
        private void radioEduBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioEduBottom).Checked)
                {
                	 if (StDf.C_ENV.Equals("alritia"))
                        this.FillEduAlriTiaBottom();
					//SK
                    else if (StDf.C_ENV.Equals("obsatec_cs"))
                        this.FillEduSkBottom();
					else
                    	this.FillEduBottom();
                    _iRadioTypeBottom = 7;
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
        /// Loads the gift view into the upper panel (code 8).
        /// </summary>
        private void radioGift_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioGift).Checked)
                {
                    this.FillGift();
                    _iRadioType = 8;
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
        /// Loads the gift view into the lower panel (code 8).
        /// </summary>
        private void radioGiftBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioGiftBottom).Checked)
                {
                    this.FillGiftBottom();
                    _iRadioTypeBottom = 8;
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
        /// Per-year Sunday attendance view (code 9). While it is selected, DvHistory gets a context
        /// menu and a double-click editor, and both are removed when another view is chosen.
        /// </summary>
        private void radioAttend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //년도구분으로 가져오기 CHECK
                this.chkAttYear.Enabled = ((RadioButton)this.radioAttend).Checked;

                // The menu is built only if the grid has none. It is removed again when the radio
                // is unchecked, so each new selection builds a fresh menu.
                if (((RadioButton)this.radioAttend).Checked)
                {
                    #region ContextMenu Item Create

                    #region [DvHistory]
                     //DvHistory의 ContextMenuStrip을 생성
                    if (this.DvHistory.ContextMenuStrip == null)
                    {
                        //주일출석 관련 ContextMenuStrip
                        System.Windows.Forms.ContextMenuStrip ctxMenu = new System.Windows.Forms.ContextMenuStrip()
                        {
                            Name = "ContextMenuStrip_ATT",
                            Size = new System.Drawing.Size(159, 70),
                            Text = "심방 보기 메뉴"
                        };

                        //Day로 보기
                        ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem("주(날짜)로 보기", null, this.AttendCaption)
                        {
                            Name = "DayMenuitem",
                        });
                        //숫자로 보기
                        ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem("주(숫자)로 보기", null, this.AttendCaption)
                        {
                            Name = "NumberMenuItem",
                        });
                        // Both menu items ("view by week (date)" and "view by week (number)")
                        // share the AttendCaption handler, which can tell them apart by the item's
                        // Name.
                        this.DvHistory.ContextMenuStrip = ctxMenu;
                    }
                    // The handler is attached on each check and detached in the else branch on the
                    // matching uncheck. Keeping these two steps paired stops the edit from running
                    // more than once per double-click.
                    this.DvHistory.CellDoubleClick += DvHistory_CellDoubleClick;
                    #endregion

                    #endregion

                    // The grid is loaded after the menu and handler are attached, and _iRadioType
                    // is set only if loading succeeds.
                    this.FillAttend();
                    _iRadioType = 9;
                }
                else
                {
                    // Clearing the menu and detaching the handler keeps the right-click options
                    // and the double-click edit out of the other history views.
                    if (this.DvHistory.ContextMenuStrip != null) this.DvHistory.ContextMenuStrip = null;
                    this.DvHistory.CellDoubleClick -= DvHistory_CellDoubleClick;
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

       
        //DvHistory의 셀 더블클릭 이벤트
        private void DvHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles one week's attendance mark for the clicked row in the ATT table, then
            // reloads the upper grid. It does nothing unless the per-year attendance view is
            // active, year grouping is off, and a person is loaded.
            try
            {
                //주일 출석 탭이 아니라면 return
                if (!((System.Windows.Forms.RadioButton)this.radioAttend).Checked) return;

                //연도 설정되었다면 return
                if (this.chkAttYear.Checked) return;

                // An empty or whitespace-only PID means no person is loaded, so no update is sent.
                if (this.txtPID.Text.Trim().Equals("")) return;

                int intCol = e.ColumnIndex;
                int intRow = e.RowIndex;

                // RowIndex -1 is the column-header row, which holds no record to update.
                if (intRow == -1) return;

                string strWClm = "W";
                string strXClm = "X";
                string strDValue = string.Empty;
                string strYValue = string.Empty;
                // Editable columns are recognised by name alone: the name must contain "W" (a week
                // column) or "REASON" (that week's reason column). Any other name, such as "YEAR"
                // or an "X" column, returns here.
                string strClmName = DvHistory.Columns[intCol].Name;

                //사유Column은 제외..
                if (!strClmName.Contains("W"))
                {
                    if (!strClmName.Contains("REASON")) return;
                }

                // A REASON column is mapped back to its week by dropping the six letters of
                // "REASON". For example, "REASON12" gives suffix "12", so W12 and X12 are updated.
                if (strClmName.Contains("REASON"))
                {
                    strWClm = "W" + strClmName.Substring(6);
                    strXClm = "X" + strClmName.Substring(6);
                    strDValue = DvHistory.Rows[intRow].Cells[strWClm].Value.ToString();
                }
                else
                {
                    // A week column drops its leading letter. For example, "W12" gives suffix
                    // "12", and the paired flag column is "X12".
                    strWClm = "W" + strClmName.Substring(1);
                    strXClm = "X" + strClmName.Substring(1);
                    strDValue = DvHistory.Rows[intRow].Cells[strWClm].Value.ToString();
                }

                // Toggle rule: if the W cell for that week currently has text, it is cleared to
                // ''. If it is empty, it is set to 'O'.
                string strD = strDValue != string.Empty ? "" : "O";
                // The X column follows the W value: '`' when W is being cleared and '1' when W is
                // being set to 'O'.
                string strX = strD.Equals("") ? "`" : "1";

                string strUp1 = "  " + String.Format("{0} = '{1}'", strWClm, strD) + System.Environment.NewLine;
                string strUp2 = "  " + String.Format("{0} = '{1}'", strXClm, strX) + System.Environment.NewLine;

                // With W12 empty, ID 5 and year 2020, the text becomes UPDATE ATT, then SET  W12 =
                // 'O', then ,  X12 = '1', then WHERE ID = 5 AND [YEAR]= 2020, each on its own
                // line. The {0} and {1} placeholders are filled only at the later String.Format.
                string query = "UPDATE ATT" + System.Environment.NewLine +
                    "SET" + strUp1 + "," + strUp2 +
                    "WHERE ID = {0} AND [YEAR]= {1}";

                // ID and YEAR are read from hidden or visible cells of the same row, so the grid
                // must keep columns with exactly these names.
                string strPkID = DvHistory.Rows[intRow].Cells["ID"].Value.ToString();
                string strYear = DvHistory.Rows[intRow].Cells["YEAR"].Value.ToString();

                long lngNumber;
                // A value that does not parse as a long is replaced by a fixed negative literal.
                // This keeps the WHERE clause a numeric comparison instead of inserting the cell
                // text.
                if (strPkID.Equals("") || !long.TryParse(strPkID, out lngNumber)) { strPkID = "-99887766"; }
                if (strYear.Equals("") || !long.TryParse(strYear, out lngNumber)) { strYear = "-1234"; }

                // At this point strPkID and strYear are both numeric strings, so formatting only
                // inserts digits and an optional minus sign.
                string strUpdate = String.Format(query, strPkID, strYear);
                // Besides the statement, DataAccess.Execute receives two fixed labels plus the PID
                // and name from the form. The returned count is used below to detect that no row
                // changed.
                int iResultx = DataAccess.Execute(strUpdate, "개인신상", "개인신상주일출결", this.txtPID.Text.Trim(), this.txtName.Text.Trim());
                // A zero count, for example when the row's ID or YEAR was replaced by a fallback
                // literal, becomes an exception. DisplayError then shows it and the grid is not
                // reloaded.
                if (iResultx == 0)
                    throw new Exception("주일출결 업데이트에 문제가 발생했습니다. 스데반정보로 문의해주십시오.");

                // Reloading refreshes the grid so the toggled W value shows and the next
                // double-click reads the new state.
                this.FillAttend();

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
        /// All-attendance view (code 99). It forces per-year grouping off and disables the checkbox
        /// while this view is selected.
        /// </summary>
        private void radioAllAttend_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioAllAttend).Checked)
                {
                    //년도구분으로 가져오기 UNCHECK
                    this.chkAttYear.CheckedChanged -= new System.EventHandler(this.chkAttYear_CheckedChanged);
                    // The checkbox's CheckedChanged handler is detached first, so clearing Checked
                    // here does not run chkAttYear_CheckedChanged in the middle of this switch.
                    this.chkAttYear.Checked = false;
                    // Disabling the checkbox stops the user from turning year grouping back on
                    // while all attendance is shown. radioAttend_CheckedChanged enables it again
                    // when that radio is checked.
                    this.chkAttYear.Enabled = false;
                    this.FillAttendAll();

                    // Code 99 sits outside the 1 to 17 range used by the other views, so it can be
                    // told apart from per-year attendance (9).
                    _iRadioType = 99;
                    // The handler is attached again only after FillAttendAll, so user clicks on
                    // the checkbox trigger it normally again.
                    this.chkAttYear.CheckedChanged += new System.EventHandler(this.chkAttYear_CheckedChanged);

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
        /// Lower-panel all-attendance view. It clears and disables chkAttYearBottom with its
        /// handler detached, then records 99 in _iRadioTypeBottom.
        /// </summary>
        private void radioAllAttendBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioAllAttendBottom).Checked)
                {
                    //년도구분으로 가져오기 UNCHECK
                    this.chkAttYearBottom.CheckedChanged -= new System.EventHandler(this.chkAttYearBottom_CheckedChanged);
                    this.chkAttYearBottom.Checked = false;
                    this.chkAttYearBottom.Enabled = false;

                    this.FillAttendAllBottom();
                    _iRadioTypeBottom = 99;
                    this.chkAttYearBottom.CheckedChanged += new System.EventHandler(this.chkAttYearBottom_CheckedChanged);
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
        /// Lower-panel per-year attendance view (code 9), with its own menu and double-click editor
        /// on DvHistoryBottom.
        /// </summary>
        private void radioAttendBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //년도구분으로 가져오기 CHECK
				this.chkAttYearBottom.Enabled = ((RadioButton)this.radioAttendBottom).Checked;

                if (((RadioButton)this.radioAttendBottom).Checked)
                {
                    #region ContextMenu Item Create

                    #region [DvHistoryBottom]


                    //DvHistory의 ContextMenuStrip을 생성
                    if (this.DvHistoryBottom.ContextMenuStrip == null)
                    {
                        //주일출석 관련 ContextMenuStrip
                        System.Windows.Forms.ContextMenuStrip ctxMenu = new System.Windows.Forms.ContextMenuStrip()
                        {
                            Name = "ContextMenuStrip_ATT_Bottom",
                            Size = new System.Drawing.Size(159, 70),
                            Text = "심방 보기 메뉴"
                        };

                        //Day로 보기
                        ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem("주(날짜)로 보기", null, this.AttendCaptionBottom)
                        {
                            Name = "DayMenuitemBottom",
                        });
                        //숫자로 보기
                        ctxMenu.Items.Add(new System.Windows.Forms.ToolStripMenuItem("주(숫자)로 보기", null, this.AttendCaptionBottom)
                        {
                            Name = "NumberMenuItemBottom",
                        });
                        this.DvHistoryBottom.ContextMenuStrip = ctxMenu;
                    }
                    // As in the upper panel, the handler is added on each check and removed on the
                    // matching uncheck.
                    this.DvHistoryBottom.CellDoubleClick += DvHistoryBottom_CellDoubleClick;
                    #endregion

                    #endregion

                    // Loads the lower grid once its menu and handler are in place.
                    this.FillAttendBottom();
                    _iRadioTypeBottom = 9;

                }
                else
                {
                    // Here the menu is cleared without a null check. Assigning null when there is
                    // no menu has no effect.
                    this.DvHistoryBottom.ContextMenuStrip = null;
                    this.DvHistoryBottom.CellDoubleClick -= DvHistoryBottom_CellDoubleClick;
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

        //DvHistoryBottom의 셀 더블클릭 이벤트
        private void DvHistoryBottom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle logic as DvHistory_CellDoubleClick, run against DvHistoryBottom and
            // gated by radioAttendBottom and chkAttYearBottom. It still uses the shared txtPID and
            // txtName.
            try
            {
                //주일 출석 탭이 아니라면 return
                if (!((System.Windows.Forms.RadioButton)this.radioAttendBottom).Checked) return;

                //연도 설정되었다면 return
                if (this.chkAttYearBottom.Checked) return;

                if (this.txtPID.Text.Trim().Equals("")) return;

                int intCol = e.ColumnIndex;
                int intRow = e.RowIndex;

                if (intRow == -1) return;

                string strWClm = "W";
                string strXClm = "X";
                string strDValue = string.Empty;
                string strYValue = string.Empty;
                string strClmName = DvHistoryBottom.Columns[intCol].Name;

                //사유Column은 제외..
                if (!strClmName.Contains("W"))
                {
                    if (!strClmName.Contains("REASON")) return;
                }

                if (strClmName.Contains("REASON"))
                {
                    // The suffix rule is the same: "REASON3" gives W3 and X3, and "W3" gives the
                    // same pair through the else branch.
                    strWClm = "W" + strClmName.Substring(6);
                    strXClm = "X" + strClmName.Substring(6);
                    strDValue = DvHistoryBottom.Rows[intRow].Cells[strWClm].Value.ToString();
                }
                else
                {
                    strWClm = "W" + strClmName.Substring(1);
                    strXClm = "X" + strClmName.Substring(1);
                    strDValue = DvHistoryBottom.Rows[intRow].Cells[strWClm].Value.ToString();
                }

                // The toggle is the same as in the upper handler: a non-empty W value is cleared,
                // and an empty one becomes 'O' with X set to '1'.
                string strD = strDValue != string.Empty ? "" : "O";
                string strX = strD.Equals("") ? "`" : "1";

                string strUp1 = "  " + String.Format("{0} = '{1}'", strWClm, strD) + System.Environment.NewLine;
                string strUp2 = "  " + String.Format("{0} = '{1}'", strXClm, strX) + System.Environment.NewLine;

                string query = "UPDATE ATT" + System.Environment.NewLine +
                    "SET" + strUp1 + "," + strUp2 +
                    "WHERE ID = {0} AND [YEAR]= {1}";

                string strPkID = DvHistoryBottom.Rows[intRow].Cells["ID"].Value.ToString();
                string strYear = DvHistoryBottom.Rows[intRow].Cells["YEAR"].Value.ToString();

                long lngNumber;
                // The same numeric fallbacks as in the upper handler keep non-numeric cell text
                // out of the WHERE clause.
                if (strPkID.Equals("") || !long.TryParse(strPkID, out lngNumber)) { strPkID = "-99887766"; }
                if (strYear.Equals("") || !long.TryParse(strYear, out lngNumber)) { strYear = "-1234"; }

                string strUpdate = String.Format(query, strPkID, strYear);
                int iResultx = DataAccess.Execute(strUpdate, "개인신상", "개인신상주일출결", this.txtPID.Text.Trim(), this.txtName.Text.Trim());
                // A zero affected-row count becomes an exception shown by DisplayError, and the
                // lower grid is not reloaded.
                if (iResultx == 0)
                    throw new Exception("주일출결 업데이트에 문제가 발생했습니다. 스데반정보로 문의해주십시오.");

                // Reloads only the lower grid. The upper panel is not refreshed, even if it shows
                // the same person's attendance.
                this.FillAttendBottom();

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
        /// School view (code 10). The loader depends on C_ENV, compared after trimming and
        /// lower-casing.
        /// </summary>
        private void radioSchool_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioSchool).Checked)
                {
                    // Both branches set the same code, so _iRadioType does not record which school
                    // loader ran.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.FillSmaSchool();
                        _iRadioType = 10;
                    } 
                    else
                    {
                        this.FillSchool();
                        _iRadioType = 10;
                    }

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
        /// Lower-panel school view, using the same C_ENV rule and code 10.
        /// </summary>
        private void radioSchoolBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioSchoolBottom).Checked)
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.FillSmaSchoolBottom();
                        _iRadioTypeBottom = 10;
                    }
                    else
                    {
                        this.FillSchoolBottom();
                        _iRadioTypeBottom = 10;
                    }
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
        /// Loads the memo view into the upper panel (code 11).
        /// </summary>
        private void radioMemo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioMemo).Checked)
                {
                    this.FillMemo();
                    _iRadioType = 11;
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
        /// Loads the memo view into the lower panel (code 11).
        /// </summary>
        private void radioMemoBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioMemoBottom).Checked)
                {
                    this.FillMemoBottom();
                    _iRadioTypeBottom = 11;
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
        /// Loads the etc view into the upper panel (code 12).
        /// </summary>
        private void radioETC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioETC).Checked)
                {
                    this.FillETC();
                    _iRadioType = 12;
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
        /// Loads the etc view into the lower panel (code 12).
        /// </summary>
        private void radioETCBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioETCBottom).Checked)
                {
                    this.FillETCBottom();
                    _iRadioTypeBottom = 12;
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
        /// Loads the care view into the upper panel (code 13).
        /// </summary>
        private void radioCare_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioCare).Checked)
                {
                    this.FillCare();
                    _iRadioType = 13;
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
        /// Loads the care view into the lower panel (code 13).
        /// </summary>
        private void radioCareBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioCareBottom).Checked)
                {
                    this.FillCareBottom();
                    _iRadioTypeBottom = 13;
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
        /// Loads the write-history view into the upper panel (code 14).
        /// </summary>
        private void radioWriteHistory_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioWriteHistory).Checked)
                {
                    this.FillWriteHistory();
                    _iRadioType = 14;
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
        /// Loads the write-history view into the lower panel (code 14).
        /// </summary>
        private void radioWriteHistoryBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioWriteHistoryBottom).Checked)
                {
                    this.FillWriteHistoryBottom();
                    _iRadioTypeBottom = 14;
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
        /// Loads the address view into the upper panel (code 15).
        /// </summary>
        private void radioAddr_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioAddr).Checked)
                {
                    this.FillAddr();
                    _iRadioType = 15;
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
        /// Loads the address view into the lower panel (code 15).
        /// </summary>
        private void radioAddrBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioAddrBottom).Checked)
                {
                    this.FillAddrBottom();
                    _iRadioTypeBottom = 15;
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
        /// Loads the state view into the upper panel (code 16).
        /// </summary>
        private void radioState_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioState).Checked)
                {
                    this.FillState();
                    _iRadioType = 16;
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
        /// Loads the state view into the lower panel (code 16).
        /// </summary>
        private void radioStateBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioStateBottom).Checked)
                {
                    this.FillStateBottom();
                    _iRadioTypeBottom = 16;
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
        /// Loads the cash-count view into the upper panel (code 17, the highest of the regular view
        /// codes).
        /// </summary>
        private void radioCashCount_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioCashCount).Checked)
                {
                    this.FillCashCount();
                    _iRadioType = 17;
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
        /// Loads the cash-count view into the lower panel and records code 17 in _iRadioTypeBottom.
        /// </summary>
        private void radioCashCountBottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (((RadioButton)this.radioCashCountBottom).Checked)
                {
                    this.FillCashCountBottom();
                    _iRadioTypeBottom = 17;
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
              
	}


}
