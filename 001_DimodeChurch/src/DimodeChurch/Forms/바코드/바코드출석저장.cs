/*
 * Records church attendance from numeric barcode or QR scans typed into txtID. txtID_KeyPress
 * keeps the box to digits. On Return, txtID_KeyDown checks the category, year and date selections,
 * then looks the ID up through PTable.GetPinfoByid. It fills the name, range, birth, registration,
 * vaccine and picture displays, calls MakeAtt, and picks a sound from _success and the vaccine
 * data. processPossible and txtID.ReadOnly together admit one scan at a time.
 * SetAddExpenditurePerson turns an ID plus the current selections into an INSERT statement for a
 * yearly ATT_COMMON_ table and queues it in _listPersonSqlString.
 */
using CodeVendor.Controls;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Excel interop application, workbook and worksheet handles are kept as fields rather than
        /// locals, so they live as long as the form does.
        /// </summary>
        Excel.Application app;
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;

        private DimodeTableLayoutPanel dimodeTableLayoutPanel3;
        private DimodePanel dimodePanel1;
        private DimodeTextBox txtID;
        private DimodeDateTimePicker timeWeek;
        private DimodePanel dimodePanel3;
        private DimodeTextBox txtCVNAME;
        private DimodeTextBox txtNAMEDISTINCT;
        private DimodeTextBox txtName;
        private DimodePictureBox picFace;
        private DimodePanel dimodePanel4;
        private DimodeCheckBox chkpic;
        private DimodeLabel lblName1;
        private DimodeLabel lblInfo;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cbobacCodeAttGbn2;
        private DimodeComboBox cbobacCodeAttGbn1;
        private DimodeLabel lblYear;
        private DimodeComboBox cboYear;
        private DimodeComboBox cboDate1;
        private DimodePanel dimodePanel2;
        private DimodeCheckBox chkPlaySound;
        private DimodeLabel lblState;
        private DimodeCheckBox chkState;
        private DimodeLabel lblName;
        private DimodeTextBox txtState;
        private DimodePanel pnElection;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtBirth;
        private DimodeLabel dimodeLabel12;
        private DimodeTextBox txtRegday;
        private DimodeLabel dimodeLabel13;
        private DimodeTextBox txtGrade;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel lblWarning;
        private DimodeTextBox txtAge;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel10;
        private DimodeDateTimePicker timeDay;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel7;
        private DimodeCheckedComboBox cboGrade;
        private DimodeCheckedComboBox cboState;
        private DimodeMonthCalendar monthDayPicker;
        private DimodeLabel dimodeLabel2;
        private DimodeComboBox cboPlaceGubun2;
        private DimodeComboBox cboPlaceGubun1;
        private DimodeTextBox txtBarcodeName;
        private DimodeTextBox txtBarcodeID;
        private DimodeRadioButton radioID;
        private DimodeRadioButton radioName;
        private DimodeLabel lblFree1;
        private DimodeLabel lblRange;
        private DimodeTextBox txtHandphone;
        private DimodeTextBox txtRange;
        /// <summary>
        /// txtID_KeyDown stops and restarts this timer on every Return, so its interval always
        /// counts from the latest scan.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label TimerReset;
        private DimodeCheckBox chkCount;
        private DimodeTextBox txtRange3;
        private DimodeTextBox txtRange2;
        private DimodeTextBox txtRange1;
        private DimodeCheckBox chkDayStay;
        private DimodeFlatButton btnSampleExcel;
        private DimodeFlatButton btnLoadExcel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DimodeComboBox cboTimer;
        private DimodeLabel lblVaccine;
        private DimodeCheckBox chkVaccine;
        private DimodeCheckBox chkVaccinePlaySound;
        private DimodeLabel lblBirth;
        private DimodeCheckBox chkBIrthRegday;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeGroupBox dimodeGroupBox5;
        private DimodeGroupBox dimodeGroupBox4;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblCount;
        private DimodeLabel lblLocalCount;
        private DimodeLabel lblRegday;
        private DimodeLabel lblGrade;
        private DimodeCheckBox chkGrade;
        private DimodeLabel dimodeLabel5;
        private DimodePictureBox vaccinePic;

        /// <summary>
        /// Builds the designer controls first, then adjusts a few of them according to the
        /// StDf.C_ENV setting.
        /// </summary>
        public 바코드출석저장()
        {
            InitializeComponent();

            // Under this C_ENV value the group box image is cleared and then replaced with the
            // qrcodeattsave resource.
            if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
            {
                dimodeGroupBox5.BackgroundImage = null;
                dimodeGroupBox5.BackgroundImage = DimodeChurch.Properties.Resources.qrcodeattsave;
            }

            // lblFree1 is shown only under this C_ENV value; txtID_KeyDown fills it from the FREE1
            // column of a matched member.
            if (StDf.C_ENV.Trim().ToLower().Equals("ralvobex"))
            {
                lblFree1.Visible = true;
            }
        }

        /// <summary>
        /// These are the success, failure and vaccine players. All start null, so each must be
        /// assigned before a scan plays it. Otherwise Play throws, and the catch in txtID_KeyDown
        /// handles it.
        /// </summary>
        SoundPlayer _sndplayr = null;
        SoundPlayer _sndplayrFail = null;
        SoundPlayer _sndplayrVaccine = null;
        /// <summary>
        /// processPossible gates scan handling. It is cleared while one ID is processed and set
        /// again when the Return handling finishes or a validation check exits.
        /// </summary>
        private bool processPossible = false;
        /// <summary>
        /// When false, the attendance date comes from cboYear and cboDate1 and both must be
        /// selected. When true, SetAddExpenditurePerson takes the date from timeWeek.
        /// </summary>
        private bool _isDayGubun = false;

        private string _lastSunDay = "";
        private string _lastSunDayMMDD = "";

        /// <summary>
        /// _success is forced to false before MakeAtt runs and again after each scan. The sound
        /// choice reads whatever value it holds once MakeAtt returns.
        /// </summary>
        private bool _success = false;
        /// <summary>
        /// isDate is true only while the current member has an 8-digit vaccine date that IsDate
        /// accepts. It is cleared at the end of every handled Return.
        /// </summary>
        private bool isDate = false;

        private string folderPath = "";
        private string filePath = "";
        /// <summary>
        /// peopleData is rebuilt from scratch on each scan, describing the category, place, date,
        /// ID and entry time.
        /// </summary>
        private string peopleData = "";

        /// <summary>
        /// ElectionAll holds the result of the eligibility check. It is only recomputed under the
        /// two C_ENV values that run that check.
        /// </summary>
        private bool ElectionAll = false;

        /// <summary>
        /// SetAddExpenditurePerson appends INSERT statements here. Nothing in this class clears the
        /// list, so statements accumulate across calls.
        /// </summary>
        ArrayList _listPersonSqlString = new ArrayList();
        /// <summary>
        /// dtVaccineDate carries over between scans. It is only read when isDate is true, and
        /// isDate only becomes true right after this field is reassigned for the current member.
        /// </summary>
        private DateTime dtVaccineDate = new DateTime();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Any exception from closing the form is reported through DisplayError instead of
        /// propagating.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// Every date picked on monthWeekPicker goes through ChangeDate.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            ChangeDate();
        }

        /// <summary>
        /// Recomputes _lastSunDay. Errors are reported through DisplayError and leave the previous
        /// value.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // The date comes from StDf.ServerYearMonth10, not from the date the calendar
                // passed in.
                _lastSunDay = DimodeDate.GetLastSunday(StDf.ServerYearMonth10);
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
        /// Handles one scan when Return ends the typed ID. It validates the number and the
        /// selections, looks up and displays the member, records attendance through MakeAtt, and
        /// chooses a sound. Any exception clears the box and re-enables input in the catch.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                try
                {
                // Only Return is handled; every other key leaves all state untouched.
                if (e.KeyData == Keys.Return)
                {
                    // Stop followed by Start restarts the timer's countdown from zero.
                    timer1.Stop();
                    timer1.Start();

                    lblName.ForeColor = Color.Black;
                    lblName1.ForeColor = Color.Black;

                    string strID = txtID.Text;
                    int n = 0;
                    // An empty box fails TryParse, as do digits beyond Int32 range. For example,
                    // 99999999999 exceeds 2147483647, so it is shown as an invalid code even
                    // though it is all digits.
                    bool Result = int.TryParse(strID, out n);
                    if (Result == false)
                    {
                        lblName.ForeColor = Color.Red;
                        lblName1.ForeColor = Color.Red;
                        lblName.Text = "올바른 QRCODE(바코드)가";
                        lblName1.Text = "아닙니다.";
                        lblInfo.Text = "";
                        lblRange.Text = "";
                        lblFree1.Text = "";
                        lblVaccine.Text = "";
                        txtID.Text = "";
                        lblBirth.Text = "";
                        lblRegday.Text = "";
                        lblGrade.Text = "";

                        // The fixed ID "-998877" goes to ExtUtil.FillPicture in place of a member
                        // ID. The unknown-member branch below does the same.
                        string excelid = "-998877";
                        Image fromFile = ExtUtil.FillPicture(excelid, "개인");
                        picFace.Image = fromFile;

                        vaccinePic.Visible = false;

                        // On a malformed code, the failure sound plays only under this C_ENV
                        // value.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (chkPlaySound.Checked)
                            {
                                _sndplayrFail.Play();
                            }
                        }

                        // Returning here skips the reset at the end of the handler, so
                        // processPossible and ReadOnly keep their prior values.
                        return;
                    }

                    // If processPossible is false, a valid number is ignored. The reset after this
                    // block still runs, though, so the next Return is processed.
                    if (processPossible)
                    {
                        if ((e.KeyValue == (int)Keys.Enter))
                        { // 엔터가 맞으면 처리
                            // The box is locked while processing. Each validation exit below
                            // restores processPossible and ReadOnly itself, because its return
                            // skips the shared reset at the end.
                            txtID.ReadOnly = true;
                            processPossible = false;
                            _success = false;
                            vaccinePic.Visible = false;

                            if (cbobacCodeAttGbn1.SelectedIndex == -1 || cbobacCodeAttGbn1.Text.Equals(""))
                            {
                                InformationMessage("구분 항목을 선택해주세요.");
                                txtID.Text = "";
                                cbobacCodeAttGbn1.Focus();
                                processPossible = true;
                                txtID.ReadOnly = false;
                                return;
                            }

                            // The sub-category is required only when
                            // DefineLists.isSubBarCodeAttGubun reports that the chosen main
                            // category has sub-items.
                            if (cbobacCodeAttGbn2.SelectedIndex == -1 && DefineLists.isSubBarCodeAttGubun(cbobacCodeAttGbn1.Text))
                            {
                                InformationMessage("하위 항목을 선택해주세요.");
                                txtID.Text = "";
                                cbobacCodeAttGbn2.Focus();
                                processPossible = true;
                                txtID.ReadOnly = false;
                                return;
                            }

                            // Year and date combos are checked only in the mode where they supply
                            // the attendance date.
                            if (!_isDayGubun)
                            {
                                if (cboYear.SelectedIndex == -1)
                                {
                                    InformationMessage("출석년도를 선택해주세요.");
                                    txtID.Text = "";
                                    cboYear.Focus();
                                    processPossible = true;
                                    txtID.ReadOnly = false;
                                    return;
                                }

                                if (cboDate1.SelectedIndex == -1)
                                {
                                    InformationMessage("출석일자를 선택해주세요.");
                                    txtID.Text = "";
                                    cboDate1.Focus();
                                    processPossible = true;
                                    txtID.ReadOnly = false;
                                    return;
                                }
                            }

                            if (!txtID.Text.Trim().Equals(""))
                            {
                                // The place part is added only when a place is selected, and the
                                // entry time comes from the local clock.
                                peopleData = "예배 : " + cbobacCodeAttGbn1.Text + " " + cbobacCodeAttGbn2.Text;
                                if (cboPlaceGubun1.SelectedIndex > -1)
                                {
                                    peopleData = peopleData + " 장소 : " + cboPlaceGubun1.Text + " " + cboPlaceGubun2.Text;
                                }
                                if (_isDayGubun)
                                {
                                    peopleData = peopleData + " 출석날짜 : " + cboYear.Text + "-" + cboDate1.Text;
                                }
                                else
                                {
                                    peopleData = peopleData + " 출석날짜 : " + timeWeek.Value.ToString();
                                }
                                peopleData = peopleData + " ID : " + txtID.Text + " 입력시간 : " + System.DateTime.Now.ToString();

                                // The member row is fetched by ID, passing StDf.USEENCYPTOPT and
                                // Constants.EVNKEY through to PTable.
                                DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text);

                                // The display labels are cleared before anything new is shown, so
                                // a previous member's details never linger. txtCVNAME and the
                                // range boxes are not cleared; they change only when a member
                                // matches.
                                txtName.Text = string.Empty;
                                txtNAMEDISTINCT.Text = string.Empty;
                                lblName.Text = "";
                                lblName1.Text = "";
                                lblState.Text = "";
                                lblRange.Text = "";
                                lblFree1.Text = "";
                                lblVaccine.Text = "";
                                lblBirth.Text = "";
                                lblRegday.Text = "";
                                lblGrade.Text = "";
                                // Zero rows and several rows both fall to the not-found branch
                                // below.
                                if (dt.Rows.Count == 1)
                                {  // 교적자료가 한건일때만 출력
                                    txtName.Text = dt.Rows[0]["NAME"].ToString();
                                    txtNAMEDISTINCT.Text = dt.Rows[0]["NAMEDISTINCT"].ToString();
                                    txtCVNAME.Text = dt.Rows[0]["CVNAME"].ToString();
                                    txtRange.Text = dt.Rows[0]["RANGE"].ToString();
                                    txtRange1.Text = dt.Rows[0]["RANGE1"].ToString();
                                    txtRange2.Text = dt.Rows[0]["RANGE2"].ToString();
                                    txtRange3.Text = dt.Rows[0]["RANGE3"].ToString();
                                    lblFree1.Text = dt.Rows[0]["FREE1"].ToString();

                                    if (!dt.Rows[0]["VaccineDate"].ToString().Equals(""))
                                    {
                                        lblVaccine.Text = "백신접종 : " + dt.Rows[0]["VaccineName"].ToString() + "(" + dt.Rows[0]["VaccineNumber"].ToString() + ")" + dt.Rows[0]["VaccineDate"].ToString();
                                        
                                        // Dashes are stripped before checking the length. A
                                        // "yyyy-MM-dd" value becomes 8 digits and passes, while a
                                        // value with time or a different layout is skipped and
                                        // isDate stays false.
                                        if (dt.Rows[0]["VaccineDate"].ToString().Replace("-","").Length == 8)
                                        {
                                            isDate = IsDate(dt.Rows[0]["VaccineDate"].ToString().Replace("-", ""));

                                            if (isDate)
                                            {
                                                dtVaccineDate = Convert.ToDateTime(dt.Rows[0]["VaccineDate"].ToString());
                                            }
                                        }

                                    }
                                    else
                                    {
                                        lblVaccine.Text = "";
                                    }

                                    // When chkBIrthRegday is checked, birth date and registration
                                    // date are hidden, whatever the row holds.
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

                                    
                                    // The election eligibility check runs only under these two
                                    // C_ENV values. It needs all four conditions below to pass.
                                    if (StDf.C_ENV.Trim().ToLower().Equals("vellevel") || StDf.C_ENV.Trim().ToLower().Equals("taldalio"))
                                    {
                                        txtState.Text = dt.Rows[0]["State"].ToString();
                                        txtGrade.Text = dt.Rows[0]["Grade"].ToString();
                                        txtBirth.Text = dt.Rows[0]["Birth"].ToString();
                                        txtRegday.Text = dt.Rows[0]["Regday"].ToString();

                                        bool dateOK = false;
                                        bool fomDtOK = false;
                                        bool stateOK = false;
                                        bool gradeOK = false;

                                        string dtState = dt.Rows[0]["State"].ToString();
                                        string dtGrade = dt.Rows[0]["Grade"].ToString();
                                        string dtBirth = dt.Rows[0]["Birth"].ToString();

                                        // timeDay.Value is parsed as a string. An empty or
                                        // unparsable Regday makes DateTime.Parse throw, which
                                        // lands in the catch and plays no success sound.
                                        DateTime timeDayit = DateTime.Parse(timeDay.Value);  // 창에 보이는 날짜
                                        DateTime dtRegday = DateTime.Parse(dt.Rows[0]["Regday"].ToString()); // 교적에 설정된 등록일

                                        // Registration must fall on or before the displayed day. A
                                        // registration on the same day still passes, because
                                        // Compare returns 0.
                                        if (DateTime.Compare(timeDayit, dtRegday) >= 0)
                                        {
                                            dateOK = true;
                                        }

                                        // cboState.Text is split on commas and each part trimmed.
                                        // For "A, B" the parts become "A" and "B", so a member
                                        // state of "B" matches exactly.
                                        ArrayList arlist = new ArrayList(cboState.Text.Split(','));
                                        for (int i = 0; i < arlist.Count; i++)
                                        {
                                            if (dtState == arlist[i].ToString().Trim())
                                                stateOK = true;
                                        }

                                        arlist = new ArrayList(cboGrade.Text.Split(','));
                                        for (int i = 0; i < arlist.Count; i++)
                                        {
                                            if (dtGrade == arlist[i].ToString().Trim())
                                                gradeOK = true;
                                        }

                                        // The age threshold comes from txtAge. If it is not
                                        // numeric, a message is shown, fomDtOK stays false, and
                                        // the member is reported ineligible.
                                        int n1 = 0;
                                        bool Result1 = int.TryParse(txtAge.Text, out n1);
                                        if (Result1 == true)
                                        {
                                            // The member qualifies when Age(dtBirth) is at least
                                            // the threshold. With a threshold of 20, an age of 20
                                            // passes and 19 fails.
                                            int rsltAge = Age(dtBirth);
                                            if (rsltAge >= (Convert.ToInt32(txtAge.Text)))
                                                fomDtOK = true;
                                        }
                                        else
                                        {
                                            InformationMessage("만나이에 숫자를 넣어주세요.");
                                        }

                                        if (dateOK.Equals(true) && fomDtOK.Equals(true) && stateOK.Equals(true) && gradeOK.Equals(true))
                                        {
                                            ElectionAll = true;
                                            lblWarning.Text = "선거자격 OK 환영합니다!!!!";
                                        }
                                        else
                                        {
                                            ElectionAll = false;
                                            lblWarning.Text = "■■■■ 선거자격 부적격 ■■■■";
                                        }
                                    }

                                    // These checkboxes overwrite the state and grade boxes
                                    // independently of the eligibility branch above.
                                    if (chkState.Checked)
                                    {
                                        txtState.Text = dt.Rows[0]["STATE"].ToString();
                                    }

                                    if (chkGrade.Checked)
                                    {
                                        txtGrade.Text = dt.Rows[0]["GRADE"].ToString();
                                    }

                                    // The photo loads only when chkpic is checked.
                                    if (chkpic.Checked)
                                    {
                                        Image fromFile = ExtUtil.FillPicture(txtID.Text, "개인");
                                        picFace.Image = fromFile;

                                        // The vaccine badge appears only when a vaccine date
                                        // exists and chkVaccine is unchecked.
                                        if (!chkVaccine.Checked && !dt.Rows[0]["VaccineDate"].ToString().Equals(""))
                                        {
                                            vaccinePic.Visible = true;
                                        }
                                    }

                                    txtID.ReadOnly = true;

                                    // Attendance is recorded after the display is filled. The
                                    // sound logic below reads _success as it stands after this
                                    // call.
                                    MakeAtt();

                                    // The vaccine age is measured against the server's clock, not
                                    // the local one.
                                    DateTime todayDatetimeVaccine = Convert.ToDateTime(GetServerDateTime());



                                    // Under this C_ENV value, the success sound plays whenever the
                                    // member matched, regardless of _success.
                                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                                    {
                                        if (chkPlaySound.Checked)
                                        {
                                            _sndplayr.Play();
                                        }
                                    }
                                    else
                                    {
                                        if (_success)
                                        {
                                            if (chkPlaySound.Checked)
                                            {
                                                if (isDate)
                                                {
                                                    // The first group of four vaccine names needs a dose
                                                    // number containing "2" and a vaccine date more than
                                                    // 15 days before server time. For example, a date 20
                                                    // days back with dose "2" plays the vaccine sound,
                                                    // while a date 10 days back plays the normal one.
                                                    if (dt.Rows[0]["VaccineName"].ToString().Equals("AZ") ||
                                                        dt.Rows[0]["VaccineName"].ToString().Equals("아스트라제네카") ||
                                                        dt.Rows[0]["VaccineName"].ToString().Equals("화이자") ||
                                                        dt.Rows[0]["VaccineName"].ToString().Equals("모더나"))
                                                    {
                                                        if (dt.Rows[0]["VaccineNumber"].ToString().Contains("2") && dtVaccineDate < todayDatetimeVaccine.AddDays(-15))
                                                        {
                                                            _sndplayrVaccine.Play();
                                                        }
                                                        else
                                                        {
                                                            _sndplayr.Play();
                                                        }
                                                    }
                                                    else if (dt.Rows[0]["VaccineName"].ToString().Equals("얀센") && dtVaccineDate < todayDatetimeVaccine.AddDays(-15))
                                                    {
                                                        // The name in this else-if needs only the 15-day
                                                        // date condition; its dose number is not checked.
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
                                        // A failed MakeAtt plays the failure sound, if sounds are
                                        // enabled.
                                        if (_success == false)
                                        {
                                            if (chkPlaySound.Checked)
                                            {
                                                _sndplayrFail.Play();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The scanned ID is saved before the box is cleared, so the
                                    // message can still show it.
                                    string strExcID = txtID.Text;
                                    txtID.Text = "";
                                    lblName.Text = strExcID + " 교적에 없는 교인입니다. ";
                                    lblName1.Text = "";
                                    lblInfo.Text = "";
                                    lblRange.Text = "";
                                    lblFree1.Text = "";
                                    lblVaccine.Text = "";
                                    lblBirth.Text = "";
                                    lblGrade.Text = "";

                                    if (chkpic.Checked)
                                    {
                                        string excelid = "-998877";
                                        Image fromFile = ExtUtil.FillPicture(excelid, "개인");
                                        picFace.Image = fromFile;

                                        vaccinePic.Visible = false;
                                    }
                                }
                            }
                        }
                    }
                    // This shared reset runs after every handled Return, match or not. It re-opens
                    // input and clears the per-scan flags.
                    processPossible = true;
                    txtID.ReadOnly = false;
                    _success = false;
                    isDate = false;
                }
                }
                catch (Exception ex)
                {
                    // Under this C_ENV value, an error also plays the failure sound. In every case
                    // the box is cleared and input re-enabled, so scanning can continue.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if (chkPlaySound.Checked)
                        {
                            _sndplayrFail.Play();
                        }
                    }
                    DisplayError(Name, ex.Message, ex);
                    txtID.Text = "";
                    processPossible = true;
                    txtID.ReadOnly = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Suppresses every character except the digits 0 to 9 (codes 48 to 57) and backspace (code
        /// 8). Enter's character is suppressed here too, while KeyDown still receives the key.
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds one attendance INSERT statement for the given ID and queues it in
        /// _listPersonSqlString. Nothing is executed here. The target table is ATT_COMMON_ followed
        /// by the year, so attendance is split into one table per year.
        /// </summary>
        private void SetAddExpenditurePerson(string excelid)
        {
            try
            {
                string AttYear = "";
                string attdate = "";
                string _tableName = "";

                if (_isDayGubun)
                {
                    // With chkDayStay checked, the date already in timeWeek is used as is, which
                    // allows recording for a day other than today.
                    if (chkDayStay.Checked)
                    {
                        AttYear = timeWeek.Value.Substring(0, 4).ToString();
                        attdate = timeWeek.Value.ToString();
                        _tableName = ("ATT_COMMON_" + AttYear);
                    }
                    else
                    {
                        // Otherwise timeWeek is first snapped to today's local date. A scan after
                        // midnight therefore records the new day. The year is the first four
                        // characters of that "yyyy-MM-dd" value.
                        string todayDate = System.DateTime.Now.ToString("yyyy-MM-dd");
                        if (!timeWeek.Value.ToString().Equals(todayDate))
                        {
                            timeWeek.Value = todayDate;
                        }
                        AttYear = timeWeek.Value.Substring(0, 4).ToString();
                        attdate = timeWeek.Value.ToString();
                        _tableName = ("ATT_COMMON_" + AttYear);
                    }

                }
                else
                {
                    // In combo mode the date is cboYear's text, a dash, and cboDate1's text.
                    AttYear = cboYear.Text;
                    attdate = cboYear.Text + "-" + cboDate1.Text;
                    _tableName = ("ATT_COMMON_" + cboYear.Text);
                }

                // Each column name is paired with its value. attcheck is always "O", and the
                // category and place columns take the combo texts even when they are empty.
                ArrayList arrayData = new ArrayList();
                // Convert.ToDecimal throws on a non-numeric ID. The catch then reports it and no
                // statement is queued.
                arrayData.Add(new DictionaryEntry("ID", Convert.ToDecimal(excelid)));
                arrayData.Add(new DictionaryEntry("attdate", attdate));
                arrayData.Add(new DictionaryEntry("attcheck", "O"));
                arrayData.Add(new DictionaryEntry("attgubun", cbobacCodeAttGbn1.Text));//예배구분
                arrayData.Add(new DictionaryEntry("attgubun1", cbobacCodeAttGbn2.Text));//예배하위구분
                arrayData.Add(new DictionaryEntry("attplacegubun", cboPlaceGubun1.Text));
                arrayData.Add(new DictionaryEntry("attplacegubun1", cboPlaceGubun2.Text));
                // The column and value pairs are turned into the final INSERT text by
                // SQLStringBuilder.GetInsertClause.
                String query = SQLStringBuilder.GetInsertClause(_tableName, arrayData);
                _listPersonSqlString.Add(query);
            }
            catch (Exception ex)
            {
                // Errors are only reported here, so a failed call leaves _listPersonSqlString
                // unchanged.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
