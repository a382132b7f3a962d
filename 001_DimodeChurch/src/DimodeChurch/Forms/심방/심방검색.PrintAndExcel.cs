/*
 * Handles name-to-ID lookup for the P1 and P5 boxes, Excel export of the visit grid, printing a
 * visit report, and housekeeping such as saving control state to the registry when the form
 * closes. Printing runs btnPrint_Click, then InitDataType1, which gives _printTable1 an empty
 * schema, then GetHistoryV, which builds a SQL query from the search controls and the user's
 * permission flags and copies each result row into _printTable1, and finally the report dialog.
 * The methods share the fields _printTable1, _lastQry, _orderCond and _frmYou. Most handlers catch
 * exceptions and pass them to DisplayError instead of letting them propagate.
 */
#region

			using System;
			using System.Collections;
			using System.Data;
			using System.Drawing;
			using System.Drawing.Text;
			using System.Text;
			using System.Windows.Forms;
			using DimodeChurch.Forms.공통;
			using DimodeChurch.Forms.인쇄;
			using DimodeChurch.Properties;
			using IxveNix.Win;
			using static IxveNix.Win.Constants;
			using IxveNix.Win.Controls;
			using IxveNix.Win.DimodeUtils;
			using TextBox = System.Windows.Forms.TextBox;

#endregion

namespace DimodeChurch.Forms.심방
{
public partial class 심방검색 : DimodeBaseSDI
	{
		#region Text Changed K/L Event Region
		private void txtP1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Emptying the name also empties the hidden ID box, so a cleared name never keeps
				// the ID of the person chosen before.
				if (txtP1.Text.Equals("")) txtP1ID.Text = "";
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void txtP1_Leave(object sender, EventArgs e)
		{
			try {
				if (txtP1.Text.Length == 0)
					txtP1ID.Text = string.Empty;
				else {
					var dongMyung심방 = new 동명이인선택();
					// The lookup returns a key/value pair of ID and name; the same pattern is
					// repeated for txtP5 below.
					var dictionaryEntry = dongMyung심방.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, "");

					// If either part is null, the method returns without touching the ID box, so
					// any previous ID stays and the typed text is left as entered.
					if (dictionaryEntry.Key == null || dictionaryEntry.Value == null) return;

					txtP1ID.Text = dictionaryEntry.Key.ToString();
					// The typed text is replaced by the resolved name. Because it is not empty,
					// the TextChanged handler does not clear the ID just written.
					txtP1.Text   = dictionaryEntry.Value.ToString();
				}
			}
			catch (Exception f) {
				DisplayError(Name, f.Message, f);
			}

		}
		#endregion

		#region UtilLib Compoenet Event Function Region

