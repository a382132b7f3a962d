/*
 * Records barcode attendance for a chosen service and week. A scan typed into txtID and ended with
 * Enter is looked up by ID, and MakeAtt then writes an 'O' into that week's column of the selected
 * service's table, in the row for the year of the selected Sunday. The month calendar keeps its
 * selection on a Sunday, and ChangeDate or the month-change helpers put the dashed date into
 * timeWeek and the week number into txtWeek, which MakeAtt reads back. Load turns on the
 * configured service buttons, snaps the calendar to the current week, creates the sound player and
 * reads the photo and sound settings from the registry; FormClosed writes those settings back. The
 * key handler, MakeAtt and the service buttons all share processPossible and txtID.ReadOnly, so
 * Load has to run before the first scan.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Media;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Properties;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.바코드
{
  /// <summary>
  /// Barcode attendance form. processPossible and txtID.ReadOnly together let only one scan be
  /// processed at a time; each scan looks the member up, records the selected service's week, then
  /// clears the fields for the next scan.
  /// </summary>
  public class 바코드출결입력 : DimodeBaseSDI
  {
    /// <summary>
    /// True when a scan may start. It is cleared on Enter and set again when the scan finishes,
    /// fails, or a service button is chosen.
    /// </summary>
    private bool processPossible;
    /// <summary>
    /// Created in Load, so the sound may only be played after the form has loaded.
    /// </summary>
    private SoundPlayer _sndplayr = null;
    /// <summary>
    /// Holds the components created in InitializeComponent so that Dispose can release them
    /// together.
    /// </summary>
    private IContainer components = null;
    private DimodeTableLayoutPanel dimodeTableLayoutPanel3;
    private DimodePanel dimodePanel2;
    private DimodeTableLayoutPanel dimodeTableLayoutPanel2;
    private DimodeRadioButton rdoAtt10;
    private DimodeRadioButton rdoAtt;
    private DimodeRadioButton rdoAtt9;
    private DimodeRadioButton rdoAttS;
    private DimodeRadioButton rdoAtt8;
    private DimodeRadioButton rdoAttWen;
    private DimodeRadioButton rdoAtt7;
    private DimodeRadioButton rdoAtt6;
    private DimodeRadioButton rdoAttF;
    private DimodeRadioButton rdoAtt1;
    private DimodeRadioButton rdoAtt5;
    private DimodeRadioButton rdoAtt2;
    private DimodeRadioButton rdoAtt4;
    private DimodeRadioButton rdoAtt3;
    private DimodePanel dimodePanel1;
    private DimodeLabel dimodeLabel3;
    private DimodeTextBox txtID;
    /// <summary>
    /// Disabled display of the selected Sunday. Its Value is a dashed yyyy-MM-dd string that
    /// monthWeekPicker_DateChanged compares against the calendar to detect a month change.
    /// </summary>
    private DimodeDateTimePicker timeWeek;
    /// <summary>
    /// Read-only week number of the selected Sunday. MakeAtt parses it into the W and X column
    /// names.
    /// </summary>
    private DimodeTextBox txtWeek;
    private DimodePanel dimodePanel3;
    /// <summary>
    /// txtCVNAME, txtNAMEDISTINCT and txtName sit in the hidden dimodePanel4 and carry the
    /// looked-up member's details from the key handler to MakeAtt, which clears them after each
    /// save.
    /// </summary>
    private DimodeTextBox txtCVNAME;
    private DimodeTextBox txtNAMEDISTINCT;
    private DimodeTextBox txtName;
    /// <summary>
    /// Member photo. Its visibility follows chkpic, and its image is replaced on every lookup while
    /// chkpic is checked.
    /// </summary>
    private DimodePictureBox picFace;
    private DimodePanel dimodePanel4;
    private DimodeLabel lblName;
    /// <summary>
    /// Photo switch. Its state is loaded from and saved to the registry value PICUSE under
    /// BARCODEATT.
    /// </summary>
    private DimodeCheckBox chkpic;
    private DimodeLabel lblName1;
    private DimodeLabel lblInfo;
    /// <summary>
    /// Calendar with a single-day selection. The handlers keep SelectionStart on a Sunday, and
    /// MakeAtt takes the year of the row from it.
    /// </summary>
    private DimodeMonthCalendar monthWeekPicker;
    /// <summary>
    /// Sound switch. Its state is saved as PLAYSOUND and restored only when the stored value is
    /// "1".
    /// </summary>
    private DimodeCheckBox chkPlaySound;

    /// <summary>
    /// 바코드입력(주일 출결)
    /// </summary>
    public 바코드출결입력()
    {
      // Only builds the controls and wires their events. Runtime state such as the unlock flag and
      // the sound player is set up later in Load.
      InitializeComponent();
    }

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
      finally { }
    }

    /// <summary>
    /// Raised when the user picks a day. ChangeDate moves that pick back to its Sunday and
    /// refreshes the week fields.
    /// </summary>
    private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
    {
      ChangeDate();
    }

    /// <summary>
    /// Shared by the calendar pick and Load. It leaves the calendar, timeWeek and txtWeek all
    /// describing the same Sunday.
    /// </summary>
    private void ChangeDate()
    {
      try
      {
        // DayOfWeek's hash code is its enum value, with Sunday as 0 and Saturday as 6. Subtracting
        // it moves the selection back to the Sunday on or before the chosen day: a Wednesday (3)
        // goes back 3 days, and a Sunday (0) stays put.
        this.monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
        // Keep the dashed yyyy-MM-dd format. monthWeekPicker_DateChanged removes the dashes and
        // reads the year and month by position.
        this.timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
        // MakeAtt parses this text as an integer to build the week column name, so it must stay
        // numeric.
        txtWeek.Text = IxveNix.Win.DimodeUtils.Code.GetWeekOfYear(monthWeekPicker.SelectionStart).ToString();
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    /// <summary>
    /// Handles a scanner that types the ID and then sends Enter. The box is locked while the lookup
    /// and save run and is unlocked on every path through the handler.
    /// </summary>
    private void txtID_KeyDown(object sender, KeyEventArgs e)
    {
      try
      {
        // Enter (key value 13) ends a scan. The flag is checked first so a second Enter is ignored
        // while one is still being processed.
        if (processPossible && e.KeyValue == 13)
        {
          // Locks the box before any database call, so input arriving during the lookup is neither
          // accepted nor processed.
          txtID.ReadOnly = true;
          processPossible = false;
          if (!txtID.Text.Trim().Equals(""))
          {
            // Looks the member up by the scanned text. The result rows are read by the column
            // names NAME, NAMEDISTINCT and CVNAME.
            DataTable pInfo = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text);
            // Clears the previous member's name fields and greeting before the result is known, so
            // a failed lookup does not leave the old name on screen.
            txtName.Text = string.Empty;
            txtNAMEDISTINCT.Text = string.Empty;
            lblName.Text = "";
            lblName1.Text = "";

            // Only exactly one matching row counts as found. Zero rows, or more than one, shows
            // the check-the-register message.
            if (pInfo.Rows.Count == 1)
            {
              // Copies the columns into the hidden fields. MakeAtt stores NAME plus NAMEDISTINCT
              // and builds the greeting from NAME and CVNAME.
              txtName.Text = pInfo.Rows[0]["NAME"].ToString();
              txtNAMEDISTINCT.Text = pInfo.Rows[0]["NAMEDISTINCT"].ToString();
              txtCVNAME.Text = pInfo.Rows[0]["CVNAME"].ToString();


              // The photo is loaded only while the photo switch is on, which avoids the image load
              // when the box is hidden.
              if (chkpic.Checked == true)
              {
                Image picImage = ExtUtil.FillPicture(txtID.Text, "개인");
                picFace.Image = picImage;
              }

              // MakeAtt also releases the lock in its finally block, so when these lines run the
              // state is already reset.
              txtID.ReadOnly = true;
              // Does the insert or update, shows the greeting, and clears txtID for the next scan.
              MakeAtt();
              if (chkPlaySound.Checked == true)
              {
                // The player is created in Load from the Alarm02 resource. SoundPlayer.Play
                // returns at once and plays the sound on its own thread, so the next scan is not
                // held up.
                _sndplayr.Play();
              }
              processPossible = true;
              txtID.ReadOnly = false;
            }
            else
            {
              // The member is not found, or the ID matches several rows. Nothing is written, and
              // the entered ID stays in the box.
              lblName.Text = "교적부를 확인해 주세요.";
              lblName1.Text = "";
              lblInfo.Text = "";

              if (chkpic.Checked == true)
              {
                // The picture is always reassigned on a failed lookup, so the previous member's
                // photo is replaced.
                string tPid = "-998877";

                Image picImage = ExtUtil.FillPicture(tPid, "개인");
                picFace.Image = picImage;
              }

              // Reopens the box so the next scan, or a corrected entry, can be taken.
              processPossible = true;
              txtID.ReadOnly = false;
            }
          }
          else
          {
            // An empty or whitespace-only entry does no lookup and only releases the lock.
            processPossible = true;
            txtID.ReadOnly = false;
          }
        }
      }
      catch (Exception ex)
      {
        // Any exception from the lookup or the photo load is shown through DisplayError.
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    private void txtID_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        char cCheck = e.KeyChar;

        if ((cCheck < '0') || (cCheck > '9'))
        {
          if (cCheck != (char)8)
          {
            e.Handled = true;

          }
        }
      }
      finally { }
    }

    /// <summary>
    /// Picks the attendance table from the checked service button, falling back to the main table.
    /// It makes sure a row exists for this year and ID, then marks the selected week's column.
    /// </summary>
    private void MakeAtt()
    {
      // Called from the key handler after a successful lookup. It needs txtID, txtName,
      // txtNAMEDISTINCT, txtCVNAME, txtWeek and the calendar selection to be filled in.
      try
      {
        // The same builder name is reused later for the UPDATE statement, each time with a new
        // instance.
        StringBuilder sbWhere = new StringBuilder();
        // The year comes from the selected Sunday, not today. Near New Year, a Sunday in late
        // December writes to that year's row.
        string tYEAR = monthWeekPicker.SelectionStart.Year.ToString();

        string tAttType = "";
        string tAttName = "";

        // The service buttons share one layout panel, so at most one is checked. The checks run in
        // a fixed order, and tAttName goes with the table into each Execute call.
        if (rdoAtt.Checked == true)
        {
          tAttType = TblNm.ATT;
          tAttName = StDf.ATTNAME;
        }
        else if (rdoAttS.Checked == true)
        {
          tAttType = TblNm.ATT_S;
          tAttName = StDf.ATTSNAME;
        }
        else if (rdoAttWen.Checked == true)
        {
          tAttType = TblNm.ATT_WEN;
          tAttName = StDf.ATTWENNAME;
        }
        else if (rdoAttF.Checked == true)
        {
          tAttType = TblNm.ATT_F;
          tAttName = StDf.ATTFNAME;
        }
        else if (rdoAtt1.Checked == true)
        {
          tAttType = TblNm.ATT1;
          tAttName = StDf.ATTNAME1;
        }
        else if (rdoAtt2.Checked == true)
        {
          tAttType = TblNm.ATT2;
          tAttName = StDf.ATTNAME2;
        }
        else if (rdoAtt3.Checked == true)
        {
          tAttType = TblNm.ATT3;
          tAttName = StDf.ATTNAME3;
        }
        else if (rdoAtt4.Checked == true)
        {
          tAttType = TblNm.ATT4;
          tAttName = StDf.ATTNAME4;
        }
        else if (rdoAtt5.Checked == true)
        {
          tAttType = TblNm.ATT5;
          tAttName = StDf.ATTNAME5;
        }
        else if (rdoAtt6.Checked == true)
        {
          tAttType = TblNm.ATT6;
          tAttName = StDf.ATTNAME6;
        }
        else if (rdoAtt7.Checked == true)
        {
          tAttType = TblNm.ATT7;
          tAttName = StDf.ATTNAME7;
        }
        else if (rdoAtt8.Checked == true)
        {
          tAttType = TblNm.ATT8;
          tAttName = StDf.ATTNAME8;
        }
        else if (rdoAtt9.Checked == true)
        {
          tAttType = TblNm.ATT9;
          tAttName = StDf.ATTNAME9;
        }
        else if (rdoAtt10.Checked == true)
        {
          tAttType = TblNm.ATT10;
          tAttName = StDf.ATTNAME10;
        }
        else
        {
          // Reached only when no button is checked. It writes to the same table as the main
          // button.
          tAttType = TblNm.ATT;
          tAttName = StDf.ATTNAME;
        }
        //이미자료가 존재하는지 확인
        sbWhere.AppendLine(" SELECT 1 ");
        // The table name, year and ID are placed directly into the SQL text.
        sbWhere.AppendLine(" FROM " + tAttType + "");
        sbWhere.AppendLine(" WHERE [YEAR] = '" + tYEAR + "'");
        // A non-numeric ID makes Convert.ToDecimal throw. The catch below reports it, and the
        // finally block still reopens the barcode box.
        sbWhere.AppendLine(" AND [ID] = " + Convert.ToDecimal(txtID.Text) + "");

        // Only the first table of the result is read. A row count of zero is the only case that
        // leads to an insert.
        DataSet dsExist = DataAccess.GetDataSet(sbWhere.ToString());
        DataTable orders = dsExist.Tables[0];
        // The insert only runs when no row exists for this year and ID, so scanning again in the
        // same year reuses the row.
        if (orders == null || orders.Rows.Count < 1)//자료가 없으면 먼저 생성한다.
        {
          // Reads the name from the hidden field that the key handler filled from the lookup.
          string tName = this.txtName.Text;
          // The stored NAME is the name followed directly by the distinguishing suffix, with no
          // separator.
          tName += this.txtNAMEDISTINCT.Text;

          // Each entry pairs a column name with its value and is handed to SQLStringBuilder to
          // form the INSERT. Only ID, YEAR and NAME are set at this point, and the week columns
          // are filled by the update below.
          ArrayList param = new ArrayList();
          param.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
          param.Add(new DictionaryEntry("YEAR", Convert.ToInt32(tYEAR)));
          param.Add(new DictionaryEntry("NAME", tName));

          string sql = SQLStringBuilder.GetInsertClause(tAttType, param);
          sql = SQLStringBuilder.GetInsertClause(tAttType, param);
          // The second argument is fixed, the third is the service's display name, and the last
          // two are fixed at "-1" and "없음". The update call later passes the real ID and name in
          // those two places.
          int iInsert = DataAccess.Execute(sql, "바코드출결", tAttName, "-1", "없음");
        }

        // The week number is padded to two digits: week 7 gives W07 and X07. An empty or
        // non-numeric week text makes int.Parse throw.
        String tWEEK = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
        String tWEEK1 = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));


        // Only the table whose name is exactly "att" (case-sensitive) also gets the X column set
        // to '1'. Every other table only gets its W column marked.
        if (tAttType.Equals("att"))
        {
          sbWhere = new StringBuilder();
          // For the "att" table the statement sets both columns of the week, for example W07 = 'O'
          // and X07 = '1' in week 7.
          sbWhere.AppendLine(" UPDATE " + tAttType + "");
          sbWhere.AppendLine(" SET " + tWEEK + " = 'O' ");
          sbWhere.AppendLine(" , " + tWEEK1 + " = '1' ");
          sbWhere.AppendLine(" WHERE [YEAR] = '" + tYEAR + "' ");
          sbWhere.AppendLine(" AND [ID] = " + Convert.ToDecimal(txtID.Text) + "");
        }
        else
        {
          sbWhere = new StringBuilder();
          sbWhere.AppendLine(" UPDATE " + tAttType + "");
          sbWhere.AppendLine(" SET " + tWEEK + " = 'O' ");
          sbWhere.AppendLine(" WHERE [YEAR] = '" + tYEAR + "' ");
          sbWhere.AppendLine(" AND [ID] = " + Convert.ToDecimal(txtID.Text) + "");

        }
        // The update runs after the optional insert so the row is sure to exist. Scanning the same
        // week again just writes the same values.
        int iResult = DataAccess.Execute(sbWhere.ToString(), "바코드출결", tAttName, this.txtID.Text,this.txtName.Text);
        lblInfo.Text = string.Empty;
        // The greeting is the name, a space, the CVNAME value and "님". lblInfo then shows the name
        // with the ID in parentheses.
        lblName.Text = this.txtName.Text + " " + txtCVNAME.Text + "님";
        lblName1.Text = "환영합니다.";
        lblInfo.Text = this.txtName.Text + "(" + txtID.Text + ") 출석저장";
        // Lets the greeting labels repaint before the hidden fields and the barcode box are
        // cleared.
        Application.DoEvents();
        // A short pause through ExtUtil.Delay, so the greeting stays in place before the fields
        // are cleared.
        ExtUtil.Delay(10);
        txtName.Text = string.Empty;
        txtNAMEDISTINCT.Text = string.Empty;
        txtCVNAME.Text = string.Empty;
        // Clearing the ID here means the key handler's later unlock starts from an empty box.
        txtID.Text = string.Empty;
        // Returns focus to the box so the scanner's next input lands there.
        txtID.Focus();
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        // Runs on both success and failure, so the kiosk never stays locked after an error.
        processPossible = true;
        // The key handler sets the same values again after this method returns, so the final state
        // matches on the success path.
        txtID.ReadOnly = false;

      }
    }

    /// <summary>
    /// Wired to the form's Load event. It runs once, before the first scan can be handled.
    /// </summary>
    private void 바코드주일출결_Load(object sender, EventArgs e)
    {
      try
      {
        // The player has to exist before a scan is taken with the sound switch on, because the key
        // handler calls Play on it.
        _sndplayr = new SoundPlayer(Resources.Alarm02);

        // The flag starts out false, so scans are ignored until this line runs.
        processPossible = true;
        lblName.Text = "";
        lblName1.Text = "";
        lblInfo.Text = "";

        // A "*" flag turns a service on. rdoAtt1 to rdoAtt10 start hidden in the designer, so the
        // flag decides whether they appear. rdoAttS, rdoAttWen and rdoAttF start visible, so for
        // them the flag only sets the label.
        if (StDf.ATTSUSE.Equals("*") == true)
        {
          this.rdoAttS.Visible = true;
          this.rdoAttS.Text = StDf.ATTSNAME;
        }

        if (StDf.ATTWENUSE.Equals("*") == true)
        {
          this.rdoAttWen.Visible = true;
          this.rdoAttWen.Text = StDf.ATTWENNAME;
        }

        if (StDf.ATTFUSE.Equals("*") == true)
        {
          this.rdoAttF.Visible = true;
          this.rdoAttF.Text = StDf.ATTFNAME;
        }
        if (StDf.ATT1USE.Equals("*") == true)
        {
          this.rdoAtt1.Visible = true;
          this.rdoAtt1.Text = StDf.ATTNAME1;
        }
        if (StDf.ATT2USE.Equals("*") == true)
        {
          this.rdoAtt2.Visible = true;
          this.rdoAtt2.Text = StDf.ATTNAME2;
        }
        if (StDf.ATT3USE.Equals("*") == true)
        {
          this.rdoAtt3.Visible = true;
          this.rdoAtt3.Text = StDf.ATTNAME3;
        }
        if (StDf.ATT4USE.Equals("*") == true)
        {
          this.rdoAtt4.Visible = true;
          this.rdoAtt4.Text = StDf.ATTNAME4;
        }
        if (StDf.ATT5USE.Equals("*") == true)
        {
          this.rdoAtt5.Visible = true;
          this.rdoAtt5.Text = StDf.ATTNAME5;
        }
        if (StDf.ATT6USE.Equals("*") == true)
        {
          this.rdoAtt6.Visible = true;
          this.rdoAtt6.Text = StDf.ATTNAME6;
        }
        if (StDf.ATT7USE.Equals("*") == true)
        {
          this.rdoAtt7.Visible = true;
          this.rdoAtt7.Text = StDf.ATTNAME7;
        }
        if (StDf.ATT8USE.Equals("*") == true)
        {
          this.rdoAtt8.Visible = true;
          this.rdoAtt8.Text = StDf.ATTNAME8;
        }
        if (StDf.ATT9USE.Equals("*") == true)
        {
          this.rdoAtt9.Visible = true;
          this.rdoAtt9.Text = StDf.ATTNAME9;
        }
        if (StDf.ATT10USE.Equals("*") == true)
        {
          this.rdoAtt10.Visible = true;
          this.rdoAtt10.Text = StDf.ATTNAME10;

        }


        // Select today, then snap to its Sunday, so the form opens on the current week.
        this.monthWeekPicker.SelectionStart = DateTime.Now;
        // MaxSelectionCount is 1, so the start and end are set to the same day before ChangeDate
        // moves the selection to its Sunday.
        this.monthWeekPicker.SelectionEnd = DateTime.Now;
        ChangeDate();

        // Setting chkpic here raises chkpic_CheckedChanged, which shows or hides the photo box to
        // match.
        GetReistryInformation();

        // Opens the form maximized.
        WindowState = FormWindowState.Maximized;

        // Puts the cursor in the barcode box so the first scan is received without a click.
        ActiveControl = txtID;




      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    private void FillPicture(string tPid)
    {
      try
      {
        Image picImage = ExtUtil.FillPicture(tPid, "개인");
        picFace.Image = picImage;
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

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
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    private void GetReistryInformation()
    {
      try
      {
        // Only "1" turns the photo on. Any other stored value turns it off.
        string isUse = DimodeRegistry.GetRigistryProfile("BARCODEATT", "PICUSE");
        if (isUse.ToLower().Equals("1"))
        {
          chkpic.Checked = true;
          picFace.Visible = true;
        }
        else
        {
          chkpic.Checked = false;
          picFace.Visible = false;
        }
        // Reads the sound setting from the same registry section as the photo setting.
        isUse = DimodeRegistry.GetRigistryProfile("BARCODEATT", "PLAYSOUND");
        // Only "1" changes this setting. Otherwise the designer default, unchecked, is kept.
        if (isUse.ToLower().Equals("1"))
        {
          chkPlaySound.Checked = true;
        }
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    /// <summary>
    /// Called from FormClosed, so both check boxes are saved as "1" or "0" for the next session.
    /// </summary>
    private void SetReistryInformation()
    {
      try
      {
        // Each setting is always written, as "1" when checked and "0" otherwise, so the next Load
        // finds a definite value.
        if (chkpic.Checked == true)
        {
          DimodeRegistry.SetRegistryProfile("BARCODEATT", "PICUSE", "1");
        }
        else
        {
          DimodeRegistry.SetRegistryProfile("BARCODEATT", "PICUSE", "0");
        }
        if (chkPlaySound.Checked == true)
        {
          DimodeRegistry.SetRegistryProfile("BARCODEATT", "PLAYSOUND", "1");
        }
        else
        {
          DimodeRegistry.SetRegistryProfile("BARCODEATT", "PLAYSOUND", "0");
        }
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally { }
    }

    /// <summary>
    /// Saves the check box states once the form is closed.
    /// </summary>
    private void 바코드주일출결_FormClosed(object sender, FormClosedEventArgs e)
    {
      SetReistryInformation();

    }

    /// <summary>
    /// Also raised when GetReistryInformation sets chkpic during Load, which keeps the photo box in
    /// step with the saved setting.
    /// </summary>
    private void chkpic_CheckedChanged(object sender, EventArgs e)
    {
      if (chkpic.Checked == true)
        picFace.Visible = true;
      else
        picFace.Visible = false;
    }



    /// <summary>
    /// Each service button does the same thing: choosing it reopens the barcode box and returns
    /// focus there.
    /// </summary>
    private void rdoAttWen_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAttWen.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAttS_CheckedChanged(object sender, EventArgs e)
    {
      // CheckedChanged fires both for the button that is unchecked and for the one that is
      // checked. The Checked test lets only the newly chosen button reopen the box.
      if (rdoAttS.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAttF_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAttF.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt1_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt1.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt2_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt2.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt3_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt3.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt4_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt4.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt5_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt5.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt6_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt6.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt7_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt7.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt8_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt8.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt9_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt9.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    private void rdoAtt10_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt10.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }



    /// <summary>
    /// rdoAtt is checked in the designer, so on a fresh form it is the service in use until another
    /// button is chosen.
    /// </summary>
    private void rdoAtt_CheckedChanged(object sender, EventArgs e)
    {
      if (rdoAtt.Checked == true)
      {
        processPossible = true;
        txtID.ReadOnly = false;
        txtID.Focus();
      }
    }

    /// <summary>
    /// DateChanged also fires when the calendar's month is scrolled. When the displayed date leaves
    /// the month of the stored Sunday, the selection jumps to a Sunday in the new month. Moving
    /// forward lands on the month's first Sunday; moving back lands on its last Sunday.
    /// </summary>
    private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
    {
      // Handles month scrolling in the calendar. It compares the stored Sunday in timeWeek with
      // the calendar's current selection.
      try
      {
        // Removing the dashes turns yyyy-MM-dd into an 8-digit number whose numeric order matches
        // calendar order.
        decimal i_Day = Convert.ToDecimal(timeWeek.Value.Replace("-", ""));
        decimal m_Day = Convert.ToDecimal(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd").Replace("-", ""));

        // The year is taken from characters 0 to 3 of the dash-free timeWeek text and the month
        // from characters 4 and 5, which relies on the yyyyMMdd layout.
        int i_Year = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(0, 4));
        int m_Year = monthWeekPicker.SelectionStart.Year;
        int i_Month = Convert.ToInt32(timeWeek.Value.Replace("-", "").Substring(4, 2));
        int m_Month = monthWeekPicker.SelectionStart.Month;

        // Moves within the same month and year change nothing here.
        if (!i_Year.Equals(m_Year) || !i_Month.Equals(m_Month))
        {
          // A smaller stored value means the calendar has moved to a later month, so the selection
          // goes to the first Sunday of that month.
          if (i_Day < m_Day)
          {
            //현재주일보다 달력의 일자가 크면
            monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
            ChangeMonthFisrtSunDay();
            monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);

          }
          // A larger stored value means the calendar has moved back, so the selection goes to the
          // last Sunday of the earlier month. Because both values are fixed locals, at most one of
          // the two branches runs.
          if (i_Day > m_Day)
          {
            monthWeekPicker.DateChanged -= new DateRangeEventHandler(monthWeekPicker_DateChanged);
            ChangeMonthLastDate();
            monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
            //현재주일보다 달력의 일자가 적으면

          }
        }
      }
      finally { }
    }

    /// <summary>
    /// Starts from the 1st of the displayed month. The Sunday snap below leaves a Sunday unchanged.
    /// The week text comes from DimodeAtt here, not from GetWeekOfYear as in ChangeDate, and the
    /// session is always set with the main attendance table.
    /// </summary>
    private void ChangeMonthFisrtSunDay()
    {
      try
      {
        // Builds the first day of the selected month as a zero-padded yyyy-MM-01 string, which is
        // the input GetMonthFirstSunDay takes.
        string sLastDay = string.Format("{0:0000}", monthWeekPicker.SelectionStart.Year) + "-" + string.Format("{0:00}", monthWeekPicker.SelectionStart.Month) + "-01";
        string sFirstSunDay = DimodeDate.GetMonthFirstSunDay(sLastDay);
        System.DateTime dLastSunday = System.DateTime.Parse(sFirstSunDay);
        // Assigns the returned Sunday first, then SetDate applies the Sunday snap to it.
        monthWeekPicker.SelectionStart = dLastSunday;

        this.monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
        this.timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

        // Sets the session before GetDateByEtc is asked for the week text of the same date.
        DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);

        txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
      }
      finally { }
    }

    /// <summary>
    /// Starts from the last day of the displayed month and snaps back to its Sunday, which is the
    /// month's last Sunday. If the last day is itself a Sunday, it is kept.
    /// </summary>
    private void ChangeMonthLastDate()
    {
      try
      {
        System.DateTime lastDayOfMonth = monthWeekPicker.SelectionStart;
        // Turns the current selection into a short date string, from which GetMonthLastDay gives
        // that month's last day.
        string sShort = DimodeDate.GetShortDateString(lastDayOfMonth);
        string sLastDay = DimodeDate.GetMonthLastDay(sShort);
        System.DateTime dLastSunday = System.DateTime.Parse(sLastDay);
        // The last day is assigned first, and the next line moves it back to its Sunday. For
        // example, a last day that falls on a Wednesday moves back 3 days.
        monthWeekPicker.SelectionStart = dLastSunday;

        this.monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
        this.timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");

        DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), TblNm.ATT);

        txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());
      }
      finally { }
    }

    protected override void Dispose(bool disposing)
    {
      // The designer container is disposed only on an explicit Dispose, and the base class always
      // gets the call.
      if ((disposing) && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a three-column layout with the content in the middle column: a banner panel, the scan
    /// panel with the calendar, barcode box, labels, photo and switches, then a row of service
    /// buttons. The service buttons share dimodeTableLayoutPanel2, which makes them one radio
    /// group. Only rdoAtt starts checked, and rdoAtt1 to rdoAtt10 start hidden. The name fields sit
    /// in the hidden dimodePanel4. The method wires KeyDown on txtID, DateChanged and DateSelected
    /// on the calendar, each service button's CheckedChanged, chkpic's CheckedChanged, and the
    /// form's Load and FormClosed.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      dimodeTableLayoutPanel3 = new DimodeTableLayoutPanel(components);
      dimodePanel2 = new DimodePanel();
      dimodeTableLayoutPanel2 = new DimodeTableLayoutPanel(components);
      rdoAtt10 = new DimodeRadioButton();
      rdoAtt = new DimodeRadioButton();
      rdoAtt9 = new DimodeRadioButton();
      rdoAttS = new DimodeRadioButton();
      rdoAtt8 = new DimodeRadioButton();
      rdoAttWen = new DimodeRadioButton();
      rdoAtt7 = new DimodeRadioButton();
      rdoAtt6 = new DimodeRadioButton();
      rdoAttF = new DimodeRadioButton();
      rdoAtt1 = new DimodeRadioButton();
      rdoAtt5 = new DimodeRadioButton();
      rdoAtt2 = new DimodeRadioButton();
      rdoAtt4 = new DimodeRadioButton();
      rdoAtt3 = new DimodeRadioButton();
      dimodePanel1 = new DimodePanel();
      monthWeekPicker = new DimodeMonthCalendar();
      lblInfo = new DimodeLabel();
      lblName1 = new DimodeLabel();
      chkpic = new DimodeCheckBox();
      lblName = new DimodeLabel();
      picFace = new DimodePictureBox();
      dimodeLabel3 = new DimodeLabel();
      txtID = new DimodeTextBox();
      timeWeek = new DimodeDateTimePicker();
      txtWeek = new DimodeTextBox();
      dimodePanel3 = new DimodePanel();
      dimodePanel4 = new DimodePanel();
      txtName = new DimodeTextBox();
      txtCVNAME = new DimodeTextBox();
      txtNAMEDISTINCT = new DimodeTextBox();
      chkPlaySound = new DimodeCheckBox();
      dimodeTableLayoutPanel3.SuspendLayout();
      dimodePanel2.SuspendLayout();
      dimodeTableLayoutPanel2.SuspendLayout();
      dimodePanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(picFace)).BeginInit();
      dimodePanel4.SuspendLayout();
      SuspendLayout();
      // 
      // dimodeGroupBoxFill1
      // 
      dimodeGroupBoxFill1.BackgroundGradientColor = Color.White;
      dimodeGroupBoxFill1.Size = new Size(1521, 744);
      // 
      // dimodeTableLayoutPanel3
      // 
      dimodeTableLayoutPanel3.BackColor = Color.White;
      dimodeTableLayoutPanel3.ColumnCount = 3;
      dimodeTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.35566F));
      dimodeTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65.22699F));
      dimodeTableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.41735F));
      dimodeTableLayoutPanel3.Controls.Add(dimodePanel2, 1, 3);
      dimodeTableLayoutPanel3.Controls.Add(dimodePanel1, 1, 2);
      dimodeTableLayoutPanel3.Controls.Add(dimodePanel3, 1, 1);
      dimodeTableLayoutPanel3.Controls.Add(dimodePanel4, 1, 4);
      dimodeTableLayoutPanel3.Dock = DockStyle.Fill;
      dimodeTableLayoutPanel3.Location = new Point(0, 0);
      dimodeTableLayoutPanel3.Name = "dimodeTableLayoutPanel3";
      dimodeTableLayoutPanel3.RowCount = 5;
      dimodeTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 100F));
      dimodeTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
      dimodeTableLayoutPanel3.RowStyles.Add(new RowStyle());
      dimodeTableLayoutPanel3.RowStyles.Add(new RowStyle());
      dimodeTableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 72F));
      dimodeTableLayoutPanel3.Size = new Size(1521, 744);
      dimodeTableLayoutPanel3.TabIndex = 2;
      // 
      // dimodePanel2
      // 
      dimodePanel2.BackColor = Color.White;
      dimodePanel2.BorderStyle = BorderStyle.FixedSingle;
      dimodePanel2.Controls.Add(dimodeTableLayoutPanel2);
      dimodePanel2.Dock = DockStyle.Fill;
      dimodePanel2.Location = new Point(266, 557);
      dimodePanel2.Name = "dimodePanel2";
      dimodePanel2.Size = new Size(986, 106);
      dimodePanel2.TabIndex = 342;
      // 
      // dimodeTableLayoutPanel2
      // 
      dimodeTableLayoutPanel2.ColumnCount = 20;
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 13F));
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 27F));
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 25F));
      dimodeTableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 8F));
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt10, 13, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt, 0, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt9, 12, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAttS, 1, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt8, 11, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAttWen, 2, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt7, 10, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt6, 9, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAttF, 3, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt1, 4, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt5, 8, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt2, 5, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt4, 7, 0);
      dimodeTableLayoutPanel2.Controls.Add(rdoAtt3, 6, 0);
      dimodeTableLayoutPanel2.Location = new Point(0, 0);
      dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
      dimodeTableLayoutPanel2.RowCount = 1;
      dimodeTableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      dimodeTableLayoutPanel2.Size = new Size(984, 104);
      dimodeTableLayoutPanel2.TabIndex = 357;
      // 
      // rdoAtt10
      // 
      rdoAtt10.AutoSize = true;
      rdoAtt10.BackColor = Color.Transparent;
      rdoAtt10.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt10.Location = new Point(1036, 3);
      rdoAtt10.Name = "rdoAtt10";
      rdoAtt10.Size = new Size(74, 20);
      rdoAtt10.TabIndex = 369;
      rdoAtt10.Text = "추가10";
      rdoAtt10.UseVisualStyleBackColor = true;
      rdoAtt10.Visible = false;
      rdoAtt10.CheckedChanged += new EventHandler(rdoAtt10_CheckedChanged);
      // 
      // rdoAtt
      // 
      rdoAtt.AutoSize = true;
      rdoAtt.BackColor = Color.Transparent;
      rdoAtt.Checked = true;
      rdoAtt.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt.Location = new Point(3, 3);
      rdoAtt.Name = "rdoAtt";
      rdoAtt.Size = new Size(90, 20);
      rdoAtt.TabIndex = 356;
      rdoAtt.TabStop = true;
      rdoAtt.Text = "주일출결";
      rdoAtt.UseVisualStyleBackColor = true;
      rdoAtt.CheckedChanged += new EventHandler(rdoAtt_CheckedChanged);
      // 
      // rdoAtt9
      // 
      rdoAtt9.AutoSize = true;
      rdoAtt9.BackColor = Color.Transparent;
      rdoAtt9.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt9.Location = new Point(964, 3);
      rdoAtt9.Name = "rdoAtt9";
      rdoAtt9.Size = new Size(66, 20);
      rdoAtt9.TabIndex = 368;
      rdoAtt9.Text = "추가9";
      rdoAtt9.UseVisualStyleBackColor = true;
      rdoAtt9.Visible = false;
      rdoAtt9.CheckedChanged += new EventHandler(rdoAtt9_CheckedChanged);
      // 
      // rdoAttS
      // 
      rdoAttS.AutoSize = true;
      rdoAttS.BackColor = Color.Transparent;
      rdoAttS.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAttS.Location = new Point(99, 3);
      rdoAttS.Name = "rdoAttS";
      rdoAttS.Size = new Size(90, 20);
      rdoAttS.TabIndex = 357;
      rdoAttS.Text = "목장출결";
      rdoAttS.UseVisualStyleBackColor = true;
      rdoAttS.CheckedChanged += new EventHandler(rdoAttS_CheckedChanged);
      // 
      // rdoAtt8
      // 
      rdoAtt8.AutoSize = true;
      rdoAtt8.BackColor = Color.Transparent;
      rdoAtt8.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt8.Location = new Point(892, 3);
      rdoAtt8.Name = "rdoAtt8";
      rdoAtt8.Size = new Size(66, 20);
      rdoAtt8.TabIndex = 367;
      rdoAtt8.Text = "추가8";
      rdoAtt8.UseVisualStyleBackColor = true;
      rdoAtt8.Visible = false;
      rdoAtt8.CheckedChanged += new EventHandler(rdoAtt8_CheckedChanged);
      // 
      // rdoAttWen
      // 
      rdoAttWen.AutoSize = true;
      rdoAttWen.BackColor = Color.Transparent;
      rdoAttWen.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAttWen.Location = new Point(195, 3);
      rdoAttWen.Name = "rdoAttWen";
      rdoAttWen.Size = new Size(90, 20);
      rdoAttWen.TabIndex = 358;
      rdoAttWen.Text = "수요출결";
      rdoAttWen.UseVisualStyleBackColor = true;
      rdoAttWen.CheckedChanged += new EventHandler(rdoAttWen_CheckedChanged);
      // 
      // rdoAtt7
      // 
      rdoAtt7.AutoSize = true;
      rdoAtt7.BackColor = Color.Transparent;
      rdoAtt7.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt7.Location = new Point(820, 3);
      rdoAtt7.Name = "rdoAtt7";
      rdoAtt7.Size = new Size(66, 20);
      rdoAtt7.TabIndex = 366;
      rdoAtt7.Text = "추가7";
      rdoAtt7.UseVisualStyleBackColor = true;
      rdoAtt7.Visible = false;
      rdoAtt7.CheckedChanged += new EventHandler(rdoAtt7_CheckedChanged);
      // 
      // rdoAtt6
      // 
      rdoAtt6.AutoSize = true;
      rdoAtt6.BackColor = Color.Transparent;
      rdoAtt6.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt6.Location = new Point(748, 3);
      rdoAtt6.Name = "rdoAtt6";
      rdoAtt6.Size = new Size(66, 20);
      rdoAtt6.TabIndex = 365;
      rdoAtt6.Text = "추가6";
      rdoAtt6.UseVisualStyleBackColor = true;
      rdoAtt6.Visible = false;
      rdoAtt6.CheckedChanged += new EventHandler(rdoAtt6_CheckedChanged);
      // 
      // rdoAttF
      // 
      rdoAttF.AutoSize = true;
      rdoAttF.BackColor = Color.Transparent;
      rdoAttF.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAttF.Location = new Point(291, 3);
      rdoAttF.Name = "rdoAttF";
      rdoAttF.Size = new Size(90, 20);
      rdoAttF.TabIndex = 359;
      rdoAttF.Text = "금요출결";
      rdoAttF.UseVisualStyleBackColor = true;
      rdoAttF.CheckedChanged += new EventHandler(rdoAttF_CheckedChanged);
      // 
      // rdoAtt1
      // 
      rdoAtt1.AutoSize = true;
      rdoAtt1.BackColor = Color.Transparent;
      rdoAtt1.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt1.Location = new Point(387, 3);
      rdoAtt1.Name = "rdoAtt1";
      rdoAtt1.Size = new Size(66, 20);
      rdoAtt1.TabIndex = 360;
      rdoAtt1.Text = "추가1";
      rdoAtt1.UseVisualStyleBackColor = true;
      rdoAtt1.Visible = false;
      rdoAtt1.CheckedChanged += new EventHandler(rdoAtt1_CheckedChanged);
      // 
      // rdoAtt5
      // 
      rdoAtt5.AutoSize = true;
      rdoAtt5.BackColor = Color.Transparent;
      rdoAtt5.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt5.Location = new Point(676, 3);
      rdoAtt5.Name = "rdoAtt5";
      rdoAtt5.Size = new Size(66, 20);
      rdoAtt5.TabIndex = 364;
      rdoAtt5.Text = "추가5";
      rdoAtt5.UseVisualStyleBackColor = true;
      rdoAtt5.Visible = false;
      rdoAtt5.CheckedChanged += new EventHandler(rdoAtt5_CheckedChanged);
      // 
      // rdoAtt2
      // 
      rdoAtt2.AutoSize = true;
      rdoAtt2.BackColor = Color.Transparent;
      rdoAtt2.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt2.Location = new Point(459, 3);
      rdoAtt2.Name = "rdoAtt2";
      rdoAtt2.Size = new Size(66, 20);
      rdoAtt2.TabIndex = 361;
      rdoAtt2.Text = "추가2";
      rdoAtt2.UseVisualStyleBackColor = true;
      rdoAtt2.Visible = false;
      rdoAtt2.CheckedChanged += new EventHandler(rdoAtt2_CheckedChanged);
      // 
      // rdoAtt4
      // 
      rdoAtt4.AutoSize = true;
      rdoAtt4.BackColor = Color.Transparent;
      rdoAtt4.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt4.Location = new Point(603, 3);
      rdoAtt4.Name = "rdoAtt4";
      rdoAtt4.Size = new Size(67, 20);
      rdoAtt4.TabIndex = 363;
      rdoAtt4.Text = "추가4";
      rdoAtt4.UseVisualStyleBackColor = true;
      rdoAtt4.Visible = false;
      rdoAtt4.CheckedChanged += new EventHandler(rdoAtt4_CheckedChanged);
      // 
      // rdoAtt3
      // 
      rdoAtt3.AutoSize = true;
      rdoAtt3.BackColor = Color.Transparent;
      rdoAtt3.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      rdoAtt3.Location = new Point(531, 3);
      rdoAtt3.Name = "rdoAtt3";
      rdoAtt3.Size = new Size(66, 20);
      rdoAtt3.TabIndex = 362;
      rdoAtt3.Text = "추가3";
      rdoAtt3.UseVisualStyleBackColor = true;
      rdoAtt3.Visible = false;
      rdoAtt3.CheckedChanged += new EventHandler(rdoAtt3_CheckedChanged);
      // 
      // dimodePanel1
      // 
      dimodePanel1.BackColor = Color.White;
      dimodePanel1.Controls.Add(chkPlaySound);
      dimodePanel1.Controls.Add(monthWeekPicker);
      dimodePanel1.Controls.Add(lblInfo);
      dimodePanel1.Controls.Add(lblName1);
      dimodePanel1.Controls.Add(chkpic);
      dimodePanel1.Controls.Add(lblName);
      dimodePanel1.Controls.Add(picFace);
      dimodePanel1.Controls.Add(dimodeLabel3);
      dimodePanel1.Controls.Add(txtID);
      dimodePanel1.Controls.Add(timeWeek);
      dimodePanel1.Controls.Add(txtWeek);
      dimodePanel1.Dock = DockStyle.Fill;
      dimodePanel1.Location = new Point(266, 231);
      dimodePanel1.Name = "dimodePanel1";
      dimodePanel1.Size = new Size(986, 320);
      dimodePanel1.TabIndex = 341;
      // 
      // monthWeekPicker
      // 
      monthWeekPicker.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      monthWeekPicker.Location = new Point(90, 55);
      monthWeekPicker.MaxSelectionCount = 1;
      monthWeekPicker.Name = "monthWeekPicker";
      monthWeekPicker.TabIndex = 499;
      monthWeekPicker.TabStop = false;
      monthWeekPicker.Value = "2017-12-18";
      monthWeekPicker.DateChanged += new DateRangeEventHandler(monthWeekPicker_DateChanged);
      monthWeekPicker.DateSelected += new DateRangeEventHandler(monthWeekPicker_DateSelected);
      // 
      // lblInfo
      // 
      lblInfo.AutoSize = true;
      lblInfo.BackColor = Color.Transparent;
      lblInfo.CustomDefaultBorderColor = Color.Black;
      lblInfo.CustomFocusedBorderColor = Color.Blue;
      lblInfo.Font = new Font("굴림", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      lblInfo.ForeColor = Color.Black;
      lblInfo.Location = new Point(344, 209);
      lblInfo.Name = "lblInfo";
      lblInfo.Size = new Size(144, 24);
      lblInfo.TabIndex = 498;
      lblInfo.Text = "환영합니다.";
      lblInfo.UseCustomBorder = false;
      // 
      // lblName1
      // 
      lblName1.AutoSize = true;
      lblName1.BackColor = Color.Transparent;
      lblName1.CustomDefaultBorderColor = Color.Black;
      lblName1.CustomFocusedBorderColor = Color.Blue;
      lblName1.Font = new Font("굴림", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      lblName1.ForeColor = Color.Black;
      lblName1.Location = new Point(344, 170);
      lblName1.Name = "lblName1";
      lblName1.Size = new Size(174, 29);
      lblName1.TabIndex = 497;
      lblName1.Text = "환영합니다.";
      lblName1.UseCustomBorder = false;
      // 
      // chkpic
      // 
      chkpic.AutoSize = true;
      chkpic.BackColor = Color.Transparent;
      chkpic.CheckedByStar = "";
      chkpic.CheckedByYN = "N";
      chkpic.Location = new Point(352, 248);
      chkpic.Name = "chkpic";
      chkpic.Size = new Size(72, 16);
      chkpic.TabIndex = 496;
      chkpic.TabStop = false;
      chkpic.Text = "사진보기";
      chkpic.UseVisualStyleBackColor = true;
      chkpic.CheckedChanged += new EventHandler(chkpic_CheckedChanged);
      // 
      // lblName
      // 
      lblName.AutoSize = true;
      lblName.BackColor = Color.Transparent;
      lblName.CustomDefaultBorderColor = Color.Black;
      lblName.CustomFocusedBorderColor = Color.Blue;
      lblName.Font = new Font("굴림", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      lblName.ForeColor = Color.Black;
      lblName.Location = new Point(344, 130);
      lblName.Name = "lblName";
      lblName.Size = new Size(204, 29);
      lblName.TabIndex = 495;
      lblName.Text = "홍길동 성도님";
      lblName.UseCustomBorder = false;
      // 
      // picFace
      // 
      picFace.BackColor = Color.White;
      picFace.BorderStyle = BorderStyle.FixedSingle;
      picFace.Location = new Point(677, 11);
      picFace.Name = "picFace";
      picFace.Size = new Size(237, 300);
      picFace.SizeMode = PictureBoxSizeMode.StretchImage;
      picFace.TabIndex = 494;
      picFace.TabStop = false;
      picFace.Visible = false;
      // 
      // dimodeLabel3
      // 
      dimodeLabel3.BackColor = Color.White;
      dimodeLabel3.CustomDefaultBorderColor = Color.Black;
      dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
      dimodeLabel3.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
      dimodeLabel3.Location = new Point(333, 59);
      dimodeLabel3.Name = "dimodeLabel3";
      dimodeLabel3.Size = new Size(87, 33);
      dimodeLabel3.TabIndex = 343;
      dimodeLabel3.Text = "바코드";
      dimodeLabel3.TextAlign = ContentAlignment.MiddleCenter;
      dimodeLabel3.UseCustomBorder = false;
      // 
      // txtID
      // 
      txtID.BackColor = SystemColors.InactiveBorder;
      txtID.BorderStyle = BorderStyle.FixedSingle;
      txtID.Font = new Font("굴림", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      txtID.Location = new Point(422, 62);
      txtID.Name = "txtID";
      txtID.Size = new Size(152, 29);
      txtID.TabIndex = 342;
      txtID.TextBoxType = DimodeTextBox.TxtBoxType.일반문자;
      txtID.KeyDown += new KeyEventHandler(txtID_KeyDown);
      // 
      // timeWeek
      // 
      timeWeek.CustomFormat = "yyyy'-'MM'-'dd";
      timeWeek.Enabled = false;
      timeWeek.Format = DateTimePickerFormat.Custom;
      timeWeek.Location = new Point(90, 241);
      timeWeek.Name = "timeWeek";
      timeWeek.Size = new Size(101, 21);
      timeWeek.TabIndex = 4;
      timeWeek.TabStop = false;
      timeWeek.Value = "2007-11-29";
      // 
      // txtWeek
      // 
      txtWeek.BackColor = Color.Gainsboro;
      txtWeek.BorderStyle = BorderStyle.FixedSingle;
      txtWeek.Location = new Point(194, 241);
      txtWeek.Name = "txtWeek";
      txtWeek.ReadOnly = true;
      txtWeek.Size = new Size(37, 21);
      txtWeek.TabIndex = 5;
      txtWeek.TabStop = false;
      txtWeek.TextBoxType = DimodeTextBox.TxtBoxType.숫자;
      // 
      // dimodePanel3
      // 
      dimodePanel3.BackgroundImage = Resources.barcodeatt;
      dimodePanel3.BackgroundImageLayout = ImageLayout.Stretch;
      dimodePanel3.Dock = DockStyle.Fill;
      dimodePanel3.Location = new Point(266, 103);
      dimodePanel3.Name = "dimodePanel3";
      dimodePanel3.Size = new Size(986, 122);
      dimodePanel3.TabIndex = 343;
      // 
      // dimodePanel4
      // 
      dimodePanel4.Controls.Add(txtName);
      dimodePanel4.Controls.Add(txtCVNAME);
      dimodePanel4.Controls.Add(txtNAMEDISTINCT);
      dimodePanel4.Location = new Point(266, 669);
      dimodePanel4.Name = "dimodePanel4";
      dimodePanel4.Size = new Size(200, 72);
      dimodePanel4.TabIndex = 344;
      dimodePanel4.Visible = false;
      // 
      // txtName
      // 
      txtName.BackColor = Color.LightYellow;
      txtName.BorderStyle = BorderStyle.FixedSingle;
      txtName.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      txtName.Location = new Point(4, 21);
      txtName.MaxLength = 30;
      txtName.Name = "txtName";
      txtName.Size = new Size(82, 21);
      txtName.TabIndex = 344;
      txtName.TextBoxType = DimodeTextBox.TxtBoxType.일반문자;
      txtName.Visible = false;
      // 
      // txtCVNAME
      // 
      txtCVNAME.BackColor = Color.Gainsboro;
      txtCVNAME.BorderStyle = BorderStyle.FixedSingle;
      txtCVNAME.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      txtCVNAME.Location = new Point(115, 21);
      txtCVNAME.Name = "txtCVNAME";
      txtCVNAME.ReadOnly = true;
      txtCVNAME.Size = new Size(55, 21);
      txtCVNAME.TabIndex = 346;
      txtCVNAME.TextBoxType = DimodeTextBox.TxtBoxType.숫자;
      txtCVNAME.Visible = false;
      // 
      // txtNAMEDISTINCT
      // 
      txtNAMEDISTINCT.BackColor = Color.LightYellow;
      txtNAMEDISTINCT.BorderStyle = BorderStyle.FixedSingle;
      txtNAMEDISTINCT.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
      txtNAMEDISTINCT.ImeMode = ImeMode.Alpha;
      txtNAMEDISTINCT.Location = new Point(88, 21);
      txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
      txtNAMEDISTINCT.Size = new Size(20, 21);
      txtNAMEDISTINCT.TabIndex = 345;
      txtNAMEDISTINCT.TabStop = false;
      txtNAMEDISTINCT.TextBoxType = DimodeTextBox.TxtBoxType.일반문자;
      txtNAMEDISTINCT.Visible = false;
      // 
      // chkPlaySound
      // 
      chkPlaySound.AutoSize = true;
      chkPlaySound.BackColor = Color.Transparent;
      chkPlaySound.CheckedByStar = "";
      chkPlaySound.CheckedByYN = "N";
      chkPlaySound.Location = new Point(442, 248);
      chkPlaySound.Name = "chkPlaySound";
      chkPlaySound.Size = new Size(84, 16);
      chkPlaySound.TabIndex = 507;
      chkPlaySound.TabStop = false;
      chkPlaySound.Text = "알림음나기";
      chkPlaySound.UseVisualStyleBackColor = true;
      // 
      // 바코드출결입력
      // 
      AutoScaleDimensions = new SizeF(7F, 12F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(1521, 744);
      Controls.Add(dimodeTableLayoutPanel3);
      FormBorderStyle = FormBorderStyle.Sizable;
      MaximizeBox = true;
      Name = "바코드출결입력";
      Text = "";
      FormClosed += new FormClosedEventHandler(바코드주일출결_FormClosed);
      Load += new EventHandler(바코드주일출결_Load);
      Controls.SetChildIndex(dimodeGroupBoxFill1, 0);
      Controls.SetChildIndex(dimodeTableLayoutPanel3, 0);
      dimodeTableLayoutPanel3.ResumeLayout(false);
      dimodePanel2.ResumeLayout(false);
      dimodeTableLayoutPanel2.ResumeLayout(false);
      dimodeTableLayoutPanel2.PerformLayout();
      dimodePanel1.ResumeLayout(false);
      dimodePanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(picFace)).EndInit();
      dimodePanel4.ResumeLayout(false);
      dimodePanel4.PerformLayout();
      ResumeLayout(false);

    }

  }
}
