/*
 * Event handlers for the 세대주변경New form, which lets a new person (txtNewid/txtNewName) be put into
 * a set of numbered rows, each with an id box (txtHidN), a name box (txtCoreN) and a checkbox.
 * Checking a row copies the new person into it, and unchecking puts back the values held in that
 * row's lblHidN/lblCoreN labels. Every name lookup goes through 동명이인선택.FindPidByNameLike, which
 * gives back a DictionaryEntry of id (Key) and name (Value); a null Key or Value leaves the boxes
 * as they were. Emptying any name box also empties the id box paired with it. The A-rows are
 * stored in parallel arrays (txtNameAArray, txtidAArray, txtCoreAArray, txtHidAArray, chkAArray)
 * and handled by shared handlers that read the row index from the sender's control name.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using CodeVendor.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public partial class 세대주변경New : DimodeBaseSDI
	{
		#region //Event Handlers
		/// <summary>
		/// When _Dirty is set, the docked 검색결과 and 개인신상 forms are shown and the result grid is
		/// reloaded; the cast expects the "검색결과" entry in _htDockingFormsNew to hold a 검색결과 form.
		/// Any open _frmYou window is closed together with this form.
		/// </summary>
		private void 세대주변경_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				if (_Dirty)
				{
					_mdiForm.ShowResForm("검색결과");
					_mdiForm.ShowPersonForm("개인신상");
					((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
				}

				if (_frmYou != null)
				{
					_frmYou.Close();
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		private void btnSearchOrg_Click(object sender, EventArgs e)
		{
			try
			{
				// An empty name clears the id and skips the lookup, so an id is not left paired
				// with a blank name.
				if (txtNewName.Text.Equals(""))
				{
					txtNewid.Text = string.Empty;
					return;
				}
				
				
				DimodeChurch.Forms.공통.동명이인선택 personSelectingDlg = new DimodeChurch.Forms.공통.동명이인선택();
				DictionaryEntry selecteds = personSelectingDlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNewName.Text, "");
                // A null Key or Value means no person was chosen, so both boxes keep their current
                // text.
                if (selecteds.Key == null || selecteds.Value == null) return;
                // The id is written before the name: the name is non-empty, so
                // txtNewName_TextChanged does not clear the id again.
                txtNewid.Text = selecteds.Key.ToString();
				txtNewName.Text = selecteds.Value.ToString();
				
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Each assignment that changes a box raises that box's CheckedChanged handler, so the rows
		/// are filled or restored by chk1–chk10's own handlers rather than here.
		/// </summary>
		private void chkAll_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkAll.Checked)
				{
					chk1.Checked = true;
					chk2.Checked = true;
					chk3.Checked = true;
					chk4.Checked = true;
					chk5.Checked = true;
					chk6.Checked = true;
					chk7.Checked = true;
					chk8.Checked = true;
					chk9.Checked = true;
					chk10.Checked = true;
				}
				else
				{
					chk1.Checked = false;
					chk2.Checked = false;
					chk3.Checked = false;
					chk4.Checked = false;
					chk5.Checked = false;
					chk6.Checked = false;
					chk7.Checked = false;
					chk8.Checked = false;
					chk9.Checked = false;
					chk10.Checked = false;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// The copy is taken when the box is toggled, so a later change to txtNewid/txtNewName
		/// reaches row 1 only if it is unchecked and checked again.
		/// </summary>
		private void chk1_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chk1.Checked)
				{
					txtHid1.Text = txtNewid.Text;
					txtCore1.Text = txtNewName.Text;
				}
				else
				{
					// If lblCore1 is empty, restoring it fires txtCore1_TextChanged, which also
					// blanks txtHid1.
					txtHid1.Text = lblHid1.Text;
					txtCore1.Text = lblCore1.Text;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Same pattern as row 1, but with no try/catch, so an exception here is not passed to
		/// DisplayError.
		/// </summary>
		private void chk2_CheckedChanged(object sender, EventArgs e)
		{
			if (chk2.Checked)
			{
				txtHid2.Text = txtNewid.Text;
				txtCore2.Text = txtNewName.Text;
			}
			else
			{
				txtHid2.Text = lblHid2.Text;
				txtCore2.Text = lblCore2.Text;
			}
		}
		private void chk3_CheckedChanged(object sender, EventArgs e)
		{
			if (chk3.Checked)
			{
				txtHid3.Text = txtNewid.Text;
				txtCore3.Text = txtNewName.Text;
			}
			else
			{
				txtHid3.Text = lblHid3.Text;
				txtCore3.Text = lblCore3.Text;
			}
		}
		private void chk4_CheckedChanged(object sender, EventArgs e)
		{
			if (chk4.Checked)
			{
				txtHid4.Text = txtNewid.Text;
				txtCore4.Text = txtNewName.Text;
			}
			else
			{
				txtHid4.Text = lblHid4.Text;
				txtCore4.Text = lblCore4.Text;
			}
		}
		private void chk5_CheckedChanged(object sender, EventArgs e)
		{
			if (chk5.Checked)
			{
				txtHid5.Text = txtNewid.Text;
				txtCore5.Text = txtNewName.Text;
			}
			else
			{
				txtHid5.Text = lblHid5.Text;
				txtCore5.Text = lblCore5.Text;
			}
		}
		private void chk6_CheckedChanged(object sender, EventArgs e)
		{
			if (chk6.Checked)
			{
				txtHid6.Text = txtNewid.Text;
				txtCore6.Text = txtNewName.Text;
			}
			else
			{
				txtHid6.Text = lblHid6.Text;
				txtCore6.Text = lblCore6.Text;
			}
		}
		private void chk7_CheckedChanged(object sender, EventArgs e)
		{
			if (chk7.Checked)
			{
				txtHid7.Text = txtNewid.Text;
				txtCore7.Text = txtNewName.Text;
			}
			else
			{
				txtHid7.Text = lblHid7.Text;
				txtCore7.Text = lblCore7.Text;
			}
		}
		private void chk8_CheckedChanged(object sender, EventArgs e)
		{
			if (chk8.Checked)
			{
				txtHid8.Text = txtNewid.Text;
				txtCore8.Text = txtNewName.Text;
			}
			else
			{
				txtHid8.Text = lblHid8.Text;
				txtCore8.Text = lblCore8.Text;
			}
		}
		private void chk9_CheckedChanged(object sender, EventArgs e)
		{
			if (chk9.Checked)
			{
				txtHid9.Text = txtNewid.Text;
				txtCore9.Text = txtNewName.Text;
			}
			else
			{
				txtHid9.Text = lblHid9.Text;
				txtCore9.Text = lblCore9.Text;
			}
		}
		private void chk10_CheckedChanged(object sender, EventArgs e)
		{
			if (chk10.Checked)
			{
				txtHid10.Text = txtNewid.Text;
				txtCore10.Text = txtNewName.Text;
			}
			else
			{
				txtHid10.Text = lblHid10.Text;
				txtCore10.Text = lblCore10.Text;
			}
		}
		
		
		
		private void txtNewName_TextChanged(object sender, EventArgs e)
		{
			// Clearing the name drops the id as well, so txtNewName_Leave will run a fresh lookup
			// for the next name typed.
			if (txtNewName.Text.Equals(""))
			{
				txtNewid.Text = "";
			}
		}
		private void txtCore1_TextChanged(object sender, EventArgs e)
		{
			
			// Keeps the hidden id from outliving its visible name; this also applies when an
			// uncheck restores an empty label value.
			if (txtCore1.Text.Equals(""))
			{
				txtHid1.Text = "";
			}
		}
		private void txtCore2_TextChanged(object sender, EventArgs e)
		{

			if (txtCore2.Text.Equals(""))
			{
				txtHid2.Text = "";
			}
		}

		private void txtCore3_TextChanged(object sender, EventArgs e)
		{
			if (txtCore3.Text.Equals(""))
			{
				txtHid3.Text = "";
			}
		}

		private void txtCore4_TextChanged(object sender, EventArgs e)
		{
			if (txtCore4.Text.Equals(""))
			{
				txtHid4.Text = "";
			}
		}

		private void txtCore5_TextChanged(object sender, EventArgs e)
		{
			if (txtCore5.Text.Equals(""))
			{
				txtHid5.Text = "";
			}
		}

		private void txtCore6_TextChanged(object sender, EventArgs e)
		{
			if (txtCore6.Text.Equals(""))
			{
				txtHid6.Text = "";
			}
		}

		private void txtCore7_TextChanged(object sender, EventArgs e)
		{
			if (txtCore7.Text.Equals(""))
			{
				txtHid7.Text = "";
			}
		}

		private void txtCore8_TextChanged(object sender, EventArgs e)
		{
			if (txtCore8.Text.Equals(""))
			{
				txtHid8.Text = "";
			}
		}

		private void txtCore9_TextChanged(object sender, EventArgs e)
		{
			if (txtCore9.Text.Equals(""))
			{
				txtHid9.Text = "";
			}
		}

		private void txtCore10_TextChanged(object sender, EventArgs e)
		{
			if (txtCore10.Text.Equals(""))
			{
				txtHid10.Text = "";
			}
		}

		private void txtNewName_Leave(object sender, EventArgs e)
		{
			try
			{
				// The lookup runs only while no id is resolved yet; a name that already has an id
				// is not searched again when focus leaves.
				if (!txtNewid.Text.Trim().Equals(""))
					return;

				// Unlike the button handler, this test trims first, so a name of only spaces does
				// not start a lookup here.
				if (txtNewName.Text.Trim().Equals(""))
					return;

				DimodeChurch.Forms.공통.동명이인선택 personSelectingDlg = new DimodeChurch.Forms.공통.동명이인선택();
				DictionaryEntry selecteds = personSelectingDlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNewName.Text, "");
                if (selecteds.Key == null || selecteds.Value == null) return;
				txtNewid.Text = selecteds.Key.ToString();
				txtNewName.Text = selecteds.Value.ToString();
				
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void btnSearchA11_Click(object sender, EventArgs e)
		{
			try
			{
				// A single handler serves every A-row search button. The row index comes from the
				// button name, for example "btnSearchA13" → "13" → 13 − 11 = 2, the third element
				// of each A array. A name whose remainder is not a number makes Convert.ToInt32
				// throw, and the catch then shows the error.
				string ctrlName = ((DimodeFlatButton)sender).Name;
				int idxId = Convert.ToInt32(ctrlName.Replace("btnSearchA", "")) - 11;

				if (idxId < 0 && idxId > 10)
				{
					return;
				}

				if (txtNameAArray[idxId].Text.Equals(""))
				{
					txtidAArray[idxId].Text = string.Empty;
					return;
				}
				DimodeChurch.Forms.공통.동명이인선택 personSelectingDlg = new DimodeChurch.Forms.공통.동명이인선택();
				DictionaryEntry selecteds = personSelectingDlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNameAArray[idxId].Text, "");
                if (selecteds.Key == null || selecteds.Value == null) return;
				txtidAArray[idxId].Text = selecteds.Key.ToString();
				txtNameAArray[idxId].Text = selecteds.Value.ToString();


				// A checked row also takes the new person straight away, in the same way as the
				// chk1–chk10 handlers.
				if (chkAArray[idxId].Checked)
				{
					txtHidAArray[idxId].Text = txtNewid.Text;
					txtCoreAArray[idxId].Text = txtNewName.Text;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void txtNameA11_TextChanged(object sender, EventArgs e)
		{
			// Same index rule as the search button: "txtNameA11" → 11 − 11 = 0, the first A-row.
			string ctrlName = ((DimodeTextBox)sender).Name;
			int idxId = Convert.ToInt32(ctrlName.Replace("txtNameA", "")) - 11;

			if (idxId < 0 && idxId > 10)
			{
				return;
			}

			if (txtNameAArray[idxId].Text.Equals(""))
			{
				txtidAArray[idxId].Text = "";
			}
		}

		private void btnSearchA1111_Click(object sender, EventArgs e)
		{
			try
			{
				string ctrlName = ((DimodeFlatButton)sender).Name;
				// Replace removes every "btnSearchA11" in the name, for example "btnSearchA1111" →
				// "11" → index 0 and "btnSearchA1115" → "15" → index 4. This handler looks up the
				// row's core person rather than its name person.
				int idxId = Convert.ToInt32(ctrlName.Replace("btnSearchA11", "")) - 11;

				if (idxId < 0 && idxId > 10)
				{
					return;
				}

				if (txtCoreAArray[idxId].Text.Equals(""))
				{
					txtHidAArray[idxId].Text = string.Empty;
					return;
				}
				DimodeChurch.Forms.공통.동명이인선택 personSelectingDlg = new DimodeChurch.Forms.공통.동명이인선택();
				DictionaryEntry selecteds = personSelectingDlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCoreAArray[idxId].Text, "");
                if (selecteds.Key == null || selecteds.Value == null) return;
				txtHidAArray[idxId].Text = selecteds.Key.ToString();
				txtCoreAArray[idxId].Text = selecteds.Value.ToString();
				// A successful lookup marks the row as checked, so a row that holds a chosen core
				// person also shows as checked.
				chkAArray[idxId].Checked = true;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}	

		}


		private void txtCoreA11_TextChanged(object sender, EventArgs e)
		{
			string ctrlName = ((DimodeTextBox)sender).Name;
			// "txtCoreA14" gives 14 − 11 = 3.
			int idxId = Convert.ToInt32(ctrlName.Replace("txtCoreA", "")) - 11;

			if (idxId < 0 && idxId > 10)
			{
				return;
			}
			
			// Emptying the core name clears its id and unchecks the row, which is the reverse of
			// what a successful lookup in btnSearchA1111_Click sets.
			if (txtCoreAArray[idxId].Text.Equals(""))
			{
				txtHidAArray[idxId].Text = "";
				chkAArray[idxId].Checked = false;
			}
		}

		private void lblYou_Click(object sender, EventArgs e)
		{
			// Any existing window is closed first, so the _frmYou field refers to at most one open
			// instance at a time.
			if (_frmYou != null)
			{
				_frmYou.Close();
			}
			
			_frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_세대주();
			// With Manual placement, Location (0, 0) puts the top-level window at the screen's
			// top-left corner.
			_frmYou.StartPosition = FormStartPosition.Manual;
			_frmYou.Location = new Point(0, 0);
			_frmYou.Show();
			_frmYou.BringToFront();
		}
		#endregion

		#region DesignerGeneratedCode
		/// <summary>
		/// Disposes the components container only when disposing is true, then always calls the
		/// base Dispose.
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

		#endregion


	}
}