		private void btnExcel_Click(object sender, EventArgs e)
		{
			try
			{
				// With an empty grid, nothing is exported and no history is written.
				if (DvHistoryVisit.Rows.Count == 0) return;
				string tLog = "[엑셀출력진입][건수:" + DvHistoryVisit.Rows.Count.ToString() + "]";
				DimodeExcel dimodeExcel = new DimodeExcel();
				dimodeExcel.ShowExcel(DvHistoryVisit);

				// Two history entries are written: one with the row count, and one with the text
				// of the last query held in _lastQry.
				dimodeExcel.WriteHistory(tLog, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
				dimodeExcel.WriteHistory(_lastQry, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void txtP5_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (txtP5.Text.Equals("")) txtP5ID.Text = "";
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void txtP5_Leave(object sender, EventArgs e)
		{
			try {
				if (txtP5.Text.Length == 0)
					txtP5ID.Text = string.Empty;
				else {
					var dongMyung심방 = new 동명이인선택();
					var dictionaryEntry = dongMyung심방.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtP5.Text, "");

					if (dictionaryEntry.Key == null || dictionaryEntry.Value == null) return;

					txtP5ID.Text = dictionaryEntry.Key.ToString();
					txtP5.Text   = dictionaryEntry.Value.ToString();
				}
			}
			catch (Exception f) {
				DisplayError(Name, f.Message, f);
			}

		}
                


		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The order matters: InitDataType1 must run first, because GetHistoryV adds rows
				// to the table it creates.
				InitDataType1();
				GetHistoryV();
				심방보고서인쇄 dimodePrint = new 심방보고서인쇄();
				if (chkPic.Checked)
				{
					// This flag follows chkPic, the same checkbox GetHistoryV uses to decide
					// whether to join and copy PIMAGE, so the report and the data agree.
					dimodePrint.isPic        = true;
				}
				else
				{
					dimodePrint.isPic        = false;
				}
				dimodePrint.dataTable    = _printTable1;
				dimodePrint.reporter	 = comboP1Search.Text;
				dimodePrint.ShowDialog();
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}
#endregion
		private void InitDataType1()
		{
			try {
				// The query is run only for its column layout. Clone copies the structure without
				// rows, so each print starts from an empty _printTable1 and rows do not build up
				// across prints.
				DataSet dataSet2     = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
				DataTable initTable1 = dataSet2.Tables[0];
				_printTable1 = initTable1.Clone();
			}
			catch (Exception f) {
				DisplayError(Name, f.Message, f);
			}
		}
		
		private void GetHistoryV()
		{
			try {
				StringBuilder sb        = new StringBuilder();
				// If either date bound is blank, the method returns before adding rows, and the
				// report opens with an empty table.
				if (monthDay.timeStartValue == "" || monthDay.timeEndValue == "") return;
				ArrayList     arrayList = new ArrayList();

				// The literal "전체" means no person filter. Otherwise a name typed without picking
				// an item matches P1, P2 or P5 by text, and a picked item matches P1ID, P2ID or
				// P5ID by its key.
				if (!comboP1Search.Text.Equals("전체")) 
				{
					if (comboP1Search.SelectedItemKey.Equals(""))
					{
						if (!comboP1Search.Text.Equals(""))
						{
							// Single quotes are doubled so that a name containing an apostrophe
							// stays inside the SQL string literal.
							var p1Name = comboP1Search.Text.Replace("'", "''");
							var cond5 = " ( P1 = '" + p1Name + "' OR P2 = '" + p1Name + "' OR P5 = '" + p1Name + "' ) ";
							
							arrayList.Add(new DictionaryEntry("", cond5));
						}
					}
					else
					{
						var cond5 = " ( P1ID = "+comboP1Search.SelectedItemKey+" OR P2ID = " + comboP1Search.SelectedItemKey + " OR P5ID = " + comboP1Search.SelectedItemKey + " ) ";
						arrayList.Add(new DictionaryEntry("", cond5));
					}
					
				}
				
				// Keyed entries pair a column name with a control value. Entries with an empty key
				// carry a whole condition text. Both kinds are passed to SQLStringBuilder.GetWhere
				// and joined with AND.
				arrayList.Add(new DictionaryEntry("SEC", comboSecSearch.SelectedItemValue));
				arrayList.Add(new DictionaryEntry("SEC1", comboSec1Search.SelectedItemValue));
				arrayList.Add(new DictionaryEntry("iLEVEL", comboiLevelSearch.SelectedItemValue));
				// chkRelative sets which column the target ID is matched against: HID when
				// checked, ID otherwise.
				if(chkRelative.Checked)
					arrayList.Add(new DictionaryEntry("HID", txtTARGETID.Text));
				else
					arrayList.Add(new DictionaryEntry("ID", txtTARGETID.Text));
				arrayList.Add(new DictionaryEntry("NAME", txtTARGETNAME.Text));
				arrayList.Add(new DictionaryEntry("RANGE", cboRange.Text));
				arrayList.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
				arrayList.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
				arrayList.Add(new DictionaryEntry("RANGE3", cboRange3.Text));
				// The DAY value is itself a pair holding the start and end dates.
				arrayList.Add(new DictionaryEntry("DAY", new DictionaryEntry(monthDay.timeStartValue,monthDay.timeEndValue)));
				arrayList.Add(new DictionaryEntry("DELETE_FLAG", "S"));
				// The visit-kind combo index is turned into condition text. A blank result adds no
				// condition.
				string strSEC		= Code.VisitGubun(cboVisitGubun.SelectedIndex.ToString());
				if (!strSEC.Trim().Equals("")) 
				{
					arrayList.Add( new DictionaryEntry("", strSEC ) );
				}

				// Admins and users with the VAR permission get no extra condition. The VRR and VPR
				// branches narrow the rows further.
				if (Constants.Login.IS_ADMIN)
				{
				}
				else
				{
					if(Constants.Login.V_PERMCODE_VAR)
					{
					}
					else if(Constants.Login.V_PERMCODE_VRR)
					{
						sb = new StringBuilder();
						sb.Append("  [ID] IN  ");
						sb.Append("               (");
						sb.Append("                   SELECT [ID] from "+ TblNm.PTABLE + " WHERE RANGE IN ");
						sb.Append("                                                                       (");
						// VRR limits rows to people whose RANGE is a CGNAME1 in G for the server's
						// current year, where SRVNAME is one of the three StDf values and ID is
						// the logged-in user's PID.
						sb.Append("  SELECT CGNAME1 FROM G WHERE [year] = '" + DimodeDate.GetServerYear() + "' and SRVNAME IN ( '" + StDf.TRANGEBOSS + "', '" + StDf.TRANGEBOSS1 + "', '" + StDf.TRANGEBOSS2 + "' )  AND ID = "+ Constants.Login.USERPID);
						sb.Append("                                                                       )");
						sb.Append("               )");
						arrayList.Add(new DictionaryEntry("", sb.ToString()));
					}
					else if(Constants.Login.V_PERMCODE_VPR)
					{
						sb = new StringBuilder();
						sb.Append(" (");
						// VPR limits rows to visits in which the logged-in user is P1, P2 or P5.
						sb.Append(" P1id = " + Constants.Login.USERPID + " OR P2id = " + Constants.Login.USERPID + " OR P5id = " + Constants.Login.USERPID);
						sb.Append(" )");
						arrayList.Add(new DictionaryEntry("", sb.ToString()));
					}
				}

				StringBuilder stringBuilder = new StringBuilder();

				//전편
				stringBuilder.AppendLine(" SELECT *,  ");
				if(chkPic.Checked)
				{
					// With the option "" or "ALL", the four encrypted columns are decrypted with
					// ftnGetDecryptNData and EVNKEY. With "PART", only CONTENC is decrypted and
					// the other three come from plain columns under the same aliases, so the copy
					// loop can read the *DEC names either way.
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC, ");
							stringBuilder.AppendLine("PIMAGE.PIMAGE ");
					}
					else if (StDf.USEENCYPTOPT.Equals("PART"))
					{
						stringBuilder.AppendLine("BUNJI BUNJIDEC, ");
						stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
						stringBuilder.AppendLine("HANDPHONE HANDPHONEDEC, ");
						stringBuilder.AppendLine("TEL TELDEC, ");
						stringBuilder.AppendLine("PIMAGE.PIMAGE ");
					}

					stringBuilder.AppendLine(" FROM " + TblNm.V_P);
					// A left join keeps visits that have no image; for those rows PIMAGE is null.
					stringBuilder.AppendLine(" LEFT JOIN  (SELECT ID ID1, PIMAGE FROM PIMAGE) PIMAGE ");
					stringBuilder.AppendLine(" ON V_P.ID = PIMAGE.ID1 ");
				}
				else
				{
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONEDEC, ");
							stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC) TELDEC ");
					}
					else if(StDf.USEENCYPTOPT.Equals("PART"))
					{
						stringBuilder.AppendLine("BUNJI BUNJIDEC, ");
						stringBuilder.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CONTENC) CONTDEC, ");
						stringBuilder.AppendLine("HANDPHONE HANDPHONEDEC, ");
						stringBuilder.AppendLine("TEL TELDEC ");
					}

					stringBuilder.AppendLine(" FROM " + TblNm.V_P);
				}

