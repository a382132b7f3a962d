/*
 * Sets up the column layout and row highlighting of two family grids on this form, DvFamily and
 * DvFamily11, with one routine per layout variant. Each routine first calls ColumnsInvisibleAll on
 * a grid. It then gives a fixed list of columns a header, a width and a consecutive display
 * position, and tints rows from their RELATIVE value and from PTable.IsIdPassAway. Both grids get
 * the same treatment within one routine, and the STATE and STATE1 headers come from the form's
 * statename1 and statename2 fields. Any exception ends the routine early and is passed to
 * DisplayError.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using System.Drawing.Printing;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using System.Drawing;
using PTable = IxveNix.Win.DimodeUtils.PTable;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private ToolStripButton 관계;
        /// <summary>
        /// Second family grid, styled column for column like DvFamily by both routines below; its
        /// columns must carry the same names as DvFamily's, because every lookup here is by column
        /// name.
        /// </summary>
        private DimodeDataGridView DvFamily11;

        /// <summary>
        /// Lays out 13 columns on each grid, from ID at display position 0 to OFFNAME at position
        /// 12, totalling 825 pixels of width, then colors rows. A column name missing from either
        /// grid throws inside the try, so the remaining columns and all row coloring after it are
        /// skipped.
        /// </summary>
        private void ApplyStyleCurrentFamilyBdcChurch()
        {
            try
            {
                // Runs before any Visible = true below, so the explicit assignments that follow
                // decide the state of each listed column.
                DvFamily.ColumnsInvisibleAll();

                // Running position counter, read before each increment, so the columns get 0, 1, 2
                // … in the order they are written. Setting DisplayIndex in ascending order lets
                // each column settle into its slot as the grid shifts the others.
                int displayindex = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = displayindex;
                DvFamily.Columns["ID"].Width = 55; displayindex++;
                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = displayindex;
                DvFamily.Columns["RELATIVE"].Width = 45; displayindex++;
                // Header text comes from the form fields statename1 and statename2, so these
                // headers change with whatever those fields hold when this routine runs.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = displayindex;
                DvFamily.Columns["STATE"].Width = 80; displayindex++;
                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = displayindex; displayindex++;
                // Narrow 20-pixel column at display position 8, right after BIRTH, given a blank
                // header.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = displayindex;
                DvFamily.Columns["SOLAR"].Width = 20; displayindex++;
                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = displayindex;
                DvFamily.Columns["GRADE"].Width = 35; displayindex++;
                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = displayindex;
                DvFamily.Columns["CVNAME1"].Width = 60; displayindex++;
                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = displayindex;
                DvFamily.Columns["HANDPHONE"].Width = 85; displayindex++;


                // Last column at display position 12; with this 180 the widths add up to
                // 55+60+45+80+75+35+20+75+20+35+60+85+180 = 825.
                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = displayindex;
                DvFamily.Columns["OFFNAME"].Width = 180; displayindex++;




                // Row pass over DvFamily; it only sets colors and never clears them. A row whose
                // RELATIVE, ID or NAME value is null throws on ToString and ends the routine here.
                foreach (DataGridViewRow xrow in DvFamily.Rows)
                {
                    // Exact, case-sensitive ordinal match, so a value with extra spaces around
                    // "본인" is not highlighted.
                    if (xrow.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        xrow.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    // The ID and NAME cell values are passed as strings; when the check is true
                    // the whole row is tinted.
                    if (PTable.IsIdPassAway(xrow.Cells["ID"].Value.ToString(), xrow.Cells["NAME"].Value.ToString()))
                    {
                        // A cell's own Style outranks the row's DefaultCellStyle, so on a "본인" row
                        // that also passes this check the NAME cell stays PaleGreen inside a red
                        // row.
                        xrow.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }

                // The same steps are repeated for the second grid; if the first grid threw above,
                // this grid keeps its earlier layout.
                DvFamily11.ColumnsInvisibleAll();
                // The counter still holds 13 from DvFamily, so it must go back to 0 or these
                // columns would be asked for positions 13 and beyond.
                displayindex = 0;

                // Same headers, widths and order as DvFamily above; a change to one grid's layout
                // should be copied to the other to keep the two grids alike.
                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = displayindex;
                DvFamily11.Columns["ID"].Width = 55; displayindex++;
                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].Width = 60;
                DvFamily11.Columns["NAME"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily11.Columns["RELATIVE"].Visible = true;
                DvFamily11.Columns["RELATIVE"].DisplayIndex = displayindex;
                DvFamily11.Columns["RELATIVE"].Width = 45; displayindex++;
                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = displayindex;
                DvFamily11.Columns["STATE"].Width = 80; displayindex++;
                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].Width = 75;
                DvFamily11.Columns["STATE1"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].Width = 35;
                DvFamily11.Columns["AGE"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].Width = 20;
                DvFamily11.Columns["SEX"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].Width = 75;
                DvFamily11.Columns["BIRTH"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = displayindex;
                DvFamily11.Columns["SOLAR"].Width = 20; displayindex++;
                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = displayindex;
                DvFamily11.Columns["GRADE"].Width = 35; displayindex++;
                DvFamily11.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME1"].Visible = true;
                DvFamily11.Columns["CVNAME1"].DisplayIndex = displayindex;
                DvFamily11.Columns["CVNAME1"].Width = 60; displayindex++;
                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = displayindex;
                DvFamily11.Columns["HANDPHONE"].Width = 85; displayindex++;


                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = displayindex;
                DvFamily11.Columns["OFFNAME"].Width = 180; displayindex++;




                // Same coloring rules as for DvFamily: PaleGreen NAME cell for "본인", IndianRed row
                // when PTable.IsIdPassAway returns true.
                foreach (DataGridViewRow xrow in DvFamily11.Rows)
                {
                    if (xrow.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        xrow.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(xrow.Cells["ID"].Value.ToString(), xrow.Cells["NAME"].Value.ToString()))
                    {
                        xrow.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }



            }
            catch (Exception ex)
            {
                // Reports with the form's Name and the exception; whatever was styled before the
                // throw stays applied.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Variant of the routine above with 15 columns instead of 13: narrower ID, NAME, STATE,
        /// STATE1 and BIRTH, and two added columns, RVNAME and G1, placed before OFFNAME. Widths
        /// total 855 pixels. Row coloring and error handling are the same.
        /// </summary>
        private void ApplyStyleCurrentFamilyKyesanch()
        {
            try
            {
                // Same start as the other variant, so switching between the two routines fully
                // replaces the visible column set of each grid.
                DvFamily.ColumnsInvisibleAll();

                // Counts display positions 0 to 14 for the 15 columns set below.
                int displayindex = 0;

                // Widths here are smaller than in the other variant, for example 40 for ID instead
                // of 55 and 65 for STATE instead of 80, to make room for the two extra columns.
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = displayindex;
                DvFamily.Columns["ID"].Width = 40; displayindex++;
                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 55;
                DvFamily.Columns["NAME"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = displayindex;
                DvFamily.Columns["RELATIVE"].Width = 45; displayindex++;
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = displayindex;
                DvFamily.Columns["STATE"].Width = 65; displayindex++;
                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 65;
                DvFamily.Columns["STATE1"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 70;
                DvFamily.Columns["BIRTH"].DisplayIndex = displayindex; displayindex++;
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = displayindex;
                DvFamily.Columns["SOLAR"].Width = 20; displayindex++;
                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = displayindex;
                DvFamily.Columns["GRADE"].Width = 35; displayindex++;
                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = displayindex;
                DvFamily.Columns["CVNAME1"].Width = 60; displayindex++;
                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = displayindex;
                DvFamily.Columns["HANDPHONE"].Width = 85; displayindex++;


                // Header text comes from StDf constants rather than literals; this column takes
                // display position 12 of this layout.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = displayindex;
                DvFamily.Columns["RVNAME"].Width = 60; displayindex++;
                // Position 13; header from StDf.TG.
                DvFamily.Columns["G1"].HeaderText = StDf.TG;
                DvFamily.Columns["G1"].Visible = true;
                DvFamily.Columns["G1"].DisplayIndex = displayindex;
                DvFamily.Columns["G1"].Width = 70; displayindex++;
                // OFFNAME moves to position 14 and shrinks to 130, giving
                // 40+55+45+65+65+35+20+70+20+35+60+85+60+70+130 = 855.
                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = displayindex;
                DvFamily.Columns["OFFNAME"].Width = 130; displayindex++;




                // Same coloring pass as in the other variant; a null RELATIVE, ID or NAME value
                // throws and skips DvFamily11 entirely.
                foreach (DataGridViewRow xrow in DvFamily.Rows)
                {
                    if (xrow.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        xrow.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(xrow.Cells["ID"].Value.ToString(), xrow.Cells["NAME"].Value.ToString()))
                    {
                        xrow.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }

                // Second grid gets the identical 15-column layout, so it too must contain RVNAME
                // and G1 columns.
                DvFamily11.ColumnsInvisibleAll();
                // Reset from 15 so DvFamily11 starts again at display position 0.
                displayindex = 0;

                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = displayindex;
                DvFamily11.Columns["ID"].Width = 40; displayindex++;
                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].Width = 55;
                DvFamily11.Columns["NAME"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily11.Columns["RELATIVE"].Visible = true;
                DvFamily11.Columns["RELATIVE"].DisplayIndex = displayindex;
                DvFamily11.Columns["RELATIVE"].Width = 45; displayindex++;
                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = displayindex;
                DvFamily11.Columns["STATE"].Width = 65; displayindex++;
                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].Width = 65;
                DvFamily11.Columns["STATE1"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].Width = 35;
                DvFamily11.Columns["AGE"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].Width = 20;
                DvFamily11.Columns["SEX"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].Width = 70;
                DvFamily11.Columns["BIRTH"].DisplayIndex = displayindex; displayindex++;
                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = displayindex;
                DvFamily11.Columns["SOLAR"].Width = 20; displayindex++;
                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = displayindex;
                DvFamily11.Columns["GRADE"].Width = 35; displayindex++;
                DvFamily11.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME1"].Visible = true;
                DvFamily11.Columns["CVNAME1"].DisplayIndex = displayindex;
                DvFamily11.Columns["CVNAME1"].Width = 60; displayindex++;
                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = displayindex;
                DvFamily11.Columns["HANDPHONE"].Width = 85; displayindex++;


                DvFamily11.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily11.Columns["RVNAME"].Visible = true;
                DvFamily11.Columns["RVNAME"].DisplayIndex = displayindex;
                DvFamily11.Columns["RVNAME"].Width = 60; displayindex++;
                DvFamily11.Columns["G1"].HeaderText = StDf.TG;
                DvFamily11.Columns["G1"].Visible = true;
                DvFamily11.Columns["G1"].DisplayIndex = displayindex;
                DvFamily11.Columns["G1"].Width = 70; displayindex++;
                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = displayindex;
                DvFamily11.Columns["OFFNAME"].Width = 130; displayindex++;




                // Coloring for DvFamily11, kept identical to DvFamily's so both grids mark the
                // same kinds of rows.
                foreach (DataGridViewRow xrow in DvFamily11.Rows)
                {
                    if (xrow.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        xrow.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(xrow.Cells["ID"].Value.ToString(), xrow.Cells["NAME"].Value.ToString()))
                    {
                        xrow.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }



            }
            catch (Exception ex)
            {
                // Any failure on either grid, from a missing column to a null cell value, ends up
                // here and is shown with the form's Name.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

    }
}
