/*
 * Fills the detail controls of a person view from one selected grid row. Cell values go straight
 * to check boxes, combos and text boxes. The education, service and VIP history boxes each come
 * from a scalar SQL function keyed by the row's ID. The address is reloaded from the person table
 * using the PID text box rather than the grid cells, so txtPID must already hold the current
 * person's ID before FillMainNewAddr is called. Each method catches its own exceptions and reports
 * them through DisplayError, so a failure stops only that method and leaves the controls it had
 * not yet reached unchanged.
 */
#region
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
#endregion

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Maps a positional flag string from the NEWCHECK cell onto the chkNew boxes, where
        /// chkNewN reads character N-1, then sets the year and worship combos from the NEWE cell.
        /// The string is also kept in the _strNEWCHECK field.
        /// </summary>
        private void FillMainNewCheck(DataGridViewCellCollection Cells)
        {
            try
            {
                // A DBNull cell gives an empty string and takes the clearing branch below. A null
                // Value throws, which is caught, and the boxes keep their previous state.
                _strNEWCHECK = Cells["NEWCHECK"].Value.ToString();

                // Values shorter than 15 characters are treated as no flags at all, so every box
                // is cleared rather than partly set.
                if (_strNEWCHECK.Length >= 15)
                {
                    // Padding to 90 with '0' lets every Substring below, up to index 89, succeed
                    // on shorter values. For example, a 15-character value "110000000000000"
                    // checks chkNew1 and chkNew2, and the padded positions 20-89 leave every later
                    // box unchecked.
                    _strNEWCHECK = _strNEWCHECK.PadRight(90, '0');
                    // Only the character "1" checks a box; any other character, including padding,
                    // unchecks it. Positions 5-19, 31-39, 50-59 and 61-79 are never read.
                    if (_strNEWCHECK.Substring(0, 1).Equals("1")) chkNew1.Checked = true;
                    else chkNew1.Checked = false;

                    if (_strNEWCHECK.Substring(1, 1).Equals("1")) chkNew2.Checked = true;
                    else chkNew2.Checked = false;

                    if (_strNEWCHECK.Substring(2, 1).Equals("1")) chkNew3.Checked = true;
                    else chkNew3.Checked = false;

                    if (_strNEWCHECK.Substring(3, 1).Equals("1")) chkNew4.Checked = true;
                    else chkNew4.Checked = false;

                    if (_strNEWCHECK.Substring(4, 1).Equals("1")) chkNew5.Checked = true;
                    else chkNew5.Checked = false;

                    // Second group: characters 20-30 drive chkNew21 through chkNew31.
                    if (_strNEWCHECK.Substring(20, 1).Equals("1")) chkNew21.Checked = true;
                    else chkNew21.Checked = false;

                    if (_strNEWCHECK.Substring(21, 1).Equals("1")) chkNew22.Checked = true;
                    else chkNew22.Checked = false;

                    if (_strNEWCHECK.Substring(22, 1).Equals("1")) chkNew23.Checked = true;
                    else chkNew23.Checked = false;

                    if (_strNEWCHECK.Substring(23, 1).Equals("1")) chkNew24.Checked = true;
                    else chkNew24.Checked = false;

                    if (_strNEWCHECK.Substring(24, 1).Equals("1")) chkNew25.Checked = true;
                    else chkNew25.Checked = false;

                    if (_strNEWCHECK.Substring(25, 1).Equals("1")) chkNew26.Checked = true;
                    else chkNew26.Checked = false;

                    if (_strNEWCHECK.Substring(26, 1).Equals("1")) chkNew27.Checked = true;
                    else chkNew27.Checked = false;

                    if (_strNEWCHECK.Substring(27, 1).Equals("1")) chkNew28.Checked = true;
                    else chkNew28.Checked = false;

                    if (_strNEWCHECK.Substring(28, 1).Equals("1")) chkNew29.Checked = true;
                    else chkNew29.Checked = false;

                    if (_strNEWCHECK.Substring(29, 1).Equals("1")) chkNew30.Checked = true;
                    else chkNew30.Checked = false;

                    if (_strNEWCHECK.Substring(30, 1).Equals("1")) chkNew31.Checked = true;
                    else chkNew31.Checked = false;

                    // Third group: characters 40-49 drive chkNew41 through chkNew50.
                    if (_strNEWCHECK.Substring(40, 1).Equals("1")) chkNew41.Checked = true;
                    else chkNew41.Checked = false;

                    if (_strNEWCHECK.Substring(41, 1).Equals("1")) chkNew42.Checked = true;
                    else chkNew42.Checked = false;

                    if (_strNEWCHECK.Substring(42, 1).Equals("1")) chkNew43.Checked = true;
                    else chkNew43.Checked = false;

                    if (_strNEWCHECK.Substring(43, 1).Equals("1")) chkNew44.Checked = true;
                    else chkNew44.Checked = false;

                    if (_strNEWCHECK.Substring(44, 1).Equals("1")) chkNew45.Checked = true;
                    else chkNew45.Checked = false;

                    if (_strNEWCHECK.Substring(45, 1).Equals("1")) chkNew46.Checked = true;
                    else chkNew46.Checked = false;

                    if (_strNEWCHECK.Substring(46, 1).Equals("1")) chkNew47.Checked = true;
                    else chkNew47.Checked = false;

                    if (_strNEWCHECK.Substring(47, 1).Equals("1")) chkNew48.Checked = true;
                    else chkNew48.Checked = false;

                    if (_strNEWCHECK.Substring(48, 1).Equals("1")) chkNew49.Checked = true;
                    else chkNew49.Checked = false;

                    if (_strNEWCHECK.Substring(49, 1).Equals("1")) chkNew50.Checked = true;
                    else chkNew50.Checked = false;

                    // A single flag at index 60, followed by the last group, characters 80-89 for
                    // chkNew81 through chkNew90.
                    if (_strNEWCHECK.Substring(60, 1).Equals("1")) chkNew61.Checked = true;
                    else chkNew61.Checked = false;

                    if (_strNEWCHECK.Substring(80, 1).Equals("1")) chkNew81.Checked = true;
                    else chkNew81.Checked = false;

                    if (_strNEWCHECK.Substring(81, 1).Equals("1")) chkNew82.Checked = true;
                    else chkNew82.Checked = false;

                    if (_strNEWCHECK.Substring(82, 1).Equals("1")) chkNew83.Checked = true;
                    else chkNew83.Checked = false;

                    if (_strNEWCHECK.Substring(83, 1).Equals("1")) chkNew84.Checked = true;
                    else chkNew84.Checked = false;

                    if (_strNEWCHECK.Substring(84, 1).Equals("1")) chkNew85.Checked = true;
                    else chkNew85.Checked = false;

                    if (_strNEWCHECK.Substring(85, 1).Equals("1")) chkNew86.Checked = true;
                    else chkNew86.Checked = false;

                    if (_strNEWCHECK.Substring(86, 1).Equals("1")) chkNew87.Checked = true;
                    else chkNew87.Checked = false;

                    if (_strNEWCHECK.Substring(87, 1).Equals("1")) chkNew88.Checked = true;
                    else chkNew88.Checked = false;

                    if (_strNEWCHECK.Substring(88, 1).Equals("1")) chkNew89.Checked = true;
                    else chkNew89.Checked = false;

                    if (_strNEWCHECK.Substring(89, 1).Equals("1")) chkNew90.Checked = true;
                    else chkNew90.Checked = false;
                }
                else
                {
                    // Clears the same 37 boxes the branch above sets, so a short or empty value
                    // leaves nothing checked from a previously shown row.
                    chkNew1.Checked = false;
                    chkNew2.Checked = false;
                    chkNew3.Checked = false;
                    chkNew4.Checked = false;
                    chkNew5.Checked = false;
                    chkNew21.Checked = false;
                    chkNew22.Checked = false;
                    chkNew23.Checked = false;
                    chkNew24.Checked = false;
                    chkNew25.Checked = false;
                    chkNew26.Checked = false;
                    chkNew27.Checked = false;
                    chkNew28.Checked = false;
                    chkNew29.Checked = false;
                    chkNew30.Checked = false;
                    chkNew31.Checked = false;
                    chkNew41.Checked = false;
                    chkNew42.Checked = false;
                    chkNew43.Checked = false;
                    chkNew44.Checked = false;
                    chkNew45.Checked = false;
                    chkNew46.Checked = false;
                    chkNew47.Checked = false;
                    chkNew48.Checked = false;
                    chkNew49.Checked = false;
                    chkNew50.Checked = false;
                    chkNew61.Checked = false;
                    chkNew81.Checked = false;
                    chkNew82.Checked = false;
                    chkNew83.Checked = false;
                    chkNew84.Checked = false;
                    chkNew85.Checked = false;
                    chkNew86.Checked = false;
                    chkNew87.Checked = false;
                    chkNew88.Checked = false;
                    chkNew89.Checked = false;
                    chkNew90.Checked = false;
                }

                // NEWE packs the year and the worship code into one value. Code.GetLeft with
                // length 4 supplies the year combo text, and Code.GetRight with length 2 supplies
                // the worship combo text.
                string strWorship = Code.GetRight(Cells["NEWE"].Value.ToString(), 2);
                string strYear = Code.GetLeft(Cells["NEWE"].Value.ToString(), 4);
                cboYearNew.Text = strYear;
                cboWorship.Text = strWorship;
            }
            catch (Exception ex)
            {
                // Errors are reported under the form's Name and not rethrown, so the caller
                // continues.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows the education history text returned by dbo.ftnGetEdu3Hisbyid for the row's ID.
        /// </summary>
        private void FillMainEduHistory(DataGridViewCellCollection Cells)
        {
            try
            {
                var sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT ");
                // long.Parse makes a non-numeric or empty ID throw before any SQL is sent, and the
                // number is concatenated into the query as digits only.
                sbSql.AppendLine("  dbo.ftnGetEdu3Hisbyid(" + long.Parse(Cells["ID"].Value.ToString()) + ") as EDUHISTORY ");

                DataSet dsData = DataAccess.GetDataSet(sbSql.ToString());

                // A SELECT with no FROM returns one row, so this branch covers an empty table
                // result; a NULL function result instead reaches the else branch as an empty
                // string.
                if (dsData.Tables[0].Rows.Count == 0)
                {
                    txtEducation.Text = "";
                }
                else
                {
                    // Carriage returns are removed, leaving line feeds as the only line separators
                    // in the box.
                    txtEducation.Text = dsData.Tables[0].Rows[0]["EDUHISTORY"].ToString().Replace("\r", "");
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
        /// Same pattern as the education history, using dbo.ftnGetG3Hisbyid and filling txtService.
        /// </summary>
        private void FillMainGroupHistory(DataGridViewCellCollection Cells)
        {
            try
            {
                var sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT ");
                // Parsing through long keeps non-numeric cell text out of the query.
                sbSql.AppendLine(" dbo.ftnGetG3Hisbyid(" + long.Parse(Cells["ID"].Value.ToString()) + ") as GHISTORY ");

                DataSet dsData = DataAccess.GetDataSet(sbSql.ToString());

                if (dsData.Tables[0].Rows.Count == 0)
                {
                    txtService.Text = "";
                }
                else
                {
                    txtService.Text = dsData.Tables[0].Rows[0]["GHISTORY"].ToString().Replace("\r", "");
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
        /// Same pattern again, using dbo.ftnGetVipHisbyid and filling txtVIP.
        /// </summary>
        private void FillMainVip(DataGridViewCellCollection Cells)
        {
            try
            {
                var sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT ");
                // An unparsable ID throws here and is caught, leaving txtVIP unchanged.
                sbSql.AppendLine(" dbo.ftnGetVipHisbyid(" + long.Parse(Cells["ID"].Value.ToString()) + ") as VIP ");

                DataSet dsData = DataAccess.GetDataSet(sbSql.ToString());

                if (dsData.Tables[0].Rows.Count == 0)
                {
                    txtVIP.Text = "";
                }
                else
                {
                    txtVIP.Text = dsData.Tables[0].Rows[0]["VIP"].ToString().Replace("\r", "");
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
        /// Reloads the address and zip code from Constants.TblNm.PTABLE by the ID typed in txtPID,
        /// not from grid cells.
        /// </summary>
        private void FillMainNewAddr()
        {
            try
            {
                string sPID = txtPID.Text.Trim();
                long lPID;
                // A blank or non-numeric PID is replaced by -98989898, which keeps the query
                // well-formed and, unless a row has that ID, yields no rows and clears both boxes.
                // A valid value is used as trimmed text, so "007" is sent as 007.
                if (sPID.Equals("") || !long.TryParse(sPID, out lPID)) sPID = "-98989898";


                StringBuilder sbSql = new StringBuilder();

                sbSql.AppendLine(" SELECT SIDO, GUGUN, DONG, ZIPCODE ");
                // An empty or "ALL" encryption option decrypts BUNJIENC with Constants.EVNKEY, and
                // "PART" reads the plain BUNJI column. Both branches alias the result as BUNJIDEC,
                // which the address line below reads, so the option must be one of these three
                // values for that column to exist.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSql.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC ");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSql.AppendLine(",BUNJI BUNJIDEC ");
                }
                sbSql.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                // The WHERE clause uses the value checked above, which is numeric text or the
                // substitute ID.
                sbSql.AppendLine(" WHERE ID = " + sPID);

                DataSet dsData = DataAccess.GetDataSet(sbSql.ToString());

                if (dsData.Tables[0].Rows.Count == 0)
                {
                    txtAddress.Text = "";
                    txtZipCode.Text = "";
                }
                else
                {
                    // Each part is trimmed and joined with single spaces. For example, SIDO "A",
                    // GUGUN "B", DONG "C" and an empty BUNJIDEC give "A B C " with a trailing
                    // space, because the whole string is not trimmed.
                    txtAddress.Text = dsData.Tables[0].Rows[0]["SIDO"].ToString().Trim() + " " + dsData.Tables[0].Rows[0]["GUGUN"].ToString().Trim() + " " +
                        dsData.Tables[0].Rows[0]["DONG"].ToString().Trim() + " " + dsData.Tables[0].Rows[0]["BUNJIDEC"].ToString().Trim();
                    txtZipCode.Text = dsData.Tables[0].Rows[0]["ZIPCODE"].ToString().Trim();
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
        /// Copies the state cells into their controls and then shows the sleep date control.
        /// </summary>
        private void FillMainState(DataGridViewCellCollection Cells)
        {
            try
            {
                txtSTATE.Text = Cells["STATE"].Value.ToString();
                txtSTATE1.Text = Cells["STATE1"].Value.ToString();
                // BeginUpdate and EndUpdate bracket the text change so the combo does not redraw
                // while its text is set.
                cboState3.BeginUpdate();
                cboState3.Text = Cells["STATE3"].Value.ToString();
                cboState3.EndUpdate();
                timeSLEEPDAY.Text = Cells["SLEEP"].Value.ToString();
                // Visibility is set only after all cells have been read, so an exception on an
                // earlier line leaves timeSLEEPDAY in its previous visibility.
                timeSLEEPDAY.Visible = true;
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
