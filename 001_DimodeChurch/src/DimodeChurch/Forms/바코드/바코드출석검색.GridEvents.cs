/*
 * Handles events of a barcode attendance search form: the visit-history grid, the vaccine filter
 * controls, tab switching and disposal. When StDf.C_ENV equals "calrovan", the grid lets only the
 * attEtc column be edited. Clicking or entering a cell switches the grid's ReadOnly flag and
 * starts or stops editing. Ending an edit writes that row's attEtc value back to a per-year table
 * chosen by cboYear.
 */
using System;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace DimodeChurch.Forms.바코드
{
    public partial class 바코드출석검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Mirrors CellEnter, so clicking a cell that is already current still switches edit mode;
        /// other environments leave the grid's edit state alone.
        /// </summary>
        private void DvHistoryVisit_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (StDf.C_ENV.Equals("calrovan"))
                {
                    if (DvHistoryVisit.Rows.Count == 0) return;

                    // Reads the grid's CurrentCell rather than e.ColumnIndex, so the mode follows
                    // whichever cell the grid treats as current.
                    int aa = DvHistoryVisit.CurrentCell.ColumnIndex;
                    string cellname = DvHistoryVisit.Columns[aa].Name;
                    // The name compare ignores case, so "attEtc" matches; any other column puts
                    // the whole grid back to read-only.
                    if (cellname.ToLower().Equals("attetc"))
                    {
                        DvHistoryVisit.ReadOnly = false;
                        DvHistoryVisit.BeginEdit(true);
                    }
                    else
                    {
                        DvHistoryVisit.ReadOnly = true;
                        DvHistoryVisit.BeginEdit(false);
                    }
                }
            }
            catch (Exception Ex)
            {
                DisplayError(Name, Ex.Message, Ex);
            }
            finally { }
        }

        private void DvHistoryVisit_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (StDf.C_ENV.Equals("calrovan"))
                {
                    string accountBook = "";
                    // The table name comes from the year text, e.g. "2024" gives
                    // [ATT_COMMON_2024]; any "]" is doubled so the bracket quoting stays intact.
                    accountBook = "[" + ("ATT_COMMON_" + cboYear.Text).Replace("]", "]]") + "]";

                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("UPDATE " + accountBook + " SET ");
                    // Single quotes are doubled, so O'Neil is written as 'O''Neil'; a null cell
                    // value makes ToString throw, which the catch reports.
                    sb.AppendLine("attEtc = '" + DvHistoryVisit.Rows[e.RowIndex].Cells["attEtc"].Value.ToString().Replace("'", "''") + "' ");
                    // The row is matched by the value in its idx cell, which goes into the
                    // statement unquoted.
                    sb.AppendLine(" WHERE [idx] = " + DvHistoryVisit.Rows[e.RowIndex].Cells["idx"].Value.ToString());

                    // The count returned in Result is not read afterwards.
                    int Result = DataAccess.Execute(sb.ToString(), Name, "저장", "-1", "없음");
                }
            }
            catch (Exception Ex)
            {
                DisplayError(Name, Ex.Message, Ex);
            }
            finally { }
        }

        private void DvHistoryVisit_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (StDf.C_ENV.Equals("calrovan"))
                {
                    if (DvHistoryVisit.Rows.Count == 0) return;

                    int aa = DvHistoryVisit.CurrentCell.ColumnIndex;
                    string cellname = DvHistoryVisit.Columns[aa].Name;
                    if (cellname.ToLower().Equals("attetc"))
                    {
                        DvHistoryVisit.ReadOnly = false;
                        DvHistoryVisit.BeginEdit(true);
                    }
                    else
                    {
                        DvHistoryVisit.ReadOnly = true;
                        DvHistoryVisit.BeginEdit(false);
                    }
                }
            }
            catch (Exception Ex)
            {
                DisplayError(Name, Ex.Message, Ex);
            }
            finally { }
        }

        private void cboVaccineName_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception Ex)
            {
                DisplayError(Name, Ex.Message, Ex);
            }
            finally { }
        }

        private void chkVaccine_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the vaccine name, number and both date pickers; unchecking
            // enables all four again.
            if (chkVaccine.Checked)
            {
                cboVaccineName.Enabled = false;
                cboVaccineNumber.Enabled = false;
                timeVaccineDateFrom.Enabled = false;
                timeVaccineDateTo.Enabled = false;
            }
            else
            {
                cboVaccineName.Enabled = true;
                cboVaccineNumber.Enabled = true;
                timeVaccineDateFrom.Enabled = true;
                timeVaccineDateTo.Enabled = true;
            }
        }

        private void dimodeTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the second tab page; other tabs trigger nothing here.
            if (dimodeTabControl1.SelectedIndex == 1)
            {
                SetBarcodeVisible();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose, while the base class is called
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
