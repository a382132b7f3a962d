/*
 * Sets up and drives the member search form's filter panel. On load it first resolves the owning
 * main form, then shows, hides, labels and colours filter controls from the settings held in StDf,
 * and restores the remembered sort order and "continue search" state from the registry. Event
 * handlers then keep linked combos in step: choosing a range, sub-range or occupation reloads the
 * child list below it, and each sort combo offers only the keys not already chosen above it. Most
 * handlers route exceptions to DisplayError instead of letting them leave the event.
 */
using System;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Common;
using System.Management;

namespace DimodeChurch.Forms.검색
{
    public partial class 교인검색 : DimodeBaseSDI
    {
        #region 폼 열기, 닫기

        /// <summary>
        /// 폼이 로드될때 발생되는 이벤트
        /// </summary>
        private void 교인검색_Load(object sender, EventArgs e)
        {
            try
            {
                // C_ENV is trimmed and lower-cased before each comparison, so stray spaces or
                // capital letters in the setting still match; only two environment values show the
                // cash-id range fields and their two labels.
                if (StDf.C_ENV.Trim().ToLower().Equals("thecolumn"))
                {
                    this.txtcashidstart.Visible = true;
                    this.txtcashidend.Visible = true;
                    this.dimodeLabel77.Visible = true;
                    this.dimodeLabel78.Visible = true;
                }
                else
                {
                    this.txtcashidstart.Visible = false;
                    this.txtcashidend.Visible = false;
                    this.dimodeLabel77.Visible = false;
                    this.dimodeLabel78.Visible = false;
                }


                // The second block also shows the cash-id fields for "belvetra". Its else branch
                // skips "thecolumn", so it does not hide again what the first block just showed.
                // If this becomes a plain else, "thecolumn" loses the fields.
                if (StDf.C_ENV.Trim().ToLower().Equals("belvetra"))
                {
                    this.txtcashidstart.Visible = true;
                    this.txtcashidend.Visible = true;
                    this.dimodeLabel77.Visible = true;
                    this.dimodeLabel78.Visible = true;
                }
                else if (!StDf.C_ENV.Trim().ToLower().Equals("thecolumn"))
                {
                    this.txtcashidstart.Visible = false;
                    this.txtcashidend.Visible = false;
                    this.dimodeLabel77.Visible = false;
                    this.dimodeLabel78.Visible = false;
                }

                //완전복음 등록일
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    dimodeLabel80.Visible = true;
                    timeHOLYBAPTDAYFrom.Visible = true;
                    timeHOLYBAPTDAYTo.Visible = true;
                    dimodeLabel79.Visible = true;

                    lblState.Text = "성도등급";
                    dimodeLabel73.Text = "세대등급";
                }

                // This must run before anything that uses _mdiForm, such as the ReSetTime call
                // just below and the query form opened later by btnSaveQuery_Click.
                SetMdiform();
                this.AutoScroll = true;

                // The main form's timer is reset only when DBDISCONNECTYN is "Y"; any other value
                // leaves it untouched.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                // The combos are filled before the remembered sort indexes are restored below, so
                // the restored indexes point into loaded lists.
                FillComboBox();

                // Only "FALSE" unchecks the box; "TRUE", an empty value or anything else leaves it
                // checked. chkSearchContinue_Click writes back exactly these two strings.
                if (DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "CONTINUE").Equals("TRUE")) chkSearchContinue.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "CONTINUE").Equals("FALSE")) chkSearchContinue.Checked = false;
                else chkSearchContinue.Checked = true;

                // With nothing stored, the first sort key defaults to index 1, the second item. A
                // stored value that is not a number makes Convert.ToInt32 throw, and one outside
                // the list makes SelectedIndex throw; either way the catch falls back to no
                // selection.
                if (DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX1").Equals(""))
                {
                    cboOrder1.SelectedIndex = 1;
                }
                else
                {
                    try
                    {
                        // Setting SelectedIndex here raises cboOrder1_SelectedIndexChanged, which
                        // refills cboOrder2; that is why the four order combos are restored in
                        // order 1 to 4.
                        cboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX1"));
                    }
                    catch
                    {
                        cboOrder1.SelectedIndex = -1;
                    }
                }

                // The later sort keys are restored only when a value is stored; with none they
                // keep whatever FillComboBox and the cascade left in them. A bad value falls back
                // to -1 in the same way as the first key.
                if (!DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX2").Equals(""))
                {
                    try
                    {
                        cboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX2"));
                    }
                    catch
                    {
                        cboOrder2.SelectedIndex = -1;
                    }

                }

                if (!DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX3").Equals(""))
                {
                    try
                    {
                        cboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX3"));
                    }
                    catch
                    {
                        cboOrder3.SelectedIndex = -1;
                    }

                }

                if (!DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX4").Equals(""))
                {
                    try
                    {
                        cboOrder4.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX4"));
                    }
                    catch
                    {
                        cboOrder4.SelectedIndex = -1;
                    }
                }

                // Range captions come from settings: the "부" prefix makes the sub-range caption,
                // and the "직책" suffix the position caption.
                lblSchoolName.Text = StDf.TSCHOOLNAME;
                lblRangeName.Text = StDf.TRANGENAME;
                lblSRangeName.Text = "부" + StDf.TRANGENAME;
                lblRangeRvame.Text = StDf.TRANGENAME + "직책";
                lblSRangeRvname.Text = "부" + StDf.TRANGENAME + "직책";

                // One ToolTip component per control carries the setting-driven range names, so
                // hovering a combo shows which level it filters.
                ToolTip t = new ToolTip();
                t.SetToolTip(cboRange, StDf.TRANGENAME);

                ToolTip tr1 = new ToolTip();
                tr1.SetToolTip(cboRange1, StDf.TRANGE1NAME);

                ToolTip tr2 = new ToolTip();
                tr2.SetToolTip(cboRange2, StDf.TRANGE2NAME);

                ToolTip tr3 = new ToolTip();
                tr3.SetToolTip(cboRange3, StDf.TRANGE3NAME);

                ToolTip ts = new ToolTip();
                ts.SetToolTip(cboSrange, "부" + StDf.TRANGENAME);

                ToolTip ts1 = new ToolTip();
                ts1.SetToolTip(cboSrange1, "부" + StDf.TRANGE1NAME);

                ToolTip ts2 = new ToolTip();
                ts2.SetToolTip(cboSrange2, "부" + StDf.TRANGE2NAME);

                ToolTip ts3 = new ToolTip();
                ts3.SetToolTip(cboSrange3, "부" + StDf.TRANGE3NAME);


                // The four address boxes get fixed captions for province, district, neighbourhood
                // and lot number.
                ToolTip tsido = new ToolTip();
                tsido.SetToolTip(txtSIDO, "시도");

                ToolTip tgugun = new ToolTip();
                tgugun.SetToolTip(txtGUGUN, "구군");

                ToolTip tdong = new ToolTip();
                tdong.SetToolTip(txtDONG, "동");

                ToolTip tbunji = new ToolTip();
                tbunji.SetToolTip(txtBUNJI, "번지");

                ToolTip tsrange = new ToolTip();
                // The tip for the combined range and sub-range search is built from the same range
                // name with and without the "부" prefix.
                tbunji.SetToolTip(chkRangeOrSrange, StDf.TRANGENAME + " 부" + StDf.TRANGENAME + "동시검색");


                ToolTip tnoschoolyear = new ToolTip();
                tnoschoolyear.SetToolTip(chkNoSchoolYear, "년도를 무시하고 검색합니다.");

                ToolTip tnoyouthyear = new ToolTip();
                tnoyouthyear.SetToolTip(chkNoYouthYear, "년도를 무시하고 검색합니다.");

                // A single ToolTip holds the same exclude-selected-codes tip for all seven exclude
                // checkboxes.
                ToolTip texeptcode = new ToolTip();
                texeptcode.SetToolTip(chkRelative, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkState, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkState1, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkState3, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkCvname, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkCvname1, "선택한 코드를 제외학고 검색합니다.");
                texeptcode.SetToolTip(chkGrade, "선택한 코드를 제외학고 검색합니다.");

                ToolTip tmember = new ToolTip();
                tmember.SetToolTip(chkCarNumSearch, "차번1과 차번2를 함께 검색합니다.");



                // Youth, the twelve free fields, the three leader levels and the group caption all
                // take their label text straight from settings.
                lblYouthName.Text = StDf.TYOUTHNAME;
                lblFREE1.Text = StDf.TFREE1;
                lblFREE2.Text = StDf.TFREE2;
                lblFREE3.Text = StDf.TFREE3;
                lblFREE4.Text = StDf.TFREE4;
                lblFREE5.Text = StDf.TFREE5;
                lblFREE6.Text = StDf.TFREE6;
                lblFREE7.Text = StDf.TFREE7;
                lblFREE8.Text = StDf.TFREE8;
                lblFREE9.Text = StDf.TFREE9;
                lblFREE10.Text = StDf.TFREE10;
                lblFREE11.Text = StDf.TFREE11;
                lblFREE12.Text = StDf.TFREE12;

                // The deceased caption gets "일" appended to the configured text.
                lblTDECEASE.Text = StDf.TDECEASE + "일";


                lblTleader1Name.Text = StDf.TLEADER1NAME;
                lblTleader2Name.Text = StDf.TLEADER2NAME;
                lblTleader3Name.Text = StDf.TLEADER3NAME;

                lblGName.Text = StDf.TG;

                // Enter handling is attached to the controls of the main group box, and the name
                // box gets focus, so typing can start at once.
                SetEnterEvent(dimodeGroupBoxFill1.Controls);
                this.ActiveControl = txtName;

                #region 이수점수별

                // The checked combo gets five fixed entries, keys "1" to "5" with the values
                // shown, for the completed-score filter.
                dimodeCheckedComboBox1.Items.Add(new DictionaryEntryPair("1", "a1"));
                dimodeCheckedComboBox1.Items.Add(new DictionaryEntryPair("2", "b1"));
                dimodeCheckedComboBox1.Items.Add(new DictionaryEntryPair("3", "c1"));
                dimodeCheckedComboBox1.Items.Add(new DictionaryEntryPair("4", "d1"));
                dimodeCheckedComboBox1.Items.Add(new DictionaryEntryPair("5", "e1"));
                
                // Each of the ten course checkboxes shows its configured title, or "과정" plus its
                // number when the title is empty; for example an empty EDUTITLE3 gives "과정3".
                if (!StDf.EDUTITLE1.Equals(""))
                {
                    chkNew81.Text = StDf.EDUTITLE1;
                }
                else
                {
                    chkNew81.Text = "과정1";
                }

                if (!StDf.EDUTITLE2.Equals(""))
                {
                    chkNew82.Text = StDf.EDUTITLE2;
                }
                else
                {
                    chkNew82.Text = "과정2";
                }

                if (!StDf.EDUTITLE3.Equals(""))
                {
                    chkNew83.Text = StDf.EDUTITLE3;
                }
                else
                {
                    chkNew83.Text = "과정3";
                }

                if (!StDf.EDUTITLE4.Equals(""))
                {
                    chkNew84.Text = StDf.EDUTITLE4;
                }
                else
                {
                    chkNew84.Text = "과정4";
                }

                if (!StDf.EDUTITLE5.Equals(""))
                {
                    chkNew85.Text = StDf.EDUTITLE5;
                }
                else
                {
                    chkNew85.Text = "과정5";
                }

                if (!StDf.EDUTITLE6.Equals(""))
                {
                    chkNew86.Text = StDf.EDUTITLE6;
                }
                else
                {
                    chkNew86.Text = "과정6";
                }

                if (!StDf.EDUTITLE7.Equals(""))
                {
                    chkNew87.Text = StDf.EDUTITLE7;
                }
                else
                {
                    chkNew87.Text = "과정7";
                }

                if (!StDf.EDUTITLE8.Equals(""))
                {
                    chkNew88.Text = StDf.EDUTITLE8;
                }
                else
                {
                    chkNew88.Text = "과정8";
                }

                if (!StDf.EDUTITLE9.Equals(""))
                {
                    chkNew89.Text = StDf.EDUTITLE9;
                }
                else
                {
                    chkNew89.Text = "과정9";
                }

                if (!StDf.EDUTITLE10.Equals(""))
                {
                    chkNew90.Text = StDf.EDUTITLE10;
                }
                else
                {
                    chkNew90.Text = "과정10";
                }

                #endregion

                // The master-id and master search boxes and their label appear only when D12YN is
                // "Y" and are hidden explicitly otherwise.
                if (StDf.D12YN.Equals("Y"))
                {
                    this.lblD12.Visible = true;
                    this.txtMASTERID.Visible = true;
                    this.txtMASTER.Visible = true;
                }
                else
                {
                    this.lblD12.Visible = false;
                    this.txtMASTERID.Visible = false;
                    this.txtMASTER.Visible = false;
                }

                // For "landerel", the birth date pickers are hidden in favour of the month combo,
                // and car numbers 1 and 2 are searched together by default.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {

                    //생일 달기능
                    this.timeBirthStart.isShow = false;
                    this.timeBirthEnd.isShow = false;
                    this.cboSmaSrvname.Visible = true;

                    //차량번호 함께검색
                    this.chkCarNumSearch.Checked = true;
                }

                // For "lanlabex", the main filter fields are colour-marked. This changes only
                // appearance, not the search.
                if (StDf.C_ENV.Trim().ToLower().Equals("lanlabex"))
                {
                    this.cboRelative.BackColor = System.Drawing.Color.Bisque;

                    this.cboState.BackColor = System.Drawing.Color.PaleGreen;
                    this.cboState1.BackColor = System.Drawing.Color.PaleGreen;

                    this.cboRange.BackColor = System.Drawing.Color.PaleGreen;
                    this.cboRange1.BackColor = System.Drawing.Color.PaleGreen;
                    this.cboRange2.BackColor = System.Drawing.Color.PaleGreen;

                    this.cboCvname.BackColor = System.Drawing.Color.PaleGreen;
                    this.cboCvname1.BackColor = System.Drawing.Color.PaleGreen;

                    this.txtHandPhone.BackColor = System.Drawing.Color.PaleGreen;

                    this.txtTel.BackColor = System.Drawing.Color.PaleGreen;

                    this.txtCarnum.BackColor = System.Drawing.Color.PaleGreen;

                }

                // For "caldavo", the combined car-number option is visible but left unchecked.
                if (StDf.C_ENV.Trim().ToLower().Equals("caldavo"))
                {
                    //차량번호 함께검색
                    this.chkCarNumSearch.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the steps above stops the rest of the setup and is reported
                // through DisplayError with the form's name.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        
        #endregion

        #region === 현재나이 ===

        /// <summary>
        ///  Method Name : btnCurYear_Click
        ///
        ///  Description      - 현재 나이에 입력된 나이를 검색버튼 동작상태를
        ///                     결정한다.
        ///
        ///  Major   Logice   - 크게 한가지로 검색버튼을 체크하거나 체크를 푼다.
        ///
        ///  variables        -
        ///
        /// </summary>
        ///
        /// <param name="sender  : 체크박스">Object 타입</param>
        /// <param name="e       : Event발생상태">Object 타입</param>
        ///
        /// <returns>
        /// 리턴타입(returnType): void
        /// </returns>
        private void btnCurYear_Click(object sender, EventArgs e)
        {
            try
            {
                // Each click flips the month combo between enabled and disabled; the button does
                // not touch the dates already chosen.
                comboCurYear.Enabled = !comboCurYear.Enabled;
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        /// <summary>
        ///  Method Name : comboCurYear_SelectedIndexChanged
        ///
        ///  Description      - 현재 나이에 선택된 항목에 따라 검색 범위를 설정한다.
        ///
        ///  Major   Logice   - txt와 Time 필드는 숨겨져 있으며, 시작연도와 끝연도에
        ///                     동작을 결정하는 값을 일일이 지정하여 처리한다.
        ///
        ///  variables        -
        ///
        /// </summary>
        ///
        /// <param name="sender  : 체크박스">Object 타입</param>
        /// <param name="e       : Event발생상태">Object 타입</param>
        ///
        /// <returns>
        /// 리턴타입(returnType): void
        /// </returns>
        private void comboCurYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty choice clears both hidden date fields and returns before any parsing,
                // since Convert.ToInt32 on an empty string would throw.
                if (comboCurYear.Text.Equals(""))
                {
                    timeCurYearStart.timeDateValue = string.Empty;
                    timeCurYearEnd.timeDateValue = string.Empty;  
                    return;
                } // end if
                
                if (comboCurYear.Text.Equals("내년1월") || comboCurYear.Text.Equals("내년2월"))
                {
                    // The next-year choices use the server's year plus one. Stripping "월" and "내년"
                    // leaves the month number, so "내년2월" gives month 2, and the range runs from
                    // day 1 to DaysInMonth of that month.
                    int year = Convert.ToInt32(DimodeDate.GetServerYear()) + 1;
                    int month = Convert.ToInt32(comboCurYear.Text.Replace("월", "").Replace("내년", ""));

                    DateTime StartMonth = new DateTime(year, month, 1);
                    DateTime EndMonth = new DateTime(year, month, DateTime.DaysInMonth(year, month));

                    timeCurYearStart.timeDateValue = DimodeDate.GetShortDateString(StartMonth);
                    timeCurYearEnd.timeDateValue = DimodeDate.GetShortDateString(EndMonth);
                }

                else
                {

                    // Other choices are plain month names in the current year read from the local
                    // clock, not the server. For example "5월" becomes 5, DaysInMonth returns 31,
                    // and the range runs from day 1 to day 31. Text that does not parse as a month
                    // throws and goes to DisplayError.
                    DateTime StartMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(comboCurYear.Text.Replace("월", "")), 1);
                    DateTime EndMonth = new DateTime(DateTime.Now.Year, Convert.ToInt32(comboCurYear.Text.Replace("월", "")), DateTime.DaysInMonth(DateTime.Now.Year, Convert.ToInt32(comboCurYear.Text.Replace("월", ""))));

                    timeCurYearStart.timeDateValue = DimodeDate.GetShortDateString(StartMonth);
                    timeCurYearEnd.timeDateValue = DimodeDate.GetShortDateString(EndMonth);
                }
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally

        }

        #endregion

        #region === 부 지역 선택, 대 지역 선택 ===

        private void comboSubAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen parent there is nothing to filter by, so the child list is left
                // as is.
                if (cboSrange.SelectedIndex == -1) return;
                cboSrange1.SelectedIndex = -1;
                // The child selection is cleared before refilling, so no stale sub-range stays
                // selected. The list is loaded for the current year at level 2, filtered by the
                // parent's text.
                DefineLists.FillGroup1Type2(ref cboSrange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboSrange.Text, "", "", "", 2);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void comboAreaLv1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same cascade for the main range: clearing cboRange1 first and then loading level
                // 2 for the chosen cboRange text.
                if (cboRange.SelectedIndex == -1) return;
                cboRange1.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void comboAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A level-2 change clears both levels below it, but only cboRange2 is refilled;
                // cboRange3 stays cleared until its own parent changes.
                if (cboRange1.SelectedIndex == -1) return;
                cboRange2.SelectedIndex = -1;
                cboRange3.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void comboSubAreaLv2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sub-range side repeats the level-3 refill, filtered by both parent texts,
                // and clears levels 3 and 4.
                if (cboSrange1.SelectedIndex == -1) return;
                cboSrange2.SelectedIndex = -1;
                cboSrange3.SelectedIndex = -1;
                DefineLists.FillGroup1Type2(ref cboSrange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, "", "", 3);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        #endregion

        #region === 부 직업선택 ===

        private void cboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sub-occupation combo is cleared and refilled with the entries for the chosen
                // occupation's item text.
                if (cboOccu.SelectedIndex == -1) return;
                cboOccu1.SelectedIndex = -1;
                DefineLists.FillOccu1List(ref cboOccu1, cboOccu.SelectedItem.ToString());
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        #endregion

        #region === 소유 자가용 ===

        private void btnPossess_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender's name picks the target: a button named "btnProssess" sets cboCarKind
                // and any other sets cboCarKind1. The selected item becomes "%". Senders that are
                // not DimodeFlatButton are ignored.
                DimodeFlatButton flatButton = sender as DimodeFlatButton;
                if (flatButton == null) return;
                ((flatButton.Name.Equals("btnProssess")) ? cboCarKind : cboCarKind1).SelectedItem = "%";
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        #endregion

        #region === 정렬순서 ===

        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // cboOrder2 is rebuilt from the default order list, minus the key chosen in
                // cboOrder1, so a key cannot be picked twice.
                if (cboOrder1.SelectedIndex == -1) return;
                PTable.FillDefaultOrderLIst(ref cboOrder2);
                cboOrder2.Items.RemoveAt(cboOrder1.SelectedIndex);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void cboOrder2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A second key without a first is reset to -1. That raises this handler again, and
                // it then leaves at the first check.
                if (cboOrder2.SelectedIndex == -1) return;
                if (cboOrder1.SelectedIndex == -1)
                {
                    cboOrder2.SelectedIndex = -1;
                    return;
                } //=== end if
                // cboOrder3 is rebuilt and loses both keys above it. For a five-item default list
                // A B C D E, with B (index 1) first and D second: cboOrder2 shows A C D E, so D is
                // index 2. Removing index 1 and then index 2 from a fresh list leaves A C E.
                PTable.FillDefaultOrderLIst(ref cboOrder3);
                cboOrder3.Items.RemoveAt(cboOrder1.SelectedIndex);
                cboOrder3.Items.RemoveAt(cboOrder2.SelectedIndex);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void cboOrder3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder3.SelectedIndex == -1) return;
                // The third key needs both earlier keys; otherwise it is cleared, which again
                // re-enters this handler and returns early.
                if (cboOrder1.SelectedIndex == -1 || cboOrder2.SelectedIndex == -1)
                {
                    cboOrder3.SelectedIndex = -1;
                    return;
                } //=== end if
                // cboOrder4 drops the three chosen keys in the same order, each index applying to
                // the list as already shortened by the removals before it.
                PTable.FillDefaultOrderLIst(ref cboOrder4);
                cboOrder4.Items.RemoveAt(cboOrder1.SelectedIndex);
                cboOrder4.Items.RemoveAt(cboOrder2.SelectedIndex);
                cboOrder4.Items.RemoveAt(cboOrder3.SelectedIndex);
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void cboOrder4_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The fourth key is kept only when all three earlier keys are set; otherwise it is
                // cleared. No list is rebuilt here because no combo follows it.
                if ((cboOrder1.SelectedIndex == -1) || (cboOrder2.SelectedIndex == -1) || (cboOrder3.SelectedIndex == -1))
                {
                    cboOrder4.SelectedIndex = -1;
                    return;
                } //=== end if


                if (cboOrder4.SelectedIndex == -1) return;
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally

        }

        #endregion

        #region === Divide ......

        #region === Func : X Class(Width : Hieght : Left : Right) ===

        /// <summary>
        /// Method Name : btnClose_Click
        ///
        /// Description      - X버튼 (닫기버튼)
        ///
        /// variables        -
        ///
        /// </summary>
        ///
        /// <param name="sender  : 버튼 체크">Object 타입</param>
        /// <param name="e       : 이벤트 체크">Object 타입</param>
        ///
        /// <returns>
        /// 리턴타입(returnType): void
        /// </returns>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Hide keeps the form instance and its filter values alive instead of disposing it, so
            // showing it again restores the last search settings.
            this.Hide();
        }

        /// <summary>
        /// Method Name : SetMdiform
        ///
        /// Description      - 메인폼을 전역변수에 대입
        ///
        /// Major   Logice   - 전역변수인 MDIForm에 사용일 대입
        ///
        /// variables        -
        ///
        /// </summary>
        ///
        /// <returns>
        /// 리턴타입(returnType): void
        /// </returns>
        private void SetMdiform()
        {
            try
            {
                // This environment value is compared exactly, with no trim or lower-casing, unlike
                // the checks in the load handler. For that value the main form is the MDI parent;
                // otherwise it is the owner. Any error here reaches the caller's catch, because
                // this method has only a finally.
                if (StDf.C_ENV.Equals("amazinggrace"))
                {
                   _mdiForm = ((MDIForm)(base.MdiParent));
                }
                else
                {
                    _mdiForm = ((MDIForm)(base.Owner));
                }   
            } //=== end try
            finally
            {
            } //=== end finally
        }

        #endregion

        #region === Func : Query ===

        private void btnSaveQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // The saved-query form is owned by the same main form as this one, and Show opens
                // it without blocking.
                기설정검색 callform = new 기설정검색();
                callform.Owner = _mdiForm;
                callform.Show();
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally
        }

        private void chkSearchContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // The state written here is read back on the next load, so the checkbox is
                // remembered between sessions.
                if (chkSearchContinue.Checked) DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "CONTINUE", "TRUE");
                else DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "CONTINUE", "FALSE");
            } //=== end try
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            } //=== end catch
            finally
            {
            } //=== end finally

        }

        #endregion

        #endregion

    }
}
