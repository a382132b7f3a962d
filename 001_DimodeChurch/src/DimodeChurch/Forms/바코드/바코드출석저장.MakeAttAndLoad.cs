/*
 * Records one attendance check-in per barcode or ID entry and refreshes the on-screen greeting,
 * status and head counts, as part of the 바코드출석저장 form. MakeAtt picks the attendance date and the
 * per-year ATT_COMMON_ table, inserts one row, then queries the same table to tell a first
 * check-in from a repeat. When enabled, it also counts attendees overall and per place, split by
 * whether the member's VaccineDate in p is filled. The Load handler sizes the layout, starts a
 * 30-second timer whose tick clears the display, creates sound players, fills the combo boxes and
 * restores options from the registry. MakeAtt's finally block sets processPossible back to true
 * and makes the input box editable again, so even a failed save leaves the form ready for the next
 * scan.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Win;
using System.Text;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Diagnostics.Contracts;
using System.Windows.Forms.DataVisualization.Charting;
using FastReport;

namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석저장 : DimodeBaseSDI
    {
        /// <summary>
        /// The row is inserted first and the matching rows are counted afterwards, so the count
        /// includes the row just written. A count of 1 means this was the first scan for that
        /// person, gubun pair and date; above 1 means an earlier row exists. For example, a second
        /// scan of the same ID on the same day counts 2, shows the already-attended message and
        /// sets _success to false. Any exception, such as Convert.ToDecimal on an empty or
        /// non-numeric ID box, goes to DisplayError, and the finally block still restores input.
        /// </summary>
        private void MakeAtt()
        {

            try
            {
                StringBuilder commandText = new StringBuilder();
                string Year = "";
                string Date = "";
                string Tablename = "";

                // With _isDayGubun set, the date comes from timeWeek: chkDayStay keeps the
                // calendar's chosen day, otherwise the calendar is forced to today's yyyy-MM-dd
                // first. The table name takes the first four characters of that value as the year,
                // so timeWeek.Value has to begin with a four-digit year.
                if(_isDayGubun)
                {
                    if (chkDayStay.Checked)
                    {
                        Year = timeWeek.Value.Substring(0, 4).ToString();
                        Date = timeWeek.Value.ToString();

                        Tablename = "ATT_COMMON_" + Year;
                    }
                    else
                    {
                        // Forcing timeWeek to today means a form left open past midnight writes to
                        // the current day, and at year end to the new year's table, rather than to
                        // the day shown when it opened.
                        string timedayyedayday = DateTime.Now.ToString("yyyy-MM-dd");

                        if (timeWeek.Value.ToString().Equals(timedayyedayday) == false)
                        {
                            timeWeek.Value = timedayyedayday;
                        }

                        Year = timeWeek.Value.Substring(0, 4).ToString();
                        Date = timeWeek.Value.ToString();

                        Tablename = "ATT_COMMON_" + Year;
                    }
                    
                }
                else
                {
                    // Without _isDayGubun, the date string is the year combo text, a dash and
                    // cboDate1's text. That same string is later matched against attdate in every
                    // count query.
                    Year = cboYear.Text;
                    Date = cboYear.Text + "-" + cboDate1.Text;

                    Tablename = "ATT_COMMON_" + cboYear.Text;
                }

                

                

                // Column/value pairs handed to SQLStringBuilder.GetInsertClause. The ID source
                // follows the same rule used below for the count query, the log call, the labels
                // and the reset: txtID when radioID is checked or the environment is taldalio or
                // vellevel, otherwise txtBarcodeID.
                ArrayList recordsItems = new ArrayList();

                if (radioID.Checked == true)
                {
                    recordsItems.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                }
                else
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                    {
                        recordsItems.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                    }
                    else
                    {
                        recordsItems.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtBarcodeID.Text)));
                    }
                    
                }
                recordsItems.Add(new DictionaryEntry("attdate", Date));
                recordsItems.Add(new DictionaryEntry("attcheck", "O"));
                recordsItems.Add(new DictionaryEntry("attgubun", cbobacCodeAttGbn1.Text));
                recordsItems.Add(new DictionaryEntry("attgubun1", cbobacCodeAttGbn2.Text));
                recordsItems.Add(new DictionaryEntry("attplacegubun", cboPlaceGubun1.Text));
                recordsItems.Add(new DictionaryEntry("attplacegubun1", cboPlaceGubun2.Text));

                // Only the taldalio and vellevel environments store attEtc, as Yes or No depending
                // on ElectionAll.
                if(StDf.C_ENV.Trim().ToLower().Equals("vellevel") || StDf.C_ENV.Trim().ToLower().Equals("taldalio"))
                {
                    if (ElectionAll)
                        recordsItems.Add(new DictionaryEntry("attEtc", "Yes"));
                    else
                        recordsItems.Add(new DictionaryEntry("attEtc", "No"));
                }

                recordsItems.Add(new DictionaryEntry("P_GUBUN", "CS"));
                // The two gubun texts joined by a space are passed to DataAccess.Execute as log
                // text. The ID and name passed with them come from whichever boxes supplied the
                // ID.
                string logInfo = cbobacCodeAttGbn1.Text + " " + cbobacCodeAttGbn2.Text;
                commandText = new System.Text.StringBuilder(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Tablename, recordsItems));

                int cnt = 0;
                if (radioID.Checked == true)
                {
                    cnt = DataAccess.Execute(commandText.ToString(), "바코드출결", logInfo, txtID.Text, txtName.Text);
                }
                else
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                    {
                        cnt = DataAccess.Execute(commandText.ToString(), "바코드출결", logInfo, txtID.Text, txtName.Text);
                    }
                    else
                    {
                        cnt = DataAccess.Execute(commandText.ToString(), "바코드출결", logInfo, txtBarcodeID.Text, txtBarcodeName.Text);
                    }
                }

                // Single quotes are doubled because these values are concatenated directly into
                // SQL string literals below. A text containing an apostrophe would otherwise end
                // the literal early.
                string attGbn1 = cbobacCodeAttGbn1.Text.Replace("'", "''");
                string attGbn2 = cbobacCodeAttGbn2.Text.Replace("'", "''");
                string placeGbn1 = cboPlaceGubun1.Text.Replace("'", "''");
                string placeGbn2 = cboPlaceGubun2.Text.Replace("'", "''");
                string attDate = Date.Replace("'", "''");

                StringBuilder SQL = new StringBuilder();

                SQL.AppendLine(" SELECT COUNT(*) ");
                SQL.AppendLine(" FROM " + Tablename);
                // isnull(..., '') lets an empty combo text match rows stored with NULL in attgubun
                // or attgubun1.
                SQL.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                SQL.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                SQL.AppendLine(" AND attdate = '" + attDate + "' ");
                
                if (radioID.Checked == true)
                {
                    SQL.AppendLine(" AND ID = " + Convert.ToDecimal(txtID.Text) + "");
                }
                else
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                    {
                        SQL.AppendLine(" AND ID = " + Convert.ToDecimal(txtID.Text) + "");
                    }
                    else
                    {
                        SQL.AppendLine(" AND ID = " + Convert.ToDecimal(txtBarcodeID.Text) + "");
                    }
                    
                }


               

                int AttCount = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL.ToString());

                if (AttCount > 1)
                {
                    if (radioID.Checked == true)
                    {
                        lblName.Text = txtName.Text + "(" + txtID.Text + ") " + txtCVNAME.Text + "님";
                    }
                    else
                    {
                        if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                        {
                            lblName.Text = txtName.Text + "(" + txtID.Text + ") " + txtCVNAME.Text + "님";
                        }
                        else
                        {
                            lblName.Text = txtBarcodeName.Text + "(" + txtBarcodeID.Text + ") " + txtCVNAME.Text + "님";
                        }

                    }

                    lblName1.Text = "이미 출석한 사람입니다.";
                    _success = false;
                }
                else
                {
                    if(radioID.Checked == true)
                    {
                        lblName.Text = txtName.Text + "(" + txtID.Text + ")" + txtCVNAME.Text + "님";
                        lblName1.Text = "출석하였습니다.";
                        // lblRange shows StDf.TRANGENAME followed by the four range boxes,
                        // separated by spaces. Only the success path writes it, so on a repeat
                        // scan it keeps its earlier text until Timer1_Tick blanks it.
                        lblRange.Text = StDf.TRANGENAME + " : " + txtRange.Text + " " + txtRange1.Text + " " + txtRange2.Text + " " + txtRange3.Text;
                    }
                        
                    else
                    {
                        if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                        {
                            lblName.Text = txtName.Text + "(" + txtID.Text + ")" + txtCVNAME.Text + "님";
                            lblName1.Text = "출석하였습니다.";
                            lblRange.Text = StDf.TRANGENAME + " : " + txtRange.Text + " " + txtRange1.Text + " " + txtRange2.Text + " " + txtRange3.Text;
                        }
                        else
                        {
                            lblName.Text = txtBarcodeName.Text + "(" + txtBarcodeID.Text + ") " + txtCVNAME.Text + "님";
                            lblName1.Text = "출석하였습니다.";
                            lblRange.Text = StDf.TRANGENAME + " : " + txtRange.Text + " " + txtRange1.Text + " " + txtRange2.Text + " " + txtRange3.Text;
                        }
                    }
                       

                    _success = true;

                    
                }

                // The state and grade lines are written only when their checkboxes are on.
                // Otherwise they keep their previous text until the timer clears them.
                if (chkState.Checked == true)
                {
                    lblState.Text = "교인구분 : " + txtState.Text;
                }

                if (chkGrade.Checked == true)
                {
                    lblGrade.Text = "세례 : " + txtGrade.Text;
                }

                // DoEvents lets the name and status labels repaint before the count queries run,
                // and ExtUtil.Delay(10) adds a brief pause. This puts the greeting on screen
                // without waiting for every count query to finish.
                System.Windows.Forms.Application.DoEvents();
                IxveNix.Win.DimodeUtils.ExtUtil.Delay(10);



                // The head counts use COUNT(DISTINCT ID), so a person with several rows from
                // repeat scans is counted once. Three queries share the gubun and date filter: all
                // attendees, those whose p row has an empty or NULL VaccineDate, and those with a
                // non-empty one. For example, 40 attendees of whom 25 have a VaccineDate give 40,
                // 15 and 25. The last two need not add up to the first if an ID has no row in p.
                if (chkCount.Checked == true)
                {

                    StringBuilder commandText1 = new StringBuilder();
                    StringBuilder SQL1 = new StringBuilder();
                    SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                    SQL1.AppendLine(" FROM " + Tablename);
                    SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                    SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                    SQL1.AppendLine(" AND attdate = '" + attDate + "' ");

                    int alltotal = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());


                    SQL1 = new StringBuilder();
                    SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                    SQL1.AppendLine(" FROM " + Tablename);
                    SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                    SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                    SQL1.AppendLine(" AND attdate = '" + attDate + "' ");
                    SQL1.AppendLine(" and id in (select id from p where ISNULL(VaccineDate, '') ='' )  ");

                    int allTotal0 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());

                    SQL1 = new StringBuilder();
                    SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                    SQL1.AppendLine(" FROM " + Tablename);
                    SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                    SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                    SQL1.AppendLine(" AND attdate = '" + attDate + "' ");
                    SQL1.AppendLine(" and id in (select id from p where ISNULL(VaccineDate, '') <> '' )  ");

                    int allTotal1 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());

                    // The label shows all three figures unless chkVaccine is checked, in which
                    // case it shows only the total. dimodeLabel5 is made visible once any figure
                    // is above zero and is not hidden again here.
                    if (alltotal > 0 || allTotal0 > 0 || allTotal1 > 0)
                    {
                        if (chkVaccine.Checked == false)
                        {
                            lblCount.Text = "전체 출석 : 총 " + alltotal.ToString() + "명" + System.Environment.NewLine + "백신 접종 : 총 " + allTotal1.ToString() + "명" + System.Environment.NewLine + "백신 미접종 : 총 " + allTotal0.ToString() + "명";
                        }
                        else
                        {
                            lblCount.Text = "전체 출석 : 총 " + alltotal.ToString() + "명";
                        }

                        dimodeLabel5.Visible = true;
                    }
                    else
                    {
                        lblCount.Text = "";
                    }
                    //위치별
                    if (cboPlaceGubun1.SelectedIndex > -1)
                    {
                        // The per-place counts repeat the same three queries with both place gubun
                        // columns added. They run only when cboPlaceGubun1 has a selection;
                        // otherwise lblLocalCount is cleared. alltotal, allTotal0 and allTotal1
                        // are reused to hold these place figures.
                        SQL1 = new StringBuilder();
                        SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                        SQL1.AppendLine(" FROM " + Tablename);
                        SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun, '') = '" + placeGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun1, '') = '" + placeGbn2 + "' ");
                        SQL1.AppendLine(" AND attdate = '" + attDate + "' ");

                        alltotal = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());


                        SQL1 = new StringBuilder();
                        SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                        SQL1.AppendLine(" FROM " + Tablename);
                        SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun, '') = '" + placeGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun1, '') = '" + placeGbn2 + "' ");
                        SQL1.AppendLine(" AND attdate = '" + attDate + "' ");
                        SQL1.AppendLine(" and id in (select id from p where ISNULL(VaccineDate, '') ='' )  ");
                        
                        allTotal0 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());

                        SQL1 = new StringBuilder();
                        SQL1.AppendLine(" SELECT COUNT(DISTINCT ID) ");
                        SQL1.AppendLine(" FROM " + Tablename);
                        SQL1.AppendLine(" WHERE isnull(attgubun, '') = '" + attGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attgubun1, '') = '" + attGbn2 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun, '') = '" + placeGbn1 + "' ");
                        SQL1.AppendLine(" AND isnull(attplacegubun1, '') = '" + placeGbn2 + "' ");
                        SQL1.AppendLine(" AND attdate = '" + attDate + "' ");
                        SQL1.AppendLine(" and id in (select id from p where ISNULL(VaccineDate, '') <>'' )  ");

                        allTotal1 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(SQL1.ToString());

                        //총합계
                        if (alltotal > 0 || allTotal0 > 0 || allTotal1 > 0)
                        {
                            if (chkVaccine.Checked == false)
                            {
                                lblLocalCount.Text = "장소 출석 : 총 " + alltotal.ToString() + "명" + System.Environment.NewLine + "백신 접종 : 총 " + allTotal1.ToString() + "명" + System.Environment.NewLine + "백신 미접종 : 총 " + allTotal0.ToString() + "명";
                            }
                            else
                            {
                                lblLocalCount.Text = "장소 출석 : 총 " + alltotal.ToString() + "명";
                            }
                        }
                        else
                        {
                            lblLocalCount.Text = "";
                        }
                    }
                    else
                    {
                        lblLocalCount.Text = "";
                    }

                }
                // 컨트롤 초기화
                txtName.Text = string.Empty;
                // The member detail boxes are emptied so the next lookup starts blank.
                txtNAMEDISTINCT.Text = string.Empty;
                txtCVNAME.Text = string.Empty;
                txtRange.Text = string.Empty;
                txtHandphone.Text = string.Empty;

                // In ID mode, and in the taldalio and vellevel environments, txtID is cleared and
                // refocused for the next entry. In barcode mode only the two barcode boxes are
                // emptied and focus is left where it is.
                if (radioID.Checked == true)
                {
                    txtID.Text = string.Empty;
                    txtID.Focus();
                }
                else
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                    {
                        txtID.Text = string.Empty;
                        txtID.Focus();
                    }
                    else
                    {
                        txtBarcodeName.Text = string.Empty;
                        txtBarcodeID.Text = string.Empty; 
                    }
                }

            }
            catch (Exception ex)
            {
                // The insert may already have run when a later count query or label update fails,
                // so an error here does not mean no row was written.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                 // Whatever the outcome, processPossible is set back to true and the box used for
                 // input is made editable again. In barcode mode outside taldalio and vellevel,
                 // the box made editable is txtBarcodeName.
                 this.processPossible = true;
                if (radioID.Checked == true)
                {
                    txtID.ReadOnly = false;
                }
                else
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("taldalio") || StDf.C_ENV.Trim().ToLower().Equals("vellevel"))
                    {
                        txtID.ReadOnly = false;
                    }
                    else
                    {
                        txtBarcodeName.ReadOnly = false;
                    }
                    
                }
                
            }
        }


        /// <summary>
        /// Runs on the 30-second interval set in the Load handler and blanks the result labels and
        /// the photo, so the last person's details do not stay on screen. The timer is stopped on
        /// entry and started again at the end, so the interval restarts after each tick's work.
        /// lblCount and lblLocalCount are not cleared, so the running totals stay visible.
        /// </summary>
        private void Timer1_Tick(object Sender, EventArgs e)
        {
            try
            {
                timer1.Stop();
                string date1 = DateTime.Now.ToString("yyyy-MM-dd");
                // TimerReset shows when the display was last cleared.
                TimerReset.Text = DateTime.Now.ToString();

                // 컨트롤 초기화
                lblName.Text = "";
                lblName1.Text = "";
                lblInfo.Text = "";
                lblState.Text = "";
                lblRange.Text = "";
                lblFree1.Text = "";
                lblVaccine.Text = "";
                lblBirth.Text = "";
                lblRegday.Text = "";
                lblGrade.Text = "";

                // This fixed id is passed to ExtUtil.FillPicture, and the returned image replaces
                // the previous person's photo in picFace.
                string _picId = "-998877";
                Image img = ExtUtil.FillPicture(_picId, "개인");

                picFace.Image = img;

                vaccinePic.Visible = false;

                timer1.Start();

            }
            finally
            {
            }
        }

        /// <summary>
        /// Sets up layout, timer, sounds, lists and environment-specific controls in sequence. An
        /// exception anywhere skips the remaining setup and is reported through DisplayError.
        /// </summary>
        private void 바코드주일출결_Load(object sender, System.EventArgs e)
        {
            try
            {
                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(chkDayStay, "달력의 선택된 날짜로 출결일자를 저장합니다.");

                // On screens 1366 pixels wide or narrower, columns 0 and 2 of
                // dimodeTableLayoutPanel3 are set to 10 percent each. On wider screens the five
                // group boxes move to a quarter of the screen width. Point(int) takes x from the
                // low 16 bits and y from the high 16 bits, so a 1920-pixel screen gives x 480 and
                // y 0.
                if (Screen.PrimaryScreen.Bounds.Width <= 1366)
                {
                    TableLayoutColumnStyleCollection styles = dimodeTableLayoutPanel3.ColumnStyles;

                    styles[0].SizeType = SizeType.Percent;
                    styles[0].Width = 10;

                    styles[2].SizeType = SizeType.Percent;
                    styles[2].Width = 10;

                }
                else
                {
                    int width = (int)(Screen.PrimaryScreen.Bounds.Width * (0.25));
                    dimodeGroupBox1.Location = new System.Drawing.Point(width);
                    dimodeGroupBox2.Location = new System.Drawing.Point(width);
                    dimodeGroupBox3.Location = new System.Drawing.Point(width);
                    dimodeGroupBox4.Location = new System.Drawing.Point(width);
                    dimodeGroupBox5.Location = new System.Drawing.Point(width);
                }


                // 30000 ms means the display is cleared every 30 seconds.
                timer1.Interval = 30000;
                timer1.Tick += new EventHandler(Timer1_Tick);
                timer1.Enabled = true;

                // landerel uses its own two sound resources and does not create _sndplayrVaccine
                // here.
                if(StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                      _sndplayr = new System.Media.SoundPlayer(Properties.Resources.sma_ok_msg);
                    _sndplayrFail = new System.Media.SoundPlayer(Properties.Resources.sms_confirm_msg);
                }
                else
                {
                    _sndplayr = new System.Media.SoundPlayer(Properties.Resources.Alarm02);
                    _sndplayrFail = new System.Media.SoundPlayer(Properties.Resources.WindowsDeviceFail);
                    _sndplayrVaccine = new System.Media.SoundPlayer(Properties.Resources.vaccine);
                }
                
                // processPossible starts true here and is set back to true at the end of every
                // MakeAtt call.
                processPossible = true;

                lblName.Text = "";
                lblName1.Text = "";
                lblInfo.Text = "";
                lblState.Text = "";
                lblRange.Text = "";
                lblFree1.Text = "";
                lblCount.Text = "";
                lblLocalCount.Text = "";
                lblVaccine.Text = "";
                lblBirth.Text = "";
                lblRegday.Text = "";
                lblGrade.Text = "";

                dimodeLabel5.Visible = false;

                // 출결 모임
                _lastSunDay = DimodeDate.GetLastSunday(DimodeDate.GetServerYearMonthDay10());

                DefineLists.FillYears(ref cboYear);
                cboYear.SelectedItem = DateTime.Now.Year;

                DefineLists.FillBarCodeAttGubunLevel1(ref cbobacCodeAttGbn1);

                DefineLists.FillBarCodePlaceGubunLevel1(ref cboPlaceGubun1);

                DefineLists.FillBarcodeTimer(ref cboTimer);

                // The TIMERINDEX value saved in the registry selects cboTimer's entry, and an
                // empty value falls back to index 3. A non-numeric value makes Convert.ToInt32
                // throw, which ends the rest of Load through the catch.
                if(DimodeRegistry.GetRigistryProfile("BARCODEATT", "TIMERINDEX").Equals(""))
                {
                    cboTimer.SelectedIndex = 3;
                }else
                {
                    cboTimer.SelectedIndex =Convert.ToInt32(DimodeRegistry.GetRigistryProfile("BARCODEATT", "TIMERINDEX"));
                }
                

                timeWeek.Value = DateTime.Now.ToString();

                ChangeDate();
                
                // taldalio and vellevel keep the checkboxes in whatever state they already have
                // instead of reading them from the registry.
                if(StDf.C_ENV.Trim().ToLower().Equals("vellevel") || StDf.C_ENV.Trim().ToLower().Equals("taldalio"))
                {
                    //이 환경의 바코드는 레지스트리 저장 안함. 기본설정을 불러온다.
                }
                else
                {
                    GetReistryInformation();
                }
                
                this.WindowState = FormWindowState.Maximized;
                this.ActiveControl = txtID;

                if(StDf.C_ENV.Trim().ToLower().Equals("vellevel") || StDf.C_ENV.Trim().ToLower().Equals("taldalio"))
                {

                    pnElection.Visible = true;
                    DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
                    DefineLists.FillDefineItemLv1List(ref cboGrade, TblNm.GRADE);
                    // timeDay is set to six months before the server's date, formatted yyyy-MM-dd
                    // with literal dashes.
                    DateTime date1 = DateTime.Parse(DimodeDate.GetServerYearMonthDay10());
                    timeDay.Value = date1.AddMonths(-6).ToString("yyyy'-'MM'-'dd");
                    txtState.Visible = true;

                }
                else
                {
                    pnElection.Visible = false;
                }

                // These two environments hide the ID/name radio buttons and always take input in
                // txtID, matching the txtID branches in MakeAtt.
                if (StDf.C_ENV.Trim().ToLower().Equals("vellevel") || StDf.C_ENV.Trim().ToLower().Equals("taldalio"))
                {
                    //라디오버튼을 감춘다.
                    radioID.Visible = false;
                    radioName.Visible = false;
                    txtID.Focus();
                }
                else
                {
                    if(radioID.Checked == true)
                    {
                        txtID.Focus();
                    }
                    else
                    {
                        //바코드 아이디 텍스트 박스에 글씨가 쓰여잇게
                        txtBarcodeID.Text = "아이디";
                        // In barcode mode, the barcode ID and name boxes start with gray
                        // placeholder words.
                        txtBarcodeID.ForeColor = System.Drawing.Color.LightGray;
                        txtBarcodeName.Text = "이름";
                        txtBarcodeName. ForeColor = System.Drawing.Color.LightGray;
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
        /// Shows the photo for the given id, using the same "개인" category that Timer1_Tick uses. If
        /// the call fails, the error is reported and picFace keeps its previous image.
        /// </summary>
        private void FillPicture(string tPid)
        {
            
            try
            {
                Image img = ExtUtil.FillPicture(tPid , "개인");
                
                picFace.Image = img;

                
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
        /// Clears lblInfo as soon as txtID holds any text, so an earlier message disappears when a
        /// new ID is typed. Emptying the box leaves lblInfo unchanged.
        /// </summary>
        private void txtID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtID.Text.Length > 0)
                {
                    lblInfo.Text = string.Empty;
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
        /// Each option is stored under the BARCODEATT key, with "1" meaning on. PICUSE turns the
        /// photo and the timer combo on or off together. PLAYSOUND, VACCINEPLAYSOUND, STATEUSE and
        /// ATTCOUNTUSE can only check their boxes, so any other value leaves them as they were.
        /// VaccineYN, GRADEYN and BIRTHREGDAYYN set their boxes either way.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string picuse = DimodeRegistry.GetRigistryProfile("BARCODEATT", "PICUSE");

                if (picuse.ToLower().Equals("1"))//체크
                {
                    chkpic.Checked = true;
                    picFace.Visible = true;
                    cboTimer.Enabled = true;
                }
                else//안체크
                {
                    chkpic.Checked = false;
                    picFace.Visible = false;
                    cboTimer.Enabled = false;
                }

                string playsound = DimodeRegistry.GetRigistryProfile("BARCODEATT", "PLAYSOUND");
                if (playsound.ToLower().Equals("1"))//체크
                {
                    chkPlaySound.Checked = true;
                }

                string vaccineplaysound = DimodeRegistry.GetRigistryProfile("BARCODEATT", "VACCINEPLAYSOUND");
                if (vaccineplaysound.ToLower().Equals("1"))//체크
                {
                    chkVaccinePlaySound.Checked = true;
                }

                string statuse = DimodeRegistry.GetRigistryProfile("BARCODEATT", "STATEUSE");
                if (statuse.ToLower().Equals("1"))//체크
                {
                    chkState.Checked = true;
                }

                // ATTCOUNTUSE sets chkCount, which decides whether MakeAtt runs the head-count
                // queries at all.
                string attcountuse = DimodeRegistry.GetRigistryProfile("BARCODEATT", "ATTCOUNTUSE");
                if (attcountuse.ToLower().Equals("1"))//체크
                {
                    chkCount.Checked = true;
                }

                // VaccineYN sets chkVaccine. When it is checked, MakeAtt shows only the totals,
                // without the vaccinated and unvaccinated split.
                string vaccineYN = DimodeRegistry.GetRigistryProfile("BARCODEATT", "VaccineYN");

                if (vaccineYN.ToLower().Equals("1")) //체크
                {
                    chkVaccine.Checked = true;
                }
                else
                {
                    chkVaccine.Checked = false;
                }


                string gradeYN = DimodeRegistry.GetRigistryProfile("BARCODEATT", "GRADEYN");

                if (gradeYN.ToLower().Equals("1")) //체크
                {
                    chkGrade.Checked = true;
                }
                else
                {
                    chkGrade.Checked = false;
                }


                string birthregdayYN = DimodeRegistry.GetRigistryProfile("BARCODEATT", "BIRTHREGDAYYN");

                if (birthregdayYN.ToLower().Equals("1")) //체크
                {
                    chkBIrthRegday.Checked = true;
                }
                else
                {
                    chkBIrthRegday.Checked = false;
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
