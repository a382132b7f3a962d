/*
 * Handles the events and helper steps of the 개인신상2 person card: grid tooltips, the education and
 * visit history grids, visit memo edits, family and household dialogs, code-list filling, clearing
 * the card and dragging tableLayoutPanelPers row borders. Many handlers pass their controls to
 * PersonalDetailShared. Several open a dialog only after making sure the 검색결과 form exists and has
 * at least one searched person. The four grid tooltip handlers share one _tooltip field: each
 * enter replaces it and each leave disposes it. Row dragging runs MouseDown, MouseMove and MouseUp
 * over _resizeRowIndex, and needs rowStyles to be set beforehand.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.Service;

namespace DimodeChurch.Forms.보기
{
    // 개인신상2 and 개인신상3 are two screens over the same card (개인신상3 is the newer layout).
    // Their pieces each lacked members the other holds; these are 개인신상3's, taken over for 개인신상2.
    public partial class 개인신상2
    {
        /// <summary>
        /// Starts as true. GetSTCAATT sets it to true only when the stored setting reads exactly
        /// "1". If that query fails, the flag keeps whatever value it had before.
        /// </summary>
        private bool isFlowergarden_ATT = true;
        /// <summary>
        /// Shared by the CellMouseEnter and CellMouseLeave handlers of DvFamily, DvFamily11,
        /// DvHistory and DvHistoryBottom. After a leave it still refers to the disposed instance,
        /// so it is null only until the first cell with a value is entered.
        /// </summary>
        private ToolTip _tooltip;

        /// <summary>
        /// Column layout for the second earlier grouping in the "alritia" environment. It must run
        /// after DataSource is set, because it looks up columns by name and throws if one is
        /// missing. The error is shown rather than passed up.
        /// </summary>
        private void ApplyStyleBeforeFamily1AlriTia()
        {
            PersonalDetailShared.ApplyStyleBeforeFamily1AlriTia(this, DvFamily);
        }

        /// <summary>
        /// Layout for the second earlier grouping in the "cs_brivavel" environment. It adds RVNAME
        /// and G, whose headers come from StDf, and it narrows OFFNAME from 180 to 140.
        /// </summary>
        private void ApplyStyleBeforeFamily1Kyesanch()
        {
            PersonalDetailShared.ApplyStyleBeforeFamily1Kyesanch(this, DvFamily);
        }

        private void DvFamily_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // 행이나 열 인덱스가 -1이면 무시합니다 (헤더 셀인 경우)
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            // The cell is reached through the row and column of the event, so the tooltip shows
            // the hovered cell, not the current cell.
            DataGridViewCell cell = this.DvFamily.Rows[e.RowIndex].Cells[e.ColumnIndex];

            // A cell with a null value gets no tooltip. The one from the previous cell was already
            // disposed on leave, so nothing shows.
            if (cell.Value != null)
            {
                // A fresh ToolTip is made on every enter and bound to the whole grid control. Its
                // text is the hovered cell's value, and AutoPopDelay 30000 keeps it visible for 30
                // seconds.
                _tooltip = new ToolTip();
                this._tooltip.AutoPopDelay = 30000;
                this._tooltip.SetToolTip(this.DvFamily, cell.Value.ToString());
            }

        }

        private void DvFamily_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Disposing on leave is what stops the previous cell's text from showing over the next
            // cell.
            if (_tooltip != null)
            {
                _tooltip.Dispose();
            }
        }

        private void DvHistory_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells come in with index -1 and fall into the empty branch, so they get no
            // tooltip.
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            { }
            else
            {
                // This works like DvFamily_CellMouseEnter but on DvHistory, and it writes to the
                // same shared _tooltip field.
                DataGridViewCell current = DvHistory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                if (current.Value != null)
                {
                    this._tooltip = new ToolTip();
                    this._tooltip.AutoPopDelay = 30000;
                    this._tooltip.SetToolTip(DvHistory, current.Value.ToString());
                }


            }
        }

        private void DvHistory_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (this._tooltip != null)
            {
                this._tooltip.Dispose();
            }
        }

        private void DvHistory_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Runs after every rebinding, so a freshly filled history grid shows no selected
                // row and no current cell.
                DvHistory.ClearSelection();
                DvHistory.CurrentCell = null;
            }
            catch (Exception ex)
            {
                // An exception from clearing the selection or the current cell is shown to the
                // user, not thrown further.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 제자양육1조회.
        /// </summary>
        private void FillEduAlriTia()
        {
            try
            {
                // The person key is read from the text box as it stands; an empty box is passed on
                // as it is.
                string pidnum = txtPID.Text;
                // The fetch writes into the form's _dataSetHistory through ref, so the grid is
                // bound to Tables[0] of whatever data set the call leaves there.
                IxveNix.Win.DimodeUtils.History.FillEduAlriTia(ref _dataSetHistory, pidnum);
                // Layout is suspended so that the changes to all 28 columns are laid out once, at
                // ResumeLayout.
                DvHistory.SuspendLayout();
                DvHistory.DataSource = _dataSetHistory.Tables[0];


                // Columns are found by name. If the fetched table lacks one, indexing returns null
                // and the first property set throws, which leaves the layout half applied.
                DvHistory.Columns["EIO"].HeaderText = "구분";
                DvHistory.Columns["EIO"].Width = 100;
                DvHistory.Columns["EIO"].DisplayIndex = 0;
               
                DvHistory.Columns["EDNAME"].HeaderText = "강의명";
                DvHistory.Columns["EDNAME"].Width = 120;
                DvHistory.Columns["EDNAME"].DisplayIndex = 1;

                DvHistory.Columns["EDTEACHER"].HeaderText = "강사";
                DvHistory.Columns["EDTEACHER"].Width = 70;
                DvHistory.Columns["EDTEACHER"].DisplayIndex = 2;

                DvHistory.Columns["OPENDAY"].HeaderText = "개강일";
                DvHistory.Columns["OPENDAY"].Width = 60;
                DvHistory.Columns["OPENDAY"].DisplayIndex = 3;

                DvHistory.Columns["ATOTAL"].HeaderText = "출석일";
                DvHistory.Columns["ATOTAL"].Width = 70;
                DvHistory.Columns["ATOTAL"].DisplayIndex = 4;

                DvHistory.Columns["EDREPORT"].HeaderText = "소감문";
                DvHistory.Columns["EDREPORT"].Width = 70;
                DvHistory.Columns["EDREPORT"].DisplayIndex = 5;

                DvHistory.Columns["EDTEST"].HeaderText = "시험";
                DvHistory.Columns["EDTEST"].Width = 70;
                DvHistory.Columns["EDTEST"].DisplayIndex = 6;

                DvHistory.Columns["EDLAST"].HeaderText = "수료";
                DvHistory.Columns["EDLAST"].Width = 70;
                DvHistory.Columns["EDLAST"].DisplayIndex = 7;

                DvHistory.Columns["ENDDAY"].HeaderText = "수료일";
                DvHistory.Columns["ENDDAY"].Width = 100;
                DvHistory.Columns["ENDDAY"].DisplayIndex = 8;

                // A1 to A19 all get a 20-pixel column whose header is the number itself. Their
                // display index is 8 plus that number, for example A10 goes to position 18 and A19
                // to 27, after the nine named columns at 0 to 8.
                DvHistory.Columns["A1"].HeaderText = "1";
                DvHistory.Columns["A1"].Width = 20;
                DvHistory.Columns["A1"].DisplayIndex = 9;

                DvHistory.Columns["A2"].HeaderText = "2";
                DvHistory.Columns["A2"].Width = 20;
                DvHistory.Columns["A2"].DisplayIndex = 10;

                DvHistory.Columns["A3"].HeaderText = "3";
                DvHistory.Columns["A3"].Width = 20;
                DvHistory.Columns["A3"].DisplayIndex = 11;

                DvHistory.Columns["A4"].HeaderText = "4";
                DvHistory.Columns["A4"].Width = 20;
                DvHistory.Columns["A4"].DisplayIndex = 12;

                DvHistory.Columns["A5"].HeaderText = "5";
                DvHistory.Columns["A5"].Width = 20;
                DvHistory.Columns["A5"].DisplayIndex = 13;

                DvHistory.Columns["A6"].HeaderText = "6";
                DvHistory.Columns["A6"].Width = 20;
                DvHistory.Columns["A6"].DisplayIndex = 14;

                DvHistory.Columns["A7"].HeaderText = "7";
                DvHistory.Columns["A7"].Width = 20;
                DvHistory.Columns["A7"].DisplayIndex = 15;

                DvHistory.Columns["A8"].HeaderText = "8";
                DvHistory.Columns["A8"].Width = 20;
                DvHistory.Columns["A8"].DisplayIndex = 16;

                DvHistory.Columns["A9"].HeaderText = "9";
                DvHistory.Columns["A9"].Width = 20;
                DvHistory.Columns["A9"].DisplayIndex = 17;

                DvHistory.Columns["A10"].HeaderText = "10";
                DvHistory.Columns["A10"].Width = 20;
                DvHistory.Columns["A10"].DisplayIndex = 18;

                DvHistory.Columns["A11"].HeaderText = "11";
                DvHistory.Columns["A11"].Width = 20;
                DvHistory.Columns["A11"].DisplayIndex = 19;

                DvHistory.Columns["A12"].HeaderText = "12";
                DvHistory.Columns["A12"].Width = 20;
                DvHistory.Columns["A12"].DisplayIndex = 20;

                DvHistory.Columns["A13"].HeaderText = "13";
                DvHistory.Columns["A13"].Width = 20;
                DvHistory.Columns["A13"].DisplayIndex = 21;

                DvHistory.Columns["A14"].HeaderText = "14";
                DvHistory.Columns["A14"].Width = 20;
                DvHistory.Columns["A14"].DisplayIndex = 22;

                DvHistory.Columns["A15"].HeaderText = "15";
                DvHistory.Columns["A15"].Width = 20;
                DvHistory.Columns["A15"].DisplayIndex = 23;

                DvHistory.Columns["A16"].HeaderText = "16";
                DvHistory.Columns["A16"].Width = 20;
                DvHistory.Columns["A16"].DisplayIndex = 24;

                DvHistory.Columns["A17"].HeaderText = "17";
                DvHistory.Columns["A17"].Width = 20;
                DvHistory.Columns["A17"].DisplayIndex = 25;

                DvHistory.Columns["A18"].HeaderText = "18";
                DvHistory.Columns["A18"].Width = 20;
                DvHistory.Columns["A18"].DisplayIndex = 26;

                DvHistory.Columns["A19"].HeaderText = "19";
                DvHistory.Columns["A19"].Width = 20;
                DvHistory.Columns["A19"].DisplayIndex = 27;

                // ResumeLayout runs only when every column was found; an exception skips it and
                // the SortDisable call.
                DvHistory.ResumeLayout();
                DvHistory.SortDisable();
            }
            catch (Exception err)
            {
                // Failures go only to the debug output, so the user sees no message, unlike the
                // handlers that call DisplayError.
                System.Diagnostics.Debug.WriteLine("FillEduSk 조회 : " + err.ToString());
            }
        }        

        /// <summary>The lower-grid copy of FillEduAlriTia.</summary>
        private void FillEduAlriTiaBottom()
        {
            try
            {
                string pidnum = txtPID.Text;
                // Uses the same _dataSetHistory field as FillEduAlriTia, so whichever of the two
                // runs last leaves its result in that field.
                IxveNix.Win.DimodeUtils.History.FillEduAlriTia(ref _dataSetHistory, pidnum);
                DvHistoryBottom.SuspendLayout();
                // The column layout below repeats the upper grid's exactly, so a change to one
                // list should be made to the other as well.
                DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];


                DvHistoryBottom.Columns["EIO"].HeaderText = "구분";
                DvHistoryBottom.Columns["EIO"].Width = 100;
                DvHistoryBottom.Columns["EIO"].DisplayIndex = 0;
               
                DvHistoryBottom.Columns["EDNAME"].HeaderText = "강의명";
                DvHistoryBottom.Columns["EDNAME"].Width = 120;
                DvHistoryBottom.Columns["EDNAME"].DisplayIndex = 1;

                DvHistoryBottom.Columns["EDTEACHER"].HeaderText = "강사";
                DvHistoryBottom.Columns["EDTEACHER"].Width = 70;
                DvHistoryBottom.Columns["EDTEACHER"].DisplayIndex = 2;

                DvHistoryBottom.Columns["OPENDAY"].HeaderText = "개강일";
                DvHistoryBottom.Columns["OPENDAY"].Width = 60;
                DvHistoryBottom.Columns["OPENDAY"].DisplayIndex = 3;

                DvHistoryBottom.Columns["ATOTAL"].HeaderText = "출석일";
                DvHistoryBottom.Columns["ATOTAL"].Width = 70;
                DvHistoryBottom.Columns["ATOTAL"].DisplayIndex = 4;

                DvHistoryBottom.Columns["EDREPORT"].HeaderText = "소감문";
                DvHistoryBottom.Columns["EDREPORT"].Width = 70;
                DvHistoryBottom.Columns["EDREPORT"].DisplayIndex = 5;

                DvHistoryBottom.Columns["EDTEST"].HeaderText = "시험";
                DvHistoryBottom.Columns["EDTEST"].Width = 70;
                DvHistoryBottom.Columns["EDTEST"].DisplayIndex = 6;

                DvHistoryBottom.Columns["EDLAST"].HeaderText = "수료";
                DvHistoryBottom.Columns["EDLAST"].Width = 70;
                DvHistoryBottom.Columns["EDLAST"].DisplayIndex = 7;

                DvHistoryBottom.Columns["ENDDAY"].HeaderText = "수료일";
                DvHistoryBottom.Columns["ENDDAY"].Width = 100;
                DvHistoryBottom.Columns["ENDDAY"].DisplayIndex = 8;

                DvHistoryBottom.Columns["A1"].HeaderText = "1";
                DvHistoryBottom.Columns["A1"].Width = 20;
                DvHistoryBottom.Columns["A1"].DisplayIndex = 9;

                DvHistoryBottom.Columns["A2"].HeaderText = "2";
                DvHistoryBottom.Columns["A2"].Width = 20;
                DvHistoryBottom.Columns["A2"].DisplayIndex = 10;

                DvHistoryBottom.Columns["A3"].HeaderText = "3";
                DvHistoryBottom.Columns["A3"].Width = 20;
                DvHistoryBottom.Columns["A3"].DisplayIndex = 11;

                DvHistoryBottom.Columns["A4"].HeaderText = "4";
                DvHistoryBottom.Columns["A4"].Width = 20;
                DvHistoryBottom.Columns["A4"].DisplayIndex = 12;

                DvHistoryBottom.Columns["A5"].HeaderText = "5";
                DvHistoryBottom.Columns["A5"].Width = 20;
                DvHistoryBottom.Columns["A5"].DisplayIndex = 13;

                DvHistoryBottom.Columns["A6"].HeaderText = "6";
                DvHistoryBottom.Columns["A6"].Width = 20;
                DvHistoryBottom.Columns["A6"].DisplayIndex = 14;

                DvHistoryBottom.Columns["A7"].HeaderText = "7";
                DvHistoryBottom.Columns["A7"].Width = 20;
                DvHistoryBottom.Columns["A7"].DisplayIndex = 15;

                DvHistoryBottom.Columns["A8"].HeaderText = "8";
                DvHistoryBottom.Columns["A8"].Width = 20;
                DvHistoryBottom.Columns["A8"].DisplayIndex = 16;

                DvHistoryBottom.Columns["A9"].HeaderText = "9";
                DvHistoryBottom.Columns["A9"].Width = 20;
                DvHistoryBottom.Columns["A9"].DisplayIndex = 17;

                DvHistoryBottom.Columns["A10"].HeaderText = "10";
                DvHistoryBottom.Columns["A10"].Width = 20;
                DvHistoryBottom.Columns["A10"].DisplayIndex = 18;

                DvHistoryBottom.Columns["A11"].HeaderText = "11";
                DvHistoryBottom.Columns["A11"].Width = 20;
                DvHistoryBottom.Columns["A11"].DisplayIndex = 19;

                DvHistoryBottom.Columns["A12"].HeaderText = "12";
                DvHistoryBottom.Columns["A12"].Width = 20;
                DvHistoryBottom.Columns["A12"].DisplayIndex = 20;

                DvHistoryBottom.Columns["A13"].HeaderText = "13";
                DvHistoryBottom.Columns["A13"].Width = 20;
                DvHistoryBottom.Columns["A13"].DisplayIndex = 21;

                DvHistoryBottom.Columns["A14"].HeaderText = "14";
                DvHistoryBottom.Columns["A14"].Width = 20;
                DvHistoryBottom.Columns["A14"].DisplayIndex = 22;

                DvHistoryBottom.Columns["A15"].HeaderText = "15";
                DvHistoryBottom.Columns["A15"].Width = 20;
                DvHistoryBottom.Columns["A15"].DisplayIndex = 23;

                DvHistoryBottom.Columns["A16"].HeaderText = "16";
                DvHistoryBottom.Columns["A16"].Width = 20;
                DvHistoryBottom.Columns["A16"].DisplayIndex = 24;

                DvHistoryBottom.Columns["A17"].HeaderText = "17";
                DvHistoryBottom.Columns["A17"].Width = 20;
                DvHistoryBottom.Columns["A17"].DisplayIndex = 25;

                DvHistoryBottom.Columns["A18"].HeaderText = "18";
                DvHistoryBottom.Columns["A18"].Width = 20;
                DvHistoryBottom.Columns["A18"].DisplayIndex = 26;

                DvHistoryBottom.Columns["A19"].HeaderText = "19";
                DvHistoryBottom.Columns["A19"].Width = 20;
                DvHistoryBottom.Columns["A19"].DisplayIndex = 27;

                DvHistoryBottom.ResumeLayout();
                DvHistoryBottom.SortDisable();
            }
            catch (Exception err)
            {
                // Failures of the lower grid are written with the same debug text as the upper
                // one.
                System.Diagnostics.Debug.WriteLine("FillEduSk 조회 : " + err.ToString());
            }
        }        

        private void GetSTCAATT()
        {
            try
            {
                
                StringBuilder strSQL = new StringBuilder();
                // ISNULL turns a null UseSTCAAtt into '0', so an unset value reads as off. TOP 1
                // limits the query to a single row.
                strSQL.AppendLine("SELECT top 1 ISNULL(UseSTCAAtt, '0')  [USE] ");
                strSQL.AppendLine("FROM " + TblNm.DEFNAME);

                DataSet ds = DataAccess.GetDataSet(strSQL.ToString());

                DataTable dt = ds.Tables[0];
                // Only the exact text "1" gives true; "0", "2" or " 1" all give false. With no
                // rows, Rows[0] throws, the catch shows the error, and the flag keeps its earlier
                // value.
                isFlowergarden_ATT = dt.Rows[0][0].ToString().Equals("1");

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private string MakeSqlStringHistoryState()
        {
            // The person key and the three state controls are handed over, and the SQL text comes
            // back unchanged.
            return PersonalDetailShared.MakeSqlStringHistoryState(txtPID, txtSTATE, txtSTATE1, cboState3);
        }

        /// <summary>
        /// 채번제적 순으로 이동하자.
        /// </summary>
        /// <returns></returns>
        private bool SendPdeleteManna()
        {
            return PersonalDetailShared.SendPdeleteManna(txtPID, txtName, _mdiForm);
        }

        private void btnCashid_Click(object sender, EventArgs e)
        {
            // The helper gets this form, the main window and the txtCashid box it works on.
            PersonalDetailShared.GiveCashid(this, _mdiForm, txtCashid);
        }

        private void btnChangePersmfrm_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves "개인신상3" (the new layout) as the profile form to use, then closes the tree
                // search, search results and this form so the main window reopens with it.
                DimodeRegistry.SetRegistryProfile("MDIFORM", "PERSMFRM", "개인신상3");

                // _famType is set before the forms are closed and before the main window's table
                // combo handler is called directly with this button's sender and event.
                _mdiForm._famType = "1";
                _mdiForm.ExistFormClose("트리보기검색");
                _mdiForm.ExistFormClose("검색결과");
                // This form is closed along with the other two, and the remaining statements of
                // this method still run afterwards.
                _mdiForm.ExistFormClose("개인신상2");
                _mdiForm.comboPTableSelect_SelectedIndexChanged(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDeletePhoneAuth_Click(object sender, EventArgs e)
        {
            // The current row cells, person key and name decide whose phone authorisation the
            // helper works on.
            PersonalDetailShared.DeletePhoneAuth(this, _mdiForm, _CurrentCells, txtPID, txtName);
        }

        private void btnHistoryPlus_Click(object sender, EventArgs e)
        {
            try
            {
                this.SuspendLayout();
                // Each click makes the form 30 pixels taller, for example 600 becomes 630. Nothing
                // in this handler caps the height.
                this.Height = this.Height + 30;
                this.ResumeLayout();
                // Writes the new height to the console output.
                Console.WriteLine(this.Height);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnMap_Click(object sender, EventArgs e)
        {
            // The same _map form is shown on every click. Its main-window reference and owner are
            // set each time before the modal display.
            _map._mdiForm = this._mdiForm;
            _map.Owner = this;
            _map.ShowDialog();
        }

        private void btnSaveRid_Click(object sender, EventArgs e)
        {
            // The three radio buttons are passed so the helper can tell which kind of family
            // change to save.
            PersonalDetailShared.SaveRid(this, _mdiForm, rdoCurrent, rdoRid, rdoRid1);
        }

        private void btnVEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row there is no U value to update, so the edit does nothing.
                if (DvHistory.CurrentRow == null) return;

                // The edit goes ahead only while btnEtc shows 심방내역, which the code takes to mean
                // the grid holds visit rows.
                if (!btnEtc.Text.Equals("심방내역")) return;

                // In this template, {0} takes the memo text inside the N'' literal and {1} takes
                // the row's U number. The memo is written through ftnGetEncryptNData into CONTENC.
                string sQuery = @"UPDATE V
SET CONTENC = [dbo].ftnGetEncryptNData('<ENCRYPTION_KEY>',N'{0}')
WHERE U = {1}";

                // Single quotes are doubled so the memo stays inside the literal; for example,
                // it's becomes it''s.
                string sql = txtMEMO.Text.Replace("'", "''");
                // A null U value throws here and ends in the catch with the 심방수정버튼 title.
                string u = DvHistory.CurrentRow.Cells["U"].Value.ToString();
                // An empty U is replaced by a fixed number, so Convert.ToDecimal below gets text
                // it can parse.
                if (u.Equals(""))
                    u = "-9988776";

                // Non-numeric U text makes Convert.ToDecimal throw a FormatException before any
                // statement is sent.
                sQuery = string.Format(sQuery, sql, Convert.ToDecimal(u));



                // ret is the count of changed rows. The screen name, action, person key and name
                // are passed along with the statement.
                int ret = DataAccess.Execute(sQuery, "개인신상", "심방수정", txtPID.Text, txtName.Text);

                // A history entry pairs the person key with the name in a DictionaryEntry.
                ArrayList ar = new ArrayList();
                ar.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                string day = DimodeDate.GetServerYearMonthDay10();
                string time = DimodeDate.GetCurrentDateTimeType5();
                // The entry uses the server date and the current time, and is recorded under the
                // logged-in user.
                DataAccess.WriteHistory("심방수정완료", "개인신상", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, ar, day, time);
                // A count of 0 is turned into an exception, so the success message and the reload
                // below are skipped.
                if (ret == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                InformationMessage("심방수정이 완료되었습니다.");


                // Reloading rebinds DvHistory, and the data-binding handler clears its selection,
                // which is why the edited row is looked for again below.
                FillVisit();

                // The search compares U as text; the first match gets column 1 selected and the
                // loop stops.
                foreach (DataGridViewRow dr in DvHistory.Rows)
                {
                    // The comparison uses u after the empty-value replacement. A row whose U cell
                    // is null would throw here.
                    if (dr.Cells["U"].Value.ToString() == u)
                    {
                        // Only the cell in column 1 of the found row is selected; CurrentCell is
                        // not moved.
                        DvHistory[1, dr.Index].Selected = true;
                        break;
                    }
                }             


            }
            catch (Exception ex)
            {
                DisplayError(this.Name + "-심방수정버튼", ex.Message, ex);
            }
        }

        private void btnVaccine_Click(object sender, EventArgs e)
        {
            try
            {
                // If the search results form is not open, it is opened and refreshed first, so the
                // count check below always has a form to read.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // With no searched person there is nothing to apply a vaccine entry to, so the
                // handler returns.
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                // The current person key is kept in _strLastSelectedPid before the dialog opens.
                _strLastSelectedPid = this.txtPID.Text;

                DimodeChurch.Forms.개인신상.HistoryInput.백신 batch = new Forms.개인신상.HistoryInput.백신();
                batch._mdiForm = this._mdiForm;
                batch.Owner = this;

                // The dialog is modal and receives the current row cells.
                batch.ShowDialog(_CurrentCells);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        private void cboState3_Leave(object sender, EventArgs e)
        {
            // Trims leading and trailing spaces when focus leaves, so stored state text carries no
            // stray blanks.
            cboState3.Text = this.cboState3.Text.Trim();
        }

        private void cboVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                // The visit list is refilled only while the visit radio is checked, and
                // _iRadioType becomes 3 after the fill.
                if (radioVisit.Checked)
                {
                    FillVisit();
                    _iRadioType = 3;
                }

                // The selected index, from 0 to 6, is saved as text under VISIT/GUBUN even when
                // the visit radio is off. For example, index 4 saves "4", while -1 or 7 and above
                // save nothing.
                if (cboVisitGubun.SelectedIndex.ToString().Equals("0")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "0");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("1")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "1");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("2")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "2");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("3")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "3");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("4")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "4");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("5")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "5");
                else if (cboVisitGubun.SelectedIndex.ToString().Equals("6")) DimodeRegistry.SetRegistryProfile("VISIT", "GUBUN", "6");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkAllFamily_CheckedChanged(object sender, EventArgs e)
        {
            // The all-family checkbox only triggers a refill; FillFamily reads the option itself.
            FillFamily();
        }

        private void chkAttYear_CheckedChanged(object sender, EventArgs e)
        {
            // Only a DimodeCheckBox sender leads to a refill; any other sender is ignored.
            DimodeCheckBox cbo = sender as DimodeCheckBox;
            if (cbo == null) return;
            FillAttend();         
        }

        private void chkYear_CheckedChanged(object sender, EventArgs e)
        {
            DimodeCheckBox cbo = sender as DimodeCheckBox;
            if (cbo == null) return;
            FillDivision();
        }

        private void chkYoramAll_CheckedChanged(object sender, EventArgs e)
        {
            // The helper reads chkYoramAll and applies it to the view options on tabPage5.
            PersonalDetailShared.CheckAllViewOptions(chkYoramAll, tabPage5);
        }

        private void comboG_DropDownClosed(object sender, EventArgs e)
        {
            // With a group chosen, comboG1 is cleared and refilled for that group under the main
            // window's year. With no group chosen, comboG1 is left as it is.
            if (comboG.SelectedIndex != -1)
            {
                comboG1.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboG1, _mdiForm.cboYear.Text, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);
            }
        }

        private void comboG_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is the Enter key, so pressing Enter refills comboG1 the same way closing
            // the drop-down does.
            if (e.KeyChar == 13)
            {
                if (comboG.SelectedIndex != -1)
                {
                    comboG1.SelectedIndex = -1;
                    IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref comboG1, _mdiForm.cboYear.Text, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);
                }
            }

        }

        private void lblYou_Click(object sender, EventArgs e)
        {

            // Any earlier guide window is closed first, so only one stays open.
            if (this._frmYou != null)
            {
                this._frmYou.Close();
            }
            this._frmYou = new Forms.공통.유튜브동영상안내_교인사진();
            // The guide window becomes an MDI child of whatever form owns this one.
            this._frmYou.MdiParent = this.Owner;
            this._frmYou.StartPosition = FormStartPosition.Manual; // 수동으로 위치 설정
            this._frmYou.Location = new Point(0, 0); // 왼쪽 상단에 설정
            this._frmYou.Show();
            this._frmYou.BringToFront();
        }

        private void radioAttendSTCA_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // When checked, the list is filled and _iRadioType becomes 18. Switching to
                // another radio raises this handler unchecked, which removes DvHistory's context
                // menu.
                if(radioAttendSTCA.Checked){
                    FillAttendSTCA();
                    _iRadioType = 18;
                }
                else
                {
                    DvHistory.ContextMenuStrip = null;
                }
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void txtHandPhone_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Set on every text change, including changes made by code when the card is
                // loaded.
                _blHandPhoneChane = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPARTNER_MouseLeave(object sender, EventArgs e)
        {
            // This applies only when both Win8Point1 switches are on; otherwise leaving the box
            // does nothing.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
            {
                // A partner ID that is already filled, or an empty name, means there is nothing to
                // look up, so no key is sent.
                if (!this.txtPARTNERID.Text.Trim().Equals("")) return;
                if (this.txtPARTNER.Text.Trim().Equals("")) return;
                // Sends a Tab keystroke to the active window, as if the user pressed Tab after
                // typing the name.
                SendKeys.Send("{TAB}");   
            }
        }

        private void txtRCORE1_Leave(object sender, System.EventArgs e)
        {
            try
            {




            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtRCORE1_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtRCORE_MouseLeave(object sender, EventArgs e)
        {
           
        }

        private void txtYORAMNAME_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
            {
                // Works like txtPARTNER_MouseLeave, but for the YORAM name and ID pair.
                if (!this.txtYORAMID.Text.Trim().Equals("")) return;
                if (this.txtYORAMNAME.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");
            }
        }

        private void 구제장학_Click(object sender, EventArgs e)
        {
            // Passes this form, the main window and the current row cells.
            PersonalDetailShared.구제장학(this, _mdiForm, _CurrentCells);
        }

        private void SetState1ConditionNew()
        {
            try
            {
                // All three strings are reset first, so conditions from the previous run never
                // carry over. _strState is left empty here.
                _strState = string.Empty;
                _strState1 = string.Empty;
                _strState3 = string.Empty;

                // Without a main window, all three strings remain empty.
                if (_mdiForm != null)
                {

                    // The filter conditions are built on the main window first, because the two
                    // fields read below come from that call.
                    _mdiForm.SetFilterConditionNew();

                    // A non-empty condition is prefixed with " AND ", so for example "X = 1"
                    // becomes " AND X = 1", ready to append to a WHERE clause.
                    if (!_mdiForm._strState1Condition.Equals(""))
                    {
                        _strState1 = " AND " + _mdiForm._strState1Condition;
                    }
                    if (!_mdiForm._strState3Condition.Equals(""))
                    {
                        _strState3 = " AND " + _mdiForm._strState3Condition;
                    }
                }

            }
            finally
            {

            }
        }

        private void 개인신상2_Click(object sender, EventArgs e)
        {

        }

        private void 개인신상2_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only this form's entry is removed; the youtube guide window closes with it.
                _mdiForm._htDockingFormsNew.Remove("개인신상2");

                // The guide window is closed only if one was opened from this form.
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

        #region Written from their callers (no piece of either screen held them)

        // The live row and column style collections of tableLayoutPanelPers, kept by the Load only
        // when resizing is allowed ("epch" or USERESIZING "Y"); while they are null the rows can't
        // be dragged.
        private TableLayoutRowStyleCollection rowStyles;
        private TableLayoutColumnStyleCollection columnStyles;
        /// <summary>
        /// The value -1 means no drag is in progress. MouseDown sets a row index, MouseMove resizes
        /// that row, and MouseUp sets it back to -1.
        /// </summary>
        private int _resizeRowIndex = -1;

        /// <summary>Index of the row whose lower border lies within 3 pixels of y, or -1.</summary>
        private int RowBorderAt(int y)
        {
            // GetRowHeights returns the rows' real pixel heights, which the loop adds up as
            // running bottom edges.
            int[] heights = tableLayoutPanelPers.GetRowHeights();
            int bottom = 0;
            // The loop stops before the last row, so the panel's own bottom edge never counts as a
            // draggable border.
            for (int i = 0; i < heights.Length - 1; i++)
            {
                bottom += heights[i];
                // Within 3 pixels counts as a hit, and the first match wins. For heights 50, 80
                // and 40, the borders lie at 50 and 130: y 132 gives 1, y 48 gives 0, and y 60
                // gives -1.
                if (Math.Abs(y - bottom) <= 3) return i;
            }
            return -1;
        }

        private void tableLayoutPanelPers_MouseDown(object sender, MouseEventArgs e)
        {
            // Drags start only with the left button, and only while the row styles have been set.
            if (rowStyles == null || e.Button != MouseButtons.Left) return;
            // A press away from any border stores -1, so the moves that follow only update the
            // cursor.
            _resizeRowIndex = RowBorderAt(e.Y);
        }

        private void tableLayoutPanelPers_MouseMove(object sender, MouseEventArgs e)
        {
            if (rowStyles == null) return;

            if (_resizeRowIndex < 0)
            {
                // When no drag is in progress, the cursor shows the split shape while it hovers
                // within reach of a border.
                tableLayoutPanelPers.Cursor = RowBorderAt(e.Y) >= 0 ? Cursors.HSplit : Cursors.Default;
                return;
            }

            // The dragged row gets a fixed height from its top edge to the pointer.
            int[] heights = tableLayoutPanelPers.GetRowHeights();
            int top = 0;
            // top adds up the heights of the rows above. For index 1 with heights 50 and 80, top
            // is 50, and a pointer at y 200 gives a height of 150.
            for (int i = 0; i < _resizeRowIndex; i++) top += heights[i];
            // Switching to Absolute makes the height a pixel count. Only the dragged row is
            // changed; the others keep their size types.
            rowStyles[_resizeRowIndex].SizeType = SizeType.Absolute;
            // The height never goes below 20: a pointer at y 60 with top 50 gives 10, which is
            // raised to 20.
            rowStyles[_resizeRowIndex].Height = Math.Max(20, e.Y - top);
        }

        private void tableLayoutPanelPers_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends any drag, so later moves go back to just updating the cursor.
            _resizeRowIndex = -1;
            tableLayoutPanelPers.Cursor = Cursors.Default;
        }

        private void tableLayoutPanelPers_MouseLeave(object sender, EventArgs e)
        {
            // During a drag the split cursor is kept even after the pointer leaves the panel.
            if (_resizeRowIndex < 0) tableLayoutPanelPers.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills the card's code lists. The group list follows the year of the main window.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillSexList(ref cboSex);
                // The same relative list fills both cboRelative and cboYORAMRELATIVE; in the same
                // way, the car list fills both car combos below.
                DefineLists.FillRelativeList(ref cboRelative);
                DefineLists.FillRelativeList(ref cboYORAMRELATIVE);
                DefineLists.FillRelinLawList(ref comboRELINLAW);
                DefineLists.FillSolarList(ref cboSolar);
                DefineLists.FillState3List(ref cboState3);
                DefineLists.FillOccuList(ref cboOccu);
                DefineLists.FillCarList(ref cboCarKind);
                DefineLists.FillCarList(ref cboCarKind1);
                DefineLists.FillSchoolList(ref cboSchool);
                if (_mdiForm != null)
                {
                    // comboG is filled here with mode 1 for the main window's year. comboG1 is
                    // filled later with mode 2 from comboG's handlers.
                    DefineLists.FillGroup1Type2(ref comboG, _mdiForm.cboYear.Text, StDf.TGCODEFROM, StDf.TGCODETO, "", "", "", "", 1);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Puts the church's own names (StDf) on the labels that carry them; an empty setting keeps
        /// the designer text.
        /// </summary>
        private void SetLabel()
        {
            if (!StDf.TRNAME.Equals(""))
            {
                // TRNAME goes onto the radio in both family panels, the core label and the save
                // button. The radios get 보기 added, and the button gets 수정 added.
                rdoRid.Text = StDf.TRNAME + "보기";
                rdoRid11.Text = StDf.TRNAME + "보기";
                lblRCore.Text = StDf.TRNAME;
                btnSaveRid.Text = StDf.TRNAME + "수정";
            }
            if (!StDf.TR1NAME.Equals(""))
            {
                rdoRid1.Text = StDf.TR1NAME + "보기";
                rdoRid111.Text = StDf.TR1NAME + "보기";
                lblRCore1.Text = StDf.TR1NAME;
            }
            if (!StDf.TRANGENAME.Equals(""))
            {
                btnRange.Text = StDf.TRANGENAME;
                radioArea.Text = StDf.TRANGENAME;
                radioAreaBottom.Text = StDf.TRANGENAME;
            }
            // Each setting is checked on its own, so an empty one leaves only its own controls
            // unchanged.
            if (!StDf.D12NAME.Equals("")) lblD12.Text = StDf.D12NAME;
        }

        private void SetToolTip()
        {
            // This local ToolTip serves the map and picture buttons. It is separate from the grid
            // tooltip field and is never replaced.
            ToolTip tip = new ToolTip();
            tip.SetToolTip(btnMap, "지도");
            tip.SetToolTip(btnPictureSave, "사진저장");
            tip.SetToolTip(btnPictureDelete, "사진삭제");
            tip.SetToolTip(btnPictureEnlarged, "사진확대");
            tip.SetToolTip(btnGetPicture, "사진가져오기");
        }

        /// <summary>The card's combos: no item chosen and no text.</summary>
        public void ClearComboInfo()
        {
            foreach (ComboBox combo in new ComboBox[] { cboSex, cboRelative, cboYORAMRELATIVE, comboRELINLAW, cboSolar, cboState3,
                cboOccu, cboOccu1, cboCarKind, cboCarKind1, cboSchool, cboWorship, comboG, comboG1, comboRREL, comboRREL1 })
            {
                // The index is cleared first and the text after it, so no typed text remains once
                // the selection is gone.
                combo.SelectedIndex = -1;
                combo.Text = string.Empty;
            }
        }

        /// <summary>The card's dates, as the Load leaves them.</summary>
        public void ClearDimodeTimePic()
        {
            timeREGDAY.timeDateValue = string.Empty;
            timeREGDAY1.timeDateValue = string.Empty;
            timeHOLYBAPTDAY.timeDateValue = string.Empty;
            // timeINCLUDEDDAY and timeSLEEPDAY are cleared through Text, while the others use
            // timeDateValue.
            timeINCLUDEDDAY.Text = string.Empty;
            timeMARDAY.timeDateValue = string.Empty;
            timeCBIRTH.timeDateValue = string.Empty;
            timeBAPTDAY.timeDateValue = string.Empty;
            timeBIRTH.timeDateValue = string.Empty;
            timeSLEEPDAY.Text = string.Empty;
            timeCVDAY.timeDateValue = string.Empty;
            timeVaccine.timeDateValue = string.Empty;
        }

        /// <summary>The rest of the card: photo, family and history grids, memo and the current row.</summary>
        public void ClearEtc()
        {
            picFace.Image = null;
            picFaceEnlarged.Image = null;
            // Unbinding each data source empties all four grids.
            DvFamily.DataSource = null;
            DvFamily11.DataSource = null;
            DvHistory.DataSource = null;
            DvHistoryBottom.DataSource = null;
            txtMEMO.Text = string.Empty;
            txtUpdatedate.Text = string.Empty;
            // With _CurrentCells null, 세대분가, 세대합가 and EducationOpen do nothing until a person is
            // loaded again.
            _CurrentCells = null;
        }

        /// <summary>The alritia current-family layout: the common one with the workplace widened to 180.</summary>
        private void ApplyStyleCurrentFamilyAlriTia()
        {
            // The common layout runs first, so the two OFFNAME widths set here are the ones that
            // stay.
            ApplyStyleCurrentFamily();
            DvFamily.Columns["OFFNAME"].Width = 180;
            DvFamily11.Columns["OFFNAME"].Width = 180;
        }

        /// <summary>Opens education entry for the current person (the 교육 button).</summary>
        private void EducationOpen()
        {
            // Uses the same guard as the vaccine button: the search results form is opened and
            // refreshed if missing, and the method stops when no person was searched.
            if (!_mdiForm.IsExistForm("검색결과"))
            {
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
            }

            if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

            // The entry form opens only for a loaded person. Its owner is the main window, not
            // this card.
            if (_CurrentCells != null)
            {
                DimodeChurch.Forms.개인신상.개인교육이수자입력 frm = new DimodeChurch.Forms.개인신상.개인교육이수자입력();
                frm.Owner = _mdiForm;
                frm.ShowDialog(false);
            }
        }

        private void txtEducation_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the guard or from the dialog end up in DisplayError.
                EducationOpen();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtGName2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>섬김 (landerel, attendance admins): the service-group member entry.</summary>
        private void 섬김_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, and its owner is the main window.
                DimodeChurch.Forms.활동.섬김그룹관리대상자입력 frm = new DimodeChurch.Forms.활동.섬김그룹관리대상자입력();
                frm.Owner = _mdiForm;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void dimodeTabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Remembered for the next opening (the Load reads PDETAILBOTTOM/TABSELECT).
            DimodeRegistry.SetRegistryProfile("PDETAILBOTTOM", "TABSELECT", dimodeTabControl2.SelectedIndex.ToString());
        }

        private void cboLVisitGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like the upper visit combo, but for the lower panel, and it saves no
                // registry value.
                if (radioVisitBottom.Checked)
                {
                    FillVisitBottom();
                    _iRadioTypeBottom = 3;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkAttYearBottom_CheckedChanged(object sender, EventArgs e)
        {
            // Only a DimodeCheckBox sender leads to a refill of the lower attendance list.
            if (sender as DimodeCheckBox == null) return;
            FillAttendBottom();
        }

        private void chkYearBottom_CheckedChanged(object sender, EventArgs e)
        {
            if (sender as DimodeCheckBox == null) return;
            FillDivisionBottom();
        }

        private void radioAttendSTCABottom_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This mirrors radioAttendSTCA for the lower panel: checked fills the list and
                // sets the lower type to 18, unchecked removes the lower grid's context menu.
                if (radioAttendSTCABottom.Checked)
                {
                    FillAttendSTCABottom();
                    _iRadioTypeBottom = 18;
                }
                else
                {
                    DvHistoryBottom.ContextMenuStrip = null;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkAllFamily1_CheckedChanged(object sender, EventArgs e)
        {
            // The lower all-family box calls the same FillFamily as the upper one.
            FillFamily();
        }

        private void DvFamily11_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The ID is read from the current row, not from the clicked row index. A null ID
                // value throws, and the error is shown.
                _strLastSelectedPid = DvFamily11.CurrentRow.Cells["ID"].Value.ToString();
                // SetFamilyInformation11 is called after the person key is stored.
                SetFamilyInformation11();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void DvFamily11_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            DataGridViewCell cell = this.DvFamily11.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.Value != null)
            {
                _tooltip = new ToolTip();
                this._tooltip.AutoPopDelay = 30000;
                this._tooltip.SetToolTip(this.DvFamily11, cell.Value.ToString());
            }
        }

        private void DvFamily11_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (_tooltip != null) _tooltip.Dispose();
        }

        private void DvHistoryBottom_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) { return; }
            DataGridViewCell cell = this.DvHistoryBottom.Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (cell.Value != null)
            {
                _tooltip = new ToolTip();
                this._tooltip.AutoPopDelay = 30000;
                this._tooltip.SetToolTip(this.DvHistoryBottom, cell.Value.ToString());
            }
        }

        private void DvHistoryBottom_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (_tooltip != null) _tooltip.Dispose();
        }

        private void DvFamily_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the selection is cleared here; unlike the history grids, DvFamily keeps its
            // current cell.
            DvFamily.ClearSelection();
        }

        private void DvHistoryBottom_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DvHistoryBottom.ClearSelection();
            DvHistoryBottom.CurrentCell = null;
        }

        /// <summary>The family-change dialogs of the lower family panel (rdoCurrent11 / rdoRid11 / rdoRid111).</summary>
        private void btnSaveRid11_Click(object sender, EventArgs e)
        {
            try
            {
                // The same search results guard as the other dialogs, so none of them opens when
                // nobody was searched.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                DimodeBaseSDI _form = null;
                // The checked radio decides which dialog opens, in the order current, Rid, Rid1.
                // When none is checked, _form stays null and nothing opens.
                if (rdoCurrent11.Checked) _form = new DimodeChurch.Forms.개인신상.HistoryInput.세대주변경New() { _mdiForm = _mdiForm };
                else if (rdoRid11.Checked) _form = new DimodeChurch.Forms.개인신상.HistoryInput.대가족변경New() { _mdiForm = _mdiForm };
                else if (rdoRid111.Checked) _form = new DimodeChurch.Forms.개인신상.HistoryInput.대가족변경2New() { _mdiForm = _mdiForm, Text = Constants.StDf.TR1NAME + "변경관리" };
                if (_form == null) return;

                // This card is the owner of whichever dialog is chosen.
                _form.Owner = this;
                _form.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>세대분가 (full-gospel churches): splits the current person off into a new household.</summary>
        private void btnCoreDevide_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a loaded person the split dialog is not opened. The dialog receives the
                // current row cells.
                if (_CurrentCells == null) return;
                DimodeChurch.Forms.개인신상.HistoryInput.세대분가 frm = new DimodeChurch.Forms.개인신상.HistoryInput.세대분가();
                frm._mdiForm = _mdiForm;
                frm.Owner = this;
                frm.ShowDialog(_CurrentCells);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>세대합가 (full-gospel churches): joins the current person's household into another.</summary>
        private void btnCoreJoin_Click(object sender, EventArgs e)
        {
            try
            {
                // The join dialog has the same guard and gets the same current row cells as the
                // split dialog.
                if (_CurrentCells == null) return;
                DimodeChurch.Forms.개인신상.HistoryInput.세대합가 frm = new DimodeChurch.Forms.개인신상.HistoryInput.세대합가();
                frm._mdiForm = _mdiForm;
                frm.Owner = this;
                frm.ShowDialog(_CurrentCells);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>세대전입/전출 (full-gospel churches): the transfer in/out of the searched members.</summary>
        private void btnFamilyMove_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other household dialogs, it opens without the search results guard,
                // is shown modeless, and is owned by the main window.
                DimodeChurch.Forms.검색결과.교인전입전출 pop = new DimodeChurch.Forms.검색결과.교인전입전출();
                pop.Owner = _mdiForm;
                pop.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
