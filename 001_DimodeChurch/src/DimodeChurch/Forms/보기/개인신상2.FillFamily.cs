/*
 * Loads the family list of a personal detail form and styles its grid columns. FillFamily uses the
 * id in txtPID to read the person's HID, RID and RID1 from the P table. It picks a filter and sort
 * order from whichever radio pair is checked, runs one query, and binds the result table to both
 * DvFamily and DvFamily11. It then calls a layout method chosen by the same radio pair and by
 * StDf.C_ENV. The layout methods hide every column, show a fixed ordered set with headers and
 * widths, and colour rows for the person and for people who have passed away.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;

using IxveNix.Common;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
	public partial class 개인신상2 : DimodeBaseSDI
	{
		/// <summary>
		/// Family initialize,  
		/// </summary>
		private void ApplyStyleBeforeFamilyKyesanch()
		{
			// Passes this form, the grid and the two state header texts to PersonalDetailShared
			// for the cs_brivavel RID layout. Unlike the other layout methods here, it has no
			// try/catch of its own.
			PersonalDetailShared.ApplyStyleBeforeFamilyKyesanch(this, DvFamily, statename1, statename2);
		}

		/// <summary>
		/// This layout is the same as the cs_brivavel one, except that it uses the G column where
		/// that one uses G1. Keep the two in step when adding columns.
		/// </summary>
		private void ApplyStyleBeforeFamilySyritia()
		{
			try
			{
				// Every column starts hidden, so only the columns made Visible below appear. Any
				// other column of the bound table stays out of view.
				DvFamily.ColumnsInvisibleAll();

				// Incremented after each column, so display order follows the order of the blocks
				// below: ID is 0, NAME is 1, and OFFNAME, the fifteenth, is 14.
				int displayIndex = 0;

				// Columns are looked up by name. If the bound table lacks one, the indexer yields
				// null and the property set throws. The catch below then reports it, with the
				// layout only partly applied.
				DvFamily.Columns["ID"].HeaderText = "ID";
				DvFamily.Columns["ID"].Visible = true;
				DvFamily.Columns["ID"].DisplayIndex = displayIndex;
				DvFamily.Columns["ID"].Width = 40;
				displayIndex++;

				DvFamily.Columns["NAME"].HeaderText = "이름";
				DvFamily.Columns["NAME"].Visible = true;
				DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
				DvFamily.Columns["NAME"].Width = 55;
				displayIndex++;

				DvFamily.Columns["RREL"].HeaderText = "관계";
				DvFamily.Columns["RREL"].Visible = true;
				DvFamily.Columns["RREL"].DisplayIndex = displayIndex;
				DvFamily.Columns["RREL"].Width = 45;
				displayIndex++;

				// The two state headers come from the form's statename1 and statename2 values
				// rather than fixed text.
				DvFamily.Columns["STATE"].HeaderText = statename1;
				DvFamily.Columns["STATE"].Visible = true;
				DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
				DvFamily.Columns["STATE"].Width = 65;
				displayIndex++;

				DvFamily.Columns["STATE1"].HeaderText = statename2;
				DvFamily.Columns["STATE1"].Visible = true;
				DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
				DvFamily.Columns["STATE1"].Width = 65;
				displayIndex++;

				DvFamily.Columns["AGE"].HeaderText = "연령";
				DvFamily.Columns["AGE"].Visible = true;
				DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
				DvFamily.Columns["AGE"].Width = 35;
				displayIndex++;

				DvFamily.Columns["SEX"].HeaderText = "성";
				DvFamily.Columns["SEX"].Visible = true;
				DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
				DvFamily.Columns["SEX"].Width = 20;
				displayIndex++;

				DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
				DvFamily.Columns["BIRTH"].Visible = true;
				DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
				DvFamily.Columns["BIRTH"].Width = 70;
				displayIndex++;

				// SOLAR has a one-space header, so its column shows no visible title.
				DvFamily.Columns["SOLAR"].HeaderText = " ";
				DvFamily.Columns["SOLAR"].Visible = true;
				DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
				DvFamily.Columns["SOLAR"].Width = 20;
				displayIndex++;

				DvFamily.Columns["GRADE"].HeaderText = "신급";
				DvFamily.Columns["GRADE"].Visible = true;
				DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
				DvFamily.Columns["GRADE"].Width = 50;
				displayIndex++;

				DvFamily.Columns["CVNAME1"].HeaderText = "직분";
				DvFamily.Columns["CVNAME1"].Visible = true;
				DvFamily.Columns["CVNAME1"].DisplayIndex = displayIndex;
				DvFamily.Columns["CVNAME1"].Width = 60;
				displayIndex++;

				DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
				DvFamily.Columns["HANDPHONE"].Visible = true;
				DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
				DvFamily.Columns["HANDPHONE"].Width = 85;
				displayIndex++;

				DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
				DvFamily.Columns["RVNAME"].Visible = true;
				DvFamily.Columns["RVNAME"].DisplayIndex = displayIndex;
				DvFamily.Columns["RVNAME"].Width = 60;
				displayIndex++;

				DvFamily.Columns["G"].HeaderText = StDf.TG;
				DvFamily.Columns["G"].Visible = true;
				DvFamily.Columns["G"].DisplayIndex = displayIndex;
				DvFamily.Columns["G"].Width = 70;
				displayIndex++;

				DvFamily.Columns["OFFNAME"].HeaderText = "직장";
				DvFamily.Columns["OFFNAME"].Visible = true;
				DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
				DvFamily.Columns["OFFNAME"].Width = 130;
				displayIndex++;

				// Runs over the rows bound at this moment, so it must follow the data binding. A
				// later rebind needs the layout run again to restore the colours.
				foreach (DataGridViewRow row in DvFamily.Rows)
				{
					// The row whose relation is 본인 gets a pale green NAME cell.
					if (row.Cells["RREL"].Value.ToString().Equals("본인"))
					{
						row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
					}
					// A cell's own Style outranks the row's DefaultCellStyle. On a row that is
					// both 본인 and passed away, the NAME cell stays pale green while the other
					// cells turn IndianRed.
					if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
					{
						row.DefaultCellStyle.BackColor = Color.IndianRed;
					}
				}
			}
			catch (Exception exp)
			{
				// The error is shown, not thrown, so FillFamily still goes on to SortDisable and
				// ResumeLayout when a layout fails.
				DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// The alritia layout shows no RVNAME or group column. Its ID, NAME, STATE, STATE1 and
		/// BIRTH columns are wider, and OFFNAME is widened to 180 to fill the space left over.
		/// </summary>
		private void ApplyStyleBeforeFamilyAlriTia()
        {
            try
            {
                DvFamily.ColumnsInvisibleAll();

                // With no RVNAME or G column, the count ends at OFFNAME with display index 12.
                int displayIndex = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = displayIndex;
                DvFamily.Columns["ID"].Width = 55;
                displayIndex++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
                DvFamily.Columns["NAME"].Width = 60;
                displayIndex++;

                DvFamily.Columns["RREL"].HeaderText = "관계";
                DvFamily.Columns["RREL"].Visible = true;
                DvFamily.Columns["RREL"].DisplayIndex = displayIndex;
                DvFamily.Columns["RREL"].Width = 45;
                displayIndex++;

                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
                DvFamily.Columns["STATE"].Width = 80;
                displayIndex++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                DvFamily.Columns["STATE1"].Width = 75;
                displayIndex++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
                DvFamily.Columns["AGE"].Width = 35;
                displayIndex++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                DvFamily.Columns["SEX"].Width = 20;
                displayIndex++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
                DvFamily.Columns["BIRTH"].Width = 75;
                displayIndex++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
                DvFamily.Columns["SOLAR"].Width = 20;
                displayIndex++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
                DvFamily.Columns["GRADE"].Width = 50;
                displayIndex++;

                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = displayIndex;
                DvFamily.Columns["CVNAME1"].Width = 60;
                displayIndex++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                displayIndex++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                DvFamily.Columns["OFFNAME"].Width = 180;
                displayIndex++;

                // Same colouring as the layout above: a pale green NAME cell for 본인, and a red row
                // for a person reported as passed away.
                foreach (DataGridViewRow row in DvFamily.Rows)
                {
                    if (row.Cells["RREL"].Value.ToString().Equals("본인"))
                    {
                        row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                    {
                        row.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception exp)
            {
                // Errors are reported here instead of reaching FillFamily.
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

		/// <summary>
		/// Family fill
		/// </summary>
		private void FillFamily()
		{
			try
			{
				// The id typed into txtPID selects whose family is shown.
				string l_pid = txtPID.Text;

				// Each id falls back to 0 when its column is null or empty. The RID and RID1
				// branches below treat 0 as no link.
				decimal l_db_rid	= 0;
				decimal l_db_rid1	= 0;
				decimal l_db_hid	= 0;

				System.Text.StringBuilder sbSql = new System.Text.StringBuilder();

				sbSql.AppendLine(" SELECT ID, HID, RID, RID1 FROM " + TblNm.PTABLE);
				// Convert.ToDecimal throws FormatException on empty or non-numeric PID text. With
				// only a finally block here, that exception reaches the caller.
				sbSql.AppendLine(" WHERE ID =" + Convert.ToDecimal(l_pid));

				DataSet dataSetTop = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

				// When no row exists for this id, both grids keep whatever they showed before.
				if (dataSetTop.Tables[0].Rows.Count == 0)
				{
					return;
				}
				
				// Example: a stored RID of 1203 becomes 1203m, while DBNull or an empty string
				// becomes 0.
				if (dataSetTop.Tables[0].Rows[0]["RID"] == DBNull.Value || dataSetTop.Tables[0].Rows[0]["RID"].ToString().Equals("")) { l_db_rid = 0; } else l_db_rid = Convert.ToDecimal(dataSetTop.Tables[0].Rows[0]["RID"].ToString());
				if (dataSetTop.Tables[0].Rows[0]["RID1"] == DBNull.Value || dataSetTop.Tables[0].Rows[0]["RID1"].ToString().Equals("")) { l_db_rid1 = 0; } else l_db_rid1 = Convert.ToDecimal(dataSetTop.Tables[0].Rows[0]["RID1"].ToString());
				if (dataSetTop.Tables[0].Rows[0]["HID"] == DBNull.Value || dataSetTop.Tables[0].Rows[0]["HID"].ToString().Equals("")) { l_db_hid = 0; } else l_db_hid = Convert.ToDecimal(dataSetTop.Tables[0].Rows[0]["HID"].ToString());
				// Conditions go in tempalArray as DictionaryEntry pairs: either a column name with
				// its value, or an empty key with a complete condition string. tempalOrder lists
				// the sort columns in priority order.
				ArrayList tempalArray = new ArrayList();
				ArrayList tempalOrder = new ArrayList();

				// Either of two radio buttons selects each branch, and the layout step below tests
				// the same pairs in the same order.
				if (rdoCurrent.Checked || rdoCurrent11.Checked)
				{
					tempalArray.Add(new DictionaryEntry("HID", l_db_hid));  //DictionaryEntry(KEY, VALUE)
					// Rows with a null or zero HID are excluded, so a person with no household id
					// cannot pull in everyone else who also lacks one.
					tempalArray.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
					tempalOrder.Add("RELAORD");
					tempalOrder.Add("BIRTH");
					tempalOrder.Add("ID");
				}
				else if (rdoRid.Checked || rdoRid11.Checked)
				{
					// Without a RID, both grids are cleared and no query runs. This differs from
					// the HID branch, which queries even when HID is 0.
					if (0 == l_db_rid)
					{
						DvFamily.DataSource = null;
						DvFamily11.DataSource = null;
						return;
					}
					if (chkAllFamily.Checked || chkAllFamily1.Checked)
					{
						// All-family mode finds everyone with this RID, takes their households,
						// and lists every member of those households. Example: if persons 5 and 9
						// share RID 40 and belong to households 100 and 200, all members of 100
						// and 200 are shown.
						tempalArray.Add(new DictionaryEntry("", "HID IN (SELECT HID FROM P WHERE ID IN (SELECT ID FROM P WHERE RID = " + l_db_rid + "))"));
						tempalArray.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
					}
					else
					{
						tempalArray.Add(new DictionaryEntry("RID", l_db_rid));
						tempalArray.Add(new DictionaryEntry("", "isnull(RID, 0) <> 0"));
					}
					// Sorted by RRELORD, then BIRTH, then the RREL text.
					tempalOrder.Add("RRELORD");
					tempalOrder.Add("BIRTH");
					tempalOrder.Add("RREL");
				}
				else if (rdoRid1.Checked || rdoRid111.Checked)
				{
					// Mirrors the RID branch, using RID1, RRELORD1 and RREL1 in place of RID,
					// RRELORD and RREL.
					if (0 == l_db_rid1)
					{
						DvFamily.DataSource = null;
						DvFamily11.DataSource = null;
						return;
					}
					if (chkAllFamily.Checked || chkAllFamily1.Checked)
					{
						tempalArray.Add(new DictionaryEntry("", "HID IN (SELECT HID FROM P WHERE ID IN (SELECT ID FROM P WHERE RID1 = " + l_db_rid1 + "))"));
						tempalArray.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
					}
					else
					{
						tempalArray.Add(new DictionaryEntry("RID1", l_db_rid1));
						tempalArray.Add(new DictionaryEntry("", "isnull(RID1, 0) <> 0"));
					}
					tempalOrder.Add("RRELORD1");
					tempalOrder.Add("BIRTH");
					tempalOrder.Add("RREL1");
				}
				else
				{
					tempalArray.Add(new DictionaryEntry("HID", l_db_hid));  //DictionaryEntry(KEY, VALUE)
					tempalArray.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
					tempalOrder.Add("RELAORD");
					tempalOrder.Add("BIRTH");
					tempalOrder.Add("ID");
				}

                // Every branch selects the same PTable.BasicSelectItems. Only the conditions,
                // joined with AND, and the sort order differ.
                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
					PTable.BasicSelectItems, 
					TblNm.PTABLE, 
					tempalArray, 
					IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND, 
					tempalOrder);
				
				// The result is kept in _dataSetFamily. Its first table becomes the data source of
				// both grids, so the two show the same rows.
				_dataSetFamily = IxveNix.Win.DataAccess.GetDataSet(sql);

				// Layout of each grid is suspended across binding and styling, then resumed at the
				// end in a matching pair.
				DvFamily.SuspendLayout();

				DvFamily.DataSource = _dataSetFamily.Tables[0];
				DvFamily11.SuspendLayout();

				DvFamily11.DataSource = _dataSetFamily.Tables[0];
				// The column layout is picked per congregation from StDf.C_ENV. The radio button
				// branches must match the query branches above, because each layout expects that
				// query's columns. For example, the cs_brivavel RID layout expects G1.
				if (rdoCurrent.Checked || rdoCurrent11.Checked)
				{
					if (StDf.C_ENV.Equals("alritia"))
						ApplyStyleCurrentFamilyAlriTia();
					else if (StDf.C_ENV.Equals("cs_brivavel"))
						ApplyStyleCurrentFamilyKyesanch();
					else if (StDf.C_ENV.Equals("drabenex"))
						ApplyStyleCurrentFamilyDrabenex();
					else
						ApplyStyleCurrentFamily();
				}
				else if (rdoRid.Checked || rdoRid11.Checked)
				{
					if (StDf.C_ENV.Equals("alritia"))
						ApplyStyleBeforeFamilyAlriTia();
					else if (StDf.C_ENV.Equals("cs_brivavel"))
						ApplyStyleBeforeFamilyKyesanch();
					else
						ApplyStyleBeforeFamily();
				}
				else if (rdoRid1.Checked || rdoRid111.Checked)
				{
					if (StDf.C_ENV.Equals("alritia"))
						ApplyStyleBeforeFamily1AlriTia();
					else if (StDf.C_ENV.Equals("cs_brivavel"))
						ApplyStyleBeforeFamily1Kyesanch();
					else
						ApplyStyleBeforeFamily1();
				}
				
				// SortDisable is called after the chosen layout has run and before layout resumes
				// on each grid.
				DvFamily.SortDisable();
				DvFamily.ResumeLayout();
				DvFamily11.SortDisable();
				DvFamily11.ResumeLayout();
			}
			finally
			{
			}
		}
	}
}
