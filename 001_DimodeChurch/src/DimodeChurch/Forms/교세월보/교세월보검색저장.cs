/*
 * A WinForms screen where the user picks a year and a period; it turns that choice into start and
 * end dates on two date pickers and runs three searches on request. Load fills the year, period
 * and state combo boxes, selects the current month and then refreshes the title. Leaving the year
 * box and changing the period both run the same range logic, followed by FillTitle. Index 12 to 18
 * of the period list is a fixed quarter, half-year or whole year, and any other item is read as a
 * month number. Every handler sends exceptions to DisplayError instead of letting them escape.
 */
using System;

namespace DimodeChurch.Forms.교세월보
{
	public partial class 교세월보검색저장 : DimodeBaseSDI
	{
		public 교세월보검색저장()
		{
			this.InitializeComponent();
		}

		private void 교세월보검색저장_Load(object sender, EventArgs e)
		{
			try
			{
				IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboYear);
				IxveNix.Win.DimodeUtils.DefineLists.FillBungiType2(ref this.cboMonth);
				string monthType = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthType3();
				// GetMonthType3 returns text that is converted to an int before "월" is added, so a
				// value such as "03" becomes "3월", matching the list item text without a leading
				// zero.
				this.cboMonth.SelectedItem = Convert.ToInt32(monthType) + "월";
				this.FillComboBox();
				// The setting is trimmed and lower-cased, so spacing and case don't matter. The
				// two Excel buttons and the second panel appear only on a match; otherwise they
				// keep their designer visibility.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("fggn"))
				{
					this.btnExcelG.Visible = true;
					this.btnExcelS.Visible = true;
					this.dimodePanel2.Visible = true;
				}
				this.dimodePanel3.Visible = true;
				// FillTitle runs last, once the combo boxes hold their values.
				this.FillTitle();
			}
			catch (Exception ex)
			{
				base.DisplayError(base.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// The finally block is empty and there is no catch, so a failure in any list fill goes to
		/// Load's catch. cboState and cboState1 are filled from the same list.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref this.cboState);
				IxveNix.Win.DimodeUtils.DefineLists.FillStateList(ref this.cboState1);
				IxveNix.Win.DimodeUtils.DefineLists.FillState3List(ref this.cboState3);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Runs when focus leaves the year box, so a typed year also updates the range. The
		/// branches match cboMonth_SelectedIndexChanged exactly, so any change to the range rules
		/// must be made in both handlers.
		/// </summary>
		private void cboYear_Leave(object sender, EventArgs e)
		{
			try
			{
				// Fixed ranges take their year from cboYear.Text. For example, index 13 with year
				// 2024 gives 2024-04-01 to 2024-06-30, and index 18 gives 2024-01-01 to
				// 2024-12-31.
				if (this.cboMonth.SelectedIndex == 12)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-03-31";
				}
				else if (this.cboMonth.SelectedIndex == 13)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-04-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
				}
				else if (this.cboMonth.SelectedIndex == 14)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-09-30";
				}
				else if (this.cboMonth.SelectedIndex == 15)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-10-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else if (this.cboMonth.SelectedIndex == 16)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
				}
				else if (this.cboMonth.SelectedIndex == 17)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else if (this.cboMonth.SelectedIndex == 18)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else
				{
					// Month items give "N월", and removing "월" leaves the number without padding.
					// For example, "2월" in 2024 gives start "2024-2-01", and the next line gives
					// end "2024-2-29" because DaysInMonth(2024, 2) is 29.
					this.timeStart.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-01";
					// The start picker is assigned before this line parses anything. If the year
					// or month text is not a number, int.Parse throws FormatException. If the
					// month is outside 1 to 12, DaysInMonth throws ArgumentOutOfRangeException.
					// Either way the start may have already changed while the end has not.
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + System.DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString()), int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();
				}
				this.FillTitle();
			}
			catch (Exception ex)
			{
				base.DisplayError(base.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Mirrors cboYear_Leave so that a new period recomputes the range for the current year
		/// text.
		/// </summary>
		private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.cboMonth.SelectedIndex == 12)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-03-31";
				}
				else if (this.cboMonth.SelectedIndex == 13)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-04-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
				}
				else if (this.cboMonth.SelectedIndex == 14)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-09-30";
				}
				else if (this.cboMonth.SelectedIndex == 15)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-10-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else if (this.cboMonth.SelectedIndex == 16)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-06-30";
				}
				else if (this.cboMonth.SelectedIndex == 17)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-07-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else if (this.cboMonth.SelectedIndex == 18)
				{
					this.timeStart.Value = this.cboYear.Text.ToString() + "-01-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-12-31";
				}
				else
				{
					// Same month parsing and end-of-month rule as the year-leave handler, for
					// example "11월" in 2023 gives 2023-11-01 to 2023-11-30.
					this.timeStart.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-01";
					this.timeEnd.Value = this.cboYear.Text.ToString() + "-" + this.cboMonth.Text.ToString().Replace("월", "") + "-" + System.DateTime.DaysInMonth(int.Parse(this.cboYear.Text.ToString()), int.Parse(this.cboMonth.Text.ToString().Replace("월", ""))).ToString();
				}
				// The title is refreshed only after both dates are set.
				this.FillTitle();
			}
			catch (Exception ex)
			{
				base.DisplayError(base.Name, ex.Message, ex);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				base.Close();
			}
			catch (Exception ex)
			{
				base.DisplayError(base.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// The three searches run in order inside one try block. If one throws, the later ones do
		/// not run, and the error is shown once.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				this.DataSearch1();
				this.DataSearch2();
				this.DataSearch3();
			}
			catch (Exception ex)
			{
				base.DisplayError(base.Name, ex.Message, ex);
			}
		}

		private IxveNix.Win.Controls.DimodePanel dimodePanel1;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;

		private IxveNix.Win.Controls.DimodeComboBox cboYear;

		private IxveNix.Win.Controls.DimodeFlatButton btnClose;

		private IxveNix.Win.Controls.DimodeComboBox cboMonth;

		private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;

		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;

		private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;

		private IxveNix.Win.Controls.DimodeListBox lstAnal;

		private IxveNix.Win.Controls.DimodeComboBox cboState3;

		private IxveNix.Win.Controls.DimodeComboBox cboState1;

		private IxveNix.Win.Controls.DimodeComboBox cboState;

		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState2;

		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState1;

		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryState;

		private IxveNix.Win.Controls.DimodeFlatButton btnExcel2;

		private IxveNix.Win.Controls.DimodeFlatButton btnExcel1;

		private IxveNix.Win.Controls.DimodeFlatButton btnExcel;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;

		private IxveNix.Win.Controls.DimodeFlatButton btnSaveSearch;

		private IxveNix.Win.Controls.DimodeFlatButton btnSave;

		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateGang;

		private IxveNix.Win.Controls.DimodeDataGridView DvHistoryStateSeo;

		private IxveNix.Win.Controls.DimodeFlatButton btnExcelG;

		private IxveNix.Win.Controls.DimodeFlatButton btnExcelS;

		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;

		public IxveNix.Win.Controls.DimodeTextBox txtTitle;

		private IxveNix.Win.Controls.DimodeCheckBox chkPreview;

		private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;

		private IxveNix.Win.Controls.DimodeFlatButton btnPrint;

		private IxveNix.Win.Controls.DimodeRadioButton radioSeo;

		private IxveNix.Win.Controls.DimodeRadioButton radioGang;

		private IxveNix.Win.Controls.DimodeRadioButton radioAll;

		private IxveNix.Win.Controls.DimodePanel dimodePanel2;

		private IxveNix.Win.Controls.DimodePanel dimodePanel3;

		private IxveNix.Win.Controls.DimodeRadioButton rdoRpt1;

		private IxveNix.Win.Controls.DimodeRadioButton rdoRpt2;

		/// <summary>
		/// These start as empty strings rather than null, and _printTable starts as null.
		/// </summary>
		private string _lastQry1 = string.Empty;

		private string _lastQry2 = string.Empty;

		private string _lastQry3 = string.Empty;

		private System.Data.DataTable _printTable = null;

		private System.ComponentModel.IContainer components = null;
	}
}
