/*
 * Sets up a barcode attendance search form and keeps its date and time inputs consistent. On load
 * it fills the year, period, category, place, state, vaccine and sort-order pickers. It then sets
 * the date range to the last Sunday, sets the four time combos to the server clock and shows
 * attendance-type radio buttons according to the shared StDf settings. Picking a year or period
 * rewrites the start and end dates, and the time combos are padded to two digits when focus leaves
 * them. Which action buttons appear comes either from the admin login flag or from a per-group
 * permission row read through DataAccess.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.바코드 {
    /// <summary>
    /// 출석조회 설명입니다.
    /// </summary>
    public partial class 바코드출석검색 : DimodeBaseSDI {
        private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryVisit;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox cbobacCodeAttGbn2;
        private IxveNix.Win.Controls.DimodeComboBox cbobacCodeAttGbn1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeComboBox cboMonth;
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox cboOrder1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox cboSaveAttGubun2;
        private IxveNix.Win.Controls.DimodeComboBox cboSaveAttGubun1;
        private IxveNix.Win.Controls.DimodeComboBox cboDate1;
        private IxveNix.Win.Controls.DimodeComboBox cboSaveYear;
        private IxveNix.Win.Controls.DimodeLabel lblYear;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeLabel IbIAttCount;
        private IxveNix.Win.Controls.DimodeCheckBox chkOne;
        private IxveNix.Win.Controls.DimodeFlatButton btndelete;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        private IxveNix.Win.Controls.DimodeCheckBox chkTime;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationHour;
        private IxveNix.Win.Controls.DimodeLabel lblReservationHour;
        private IxveNix.Win.Controls.DimodeLabel between;
        private IxveNix.Win.Controls.DimodeLabel lblReservationMinute;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationMinute1;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationMinute;
        private IxveNix.Win.Controls.DimodeComboBox comboReservationHour1;
        private IxveNix.Win.Controls.DimodeLabel lblReservationHour1;
        private IxveNix.Win.Controls.DimodeLabel lblReservationMinute1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodePanel dimodePanel4;
        private IxveNix.Win.Controls.DimodePanel dimodePanel5;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt10;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt6;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt9;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttS;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt8;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt5;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt7;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt4;
        private IxveNix.Win.Controls.DimodePanel dimodePanel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt3;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt2;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttWen;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttF;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAtt1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttDawn;
        private IxveNix.Win.Controls.DimodeRadioButton rdoAttStca;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeComboBox cboPlace1;
        private IxveNix.Win.Controls.DimodeComboBox cboPlace;
        private IxveNix.Win.Controls.DimodeCheckBox chkOnline;
        private IxveNix.Win.Controls.DimodeCheckBox chkOnline2;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboVaccineNumber;
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboVaccineName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private string _lastQry = string.Empty;
        private bool _isDayGubunSub = false;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel88;
        private IxveNix.Win.Controls.DimodeTimePicker timeVaccineDateTo;
        private IxveNix.Win.Controls.DimodeTimePicker timeVaccineDateFrom;
        private IxveNix.Win.Controls.DimodeCheckBox chkVaccine;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave1;
        /// <summary>
        /// Filled from Owner by SetMdiform during Load, so it is null until the form has loaded and
        /// stays null if the form has no owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private DataTable _printTable1 = null;
        ArrayList whereCond = new ArrayList();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 바코드출석검색() {
            InitializeComponent();
        }

        /// <summary>
        /// MDIForm 에 대한 정보를 설정합니다.
        /// </summary>
        private void SetMdiform() {
            // The try/finally catches nothing, so an Owner that is not an MDIForm throws
            // InvalidCastException straight into Load's catch, and the rest of Load is skipped.
            try {
                _mdiForm = ((MDIForm)Owner);
            } finally {
            }
        }

        /// <summary>
        /// Recomputes the date range when the year combo loses focus, so a typed year takes effect.
        /// The index mapping must stay identical to cboMonth_SelectedIndexChanged, because both
        /// handlers write the same two pickers.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e) {
            try {
                // Indices 12 to 18 of cboMonth stand for fixed spans of the year: 12 to 15 are the
                // four quarters, 16 and 17 are the two halves, and 18 is the whole year. Every
                // lower index falls through to the single-month branch.
                if (cboMonth.SelectedIndex == 12) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }

                else if (cboMonth.SelectedIndex == 13) {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }

                else if (cboMonth.SelectedIndex == 14) {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }

                else if (cboMonth.SelectedIndex == 15) {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }

                else if (cboMonth.SelectedIndex == 16) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }

                else if (cboMonth.SelectedIndex == 17) {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }

                else if (cboMonth.SelectedIndex == 18) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                else {
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    // If the year or month text is not numeric, int.Parse throws here after
                    // timeStart has already been assigned. The range is then left half-updated and
                    // the error is shown by DisplayError.
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" +
                                    DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same mapping as cboYear_Leave, but driven by picking a period rather than by editing the
        /// year. It reads cboYear.Text as it currently stands, so the year must be chosen or typed
        /// first for the range to land in the intended year.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (cboMonth.SelectedIndex == 12) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-03-31";
                }
                
                else if (cboMonth.SelectedIndex == 13) {
                    timeStart.Value = cboYear.Text.ToString() + "-04-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }
                
                else if (cboMonth.SelectedIndex == 14) {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-09-30";
                }
                    
                else if (cboMonth.SelectedIndex == 15) {
                    timeStart.Value = cboYear.Text.ToString() + "-10-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }

                else if (cboMonth.SelectedIndex == 16) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-06-30";
                }

                else if (cboMonth.SelectedIndex == 17) {
                    timeStart.Value = cboYear.Text.ToString() + "-07-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                    
                else if (cboMonth.SelectedIndex == 18) {
                    timeStart.Value = cboYear.Text.ToString() + "-01-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-12-31";
                }
                
                else {
                    timeStart.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-01";
                    timeEnd.Value = cboYear.Text.ToString() + "-" + cboMonth.Text.ToString().Replace("월", "") + "-" +
                                    DateTime.DaysInMonth(int.Parse(cboYear.Text.ToString().ToString()), int.Parse(cboMonth.Text.ToString().Replace("월", ""))).ToString();
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Fills both start and end hour/minute combos with two-digit strings. This must run only
        /// once, because calling it again would append a second copy of every item.
        /// </summary>
        private void FillComboBox() {
            try {
                // The "{0:00}" format pads to two digits, so 5 becomes "05". Hours run 00 to 23
                // and minutes 00 to 59.
                for (int i = 0; i < 24; i++) comboReservationHour.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++) comboReservationMinute.Items.Add(string.Format("{0:00}", i));


                for (int i = 0; i < 24; i++) comboReservationHour1.Items.Add(string.Format("{0:00}", i));
                for (int i = 0; i < 60; i++) comboReservationMinute1.Items.Add(string.Format("{0:00}", i));

                // SelectedItem is given the string "00", which matches the string items just
                // added. Load overwrites this straight away with the server time.
                comboReservationHour.SelectedItem = "00";
                comboReservationMinute.SelectedItem = "00";

                comboReservationHour1.SelectedItem = "00";
                comboReservationMinute1.SelectedItem = "00";
            } finally {
            }
        }

        /// <summary>
        /// Each change flips Enabled instead of copying Checked. The four combos therefore follow
        /// the checkbox only as long as nothing else changes their Enabled state.
        /// </summary>
        private void chkTime_CheckedChanged(object sender, EventArgs e) {
            try {
                comboReservationHour.Enabled = !comboReservationHour.Enabled;
                comboReservationMinute.Enabled = !comboReservationMinute.Enabled;
                comboReservationHour1.Enabled = !comboReservationHour1.Enabled;
                comboReservationMinute1.Enabled = !comboReservationMinute1.Enabled;

                // Both the start and end times are reset to the server's current hour and minute
                // on every toggle, so any time range entered earlier is lost and the two ends
                // start out equal.
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
                comboReservationHour1.Text = DimodeDate.GetServerHour();
                comboReservationMinute1.Text = DimodeDate.GetServerMinute();
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Normalises a typed hour when focus leaves: one character is left-padded with "0" (for
        /// example "7" becomes "07"), and an empty box becomes "00". Anything longer than two
        /// characters only raises a message and is kept as typed. No digit or range check is done,
        /// so "9" and "x" are both padded.
        /// </summary>
        private void comboReservationHour_Leave(object sender, EventArgs e) {
            if (comboReservationHour.Text.Length == 1) {
                comboReservationHour.Text = "0" + comboReservationHour.Text;
            } else if (comboReservationHour.Text.Length == 0) {
                comboReservationHour.Text = "00";
            } else if (comboReservationHour.Text.Length > 2) {
                InformationMessage("시각은 두자리로 넣어주세요");
            }
        }
        /// <summary>
        /// Same padding rule as comboReservationHour_Leave, applied to the end-of-range hour.
        /// </summary>
        private void comboReservationHour1_Leave(object sender, EventArgs e) {
            if (comboReservationHour1.Text.Length == 1) {
                comboReservationHour1.Text = "0" + comboReservationHour1.Text;
            } else if (comboReservationHour1.Text.Length == 0) {
                comboReservationHour1.Text = "00";
            } else if (comboReservationHour1.Text.Length > 2) {
                InformationMessage("시각은 두자리로 넣어주세요");
            }
        }

        /// <summary>
        /// Same padding rule for the start minute. A value such as "75" has two characters and
        /// passes unchanged.
        /// </summary>
        private void comboReservationMinute_Leave(object sender, EventArgs e) {
            if (comboReservationMinute.Text.Length == 1) {
                comboReservationMinute.Text = "0" + comboReservationMinute.Text;
            } else if (comboReservationMinute.Text.Length == 0) {
                comboReservationMinute.Text = "00";
            } else if (comboReservationMinute.Text.Length > 2) {
                InformationMessage("시각은 두자리로 넣어주세요");
            }
        }

        /// <summary>
        /// Same padding rule for the end minute, so both ends of the range reach the search in the
        /// same two-digit form.
        /// </summary>
        private void comboReservationMinute1_Leave(object sender, EventArgs e) {
            if (comboReservationMinute1.Text.Length == 1) {
                comboReservationMinute1.Text = "0" + comboReservationMinute1.Text;
            } else if (comboReservationMinute1.Text.Length == 0) {
                comboReservationMinute1.Text = "00";
            } else if (comboReservationMinute1.Text.Length > 2) {
                InformationMessage("시각은 두자리로 넣어주세요");
            }
        }

        /// <summary>
        /// Builds the form's initial state; any exception stops the remaining steps and is reported
        /// through DisplayError. The order matters: the owner is captured first, StDf.FillDefname
        /// runs before the StDf name and flag values below are read, and the combos are filled
        /// before items are selected in them.
        /// </summary>
        private void 바코드출석검색_Load(object sender, EventArgs e) {
            try {
                ToolTip t = new ToolTip();
                t.SetToolTip(chkOne, "중복된 내역을 제외하고 검색을 합니다.");

                SetMdiform();
                IxveNix.Win.Constants.StDf.FillDefname();
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillBungi(ref cboMonth);
                DefineLists.FillYears(ref cboSaveYear);
                cboSaveYear.SelectedItem = DateTime.Now.Year;
                // GetMonthType3 is converted to an int and then suffixed with "월", so a value like
                // "03" becomes "3월". This matches month items written without a leading zero.
                string a = Convert.ToInt32(DimodeDate.GetMonthType3()).ToString() + "월";
                // Choosing the month may trigger cboMonth_SelectedIndexChanged and set a month
                // range. The last-Sunday assignment further down runs later, so it decides the
                // dates the form actually opens with.
                cboMonth.SelectedItem = a;
                DefineLists.FillBarCodeAttGubunLevel1(ref cbobacCodeAttGbn1);
                DefineLists.FillBarCodeAttGubunLevel1(ref cboSaveAttGubun1);
                DefineLists.FillBarCodeAttPlaceGubunLevel1(ref cboPlace);
                DefineLists.FillDefineItemLv1ListType1(ref cboState, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboVaccineName, IxveNix.Win.Constants.TblNm.VACCINE);
                DefineLists.FillDefineItemLv1List(ref cboVaccineNumber, IxveNix.Win.Constants.TblNm.VACCINECHA);
                // Default sort keys take the order items at indices 1, 2 and 3, so each of the
                // three combos starts on a different key.
                FillOrder(ref cboOrder1);
                cboOrder1.SelectedIndex = 1;
                FillOrder(ref cboOrder2);
                cboOrder2.SelectedIndex = 2;
                FillOrder(ref cboOrder3);
                cboOrder3.SelectedIndex = 3;
                GetReistryInformation();

                // Both ends of the date range are set to the same last Sunday, so the first search
                // covers a single day.
                string sunday = DimodeDate.GetLastSunday(IxveNix.Win.Constants.StDf.ServerYearMonth10);
                timeStart.Value = sunday;
                timeEnd.Value = sunday;

                // FillComboBox must run before the Text assignments below. Otherwise the "00"
                // defaults it selects would replace the server time.
                FillComboBox();
                comboReservationHour.Text = DimodeDate.GetServerHour();
                comboReservationMinute.Text = DimodeDate.GetServerMinute();
                comboReservationHour1.Text = DimodeDate.GetServerHour();
                comboReservationMinute1.Text = DimodeDate.GetServerMinute();

                // Each optional attendance type is shown only when its StDf flag equals "*", and
                // its caption comes from StDf. These checks only ever set Visible to true, so any
                // other flag value leaves the button as the designer set it.
                rdoAtt.Text = IxveNix.Win.Constants.StDf.ATTNAME;
                if (IxveNix.Win.Constants.StDf.ATTSUSE.Equals("*")) {
                    rdoAttS.Visible = true;
                    rdoAttS.Text = IxveNix.Win.Constants.StDf.ATTSNAME;
                }
                if (IxveNix.Win.Constants.StDf.ATTWENUSE.Equals("*")) {
                    rdoAttWen.Visible = true;
                    rdoAttWen.Text = IxveNix.Win.Constants.StDf.ATTWENNAME;
                }
                if (IxveNix.Win.Constants.StDf.ATTDAWNUSE.Equals("*")) {
                    rdoAttDawn.Visible = true;
                    rdoAttDawn.Text = IxveNix.Win.Constants.StDf.ATTDAWNNAME;
                }
                if (IxveNix.Win.Constants.StDf.ATTFUSE.Equals("*")) {
                    rdoAttF.Visible = true;
                    rdoAttF.Text = IxveNix.Win.Constants.StDf.ATTFNAME;
                }
                if (IxveNix.Win.Constants.StDf.ATT1USE.Equals("*")) {
                    rdoAtt1.Visible = true;
                    rdoAtt1.Text = IxveNix.Win.Constants.StDf.ATTNAME1;
                }
                if (IxveNix.Win.Constants.StDf.ATT2USE.Equals("*")) {
                    rdoAtt2.Visible = true;
                    rdoAtt2.Text = IxveNix.Win.Constants.StDf.ATTNAME2;
                }
                if (IxveNix.Win.Constants.StDf.ATT3USE.Equals("*")) {
                    rdoAtt3.Visible = true;
                    rdoAtt3.Text = IxveNix.Win.Constants.StDf.ATTNAME3;
                }
                if (IxveNix.Win.Constants.StDf.ATT4USE.Equals("*")) {
                    rdoAtt4.Visible = true;
                    rdoAtt4.Text = IxveNix.Win.Constants.StDf.ATTNAME4;
                }
                if (IxveNix.Win.Constants.StDf.ATT5USE.Equals("*")) {
                    rdoAtt5.Visible = true;
                    rdoAtt5.Text = IxveNix.Win.Constants.StDf.ATTNAME5;
                }
                if (IxveNix.Win.Constants.StDf.ATT6USE.Equals("*")) {
                    rdoAtt6.Visible = true;
                    rdoAtt6.Text = IxveNix.Win.Constants.StDf.ATTNAME6;
                }
                if (IxveNix.Win.Constants.StDf.ATT7USE.Equals("*")) {
                    rdoAtt7.Visible = true;
                    rdoAtt7.Text = IxveNix.Win.Constants.StDf.ATTNAME7;
                }
                if (IxveNix.Win.Constants.StDf.ATT8USE.Equals("*")) {
                    rdoAtt8.Visible = true;
                    rdoAtt8.Text = IxveNix.Win.Constants.StDf.ATTNAME8;
                }
                if (IxveNix.Win.Constants.StDf.ATT9USE.Equals("*")) {
                    rdoAtt9.Visible = true;
                    rdoAtt9.Text = IxveNix.Win.Constants.StDf.ATTNAME9;
                }
                if (IxveNix.Win.Constants.StDf.ATT10USE.Equals("*")) {
                    rdoAtt10.Visible = true;
                    rdoAtt10.Text = IxveNix.Win.Constants.StDf.ATTNAME10;
                }
                // rdoAttStca uses the opposite pattern: it is hidden unless USESTCAATT equals "1".
                if (!IxveNix.Win.Constants.StDf.USESTCAATT.Equals("1")) {
                    rdoAttStca.Visible = false;
                }

                IbIAttCount.Text = "";

                // Admins get the search, delete, Excel, print and save buttons unconditionally.
                // Everyone else gets buttons according to group program permissions.
                if (Constants.Login.IS_ADMIN) {
                    btnSearch.Visible = true;
                    btndelete.Visible = true;
                    btnExcel.Visible = true;
                    btnPrint.Visible = true;
                    btnSave.Visible = true;
                } else {
                    //그룹프로그램정보 화면 버튼 릴라이언스 체크하여 
                    //버튼활성화
                    SetBarcodeVisibleFirst();
                }

                // Set at the end of Load, so if an earlier step throws, the grid keeps its
                // designer setting for multiple selection.
                DvHistoryVisit.MultiSelect = true;
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Hides all six action buttons first, then re-shows each one only if the group's
        /// permission row for this program marks it. With no matching row, every button stays
        /// hidden.
        /// </summary>
        private void SetBarcodeVisible() {
            try {
                btnSearch.Visible = false;
                btndelete.Visible = false;
                btnExcel.Visible = false;
                btnPrint.Visible = false;
                btnSave.Visible = false;
                btnSave1.Visible = false;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                // GROUPNO passes through Convert.ToInt32. A non-numeric value throws, which is
                // caught below, and the buttons stay hidden.
                sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                // The row is matched on group, subsystem 1 and the fixed program name '바코드출석검색'.
                // Renaming the program entry in that table would make this lookup find nothing.
                sb.AppendLine(" AND SUBSYSTEMNO = 1 ");
                sb.AppendLine(" AND PROGRAMNAME = '바코드출석검색' ");
                DataSet Test = DataAccess.GetDataSet(sb.ToString());
                // Only the first matching row is used. Each column value goes through
                // GetBoolByStar, which decides whether that button is visible.
                if (Test.Tables[0].Rows.Count > 0) {
                    btndelete.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["DELETE"].ToString());
                    btnPrint.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["PRINT"].ToString());
                    btnSearch.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["SEARCH"].ToString());
                    btnExcel.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["EXCEL"].ToString());
                    // The single APPLY column controls both btnSave1 and btnSave, so the two save
                    // buttons always appear or disappear together here.
                    btnSave1.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["APPLY"].ToString());
                    btnSave.Visible = DimodeUtils.Code.GetBoolByStar(Test.Tables[0].Rows[0]["APPLY"].ToString());
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
