/*
 * Runs a weekly attendance summary window for the members returned by the current search. On load
 * it restores saved settings and labels the sort options from the range depth. It takes the member
 * IDs from the docked search-results form and reveals only the optional attendance kinds flagged
 * "*". It then snaps the calendar to the start of the week and loads the counts. Every week
 * change, whether a calendar pick or the previous/next buttons, runs the same order: ChangeDate
 * first to snap the date and set the attendance session, then SearchData, then GetAttCount.
 * Closing the form saves settings and closes the companion video-guide form.
 */
using System;
using System.Collections;


using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 종합출결
    /// </summary>
    public partial class 전체출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Checkbox grid columns, named in step with the attendance-kind label and textbox pairs
        /// declared below.
        /// </summary>
        private DataGridViewCheckBoxColumn checkcolumnAtt;
        private DataGridViewCheckBoxColumn checkcolumnAttS;
        private DataGridViewCheckBoxColumn checkcolumnAttWen;
        private DataGridViewCheckBoxColumn checkcolumnAttF;
        private DataGridViewCheckBoxColumn checkcolumnAtt1;
        private DataGridViewCheckBoxColumn checkcolumnAtt2;
        private DataGridViewCheckBoxColumn checkcolumnAtt3;
        private DataGridViewCheckBoxColumn checkcolumnAtt4;
        private DataGridViewCheckBoxColumn checkcolumnAtt5;
        private DataGridViewCheckBoxColumn checkcolumnAtt6;
        private DataGridViewCheckBoxColumn checkcolumnAtt7;
        private DataGridViewCheckBoxColumn checkcolumnAtt8;
        private DataGridViewCheckBoxColumn checkcolumnAtt9;
        private DataGridViewCheckBoxColumn checkcolumnAtt10;
        private IxveNix.Win.Controls.DimodeButton dimodeButton8;
        /// <summary>
        /// The calendar's SelectionStart is the one source of the current week; ChangeDate moves it
        /// to that week's Sunday, and every other date control is derived from it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnSaveAndClose;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME5;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME5;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME4;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME4;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME3;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME3;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME2;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME2;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME1;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME1;
        private IxveNix.Win.Controls.DimodeTextBox txtATTFNAME;
        private IxveNix.Win.Controls.DimodeLabel lblATTFNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtATTWENNAME;
        private IxveNix.Win.Controls.DimodeLabel lblATTWENNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtATTSNAME;
        private IxveNix.Win.Controls.DimodeLabel lblATTSNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNopic;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioName;
        private IxveNix.Win.Controls.DimodeRadioButton radioHid;
        private IxveNix.Win.Controls.DimodeRadioButton radioRvname;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel50;
        private IxveNix.Win.Controls.DimodeButton btnCodeNew;
        private IxveNix.Win.Controls.DimodeTextBox txtATTDAWNNAME;
        private IxveNix.Win.Controls.DimodeLabel lblATTDAWNNAME;
        private IxveNix.Win.Controls.DimodeRadioButton radioRange2code;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME10;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME10;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME9;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME9;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME8;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME8;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME7;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME7;
        private IxveNix.Win.Controls.DimodeTextBox txtATTNAME6;
        private IxveNix.Win.Controls.DimodeLabel lblATTNAME6;
        private TableLayoutPanel tableLayoutPanel1;
        private IxveNix.Win.Controls.DimodeDataGridView dataGridView1;
        private IxveNix.Win.Controls.DimodeButton btnPrev;
        private IxveNix.Win.Controls.DimodeButton btnFwd;
        private IxveNix.Win.Controls.DimodeLabel lbDay;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeRadioButton radioSearchList;
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        /// <summary>
        /// Null until Load reads it from the owning MDI form; Load needs it to reach the docked
        /// search-results form.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Replaced in Load by the IDs that the search-results form reports; the empty list
        /// assigned here is the value only if that step fails.
        /// </summary>
        private ArrayList _pidArrayList = new ArrayList();

        /// <summary>
        /// One list per attendance kind, named to match the checkbox columns above.
        /// </summary>
        private ArrayList _att = new ArrayList();
        private ArrayList _attS = new ArrayList();
        private ArrayList _attWen = new ArrayList();
        private ArrayList _attF = new ArrayList();
        private ArrayList _att1 = new ArrayList();
        private ArrayList _att2 = new ArrayList();
        private ArrayList _att3 = new ArrayList();
        private ArrayList _att4 = new ArrayList();
        private ArrayList _att5 = new ArrayList();
        private ArrayList _att6 = new ArrayList();
        private ArrayList _att7 = new ArrayList();
        private ArrayList _att8 = new ArrayList();
        private ArrayList _att9 = new ArrayList();
        private ArrayList _att10 = new ArrayList();
        private ArrayList _attDawn = new ArrayList();
        string _FdName = string.Empty;
        string _wFdName = string.Empty;
        string _xFdName = string.Empty;
        string _rFdName = string.Empty;
        private string _year = string.Empty;

        private int _attMaxOrd = 0;
        private int _attMixOrd = 0;


        /// <summary>
        /// Created together with this form, so it exists from the start and FormClosed closes it
        /// along with this window.
        /// </summary>
        DimodeChurch.Forms.공통.유튜브동영상안내_출결 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_출결();

        private System.ComponentModel.IContainer components = null;

        #region Constructor

        public 전체출결()
		{
            InitializeComponent();
		}

		#endregion

        #region Event Handling

        /// <summary>
        /// Setup order matters here: settings are read first, labels and visibility are set next,
        /// and date and counts come last. Any exception is reported through DisplayError, and the
        /// steps after the failing one are skipped.
        /// </summary>
        private void 종합출결_Load(object sender, EventArgs e)
		{
			try
			{
				// Saved settings are loaded before anything else so that they are already in place
				// when ChangeDate and GetAttCount run at the end of Load.
				GetReistryInformation();

				radioRvname.Text    = IxveNix.Win.Constants.StDf.TRANGE2NAME + "직책";

                // A depth of "1", "2" or "3" picks which range level's name labels the sort
                // option. Any other value leaves the text set at design time.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("1"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGENAME + "정렬";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("2"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGE1NAME + "정렬";
                }
                else if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("3"))
                {
                    radioRange2code.Text = IxveNix.Win.Constants.StDf.TRANGE2NAME + "정렬";
                }

                // A non-MDIForm owner makes the direct cast throw, and a null owner makes the
                // member access throw. Either way control jumps to the catch block before the
                // member IDs are loaded.
                _mdiForm = ((MDIForm)this.Owner as MDIForm)._mdiForm;

                // The search-results form must already be registered under the key "검색결과";
                // otherwise this line fails and the rest of Load, including the first date setup,
                // does not run.
                _pidArrayList = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                // These boxes only display totals, so they are locked against typing.
                txtATTNAME          .ReadOnly = true;
                txtATTSNAME         .ReadOnly = true;
                txtATTWENNAME       .ReadOnly = true;
                txtATTFNAME         .ReadOnly = true;
                txtATTNAME1         .ReadOnly = true;
                txtATTNAME2         .ReadOnly = true;
                txtATTNAME3         .ReadOnly = true;
                txtATTNAME4         .ReadOnly = true;
                txtATTNAME5         .ReadOnly = true;
                txtATTDAWNNAME      .ReadOnly = true;
                txtTotal            .ReadOnly = true;

                lblATTNAME          .Text     = IxveNix.Win.Constants.StDf.ATTNAME;
                lblATTSNAME         .Text     = IxveNix.Win.Constants.StDf.ATTSNAME;
                lblATTWENNAME       .Text     = IxveNix.Win.Constants.StDf.ATTWENNAME;
                lblATTFNAME         .Text     = IxveNix.Win.Constants.StDf.ATTFNAME;

                // Each optional kind is shown only when its use flag is exactly "*". Any other
                // value leaves the label and box at their design-time visibility.
                if (IxveNix.Win.Constants.StDf.ATT1USE.Equals("*")) 
                {
                    lblATTNAME1         .Visible = true; 
                    txtATTNAME1         .Visible = true; 
                }

                if (IxveNix.Win.Constants.StDf.ATT2USE.Equals("*"))
                {
                    lblATTNAME2         .Visible = true;
                    txtATTNAME2         .Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT3USE.Equals("*"))
                {
                    lblATTNAME3         .Visible = true;
                    txtATTNAME3         .Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT4USE.Equals("*"))
                {
                    lblATTNAME4         .Visible = true;
                    txtATTNAME4         .Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT5USE.Equals("*"))
                {
                    lblATTNAME5         .Visible = true;
                    txtATTNAME5         .Visible = true;
                }


                if (IxveNix.Win.Constants.StDf.ATT6USE.Equals("*")) 
                {
                    lblATTNAME6             .Visible = true;
                    txtATTNAME6             .Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT7USE.Equals("*"))
                {
                    lblATTNAME7.Visible = true;
                    txtATTNAME7.Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT8USE.Equals("*"))
                {
                    lblATTNAME8.Visible = true;
                    txtATTNAME8.Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT9USE.Equals("*"))
                {
                    lblATTNAME9.Visible = true;
                    txtATTNAME9.Visible = true;
                }

                if (IxveNix.Win.Constants.StDf.ATT10USE.Equals("*"))
                {
                    lblATTNAME10.Visible = true;
                    txtATTNAME10.Visible = true;
                }

                // Label texts are assigned whether or not the pair was made visible, so a later
                // change of visibility shows the right name.
                lblATTNAME1             .Text = IxveNix.Win.Constants.StDf.ATTNAME1;
                lblATTNAME2             .Text = IxveNix.Win.Constants.StDf.ATTNAME2;
                lblATTNAME3             .Text = IxveNix.Win.Constants.StDf.ATTNAME3;
                lblATTNAME4             .Text = IxveNix.Win.Constants.StDf.ATTNAME4;
                lblATTNAME5             .Text = IxveNix.Win.Constants.StDf.ATTNAME5;
                lblATTNAME6             .Text = IxveNix.Win.Constants.StDf.ATTNAME6;
                lblATTNAME7             .Text = IxveNix.Win.Constants.StDf.ATTNAME7;
                lblATTNAME8             .Text = IxveNix.Win.Constants.StDf.ATTNAME8;
                lblATTNAME9             .Text = IxveNix.Win.Constants.StDf.ATTNAME9;
                lblATTNAME10            .Text = IxveNix.Win.Constants.StDf.ATTNAME10;
                lblATTDAWNNAME          .Text = IxveNix.Win.Constants.StDf.ATTDAWNNAME;

				if (IxveNix.Win.Constants.StDf.ATTDAWNUSE.Equals("*"))
				{
					lblATTDAWNNAME		    .Visible = true;
					txtATTDAWNNAME		    .Visible = true;
				}

                // ChangeDate must come before GetAttCount so the counts use the snapped Sunday and
                // the session it sets. Unlike the navigation handlers, Load does not call
                // SearchData.
                ChangeDate();
                GetAttCount();

                // The grid is made editable only after setup, so the checkbox columns can be
                // toggled once data is in place.
                dataGridView1.ReadOnly = false;
            }
            catch (Exception E)
			{
				// Errors are reported under this form's name so the message shows which window
				// failed.
				DisplayError(Name, E.Message, E);
			}
			finally
			{
			}
		}
        #endregion                    
        //---------------------------------------------------------------
        private void 종합출결_FormClosed			(object sender, FormClosedEventArgs e)
		{
			try
			{
                // Settings are saved first. If saving throws, the video-guide form is not closed,
                // because the catch block is reached before that call.
                SetReistryInformation();
                if (_frmYou != null) { _frmYou.Close(); }
            }
            catch (Exception E)
			{
				DisplayError(Name, E.Message, E);
			}
			finally
			{
			}
		}

        /// <summary>
        /// 한주 주일에 따른 현재 월주 선택 및 TimeWeek 변경
        /// </summary>
        private void ChangeDate()
        {
            // There is no catch, so an exception here goes up to the calling handler, which
            // reports it and skips SearchData and GetAttCount.
            try
            {
                // DayOfWeek.GetHashCode returns the enum's integer value (Sunday 0 through
                // Saturday 6), so subtracting it moves back to Sunday. For example, a Wednesday
                // (3) moves back three days, while a Sunday (0) stays put.
                monthWeekPicker.SetDate(monthWeekPicker.SelectionStart.AddDays(-monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode()));
                // The quoted hyphens are written as literal characters, so this value keeps the
                // yyyy-MM-dd shape whatever the culture's date separator is.
                timeWeek.Value = monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The session for the ATT table is keyed by the short date string, which follows
                // the current culture. txtWeek is then filled from the same string, so both stay
                // on the same Sunday.
                DimodeAtt.Instance.SetSession(monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(monthWeekPicker.SelectionStart.ToShortDateString());

                // The label shows the snapped Sunday, which is the same day that the session and
                // txtWeek use.
                lbDay.Text  = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
            }
            finally
            {
            }
        }

        /// <summary>
        /// DateSelected fires on a user's calendar pick. The SetDate call inside ChangeDate raises
        /// DateChanged instead, which is empty, so snapping the date does not re-enter this
        /// handler.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate();

                // Data is reloaded before counting so that GetAttCount works on the rows for the
                // newly chosen week.
                SearchData();
                GetAttCount();
            }
            catch (Exception E)
            {
                DisplayError(Name, E.Message, E);
            }
            finally
            {
            }
        }
        
        private void btnFwd_Click(object sender, EventArgs e)
        {
            try
            {
                // Because the selection is already a Sunday, adding seven days lands on the next
                // Sunday. ChangeDate still re-snaps the date and updates the session and labels.
                System.DateTime dt = monthWeekPicker.SelectionStart.AddDays(7);
                monthWeekPicker.SetDate(dt);

                ChangeDate();

                SearchData();
                GetAttCount();
            }
            catch (Exception E)
            {
                DisplayError(Name, E.Message, E);
            }
            finally
            {
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // Going back seven days from a Sunday lands on the previous Sunday. The steps
                // after this match the forward button.
                System.DateTime dt = monthWeekPicker.SelectionStart.AddDays(-7);
                monthWeekPicker.SetDate(dt);

                ChangeDate();

                SearchData();
                GetAttCount();
            }
            catch (Exception E)
            {
                DisplayError(Name, E.Message, E);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 월주 변경시 발생
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
        }
    }
}
