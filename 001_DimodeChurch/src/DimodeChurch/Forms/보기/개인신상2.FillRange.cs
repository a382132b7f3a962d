/*
 * Fills this form's controls from the cells of one grid row. FillRange copies the range,
 * cell-attribute and name columns, plus their S-prefixed counterparts, into two rows of text
 * boxes. It lays each row out left to right, sizing every box to its text as measured with that
 * box's font. FillMainCvname and FillMainGrade copy plain columns. FillMainLeader turns up to
 * three leader IDs into display text by querying TblNm.PTABLE for each leader's name and phone,
 * and also the ranges for the first leader. Each method catches any exception and hands it to
 * DisplayError, so a failure stops that method at the failing step and leaves earlier assignments
 * in place.
 */
using static IxveNix.Win.Constants;
using IxveNix.Common;
using IxveNix.Win;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// Class 개인신상2.
    /// Implements the <see cref="DimodeChurch.Forms.DimodeBaseSDI" />
    /// </summary>
    /// <seealso cref="DimodeChurch.Forms.DimodeBaseSDI" />
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Fills the range.
        /// </summary>
        /// <param name="Cells">The cells.</param>
        void FillRange(DataGridViewCellCollection Cells)
        {
            // Any failure below, such as an unknown column name or a null cell Value, jumps to the
            // catch; boxes already set keep their new values and the rest keep their old ones.
            try
            {
                // These first assignments are interim: every box in both groups is later
                // overwritten with its label's text, which is the same value except that an empty
                // value becomes one space. A database null arrives as DBNull, whose ToString is
                // the empty string.
                txtRANGE.Text = Cells["RANGE"].Value.ToString();
                txtRANGE1.Text = Cells["RANGE1"].Value.ToString();
                txtRANGE2.Text = Cells["RANGE2"].Value.ToString();
                txtRANGE3.Text = Cells["RANGE3"].Value.ToString();
                txtRVNAME.Text = Cells["RVNAME"].Value.ToString();
                txtCELLATT.Text = Cells["CELLATT"].Value.ToString();

                txtSRANGE.Text = Cells["SRANGE"].Value.ToString();
                txtSRANGE1.Text = Cells["SRANGE1"].Value.ToString();
                txtSRANGE2.Text = Cells["SRANGE2"].Value.ToString();
                txtSRANGE3.Text = Cells["SRANGE3"].Value.ToString();
                txtSRVNAME.Text = Cells["SRVNAME"].Value.ToString();
                txtSCELLATT.Text = Cells["SCELLATT"].Value.ToString();

                // An empty value is swapped for one space so that the MeasureString calls below
                // size the box for a blank character instead of for empty text; this label text is
                // what each box finally shows.
                if (Cells["RANGE"].Value.ToString().Equals(""))
                {
                    lblRange.Text = " ";
                }
                else
                {
                    lblRange.Text = Cells["RANGE"].Value.ToString();
                }

                if (Cells["RANGE1"].Value.ToString().Equals(""))
                {
                    lblRange1.Text = " ";
                }
                else
                {
                    lblRange1.Text = Cells["RANGE1"].Value.ToString();
                }

                if (Cells["RANGE2"].Value.ToString().Equals(""))
                {
                    lblRange2.Text = " ";
                }
                else
                {
                    lblRange2.Text = Cells["RANGE2"].Value.ToString();
                }

                if (Cells["RANGE3"].Value.ToString().Equals(""))
                {
                    lblRange3.Text = " ";
                }
                else
                {
                    lblRange3.Text = Cells["RANGE3"].Value.ToString();
                }

                if (Cells["CELLATT"].Value.ToString().Equals(""))
                {
                    lblCellAtt.Text = " ";
                }
                else
                {
                    lblCellAtt.Text = Cells["CELLATT"].Value.ToString();
                }

                if (Cells["RVNAME"].Value.ToString().Equals(""))
                {
                    lblRvname.Text = " ";
                }
                else
                {
                    lblRvname.Text = Cells["RVNAME"].Value.ToString();
                }

                // Whichever way MAINNEWSTATESHOW is set, txtRANGE is resized to its measured label
                // text and its Left is not changed, so it anchors the row of boxes that follows.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    using (Graphics g = txtRANGE.CreateGraphics())
                    {
                        // SizeF.ToSize truncates each dimension, so a measured 40.7 by 15.2
                        // becomes a 40 by 15 box.
                        txtRANGE.Size = g.MeasureString(lblRange.Text, txtRANGE.Font).ToSize();
                        txtRANGE.Text = lblRange.Text;
                    }
                }
                else
                {
                    using (Graphics g = txtRANGE.CreateGraphics())
                    {
                        txtRANGE.Size = g.MeasureString(lblRange.Text, txtRANGE.Font).ToSize();
                        txtRANGE.Text = lblRange.Text;
                    }
                }
                              
                // Each box starts one pixel after the right edge of the box before it; with
                // txtRANGE at Left 10 and width 40, txtRANGE1 starts at 51. A Left can only be
                // computed after its neighbour has been resized, so these blocks must run in this
                // order.
                txtRANGE1.Left = txtRANGE.Left + txtRANGE.Width + 1;
                using (Graphics g = txtRANGE1.CreateGraphics())
                {
                    txtRANGE1.Size = g.MeasureString(lblRange1.Text, txtRANGE1.Font).ToSize();
                    txtRANGE1.Text = lblRange1.Text;
                }

                txtRANGE2.Left = txtRANGE1.Left + txtRANGE1.Width + 1;
                using (Graphics g = txtRANGE2.CreateGraphics())
                {
                    txtRANGE2.Size = g.MeasureString(lblRange2.Text, txtRANGE2.Font).ToSize();
                    Size v = new Size();
                    v = txtRANGE2.Size;
                    // After the truncating measurement, txtRANGE2 and txtRANGE3 each get two extra
                    // pixels of width, so a measured 40.7 ends as 42, and the next box's Left is
                    // computed from the widened width.
                    v.Width += 2;
                    txtRANGE2.Size = v;
                    txtRANGE2.Text = lblRange2.Text;
                }

                txtRANGE3.Left = txtRANGE2.Left + txtRANGE2.Width + 1;
                using (Graphics g = txtRANGE3.CreateGraphics())
                {
                    txtRANGE3.Size = g.MeasureString(lblRange3.Text, txtRANGE3.Font).ToSize();
                    Size v = new Size();
                    v = txtRANGE3.Size;
                    v.Width += 2;
                    txtRANGE3.Size = v;
                    txtRANGE3.Text = lblRange3.Text;
                }

                // Unless RANGEDEPTH is "4", the cell-attribute box starts right after txtRANGE2,
                // which is exactly where txtRANGE3 starts. txtRANGE3 is still sized and filled,
                // but txtCELLATT takes the same position.
                if (!StDf.RANGEDEPTH.Equals("4"))
                    txtCELLATT.Left = txtRANGE2.Left + txtRANGE2.Width + 1;
                else
                    txtCELLATT.Left = txtRANGE3.Left + txtRANGE3.Width + 1;
                using (Graphics g = txtCELLATT.CreateGraphics())
                {
                    txtCELLATT.Size = g.MeasureString(lblCellAtt.Text, txtCELLATT.Font).ToSize();
                    txtCELLATT.Text = lblCellAtt.Text;
                }

                txtRVNAME.Left = txtCELLATT.Left + txtCELLATT.Width + 1;
                using (Graphics g = txtRVNAME.CreateGraphics())
                {
                    txtRVNAME.Size = g.MeasureString(lblRvname.Text, txtRVNAME.Font).ToSize();
                    txtRVNAME.Text = lblRvname.Text;
                }

                // txtRANGE2BOSS is only moved to the end of the chain; its text and size are not
                // touched here.
                txtRANGE2BOSS.Left = txtRVNAME.Left + txtRVNAME.Width + 1;

                // As with the upper row, these label values are then replaced by one space where
                // the cell is empty, before each S box is measured and filled from its label.
                lblSrange.Text = Cells["SRANGE"].Value.ToString();
                lblSrange1.Text = Cells["SRANGE1"].Value.ToString();
                lblSrange2.Text = Cells["SRANGE2"].Value.ToString();
                lblSrange3.Text = Cells["SRANGE3"].Value.ToString();
                lblScellAtt.Text = Cells["SCELLATT"].Value.ToString();
                lblSrvname.Text = Cells["SRVNAME"].Value.ToString();

                if (Cells["SRANGE"].Value.ToString().Equals(""))
                {
                    lblSrange.Text = " ";
                }
                else
                {
                    lblSrange.Text = Cells["SRANGE"].Value.ToString();
                }

                if (Cells["SRANGE1"].Value.ToString().Equals(""))
                {
                    lblSrange1.Text = " ";
                }
                else
                {
                    lblSrange1.Text = Cells["SRANGE1"].Value.ToString();
                }

                if (Cells["SRANGE2"].Value.ToString().Equals(""))
                {
                    lblSrange2.Text = " ";
                }
                else
                {
                    lblSrange2.Text = Cells["SRANGE2"].Value.ToString();
                }

                if (Cells["SRANGE3"].Value.ToString().Equals(""))
                {
                    lblSrange3.Text = " ";
                }
                else
                {
                    lblSrange3.Text = Cells["SRANGE3"].Value.ToString();
                }

                if (Cells["SCELLATT"].Value.ToString().Equals(""))
                {
                    lblScellAtt.Text = " ";
                }
                else
                {
                    lblScellAtt.Text = Cells["SCELLATT"].Value.ToString();
                }

                if (Cells["SRVNAME"].Value.ToString().Equals(""))
                {
                    lblSrvname.Text = " ";
                }
                else
                {
                    lblSrvname.Text = Cells["SRVNAME"].Value.ToString();
                }

                // txtSRANGE keeps its designed Left and anchors the second row. Unlike txtRANGE2
                // and txtRANGE3, no S box gets extra width beyond the truncated measurement.
                using (Graphics g = txtSRANGE.CreateGraphics())
                {
                    txtSRANGE.Size = g.MeasureString(lblSrange.Text, txtSRANGE.Font).ToSize();
                    txtSRANGE.Text = lblSrange.Text;
                }

                txtSRANGE1.Left = txtSRANGE.Left + txtSRANGE.Width + 1;
                using (Graphics g = txtSRANGE1.CreateGraphics())
                {
                    txtSRANGE1.Size = g.MeasureString(lblSrange1.Text, txtSRANGE1.Font).ToSize();
                    txtSRANGE1.Text = lblSrange1.Text;
                }

                txtSRANGE2.Left = txtSRANGE1.Left + txtSRANGE1.Width + 1;
                using (Graphics g = txtSRANGE2.CreateGraphics())
                {
                    txtSRANGE2.Size = g.MeasureString(lblSrange2.Text, txtSRANGE2.Font).ToSize();
                    txtSRANGE2.Text = lblSrange2.Text;
                }

                txtSRANGE3.Left = txtSRANGE2.Left + txtSRANGE2.Width + 1;
                using (Graphics g = txtSRANGE3.CreateGraphics())
                {
                    txtSRANGE3.Size = g.MeasureString(lblSrange3.Text, txtSRANGE3.Font).ToSize();
                    txtSRANGE3.Text = lblSrange3.Text;
                }

                // Same depth rule as the upper row: only when RANGEDEPTH is "4" does txtSCELLATT
                // follow txtSRANGE3; otherwise it starts where txtSRANGE3 starts.
                if (!StDf.RANGEDEPTH.Equals("4"))
                    txtSCELLATT.Left = txtSRANGE2.Left + txtSRANGE2.Width + 1;
                else
                    txtSCELLATT.Left = txtSRANGE3.Left + txtSRANGE3.Width + 1;
                using (Graphics g = txtSCELLATT.CreateGraphics())
                {
                    txtSCELLATT.Size = g.MeasureString(lblScellAtt.Text, txtSCELLATT.Font).ToSize();
                    txtSCELLATT.Text = lblScellAtt.Text;
                }

                txtSRVNAME.Left = txtSCELLATT.Left + txtSCELLATT.Width + 1;
                using (Graphics g = txtSRVNAME.CreateGraphics())
                {
                    txtSRVNAME.Size = g.MeasureString(lblSrvname.Text, txtSRVNAME.Font).ToSize();
                    txtSRVNAME.Text = lblSrvname.Text;
                }

                // Ends the second row the same way as the first, by moving txtSRANGE2BOSS without
                // resizing it.
                txtSRANGE2BOSS.Left = txtSRVNAME.Left + txtSRVNAME.Width + 1;

            }
            catch (Exception e)
            {
                // DisplayError receives the form name, the message and the exception. FillRange
                // then returns normally, so its caller gets no sign that filling or layout stopped
                // part way.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the main cvname.
        /// </summary>
        /// <param name="Cells">The cells.</param>
        void FillMainCvname(DataGridViewCellCollection Cells)
        {
            try
            {
                // Values are copied as strings. CVDAY goes into the date control's timeDateValue
                // as text, so that control decides how the text is read.
                txtCVNAME.Text = Cells["CVNAME"].Value.ToString();
                txtCvname1.Text = Cells["CVNAME1"].Value.ToString();
                timeCVDAY.timeDateValue = Cells["CVDAY"].Value.ToString();
                txtCV.Text = Cells["CV"].Value.ToString();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the main grade.
        /// </summary>
        /// <param name="Cells">The cells.</param>
        void FillMainGrade(DataGridViewCellCollection Cells)
        {
            try
            {
                // Same pattern as FillMainCvname: four columns are copied as text, with BAPTDAY
                // handed to timeBAPTDAY through timeDateValue.
                txtGRADE.Text = Cells["GRADE"].Value.ToString();
                txtBAPTCHURCH.Text = Cells["BAPTCHURCH"].Value.ToString();
                txtBAPTIST.Text = Cells["BAPTIST"].Value.ToString();
                timeBAPTDAY.timeDateValue = Cells["BAPTDAY"].Value.ToString();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills the main leader.
        /// </summary>
        /// <param name="Cells">The cells.</param>
        void FillMainLeader(DataGridViewCellCollection Cells)
        {
            try
            {
                // All three leader boxes are cleared first. A leader with neither an ID nor a
                // name, or a Leader1ID or Leader2ID without a matching row, therefore leaves an
                // empty box rather than the previous row's text.
                txtLeader.Text = string.Empty;
                txtLeader1.Text = string.Empty;
                txtLeader2.Text = string.Empty;
                // The ID column decides the path: a non-empty ID triggers a lookup, and only when
                // the ID is empty is the plain Leader text shown as is.
                if (Cells["LeaderID"].Value.ToString().Length != 0)
                {
                    txtLeader.Text = "";
                    // Convert.ToInt64 throws a FormatException on non-numeric text, which ends the
                    // method through the catch.
                    long leaderId = Convert.ToInt64(Cells["LeaderID"].Value);
                    DataSet ds = new DataSet();
                    string sqlPaging = "";
                    // With USEENCYPTOPT empty or "ALL", the phone is read by passing
                    // Constants.EVNKEY and HANDPHONEENC to dbo.ftnGetDecryptNData and aliasing the
                    // result as HANDPHONE. With "PART", the HANDPHONE column is read directly.
                    // Either way, the result carries the HANDPHONE name that the row read below
                    // expects.
                    if(StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                            sqlPaging = "SELECT CVNAME, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE, RANGE, RANGE1, RANGE2, RANGE3 FROM " + TblNm.PTABLE + " WHERE ID = " + leaderId;
                    }
                    else if(StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlPaging = "SELECT CVNAME, HANDPHONE, RANGE, RANGE1, RANGE2, RANGE3 FROM " + TblNm.PTABLE + " WHERE ID = " + leaderId;
                    }
                    ds = DataAccess.GetDataSet(sqlPaging);

                    // With no matching row, the Leader cell is shown alone. Otherwise the fields
                    // are joined with single spaces: Leader "A", CVNAME "B", RANGE "1", RANGE1
                    // "2", empty RANGE2 and RANGE3, and phone "p" give "A B 1 2   p", with three
                    // spaces before the phone.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        txtLeader.Text = Cells["Leader"].Value.ToString();
                    }
                    else
                    {
                        txtLeader.Text = Cells["Leader"].Value.ToString() + " " + ds.Tables[0].Rows[0]["CVNAME"].ToString() + " " +
                            ds.Tables[0].Rows[0]["RANGE"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE1"].ToString() + " " +
                            ds.Tables[0].Rows[0]["RANGE2"].ToString() + " " + ds.Tables[0].Rows[0]["RANGE3"].ToString() + " " +
                            ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    }
                }
                else if (Cells["Leader"].Value.ToString().Length != 0)
                {
                    txtLeader.Text = Cells["Leader"].Value.ToString();
                }

                if (Cells["Leader1ID"].Value.ToString().Length != 0)
                {
                    DataSet ds;
                    long leader1Id = Convert.ToInt64(Cells["Leader1ID"].Value);

                    // The decrypting query is the starting value here, so any USEENCYPTOPT other
                    // than "PART" uses it; the branch below sets the same text again for empty and
                    // "ALL".
                    string sqlPaging = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader1Id;
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sqlPaging = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader1Id;
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlPaging = "SELECT CVNAME, HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader1Id;
                    }
                    ds = DataAccess.GetDataSet(sqlPaging);

                    // Unlike the first leader, a Leader1ID with no matching row leaves the box
                    // empty instead of falling back to the Leader1 cell.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        txtLeader1.Text = string.Empty;
                    }
                    else
                    {
                        // Columns are read by position, 0 for CVNAME and 1 for the phone, so both
                        // SELECT forms must keep CVNAME first.
                        txtLeader1.Text = Cells["Leader1"].Value.ToString() + " " + ds.Tables[0].Rows[0][0].ToString() + " " + ds.Tables[0].Rows[0][1].ToString();
                    }
                }
                else if (Cells["Leader1"].Value.ToString().Length != 0)
                {
                    txtLeader1.Text = Cells["Leader1"].Value.ToString();
                }

                // The second leader follows the same steps as Leader1: the decrypting query by
                // default, the "PART" override, empty text when the ID has no row, and columns
                // read by position.
                if (Cells["Leader2ID"].Value.ToString().Length != 0)
                {
                    DataSet ds;
                    long leader2Id = Convert.ToInt64(Cells["Leader2ID"].Value);

                    string sqlPaging = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader2Id;
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sqlPaging = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader2Id;
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlPaging = "SELECT CVNAME, HANDPHONE FROM " + TblNm.PTABLE + " WHERE ID = " + leader2Id;
                    }
                    ds = DataAccess.GetDataSet(sqlPaging);

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        txtLeader2.Text = string.Empty;
                    }
                    else
                    {
                        txtLeader2.Text = Cells["Leader2"].Value.ToString() + " " + ds.Tables[0].Rows[0][0].ToString() + " " + ds.Tables[0].Rows[0][1].ToString();
                    }
                }
                else if (Cells["Leader2"].Value.ToString().Length != 0)
                {
                    txtLeader2.Text = Cells["Leader2"].Value.ToString();
                }
            }
            catch (Exception e)
            {
                // A failure in any lookup stops the remaining leaders from being filled; boxes
                // already set keep their text.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {

            }
        }
    }
}