				//중편
				stringBuilder.AppendLine(SQLStringBuilder.GetWhere(arrayList, SQLStringBuilder.AndOr.AND));

				//후편
				stringBuilder.AppendLine(SQLStringBuilder.GetOrder(_orderCond));

				DataSet       dataSet = DataAccess.GetDataSet(stringBuilder.ToString());

				if (dataSet.Tables[0].Rows.Count > 0)
				{
					int    intRow = 1;
						

					DataRow dataRow;

					foreach (DataRow dr in dataSet.Tables[0].Rows)
					{
						dataRow = _printTable1.NewRow();
						// The address joins its parts with spaces; for example SIDO "A", GUGUN
						// "B", DONG "C" and BUNJIDEC "12" give "A B C 12".
						dataRow["ADDR"]				= dr["SIDO"] + " " + dr["GUGUN"] + " " + dr["DONG"] + " " + dr["BUNJIDEC"];
						dataRow["RANGE"]			= dr["RANGE"];
						dataRow["RANGE1"]			= dr["RANGE1"];
						dataRow["RANGE2"]			= dr["RANGE2"];
						dataRow["RANGE3"]			= dr["RANGE3"];
						// Every part, the last included, is followed by a space, so RANGETOTAL
						// always ends with a trailing space. SRANGETOTAL below is built the same
						// way.
						dataRow["RANGETOTAL"]		= dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"] + " ";
						dataRow["SRANGE"]			= dr["SRANGE"];
						dataRow["SRANGE1"]			= dr["SRANGE1"];
						dataRow["SRANGE2"]			= dr["SRANGE2"];
						dataRow["SRANGE3"]			= dr["SRANGE3"];
						dataRow["SRANGETOTAL"]		= dr["SRANGE"] + " " + dr["SRANGE1"] + " " + dr["SRANGE2"] + " " + dr["SRANGE3"] + " ";
						dataRow["NAME"]				= dr["NAME"];
						dataRow["NAMEDISTINCT"]		= dr["NAMEDISTINCT"];
						// The name and its distinguishing suffix are joined with no separator; for
						// example "Name" and "2" give "Name2".
						dataRow["NAMETOTAL"]		= dr["NAME"].ToString() + dr["NAMEDISTINCT"];
						dataRow["DAY"]				= dr["DAY"];
						dataRow["STATE"]			= dr["STATE"];
						dataRow["STATE1"]			= dr["STATE1"];
						dataRow["CVNAME"]			= dr["CVNAME"];
						dataRow["CVNAME1"]			= dr["CVNAME1"];
						dataRow["CONT"]				= dr["CONTDEC"];
						dataRow["CONT1"]			= dr["CONT1"];
						dataRow["TEL"]				= dr["TELDEC"];
						dataRow["HANDPHONE"]		= dr["HANDPHONEDEC"];
						dataRow["SEC"]				= dr["SEC"];
						dataRow["SEC1"]				= dr["SEC1"];
						dataRow["P1"]				= dr["P1"];
						dataRow["P2"]				= dr["P2"];
						dataRow["P3"]				= dr["P3"];
						dataRow["P4"]				= dr["P4"];
						dataRow["P5"]				= dr["P5"];
						dataRow["VPLACE"]			= dr["VPLACE"];
						dataRow["ILEVEL"]			= dr["ILEVEL"];
						// The report's HID column takes the row's ID.
						dataRow["HID"]				= dr["ID"];
						dataRow["CORE"]				= dr["CORE"];
						dataRow["PARTNER"]			= dr["PARTNER"];
						dataRow["AGE"]				= dr["AGE"];
						// FREE12 is copied only for one particular C_ENV value and one particular
						// RANGE; in all other cases it stays null.
						if(StDf.C_ENV.Trim().ToLower().Equals("saemoonan"))
						{
							if(dr["RANGE"].ToString().Trim().Equals("새가족교구"))
							{
								dataRow["FREE12"]			= dr["FREE12"];
							}
						}
						if(chkPic.Checked)
						{
							// PIMAGE is read only when chkPic is checked, because the column
							// exists only in the joined query.
							dataRow["PIMAGE"]			= dr["PIMAGE"];
						}
						// ORD is a 1-based sequence in query order; for example the third row
						// returned gets 3.
						dataRow["ORD"]				= intRow;

						_printTable1.Rows.Add(dataRow);

						intRow++;
					}
				}
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		/// <summary>
		/// 메뉴 출력
		/// </summary>
		/// <param name="rtb"></param>
		private void AddContextMenu(DimodeRichTextBox rtb)
		{
			try 
			{
				// A menu is built only once, so calling this again on the same box keeps the
				// existing menu.
				if (rtb.ContextMenuStrip == null)
				{
					ContextMenuStrip cms = new ContextMenuStrip() { ShowImageMargin = false };

					ToolStripMenuItem tsmi = new ToolStripMenuItem("잘라내기");
					tsmi.Click += (sender, e) => rtb.Cut();
					cms.Items.Add(tsmi);

					tsmi = new ToolStripMenuItem("복사");
					tsmi.Click += (sender, e) => rtb.Copy();
					cms.Items.Add(tsmi);

					tsmi = new ToolStripMenuItem("붙혀넣기");
					tsmi.Click += (sender, e) => rtb.Paste();
					cms.Items.Add(tsmi);

					rtb.ContextMenuStrip = cms;
				}
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void 심방검색_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Indexes 0 to 6 are saved as text. Any other index, such as -1 when nothing is
				// selected, writes nothing and leaves the earlier registry value in place.
				if (cboVisitGubun.SelectedIndex.ToString().Equals("0")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("1")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("2")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("3")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("4")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("5")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
				else if (cboVisitGubun.SelectedIndex.ToString().Equals("6")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");

				SetReistryInformation();

				// The video form opened by lblYou_Click is closed together with this form.
				if (_frmYou != null)
				{
					_frmYou.Close();
				}
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void cboVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (StDf.DBDISCONNECTYN.Equals("Y"))
				{
					_mdiForm.ReSetTime();
				}
				// Family mode needs a target ID; without one, the user is prompted, focus moves to
				// the name box, and nothing is reloaded.
				if(chkFamily.Checked)
				{
					if(txtTARGETID.Text.Equals(""))
					{
						InformationMessage("대상자를 입력해 주세요.");
						txtTARGETNAME.Focus();
					}
					else
					{
						FillHistoryVisitInfoFamily();
					}
				}
				else
				{
					FillHistoryVisitInfo();
				}
				
			}
			catch (Exception f)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, f.Message, f);
			}
		}

