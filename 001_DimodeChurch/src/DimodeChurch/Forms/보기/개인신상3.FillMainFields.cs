/*
 * Fills the 개인신상3 form's controls from one selected DataGridView row. Checkboxes come from a flag
 * string, combo and text boxes from plain cell values, and history and address text from separate
 * single-row queries through DataAccess.GetDataSet. A row of department text boxes is sized to its
 * text and laid out side by side. Each method takes the row's cells, except FillMainNewAddr, which
 * reads the ID already shown in txtPID, so txtPID must be filled before it runs. Every method
 * catches any exception and passes it to DisplayError, so a failure skips only the rest of that
 * method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using DimodeChurch;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region 셀값으로 채우기

        /// <summary>
        /// Turns the NEWCHECK cell into checkbox states, one character per checkbox, where "1"
        /// means checked and anything else means unchecked. The working string is kept in the
        /// shared field _strNEWCHECK.
        /// </summary>
        private void FillMainNewCheck(DataGridViewCellCollection Cells)
        {
            try
            {
                // A DBNull cell gives an empty string here, which takes the all-unchecked branch
                // below. A null Value throws and is handled by the catch.
                _strNEWCHECK = Cells["NEWCHECK"].Value.ToString();

                // Strings shorter than 15 characters are treated as holding no flags, so every
                // checkbox is cleared instead of being read by position.
                if(_strNEWCHECK.Length < 15)
                {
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
                else
                {
                    // Padding to 90 characters with '0' lets every index read below, up to 89,
                    // exist. For example, a 20-character string leaves positions 20–89 as '0', so
                    // chkNew21 through chkNew90 end up unchecked. Longer strings are not
                    // shortened.
                    _strNEWCHECK = _strNEWCHECK.PadRight(90, '0');

                    // chkNewN reads the character at zero-based index N-1. Indexes 0–4 fill
                    // chkNew1–chkNew5; indexes 5–19 are not read.
                    if(_strNEWCHECK.Substring(0, 1).Equals("1")) chkNew1.Checked = true;
                    else chkNew1.Checked = false;

                    if (_strNEWCHECK.Substring(1, 1).Equals("1")) chkNew2.Checked = true;
                    else chkNew2.Checked = false;

                    if (_strNEWCHECK.Substring(2, 1).Equals("1")) chkNew3.Checked = true;
                    else chkNew3.Checked = false;

                    if (_strNEWCHECK.Substring(3, 1).Equals("1")) chkNew4.Checked = true;
                    else chkNew4.Checked = false;

                    if (_strNEWCHECK.Substring(4, 1).Equals("1")) chkNew5.Checked = true;
                    else chkNew5.Checked = false;

                    // Indexes 20–30 fill chkNew21–chkNew31; indexes 31–39 are skipped.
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

                    // Indexes 40–49 fill chkNew41–chkNew50.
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

                    // Only index 60 is read in the 50–79 range, and it fills chkNew61.
                    if (_strNEWCHECK.Substring(60, 1).Equals("1")) chkNew61.Checked = true;
                    else chkNew61.Checked = false;

                    // Indexes 80–89 fill chkNew81–chkNew90, the last positions the padding
                    // guarantees.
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

                // This runs after either branch above, so the two combo boxes are set even when
                // all flags were cleared. NEWE is split by Code.GetRight with 2 for the worship
                // combo and Code.GetLeft with 4 for the year combo.
                String WORSHIP = Code.GetRight(Cells["NEWE"].Value.ToString() , 2);
                String NEWEDU = Code.GetLeft(Cells["NEWE"].Value.ToString() , 4);

                cboYearNew.Text = NEWEDU;
                cboWorship.Text = WORSHIP;
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the text returned by the SQL function ftnGetEdu3Hisbyid for the row's ID in
        /// txtEducation, or clears the box when the query returns no row.
        /// </summary>
        private void FillMainEduHistory(DataGridViewCellCollection Cells)
        {
            try
            {
                long nID;
                // Only a value that parses as a long goes into the SQL text as itself. Anything
                // else is replaced by the fixed literal -98989898, so the query always receives a
                // numeric argument.
                String strID = long.TryParse(Cells["ID"].Value.ToString(), out nID) ? nID.ToString() : "-98989898";

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT ");
                sbSQL.AppendLine("  dbo.ftnGetEdu3Hisbyid(" + strID + ") as EDUHISTORY ");

                DataSet rDs = DataAccess.GetDataSet(sbSQL.ToString());
                // Tables[0] is expected to exist. With no rows the box is emptied rather than
                // keeping the previous person's text.
                if(rDs.Tables[0].Rows.Count == 0)
                {
                    txtEducation.Text = "";
                }
                else
                {
                    // Carriage returns are removed, so line breaks in the function's result reach
                    // the text box as line feeds only.
                    txtEducation.Text = rDs.Tables[0].Rows[0]["EDUHISTORY"].ToString().Replace("\r","");
                }

            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like FillMainEduHistory, but calls ftnGetG3Hisbyid, reads the GHISTORY column and
        /// fills txtService.
        /// </summary>
        private void FillMainGroupHistory(DataGridViewCellCollection Cells)
        {
            try
            {
                long nID;
                String strID = long.TryParse(Cells["ID"].Value.ToString(), out nID) ? nID.ToString() : "-98989898";

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT ");
                sbSQL.AppendLine(" dbo.ftnGetG3Hisbyid(" + strID + ") as GHISTORY ");

                DataSet rDs = DataAccess.GetDataSet(sbSQL.ToString());
                if (rDs.Tables[0].Rows.Count == 0)
                {
                    txtService.Text = "";
                }
                else
                {
                    txtService.Text = rDs.Tables[0].Rows[0]["GHISTORY"].ToString().Replace("\r","");
                }
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like FillMainEduHistory, but calls ftnGetVipHisbyid, reads the VIP column and
        /// fills txtVIP.
        /// </summary>
        private void FillMainVip(DataGridViewCellCollection Cells)
        {
            try
            {
                long nID;
                String strID = long.TryParse(Cells["ID"].Value.ToString(), out nID) ? nID.ToString() : "-98989898";

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT ");
                sbSQL.AppendLine(" dbo.ftnGetVipHisbyid(" + strID + ") as VIP ");

                DataSet rDs = DataAccess.GetDataSet(sbSQL.ToString());
                if (rDs.Tables[0].Rows.Count == 0)
                {
                    txtVIP.Text = "";
                }
                else
                {
                    txtVIP.Text = rDs.Tables[0].Rows[0]["VIP"].ToString().Replace("\r","");
                }
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the address for the ID currently shown in txtPID, not a grid cell, and fills
        /// txtAddress and txtZipCode from the single matching row of the PTABLE table.
        /// </summary>
        private void FillMainNewAddr()
        {
            try
            {
                String strID = txtPID.Text.Trim();
                long nID;
                // An empty or non-numeric txtPID value is replaced by the same fixed literal the
                // history methods use, keeping the WHERE clause numeric.
                if (strID.Equals("") || !long.TryParse(strID, out nID))
                {
                    strID = "-98989898";
                }

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT SIDO, GUGUN, DONG, ZIPCODE ");

                // USEENCYPTOPT chooses where BUNJIDEC comes from. An empty value or "ALL" passes
                // Constants.EVNKEY and the BUNJIENC column to ftnGetDecryptNData, while "PART"
                // reads the BUNJI column as is. Any other value adds no BUNJIDEC column.
                if(IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sbSQL.AppendLine(",[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', BUNJIENC) BUNJIDEC ");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sbSQL.AppendLine(",BUNJI BUNJIDEC ");
                }

                sbSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                sbSQL.AppendLine(" WHERE ID = " + strID);

                DataSet rDs = DataAccess.GetDataSet(sbSQL.ToString());
                // When no row matches, both boxes are cleared so stale address data is not left
                // showing.
                if(rDs.Tables[0].Rows.Count == 0)
                {
                    txtAddress.Text = "";
                    txtZipCode.Text = "";
                }
                else
                {
                    // Each part is trimmed and the parts are joined with single spaces. For
                    // example, SIDO "A ", GUGUN "B", DONG "C" and BUNJIDEC "" give "A B C " with a
                    // trailing space, because empty parts are not skipped.
                    txtAddress.Text = rDs.Tables[0].Rows[0]["SIDO"].ToString().Trim() + " " + rDs.Tables[0].Rows[0]["GUGUN"].ToString().Trim() 
                                        + " " + rDs.Tables[0].Rows[0]["DONG"].ToString().Trim() + " " + rDs.Tables[0].Rows[0]["BUNJIDEC"].ToString().Trim();
                    txtZipCode.Text = rDs.Tables[0].Rows[0]["ZIPCODE"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the state cells into their controls and shows the timeSLEEPDAY control after
        /// setting its text.
        /// </summary>
        private void FillMainState(DataGridViewCellCollection Cells)
        {
            try
            {
                txtSTATE.Text = Cells["STATE"].Value.ToString();
                txtSTATE1.Text = Cells["STATE1"].Value.ToString();

                // Setting the combo's Text between BeginUpdate and EndUpdate holds off redrawing
                // the list while the value changes.
                cboState3.BeginUpdate();
                cboState3.Text = Cells["STATE3"].Value.ToString();
                cboState3.EndUpdate();

                timeSLEEPDAY.Text = Cells["SLEEP"].Value.ToString();
                timeSLEEPDAY.Visible = true;
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the multi-line rtxtRange summary from the RANGE cells. It then lays out the
        /// SRANGE text boxes left to right, each sized to the measured width of its own text.
        /// </summary>
        private void FillRange(DataGridViewCellCollection Cells)
        {
            try
            {
                // RANGE is used untrimmed as the first part, while the other parts are trimmed so
                // that blank values count as empty in the checks below.
                String range = Cells["RANGE"].Value.ToString();
                String range1 = Cells["RANGE1"].Value.ToString().Trim();
                String range2 = Cells["RANGE2"].Value.ToString().Trim();
                String range3 = Cells["RANGE3"].Value.ToString().Trim();
                String rvName = Cells["RVNAME"].Value.ToString().Trim();
                String cellAtt = Cells["CELLATT"].Value.ToString().Trim();

                rtxtRange.Text = range;
                // Each non-empty extra level is appended after " / ". For example, RANGE "X",
                // RANGE1 "Y" and empty others give "X / Y" followed by a newline.
                if (!range1.Equals(string.Empty))
                    rtxtRange.Text += " / " + range1;
                if (!range2.Equals(string.Empty))
                    rtxtRange.Text += " / " + range2;
                if (!range3.Equals(string.Empty))
                    rtxtRange.Text += " / " + range3;
                // A non-empty CELLATT adds four spaces and then RVNAME to the first line.
                if (!cellAtt.Equals(string.Empty))
                    rtxtRange.Text += "    " + rvName;
                rtxtRange.Text += Environment.NewLine;

                // A non-empty RVNAME is also added on its own second line.
                if (!rvName.Equals(string.Empty))
                {
                    rtxtRange.Text += rvName;
                    rtxtRange.Text += Environment.NewLine;
                }

                //소속부서
                txtSRANGE.Text = Cells["SRANGE"].Value.ToString();
                txtSRANGE1.Text = Cells["SRANGE1"].Value.ToString();
                txtSRANGE2.Text = Cells["SRANGE2"].Value.ToString();
                txtSRVNAME.Text = Cells["SRVNAME"].Value.ToString();
                txtSCELLATT.Text = Cells["SCELLATT"].Value.ToString();

                String strRANGE = Cells["RANGE"].Value.ToString();
                String strRANGE1 = Cells["RANGE1"].Value.ToString();
                String strRANGE2 = Cells["RANGE2"].Value.ToString();
                // The fourth level is read only when RANGEDEPTH is "4". Otherwise a single space
                // stands in, and the layout below leaves txtSRANGE3 untouched.
                String strRANGE3 = (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4")) ? Cells["RANGE3"].Value.ToString() : " ";
                String strCELLATT = Cells["CELLATT"].Value.ToString();
                String strRVNAME = Cells["RVNAME"].Value.ToString();

                String strSRANGE = Cells["SRANGE"].Value.ToString();
                String strSRANGE1 = Cells["SRANGE1"].Value.ToString();
                String strSRANGE2 = Cells["SRANGE2"].Value.ToString();
                String strSRANGE3 = (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4")) ? Cells["SRANGE3"].Value.ToString() : " ";
                String strSCELLATT = Cells["SCELLATT"].Value.ToString();
                String strSRVNAME = Cells["SRVNAME"].Value.ToString();

                //지방
                using (Graphics graRANGE = txtSRANGE.CreateGraphics())
                {
                    // Each box is sized from MeasureString of the string variable, not the box's
                    // current text. ToSize truncates the fractional width, so a measured 40.7
                    // becomes 40.
                    txtSRANGE.Size = graRANGE.MeasureString(strSRANGE, txtSRANGE.Font).ToSize();
                    txtSRANGE.Text = strSRANGE;
                }

                // Each next box starts 1 pixel to the right of the previous one. For example,
                // txtSRANGE at Left 10 with width 50 puts txtSRANGE1 at Left 61.
                txtSRANGE1.Left = txtSRANGE.Left + txtSRANGE.Width + 1;
                using (Graphics graRANGE1 = txtSRANGE1.CreateGraphics())
                {
                    txtSRANGE1.Size = graRANGE1.MeasureString(strSRANGE1, txtSRANGE1.Font).ToSize();
                    txtSRANGE1.Text = strSRANGE1;
                }

                txtSRANGE2.Left = txtSRANGE1.Left + txtSRANGE1.Width + 1;
                using (Graphics graRANGE2 = txtSRANGE2.CreateGraphics())
                {
                    txtSRANGE2.Size = graRANGE2.MeasureString(strSRANGE2, txtSRANGE2.Font).ToSize();
                    txtSRANGE2.Text = strSRANGE2;
                }

                // With four levels, txtSCELLATT follows txtSRANGE3. Otherwise it follows
                // txtSRANGE2 directly, so the chain has no gap.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    txtSRANGE3.Left = txtSRANGE2.Left + txtSRANGE2.Width + 1;
                    using (Graphics graRANGE3 = txtSRANGE3.CreateGraphics())
                    {
                        txtSRANGE3.Size = graRANGE3.MeasureString(strSRANGE3, txtSRANGE3.Font).ToSize();
                        txtSRANGE3.Text = strSRANGE3;
                    }

                    txtSCELLATT.Left = txtSRANGE3.Left + txtSRANGE3.Width + 1;
                }
                else
                {
                    txtSCELLATT.Left = txtSRANGE2.Left + txtSRANGE2.Width + 1;
                }


                using (Graphics graCELLNO = txtSCELLATT.CreateGraphics())
                {
                    txtSCELLATT.Size = graCELLNO.MeasureString(strSCELLATT, txtSCELLATT.Font).ToSize();

                    Size size = txtSCELLATT.Size;
                    // txtSCELLATT alone gets 2 extra pixels of width on top of its measured size
                    // before its text is set.
                    size.Width += 2;
                    txtSCELLATT.Size = size;

                    txtSCELLATT.Text = strSCELLATT;
                }

                // txtSRVNAME must be placed after txtSCELLATT's final, widened size, because its
                // Left is derived from that width.
                txtSRVNAME.Left = txtSCELLATT.Left + txtSCELLATT.Width + 1;
                using (Graphics graRVNAME = txtSRVNAME.CreateGraphics())
                {
                    txtSRVNAME.Size = graRVNAME.MeasureString(strSRVNAME, txtSRVNAME.Font).ToSize();
                    txtSRVNAME.Text = strSRVNAME;
                }

                // txtSRANGE2BOSS is only moved to the end of the chain here; its size and text are
                // not changed in this method.
                txtSRANGE2BOSS.Left = txtSRVNAME.Left + txtSRVNAME.Width + 1;
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the CV-related cells into their boxes. CVDAY goes to the date control through its
        /// timeDateValue string property.
        /// </summary>
        private void FillMainCvname(DataGridViewCellCollection Cells)
        {
            try
            {
                txtCVNAME.Text = Cells["CVNAME"].Value.ToString();
                txtCvname1.Text = Cells["CVNAME1"].Value.ToString();
                timeCVDAY.timeDateValue = Cells["CVDAY"].Value.ToString();
                txtCV.Text = Cells["CV"].Value.ToString();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the grade and baptism cells into their boxes. BAPTDAY is passed to timeBAPTDAY as
        /// a string through timeDateValue.
        /// </summary>
        private void FillMainGrade(DataGridViewCellCollection Cells)
        {
            try
            {
                txtGRADE.Text = Cells["GRADE"].Value.ToString();
                txtBAPTCHURCH.Text = Cells["BAPTCHURCH"].Value.ToString();
                txtBAPTIST.Text = Cells["BAPTIST"].Value.ToString();
                timeBAPTDAY.timeDateValue = Cells["BAPTDAY"].Value.ToString();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
