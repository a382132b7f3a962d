/*
 * Shows one member's activity and role rows from the TblNm.G table and lets the user add, change,
 * delete and toggle them. Five cascading list boxes pick an organisation path, and the key of the
 * deepest selected level lands in txtCode. txtCode decides PRGGBN and whether the login-account
 * fields appear. Load must take the owner window as _mdiForm before anything reads it; the owner
 * also supplies the year and the member. FillHistoryGroupInfo builds and stores the query in
 * PrevSqlstr, and every later write re-runs that query through FillHistoryGroupInfo_Prev with the
 * current sort, then selects the affected row again. Depending on StDf settings, writes also copy
 * or clear the role in TblNm.P, and an optional account row goes to TblNm.WD.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using System.Collections.Generic;
using System.Text;
using IxveNix.Win.Controls;
using System.Drawing;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상
{
	/// <summary>
	/// 개인활동입력에 대한 요약 설명입니다.
	/// </summary>
	public partial class 개인활동입력 : DimodeBaseSDI
	{
		/// <summary>
		/// The last full SELECT built by FillHistoryGroupInfo. FillHistoryGroupInfo_Prev cuts it at
		/// "ORDER BY" and adds a new sort, so it must hold such a query before any write refreshes
		/// the grid.
		/// </summary>
		string PrevSqlstr = string.Empty;

		//개인신상MDI Form
		private MDIForm _mdiForm = null;

		/// <summary>
		/// Replaced by each query; the grid is bound to its first table, and the hidden columns
		/// read back from that binding come from here.
		/// </summary>
		private DataSet DsHistoryGroup = null;

		/// <summary>
		/// Only designer setup and control visibility happen here. The data setup waits for Load,
		/// because Owner is read there.
		/// </summary>
		public 개인활동입력()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			GetPermCode();
			this.Load += 개인활동입력_Load;

			// The fifth organisation level is shown only when StDf.UseG5 is on; ApplyStyleDvG
			// applies the same switch to the CGNAME5 column.
			this.listCGName4.Visible = IxveNix.Win.Constants.StDf.UseG5;
			// The login labels and boxes start hidden and only txtCode_TextChanged reveals them,
			// so an account can be typed only when a code in the TSCHOOL range is selected.
			this.lblLogin1.Visible = false;
			this.lblLogin2.Visible = false;
			this.lblLogin3.Visible = false;
			this.txtUserID.Visible = false;
			this.txtPassword.Visible = false;
			this.lblLogin3.Text = "";

			// The close-day picker appears only when FULLGOSPELYN is "Y"; ApplyStyleDvG shows the
			// closeday column under the same test.
			if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
			{
				this.lblCloseDay.Visible = true;
				this.timeCloseday.Visible = true;
			}
		}

		#region 콘트롤 이벤트 핸들러

		/// <summary>
		/// Loads the top organisation level (level argument 1) for the year text, with every parent
		/// filter left empty.
		/// </summary>
		private void FillListBox()
		{
			try
			{
				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName,this.cboYear.Text, "", "", "", "", "","",1 );
			}
			finally
			{
			}
		}

		/// <summary>
		/// Requires _mdiForm to be set, because the year is copied from the owner's cboYear; Load
		/// calls SetMdiform first for that reason. The empty finally lets errors reach Load's
		/// catch.
		/// </summary>
		private void FillComboBox()
		{
			try
			{
				IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboYear);

				// The owner's year text is converted to int before it is assigned, so the item
				// only matches if the year list holds int items; when nothing matches, the
				// selection stays unchanged.
				this.cboYear.SelectedItem = Convert.ToInt32( _mdiForm.cboYear.Text);

				IxveNix.Win.DimodeUtils.DefineLists.FillJDList(ref comboJD);
				// The role combo starts with no selection and blank text, so btnNew's empty-role
				// check stops an insert until a role is chosen.
				this.comboJD.SelectedIndex = -1;
				this.comboJD.Text = string.Empty;

				IxveNix.Win.DimodeUtils.DefineLists.FillGOrderListType1(ref cboOrder);
				// All three sort combos use the same list. The primary sort starts at index 5, the
				// second at index 1 and the third unset; each one that has a selection adds to the
				// ORDER BY in both search methods.
				cboOrder.SelectedIndex = 5;

				IxveNix.Win.DimodeUtils.DefineLists.FillGOrderListType1(ref cboOrder1);
				cboOrder1.SelectedIndex = 1;

				IxveNix.Win.DimodeUtils.DefineLists.FillGOrderListType1(ref cboOrder2);
				cboOrder2.SelectedIndex = -1;
			}
			finally
			{
			}
		}


		/// <summary>
		/// First step of the cascade: choosing a top-level item sets txtCode to its key, empties
		/// the deeper lists and loads level 2 filtered by this item's text.
		/// </summary>
		private void listCGName_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// txtCode is cleared before the guards, so a cleared selection leaves no stale
				// code; the empty text also hides the login fields through txtCode_TextChanged.
				txtCode.Text = string.Empty;
				if (listCGName.SelectedIndex == -1) return  ;
				if (listCGName.SelectedItem == null) return  ;
				txtCode.Text = listCGName.SelectedItemKey;

				listCGName1.Items.Clear();
				listCGName2.Items.Clear();
				listCGName3.Items.Clear();

				// Level argument 2 with the parent name in the fourth filter slot; the deeper
				// handlers fill the next slot each time.
				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName1, cboYear.SelectedItemValue,"", "", listCGName.SelectedItem.ToString(), "", "", "",2);
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same pattern one level down. Every ancestor's SelectedItem is checked for null because
		/// their ToString() values are passed as filters, and a null would throw.
		/// </summary>
		private void listCGName1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				txtCode.Text = string.Empty;
				if (listCGName1.SelectedIndex == -1) return  ;
				if (listCGName.SelectedItem == null) return  ;
				if (listCGName1.SelectedItem == null) return ;
				txtCode.Text = listCGName1.SelectedItemKey;

				listCGName2.Items.Clear();
				listCGName3.Items.Clear();

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName2, cboYear.SelectedItemValue,"", "", listCGName.SelectedItem.ToString(), listCGName1.SelectedItem.ToString(), "", "",3);
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Third level: loads level 4 from the chain of the three selected names and clears the
		/// level-4 list first.
		/// </summary>
		private void listCGName2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				txtCode.Text = string.Empty;
				if (listCGName2.SelectedIndex == -1) return  ;
				if (listCGName.SelectedItem == null) return ;
				if (listCGName1.SelectedItem == null) return ;
				if (listCGName2.SelectedItem == null) return;
				txtCode.Text = listCGName2.SelectedItemKey;

				listCGName3.Items.Clear();

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName3, cboYear.SelectedItemValue, "", "", listCGName.SelectedItem.ToString(), listCGName1.SelectedItem.ToString(), listCGName2.SelectedItem.ToString(), "", 4);
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Fourth level: loads the fifth list. Unlike the handlers above, it passes cboYear.Text
		/// and each list's Text rather than SelectedItem values.
		/// </summary>
		private void listCGName3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				txtCode.Text = string.Empty;
				if (listCGName3.SelectedIndex == -1) return  ;
				if (listCGName.SelectedItem == null) return ;
				if (listCGName1.SelectedItem == null) return ;
				if (listCGName2.SelectedItem == null) return ;
				if (listCGName3.SelectedItem == null) return  ;
				txtCode.Text = listCGName3.SelectedItemKey;

				listCGName4.Items.Clear();

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref listCGName4, this.cboYear.Text,"", "", this.listCGName.Text.ToString(), this.listCGName1.Text.ToString(), this.listCGName2.Text.ToString(), this.listCGName3.Text.ToString(), 5);
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// A new year empties the first four lists and txtCode, reloads the top level for that year
		/// and re-queries the grid, so neither the panel nor the grid keeps the previous year's
		/// data.
		/// </summary>
		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				listCGName.Items.Clear();

				listCGName1.Items.Clear();
				listCGName2.Items.Clear();
				listCGName3.Items.Clear();

				this.txtCode.Text = string.Empty;

				FillListBox();

				FillHistoryGroupInfo();
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

		/// <summary>
		/// Builds the grid query from the panel and runs it. The WHERE clause is ANDed together,
		/// and the ORDER BY comes from the sort combos.
		/// </summary>
		private void FillHistoryGroupInfo()
		{
			try
			{
                // These fifteen names, plus the computed ACTIONGBN, are exactly the columns that
                // ApplyStyleDvG, FillPanelInfo and the write handlers index by name; removing one
                // breaks those lookups.
                ArrayList aWhatFields = new ArrayList();
                aWhatFields.Add("ID");
                aWhatFields.Add("NAME");
                aWhatFields.Add("GID");
                aWhatFields.Add("CGNAME1");
                aWhatFields.Add("CGNAME2");
                aWhatFields.Add("CGNAME3");
                aWhatFields.Add("CGNAME4");
                aWhatFields.Add("CGNAME5");
                aWhatFields.Add("SRVNAME");
                aWhatFields.Add("MOVEDDAY");
                aWhatFields.Add("closeday");
                aWhatFields.Add("YEAR");
                aWhatFields.Add("AUTH_FLAG");
                aWhatFields.Add("U");
                aWhatFields.Add("PRGGBN");

				ArrayList aWhereFields = new ArrayList();

				// The ID filter wins over the name filter. For txtID "12" the filter is ID = 12
				// and txtName is ignored; the name is used only when ID is blank. When both are
				// blank, no person filter is added. Non-numeric ID text makes Convert.ToDecimal
				// throw.
				if (txtID.Text.Equals(""))
				{
					if (!txtName.Text.Equals("")) aWhereFields.Add(new DictionaryEntry("NAME", txtName.Text));
				}
				else
				{
                    aWhereFields.Add(new DictionaryEntry("ID", Convert.ToDecimal (txtID.Text)));
				}

                // When chkYearAll is checked, rows of every year are listed, which is why
                // btnModify then insists that cboYear matches the row's own year.
                if (!chkYearAll.Checked)
                {
                    aWhereFields.Add(new DictionaryEntry("YEAR", cboYear.SelectedItemValue));
                }

                // Passed as an entry with an empty field name. In SQL Server, Len(SRVNAME) > 1
                // drops rows whose SRVNAME is NULL or at most one character long.
                string strWhere = "(Len(SRVNAME) > 1)";

                aWhereFields.Add(new DictionaryEntry("", strWhere));

                // The combo controls themselves, not their text, are handed to GetOrder, in
                // primary, second, third order, skipping any with no selection.
                ArrayList aOrderFields = new ArrayList();
                if (cboOrder.SelectedIndex > -1)
                {
                    aOrderFields.Add(cboOrder);
                }
                if (cboOrder1.SelectedIndex > -1)
                {
                    aOrderFields.Add(cboOrder1);
                }
                if (cboOrder2.SelectedIndex > -1)
                {
                    aOrderFields.Add(cboOrder2);
                }

				StringBuilder sb = new StringBuilder();
				sb.AppendLine(SQLStringBuilder.GetSelect(aWhatFields));
				// ACTIONGBN is 'O' when auth_flag is '1'; otherwise it is an empty string. A NULL
				// auth_flag becomes '' through isnull and so also gives ''.
				sb.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN 'O' ");
				sb.AppendLine("WHEN isnull(auth_flag, '') <> '1' THEN '' ");
				sb.AppendLine("ELSE ''  ");
				sb.AppendLine("END AS 'ACTIONGBN' ");
				sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
				sb.AppendLine(SQLStringBuilder.GetWhere(aWhereFields, SQLStringBuilder.AndOr.AND));
				sb.AppendLine(SQLStringBuilder.GetOrder(aOrderFields));

				// Saved before running so FillHistoryGroupInfo_Prev can repeat this exact filter
				// after a write, even if the text boxes have changed since.
				this.PrevSqlstr = sb.ToString();
				DsHistoryGroup = DataAccess.GetDataSet(sb.ToString());
				// With no result table the method returns early, and the grid and status text keep
				// their previous contents.
				if (DsHistoryGroup.Tables.Count == 0) return;

				DvHistoryGroup.DataSource = DsHistoryGroup.Tables[0];
				// Must follow the binding, because the styling looks up the columns just created
				// from the result table.
				ApplyStyleDvG();

				// The status bar shows the row count followed by a Korean search-done message.
				toolStripStatusTotal.Text = DvHistoryGroup.Rows.Count.ToString() + "건을 검색하였습니다.";
			}
			finally
			{
			}
		}


		/// <summary>
		/// Gives every result column a header, visibility, width and DisplayIndex. The running
		/// counter i places the columns in the order written here.
		/// </summary>
		private void ApplyStyleDvG()
		{
			try
			{
				int i = 0;

                DvHistoryGroup.Columns["ID"].HeaderText = "교번";
                DvHistoryGroup.Columns["ID"].Visible = true;
                DvHistoryGroup.Columns["ID"].DisplayIndex = i;
                DvHistoryGroup.Columns["ID"].Width = 60;
                i++;

                DvHistoryGroup.Columns["NAME"].HeaderText = "성명";
                DvHistoryGroup.Columns["NAME"].Visible = true;
                DvHistoryGroup.Columns["NAME"].DisplayIndex = i;
                DvHistoryGroup.Columns["NAME"].Width = 100;
                i++;

                DvHistoryGroup.Columns["GID"].HeaderText = "조직CODE";
                DvHistoryGroup.Columns["GID"].Visible = true;
                DvHistoryGroup.Columns["GID"].DisplayIndex = i;
                DvHistoryGroup.Columns["GID"].Width = 90;
                i++;

                DvHistoryGroup.Columns["CGNAME1"].HeaderText = "조직1";
                DvHistoryGroup.Columns["CGNAME1"].Visible = true;
                DvHistoryGroup.Columns["CGNAME1"].DisplayIndex = i;
                DvHistoryGroup.Columns["CGNAME1"].Width = 100;
                i++;

                DvHistoryGroup.Columns["CGNAME2"].HeaderText = "조직2";
                DvHistoryGroup.Columns["CGNAME2"].Visible = true;
                DvHistoryGroup.Columns["CGNAME2"].DisplayIndex = i;
                DvHistoryGroup.Columns["CGNAME2"].Width = 100;
                i++;

                DvHistoryGroup.Columns["CGNAME3"].HeaderText = "조직3";
                DvHistoryGroup.Columns["CGNAME3"].Visible = true;
                DvHistoryGroup.Columns["CGNAME3"].DisplayIndex = i;
                DvHistoryGroup.Columns["CGNAME3"].Width = 100;
                i++;

                DvHistoryGroup.Columns["CGNAME4"].HeaderText = "조직4";
                DvHistoryGroup.Columns["CGNAME4"].Visible = true;
                DvHistoryGroup.Columns["CGNAME4"].DisplayIndex = i;
                DvHistoryGroup.Columns["CGNAME4"].Width = 100;
                i++;

                DvHistoryGroup.Columns["CGNAME5"].HeaderText = "조직5";
                // Visibility follows StDf.UseG5, the same switch the constructor applies to
                // listCGName4.
                DvHistoryGroup.Columns["CGNAME5"].Visible = IxveNix.Win.Constants.StDf.UseG5;
                DvHistoryGroup.Columns["CGNAME5"].DisplayIndex = i;
                DvHistoryGroup.Columns["CGNAME5"].Width = 100;
                i++;

                DvHistoryGroup.Columns["SRVNAME"].HeaderText = "직책";
                DvHistoryGroup.Columns["SRVNAME"].Visible = true;
                DvHistoryGroup.Columns["SRVNAME"].DisplayIndex = i;
                DvHistoryGroup.Columns["SRVNAME"].Width = 70;
                i++;
                DvHistoryGroup.Columns["MOVEDDAY"].HeaderText = "임명일";
                DvHistoryGroup.Columns["MOVEDDAY"].Visible = true;
                DvHistoryGroup.Columns["MOVEDDAY"].DisplayIndex = i;
                DvHistoryGroup.Columns["MOVEDDAY"].Width = 70;
                i++;
                // Both branches still take a slot and advance i, so YEAR and the columns after it
                // keep the same positions whichever setting is active.
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DvHistoryGroup.Columns["closeday"].HeaderText = "해지일";
                    DvHistoryGroup.Columns["closeday"].Visible = true;
                    DvHistoryGroup.Columns["closeday"].DisplayIndex = i;
                    DvHistoryGroup.Columns["closeday"].Width = 70;
                    i++;
                }
                else
                {
                    DvHistoryGroup.Columns["closeday"].HeaderText = "해지일";
                    DvHistoryGroup.Columns["closeday"].Visible = false;
                    DvHistoryGroup.Columns["closeday"].DisplayIndex = i;
                    DvHistoryGroup.Columns["closeday"].Width = 70;
                    i++;
                }

                DvHistoryGroup.Columns["YEAR"].HeaderText = "년도";
                DvHistoryGroup.Columns["YEAR"].Visible = true;
                DvHistoryGroup.Columns["YEAR"].DisplayIndex = i;
                DvHistoryGroup.Columns["YEAR"].Width = 50;
                DvHistoryGroup.Columns["YEAR"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                i++;
                // AUTH_FLAG, U and PRGGBN are hidden but must stay in the grid: FillPanelInfo,
                // btnModify, btnDelete and the double-click toggle read them from the current row.
                DvHistoryGroup.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                DvHistoryGroup.Columns["AUTH_FLAG"].Visible = false;
                DvHistoryGroup.Columns["AUTH_FLAG"].DisplayIndex = i;
                DvHistoryGroup.Columns["AUTH_FLAG"].Width = 50;
                i++;
                DvHistoryGroup.Columns["U"].HeaderText = "U";
                DvHistoryGroup.Columns["U"].Visible = false;
                DvHistoryGroup.Columns["U"].DisplayIndex = i;
                DvHistoryGroup.Columns["U"].Width = 100;
                i++;
                DvHistoryGroup.Columns["PRGGBN"].HeaderText = "PRGGBN";
                DvHistoryGroup.Columns["PRGGBN"].Visible = false;
                DvHistoryGroup.Columns["PRGGBN"].DisplayIndex = i;
                DvHistoryGroup.Columns["PRGGBN"].Width = 100;
                i++;
                // ACTIONGBN is put at index 14 directly. Counting ID as 0, i has given PRGGBN 14,
                // so setting 14 here moves PRGGBN one place right. Because AUTH_FLAG, U and PRGGBN
                // are hidden, the column appears right after YEAR as the last visible one.
                DvHistoryGroup.Columns["ACTIONGBN"].HeaderText = "활동" + Environment.NewLine + "여부";
                DvHistoryGroup.Columns["ACTIONGBN"].Visible = true;
                DvHistoryGroup.Columns["ACTIONGBN"].DisplayIndex = 14;
                DvHistoryGroup.Columns["ACTIONGBN"].Width = 55;
                DvHistoryGroup.Columns["ACTIONGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvHistoryGroup.Columns["ACTIONGBN"].DefaultCellStyle.BackColor = Color.LightYellow;
                i++;
                // Tall enough for the two-line ACTIONGBN header. Load disables header resizing so
                // this height stays.
                DvHistoryGroup.ColumnHeadersHeight = 33;
              
			}
			catch (Exception ex)
			{
				// A missing column name ends up here; the message is shown and the caller goes on
				// to update the status text.
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Re-runs the last search with the current sort combos. Every write uses it, so the grid
		/// keeps the filter the user searched with rather than the panel's current values.
		/// </summary>
		private void FillHistoryGroupInfo_Prev()
		{
			try
			{
				string strSQL = this.PrevSqlstr;

				// Precondition: PrevSqlstr must contain "ORDER BY". If no search has run, IndexOf
				// returns -1 and Remove throws, and the exception reaches the calling handler's
				// catch.
				int iOrderIndex = strSQL.IndexOf("ORDER BY");
				string wherestr = strSQL.Remove(iOrderIndex);

				ArrayList aOrderFields = new ArrayList();
				if (cboOrder.SelectedIndex > -1)
				{
					aOrderFields.Add(cboOrder);
				}
				if (cboOrder1.SelectedIndex > -1)
				{
					aOrderFields.Add(cboOrder1);
				}
				if (cboOrder2.SelectedIndex > -1)
				{
					aOrderFields.Add(cboOrder2);
				}

				// The old ORDER BY and everything after it were cut off above, so only the new
				// sort is appended.
				wherestr = wherestr + Environment.NewLine + SQLStringBuilder.GetOrder(aOrderFields);

				DsHistoryGroup = DataAccess.GetDataSet(wherestr);

				if (DsHistoryGroup.Tables.Count == 0) return;

				DvHistoryGroup.DataSource = DsHistoryGroup.Tables[0];
				ApplyStyleDvG();

				toolStripStatusTotal.Text = DvHistoryGroup.Rows.Count.ToString() + "건을 검색하였습니다.";
			}
			finally
			{
			}
		}

		/// <summary>
		/// Copies the current grid row into the panel so it can be edited or re-added.
		/// </summary>
		private void FillPanelInfo()
		{
			try
			{
				// All five lists are reset first so the following assignments each raise a change.
				// When the SelectedIndexChanged handlers above are attached, each assignment loads
				// the next list, so the top-down order is needed for the lower items to be found.
				this.listCGName.SelectedIndex = -1;
				this.listCGName1.SelectedIndex = -1;
				this.listCGName2.SelectedIndex = -1;
				this.listCGName3.SelectedIndex = -1;
				this.listCGName4.SelectedIndex = -1;

				// A DBNull cell gives "" through ToString(), so a row with no fifth level just
				// clears that selection.
				this.listCGName.SelectedItem = DvHistoryGroup.CurrentRow.Cells["CGNAME1"].Value.ToString();
				this.listCGName1.SelectedItem = DvHistoryGroup.CurrentRow.Cells["CGNAME2"].Value.ToString();
				this.listCGName2.SelectedItem = DvHistoryGroup.CurrentRow.Cells["CGNAME3"].Value.ToString();
				this.listCGName3.SelectedItem = DvHistoryGroup.CurrentRow.Cells["CGNAME4"].Value.ToString();
				this.listCGName4.SelectedItem = DvHistoryGroup.CurrentRow.Cells["CGNAME5"].Value.ToString();
				// The grid column is named NAME; DataGridView's name lookup ignores case, so
				// "Name" finds it.
				this.txtName.Text = DvHistoryGroup.CurrentRow.Cells["Name"].Value.ToString();
				this.txtID.Text = DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString();
				this.comboJD.Text = DvHistoryGroup.CurrentRow.Cells["SRVNAME"].Value.ToString();
				this.timeMovedDay.timeDateValue = DvHistoryGroup.CurrentRow.Cells["MOVEDDAY"].Value.ToString();
				this.timeCloseday.timeDateValue = DvHistoryGroup.CurrentRow.Cells["closeday"].Value.ToString();

				// AUTH_FLAG "1", the value that shows as 'O' in ACTIONGBN, checks the box; any
				// other value, including empty, clears it.
				if (DvHistoryGroup.CurrentRow.Cells["AUTH_FLAG"].Value.ToString().Equals("1"))
				{
					this.chkAuth_Flag.Checked = true;
				}
				else
				{
					this.chkAuth_Flag.Checked = false;
				}

				// PRGGBN "2" is the value the write paths store when chkSrange is checked for a
				// code in the TRANGE range, so this round-trips that choice.
				if (DvHistoryGroup.CurrentRow.Cells["PRGGBN"].Value.ToString().Equals("2"))
				{
					this.chkSrange.Checked = true;
				}
				else
				{
					this.chkSrange.Checked = false;
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Raised also while the grid is rebound by a refresh, when CurrentRow can briefly be null;
		/// hence the guard before the panel is filled.
		/// </summary>
		private void DvHistoryGroup_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (DvHistoryGroup.CurrentRow == null) return;
				FillPanelInfo();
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
		/// Inserts an account row into TblNm.WD for the member in txtID/txtName, with the user id
		/// in both UserID and USER and the member in both name pairs.
		/// </summary>
		private void SetAddWd()
		{
			try
			{

                StringBuilder strVPERMCODE = new StringBuilder();
                // The permission code written for the new account is twenty '0' characters.
                strVPERMCODE.Append("0000000000");
                strVPERMCODE.Append("0000000000");

                string strSqlPassword = txtPassword.Text;

                ArrayList aWdFields = new ArrayList();
                aWdFields.Add(new DictionaryEntry("UserID", txtUserID.Text));
                aWdFields.Add(new DictionaryEntry("USER", txtUserID.Text));
                aWdFields.Add(new DictionaryEntry("UserName", txtName.Text));
                aWdFields.Add(new DictionaryEntry("PASTORNAME", txtName.Text));
                aWdFields.Add(new DictionaryEntry("UserPID", txtID.Text));
                aWdFields.Add(new DictionaryEntry("PASTORID", txtID.Text));
                aWdFields.Add(new DictionaryEntry("V_PERMCODE", strVPERMCODE.ToString()));
                // WD gets the value from ExtUtil.SetEncript. PWD and WDENC are given as SQL
                // expressions that name @PWD and @WDENC, the parameters bound at Execute.
                // PWDENCRYPT and HASHBYTES('SHA1', …) are SQL Server functions evaluated by the
                // server.
                aWdFields.Add(new DictionaryEntry("WD", ExtUtil.SetEncript(txtPassword.Text)));
                aWdFields.Add(new DictionaryEntry("PWD", "PWDENCRYPT(@PWD)"));
                aWdFields.Add(new DictionaryEntry("WDENC", "HASHBYTES('SHA1', CAST(@WDENC as varchar(512))) "));
                string sqlstr = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.WD, aWdFields);

                // Both parameters carry the password; WDENC gets it trimmed, PWD as typed.
                int retval = DataAccess.Execute(sqlstr, new SqlParameter[] { new SqlParameter("@PWD", strSqlPassword), new SqlParameter("@WDENC", strSqlPassword.Trim()) }, Name, "등록", new ArrayList { new DictionaryEntry(txtID.Text, txtName.Text) });
			}
			catch (Exception ex)
			{
				// Errors stop here and are not rethrown, so btnNew and btnModify go on to their
				// own writes even if this insert fails.
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{

			}
		}

		/// <summary>
		/// Inserts one TblNm.G row from the panel, may copy the role into TblNm.P, then refreshes
		/// the grid and selects the new row. Both btnNew and the Enter key in comboJD lead here.
		/// </summary>
		private void SetAddG()
		{
			try
			{
				// A top-level activity must be selected; without one, nothing is written.
				if (listCGName.SelectedIndex == -1)
				{
					InformationMessage("활동 명칭을 선택해 주세요.");
					return;
				}

				// Snapshot of the key values before the refresh. Rebinding can move the current
				// cell and refill the panel through FillPanelInfo, so the text boxes cannot be
				// used to find the new row afterwards.
				string strIdx_id = txtID.Text;
				string strIdx_name = txtName.Text;
				string strIdx_srvname = comboJD.Text;
				string strIdx_movedday = timeMovedDay.timeDateValue;
				string strIdx_gid = txtCode.Text;

				ArrayList aWhatFields = new ArrayList();

				// A blank ID is stored as 0; anything else must parse as a decimal.
				if (txtID.Text.Equals(""))
					aWhatFields.Add(new DictionaryEntry("ID", 0));
				else
					aWhatFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                aWhatFields.Add(new DictionaryEntry("NAME", txtName.Text));
                aWhatFields.Add(new DictionaryEntry("GID", txtCode.Text));

                // PRGGBN depends on which range the code falls in, tested in this order, so the
                // first match wins. In the TRANGE range it is "2" if chkSrange is checked and "1"
                // otherwise; in the TSCHOOL range it is "3"; in the TYOUTH range it is "4";
                // outside all three it is "".
                string codevalue = txtCode.Text.Trim();
                if (IxveNix.Win.DimodeUtils.Code.CodeContain(codevalue , IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                {
                    if (chkSrange.Checked)
                    {
                        aWhatFields.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        aWhatFields.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                }
                else if ( IxveNix.Win.DimodeUtils.Code.CodeContain( codevalue, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO))
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (IxveNix.Win.DimodeUtils.Code.CodeContain(codevalue, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO))
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", ""));
                }
                // All five organisation names are taken from each list's Text.
                aWhatFields.Add(new DictionaryEntry("CGNAME1", listCGName.Text));
                aWhatFields.Add(new DictionaryEntry("CGNAME2", listCGName1.Text));
                aWhatFields.Add(new DictionaryEntry("CGNAME3", listCGName2.Text));
                aWhatFields.Add(new DictionaryEntry("CGNAME4", listCGName3.Text));
                aWhatFields.Add(new DictionaryEntry("CGNAME5", listCGName4.Text));
                aWhatFields.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
                aWhatFields.Add(new DictionaryEntry("YEAR", cboYear.Text));
                aWhatFields.Add(new DictionaryEntry("MOVEDDAY", timeMovedDay.timeDateValue ));
                // The end day is always the last day of the chosen year, built as year text plus
                // "-12-31".
                aWhatFields.Add(new DictionaryEntry("ENDDAY", cboYear.Text + "-12-31"));
                aWhatFields.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                if (chkAuth_Flag.Checked)
                {
                    aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
				else
				{
					aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "0"));
				}
				// SRVORD is looked up from the trimmed role name, so the sort value matches
				// whatever GetJdOrd returns for that role.
				aWhatFields.Add(new DictionaryEntry("SRVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
				string strSql = SQLStringBuilder.GetInsertClause(TblNm.G, aWhatFields);

				int retval = DataAccess.Execute(strSql, Name, "등록", txtID.Text, txtName.Text);

				// With USEPSRVNAMEYN "Y", the role is also copied into TblNm.P RVNAME/RVORD for
				// codes in the TRANGE range. Under "landerel" this happens only when the selected
				// year equals the server year, under "elleto" never, and otherwise always.
				if (IxveNix.Win.Constants.StDf.USEPSRVNAMEYN.Equals("Y"))
				{
					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{   
						if ( cboYear.Text.Equals( DimodeDate.GetServerYear() ))
						{
							if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
							{
								ArrayList aWhatFields2 = new ArrayList();

                                aWhatFields2.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                aWhatFields2.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));

								ArrayList aWhereFields2 = new ArrayList();
								// A blank ID adds no WHERE entry, and the count check then skips
								// the update, so an empty filter never reaches TblNm.P.
								if (!txtID.Text.Equals("")) aWhereFields2.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

								if (aWhereFields2.Count > 0)
								{
									strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, aWhatFields2, aWhereFields2);
									retval = DataAccess.Execute(strSql, Name, "등록", txtID.Text, txtName.Text);
								}
							}
						}
					}
					else if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
					{ 
					}
					else
					{
						if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
						{
                            ArrayList aWhatFields2 = new ArrayList();
                            aWhatFields2.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                            aWhatFields2.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));

                            ArrayList aWhereFields2 = new ArrayList();
                            if (!txtID.Text.Equals("")) aWhereFields2.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                            if (aWhereFields2.Count > 0)
                            {
								strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, aWhatFields2, aWhereFields2);
								retval = DataAccess.Execute(strSql, Name, "등록", txtID.Text, txtName.Text);
							}
						}
					}
				}
				// The refresh uses the stored search, so the new row shows only if it matches that
				// earlier filter.
				FillHistoryGroupInfo_Prev();
                // The last row is selected first as a fallback; the sort-specific choice below may
                // then move the selection.
                if (DvHistoryGroup.Rows.Count != 0)
                {
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.Rows.Count - 1].Cells[0];
                }

				// When chkContinueSrvname is checked, the role stays filled in for the next entry
				// of the same role.
				if (!chkContinueSrvname.Checked)
				{
					this.comboJD.SelectedIndex = -1;
				}

                // For these two primary sort choices the new row is picked by position: the first
                // row for the first choice, the last row for the second. Any other sort falls back
                // to matching the saved values.
                if (this.cboOrder.Text == "입력순서(최근)")
                {
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[0].Cells[0];
                }
                else if (this.cboOrder.Text == "입력순서")
                {
                    int aa = DvHistoryGroup.Rows.Count - 1;
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[aa].Cells[0];
                }
                else
                {
                    // The match needs all five saved values equal to the string forms of the
                    // cells. Rows with a DBNull in ID, NAME, SRVNAME or GID are skipped, a DBNull
                    // MOVEDDAY counts as "", and the first match wins.
                    foreach (DataGridViewRow dvr in DvHistoryGroup.Rows)
                    {
                        object idx_id = dvr.Cells["ID"].Value;
                        object idx_name = dvr.Cells["NAME"].Value;
                        object idx_srvname = dvr.Cells["SRVNAME"].Value;
                        object idx_movedday = dvr.Cells["MOVEDDAY"].Value;
                        object idx_gid = dvr.Cells["GID"].Value;

                        if (idx_id == DBNull.Value || idx_name == DBNull.Value || idx_srvname == DBNull.Value || idx_gid == DBNull.Value ) continue;                        
                        if (idx_movedday == DBNull.Value) idx_movedday = string.Empty;

                        if (strIdx_id.Equals(idx_id.ToString()) && strIdx_name.Equals(idx_name.ToString()) && strIdx_srvname.Equals(idx_srvname.ToString()) && strIdx_movedday.Equals(idx_movedday.ToString()) && strIdx_gid.Equals(idx_gid.ToString()))
                        {
                            DvHistoryGroup.CurrentCell = dvr.Cells[0];
                            break;
                        }
                    }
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

		#region Events

		/// <summary>
		/// Checks the panel, optionally creates a login account, then inserts the activity row.
		/// </summary>
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboJD.Text.Trim().Equals(""))
				{
					InformationMessage("직책란이 비어 있습니다.");
					return;
				}
				// A blank appointment date is filled with StDf.ServerYearMonth10 before anything
				// is saved.
				if ( this.timeMovedDay.timeDateValue.Trim().Equals("") )
				{
					this.timeMovedDay.timeDateValue = StDf.ServerYearMonth10;
				}
				// The account steps run only when a user id was typed. They need an ID, a password
				// scoring at least 4 in CheckStrength (a score of 3 is refused) and no existing
				// account for that user id or that ID, checked in that order.
				if (!txtUserID.Text.Trim().Equals(""))
				{
					if ( this.txtID.Text.Equals(""))
					{
						InformationMessage("교번을 확인해 주세요.");
						return;
					}
                    int str = IxveNix.Win.DimodeUtils.PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                    if (str < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
					if ( 관리자.사용자관리.isWdByUserid(txtUserID.Text.Trim()) )
					{
						InformationMessage(txtUserID.Text.Trim() + "로 등록된 계정 정보가 있습니다.");
						this.txtUserID.Focus();
						return;
					}
					else if ( 관리자.사용자관리.isWdBypid(txtID.Text.Trim()) )
					{
						InformationMessage(txtID.Text.Trim() + "로 등록된 계정 정보가 있습니다.");
						this.txtID.Focus();
						return;
					}
					SetAddWd();
				}

				// Runs whether or not an account was made, and the login boxes are cleared
				// afterwards even if SetAddG stopped at its own check.
				SetAddG();
				txtUserID.Text = "";
				txtPassword.Text = "";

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
		/// Updates the current grid row, found by its U value, with the panel's contents, after the
		/// same optional account step as btnNew.
		/// </summary>
		private void btnModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (DvHistoryGroup.CurrentRow == null)
				{
					InformationMessage("수정할 데이터를 선택해주세요.");
					return;
				}
				if ( this.timeMovedDay.timeDateValue.Trim().Equals("") )
				{
					this.timeMovedDay.timeDateValue = StDf.ServerYearMonth10;
				}
				if (comboJD.Text.Equals(""))
				{
					InformationMessage("직책란이 비어 있습니다.");
					return;
				}
				// With every year listed, the selected row may belong to another year. YEAR is
				// written from cboYear, so the two must match, or the row would move to cboYear's
				// year.
				if (chkYearAll.Checked)
				{
					string strPrevYear = DvHistoryGroup.CurrentRow.Cells["YEAR"].Value.ToString();
					if (!cboYear.Text.Equals(strPrevYear))
					{
						InformationMessage("수정하고자 하시는 연도를 선택하시고 수정 작업을 하셔야 합니다.");
						return; 
					}
				}

                DialogResult drYn = ConfirmMessage("정말 수정하시겠습니까?");
				if (!(drYn == DialogResult.OK)) return;

				if (!txtUserID.Text.Trim().Equals(""))
				{
					if (this.txtID.Text.Equals(""))
					{
						InformationMessage("교번을 확인해 주세요.");
						return;
					}
                    int str = IxveNix.Win.DimodeUtils.PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                    if (str < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
					if (관리자.사용자관리.isWdByUserid(txtUserID.Text.Trim()) )
					{
						InformationMessage(txtUserID.Text.Trim() + "로 등록된 정보가 있습니다.");
						this.txtUserID.Focus();
						return;
					}
					else if (관리자.사용자관리.isWdBypid(txtID.Text.Trim()))
					{
						InformationMessage(txtID.Text.Trim() + "로 등록된 정보가 있습니다.");
						this.txtID.Focus();
						return;
					}
					SetAddWd();
				}


                ArrayList aWhatFields = new ArrayList();
				if (txtID.Text.Equals(""))
					aWhatFields.Add(new DictionaryEntry("ID", 0));
				else
					aWhatFields.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                aWhatFields.Add(new DictionaryEntry("NAME", txtName.Text));
                aWhatFields.Add(new DictionaryEntry("GID", txtCode.Text));

                string codevalue = txtCode.Text.Trim();
                if (IxveNix.Win.DimodeUtils.Code.CodeContain(codevalue , IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
                {
                    if (chkSrange.Checked)
                    {
                        aWhatFields.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        aWhatFields.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                }
                else if ( IxveNix.Win.DimodeUtils.Code.CodeContain( codevalue, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO))
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (IxveNix.Win.DimodeUtils.Code.CodeContain(codevalue, IxveNix.Win.Constants.StDf.TYOUTHCODEFROM, IxveNix.Win.Constants.StDf.TYOUTHCODETO))
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {
                    aWhatFields.Add(new DictionaryEntry("PRGGBN", ""));
                }
                // Levels one to four are written from each list's SelectedItemValue and level five
                // from its Text, unlike SetAddG, which uses Text for all five.
                aWhatFields.Add(new DictionaryEntry("CGNAME1", listCGName.SelectedItemValue));
                aWhatFields.Add(new DictionaryEntry("CGNAME2", listCGName1.SelectedItemValue));
                aWhatFields.Add(new DictionaryEntry("CGNAME3", listCGName2.SelectedItemValue));
                aWhatFields.Add(new DictionaryEntry("CGNAME4", listCGName3.SelectedItemValue));
                aWhatFields.Add(new DictionaryEntry("CGNAME5", listCGName4.Text));
                aWhatFields.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
                aWhatFields.Add(new DictionaryEntry("MOVEDDAY", timeMovedDay.timeDateValue ));
                // Only this path writes closeday; SetAddG does not set it.
                aWhatFields.Add(new DictionaryEntry("closeday", timeCloseday.timeDateValue ));
                aWhatFields.Add(new DictionaryEntry("YEAR", cboYear.Text));
                if (chkAuth_Flag.Checked)
                {
                    aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
				else
				{
					aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "0"));
				}

				aWhatFields.Add(new DictionaryEntry("SRVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
				ArrayList aWhereFields = new ArrayList();
                aWhereFields.Add(new DictionaryEntry("U", DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString()));

				string strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.G, aWhatFields, aWhereFields);

				// The sender is cast to DimodeFlatButton and its caption is passed to Execute, so
				// the handler must stay attached to such a button. The row's ID is passed in both
				// of the last two positions.
				int retval = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());
				// Zero affected rows, for example when no row has this U value any more, is turned
				// into an exception, so the refresh and TblNm.P steps below are skipped.
				if (retval == 0) throw new Exception( "DB처리시 문제가 발생하였습니다.");

                // Read before the refresh, because rebinding replaces CurrentRow and the updated
                // row is then found again by this value.
                string strIdxU = DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString();

				FillHistoryGroupInfo_Prev();
				DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.ColumnContainsIndex("U", strIdxU)].Cells[0];

				if (IxveNix.Win.Constants.StDf.USEPSRVNAMEYN.Equals("Y"))
				{
					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{   
						if ( cboYear.Text.Equals( DimodeDate.GetServerYear() ))
						{
							if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
							{
								ArrayList aWhatFields2 = new ArrayList();

                                aWhatFields2.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                aWhatFields2.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));

								// The update runs only when the ID converts to a non-zero decimal,
								// so a member stored with ID 0 never changes TblNm.P.
								decimal decID = Convert.ToDecimal( IxveNix.Win.DimodeUtils.Code.GetZero( txtID.Text ) );

								ArrayList aWhereFields2 = new ArrayList();
								aWhereFields2.Add(new DictionaryEntry("ID", decID));

								if (aWhereFields2.Count > 0 && ( decID != decimal.Zero ))
								{
									strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, aWhatFields2, aWhereFields2);
									retval = DataAccess.Execute(strSql, Name, "수정", txtID.Text, txtName.Text);
								}

							}
						}

					}
					else if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
					{ 
					}						
					else 
					{

						if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text.Trim(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
						{
							ArrayList aWhatFields2 = new ArrayList();

                            aWhatFields2.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                            aWhatFields2.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));

							decimal decID = Convert.ToDecimal( IxveNix.Win.DimodeUtils.Code.GetZero( txtID.Text ) );

							ArrayList aWhereFields2 = new ArrayList();
							aWhereFields2.Add(new DictionaryEntry("ID", decID));

							if (aWhereFields2.Count > 0 && ( decID != decimal.Zero ))
							{
								strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, aWhatFields2, aWhereFields2);
								retval = DataAccess.Execute(strSql, Name, "수정", txtID.Text, txtName.Text);
							}

						}
					}
				}
				this.lblStatus.Text = "수정하였습니다.";

				txtUserID.Text = "";
				txtPassword.Text = "";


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
		/// Records the row's U value with the current server time in GDELETE, deletes the row from
		/// TblNm.G, may clear the role in TblNm.P, then refreshes.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (DvHistoryGroup.CurrentRow == null)
				{
					InformationMessage("삭제할 열을 선택해주세요");
					return;
				}

                DialogResult drYn = ConfirmMessage("정말 삭제하시겠습니까?");
				if (!(drYn == DialogResult.OK)) return;
                ArrayList aWhereFields = new ArrayList();

                // U is run through Convert.ToInt32 before it is put into the text, so only its
                // integer form is added to the statement.
                string sqlDeleteHistory = "INSERT INTO GDELETE(U,UPDATEDATE) SELECT U,getdate() FROM G WHERE [U]= " + Convert.ToInt32(DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString()).ToString();
                int retval = DataAccess.Execute(sqlDeleteHistory, Name, ((DimodeFlatButton)sender).Text, DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());

				aWhereFields.Add(new DictionaryEntry("U", Convert.ToInt32(DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString())));
				string strSql = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.G, aWhereFields);

				retval = DataAccess.Execute(strSql, Name, ((DimodeFlatButton)sender).Text, DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());

				// These steps read the deleted row's GID, ID and PRGGBN from the grid, which still
				// shows that row because the refresh comes later.
				if (IxveNix.Win.Constants.StDf.USEPSRVNAMEYN.Equals("Y"))
				{
					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
					{ 
					}
					else
					{
						if (IxveNix.Win.DimodeUtils.Code.CodeContain( DvHistoryGroup.CurrentRow.Cells["GID"].Value.ToString(), IxveNix.Win.Constants.StDf.TRANGECODEFROM, IxveNix.Win.Constants.StDf.TRANGECODETO))
						{
							ArrayList aWhatFields = new ArrayList();
							ArrayList aWhereFields2 = new ArrayList();

							decimal decID = Convert.ToDecimal( IxveNix.Win.DimodeUtils.Code.GetZero( DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString() ) );

							// PRGGBN "1" clears RVNAME/RVORD and "2" clears SRVNAME/SRVORD. Any
							// other value adds no WHERE entry, so the update below is skipped.
							if ( DvHistoryGroup.CurrentRow.Cells["PRGGBN"].Value.ToString().Equals("1") )
							{
                                aWhatFields.Add(new DictionaryEntry("RVNAME", ""));
                                aWhatFields.Add(new DictionaryEntry("RVORD", DBNull.Value));
								aWhereFields2.Add(new DictionaryEntry("ID", decID));
							}

							if ( DvHistoryGroup.CurrentRow.Cells["PRGGBN"].Value.ToString().Equals("2") )
							{
								aWhatFields.Add(new DictionaryEntry("SRVNAME", ""));
                                aWhatFields.Add(new DictionaryEntry("SRVORD", DBNull.Value));

								aWhereFields2.Add(new DictionaryEntry("ID", decID));
							}


							if (aWhereFields2.Count > 0 && ( decID != decimal.Zero ))
							{
								strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.P, aWhatFields, aWhereFields2);
								retval = DataAccess.Execute(strSql, Name, "삭제", DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["NAME"].Value.ToString());
							}

						}
					}
				}

				// The old position is kept so the row just above the deleted one gets selected.
				// Deleting row 3 selects row 2; deleting row 0 bumps Index to 1 and selects the
				// new row 0.
				int Index = DvHistoryGroup.CurrentRow.Index;
				FillHistoryGroupInfo_Prev();

				if (Index == 0) Index ++;

				if (DvHistoryGroup.Rows.Count != 0) DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[Index - 1].Cells[1];

				this.lblStatus.Text = "수정하였습니다.";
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
		/// The flag is not read. The dialog opens through base.ShowDialog(), so the caller must set
		/// Owner to the MDIForm first, because Load casts it.
		/// </summary>
		public System.Windows.Forms.DialogResult ShowDialog( bool isOnePersonOnly )
		{
			return base.ShowDialog();
		}

		// The setup runs when the form loads, so the window opened from the card's button and from
		// the menu (both owned by the main window) shows the member selected there.
		private void 개인활동입력_Load(object sender, EventArgs e)
		{
			try
			{
				// This Name is the form name passed to DisplayError and DataAccess.Execute in
				// every handler.
				this.Name = "개인 활동 입력";

				// The checkbox caption is built from StDf.TRANGENAME.
				this.chkSrange.Text = "부" + IxveNix.Win.Constants.StDf.TRANGENAME + "활동";
                // Keeps the header height fixed at the 33 that ApplyStyleDvG sets.
                DvHistoryGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
				// Must come before FillComboBox and the member reads below, which all use
				// _mdiForm.
				SetMdiform();
				SetPermcode();
				FillComboBox();
				// The member selected in the owner window is copied in, and its ID then drives the
				// ID filter in FillHistoryGroupInfo.
				this.txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
				this.txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

				FillHistoryGroupInfo();
				FillTitle();
				// The date is set after the search; FillHistoryGroupInfo does not use it.
				this.timeMovedDay.timeDateValue = StDf.ServerYearMonth10;
				//부서연동을 사용하는 교회에서 개인신상등록을 함부루 작동못하게 막는다.
				//개인신상등록은 개인신상정리 화면에서 하게 한다.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
				{
                    // Runs after SetPermcode and overrides it, so under "elleto" the button stays
                    // hidden even for an admin.
                    this.btnP_Rvname_Adjust.Visible = false;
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
		/// Puts the owner's current member name in the window title.
		/// </summary>
		private void FillTitle()
		{
			try
			{
				this.Text = "교회활동 입력 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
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
		/// Resets the panel for a new entry. The role is kept when chkContinueSrvname is checked,
		/// and the activity box is checked.
		/// </summary>
		private void btnClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (!chkContinueSrvname.Checked)
				{
					this.comboJD.SelectedIndex = -1;
					this.comboJD.Text = string.Empty;
				}

				this.chkAuth_Flag.Checked = true;


				// Only the first four lists are emptied; the fifth keeps its items.
				listCGName.Items.Clear();
				listCGName1.Items.Clear();
				listCGName2.Items.Clear();
				listCGName3.Items.Clear();

                this.timeCloseday.timeDateValue = "";
				this.txtUserID.Text = string.Empty;
				this.txtPassword.Text = string.Empty;
				this.timeCloseday.timeDateValue = string.Empty;
				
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
		/// Closing raises FormClosed, which refreshes the owner's views.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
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
		/// Clicking the cell that is already current raises no CurrentCellChanged, so this handler
		/// reloads the panel in that case.
		/// </summary>
		private void DvHistoryGroup_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (DvHistoryGroup.CurrentRow == null) return;
				FillPanelInfo();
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
		/// Bulk copy for the selected year: each TblNm.PTABLE row gets RVNAME from the joined
		/// TblNm.G row with the same ID, limited to GIDs between TRANGECODEFROM and TRANGECODETO
		/// and PRGGBN '1'.
		/// </summary>
		private void btnP_Rvname_Adjust_Click(object sender, System.EventArgs e)
		{
			try
			{
				// An empty range start stops the copy, with a message asking for the range to be
				// set up first.
				if ( IxveNix.Win.Constants.StDf.TRANGECODEFROM == "")
				{
					InformationMessage( IxveNix.Win.Constants.StDf.TRANGENAME + "범위코드를 교회활동 설정 화면 또는 명칭정의 화면에서 입력해 주세요!");
					return;
				}

				string tablename = IxveNix.Win.Constants.TblNm.PTABLE;	// 통합뷰
				string tablename2 = IxveNix.Win.Constants.TblNm.G;		// G

				string strSql = string.Empty;
				int iRetval = 0;
				strSql = "UPDATE " + tablename + " SET RVNAME = " + tablename2 + ".SRVNAME FROM " + tablename + " ";
				strSql = strSql + " INNER JOIN " + tablename2 + " ON " + tablename + ".ID = " + tablename2 + ".ID ";
				// The year is quoted with its apostrophes doubled. The range bounds go in
				// unquoted, so they must be numeric text for the BETWEEN to parse.
				strSql = strSql + " WHERE " + tablename2 + ".[YEAR] = '" + cboYear.Text.Replace("'", "''") + "' AND " + tablename2 + ".GID between " + IxveNix.Win.Constants.StDf.TRANGECODEFROM + " AND " + IxveNix.Win.Constants.StDf.TRANGECODETO;
				strSql = strSql + " AND isnull(" + tablename2 + ".PRGGBN, '') = '1' ";

				iRetval = DataAccess.Execute(strSql, Name, "개인신상적용");

				InformationMessage(cboYear.Text + " 년도 " + IxveNix.Win.Constants.StDf.TRANGENAME + "직책을 개인신상에 적용하였습니다.");

			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
  				System.Windows.Forms.Form f = new Form();
			}
			finally
			{
			}

		}


		#endregion

		#region MDI Form

		/// <summary>
		/// The cast throws if the owner is not an MDIForm. With no owner, _mdiForm stays null and
		/// the first later read fails; either error goes to Load's catch.
		/// </summary>
		private void SetMdiform()
		{
			try
			{
				_mdiForm = (MDIForm)this.Owner;
			}
			finally
			{

			}

		}
		#endregion
		#region 퍼밋 부여
		/// <summary>
		/// All four edit buttons start hidden. An admin sees all of them; otherwise _permcode must
		/// be longer than 127 characters.
		/// </summary>
		private void SetPermcode()
		{
			try
			{
				this.btnNew.Visible = false;
				this.btnModify.Visible = false;
				this.btnDelete.Visible = false;
                this.btnP_Rvname_Adjust.Visible = false;

				if ( Constants.Login.IS_ADMIN )
				{
					this.btnNew.Visible = true;
					this.btnModify.Visible = true;
					this.btnDelete.Visible = true;
                    this.btnP_Rvname_Adjust.Visible = true;
				}
				else
				{
					// A '1' at index 51 shows Modify and the adjust button, at 52 New, and at 53
					// Delete. With a shorter code, all four stay hidden.
					if (_permcode.Length > 127 )
					{
						if (_permcode.Substring(51,1).Equals("1")) 
						{
							this.btnModify.Visible = true;
                            this.btnP_Rvname_Adjust.Visible = true;
						}

						if (_permcode.Substring(52,1).Equals("1")) this.btnNew.Visible = true;
						if (_permcode.Substring(53,1).Equals("1")) this.btnDelete.Visible = true;
					}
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
		#endregion

		/// <summary>
		/// When the form closes, the owner re-shows its result and person panes and reloads the
		/// search result grid, so the edits made here appear there.
		/// </summary>
		private void 개인활동입력_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				_mdiForm.ShowResForm("검색결과");
				_mdiForm.ShowPersonForm("개인신상");
				_mdiForm.ShowPersonForm("개인신상2");
				((DimodeChurch.Forms.보기.검색결과)(_mdiForm._htDockingFormsNew["검색결과"])).RefreshDataGridView();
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
		/// Clearing the name also clears the ID, so a later search or save does not use a stale ID
		/// left from another member.
		/// </summary>
		private void txtNAME_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if(this.txtName.Text.Equals(""))
					this.txtID.Text = "";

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
		/// Leaving the name box looks up the member by name through the 동명이인선택 form, passing
		/// StDf.USEENCYPTOPT and Constants.EVNKEY. The returned Key becomes the ID and the Value
		/// replaces the name.
		/// </summary>
		private void txtNAME_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if (txtName.Text.Length == 0)
					this.txtID.Text = string.Empty;
				else
				{
					DimodeChurch.Forms.공통.동명이인선택 frm = new DimodeChurch.Forms.공통.동명이인선택();
					System.Collections.DictionaryEntry closewindow = frm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, "");


					// If either part of the result is null, the typed name and the current ID are
					// left unchanged.
					if (closewindow.Key == null || closewindow.Value == null) return;
					this.txtID.Text = closewindow.Key.ToString();
					this.txtName.Text = closewindow.Value.ToString();

					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{
						this.comboJD.Focus();
					}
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
		/// Enter (key value 13) calls SetAddG directly. Unlike btnNew, this path runs no empty-role
		/// or date check and creates no account.
		/// </summary>
		private void comboJD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == 13)
				{
					SetAddG();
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
		/// The fifth level has no deeper list, so a selection here only sets txtCode to its key.
		/// </summary>
		private void listCGName4_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				txtCode.Text = string.Empty;
				if (listCGName4.SelectedIndex == -1) return;
				txtCode.Text = listCGName4.SelectedItemKey;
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
		/// Double-clicking in the ACTIONGBN column flips the row's AUTH_FLAG. A row showing 'O'
		/// (flag "1") gets "0"; any other value gets "1". The grid is then refreshed and the same U
		/// row selected again.
		/// </summary>
		private void DvHistoryGroup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (DvHistoryGroup.Rows.Count == 0) return;
                
				string strIdxU = DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString();
				string strAuth_Flag = DvHistoryGroup.CurrentRow.Cells["AUTH_FLAG"].Value.ToString();
				// The column is taken from the current cell, which the click has already moved to
				// the double-clicked cell.
				int cStart = DvHistoryGroup.CurrentCell.ColumnIndex;
				string colName = DvHistoryGroup.Columns[cStart].Name;
				Console.WriteLine(colName);
				if (colName.Equals("ACTIONGBN") )
				{

					ArrayList aWhatFields = new ArrayList();

					if (strAuth_Flag.Equals("1"))
					{
						aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "0"));
					}
					else
					{
						aWhatFields.Add(new DictionaryEntry("AUTH_FLAG", "1"));
					}				

					ArrayList aWhereFields = new ArrayList();
					aWhereFields.Add(new DictionaryEntry("U", Convert.ToDecimal(strIdxU)));
					string strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.G, aWhatFields, aWhereFields);
					int retval = DataAccess.Execute(strSql, Name, "더블클릭", DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());


					FillHistoryGroupInfo_Prev();
					DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.ColumnContainsIndex("U", strIdxU)].Cells[0];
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
		/// Shows an up-arrow cursor while the current cell is in ACTIONGBN. The check uses the
		/// current cell, not the cell under the pointer.
		/// </summary>
		private void DvHistoryGroup_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (DvHistoryGroup.Rows.Count == 0) 
				{
					this.Cursor = Cursors.Default;
					return;
				}
				int cStart = DvHistoryGroup.CurrentCell.ColumnIndex;
				string colName = DvHistoryGroup.Columns[cStart].Name;
				Console.WriteLine(colName);

				if (colName.Equals("ACTIONGBN"))
				{
					this.Cursor = Cursors.UpArrow;
				}
				else
				{
                    this.Cursor = Cursors.Default;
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
		/// Once a date is picked, a Tab keystroke moves focus to the next control.
		/// </summary>
		private void timeMovedDay_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				SendKeys.Send("{TAB}");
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
		/// Any change of this box re-runs the full search.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				FillHistoryGroupInfo();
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
        /// Toggling all years re-runs the search, dropping or adding the YEAR filter.
        /// </summary>
        private void chkYearAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FillHistoryGroupInfo();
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
        /// A code in the TSCHOOL range shows the login fields and an empty code hides them. A
        /// non-empty code outside the range leaves them as they were.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!txtCode.Text.Trim().Equals(""))
                {
                    if (IxveNix.Win.DimodeUtils.Code.CodeContain(txtCode.Text, IxveNix.Win.Constants.StDf.TSCHOOLCODEFROME, IxveNix.Win.Constants.StDf.TSCHOOLCODETO))
                    {
                        this.lblLogin1.Visible = true;
                        this.lblLogin2.Visible = true;
                        this.lblLogin3.Visible = true;
                        this.txtUserID.Visible = true;
                        this.txtPassword.Visible = true;
                    }
                }
                else
                {
                    this.lblLogin1.Visible = false;
                    this.lblLogin2.Visible = false;
                    this.lblLogin3.Visible = false;
                    this.txtUserID.Visible = false;
                    this.txtPassword.Visible = false;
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
        /// Gives live feedback on each keystroke against the same score threshold of 4 that btnNew
        /// and btnModify enforce.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int str = IxveNix.Win.DimodeUtils.PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                if (str < 4)
                {
                    this.lblLogin3.Text = "쉬운 비밀번호입니다.";
                }
                else if (!(str < 4))
                {
                    this.lblLogin3.Text = "암호 복잡성을 충족합니다.";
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
        /// Same Tab advance as the appointment date, for the close-day picker.
        /// </summary>
        private void timeCloseday_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

	}
}