		private void ClearVContro()
		{
			txtP2.Text		= string.Empty;
			txtP3.Text		= string.Empty;
			txtP4.Text		= string.Empty;
			txtP5.Text		= string.Empty;
			txtFOLLOW.Text	= string.Empty;
			txtName.Text	= string.Empty;
			memoCont.Text	= string.Empty;
			memoCont1.Text	= string.Empty;
			// Each checked lock box (day, kind, level) keeps its field through the clear, which is
			// what the tooltips promise.
			if(!chkDay.Checked)		timeIODateStart.timeDateValue		= string.Empty;
			if(!chkSEC.Checked)
			{
				// The index and the text are both cleared so the combo shows nothing, even when
				// text had been typed that matches no item.
				comboSec.SelectedIndex	= -1; comboSec.Text = string.Empty;
				comboSec1.SelectedIndex	= -1; comboSec1.Text	= string.Empty;
			}
			if(!chkiLevel.Checked)
			{
				comboiLevel.SelectedIndex	= -1; comboiLevel.Text	= string.Empty;
			}
			txtVPlace.Text	= string.Empty;
		}

		private void FillToolTip()
		{
			try
			{
				// A new ToolTip is created on each call.
				ToolTip tt = new ToolTip();
				tt.SetToolTip(chkDay    , "심방등록 후에도 심방일이 고정됩니다.");
				tt.SetToolTip(chkSEC    , "심방등록 후에도 심방구분이 고정됩니다.");
				tt.SetToolTip(chkiLevel , "심방등록 후에도 등급이 고정됩니다.");
			}
			finally
			{
			}
		}

