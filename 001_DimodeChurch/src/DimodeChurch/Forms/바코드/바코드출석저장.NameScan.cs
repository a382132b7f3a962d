/*
 * Handles name-based attendance entry on the barcode attendance form, along with the option and
 * date controls around it. Picking a category sets _isDayGubun: when that category has a '*'
 * dateGubun row, one date control replaces the year and date combos. The Enter handler reads
 * _isDayGubun to decide what to validate. It then resolves a typed name to an id, fills the detail
 * labels, calls MakeAtt and picks a sound from _success and the vaccine fields. The fields
 * processPossible, _success and isDate are shared across each entry and reset at its end, and the
 * option checkboxes are written to the registry when the form closes.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Media;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Writes each option checkbox as "1" or "0" under the BARCODEATT section, then the timer
        /// combo index. All writes sit in one try block, so if one write throws, the later keys are
        /// not written and the error goes to DisplayError.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkpic.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "PICUSE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "PICUSE", "0");
                }

                if (chkPlaySound.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "PLAYSOUND", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "PLAYSOUND", "0");
                }

                if (chkVaccinePlaySound.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "VACCINEPLAYSOUND", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "VACCINEPLAYSOUND", "0");
                }

                if (chkState.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "STATEUSE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "STATEUSE", "0");
                }

                if (chkCount.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "ATTCOUNTUSE", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "ATTCOUNTUSE", "0");
                }

                if (chkVaccine.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "VaccineYN", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "VaccineYN", "0");
                }

                if (chkGrade.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "GRADEYN", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "GRADEYN", "0");
                }

                if (chkBIrthRegday.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "BIRTHREGDAYYN", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("BARCODEATT", "BIRTHREGDAYYN", "0");
                }

                // SelectedIndex is -1 when nothing is selected, so "-1" can be stored here.
                DimodeRegistry.SetRegistryProfile("BARCODEATT", "TIMERINDEX", cboTimer.SelectedIndex.ToString());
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
        /// Closing the form is the only point shown here where options are saved. The environment
        /// check trims C_ENV and ignores case, so " VELLEVEL " also skips the save.
        /// </summary>
        private void 바코드주일출결_FormClosed(object sender, FormClosedEventArgs e)
        {
            // In the "vellevel" and "taldalio" environments, settings are never written on close,
            // so the registry keeps its earlier values.
            if (StDf.C_ENV.Trim().ToLower().Equals("vellevel")) return;
            if (StDf.C_ENV.Trim().ToLower().Equals("taldalio")) return;
            // Every other environment saves all options on each close.
            SetReistryInformation();
        }
        /// <summary>
        /// The photo box and the timer combo are switched together. The timer index is still saved
        /// on close while the combo is disabled.
        /// </summary>
        private void chkpic_CheckedChanged(object sender, EventArgs e)
        {
            if (chkpic.Checked)
            {
                picFace.Visible = true;
                cboTimer.Enabled = true;
            }
            else
            {
                picFace.Visible = false;
                cboTimer.Enabled = false;
            }
        }

        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves the picker to the first Sunday of its current month, then to the Sunday that
        /// starts that week. It shows the result in timeWeek and registers it as the session date
        /// for TblNm.ATT. There is only a try/finally, so a parse failure propagates to the caller.
        /// </summary>
        private void ChangeMonthFisrtSunDay()
        {
            try
            {
                // "{0:0000}" pads the year to four digits and "{0:00}" pads the month, so month 3
                // becomes "03". Together with the "-01" suffix this gives a yyyy-MM-01 string.
                string fStr = "{0:0000}";
                string firstDay, lastSunDay;
                DateTime firsDateTime;
                firstDay = String.Format(fStr, monthWeekPicker.SelectionStart.Year) + "-" +
                           String.Format("{0:00}", monthWeekPicker.SelectionStart.Month) + "-" + "01";
                lastSunDay = DimodeDate.GetMonthFirstSunDay(firstDay);
                // DateTime.Parse throws if DimodeDate returns text it cannot read, and nothing in
                // this method catches it.
                firsDateTime = DateTime.Parse(lastSunDay);
                monthWeekPicker.SelectionStart = firsDateTime;
                // GetHashCode on a DayOfWeek gives its underlying number: Sunday 0 through
                // Saturday 6. Subtracting it lands on the Sunday of the same week. For example, a
                // Wednesday (3) steps back 3 days. A date that is already a Sunday stays put.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(
                    -(double) monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // Quoted hyphens force yyyy-MM-dd with literal hyphens whatever the culture.
                // ToShortDateString on the next line does follow the current culture.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same steps as ChangeMonthFisrtSunDay, but it starts from the last day of the selected
        /// month. It then backs up to that week's Sunday: if the last day is a Friday (5), the
        /// picker moves 5 days earlier.
        /// </summary>
        private void ChangeMonthLastDate()
        {
            try
            {
                DateTime time = monthWeekPicker.SelectionStart;
                string formattedDate = DimodeDate.GetShortDateString(time);
                string lastSunDay;
                DateTime firsDateTime;

                lastSunDay = DimodeDate.GetMonthLastDay(formattedDate);
                firsDateTime = DateTime.Parse(lastSunDay);
                monthWeekPicker.SelectionStart = firsDateTime;
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(
                    -(double)monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Resets the day-mode flag and refills the second-level category list. It then counts
        /// BARCODE_ATTGUBUN rows with this name and dateGubun '*'. Any count above zero switches
        /// the form to single-date mode, which the Enter handler relies on when it validates and
        /// logs the date.
        /// </summary>
        private void cbobacCodeAttGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _isDayGubun = false;
                if (cbobacCodeAttGbn1.SelectedIndex > -1)
                {
                    // The sub selection is cleared before the refill, so an index from the earlier
                    // category never survives into the new list.
                    cbobacCodeAttGbn2.SelectedIndex = -1;
                    DefineLists.FillBarCodeAttGubunLevel2(ref cbobacCodeAttGbn2, cbobacCodeAttGbn1.Text);
                    StringBuilder sqls = new StringBuilder();
                    sqls.AppendLine(" SELECT COUNT(*) ");
                    sqls.AppendLine(" FROM " + TblNm.BARCODE_ATTGUBUN);
                    // Single quotes are doubled to fit inside the SQL string literal, so a'b
                    // becomes a''b.
                    sqls.AppendLine(" WHERE NAME = '" + cbobacCodeAttGbn1.Text.Replace("'", "''") + "' and dateGubun = '*' ");
                    int vCount = Code.GetNumberFromDataBaseType2(sqls.ToString());
                    if (vCount > 0)
                    {
                        _isDayGubun = true;
                    }
                }
                // With no category selected, the flag stays false and the year/date layout is
                // shown.
                if (_isDayGubun)
                {
                    timeWeek.Visible = true;
                    // Entering day mode resets the date to the current moment, replacing any date
                    // picked before.
                    timeWeek.Value = DateTime.Now.ToString();
                    lblYear.Text = "일자";
                    cboYear.Visible = false;
                    cboDate1.Visible = false;
                    // The date control is placed over the hidden year combo, and the stay checkbox
                    // sits 5 pixels below the combo's top.
                    timeWeek.Left = cboYear.Left;
                    timeWeek.Top = cboYear.Top;
                    chkDayStay.Top = cboYear.Top + 5;
                    chkDayStay.Visible = true;
                }
                else
                {
                    timeWeek.Visible = false;
                    lblYear.Text = "연도";
                    cboYear.Visible = true;
                    cboDate1.Visible = true;
                    chkDayStay.Visible = false;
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
        /// Loads the DATE1 values for the chosen year in ascending order. It lists them without the
        /// "year-" prefix, so a stored YYYY-MM-DD shows as MM-DD, then tries to preselect the
        /// month-day form of _lastSunDay.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sqls = new StringBuilder();
                sqls.AppendLine(" SELECT [DATE1] FROM TBLDATENEW ");
                sqls.AppendLine(" WHERE [YEAR] = '" + cboYear.Text.Replace("'", "''") + "' ");
                sqls.AppendLine(" order by date1 ");
                DataSet ds = DataAccess.GetDataSet(sqls.ToString());
                DataTable dtItem = ds.Tables[0];
                cboDate1.Items.Clear();
                string date1 = "";
                // The prefix comes off only when _lastSunDay is in the chosen year. Otherwise the
                // full string matches no item.
                _lastSunDayMMDD = _lastSunDay.Replace(cboYear.Text + "-", "");
                foreach (DataRow dr in dtItem.Rows)
                {
                    date1 = dr["DATE1"].ToString();
                    cboDate1.Items.Add(date1.Replace(cboYear.Text + "-", ""));
                }
                // After Items.Clear nothing is selected, and an unmatched SelectedItem value
                // selects nothing. In that case the Enter handler asks the user to pick a date.
                if (cboDate1.Items.Count > 0)
                {
                    cboDate1.SelectedItem = _lastSunDayMMDD;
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
        /// Returns full years from a yyyyMMdd birth string to the local date. The result is -1 when
        /// the cleaned string is not 8 characters, -2 when it is not numeric, and -888 when the
        /// date cannot be built. A null argument throws at the Replace calls, which run before the
        /// try block.
        /// </summary>
        public int Age(string BirthyyyyMMdd)
        {
            int retAge = -999;
            // Hyphens, slashes and dots are stripped and outer spaces trimmed, so "yyyy-MM-dd",
            // "yyyy/MM/dd", "yyyy.MM.dd" and "yyyyMMdd" all reduce to the same 8 characters.
            string birth = BirthyyyyMMdd.Replace("-", "").Replace("/", "").Replace(".", "").Trim();
            try
            {
                if (birth.Length != 8) return -1;
                int numbirth = 0;
                // Every 8-digit number fits in an int, so TryParse here only tests that the text
                // is numeric; the parsed value is not used.
                bool isNumber = int.TryParse(birth, out numbirth);
                if (!isNumber) return -2;
                // A value such as month 13 passes the digit check but makes Convert.ToDateTime
                // throw, which returns -888.
                DateTime bday = Convert.ToDateTime(birth.Substring(0, 4) + "-" + birth.Substring(4, 2) + "-" + birth.Substring(6, 2));
                DateTime today = DateTime.Now;
                int age = 0;
                int _byear = bday.Year;
                int _bmonth = bday.Month;
                int _bday = bday.Day;
                int _tyear = today.Year;
                int _tmonth = today.Month;
                int _tday = today.Day;

                // A birthday later in the year, or later in the same month, has not come yet, so
                // one year is subtracted. Example: born on the 20th of month 5, today the 19th of
                // month 5, so the age is the year difference minus 1.
                if (_bmonth < _tmonth)
                    age = _tyear - _byear;
                else if (_bmonth == _tmonth)
                {
                    if (_bday <= _tday)
                        age = _tyear - _byear;
                    else
                        age = _tyear - _byear - 1;
                }
                else
                    age = _tyear - _byear - 1;

                retAge = age;

            }
            catch (Exception)
            {
                retAge = -888;
            }
            return retAge;
        }

        /// <summary>
        /// Clears the place sub selection and refills it for the chosen top-level place. The chosen
        /// places appear in the entry summary built by the Enter handler.
        /// </summary>
        private void cboPlaceGubun1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboPlaceGubun1.SelectedIndex > -1)
                {
                    cboPlaceGubun2.SelectedIndex = -1;
                    DefineLists.FillBarCodePlaceGubunLevel2(ref cboPlaceGubun2, cboPlaceGubun1.Text);
                    StringBuilder sqls = new StringBuilder();
                    sqls.AppendLine(" SELECT COUNT(*) ");
                    sqls.AppendLine(" FROM " + TblNm.BARCODE_PLACEGUBUN);
                    sqls.AppendLine(" WHERE NAME = '" + cboPlaceGubun1.Text + "' ");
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
        /// Switches to ID entry: the single ID box is shown and focused, and both name-mode boxes
        /// are hidden.
        /// </summary>
        private void radioID_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dimodeLabel3.Text = "바코드";
                txtID.Visible = true;
                txtID.Focus();
                txtBarcodeID.Visible = false;
                txtBarcodeName.Visible = false;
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
        /// Switches to name entry and shows the ID and name boxes with gray placeholder text. The
        /// Enter handler turns the name text black once processing starts.
        /// </summary>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dimodeLabel3.Text = "이름";
                txtID.Visible = false;
                txtBarcodeID.Visible = true;
                txtBarcodeID.Text = "아이디";
                txtBarcodeID.ForeColor = Color.LightGray;
                txtBarcodeName.Visible = true;
                txtBarcodeName.Text = "이름";
                txtBarcodeName.ForeColor = Color.LightGray;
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
        /// Enter in the name box runs one full attendance entry. processPossible guards against
        /// re-entry: it is false while an entry runs, so extra Enter presses are ignored. Every
        /// exit path below, including the catch block, sets it back to true and makes the box
        /// editable again.
        /// </summary>
        private void txtBarcodeName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (processPossible == false)
                {
                    return;
                }
                // Key value 13 is Enter. Other keys fall through without changing any state.
                if (e.KeyValue == 13)
                {
                    // Stopping and then starting restarts timer1's interval from this keypress.
                    timer1.Stop();
                    timer1.Start();
                    txtBarcodeName.ForeColor = Color.Black;
                    txtBarcodeName.ReadOnly = true;
                    processPossible = false;
                    // _success is cleared before MakeAtt and read after it. It is cleared again
                    // when the entry finishes, so a result never carries into the next entry.
                    _success = false;
                    vaccinePic.Visible = false;
                    if ((cbobacCodeAttGbn1.SelectedIndex == -1) || (cbobacCodeAttGbn1.Text.Equals("")))
                    {
                        InformationMessage("구분 항목을 선택해주세요.");
                        txtBarcodeName.Text = "";
                        cbobacCodeAttGbn1.Focus();
                        processPossible = true;
                        txtBarcodeName.ReadOnly = false;
                        return;
                    }

                    // A sub item is required only when DefineLists reports that the chosen
                    // category has sub items.
                    if ((cbobacCodeAttGbn2.SelectedIndex == -1) &&
                        DefineLists.isSubBarCodeAttGubun(cbobacCodeAttGbn1.Text))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        txtBarcodeName.Text = "";
                        cbobacCodeAttGbn2.Focus();
                        processPossible = true;
                        txtBarcodeName.ReadOnly = false;
                        return;
                    }

                    // In day mode the year and date combos are hidden and timeWeek supplies the
                    // date, so they are checked only when _isDayGubun is false.
                    if (_isDayGubun == false)
                    {
                        if (cboYear.SelectedIndex == -1)
                        {
                            InformationMessage("출석년도를 선택해주세요.");
                            txtBarcodeName.Text = "";
                            cboYear.Focus();
                            processPossible = true;
                            txtBarcodeName.ReadOnly = false;
                            return;
                        }

                        if (cboDate1.SelectedIndex == -1)
                        {
                            InformationMessage("출석일자를 선택해주세요.");
                            txtBarcodeName.Text = "";
                            cboDate1.Focus();
                            processPossible = true;
                            txtBarcodeName.ReadOnly = false;
                            return;
                        }
                    }


                    // A blank or whitespace-only name skips the lookup and only re-enables input.
                    if (!txtBarcodeName.Text.Trim().Equals(""))
                    {
                        // peopleData collects a one-line summary: category and sub item, place
                        // when one is chosen, the attendance date from whichever date control is
                        // active, the name and the entry time.
                        peopleData = "예배 : " + cbobacCodeAttGbn1.Text + " " + cbobacCodeAttGbn2.Text;
                        if (cboPlaceGubun1.SelectedIndex > -1)
                        {
                            peopleData = peopleData + " 장소 : " + cboPlaceGubun1.Text + " " + cboPlaceGubun2.Text;
                        }

                        if (_isDayGubun == false)
                        {
                            peopleData = peopleData + " 출석날짜 : " + cboYear.Text + "-" + cboDate1.Text;
                        }
                        else
                        {
                            peopleData = peopleData + " 출석날짜 : " + timeWeek.Value.ToString();
                        }

                        peopleData = peopleData + " 이름 : " + txtBarcodeName.Text + " " + "입력시간 : " +
                                     DateTime.Now.ToString();

                        //여기서 부터 tPid값을 알아오기.
                        동명이인선택2 frm = new 동명이인선택2();
                        // The returned entry holds the id as Key and a text whose first
                        // space-separated word is used as the name.
                        DictionaryEntry tPIDNM = frm.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY,
                            txtBarcodeName.Text,"");
                        lblName.Text = "";
                        lblName1.Text = "";
                        lblState.Text = "";
                        lblRange.Text = "";
                        lblFree1.Text = "";
                        lblVaccine.Text = "";
                        lblBirth.Text = "";
                        lblRegday.Text = "";
                        lblGrade.Text = "";
                        // A null Key or Value counts as no person found: the boxes are cleared,
                        // input is re-enabled and no attendance is made.
                        if ((tPIDNM.Key == null) || (tPIDNM.Value == null))
                        {
                            txtBarcodeID.Text = "";
                            txtBarcodeName.Text = "";
                            txtCVNAME.Text = "";
                            processPossible = true;
                            txtBarcodeName.ReadOnly = false;
                            txtBarcodeName.Focus();
                            return;
                        }

                        txtBarcodeID.Text = tPIDNM.Key.ToString();
                        string val = tPIDNM.Value.ToString();
                        // Only the first word of the returned text is kept, so "name extra" leaves
                        // "name" in the box.
                        string[] splitRes = val.Split(' ');
                        txtBarcodeName.Text = splitRes[0].ToString();
                        DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtBarcodeID.Text);

                        // Detail fields are filled only when the id matches exactly one row.
                        if (dt.Rows.Count == 1)
                        {
                            txtName.Text = dt.Rows[0]["NAME"].ToString();
                            txtNAMEDISTINCT.Text = dt.Rows[0]["NAMEDISTINCT"].ToString();
                            txtCVNAME.Text = dt.Rows[0]["CVNAME"].ToString();
                            txtRange.Text = dt.Rows[0]["RANGE"].ToString();
                            txtRange1.Text = dt.Rows[0]["RANGE1"].ToString();
                            txtRange2.Text = dt.Rows[0]["RANGE2"].ToString();
                            txtRange3.Text = dt.Rows[0]["RANGE3"].ToString();
                            txtState.Text = dt.Rows[0]["STATE"].ToString();
                            txtGrade.Text = dt.Rows[0]["GRADE"].ToString();
                            lblFree1.Text = dt.Rows[0]["FREE1"].ToString();
                            if (!dt.Rows[0]["VaccineDate"].ToString().Equals("" ))
                            {
                                lblVaccine.Text = "백신접종 : " + dt.Rows[0]["VaccineName"].ToString() + "(" +
                                                  dt.Rows[0]["VaccineNumber"].ToString() + ") " +
                                                  dt.Rows[0]["VaccineDate"].ToString();

                                // The vaccine date must have 8 characters once hyphens are removed
                                // and must pass IsDate before it is parsed. isDate then gates the
                                // 15-day comparison in the sound selection below.
                                if (dt.Rows[0]["VaccineDate"].ToString().Replace("-", "").Length == 8)
                                {
                                    isDate = IsDate(dt.Rows[0]["VaccineDate"].ToString().Replace("-", ""));
                                    if (isDate)
                                    {
                                        dtVaccineDate =
                                            Convert.ToDateTime(dt.Rows[0]["VaccineDate"].ToString());
                                    }
                                }
                            }
                            else
                            {
                                lblVaccine.Text = "";
                            }

                            // A checked chkBIrthRegday hides the birth and registration dates.
                            // Unchecked shows each one that is not empty.
                            if (!chkBIrthRegday.Checked)
                            {
                                if (!dt.Rows[0]["BIRTH"].ToString().Equals(""))
                                {
                                    lblBirth.Text = "생년월일 : " + dt.Rows[0]["BIRTH"].ToString();
                                }
                                else if (dt.Rows[0]["BIRTH"].ToString().Equals(""))
                                {
                                    lblBirth.Text = "";
                                }

                                if (!dt.Rows[0]["REGDAY"].ToString().Equals(""))
                                {
                                    lblRegday.Text = "등록일 : " + dt.Rows[0]["REGDAY"].ToString();
                                }
                                else if (dt.Rows[0]["REGDAY"].ToString().Equals(""))
                                {
                                    lblRegday.Text = "";
                                }
                            }
                            else
                            {
                                lblBirth.Text = "";
                                lblRegday.Text = "";
                            }
                        }


                        // The photo is loaded by id. The vaccine mark appears only when chkVaccine
                        // is unchecked and a vaccine date exists.
                        if (chkpic.Checked) //주의 : PTABLE에 사진이 없는 것.
                        {
                            Image img = ExtUtil.FillPicture(txtBarcodeID.Text, "개인");
                            picFace.Image = img;
                            if (!chkVaccine.Checked && !dt.Rows[0]["VaccineDate"].ToString().Equals(""))
                            {
                                vaccinePic.Visible = true;
                            }
                        }

                        txtBarcodeName.ReadOnly = true;
                        MakeAtt();

                        // The vaccine cutoff uses the server clock from GetServerDateTime, read
                        // after MakeAtt has run.
                        DateTime dateTime = Convert.ToDateTime(GetServerDateTime());
                        // In the "landerel" environment the normal sound plays after every entry,
                        // whatever MakeAtt reported. Failure sounds there come only from the catch
                        // block.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (chkPlaySound.Checked)
                            {
                                _sndplayr.Play();
                            }
                        }
                        else
                        {
                            // The success branch plays a sound only when chkPlaySound is checked.
                            // For the four names in the first list, the vaccine sound needs a
                            // VaccineNumber containing "2" and a date more than 15 days before
                            // server time. For the single name in the next test, only the date
                            // condition applies. Every other case plays the normal sound.
                            if (_success)
                            {
                                if (chkPlaySound.Checked)
                                {
                                    if (isDate)
                                    {
                                        if (dt.Rows[0]["VaccineName"].ToString().Equals("AZ") || dt.Rows[0]["VaccineName"].ToString().Equals("아스트라제네카") || dt.Rows[0]["VaccineName"].ToString().Equals("화이자") || dt.Rows[0]["VaccineName"].ToString().Equals("모더나"))
                                        {
                                            // dtVaccineDate carries midnight while dateTime
                                            // carries the time of day. Example: at 10:00 on day D,
                                            // a vaccine date of D-15 is earlier than D-15 10:00,
                                            // so it qualifies. Contains("2") matches "2", "12" or
                                            // any text with that digit.
                                            if (dt.Rows[0]["VaccineNumber"].ToString().Contains("2") && dtVaccineDate <
                                                dateTime.AddDays(-15))
                                            {
                                                _sndplayrVaccine.Play();
                                            }
                                            else
                                            {
                                                _sndplayr.Play();
                                            }
                                        }
                                        else if (dt.Rows[0]["VaccineName"].ToString().Equals("얀센") &&
                                                 dtVaccineDate < dateTime.AddDays(-15))
                                        {
                                            _sndplayrVaccine.Play();
                                        }
                                        else
                                        {
                                            _sndplayr.Play();
                                        }
                                    }
                                    else
                                    {
                                        _sndplayr.Play();
                                    }
                                }
                            }

                            // Whenever _success is still false here, the failure sound plays if
                            // sound is enabled, whatever the vaccine data says.
                            if (_success == false)
                            {
                                if (chkPlaySound.Checked)
                                {
                                    _sndplayrFail.Play();
                                }
                            }
                        }

                        // Input is restored for the next entry with the Hangul IME mode, and both
                        // per-entry flags are cleared.
                        processPossible = true;
                        txtBarcodeName.ReadOnly = false;
                        txtBarcodeName.ImeMode = ImeMode.Hangul;
                        _success = false;
                        isDate = false;
                    }
                    else
                    {
                        processPossible = true;
                        txtBarcodeName.ReadOnly = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only "landerel" plays the failure sound on an exception. Other environments play
                // it solely when _success is false.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (chkPlaySound.Checked)
                    {
                        _sndplayrFail.Play();
                    }
                }

                // Unlike the normal end of an entry, which leaves the resolved name in the box,
                // the error path empties it before re-enabling input.
                DisplayError(Name, ex.Message, ex);
                txtBarcodeName.ImeMode = ImeMode.Hangul;
                txtBarcodeName.Text = "";
                processPossible = true;
                txtBarcodeName.ReadOnly = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a new visible Excel workbook. Cell A1 tells the user to put the cursor in A3
        /// before scanning, and A2 holds the "바코드" heading.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Excel.Application excelApp = new Excel.Application();

                Excel._Workbook excelWorkbook = excelApp.Workbooks.Add(Type.Missing);
                Excel._Worksheet excelWorksheet = excelWorkbook.ActiveSheet;
                excelWorksheet.Cells[1, 1] = "3A칸에 커서를 두고 찍으시면됩니다.";
                excelWorksheet.Cells[2, 1] = "바코드";
                excelApp.Visible = true;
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
        /// Returns true when table P has at least one row with this id. A null id is searched as an
        /// empty string and quotes are doubled. There is no catch, so database errors reach the
        /// caller.
        /// </summary>
        private bool isExistPTable(string tid)
        {
            bool retVal = false;
            try
            {
                StringBuilder sqls = new StringBuilder();
                sqls.AppendLine(" SELECT COUNT(1) FROM P WHERE id = '" + (tid ?? "").Replace("'", "''") + "'");
                int pCount = Code.GetNumberFromDataBaseType2(sqls.ToString());
                if (pCount > 0)
                {
                    retVal = true;
                }
            }
            finally
            {
            }
            return retVal;
        }
    }
}
