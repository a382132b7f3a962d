/*
 * Builds a yearly attendance grid for one attendance type, with one row per filtered member, one W
 * column per week of the chosen year, and a totals row at the end. Load reads the owner MDIForm's
 * year, fills the filter lists, and restores the saved state checks and the week/date header
 * choice under the ATT52 registry profile. FormClosed writes those back. On search,
 * btnSearch_Click runs FillPersonAttendInfo for the fixed column set, or FillPersonAttendInfoNew
 * for the layout picked in the search results window. Both call CheckedAtt first, build a filtered
 * member subquery through _whereCond, LEFT JOIN it to the week columns of the chosen table, and
 * add totals. Clicking ID or NAME, or the result-window button, passes member IDs on to the main
 * form or the search results window.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using System.Text;

namespace DimodeChurch.Forms.출결
{
	/// <summary>
	/// Shows one row per member with a column for each week of the chosen year for one attendance
	/// type, followed by a totals row.
	/// </summary>
	public class 교구별52출결보기 : DimodeBaseSDI
	{
		/// <summary>
		/// Result grid bound to the first table of DsPersonAttend. Its column indexes follow the
		/// outer SELECT order, and both fill methods rely on that when they label the week columns
		/// by position.
		/// </summary>
		private DimodeDataGridView DvPersonAttend;
		/// <summary>
		/// Replaced on every search. It holds the member rows plus the appended totals row, and it
		/// stays bound to the grid until the next search replaces it.
		/// </summary>
		private DataSet DsPersonAttend = null;
		private DimodeStatusStrip dimodeStatusStrip1;
		private System.ComponentModel.IContainer components = null;
		private ToolStripStatusLabel lbStatus;
		/// <summary>
		/// Sort choices whose keys are ORDER BY column names. FillComboBox adds the items, and the
		/// search passes the selected key to SQLStringBuilder.GetOrder as the only sort column.
		/// </summary>
		private DimodeComboBox cboOrder;
		/// <summary>
		/// First range level. Picking an item here clears and refills cboRange1, and through the
		/// handler chain it also resets levels 3 and 4.
		/// </summary>
		private DimodeComboBox cboRange;
		private DimodeLabel dimodeLabel2;
		private DimodeLabel dimodeLabel8;
		private DimodeComboBox cboYear;
		private DimodeLabel dimodeLabel1;
		private DimodeLabel lblRangeName;
		/// <summary>
		/// Third range level. It is filled from the first two levels' texts by
		/// cboRange1_SelectedIndexChanged.
		/// </summary>
		private DimodeComboBox cboRange2;
		/// <summary>
		/// Second range level. It is filled from the first level's text by
		/// cboRange_SelectedIndexChanged.
		/// </summary>
		private DimodeComboBox cboRange1;
		/// <summary>
		/// When checked, each filled range level is matched against both the RANGE* and SRANGE*
		/// columns, joined by OR. When unchecked, the RANGE* columns are passed as plain key/value
		/// conditions.
		/// </summary>
		private DimodeCheckBox chkSubRange;
		/// <summary>
		/// The owner's year text, captured in Load. All range lists are filled with this year, not
		/// with this form's cboYear, so changing cboYear does not refill them.
		/// </summary>
		private string _mdiformYear = string.Empty;
		/// <summary>
		/// Taken from the owner form in Load. It gives access to the search results window through
		/// _htDockingFormsNew, and to FillPerson on the main form.
		/// </summary>
		private MDIForm _mdiForm = null;
		/// <summary>
		/// Main attendance type. The designer sets it checked, and CheckedAtt falls back to the
		/// same table when no radio is checked.
		/// </summary>
		private DimodeRadioButton rdoAtt;
		private DimodeRadioButton rdoAttWen;
		private DimodeRadioButton rdoAttS;
		private DimodeRadioButton rdoAttF;
		/// <summary>
		/// The three state filters are checked lists. Their Text, the checked names joined by ", ",
		/// is saved on close and used on search as an IN condition.
		/// </summary>
		private DimodeCheckedComboBox cboState3;
		private DimodeCheckedComboBox cboState1;
		private DimodeCheckedComboBox cboState;
		private DimodeRadioButton rdoAtt3;
		private DimodeRadioButton rdoAtt1;
		private DimodeRadioButton rdoAtt2;
		private DimodeRadioButton rdoAtt5;
		private DimodeRadioButton rdoAtt4;
		private DimodeRadioButton rdoAtt10;
		private DimodeRadioButton rdoAtt9;
		private DimodeRadioButton rdoAtt8;
		private DimodeRadioButton rdoAtt6;
		private DimodeRadioButton rdoAtt7;
		private DimodeComboBox cboRange3;
		/// <summary>
		/// Rebuilt at the start of every search. Entries with an empty key hold a ready SQL
		/// fragment. The others hold a column name with a value, or with a start/end
		/// DictionaryEntry pair. All are joined with AND by GetSelectClause.
		/// </summary>
		private ArrayList _whereCond = new ArrayList();
		private DimodeFlatButton btnExcel;
		private DimodeFlatButton btnClose;
		/// <summary>
		/// Labelled as the search button and wired to btnSearch_Click in InitializeComponent.
		/// </summary>
		private DimodeFlatButton btnPreSearch;
		/// <summary>
		/// Birth-date bounds, read through timeDateValue. An empty string means that bound is not
		/// set.
		/// </summary>
		private DimodeTimePicker timeBirthEnd;
		private DimodeTimePicker timeBirthStart;
		private DimodeLabel dimodeLabel23;
		private DimodeLabel dimodeLabel25;
		/// <summary>
		/// Registration-date bounds, handled the same way as the birth-date pair.
		/// </summary>
		private DimodeTimePicker timeRegDayStart;
		private DimodeTimePicker timeRegDayEnd;
		private DimodeLabel dimodeLabel41;
		private DimodeLabel dimodeLabel50;
		private DimodeGroupBox dimodeGroupBox1;
		private DimodeFlatButton btnClear;
		private DimodeCheckedComboBox cboCvname;
		private DimodeCheckedComboBox cboSex;
		private DimodeLabel dimodeLabel3;
		private DimodeLabel dimodeLabel4;
		private DimodeFlatButton btnSearchAge;
		/// <summary>
		/// Table name set by CheckedAtt and read only when building the join. It holds a valid
		/// value only after CheckedAtt has run during the current search.
		/// </summary>
		private string attTable = string.Empty;
		private DimodeRadioButton rdoAttDawn;
		/// <summary>
		/// Selects the layout from the search results window, so the search uses
		/// FillPersonAttendInfoNew.
		/// </summary>
		private DimodeRadioButton rdoShowSetting;
		/// <summary>
		/// Checked in the designer, so by default the search uses the fixed column set in
		/// FillPersonAttendInfo.
		/// </summary>
		private DimodeRadioButton rdoShowDefault;
		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Week headers show a looked-up date as "M-d" instead of the week number.
		/// </summary>
		private DimodeRadioButton rdoDay;
		/// <summary>
		/// Week headers show two-digit week numbers. It is checked in the designer and restored
		/// from the registry in Load.
		/// </summary>
		private DimodeRadioButton rdoWeeks;
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Sends the IDs in the grid to the search results window and writes a history entry.
		/// </summary>
		private DimodeFlatButton btnToResultForm;
		private DimodeChurch.Forms.보기.검색결과 setting = new DimodeChurch.Forms.보기.검색결과();
		
		public 교구별52출결보기()
		{
			InitializeComponent();
			// SetPermissions receives the designer name "교구별52출결보기", because the form's Name is
			// replaced only later, in Load.
			SetPermissions(Name);

			// The fourth range level is shown only when the configured depth is "4".
			if (!StDf.RANGEDEPTH.Equals("4"))
			{
				cboRange3.Visible = false;
			}
		}
		/// <summary>
		/// Fills the year, filter and sort lists, then re-checks the state filters saved when the
		/// form last closed.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				// The year list is filled first. The search reads cboYear both as
				// SelectedItemValue, for the "-12-31" date and the YEAR filter, and as Text, for
				// the count functions and header dates.
				DefineLists.FillYears(ref cboYear);
				cboYear.SelectedItem = System.DateTime.Now.Year.ToString();

				// Gender and office lists are plain checked lists. FillNormalCondNew turns their
				// Text into IN conditions at search time.
				DefineLists.FillDefineItemLv1List(ref cboSex, TblNm.SEX);
				DefineLists.FillDefineItemLv1ListType1(ref cboCvname, TblNm.VD);
				// The trailing number is the level being filled. Level 1 is filled with empty
				// parent texts, and the change handlers below pass 2, 3 and 4 with the parent
				// texts filled in.
				DefineLists.FillGroup1Type2(ref cboRange, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);

				// The sort key is "P_Temp.ID" for the same reason as the SELECT: ID exists on both
				// sides of the join. The other keys are unique to one side.
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("P_Temp.ID", "교번"));
				// Each pair's key is the SQL column and its value the text shown in the list. The
				// AreaOrderNum label is built from the configured level-3 range name.
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("NAME", "이름"));
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("REGDAY", "등록일"));
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("TEL", "전화번호"));
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("HANDPHONE", "핸드폰"));
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("AreaOrderNum", StDf.TRANGE2NAME + "순서"));
				cboOrder.Items.Add(new IxveNix.Win.Structs.DictionaryEntryPair("HID", "가족순서"));
				// Index 1 is NAME, the default sort order.
				cboOrder.SelectedIndex = 1;

				// The state lists must be filled before the registry restore below, because the
				// restore checks items by matching their text.
				DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
				DefineLists.FillState1New(ref cboState1, TblNm.STATE);
				DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

				// The stored value is the combo Text, with checked items joined by ValueSeparator
				// ", ". Trim removes the space left after each comma, so the names match the items
				// again.
				string data = DimodeRegistry.GetRigistryProfile("ATT52", "STATE");
				string[] list = data.Split(',');
				// Each saved name is compared with every item, and a match checks that item. A
				// saved name that is no longer in the list matches nothing and is dropped
				// silently.
				for (int i = 0; i < list.Length; i++)
				{
					for (int j = 0; j < cboState.Items.Count; j++)
					{
						if (list[i].ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
						{
							cboState.SetItemChecked(j, true);
						}
					}
				}

				// The same restore for the second state filter, read from the STATE1 entry.
				string data1 = DimodeRegistry.GetRigistryProfile("ATT52", "STATE1");
				string[] list1 = data1.Split(',');
				for (int i = 0; i < list1.Length; i++)
				{
					for (int j = 0; j < cboState1.Items.Count; j++)
					{
						if (list1[i].ToString().Trim().Equals(cboState1.Items[j].ToString().Trim()))
						{
							cboState1.SetItemChecked(j, true);
						}
					}
				}

				// The same restore for the third state filter, read from the STATE3 entry.
				string data3 = DimodeRegistry.GetRigistryProfile("ATT52", "STATE3");
				string[] list3 = data3.Split(',');
				for (int i = 0; i < list3.Length; i++)
				{
					for (int j = 0; j < cboState3.Items.Count; j++)
					{
						if (list3[i].ToString().Trim().Equals(cboState3.Items[j].ToString().Trim()))
						{
							cboState3.SetItemChecked(j, true);
						}
					}
				}

			}
			finally
			{
			}
		}
		/// <summary>
		/// Reads the main window's year, fills the lists, renames the optional attendance radios
		/// from settings, and restores the week/date header choice.
		/// </summary>
		private void 교구별52출결보기_Load(object sender, EventArgs e)
		{
			try
			{
				// Repeats the constructor's rule. Depth "4" shows the fourth range list and depth
				// "3" hides it, while any other depth keeps the hidden state set in the
				// constructor.
				if (StDf.RANGEDEPTH.Equals("4"))
				{
					cboRange3.Visible = true;
				}
				if (StDf.RANGEDEPTH.Equals("3"))
				{
					cboRange3.Visible = false;
				}
				// The owner must be an MDIForm, or this cast throws. This runs before FillComboBox
				// because _mdiformYear is used to fill the range lists.
				_mdiForm = ((MDIForm)this.Owner)._mdiForm;
				_mdiformYear = ((MDIForm)this.Owner).cboYear.Text;

				FillComboBox();

				// Header height is fixed at load time, replacing the designer's AutoSize, so the
				// narrow week headers do not grow the header row.
				DvPersonAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				// The label before the first range list shows the configured name of the first
				// range level.
				lblRangeName.Text = StDf.TRANGENAME;
				// Name is changed here, after the constructor has already passed the designer name
				// to SetPermissions.
				Name = "52주 출결보기(" + StDf.TRANGENAME + ")";

				// The main attendance radio is always visible, and only its text is replaced by
				// the configured name.
				rdoAtt.Text = StDf.ATTNAME;
				// Optional attendance types are shown only when their flag is "*". Otherwise they
				// stay hidden as set in the designer.
				if (StDf.ATTSUSE.Equals("*"))
				{
					rdoAttS.Visible = true;
					rdoAttS.Text = StDf.ATTSNAME;
				}
				if (StDf.ATTWENUSE.Equals("*"))
				{
					rdoAttWen.Visible = true;
					rdoAttWen.Text = StDf.ATTWENNAME;
				}
				if (StDf.ATTFUSE.Equals("*"))
				{
					rdoAttF.Visible = true;
					rdoAttF.Text = StDf.ATTFNAME;
				}

				// The ten numbered extra types follow the same "*" rule. Each becomes visible and
				// takes its configured name only when its own flag is set.
				if (StDf.ATT1USE.Equals("*"))
				{
					rdoAtt1.Visible = true;
					rdoAtt1.Text = StDf.ATTNAME1;
				}
				if (StDf.ATT2USE.Equals("*"))
				{
					rdoAtt2.Visible = true;
					rdoAtt2.Text = StDf.ATTNAME2;
				}
				if (StDf.ATT3USE.Equals("*"))
				{
					rdoAtt3.Visible = true;
					rdoAtt3.Text = StDf.ATTNAME3;
				}
				if (StDf.ATT4USE.Equals("*"))
				{
					rdoAtt4.Visible = true;
					rdoAtt4.Text = StDf.ATTNAME4;
				}
				if (StDf.ATT5USE.Equals("*"))
				{
					rdoAtt5.Visible = true;
					rdoAtt5.Text = StDf.ATTNAME5;
				}
				if (StDf.ATT6USE.Equals("*"))
				{
					rdoAtt6.Visible = true;
					rdoAtt6.Text = StDf.ATTNAME6;
				}
				if (StDf.ATT7USE.Equals("*"))
				{
					rdoAtt7.Visible = true;
					rdoAtt7.Text = StDf.ATTNAME7;
				}
				if (StDf.ATT8USE.Equals("*"))
				{
					rdoAtt8.Visible = true;
					rdoAtt8.Text = StDf.ATTNAME8;
				}
				if (StDf.ATT9USE.Equals("*"))
				{
					rdoAtt9.Visible = true;
					rdoAtt9.Text = StDf.ATTNAME9;
				}
				if (StDf.ATT10USE.Equals("*"))
				{
					rdoAtt10.Visible = true;
					rdoAtt10.Text = StDf.ATTNAME10;
				}
				// Dawn follows the same rule. Picking it also switches the totals row in both fill
				// methods to numeric sums per week instead of counts of 'O'.
				if (StDf.ATTDAWNUSE.Equals("*"))
				{
					rdoAttDawn.Visible = true;
					rdoAttDawn.Text = StDf.ATTDAWNNAME;
				}
				// The saved header choice is read after FillComboBox, so it is applied on top of
				// the designer default.
				string data = DimodeRegistry.GetRigistryProfile("ATT52", "Week&Day");

				// "1" means week numbers and "2" means dates in the week headers. Any other value
				// falls back to week numbers.
				if (data.Equals("1"))
				{
					rdoWeeks.Checked = true;
				}
				else if (data.Equals("2"))
				{
					rdoDay.Checked = true;
				}
				else
					rdoWeeks.Checked = true;
				

			}
			catch (Exception ex)
			{
				// Any failure during load, including the owner cast above, is reported here, and
				// the form stays open with whatever was filled before the error.
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Saves the state filters and the week/date header choice for the next time the form
		/// opens.
		/// </summary>
		private void 교구별52출결보기_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Checked filters are stored as the joined combo Text and read back in
				// FillComboBox on the next open.
				DimodeRegistry.SetRegistryProfile("ATT52", "STATE", cboState.Text);
				DimodeRegistry.SetRegistryProfile("ATT52", "STATE1", cboState1.Text);
				DimodeRegistry.SetRegistryProfile("ATT52", "STATE3", cboState3.Text);

				// If neither header radio is checked, nothing is written and the previous registry
				// value stays.
				if (rdoWeeks.Checked)
				{
					DimodeRegistry.SetRegistryProfile("ATT52", "Week&Day", "1");
				}
				else if (rdoDay.Checked)
				{
					DimodeRegistry.SetRegistryProfile("ATT52", "Week&Day", "2");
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
		/// Builds the member subquery from the filters, joins it to the chosen attendance table for
		/// the year, and appends a totals row.
		/// </summary>
		private void FillPersonAttendInfo()
		{
			try
			{
				// The previous search's columns are removed before anything else, so the grid
				// starts empty for this search.
				DvPersonAttend.Columns.Clear();

				// CheckedAtt must run before the SQL is built, because attTable is read in the
				// join.
				CheckedAtt();

				int weeks = 0;

				// 해당 년도의 총 주차를 가져온다.
				string lastDay = cboYear.SelectedItemValue + "-12-31";
				// The week count comes from the week number of 31 December of the chosen year,
				// e.g. "2024" becomes "2024-12-31". It sets how many W columns are selected,
				// labelled and totalled below.
				weeks = Code.GetWeekOfYear(DateTime.Parse(lastDay));

				// 보기 그리드 만들기
				ArrayList fieldList = new ArrayList();
				// The fixed member fields depend on the encryption option. With "" or "ALL", TEL
				// and HANDPHONE are decrypted from their ENC columns and aliased back to the plain
				// names. "PART" reads the plain columns. Any other value adds no fields here.
				if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
				{
					fieldList.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "BIRTH"
						, "CVNAME", "CVNAME1", "STATE3", "REGDAY", "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL", "dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE"
						, "RANGE", "RANGE1", "RANGE2", "RANGE3", "RANGE2CODE", "HID" });
				}
				else if (StDf.USEENCYPTOPT.Equals("PART"))
				{
					fieldList.AddRange(new object[] { "ID", "NAME", "NAMEDISTINCT", "BIRTH"
						, "CVNAME", "CVNAME1", "STATE3", "REGDAY", "TEL", "HANDPHONE"
						, "RANGE", "RANGE1", "RANGE2", "RANGE3", "RANGE2CODE", "HID" });
				}
				// FillNormalCondNew appends to this field, so the list must be replaced before
				// those calls, or conditions from the previous search would remain.
				_whereCond = new ArrayList();
				// Each Text is the checked names joined by ", ". FillNormalCondNew splits it into
				// an IN list, and an empty Text adds no condition.
				FillNormalCondNew("SEX", cboSex.Text, false);
				FillNormalCondNew("CVNAME", cboCvname.Text, false);

				// 부교구포함
				if (chkSubRange.Checked)
				{
					// Each level adds its own OR of RANGE* and SRANGE* columns, and all conditions
					// are joined with AND. With four levels filled, both the three-level and
					// four-level conditions are added. The four-level one is the narrower of the
					// two. Single quotes are doubled for the SQL literals.
					string tmp = string.Empty;
					// With the first level empty, no range condition is added at all, whatever the
					// lower levels hold.
					if (!cboRange.Text.Trim().Equals("") && cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals(""))
					{
						tmp = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' OR SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", tmp));
					}
					// For example, level 1 "A", level 2 "B" and level 3 empty give (RANGE = 'A'
					// AND RANGE1 = 'B') OR (SRANGE = 'A' AND SRANGE1 = 'B').
					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}
					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}

					// This block does not require the three-level block above to be skipped. With
					// four filled levels, both entries go into _whereCond and are ANDed.
					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals("") && !cboRange3.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "' AND RANGE3 = '" + cboRange3.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "' AND SRANGE3 = '" + cboRange3.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}
				}
				else
				{
					// Without sub-range matching, each level is passed as its text, empty or not.
					_whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
					_whereCond.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
					_whereCond.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
					_whereCond.Add(new DictionaryEntry("RANGE3", cboRange3.Text));
				}

				// 생년월일 대소비교
				if (timeBirthStart.timeDateValue.Length != 0 && timeBirthEnd.timeDateValue.Length != 0)
				{
					// Both dates give one entry with a start/end pair. A lone start or a lone end
					// is added as the same single-value BIRTH entry, and SQLStringBuilder decides
					// how it is compared. No dates add nothing.
					_whereCond.Add(new DictionaryEntry("BIRTH", new DictionaryEntry(timeBirthStart.timeDateValue, timeBirthEnd.timeDateValue)));
				}
				else if (timeBirthStart.timeDateValue.Length != 0 && timeBirthEnd.timeDateValue.Length == 0)
				{
					_whereCond.Add(new DictionaryEntry("BIRTH", timeBirthStart.timeDateValue));
				}
				else if (timeBirthStart.timeDateValue.Length == 0 && timeBirthEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("BIRTH", timeBirthEnd.timeDateValue));
				}

				// 등록일 대소비교
				if (timeRegDayStart.timeDateValue.Length != 0 && timeRegDayEnd.timeDateValue.Length != 0)
				{
					// The same three cases as the birth range, applied to REGDAY.
					_whereCond.Add(new DictionaryEntry("REGDAY", new DictionaryEntry(timeRegDayStart.timeDateValue, timeRegDayEnd.timeDateValue)));
				}
				else if (timeRegDayStart.timeDateValue.Length != 0 && timeRegDayEnd.timeDateValue.Length == 0)
				{
					_whereCond.Add(new DictionaryEntry("REGDAY", timeRegDayStart.timeDateValue));
				}
				else if (timeRegDayStart.timeDateValue.Length == 0 && timeRegDayEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("REGDAY", timeRegDayEnd.timeDateValue));
				}

				// 교인구분
				if (!cboState.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false));

				// 교인구분1
				if (!cboState1.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false));
				// 교인구분3
				if (!cboState3.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false));

				// The member subquery selects fieldList from the member table with every
				// _whereCond entry joined by AND. It is later wrapped as P_Temp.
				string includePersonSQL = SQLStringBuilder.GetSelectClause(fieldList, TblNm.PTABLE, _whereCond, SQLStringBuilder.AndOr.And);

				StringBuilder sb = new StringBuilder();

				// The outer list reuses the inner names. TEL and HANDPHONE resolve to the
				// decrypted aliases when the inner query decrypted them.
				fieldList.Clear();
				fieldList.AddRange(new object[] { "P_Temp.ID", "NAME", "NAMEDISTINCT", "BIRTH"
					, "CVNAME", "CVNAME1", "STATE3", "REGDAY", "TEL", "HANDPHONE"
					, "RANGE", "RANGE1", "RANGE2", "RANGE3", "RANGE2CODE" });

				// 출석수
				if (rdoAtt.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttS.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttsCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttWen.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttWenCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttF.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttfCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttDawn.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttDawnCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}

				else if (rdoAtt1.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt1Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt2.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt2Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt3.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt3Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt4.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt4Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt5.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt5Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt6.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt6Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt7.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt7Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt8.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt8Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt9.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt9Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt10.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt10Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttfCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				// Adds W01 to Wnn, zero-padded by {0:00}. A 53-week year adds W01 through W53, and
				// these names must exist in the attendance table.
				for (int i = 1; i < weeks + 1; i++)
					fieldList.Add(String.Format("W{0:00}", i));
				

				// ID is qualified as P_Temp.ID because both joined subqueries carry an ID column.
				sb.AppendLine(SQLStringBuilder.GetSelect(fieldList) + " FROM ");
				// The final SQL is: SELECT outer fields FROM (member subquery) AS P_Temp LEFT
				// OUTER JOIN (week columns for the year) AS ATT_Temp, then ORDER BY.
				sb.AppendLine("(" + includePersonSQL + ")");
				sb.AppendLine(" AS P_Temp LEFT OUTER JOIN ");
				// fieldList is reused for the attendance side: ID plus the same W columns, so both
				// sides agree on the week count.
				fieldList.Clear();
				fieldList.Add("ID");
				for (int i = 1; i < weeks + 1; i++)
					fieldList.Add(String.Format("W{0:00}", i));

				// LEFT OUTER JOIN keeps members who have no attendance row for the year. Their
				// week cells come back null. Only W01 to Wnn for the current week count are read
				// from the table chosen by CheckedAtt.
				sb.AppendLine(" ( " + SQLStringBuilder.GetSelect(fieldList) + " FROM " + attTable + " WHERE YEAR = " + cboYear.SelectedItemValue + ") AS ATT_Temp ON P_Temp.ID = ATT_Temp.ID  ");

				// Only the single key chosen in cboOrder is passed, and GetOrder builds the ORDER
				// BY from it.
				ArrayList orderList = new ArrayList();
				orderList.Add(cboOrder.SelectedItemKey);
				sb.AppendLine(SQLStringBuilder.GetOrder(orderList));

				DsPersonAttend = DataAccess.GetDataSet(sb.ToString());

				string FieldName = "";
				// The totals row is added only when at least one member matched. With no matches
				// the grid gets the bare result.
				if (DsPersonAttend.Tables[0].Rows.Count > 0)
				{
					if (rdoAttDawn.Checked)
					{
						// NewRow takes the table's schema but is not yet in Rows, which is why the
						// sums below leave it out.
						DataRow row = DsPersonAttend.Tables[0].NewRow();
						// Compute runs before the new row is added, so the total covers members
						// only. Adding the row first would count it in its own sum.
						row["ATTTOTAL"] = DsPersonAttend.Tables[0].Compute("Sum(ATTTOTAL)", "");

						// There are 53 slots for the longest year. Slot 52 stays 0 and is never
						// written when the year has fewer than 53 weeks.
						decimal[] chart_data = new decimal[53];
						for (int i = 0; i < 53; i++)
						{
							chart_data[i] = 0;
						}

						foreach (DataRow tempRow in DsPersonAttend.Tables[0].Rows)
						{
							// Dawn cells are summed as numbers rather than counted as 'O' marks.
							// Each value goes through Code.GetZero before conversion, and the sums
							// are kept per week in chart_data, where index 0 is W01.
							chart_data[0] = chart_data[0] + Convert.ToDecimal(Code.GetZero(tempRow["W01"].ToString()));
							chart_data[1] = chart_data[1] + Convert.ToDecimal(Code.GetZero(tempRow["W02"].ToString()));
							chart_data[2] = chart_data[2] + Convert.ToDecimal(Code.GetZero(tempRow["W03"].ToString()));
							chart_data[3] = chart_data[3] + Convert.ToDecimal(Code.GetZero(tempRow["W04"].ToString()));
							chart_data[4] = chart_data[4] + Convert.ToDecimal(Code.GetZero(tempRow["W05"].ToString()));
							chart_data[5] = chart_data[5] + Convert.ToDecimal(Code.GetZero(tempRow["W06"].ToString()));
							chart_data[6] = chart_data[6] + Convert.ToDecimal(Code.GetZero(tempRow["W07"].ToString()));
							chart_data[7] = chart_data[7] + Convert.ToDecimal(Code.GetZero(tempRow["W08"].ToString()));
							chart_data[8] = chart_data[8] + Convert.ToDecimal(Code.GetZero(tempRow["W09"].ToString()));
							chart_data[9] = chart_data[9] + Convert.ToDecimal(Code.GetZero(tempRow["W10"].ToString()));
							chart_data[10] = chart_data[10] + Convert.ToDecimal(Code.GetZero(tempRow["W11"].ToString()));
							chart_data[11] = chart_data[11] + Convert.ToDecimal(Code.GetZero(tempRow["W12"].ToString()));
							chart_data[12] = chart_data[12] + Convert.ToDecimal(Code.GetZero(tempRow["W13"].ToString()));
							chart_data[13] = chart_data[13] + Convert.ToDecimal(Code.GetZero(tempRow["W14"].ToString()));
							chart_data[14] = chart_data[14] + Convert.ToDecimal(Code.GetZero(tempRow["W15"].ToString()));
							chart_data[15] = chart_data[15] + Convert.ToDecimal(Code.GetZero(tempRow["W16"].ToString()));
							chart_data[16] = chart_data[16] + Convert.ToDecimal(Code.GetZero(tempRow["W17"].ToString()));
							chart_data[17] = chart_data[17] + Convert.ToDecimal(Code.GetZero(tempRow["W18"].ToString()));
							chart_data[18] = chart_data[18] + Convert.ToDecimal(Code.GetZero(tempRow["W19"].ToString()));
							chart_data[19] = chart_data[19] + Convert.ToDecimal(Code.GetZero(tempRow["W20"].ToString()));
							chart_data[20] = chart_data[20] + Convert.ToDecimal(Code.GetZero(tempRow["W21"].ToString()));
							chart_data[21] = chart_data[21] + Convert.ToDecimal(Code.GetZero(tempRow["W22"].ToString()));
							chart_data[22] = chart_data[22] + Convert.ToDecimal(Code.GetZero(tempRow["W23"].ToString()));
							chart_data[23] = chart_data[23] + Convert.ToDecimal(Code.GetZero(tempRow["W24"].ToString()));
							chart_data[24] = chart_data[24] + Convert.ToDecimal(Code.GetZero(tempRow["W25"].ToString()));
							chart_data[25] = chart_data[25] + Convert.ToDecimal(Code.GetZero(tempRow["W26"].ToString()));
							chart_data[26] = chart_data[26] + Convert.ToDecimal(Code.GetZero(tempRow["W27"].ToString()));
							chart_data[27] = chart_data[27] + Convert.ToDecimal(Code.GetZero(tempRow["W28"].ToString()));
							chart_data[28] = chart_data[28] + Convert.ToDecimal(Code.GetZero(tempRow["W29"].ToString()));
							chart_data[29] = chart_data[29] + Convert.ToDecimal(Code.GetZero(tempRow["W30"].ToString()));

							chart_data[30] = chart_data[30] + Convert.ToDecimal(Code.GetZero(tempRow["W31"].ToString()));
							chart_data[31] = chart_data[31] + Convert.ToDecimal(Code.GetZero(tempRow["W32"].ToString()));
							chart_data[32] = chart_data[32] + Convert.ToDecimal(Code.GetZero(tempRow["W33"].ToString()));
							chart_data[33] = chart_data[33] + Convert.ToDecimal(Code.GetZero(tempRow["W34"].ToString()));
							chart_data[34] = chart_data[34] + Convert.ToDecimal(Code.GetZero(tempRow["W35"].ToString()));
							chart_data[35] = chart_data[35] + Convert.ToDecimal(Code.GetZero(tempRow["W36"].ToString()));
							chart_data[36] = chart_data[36] + Convert.ToDecimal(Code.GetZero(tempRow["W37"].ToString()));
							chart_data[37] = chart_data[37] + Convert.ToDecimal(Code.GetZero(tempRow["W38"].ToString()));
							chart_data[38] = chart_data[38] + Convert.ToDecimal(Code.GetZero(tempRow["W39"].ToString()));
							chart_data[39] = chart_data[39] + Convert.ToDecimal(Code.GetZero(tempRow["W40"].ToString()));

							chart_data[40] = chart_data[40] + Convert.ToDecimal(Code.GetZero(tempRow["W41"].ToString()));
							chart_data[41] = chart_data[41] + Convert.ToDecimal(Code.GetZero(tempRow["W42"].ToString()));
							chart_data[42] = chart_data[42] + Convert.ToDecimal(Code.GetZero(tempRow["W43"].ToString()));
							chart_data[43] = chart_data[43] + Convert.ToDecimal(Code.GetZero(tempRow["W44"].ToString()));
							chart_data[44] = chart_data[44] + Convert.ToDecimal(Code.GetZero(tempRow["W45"].ToString()));
							chart_data[45] = chart_data[45] + Convert.ToDecimal(Code.GetZero(tempRow["W46"].ToString()));
							chart_data[46] = chart_data[46] + Convert.ToDecimal(Code.GetZero(tempRow["W47"].ToString()));
							chart_data[47] = chart_data[47] + Convert.ToDecimal(Code.GetZero(tempRow["W48"].ToString()));
							chart_data[48] = chart_data[48] + Convert.ToDecimal(Code.GetZero(tempRow["W49"].ToString()));

							chart_data[49] = chart_data[49] + Convert.ToDecimal(Code.GetZero(tempRow["W50"].ToString()));
							chart_data[50] = chart_data[50] + Convert.ToDecimal(Code.GetZero(tempRow["W51"].ToString()));
							chart_data[51] = chart_data[51] + Convert.ToDecimal(Code.GetZero(tempRow["W52"].ToString()));

							// W53 is selected only when the year has 53 weeks, so reading it in
							// any other year would throw. W01 to W52 are read unconditionally, so
							// this branch needs at least 52 week columns.
							if (weeks == 53)
							{
								chart_data[52] = chart_data[52] + Convert.ToDecimal(Code.GetZero(tempRow["W53"].ToString()));
							}
						}

						// The per-week sums are copied into the totals row. W53 is written only
						// when the year has it, matching the read above.
						row["W01"] = chart_data[0];
						row["W02"] = chart_data[1];
						row["W03"] = chart_data[2];
						row["W04"] = chart_data[3];
						row["W05"] = chart_data[4];
						row["W06"] = chart_data[5];
						row["W07"] = chart_data[6];
						row["W08"] = chart_data[7];
						row["W09"] = chart_data[8];
						row["W10"] = chart_data[9];
						row["W11"] = chart_data[10];
						row["W12"] = chart_data[11];
						row["W13"] = chart_data[12];
						row["W14"] = chart_data[13];
						row["W15"] = chart_data[14];
						row["W16"] = chart_data[15];
						row["W17"] = chart_data[16];
						row["W18"] = chart_data[17];
						row["W19"] = chart_data[18];
						row["W20"] = chart_data[19];
						row["W21"] = chart_data[20];
						row["W22"] = chart_data[21];
						row["W23"] = chart_data[22];
						row["W24"] = chart_data[23];
						row["W25"] = chart_data[24];
						row["W26"] = chart_data[25];
						row["W27"] = chart_data[26];
						row["W28"] = chart_data[27];
						row["W29"] = chart_data[28];
						row["W30"] = chart_data[29];
						row["W31"] = chart_data[30];
						row["W32"] = chart_data[31];
						row["W33"] = chart_data[32];
						row["W34"] = chart_data[33];
						row["W35"] = chart_data[34];
						row["W36"] = chart_data[35];
						row["W37"] = chart_data[36];
						row["W38"] = chart_data[37];
						row["W39"] = chart_data[38];
						row["W40"] = chart_data[39];
						row["W41"] = chart_data[40];
						row["W42"] = chart_data[41];
						row["W43"] = chart_data[42];
						row["W44"] = chart_data[43];
						row["W45"] = chart_data[44];
						row["W46"] = chart_data[45];
						row["W47"] = chart_data[46];
						row["W48"] = chart_data[47];
						row["W49"] = chart_data[48];
						row["W50"] = chart_data[49];
						row["W51"] = chart_data[50];
						row["W52"] = chart_data[51];
						if (weeks == 53)
						{
							row["W53"] = chart_data[52];
						}

						// Appended after the member rows, so it is the grid's last row once the
						// table is bound.
						DsPersonAttend.Tables[0].Rows.Add(row);
					}
					else
					{
						DataRow row = DsPersonAttend.Tables[0].NewRow();
						// The totals row's ATTTOTAL is the sum of the members' ATTTOTAL values,
						// computed before the row is added.
						row["ATTTOTAL"] = DsPersonAttend.Tables[0].Compute("Sum(ATTTOTAL)", "");
						FieldName = "";
										
						// For each week, only members whose cell equals 'O' are counted. A null
						// cell from the outer join is not counted.
						for (int i = 1; i < weeks + 1; i++)
						{
							FieldName = String.Format("W{0:00}", i);
							// For these types a week cell counts only when it holds 'O'. If three
							// members have 'O' in W05, the totals row shows 3 there.
							row[FieldName] = DsPersonAttend.Tables[0].Compute("COUNT(ID)", " " + FieldName + " ='O'");
						}

						// Added after all weeks are computed, so the COUNT calls never see this
						// row.
						DsPersonAttend.Tables[0].Rows.Add(row);
					}
				}

				// Layout is suspended while the data source, labels, widths and freezes are
				// applied, and it resumes below.
				DvPersonAttend.SuspendLayout();

				DvPersonAttend.DataSource = DsPersonAttend.Tables[0];
				// Labels and widths are matched to the 16 selected columns by position.
				// NAMEDISTINCT gets an empty header and width 20.
				DvPersonAttend.ColumnsLabelText(new string[] { "교번", "이름", "", "생일", "직분", "세부직분", "현재상태", "등록일", "전화번호", "휴대폰"
					, StDf.TRANGENAME, StDf.TRANGE1NAME, StDf.TRANGE2NAME, StDf.TRANGE3NAME, StDf.TRANGE2NAME + "코드", "출석수" });
				// Widths follow the same 16 positions as the labels. The week columns are not
				// covered here and are sized in the loop below.
				DvPersonAttend.ColumnsSize(new int[] { 60, 80, 20, 80, 70, 80, 80, 80, 100, 100, 90, 90, 90, 90, 90, 50 });
				if (StDf.RANGEDEPTH.Equals("4"))
				{
					// RANGE3 is shown only for depth "4". RANGE2CODE is always hidden.
					DvPersonAttend.ColumnsInvisible(new string[] { "RANGE2CODE" });
				}
				else
				{
					DvPersonAttend.ColumnsInvisible(new string[] { "RANGE2CODE", "RANGE3" });
				}
				// The attendance count is right-aligned. The week cells are centred in the loop
				// below.
				DvPersonAttend.Columns["ATTTOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				// The default view selects 15 member columns plus ATTTOTAL, so week columns start
				// at index 16, and i - 15 is the week number. Column 16 is week 01 and column 68
				// is week 53. Adding or removing a member field shifts this offset and the label
				// and size arrays above.
				for (int i = 16; i < 16 + weeks; i++)
				{
					// Numbered headers use width 20 for two digits, and date headers use width 40
					// for "M-d".
					if (rdoWeeks.Checked)
					{
						DvPersonAttend.Columns[i].HeaderText = String.Format("{0:00}", (i - 15));
						DvPersonAttend.Columns[i].Width = 20;
					}
					else
					{
						// The header date is looked up by this form's year and a "wNN" key,
						// then shown as "M-d". For example, 10 March shows as "3-10".
						string key = ExtUtil.GetDate1FromTBLDATENEW(cboYear.Text, "w" + String.Format("{0:00}", (i - 15)));

						// DateTime.Parse throws on an empty or unparsable lookup result.
						// FillPersonAttendInfo has no catch, so the search stops and
						// btnSearch_Click reports the error.
						DateTime date = DateTime.Parse(key);
						DvPersonAttend.Columns[i].HeaderText = date.ToString("M-d");
						DvPersonAttend.Columns[i].Width = 40;
					}
					// Week cells are centred whichever header style is shown.
					DvPersonAttend.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
				}

				// Freezing CVNAME1 keeps the first six columns fixed while the week columns
				// scroll.
				DvPersonAttend.Columns["ID"].Frozen = true;
				DvPersonAttend.Columns["NAME"].Frozen = true;
				DvPersonAttend.Columns["NAMEDISTINCT"].Frozen = true;
				DvPersonAttend.Columns["BIRTH"].Frozen = true;
				DvPersonAttend.Columns["CVNAME"].Frozen = true;
				DvPersonAttend.Columns["CVNAME1"].Frozen = true;

				DvPersonAttend.ResumeLayout();
				// The totals row is in the grid too, so it is excluded from the member count.
				lbStatus.Text = (DvPersonAttend.Rows.Count-1).ToString() + " 명 검색되었습니다. ";
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same query as FillPersonAttendInfo, but the member columns, titles and widths come from
		/// the layout chosen in the search results window.
		/// </summary>
		private void FillPersonAttendInfoNew()
		{
			// Holds the layout rows and is disposed in finally. It is declared outside try so the
			// finally block can reach it.
			DataSet ds = null;
			try
			{
				DvPersonAttend.Columns.Clear();

				// With no layout selected, the method returns with the grid already cleared, so
				// the grid stays empty.
				if (((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).comboPViewStyle.SelectedIndex == -1)
				{
					return;
				}

				// The layout list of the search results window. The selected pair's Key is
				// compared with regmanid as a number, and its Value with DEFNAME as text.
				ToolStripComboBox combo = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).comboPViewStyle;
				string no = ((IxveNix.Win.Structs.DictionaryEntryPair)(combo.SelectedItem)).Key;

				// An empty key becomes -1, so the numeric regmanid comparison still gets a value.
				if (no.Equals(""))
				{
					no = "-1";
				}
				string DEFNAME = ((IxveNix.Win.Structs.DictionaryEntryPair)(combo.SelectedItem)).Value;

				// A null DEFNAME is treated as empty, and single quotes are doubled for the
				// literal.
				ds = DataAccess.GetDataSet("SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord FROM " + TblNm.USERRES + " WHERE regmanid = " + no + " AND DEFNAME = '" + (DEFNAME ?? "").Replace("'", "''") + "' ORDER BY ORD ");

				// The method stops without a layout row, because the SELECT lists below are built
				// from those rows.
				if (ds.Tables.Count == 0) return;
				if (ds.Tables[0].Rows.Count == 0) return;

				// CheckedAtt must run before the SQL is built, because attTable is read in the
				// join.
				CheckedAtt();

				int weeks = 0;

				// 해당 년도의 총 주차를 가져온다.
				string lastDay = cboYear.SelectedItemValue + "-12-31";
				weeks = Code.GetWeekOfYear(DateTime.Parse(lastDay));


				// 보기 그리드 만들기

				string arrayFieldName = string.Empty;
				// Saved before the loops so the week-column offset can be computed after the grid
				// is bound.
				int fieldNameCount = ds.Tables[0].Rows.Count;
								
				// Only "", "ALL" and "PART" add the encrypted fields. Encrypted fields are
				// decrypted in the inner query, and every other layout field is passed through as
				// named.
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// TEL follows the encryption option. With "" or "ALL" it is decrypted from
					// TELENC, with "PART" it is read as is, and with any other value it is left
					// out of the inner SELECT.
					if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("TEL"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							// The decrypted value is aliased back to the plain name. The outer
							// SELECT and the grid then use the same column name whether or not
							// encryption is on.
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("HANDPHONE"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("OFFTEL"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFTELENC) OFFTEL";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("EMAIL"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', EMAILENC) EMAIL";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("BUNJI"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', BUNJIENC) BUNJI";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("ADDR"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("LEADERHANDPHONE"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', LEADERHANDPHONEENC) LEADERHANDPHONE";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("LEADERHANDPHONE1"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', LEADERHANDPHONE1ENC) LEADERHANDPHONE1";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("LEADERHANDPHONE2"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', LEADERHANDPHONE2ENC) LEADERHANDPHONE2";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("JIBUN"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', JIBUNENC) JIBUN";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("JIBUNADDR"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', JIBUNADDRENC) JIBUNADDR";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("ADDRDETAIL"))
					{
						if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
						{
							arrayFieldName = arrayFieldName + ", dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRDETAILENC) ADDRDETAIL";
						}
						else if (StDf.USEENCYPTOPT.Equals("PART"))
						{
							arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
						}
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("SPOUSEHANDPHONENEW"))
					{
						// This column is computed per member ID rather than read directly from the
						// table.
						arrayFieldName = arrayFieldName + ",  dbo.ftnSpouseCellPhoneNew(ID, '" + Constants.EVNKEY + "') as SPOUSEHANDPHONENEW";
					}
					else if (ds.Tables[0].Rows[i]["FieldName"].ToString().Equals("GNAMEALL"))
					{
						// This column uses the server's current year, not the year chosen on this
						// form.
						arrayFieldName = arrayFieldName + ", dbo.ftnGetGnameById(ID, '" + DimodeDate.GetServerYear() + "', '1', '1') GNAMEALL";
					}
					else
					{
						// Any other layout field is copied as named, so it must be a column of the
						// member table.
						arrayFieldName = arrayFieldName + ", " + ds.Tables[0].Rows[i]["FieldName"].ToString();
					}
				}
				// Every entry was prefixed with ", ". This drops the first comma, and Trim below
				// removes the space.
				arrayFieldName = arrayFieldName.Substring(1);

				ArrayList fieldList = new ArrayList();
				// ID and NAME always lead the inner SELECT, ahead of the layout fields, because
				// the outer query and the click handlers depend on them.
				fieldList.AddRange(new object[] { "ID", "NAME" });


				// Splitting on ',' also cuts through the commas inside the function calls built
				// above, for example the decrypt call becomes two pieces. The pieces stay in their
				// original order and are added one after another, so anything inserted into this
				// list must not land between them.
				ArrayList temp = new ArrayList(arrayFieldName.Split(','));
				for (int i = 0; i < temp.Count; i++)
				{
					fieldList.Add(new DictionaryEntry("", temp[i].ToString().Trim()));
				}

				// The filter conditions below are built exactly as in FillPersonAttendInfo,
				// including the sub-range OR blocks and the date ranges.
				_whereCond = new ArrayList();
				FillNormalCondNew("SEX", cboSex.Text, false);
				FillNormalCondNew("CVNAME", cboCvname.Text, false);

				// 부교구포함
				if (chkSubRange.Checked)
				{
					string tmp = string.Empty;
					if (!cboRange.Text.Trim().Equals("") && cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals(""))
					{
						tmp = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' OR SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", tmp));
					}
					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}
					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}

					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals("") && !cboRange3.Text.Trim().Equals(""))
					{
						string sTemp1 = "(RANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "' AND RANGE3 = '" + cboRange3.Text.Trim().Replace("'", "''") + "')";
						string sTemp2 = "(SRANGE = '" + cboRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + cboRange2.Text.Trim().Replace("'", "''") + "' AND SRANGE3 = '" + cboRange3.Text.Trim().Replace("'", "''") + "')";
						_whereCond.Add(new DictionaryEntry("", sTemp1 + " OR " + sTemp2));
					}
				}
				else
				{
					_whereCond.Add(new DictionaryEntry("RANGE", cboRange.Text));
					_whereCond.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
					_whereCond.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
					_whereCond.Add(new DictionaryEntry("RANGE3", cboRange3.Text));
				}

				// 생년월일 대소비교
				if (timeBirthStart.timeDateValue.Length != 0 && timeBirthEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("BIRTH", new DictionaryEntry(timeBirthStart.timeDateValue, timeBirthEnd.timeDateValue)));
				}
				else if (timeBirthStart.timeDateValue.Length != 0 && timeBirthEnd.timeDateValue.Length == 0)
				{
					_whereCond.Add(new DictionaryEntry("BIRTH", timeBirthStart.timeDateValue));
				}
				else if (timeBirthStart.timeDateValue.Length == 0 && timeBirthEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("BIRTH", timeBirthEnd.timeDateValue));
				}

				// 등록일 대소비교
				if (timeRegDayStart.timeDateValue.Length != 0 && timeRegDayEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("REGDAY", new DictionaryEntry(timeRegDayStart.timeDateValue, timeRegDayEnd.timeDateValue)));
				}
				else if (timeRegDayStart.timeDateValue.Length != 0 && timeRegDayEnd.timeDateValue.Length == 0)
				{
					_whereCond.Add(new DictionaryEntry("REGDAY", timeRegDayStart.timeDateValue));
				}
				else if (timeRegDayStart.timeDateValue.Length == 0 && timeRegDayEnd.timeDateValue.Length != 0)
				{
					_whereCond.Add(new DictionaryEntry("REGDAY", timeRegDayEnd.timeDateValue));
				}

				// 교인구분
				if (!cboState.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false));

				// 교인구분1
				if (!cboState1.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false));
				// 교인구분3
				if (!cboState3.Text.Trim().Equals(""))
					_whereCond.Add(SQLStringBuilder.GetInConditionName("STATE3", cboState3.Text, false));

				// The inner query carries the layout fields, and the outer query below refers to
				// them by their plain or aliased names.
				string includePersonSQL = SQLStringBuilder.GetSelectClause(fieldList, TblNm.PTABLE, _whereCond, SQLStringBuilder.AndOr.And);

				StringBuilder sb = new StringBuilder();

				fieldList.Clear();
				arrayFieldName = "";
				// The outer SELECT is rebuilt from scratch: P_Temp.ID, NAME, then each layout
				// FieldName, then ATTTOTAL, then the week columns.
				fieldList.AddRange(new object[] { "P_Temp.ID", "NAME"});
				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// The outer SELECT lists the layout names bare. They resolve to the aliases
					// set in the inner query, including the decrypted ones.
					fieldList.AddRange(new object[] { ds.Tables[0].Rows[i]["FieldName"].ToString()});
				}
				
				// 출석수
				if (rdoAtt.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttS.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttsCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttWen.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttWenCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttF.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttfCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAttDawn.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttDawnCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt1.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt1Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt2.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt2Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt3.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt3Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt4.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt4Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt5.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt5Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt6.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt6Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt7.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt7Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt8.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt8Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt9.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt9Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else if (rdoAtt10.Checked)
				{
					fieldList.AddRange(new object[] { "dbo.ftnAtt10Cnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				else
				{
					fieldList.AddRange(new object[] { "dbo.ftnAttfCnt_p_year(P_Temp.id, '" + cboYear.Text + "') ATTTOTAL" });
				}
				// The week columns come last in the outer SELECT. The header loop below depends on
				// this position.
				for (int i = 1; i < weeks + 1; i++)
					fieldList.Add(String.Format("W{0:00}", i));

				sb.AppendLine(SQLStringBuilder.GetSelect(fieldList) + " FROM ");
				sb.AppendLine("(" + includePersonSQL + ")");
				sb.AppendLine(" AS P_Temp LEFT OUTER JOIN ");
				fieldList.Clear();
				fieldList.Add("ID");
				for (int i = 1; i < weeks + 1; i++)
					fieldList.Add(String.Format("W{0:00}", i));
				// The same LEFT OUTER JOIN as the fixed view, so members without attendance rows
				// still appear with null weeks.
				sb.AppendLine(" ( " + SQLStringBuilder.GetSelect(fieldList) + " FROM " + attTable + " WHERE YEAR = " + cboYear.SelectedItemValue + ") AS ATT_Temp ON P_Temp.ID = ATT_Temp.ID  ");

				ArrayList orderList = new ArrayList();
				orderList.Add(cboOrder.SelectedItemKey);
				// The sort order comes from cboOrder as in the fixed view. Its keys must exist in
				// the outer result.
				sb.AppendLine(SQLStringBuilder.GetOrder(orderList));

				DsPersonAttend = DataAccess.GetDataSet(sb.ToString());

				string FieldName = "";
				if (DsPersonAttend.Tables[0].Rows.Count > 0)
				{
					// The same totals logic as the fixed view. Dawn sums numeric cells per week,
					// and the other types count 'O' cells, with the row added last.
					if (rdoAttDawn.Checked)
					{
						DataRow row = DsPersonAttend.Tables[0].NewRow();
						row["ATTTOTAL"] = DsPersonAttend.Tables[0].Compute("Sum(ATTTOTAL)", "");

						decimal[] chart_data = new decimal[53];
						for (int i = 0; i < 53; i++)
						{
							chart_data[i] = 0;
						}

						foreach (DataRow tempRow in DsPersonAttend.Tables[0].Rows)
						{
							chart_data[0] = chart_data[0] + Convert.ToDecimal(Code.GetZero(tempRow["W01"].ToString()));
							chart_data[1] = chart_data[1] + Convert.ToDecimal(Code.GetZero(tempRow["W02"].ToString()));
							chart_data[2] = chart_data[2] + Convert.ToDecimal(Code.GetZero(tempRow["W03"].ToString()));
							chart_data[3] = chart_data[3] + Convert.ToDecimal(Code.GetZero(tempRow["W04"].ToString()));
							chart_data[4] = chart_data[4] + Convert.ToDecimal(Code.GetZero(tempRow["W05"].ToString()));
							chart_data[5] = chart_data[5] + Convert.ToDecimal(Code.GetZero(tempRow["W06"].ToString()));
							chart_data[6] = chart_data[6] + Convert.ToDecimal(Code.GetZero(tempRow["W07"].ToString()));
							chart_data[7] = chart_data[7] + Convert.ToDecimal(Code.GetZero(tempRow["W08"].ToString()));
							chart_data[8] = chart_data[8] + Convert.ToDecimal(Code.GetZero(tempRow["W09"].ToString()));
							chart_data[9] = chart_data[9] + Convert.ToDecimal(Code.GetZero(tempRow["W10"].ToString()));
							chart_data[10] = chart_data[10] + Convert.ToDecimal(Code.GetZero(tempRow["W11"].ToString()));
							chart_data[11] = chart_data[11] + Convert.ToDecimal(Code.GetZero(tempRow["W12"].ToString()));
							chart_data[12] = chart_data[12] + Convert.ToDecimal(Code.GetZero(tempRow["W13"].ToString()));
							chart_data[13] = chart_data[13] + Convert.ToDecimal(Code.GetZero(tempRow["W14"].ToString()));
							chart_data[14] = chart_data[14] + Convert.ToDecimal(Code.GetZero(tempRow["W15"].ToString()));
							chart_data[15] = chart_data[15] + Convert.ToDecimal(Code.GetZero(tempRow["W16"].ToString()));
							chart_data[16] = chart_data[16] + Convert.ToDecimal(Code.GetZero(tempRow["W17"].ToString()));
							chart_data[17] = chart_data[17] + Convert.ToDecimal(Code.GetZero(tempRow["W18"].ToString()));
							chart_data[18] = chart_data[18] + Convert.ToDecimal(Code.GetZero(tempRow["W19"].ToString()));
							chart_data[19] = chart_data[19] + Convert.ToDecimal(Code.GetZero(tempRow["W20"].ToString()));
							chart_data[20] = chart_data[20] + Convert.ToDecimal(Code.GetZero(tempRow["W21"].ToString()));
							chart_data[21] = chart_data[21] + Convert.ToDecimal(Code.GetZero(tempRow["W22"].ToString()));
							chart_data[22] = chart_data[22] + Convert.ToDecimal(Code.GetZero(tempRow["W23"].ToString()));
							chart_data[23] = chart_data[23] + Convert.ToDecimal(Code.GetZero(tempRow["W24"].ToString()));
							chart_data[24] = chart_data[24] + Convert.ToDecimal(Code.GetZero(tempRow["W25"].ToString()));
							chart_data[25] = chart_data[25] + Convert.ToDecimal(Code.GetZero(tempRow["W26"].ToString()));
							chart_data[26] = chart_data[26] + Convert.ToDecimal(Code.GetZero(tempRow["W27"].ToString()));
							chart_data[27] = chart_data[27] + Convert.ToDecimal(Code.GetZero(tempRow["W28"].ToString()));
							chart_data[28] = chart_data[28] + Convert.ToDecimal(Code.GetZero(tempRow["W29"].ToString()));
							chart_data[29] = chart_data[29] + Convert.ToDecimal(Code.GetZero(tempRow["W30"].ToString()));

							chart_data[30] = chart_data[30] + Convert.ToDecimal(Code.GetZero(tempRow["W31"].ToString()));
							chart_data[31] = chart_data[31] + Convert.ToDecimal(Code.GetZero(tempRow["W32"].ToString()));
							chart_data[32] = chart_data[32] + Convert.ToDecimal(Code.GetZero(tempRow["W33"].ToString()));
							chart_data[33] = chart_data[33] + Convert.ToDecimal(Code.GetZero(tempRow["W34"].ToString()));
							chart_data[34] = chart_data[34] + Convert.ToDecimal(Code.GetZero(tempRow["W35"].ToString()));
							chart_data[35] = chart_data[35] + Convert.ToDecimal(Code.GetZero(tempRow["W36"].ToString()));
							chart_data[36] = chart_data[36] + Convert.ToDecimal(Code.GetZero(tempRow["W37"].ToString()));
							chart_data[37] = chart_data[37] + Convert.ToDecimal(Code.GetZero(tempRow["W38"].ToString()));
							chart_data[38] = chart_data[38] + Convert.ToDecimal(Code.GetZero(tempRow["W39"].ToString()));
							chart_data[39] = chart_data[39] + Convert.ToDecimal(Code.GetZero(tempRow["W40"].ToString()));

							chart_data[40] = chart_data[40] + Convert.ToDecimal(Code.GetZero(tempRow["W41"].ToString()));
							chart_data[41] = chart_data[41] + Convert.ToDecimal(Code.GetZero(tempRow["W42"].ToString()));
							chart_data[42] = chart_data[42] + Convert.ToDecimal(Code.GetZero(tempRow["W43"].ToString()));
							chart_data[43] = chart_data[43] + Convert.ToDecimal(Code.GetZero(tempRow["W44"].ToString()));
							chart_data[44] = chart_data[44] + Convert.ToDecimal(Code.GetZero(tempRow["W45"].ToString()));
							chart_data[45] = chart_data[45] + Convert.ToDecimal(Code.GetZero(tempRow["W46"].ToString()));
							chart_data[46] = chart_data[46] + Convert.ToDecimal(Code.GetZero(tempRow["W47"].ToString()));
							chart_data[47] = chart_data[47] + Convert.ToDecimal(Code.GetZero(tempRow["W48"].ToString()));
							chart_data[48] = chart_data[48] + Convert.ToDecimal(Code.GetZero(tempRow["W49"].ToString()));

							chart_data[49] = chart_data[49] + Convert.ToDecimal(Code.GetZero(tempRow["W50"].ToString()));
							chart_data[50] = chart_data[50] + Convert.ToDecimal(Code.GetZero(tempRow["W51"].ToString()));
							chart_data[51] = chart_data[51] + Convert.ToDecimal(Code.GetZero(tempRow["W52"].ToString()));

							if (weeks == 53)
							{
								chart_data[52] = chart_data[52] + Convert.ToDecimal(Code.GetZero(tempRow["W53"].ToString()));
							}
						}

						row["W01"] = chart_data[0];
						row["W02"] = chart_data[1];
						row["W03"] = chart_data[2];
						row["W04"] = chart_data[3];
						row["W05"] = chart_data[4];
						row["W06"] = chart_data[5];
						row["W07"] = chart_data[6];
						row["W08"] = chart_data[7];
						row["W09"] = chart_data[8];
						row["W10"] = chart_data[9];
						row["W11"] = chart_data[10];
						row["W12"] = chart_data[11];
						row["W13"] = chart_data[12];
						row["W14"] = chart_data[13];
						row["W15"] = chart_data[14];
						row["W16"] = chart_data[15];
						row["W17"] = chart_data[16];
						row["W18"] = chart_data[17];
						row["W19"] = chart_data[18];
						row["W20"] = chart_data[19];
						row["W21"] = chart_data[20];
						row["W22"] = chart_data[21];
						row["W23"] = chart_data[22];
						row["W24"] = chart_data[23];
						row["W25"] = chart_data[24];
						row["W26"] = chart_data[25];
						row["W27"] = chart_data[26];
						row["W28"] = chart_data[27];
						row["W29"] = chart_data[28];
						row["W30"] = chart_data[29];
						row["W31"] = chart_data[30];
						row["W32"] = chart_data[31];
						row["W33"] = chart_data[32];
						row["W34"] = chart_data[33];
						row["W35"] = chart_data[34];
						row["W36"] = chart_data[35];
						row["W37"] = chart_data[36];
						row["W38"] = chart_data[37];
						row["W39"] = chart_data[38];
						row["W40"] = chart_data[39];
						row["W41"] = chart_data[40];
						row["W42"] = chart_data[41];
						row["W43"] = chart_data[42];
						row["W44"] = chart_data[43];
						row["W45"] = chart_data[44];
						row["W46"] = chart_data[45];
						row["W47"] = chart_data[46];
						row["W48"] = chart_data[47];
						row["W49"] = chart_data[48];
						row["W50"] = chart_data[49];
						row["W51"] = chart_data[50];
						row["W52"] = chart_data[51];
						if (weeks == 53)
						{
							row["W53"] = chart_data[52];
						}

						DsPersonAttend.Tables[0].Rows.Add(row);
					}
					else
					{
						DataRow row = DsPersonAttend.Tables[0].NewRow();
						row["ATTTOTAL"] = DsPersonAttend.Tables[0].Compute("Sum(ATTTOTAL)", "");
						FieldName = "";

						for (int i = 1; i < weeks + 1; i++)
						{
							FieldName = String.Format("W{0:00}", i);
							row[FieldName] = DsPersonAttend.Tables[0].Compute("COUNT(ID)", " " + FieldName + " ='O'");
						}

						DsPersonAttend.Tables[0].Rows.Add(row);
					}
				}
				DvPersonAttend.SuspendLayout();

				// Binding regenerates the grid columns from the result table, in the order of the
				// outer SELECT.
				DvPersonAttend.DataSource = DsPersonAttend.Tables[0];

				// ID and NAME are pinned to display positions 0 and 1 and frozen, ahead of the
				// layout fields.
				DvPersonAttend.Columns["ID"].HeaderText = "교번";
				DvPersonAttend.Columns["ID"].Width = 60;
				DvPersonAttend.Columns["ID"].ReadOnly = true;
				DvPersonAttend.Columns["ID"].DisplayIndex = 0;
				DvPersonAttend.Columns["ID"].Frozen = true;

				DvPersonAttend.Columns["NAME"].HeaderText = "이름";
				DvPersonAttend.Columns["NAME"].Width = 80;
				DvPersonAttend.Columns["NAME"].ReadOnly = true;
				DvPersonAttend.Columns["NAME"].DisplayIndex = 1;
				DvPersonAttend.Columns["NAME"].Frozen = true;

				for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
				{
					// Every layout FieldName must exist as a grid column. A name missing from the
					// result makes the Columns indexer fail.
					DvPersonAttend.Columns[ds.Tables[0].Rows[i]["FieldName"].ToString()].HeaderText = ds.Tables[0].Rows[i]["TitleName"].ToString();
					// The unboxing cast needs ColumnSize to come back as an int column. Any other
					// numeric type throws here.
					DvPersonAttend.Columns[ds.Tables[0].Rows[i]["FieldName"].ToString()].Width = (int)ds.Tables[0].Rows[i]["ColumnSize"];
					DvPersonAttend.Columns[ds.Tables[0].Rows[i]["FieldName"].ToString()].ReadOnly = true;
					// DisplayIndex i + 2 places the layout fields in ORD order right after ID and
					// NAME. For example, the third layout row shows at position 4.
					DvPersonAttend.Columns[ds.Tables[0].Rows[i]["FieldName"].ToString()].DisplayIndex = i + 2;
				}

				DvPersonAttend.Columns["ATTTOTAL"].HeaderText = "출석수";
				DvPersonAttend.Columns["ATTTOTAL"].Width = 50;
				DvPersonAttend.Columns["ATTTOTAL"].ReadOnly = true;
				// ATTTOTAL is displayed right after the last layout field, at layout count + 2.
				DvPersonAttend.Columns["ATTTOTAL"].DisplayIndex = ds.Tables[0].Rows.Count + 2;

				System.Console.WriteLine("fieldNameCount : " + fieldNameCount);

				// Week columns follow ID, NAME, the layout fields and ATTTOTAL in the outer
				// SELECT, so the first week sits at layout count + 3. With five layout fields,
				// week 01 is column 8 and week 52 is column 59. This index follows the SELECT
				// order, not the DisplayIndex values set above.
				fieldNameCount = fieldNameCount + 3;
				// s is the week number shown in the header, starting at 1, while i is the grid
				// column index.
				int s = 1;
				for (int i = fieldNameCount; i < fieldNameCount + weeks; i++)
				{
					if (rdoWeeks.Checked)
					{
						DvPersonAttend.Columns[i].HeaderText = String.Format("{0:00}", s);
						DvPersonAttend.Columns[i].Width = 20;
					}
					else
					{
						// The date lookup uses "w" plus the two-digit week, so week 5 looks up
						// "w05".
						string key = ExtUtil.GetDate1FromTBLDATENEW(cboYear.Text, "w" + String.Format("{0:00}", s));

						DateTime date = DateTime.Parse(key);
						DvPersonAttend.Columns[i].HeaderText = date.ToString("M-d");
						// Date headers are 45 wide here, against 40 in the fixed view.
						DvPersonAttend.Columns[i].Width = 45;
					}
					DvPersonAttend.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
					s++;
				}

				DvPersonAttend.ResumeLayout();
				// The status subtracts the totals row from the grid count.
				lbStatus.Text = (DvPersonAttend.Rows.Count -1).ToString() + " 명 검색되었습니다. ";
			}
			catch (Exception ex)
			{
				// Errors are reported here, so btnSearch_Click's catch receives none from this
				// method.
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
				// Only the layout DataSet is disposed. DsPersonAttend stays bound to the grid.
				if (ds != null)
				{
					// Only the layout DataSet is released here. The query result stays in
					// DsPersonAttend for the grid.
					ds.Dispose();
				}
			}
		}
		/// <summary>
		/// Sets attTable from the checked attendance radio. If none of them is checked, it falls
		/// back to TblNm.ATT.
		/// </summary>
		private void CheckedAtt()
		{
			// All the attendance radios share one container, so at most one is checked. The
			// designer starts rdoAtt checked, and the branch order only matters if none is.
			if (rdoAtt.Checked)
			{
				attTable = TblNm.ATT;
			}
			else if (rdoAttS.Checked)
			{
				attTable = TblNm.ATT_S;
			}
			else if (rdoAttWen.Checked)
			{
				attTable = TblNm.ATT_WEN;
			}
			else if (rdoAttF.Checked)
			{
				attTable = TblNm.ATT_F;
			}
			else if (rdoAttDawn.Checked)
			{
				attTable = TblNm.ATT_DAWN;
			}
			else if (rdoAtt1.Checked)
			{
				attTable = TblNm.ATT1;
			}
			else if (rdoAtt2.Checked)
			{
				attTable = TblNm.ATT2;
			}
			else if (rdoAtt3.Checked)
			{
				attTable = TblNm.ATT3;
			}
			else if (rdoAtt4.Checked)
			{
				attTable = TblNm.ATT4;
			}
			else if (rdoAtt5.Checked)
			{
				attTable = TblNm.ATT5;
			}
			else if (rdoAtt6.Checked)
			{
				attTable = TblNm.ATT6;
			}
			else if (rdoAtt7.Checked)
			{
				attTable = TblNm.ATT7;
			}
			else if (rdoAtt8.Checked)
			{
				attTable = TblNm.ATT8;
			}
			else if (rdoAtt9.Checked)
			{
				attTable = TblNm.ATT9;
			}
			else if (rdoAtt10.Checked)
			{
				attTable = TblNm.ATT10;
			}
			else
			{
				attTable = TblNm.ATT;
			}
		}
		/// <summary>
		/// Adds an IN or NOT IN fragment for a comma-separated value list, with each part trimmed.
		/// A null or empty value adds nothing.
		/// </summary>
		private void FillNormalCondNew(string FieldName, string Value, bool isNot)
		{
			try
			{
				// A null Value returns before the ToString calls below, which would otherwise
				// throw.
				if (Value == null)
					return;
				if (Value.ToString().Length == 0)
					return;

				// For example, "A, B" splits into "A" and " B", which are trimmed into two IN
				// values for the same field.
				ArrayList arrayTemp = new ArrayList(Value.Split(','));
				ArrayList arrayIn = new ArrayList();
				if (Value.ToString().Contains(","))
				{
					for (int i = 0; i < arrayTemp.Count; i++)
					{
						arrayIn.Add(new DictionaryEntry(FieldName, arrayTemp[i].ToString().Trim()));
					}
					if (isNot)
					{
						// The helper returns a fragment that starts with WHERE. That keyword is
						// stripped so the fragment can sit inside _whereCond with the other
						// conditions.
						_whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrayIn).Replace("WHERE", "")));
					}
					else
					{
						_whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrayIn).Replace("WHERE", "")));
					}
				}
				else
				{
					// Without a comma, the whole Value becomes one entry, untrimmed.
					arrayIn.Add(new DictionaryEntry(FieldName, Value.ToString()));
					if (isNot)
					{
						_whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arrayIn).Replace("WHERE", "")));
					}
					else
					{
						_whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arrayIn).Replace("WHERE", "")));
					}
				}
			}
			finally
			{
			}
		}
		/// <summary>
		/// Chooses between the fixed column set and the layout from the search results window.
		/// FillPersonAttendInfo has no catch, so its errors are reported here.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// rdoShowDefault and rdoShowSetting share panel1, so exactly one fill method runs
				// per click.
				if (rdoShowDefault.Checked)
				{
					FillPersonAttendInfo();
				}
				else
				{
					FillPersonAttendInfoNew();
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
		/// Does nothing when the grid has no rows.
		/// </summary>
		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// A grid with no rows is not exported. Otherwise the totals row is exported with
				// the members.
				if (DvPersonAttend.Rows.Count == 0)
					return;
				DimodeExcel dExcel = new DimodeExcel();
				dExcel.ShowExcel(DvPersonAttend);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				// Closing raises FormClosed, which saves the filters and the header choice.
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

		private void DvPersonAttend_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				int columnNumber = e.ColumnIndex;
				int rowNumber = e.RowIndex;

				// Header clicks arrive with row index -1 and are ignored.
				if (rowNumber < 0)
					return;
				// Columns 0 and 1 are ID and NAME in both views, because both SELECTs put them
				// first.
				if (columnNumber == 0 || columnNumber == 1)
				{
					FillMainData();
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
		private void FillMainData()
		{
			try
			{
				// No current row, for example after an empty search, means there is nothing to
				// open.
				if (DvPersonAttend.CurrentRow == null)
					return;
				
				// The totals row has no ID. Its value converts to an empty string, so clicking it
				// opens nothing.
				string selectedId = DvPersonAttend.CurrentRow.Cells["ID"].Value.ToString();
				if (selectedId == "") return;

				ArrayList where = new ArrayList();

				where.Add(new DictionaryEntry("ID", selectedId));
				ArrayList orderList = new ArrayList();
				orderList.Add(new DictionaryEntry("NAME", "ASC"));

				// With this setting, the result goes to the search results window along with state
				// counts. Otherwise the main form is filled directly.
				if (StDf.MAINNEWSTATESHOW.Equals("Y"))
				{
					ArrayList newState = new ArrayList();
					// The ID IN fragment with WHERE stripped. The entries 3=3 through 6=6 are
					// always true, so they do not narrow the result.
					newState.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", where).Replace("WHERE", "")));
					newState.Add(new DictionaryEntry("", "3=3"));
					newState.Add(new DictionaryEntry("", "4=4"));
					newState.Add(new DictionaryEntry("", "5=5"));
					newState.Add(new DictionaryEntry("", "6=6"));

					//new 그리고 과거인원 상태표시
					StringBuilder query = new StringBuilder();
					// Counts members per STATE under the same conditions, and the result is
					// grouped by STATE.
					query.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					query.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
					query.AppendLine(SQLStringBuilder.GetWhere(newState, SQLStringBuilder.AndOr.And));
					query.AppendLine(" GROUP BY STATE ");

					// _lastQry is cleared before FillPerson runs. The value passed to
					// FillMainStateCountNewNew next is whatever FillPerson leaves there.
					_mdiForm._lastQry = "";
					// ShowResForm runs before the window is fetched from _htDockingFormsNew by the
					// calls that follow.
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(newState, orderList, SQLStringBuilder.AndOr.And);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, query.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

				}
				else
				{
					StringBuilder sbQuery = new StringBuilder();

					// A single ID condition, so OR and AND give the same result.
					sbQuery.Append(SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", where, SQLStringBuilder.AndOr.Or));
					sbQuery.Append(SQLStringBuilder.GetOrder(orderList));
					// The main form receives the full query text built from the basic select
					// items, the ID condition and NAME ascending.
					_mdiForm.FillPerson(sbQuery.ToString());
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
		/// Setting a child's index to -1 fires that child's handler, which returns at once because
		/// of the guard above. Lists are cleared and refilled one level down: level 2 here, then 3
		/// and 4.
		/// </summary>
		private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cboRange.SelectedIndex == -1)
					return;
				cboRange1.SelectedIndex = -1;
				cboRange2.SelectedIndex = -1;
				cboRange3.SelectedIndex = -1;

				cboRange1.Items.Clear();
				cboRange2.Items.Clear();
				cboRange3.Items.Clear();

				// Level 2 is filled from level 1's text with level number 2. A blank level-1 text
				// leaves all lower lists empty.
				if (!cboRange.Text.Trim().Equals(""))
				{
					DefineLists.FillGroup1Type2(ref cboRange1, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, "", "", "", 2);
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
		/// Picking level 2 resets levels 3 and 4 and fills level 3 from the first two choices.
		/// </summary>
		private void cboRange1_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cboRange1.SelectedIndex == -1)
					return;

				cboRange2.SelectedIndex = -1;
				cboRange3.SelectedIndex = -1;

				cboRange2.Items.Clear();
				cboRange3.Items.Clear();

				// Level 3 is filled only when level 2 has text, with both parent texts and level
				// number 3.
				if (!cboRange1.Text.Trim().Equals(""))
				{
					DefineLists.FillGroup1Type2(ref cboRange2, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, "", "", 3);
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
		/// Picking level 3 resets level 4 and fills it from the first three choices.
		/// </summary>
		private void cboRange2_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (cboRange2.SelectedIndex == -1)
					return;
				cboRange3.SelectedIndex = -1;
				cboRange3.Items.Clear();

				// Level 4 is filled only when level 3 has text, with all three parent texts and
				// level number 4.
				if (!cboRange2.Text.Trim().Equals(""))
				{
					DefineLists.FillGroup1Type2(ref cboRange3, _mdiformYear, StDf.TRANGECODEFROM, StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", 4);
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
		/// Keeps the grid filling the form below the filter area, allowing for the status strip,
		/// the caption and a 30 px margin.
		/// </summary>
		private void 교구별52출결보기_Resize(object sender, EventArgs e)
		{
			try
			{
				// The width leaves a 30-pixel margin, for example 1022 for a form 1052 wide.
				DvPersonAttend.Width = Width - 30;
				// dimodeGroupBox1 is hidden, but its Height, 3 in the designer, still counts in
				// the subtraction.
				DvPersonAttend.Height = Height - dimodeGroupBox1.Height - dimodeStatusStrip1.Height - SystemInformation.CaptionHeight - 30;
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
		/// Moves focus to the next field once a date is picked.
		/// </summary>
		private void timeBirthStart_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				if (!timeBirthStart.timeDateValue.Equals(""))
				{
					// Only a non-empty date advances focus, so clearing the field does not move
					// it.
					System.Windows.Forms.SendKeys.Send("{TAB}");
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

		private void timeBirthEnd_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				// The same focus move for the end of the birth range.
				if (!timeBirthEnd.timeDateValue.Equals(""))
				{
					System.Windows.Forms.SendKeys.Send("{TAB}");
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
		/// On OK, the age calculator's start and end dates become the birth date range.
		/// </summary>
		private void btnSearchAge_Click(object sender, EventArgs e)
		{
			try
			{
				Forms.검색.만나이계산기 frmAge = new Forms.검색.만나이계산기();
				// The dates are copied only on OK. Cancel leaves both birth bounds as they were.
				if (frmAge.ShowDialog() == DialogResult.OK)
				{
					timeBirthStart.timeDateValue = frmAge._start;
					timeBirthEnd.timeDateValue = frmAge._end;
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

		private void timeRegDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				// The same focus move for the start of the registration range.
				if (!timeRegDayStart.timeDateValue.Equals(""))
				{
					System.Windows.Forms.SendKeys.Send("{TAB}");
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

		private void timeRegDayEnd_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				// The same focus move for the end of the registration range.
				if (!timeRegDayEnd.timeDateValue.Equals(""))
				{
					System.Windows.Forms.SendKeys.Send("{TAB}");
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
		/// Clears only the range levels and the date ranges. State, office and gender filters keep
		/// their checks.
		/// </summary>
		private void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
				// Only the texts are cleared. The lower range lists keep the items they already
				// loaded.
				cboRange.Text = string.Empty;
				cboRange1.Text = string.Empty;
				cboRange2.Text = string.Empty;
				cboRange3.Text = string.Empty;
				timeBirthStart.timeDateValue = string.Empty;
				timeBirthEnd.timeDateValue = string.Empty;
				timeRegDayStart.timeDateValue = string.Empty;
				timeRegDayEnd.timeDateValue = string.Empty;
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
		/// Sends every grid row's ID to the search results window as one IN list sorted by name,
		/// then records the search in the history log.
		/// </summary>
		private void btnToResultForm_Click(object sender, EventArgs e)
		{
			try
			{                
				// With AllowUserToAddRows false in the designer, Rows.Count is the member rows
				// plus the totals row, if one was added.
				if (DvPersonAttend.Rows.Count == 0)
				{
					InformationMessage("검색결과가 없습니다.");
					return;
				}
				ArrayList where = new ArrayList();
				// Each grid row adds one ID entry. In the path without state counts, these entries
				// are ORed by FillPerson.
				foreach (DataGridViewRow dRow in DvPersonAttend.Rows)
				{
					where.Add(new DictionaryEntry("ID", dRow.Cells["ID"].Value.ToString()));
				}
				ArrayList orderList = new ArrayList();
				orderList.Add("NAME");

				// The history entry is stamped with the server's date and the current time.
				string day = DimodeDate.GetServerYearMonthDay10();
				string daytime = DimodeDate.GetCurrentDateTimeType5();

				// The same split as FillMainData. With state display on, the IDs become one IN
				// fragment plus the always-true entries, and state counts follow.
				if (StDf.MAINNEWSTATESHOW.Equals("Y"))
				{
					ArrayList newState = new ArrayList();
					newState.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", where).Replace("WHERE", "")));
					newState.Add(new DictionaryEntry("", "3=3"));
					newState.Add(new DictionaryEntry("", "4=4"));
					newState.Add(new DictionaryEntry("", "5=5"));
					newState.Add(new DictionaryEntry("", "6=6"));

					//new 그리고 과거인원 상태표시
					StringBuilder query = new StringBuilder();
					query.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
					query.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
					query.AppendLine(SQLStringBuilder.GetWhere(newState, SQLStringBuilder.AndOr.And));
					query.AppendLine(" GROUP BY STATE ");

					_mdiForm._lastQry = "";
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(newState, orderList, SQLStringBuilder.AndOr.And);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, query.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
				}
				else
				{
					// Without state display, the raw ID entries go to FillPerson joined by OR,
					// then the detail form is filled from the results.
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(where, orderList, SQLStringBuilder.AndOr.Or);
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
				}

				ArrayList arrayuserId = new ArrayList();
				// The history call takes a user list, and here it holds one entry with key "-1".
				arrayuserId.Add(new DictionaryEntry("-1", "없음"));

				// The update below runs only for the "wk22" environment value.
				if (StDf.C_ENV.Trim().ToLower().Equals("wk22"))
				{
					Forms.설정.일괄코드적용.SetEduCationUpdateWk();
				}
				// The logged text is the ID list condition with the WHERE keyword removed.
				string strLogHistory = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
				// Logs the ID condition with this form's Name, the action "검색" and the logged-in
				// user's ID, PID and name, plus the date and time taken above.
				DataAccess.WriteHistory(strLogHistory, Name, "검색", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID
					, IxveNix.Win.Constants.Login.USERNAME, arrayuserId, day, daytime);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// Disposes the components container, when one exists, then lets the base form release the
		/// rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Creates, places and wires the controls. rdoAtt, rdoShowDefault and rdoWeeks start
		/// checked. The checked combos use ", " as ValueSeparator, which the registry restore
		/// relies on, and the search button is wired to btnSearch_Click.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.DvPersonAttend = new IxveNix.Win.Controls.DimodeDataGridView();
			this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
			this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
			this.timeRegDayStart = new IxveNix.Win.Controls.DimodeTimePicker();
			this.timeRegDayEnd = new IxveNix.Win.Controls.DimodeTimePicker();
			this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeBirthEnd = new IxveNix.Win.Controls.DimodeTimePicker();
			this.timeBirthStart = new IxveNix.Win.Controls.DimodeTimePicker();
			this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboRange3 = new IxveNix.Win.Controls.DimodeComboBox();
			this.rdoAtt10 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt9 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt8 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt6 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt7 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt5 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt4 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt3 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt1 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt2 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboState3 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.rdoAttF = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAttS = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAttWen = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoAtt = new IxveNix.Win.Controls.DimodeRadioButton();
			this.chkSubRange = new IxveNix.Win.Controls.DimodeCheckBox();
			this.cboRange2 = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
			this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
			this.cboOrder = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPreSearch = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
			this.cboCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.cboSex = new IxveNix.Win.Controls.DimodeCheckedComboBox();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnSearchAge = new IxveNix.Win.Controls.DimodeFlatButton();
			this.rdoAttDawn = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoShowDefault = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoShowSetting = new IxveNix.Win.Controls.DimodeRadioButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rdoWeeks = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoDay = new IxveNix.Win.Controls.DimodeRadioButton();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvPersonAttend)).BeginInit();
			this.dimodeStatusStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.HorizontalCenter;
			this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
			this.dimodeGroupBoxFill1.Controls.Add(this.panel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.panel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAttDawn);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchAge);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboCvname);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboSex);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayStart);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeRegDayEnd);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel41);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnPreSearch);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel50);
			this.dimodeGroupBoxFill1.Controls.Add(this.DvPersonAttend);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthEnd);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
			this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthStart);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel23);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel25);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboRange3);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboOrder);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt10);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt9);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt8);
			this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt6);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt7);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboRange2);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt5);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkSubRange);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt4);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt3);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAttWen);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt1);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAttS);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAtt2);
			this.dimodeGroupBoxFill1.Controls.Add(this.rdoAttF);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboState3);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
			this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1052, 702);
			// 
			// DvPersonAttend
			// 
			this.DvPersonAttend.AllowUserToAddRows = false;
			this.DvPersonAttend.AllowUserToDeleteRows = false;
			this.DvPersonAttend.AllowUserToResizeRows = false;
			this.DvPersonAttend.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.DvPersonAttend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DvPersonAttend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DvPersonAttend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DvPersonAttend.ContextUse_Excel = false;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DvPersonAttend.DefaultCellStyle = dataGridViewCellStyle2;
			this.DvPersonAttend.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
			this.DvPersonAttend.Location = new System.Drawing.Point(6, 172);
			this.DvPersonAttend.Margin = new System.Windows.Forms.Padding(2);
			this.DvPersonAttend.MultiSelect = false;
			this.DvPersonAttend.Name = "DvPersonAttend";
			this.DvPersonAttend.ReadOnly = true;
			this.DvPersonAttend.RowHeadersVisible = false;
			this.DvPersonAttend.RowTemplate.Height = 23;
			this.DvPersonAttend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DvPersonAttend.Size = new System.Drawing.Size(1039, 506);
			this.DvPersonAttend.StandardTab = true;
			this.DvPersonAttend.TabIndex = 3;
			this.DvPersonAttend.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvPersonAttend_CellClick);
			// 
			// dimodeStatusStrip1
			// 
			this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
			this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 680);
			this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
			this.dimodeStatusStrip1.Size = new System.Drawing.Size(1052, 22);
			this.dimodeStatusStrip1.TabIndex = 5;
			this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
			// 
			// lbStatus
			// 
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size(0, 17);
			// 
			// timeRegDayStart
			// 
			this.timeRegDayStart.BackColor = System.Drawing.Color.Transparent;
			this.timeRegDayStart.Location = new System.Drawing.Point(72, 120);
			this.timeRegDayStart.Name = "timeRegDayStart";
			this.timeRegDayStart.Size = new System.Drawing.Size(67, 21);
			this.timeRegDayStart.TabIndex = 12;
			this.timeRegDayStart.timeDateValue = "";
			this.timeRegDayStart.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayStart_userEventHandler_DateChanged);
			// 
			// timeRegDayEnd
			// 
			this.timeRegDayEnd.BackColor = System.Drawing.Color.Transparent;
			this.timeRegDayEnd.Location = new System.Drawing.Point(161, 120);
			this.timeRegDayEnd.Name = "timeRegDayEnd";
			this.timeRegDayEnd.Size = new System.Drawing.Size(67, 21);
			this.timeRegDayEnd.TabIndex = 13;
			this.timeRegDayEnd.timeDateValue = "";
			this.timeRegDayEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeRegDayEnd_userEventHandler_DateChanged);
			// 
			// dimodeLabel41
			// 
			this.dimodeLabel41.AutoSize = true;
			this.dimodeLabel41.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel41.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel41.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel41.Location = new System.Drawing.Point(142, 124);
			this.dimodeLabel41.Name = "dimodeLabel41";
			this.dimodeLabel41.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel41.TabIndex = 363;
			this.dimodeLabel41.Text = "~";
			this.dimodeLabel41.UseCustomBorder = false;
			// 
			// dimodeLabel50
			// 
			this.dimodeLabel50.AutoSize = true;
			this.dimodeLabel50.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel50.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel50.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel50.Location = new System.Drawing.Point(14, 124);
			this.dimodeLabel50.Name = "dimodeLabel50";
			this.dimodeLabel50.Size = new System.Drawing.Size(41, 12);
			this.dimodeLabel50.TabIndex = 362;
			this.dimodeLabel50.Text = "등록일";
			this.dimodeLabel50.UseCustomBorder = false;
			// 
			// timeBirthEnd
			// 
			this.timeBirthEnd.BackColor = System.Drawing.Color.Transparent;
			this.timeBirthEnd.Location = new System.Drawing.Point(162, 94);
			this.timeBirthEnd.Name = "timeBirthEnd";
			this.timeBirthEnd.Size = new System.Drawing.Size(69, 21);
			this.timeBirthEnd.TabIndex = 10;
			this.timeBirthEnd.timeDateValue = "";
			this.timeBirthEnd.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthEnd_userEventHandler_DateChanged);
			// 
			// timeBirthStart
			// 
			this.timeBirthStart.BackColor = System.Drawing.Color.Transparent;
			this.timeBirthStart.Location = new System.Drawing.Point(72, 94);
			this.timeBirthStart.Name = "timeBirthStart";
			this.timeBirthStart.Size = new System.Drawing.Size(67, 21);
			this.timeBirthStart.TabIndex = 9;
			this.timeBirthStart.timeDateValue = "";
			this.timeBirthStart.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthStart_userEventHandler_DateChanged);
			// 
			// dimodeLabel23
			// 
			this.dimodeLabel23.AutoSize = true;
			this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel23.Location = new System.Drawing.Point(14, 98);
			this.dimodeLabel23.Name = "dimodeLabel23";
			this.dimodeLabel23.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel23.TabIndex = 359;
			this.dimodeLabel23.Text = "생년월일";
			this.dimodeLabel23.UseCustomBorder = false;
			// 
			// dimodeLabel25
			// 
			this.dimodeLabel25.AutoSize = true;
			this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel25.Location = new System.Drawing.Point(142, 98);
			this.dimodeLabel25.Name = "dimodeLabel25";
			this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel25.TabIndex = 356;
			this.dimodeLabel25.Text = "~";
			this.dimodeLabel25.UseCustomBorder = false;
			// 
			// cboRange3
			// 
			this.cboRange3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRange3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRange3.FormattingEnabled = true;
			this.cboRange3.Location = new System.Drawing.Point(539, 12);
			this.cboRange3.Name = "cboRange3";
			this.cboRange3.Size = new System.Drawing.Size(98, 20);
			this.cboRange3.TabIndex = 4;
			// 
			// rdoAtt10
			// 
			this.rdoAtt10.AutoSize = true;
			this.rdoAtt10.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt10.Location = new System.Drawing.Point(624, 107);
			this.rdoAtt10.Name = "rdoAtt10";
			this.rdoAtt10.Size = new System.Drawing.Size(59, 16);
			this.rdoAtt10.TabIndex = 27;
			this.rdoAtt10.Tag = "";
			this.rdoAtt10.Text = "추가10";
			this.rdoAtt10.UseVisualStyleBackColor = true;
			this.rdoAtt10.Visible = false;
			// 
			// rdoAtt9
			// 
			this.rdoAtt9.AutoSize = true;
			this.rdoAtt9.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt9.Location = new System.Drawing.Point(521, 107);
			this.rdoAtt9.Name = "rdoAtt9";
			this.rdoAtt9.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt9.TabIndex = 26;
			this.rdoAtt9.Tag = "";
			this.rdoAtt9.Text = "추가9";
			this.rdoAtt9.UseVisualStyleBackColor = true;
			this.rdoAtt9.Visible = false;
			// 
			// rdoAtt8
			// 
			this.rdoAtt8.AutoSize = true;
			this.rdoAtt8.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt8.Location = new System.Drawing.Point(421, 107);
			this.rdoAtt8.Name = "rdoAtt8";
			this.rdoAtt8.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt8.TabIndex = 25;
			this.rdoAtt8.Tag = "";
			this.rdoAtt8.Text = "추가8";
			this.rdoAtt8.UseVisualStyleBackColor = true;
			this.rdoAtt8.Visible = false;
			// 
			// rdoAtt6
			// 
			this.rdoAtt6.AutoSize = true;
			this.rdoAtt6.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt6.Location = new System.Drawing.Point(624, 85);
			this.rdoAtt6.Name = "rdoAtt6";
			this.rdoAtt6.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt6.TabIndex = 23;
			this.rdoAtt6.Tag = "";
			this.rdoAtt6.Text = "추가6";
			this.rdoAtt6.UseVisualStyleBackColor = true;
			this.rdoAtt6.Visible = false;
			// 
			// rdoAtt7
			// 
			this.rdoAtt7.AutoSize = true;
			this.rdoAtt7.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt7.Location = new System.Drawing.Point(739, 85);
			this.rdoAtt7.Name = "rdoAtt7";
			this.rdoAtt7.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt7.TabIndex = 24;
			this.rdoAtt7.Tag = "";
			this.rdoAtt7.Text = "추가7";
			this.rdoAtt7.UseVisualStyleBackColor = true;
			this.rdoAtt7.Visible = false;
			// 
			// rdoAtt5
			// 
			this.rdoAtt5.AutoSize = true;
			this.rdoAtt5.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt5.Location = new System.Drawing.Point(521, 85);
			this.rdoAtt5.Name = "rdoAtt5";
			this.rdoAtt5.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt5.TabIndex = 22;
			this.rdoAtt5.Tag = "";
			this.rdoAtt5.Text = "추가5";
			this.rdoAtt5.UseVisualStyleBackColor = true;
			this.rdoAtt5.Visible = false;
			// 
			// rdoAtt4
			// 
			this.rdoAtt4.AutoSize = true;
			this.rdoAtt4.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt4.Location = new System.Drawing.Point(421, 85);
			this.rdoAtt4.Name = "rdoAtt4";
			this.rdoAtt4.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt4.TabIndex = 21;
			this.rdoAtt4.Tag = "";
			this.rdoAtt4.Text = "추가4";
			this.rdoAtt4.UseVisualStyleBackColor = true;
			this.rdoAtt4.Visible = false;
			// 
			// rdoAtt3
			// 
			this.rdoAtt3.AutoSize = true;
			this.rdoAtt3.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt3.Location = new System.Drawing.Point(739, 63);
			this.rdoAtt3.Name = "rdoAtt3";
			this.rdoAtt3.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt3.TabIndex = 20;
			this.rdoAtt3.Tag = "";
			this.rdoAtt3.Text = "추가3";
			this.rdoAtt3.UseVisualStyleBackColor = true;
			this.rdoAtt3.Visible = false;
			// 
			// rdoAtt1
			// 
			this.rdoAtt1.AutoSize = true;
			this.rdoAtt1.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt1.Location = new System.Drawing.Point(521, 63);
			this.rdoAtt1.Name = "rdoAtt1";
			this.rdoAtt1.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt1.TabIndex = 18;
			this.rdoAtt1.Tag = "";
			this.rdoAtt1.Text = "추가1";
			this.rdoAtt1.UseVisualStyleBackColor = true;
			this.rdoAtt1.Visible = false;
			// 
			// rdoAtt2
			// 
			this.rdoAtt2.AutoSize = true;
			this.rdoAtt2.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt2.Location = new System.Drawing.Point(624, 63);
			this.rdoAtt2.Name = "rdoAtt2";
			this.rdoAtt2.Size = new System.Drawing.Size(53, 16);
			this.rdoAtt2.TabIndex = 19;
			this.rdoAtt2.Tag = "";
			this.rdoAtt2.Text = "추가2";
			this.rdoAtt2.UseVisualStyleBackColor = true;
			this.rdoAtt2.Visible = false;
			// 
			// cboState
			// 
			this.cboState.CheckOnClick = true;
			this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState.DropDownHeight = 1;
			this.cboState.FormattingEnabled = true;
			this.cboState.IntegralHeight = false;
			this.cboState.Location = new System.Drawing.Point(72, 38);
			this.cboState.Name = "cboState";
			this.cboState.Size = new System.Drawing.Size(109, 22);
			this.cboState.TabIndex = 5;
			this.cboState.UpListPosition = false;
			this.cboState.ValueSeparator = ", ";
			// 
			// cboState1
			// 
			this.cboState1.CheckOnClick = true;
			this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState1.DropDownHeight = 1;
			this.cboState1.FormattingEnabled = true;
			this.cboState1.IntegralHeight = false;
			this.cboState1.Location = new System.Drawing.Point(187, 38);
			this.cboState1.Name = "cboState1";
			this.cboState1.Size = new System.Drawing.Size(99, 22);
			this.cboState1.TabIndex = 6;
			this.cboState1.UpListPosition = false;
			this.cboState1.ValueSeparator = ", ";
			// 
			// cboState3
			// 
			this.cboState3.CheckOnClick = true;
			this.cboState3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboState3.DropDownHeight = 1;
			this.cboState3.FormattingEnabled = true;
			this.cboState3.IntegralHeight = false;
			this.cboState3.Location = new System.Drawing.Point(292, 38);
			this.cboState3.Name = "cboState3";
			this.cboState3.Size = new System.Drawing.Size(109, 22);
			this.cboState3.TabIndex = 7;
			this.cboState3.UpListPosition = false;
			this.cboState3.ValueSeparator = ", ";
			// 
			// rdoAttF
			// 
			this.rdoAttF.AutoSize = true;
			this.rdoAttF.BackColor = System.Drawing.Color.Transparent;
			this.rdoAttF.Location = new System.Drawing.Point(739, 41);
			this.rdoAttF.Name = "rdoAttF";
			this.rdoAttF.Size = new System.Drawing.Size(71, 16);
			this.rdoAttF.TabIndex = 17;
			this.rdoAttF.Tag = "";
			this.rdoAttF.Text = "금요출결";
			this.rdoAttF.UseVisualStyleBackColor = true;
			// 
			// rdoAttS
			// 
			this.rdoAttS.AutoSize = true;
			this.rdoAttS.BackColor = System.Drawing.Color.Transparent;
			this.rdoAttS.Location = new System.Drawing.Point(521, 41);
			this.rdoAttS.Name = "rdoAttS";
			this.rdoAttS.Size = new System.Drawing.Size(71, 16);
			this.rdoAttS.TabIndex = 15;
			this.rdoAttS.Tag = "";
			this.rdoAttS.Text = "목장출결";
			this.rdoAttS.UseVisualStyleBackColor = true;
			// 
			// rdoAttWen
			// 
			this.rdoAttWen.AutoSize = true;
			this.rdoAttWen.BackColor = System.Drawing.Color.Transparent;
			this.rdoAttWen.Location = new System.Drawing.Point(624, 41);
			this.rdoAttWen.Name = "rdoAttWen";
			this.rdoAttWen.Size = new System.Drawing.Size(71, 16);
			this.rdoAttWen.TabIndex = 16;
			this.rdoAttWen.Tag = "";
			this.rdoAttWen.Text = "수요출결";
			this.rdoAttWen.UseVisualStyleBackColor = true;
			// 
			// rdoAtt
			// 
			this.rdoAtt.AutoSize = true;
			this.rdoAtt.BackColor = System.Drawing.Color.Transparent;
			this.rdoAtt.Checked = true;
			this.rdoAtt.Location = new System.Drawing.Point(421, 41);
			this.rdoAtt.Name = "rdoAtt";
			this.rdoAtt.Size = new System.Drawing.Size(71, 16);
			this.rdoAtt.TabIndex = 14;
			this.rdoAtt.TabStop = true;
			this.rdoAtt.Tag = "";
			this.rdoAtt.Text = "주일출결";
			this.rdoAtt.UseVisualStyleBackColor = true;
			// 
			// chkSubRange
			// 
			this.chkSubRange.AutoSize = true;
			this.chkSubRange.BackColor = System.Drawing.Color.Transparent;
			this.chkSubRange.CheckedByStar = "";
			this.chkSubRange.CheckedByYN = "N";
			this.chkSubRange.Location = new System.Drawing.Point(639, 14);
			this.chkSubRange.Name = "chkSubRange";
			this.chkSubRange.Size = new System.Drawing.Size(94, 16);
			this.chkSubRange.TabIndex = 243;
			this.chkSubRange.TabStop = false;
			this.chkSubRange.Text = "(부교구포함)";
			this.chkSubRange.UseVisualStyleBackColor = true;
			// 
			// cboRange2
			// 
			this.cboRange2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRange2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRange2.FormattingEnabled = true;
			this.cboRange2.Location = new System.Drawing.Point(449, 12);
			this.cboRange2.Name = "cboRange2";
			this.cboRange2.Size = new System.Drawing.Size(84, 20);
			this.cboRange2.TabIndex = 3;
			this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
			// 
			// cboRange1
			// 
			this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRange1.FormattingEnabled = true;
			this.cboRange1.Location = new System.Drawing.Point(343, 12);
			this.cboRange1.Name = "cboRange1";
			this.cboRange1.Size = new System.Drawing.Size(104, 20);
			this.cboRange1.TabIndex = 2;
			this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
			// 
			// lblRangeName
			// 
			this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
			this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lblRangeName.Location = new System.Drawing.Point(155, 15);
			this.lblRangeName.Name = "lblRangeName";
			this.lblRangeName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblRangeName.Size = new System.Drawing.Size(58, 15);
			this.lblRangeName.TabIndex = 240;
			this.lblRangeName.Text = "1단계명칭";
			this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblRangeName.UseCustomBorder = false;
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(72, 12);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(76, 20);
			this.cboYear.TabIndex = 0;
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(14, 16);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel1.TabIndex = 91;
			this.dimodeLabel1.Text = "년도";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeLabel8
			// 
			this.dimodeLabel8.AutoSize = true;
			this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel8.Location = new System.Drawing.Point(14, 41);
			this.dimodeLabel8.Name = "dimodeLabel8";
			this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
			this.dimodeLabel8.TabIndex = 88;
			this.dimodeLabel8.Text = "교인구분";
			this.dimodeLabel8.UseCustomBorder = false;
			// 
			// cboOrder
			// 
			this.cboOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOrder.FormattingEnabled = true;
			this.cboOrder.Location = new System.Drawing.Point(764, 12);
			this.cboOrder.Name = "cboOrder";
			this.cboOrder.Size = new System.Drawing.Size(81, 20);
			this.cboOrder.TabIndex = 7;
			// 
			// cboRange
			// 
			this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboRange.FormattingEnabled = true;
			this.cboRange.Location = new System.Drawing.Point(219, 12);
			this.cboRange.Name = "cboRange";
			this.cboRange.Size = new System.Drawing.Size(121, 20);
			this.cboRange.TabIndex = 1;
			this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.AutoSize = true;
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(731, 16);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel2.TabIndex = 1;
			this.dimodeLabel2.Text = "정렬";
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// btnExcel
			// 
			this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
			this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnExcel.ForeColor = System.Drawing.Color.White;
			this.btnExcel.Location = new System.Drawing.Point(863, 31);
			this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(75, 23);
			this.btnExcel.TabIndex = 29;
			this.btnExcel.Text = "엑셀(&E)";
			this.btnExcel.UseVisualStyleBackColor = false;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(863, 82);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 31;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnPreSearch
			// 
			this.btnPreSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnPreSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnPreSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreSearch.ForeColor = System.Drawing.Color.White;
			this.btnPreSearch.Location = new System.Drawing.Point(863, 6);
			this.btnPreSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnPreSearch.Name = "btnPreSearch";
			this.btnPreSearch.Size = new System.Drawing.Size(75, 23);
			this.btnPreSearch.TabIndex = 28;
			this.btnPreSearch.Text = "검색";
			this.btnPreSearch.UseVisualStyleBackColor = false;
			this.btnPreSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
			this.dimodeGroupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 146);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 1;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.ShadowControl = false;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(835, 3);
			this.dimodeGroupBox1.TabIndex = 364;
			this.dimodeGroupBox1.Visible = false;
			// 
			// btnClear
			// 
			this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClear.ForeColor = System.Drawing.Color.White;
			this.btnClear.Location = new System.Drawing.Point(863, 56);
			this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(75, 23);
			this.btnClear.TabIndex = 30;
			this.btnClear.Text = "조건지움";
			this.btnClear.UseVisualStyleBackColor = false;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// cboCvname
			// 
			this.cboCvname.BackColor = System.Drawing.SystemColors.Window;
			this.cboCvname.CheckOnClick = true;
			this.cboCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboCvname.DropDownHeight = 1;
			this.cboCvname.FormattingEnabled = true;
			this.cboCvname.IntegralHeight = false;
			this.cboCvname.Location = new System.Drawing.Point(72, 66);
			this.cboCvname.MaxDropDownItems = 30;
			this.cboCvname.Name = "cboCvname";
			this.cboCvname.Size = new System.Drawing.Size(214, 22);
			this.cboCvname.TabIndex = 8;
			this.cboCvname.UpListPosition = false;
			this.cboCvname.ValueSeparator = ", ";
			// 
			// cboSex
			// 
			this.cboSex.CheckOnClick = true;
			this.cboSex.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
			this.cboSex.DropDownHeight = 1;
			this.cboSex.FormattingEnabled = true;
			this.cboSex.IntegralHeight = false;
			this.cboSex.Location = new System.Drawing.Point(336, 94);
			this.cboSex.Name = "cboSex";
			this.cboSex.Size = new System.Drawing.Size(65, 22);
			this.cboSex.TabIndex = 11;
			this.cboSex.UpListPosition = false;
			this.cboSex.ValueSeparator = ", ";
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.AutoSize = true;
			this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel3.Location = new System.Drawing.Point(303, 99);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel3.TabIndex = 368;
			this.dimodeLabel3.Text = "성별";
			this.dimodeLabel3.UseCustomBorder = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel4.Location = new System.Drawing.Point(14, 69);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel4.TabIndex = 369;
			this.dimodeLabel4.Text = "직분";
			this.dimodeLabel4.UseCustomBorder = false;
			// 
			// btnSearchAge
			// 
			this.btnSearchAge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnSearchAge.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
			this.btnSearchAge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSearchAge.ForeColor = System.Drawing.Color.White;
			this.btnSearchAge.Location = new System.Drawing.Point(234, 93);
			this.btnSearchAge.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnSearchAge.Name = "btnSearchAge";
			this.btnSearchAge.Size = new System.Drawing.Size(63, 23);
			this.btnSearchAge.TabIndex = 370;
			this.btnSearchAge.Text = "만나이";
			this.btnSearchAge.UseVisualStyleBackColor = false;
			this.btnSearchAge.Click += new System.EventHandler(this.btnSearchAge_Click);
			// 
			// rdoAttDawn
			// 
			this.rdoAttDawn.AutoSize = true;
			this.rdoAttDawn.BackColor = System.Drawing.Color.Transparent;
			this.rdoAttDawn.Location = new System.Drawing.Point(421, 63);
			this.rdoAttDawn.Name = "rdoAttDawn";
			this.rdoAttDawn.Size = new System.Drawing.Size(71, 16);
			this.rdoAttDawn.TabIndex = 371;
			this.rdoAttDawn.Tag = "";
			this.rdoAttDawn.Text = "새벽출결";
			this.rdoAttDawn.UseVisualStyleBackColor = true;
			this.rdoAttDawn.Visible = false;
			// 
			// rdoShowDefault
			// 
			this.rdoShowDefault.AutoSize = true;
			this.rdoShowDefault.BackColor = System.Drawing.Color.Transparent;
			this.rdoShowDefault.Checked = true;
			this.rdoShowDefault.Location = new System.Drawing.Point(3, 4);
			this.rdoShowDefault.Name = "rdoShowDefault";
			this.rdoShowDefault.Size = new System.Drawing.Size(71, 16);
			this.rdoShowDefault.TabIndex = 372;
			this.rdoShowDefault.TabStop = true;
			this.rdoShowDefault.Tag = "";
			this.rdoShowDefault.Text = "기존보기";
			this.rdoShowDefault.UseVisualStyleBackColor = true;
			// 
			// rdoShowSetting
			// 
			this.rdoShowSetting.AutoSize = true;
			this.rdoShowSetting.BackColor = System.Drawing.Color.Transparent;
			this.rdoShowSetting.Location = new System.Drawing.Point(93, 4);
			this.rdoShowSetting.Name = "rdoShowSetting";
			this.rdoShowSetting.Size = new System.Drawing.Size(123, 16);
			this.rdoShowSetting.TabIndex = 373;
			this.rdoShowSetting.Tag = "";
			this.rdoShowSetting.Text = "검색결과 형식사용";
			this.rdoShowSetting.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rdoShowDefault);
			this.panel1.Controls.Add(this.rdoShowSetting);
			this.panel1.Location = new System.Drawing.Point(15, 145);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(216, 23);
			this.panel1.TabIndex = 374;
			// 
			// rdoWeeks
			// 
			this.rdoWeeks.AutoSize = true;
			this.rdoWeeks.BackColor = System.Drawing.Color.Transparent;
			this.rdoWeeks.Checked = true;
			this.rdoWeeks.Location = new System.Drawing.Point(3, 3);
			this.rdoWeeks.Name = "rdoWeeks";
			this.rdoWeeks.Size = new System.Drawing.Size(39, 16);
			this.rdoWeeks.TabIndex = 374;
			this.rdoWeeks.TabStop = true;
			this.rdoWeeks.Tag = "";
			this.rdoWeeks.Text = " 주";
			this.rdoWeeks.UseVisualStyleBackColor = true;
			// 
			// rdoDay
			// 
			this.rdoDay.AutoSize = true;
			this.rdoDay.BackColor = System.Drawing.Color.Transparent;
			this.rdoDay.Location = new System.Drawing.Point(3, 28);
			this.rdoDay.Name = "rdoDay";
			this.rdoDay.Size = new System.Drawing.Size(47, 16);
			this.rdoDay.TabIndex = 375;
			this.rdoDay.Tag = "";
			this.rdoDay.Text = "날짜";
			this.rdoDay.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.rdoWeeks);
			this.panel2.Controls.Add(this.rdoDay);
			this.panel2.Location = new System.Drawing.Point(955, 6);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(74, 56);
			this.panel2.TabIndex = 375;
			// 
			// btnToResultForm
			// 
			this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
			this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnToResultForm.Font = new System.Drawing.Font("돋움", 10F);
			this.btnToResultForm.ForeColor = System.Drawing.Color.Transparent;
			this.btnToResultForm.Location = new System.Drawing.Point(863, 109);
			this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.MSG_CLOSE;
			this.btnToResultForm.Name = "btnToResultForm";
			this.btnToResultForm.Size = new System.Drawing.Size(182, 56);
			this.btnToResultForm.TabIndex = 436;
			this.btnToResultForm.Text = "검색 -> 검색결과 창으로";
			this.btnToResultForm.UseVisualStyleBackColor = false;
			this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
			// 
			// 교구별52출결보기
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(1052, 702);
			this.Name = "교구별52출결보기";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "52주 출결보기(속교회)";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교구별52출결보기_FormClosed);
			this.Load += new System.EventHandler(this.교구별52출결보기_Load);
			this.Resize += new System.EventHandler(this.교구별52출결보기_Resize);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.DvPersonAttend)).EndInit();
			this.dimodeStatusStrip1.ResumeLayout(false);
			this.dimodeStatusStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