		private void SetReistryInformation()
		{
			try
			{
				// States are stored as the strings "TRUE" and "FALSE" under the VISIT section.
				if (chkDay.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "TRUE");
				else                DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "FALSE");

				if (chkSEC.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "TRUE");
				else                DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "FALSE");

				if (chkiLevel.Checked) DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "TRUE");
				else                DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "FALSE");
			}
			catch (Exception s)
			{
// ReSharper disable once LocalizableElement
				DisplayError(Name, s.Message, s);
			}
		}

		private void DvHistoryVisit_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			try {
				// Clearing the current cell after binding makes CurrentRow null, so the
				// CurrentCellChanged handler returns early and no row's details load until the
				// user picks one.
				DvHistoryVisit.CurrentCell = null;
			}
			catch (Exception f) {
				DisplayError(Name, f.Message, f);
			}
		}



		private void DvHistoryVisit_CurrentCellChanged(object sender, EventArgs e)
		{
			try {
			
				if (DvHistoryVisit.CurrentRow == null) return;
			
				// The entry fields are cleared before the selected person's picture loads, so no
				// leftover values remain from the row viewed before.
				ClearVContro();
				FillPictureInfo(DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString());
			}
			catch (Exception f) {
				DisplayError(Name, f.Message, f);
			}
		}

		private void lblYou_Click(object sender, EventArgs e)
		{
			// Any open instance is closed first, so only one video form exists at a time.
			if(_frmYou != null)
			{
				_frmYou.Close();
			}
			_frmYou			      = new 유튜브동영상안내_심방();
			// The form opens as a child of this form's owner, placed at the top-left corner.
			_frmYou.MdiParent     = Owner; 
			_frmYou.StartPosition = FormStartPosition.Manual;
			_frmYou.Location      = new Point(0,0);
			_frmYou.Show();
			_frmYou.BringToFront();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			// The designer components are disposed only on an explicit Dispose, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
