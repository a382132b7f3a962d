/*
 * Sets up the family grid DvFamily on the 개인신상3 form: which data columns show, in what
 * left-to-right order, and with what header text and pixel width. It then colors rows. Four
 * variants share one pattern: hide every column through ColumnsInvisibleAll, show a fixed list of
 * columns while a running counter assigns DisplayIndex 0, 1, 2 and so on, then walk every row. In
 * each row the NAME cell turns PaleGreen when the relation column holds "본인", and the whole row
 * turns IndianRed when PTable.IsIdPassAway returns true for its ID and NAME texts. The variants
 * differ in which relation or office column they read, and the last one also adds two columns and
 * narrows OFFNAME. Any exception, including one from a missing column, is caught and passed to
 * DisplayError, which can leave the grid partly styled.
 */
namespace DimodeChurch.Forms.보기
{
    using FastReport;
    using FastReport.Utils;
    using IxveNix.Common;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Base variant: shows thirteen columns, ID through OFFNAME, in display slots 0 to 12 and
        /// reads the relation from RREL. A column lookup by name returns null when the grid has no
        /// such column, so the next property set throws NullReferenceException and control jumps to
        /// the catch.
        /// </summary>
        private void ApplyStyleBeforeFamily()
        {
            try
            {
                try
                {
                    // Runs before any column is configured, so the explicit Visible = true calls
                    // below decide what the user sees. A column not in the list below keeps
                    // whatever visibility this call leaves it with.
                    this.DvFamily.ColumnsInvisibleAll();
                    // Counter shared by all the column blocks. Each block assigns the current
                    // value as DisplayIndex and then increments it, so moving a block moves its
                    // column on screen. For example, ID gets 0, NAME 1, RREL 2, and so on down to
                    // OFFNAME at 12.
                    int displayIndex = 0;
                    this.DvFamily.Columns["ID"].HeaderText = "ID";
                    this.DvFamily.Columns["ID"].Visible = true;
                    // DisplayIndex changes only the on-screen position. Cells are still fetched by
                    // column name, as in the row loop, so reordering does not affect those
                    // lookups.
                    this.DvFamily.Columns["ID"].DisplayIndex = displayIndex;
                    // 0x37 is 55 pixels. The other hexadecimal widths below read the same way:
                    // 0x2d is 45, 0x4b is 75, 0x23 is 35 and 0x55 is 85.
                    this.DvFamily.Columns["ID"].Width = 0x37;
                    displayIndex++;
                    this.DvFamily.Columns["NAME"].HeaderText = "이름";
                    this.DvFamily.Columns["NAME"].Visible = true;
                    this.DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["NAME"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["RREL"].HeaderText = "관계";
                    this.DvFamily.Columns["RREL"].Visible = true;
                    this.DvFamily.Columns["RREL"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["RREL"].Width = 0x2d;
                    displayIndex++;
                    this.DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                    this.DvFamily.Columns["STATE"].Visible = true;
                    this.DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE"].Width = 80;
                    displayIndex++;
                    this.DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                    this.DvFamily.Columns["STATE1"].Visible = true;
                    this.DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE1"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["AGE"].HeaderText = "연령";
                    this.DvFamily.Columns["AGE"].Visible = true;
                    this.DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["AGE"].Width = 0x23;
                    displayIndex++;
                    this.DvFamily.Columns["SEX"].HeaderText = "성";
                    this.DvFamily.Columns["SEX"].Visible = true;
                    this.DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SEX"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                    this.DvFamily.Columns["BIRTH"].Visible = true;
                    this.DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["BIRTH"].Width = 0x4b;
                    displayIndex++;
                    // The SOLAR header is a single space, not empty text, and its 20-pixel width
                    // matches the SEX column.
                    this.DvFamily.Columns["SOLAR"].HeaderText = " ";
                    this.DvFamily.Columns["SOLAR"].Visible = true;
                    this.DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SOLAR"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["GRADE"].HeaderText = "신급";
                    this.DvFamily.Columns["GRADE"].Visible = true;
                    this.DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["GRADE"].Width = 50;
                    displayIndex++;
                    this.DvFamily.Columns["CVNAME"].HeaderText = "직분";
                    this.DvFamily.Columns["CVNAME"].Visible = true;
                    this.DvFamily.Columns["CVNAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["CVNAME"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                    this.DvFamily.Columns["HANDPHONE"].Visible = true;
                    this.DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["HANDPHONE"].Width = 0x55;
                    displayIndex++;
                    this.DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                    this.DvFamily.Columns["OFFNAME"].Visible = true;
                    this.DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                    // OFFNAME is the widest column at 180 pixels. The thirteen widths here sum to
                    // 55+60+45+80+75+35+20+75+20+50+60+85+180 = 840 pixels.
                    this.DvFamily.Columns["OFFNAME"].Width = 180;
                    displayIndex++;
                    // The row pass runs only after every column is set, so a failure during column
                    // setup skips the coloring entirely. foreach walks the non-generic collection
                    // and casts each item to DataGridViewRow.
                    foreach (DataGridViewRow row in (IEnumerable) this.DvFamily.Rows)
                    {
                        // Ordinal, case-sensitive comparison of the cell text. A DBNull value
                        // turns into an empty string and simply fails the match. A null Value
                        // throws here instead, which ends the loop through the catch and leaves
                        // later rows uncolored.
                        if (row.Cells["RREL"].Value.ToString().Equals("본인"))
                        {
                            // Only the NAME cell is colored, through its own Style, not the whole
                            // row.
                            row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                        }
                        // Called once per row with the ID and NAME cell texts, so the number of
                        // calls grows with the row count. The same null rule as the relation test
                        // applies to both cells.
                        if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                        {
                            // This runs after the PaleGreen step, but in DataGridView style
                            // inheritance a cell's own Style outranks the row's DefaultCellStyle.
                            // So on a matching "본인" row the NAME cell stays PaleGreen while the
                            // other cells turn IndianRed. Nothing here resets colors, so a row
                            // object that stops matching keeps any color set on it earlier.
                            row.DefaultCellStyle.BackColor = Color.IndianRed;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Reports the failure with the form's Name and the exception text instead of
                    // rethrowing. The method returns normally, and any column changes made before
                    // the error stay in place.
                    base.DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as ApplyStyleBeforeFamily, except that both the visible relation column and the
        /// "본인" test use RREL1 instead of RREL. The bound data must therefore supply RREL1, or the
        /// lookup fails and the catch reports it.
        /// </summary>
        private void ApplyStyleBeforeFamily1()
        {
            try
            {
                try
                {
                    this.DvFamily.ColumnsInvisibleAll();
                    int displayIndex = 0;
                    this.DvFamily.Columns["ID"].HeaderText = "ID";
                    this.DvFamily.Columns["ID"].Visible = true;
                    this.DvFamily.Columns["ID"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["ID"].Width = 0x37;
                    displayIndex++;
                    this.DvFamily.Columns["NAME"].HeaderText = "이름";
                    this.DvFamily.Columns["NAME"].Visible = true;
                    this.DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["NAME"].Width = 60;
                    displayIndex++;
                    // RREL1 takes the relation slot, display index 2, with the same header and
                    // 45-pixel width that RREL gets in the base variant.
                    this.DvFamily.Columns["RREL1"].HeaderText = "관계";
                    this.DvFamily.Columns["RREL1"].Visible = true;
                    this.DvFamily.Columns["RREL1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["RREL1"].Width = 0x2d;
                    displayIndex++;
                    this.DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                    this.DvFamily.Columns["STATE"].Visible = true;
                    this.DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE"].Width = 80;
                    displayIndex++;
                    this.DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                    this.DvFamily.Columns["STATE1"].Visible = true;
                    this.DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE1"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["AGE"].HeaderText = "연령";
                    this.DvFamily.Columns["AGE"].Visible = true;
                    this.DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["AGE"].Width = 0x23;
                    displayIndex++;
                    this.DvFamily.Columns["SEX"].HeaderText = "성";
                    this.DvFamily.Columns["SEX"].Visible = true;
                    this.DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SEX"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                    this.DvFamily.Columns["BIRTH"].Visible = true;
                    this.DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["BIRTH"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["SOLAR"].HeaderText = " ";
                    this.DvFamily.Columns["SOLAR"].Visible = true;
                    this.DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SOLAR"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["GRADE"].HeaderText = "신급";
                    this.DvFamily.Columns["GRADE"].Visible = true;
                    this.DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["GRADE"].Width = 50;
                    displayIndex++;
                    this.DvFamily.Columns["CVNAME"].HeaderText = "직분";
                    this.DvFamily.Columns["CVNAME"].Visible = true;
                    this.DvFamily.Columns["CVNAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["CVNAME"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                    this.DvFamily.Columns["HANDPHONE"].Visible = true;
                    this.DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["HANDPHONE"].Width = 0x55;
                    displayIndex++;
                    this.DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                    this.DvFamily.Columns["OFFNAME"].Visible = true;
                    this.DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["OFFNAME"].Width = 180;
                    displayIndex++;
                    foreach (DataGridViewRow row in (IEnumerable) this.DvFamily.Rows)
                    {
                        // Reads RREL1, the same column made visible above, so the highlighted name
                        // agrees with the relation text the user sees.
                        if (row.Cells["RREL1"].Value.ToString().Equals("본인"))
                        {
                            row.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                        }
                        if (PTable.IsIdPassAway(row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString()))
                        {
                            row.DefaultCellStyle.BackColor = Color.IndianRed;
                        }
                    }
                }
                catch (Exception exception)
                {
                    base.DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as the base variant except that the office column at display index 10 is CVNAME1
        /// instead of CVNAME. The relation is still read from RREL, both for display and for the
        /// "본인" test.
        /// </summary>
        private void ApplyStyleBeforeFamilyAlriTia()
        {
            try
            {
                try
                {
                    this.DvFamily.ColumnsInvisibleAll();
                    int displayIndex = 0;
                    this.DvFamily.Columns["ID"].HeaderText = "ID";
                    this.DvFamily.Columns["ID"].Visible = true;
                    this.DvFamily.Columns["ID"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["ID"].Width = 0x37;
                    displayIndex++;
                    this.DvFamily.Columns["NAME"].HeaderText = "이름";
                    this.DvFamily.Columns["NAME"].Visible = true;
                    this.DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["NAME"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["RREL"].HeaderText = "관계";
                    this.DvFamily.Columns["RREL"].Visible = true;
                    this.DvFamily.Columns["RREL"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["RREL"].Width = 0x2d;
                    displayIndex++;
                    this.DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                    this.DvFamily.Columns["STATE"].Visible = true;
                    this.DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE"].Width = 80;
                    displayIndex++;
                    this.DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                    this.DvFamily.Columns["STATE1"].Visible = true;
                    this.DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE1"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["AGE"].HeaderText = "연령";
                    this.DvFamily.Columns["AGE"].Visible = true;
                    this.DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["AGE"].Width = 0x23;
                    displayIndex++;
                    this.DvFamily.Columns["SEX"].HeaderText = "성";
                    this.DvFamily.Columns["SEX"].Visible = true;
                    this.DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SEX"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                    this.DvFamily.Columns["BIRTH"].Visible = true;
                    this.DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["BIRTH"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["SOLAR"].HeaderText = " ";
                    this.DvFamily.Columns["SOLAR"].Visible = true;
                    this.DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SOLAR"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["GRADE"].HeaderText = "신급";
                    this.DvFamily.Columns["GRADE"].Visible = true;
                    this.DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["GRADE"].Width = 50;
                    displayIndex++;
                    // CVNAME1 replaces CVNAME under the same header and 60-pixel width. CVNAME, if
                    // the grid has it, stays in whatever state ColumnsInvisibleAll left it.
                    this.DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                    this.DvFamily.Columns["CVNAME1"].Visible = true;
                    this.DvFamily.Columns["CVNAME1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["CVNAME1"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                    this.DvFamily.Columns["HANDPHONE"].Visible = true;
                    this.DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["HANDPHONE"].Width = 0x55;
                    displayIndex++;
                    this.DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                    this.DvFamily.Columns["OFFNAME"].Visible = true;
                    this.DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["OFFNAME"].Width = 180;
                    displayIndex++;
                    foreach (DataGridViewRow row in (IEnumerable) this.DvFamily.Rows)
                    {
                        // Unlike ApplyStyleBeforeFamily1, this variant tests RREL, which matches
                        // the relation column it shows.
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
                catch (Exception exception)
                {
                    base.DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Widest variant, with fifteen columns. It uses CVNAME1 like
        /// ApplyStyleBeforeFamilyAlriTia, inserts RVNAME before OFFNAME, narrows OFFNAME from 180
        /// to 140 pixels and adds G as the last column. The row pass is the same as in the base
        /// variant.
        /// </summary>
        private void ApplyStyleBeforeFamilyRendalia()
        {
            try
            {
                try
                {
                    this.DvFamily.ColumnsInvisibleAll();
                    int displayIndex = 0;
                    this.DvFamily.Columns["ID"].HeaderText = "ID";
                    this.DvFamily.Columns["ID"].Visible = true;
                    this.DvFamily.Columns["ID"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["ID"].Width = 0x37;
                    displayIndex++;
                    this.DvFamily.Columns["NAME"].HeaderText = "이름";
                    this.DvFamily.Columns["NAME"].Visible = true;
                    this.DvFamily.Columns["NAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["NAME"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["RREL"].HeaderText = "관계";
                    this.DvFamily.Columns["RREL"].Visible = true;
                    this.DvFamily.Columns["RREL"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["RREL"].Width = 0x2d;
                    displayIndex++;
                    this.DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                    this.DvFamily.Columns["STATE"].Visible = true;
                    this.DvFamily.Columns["STATE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE"].Width = 80;
                    displayIndex++;
                    this.DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                    this.DvFamily.Columns["STATE1"].Visible = true;
                    this.DvFamily.Columns["STATE1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["STATE1"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["AGE"].HeaderText = "연령";
                    this.DvFamily.Columns["AGE"].Visible = true;
                    this.DvFamily.Columns["AGE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["AGE"].Width = 0x23;
                    displayIndex++;
                    this.DvFamily.Columns["SEX"].HeaderText = "성";
                    this.DvFamily.Columns["SEX"].Visible = true;
                    this.DvFamily.Columns["SEX"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SEX"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                    this.DvFamily.Columns["BIRTH"].Visible = true;
                    this.DvFamily.Columns["BIRTH"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["BIRTH"].Width = 0x4b;
                    displayIndex++;
                    this.DvFamily.Columns["SOLAR"].HeaderText = " ";
                    this.DvFamily.Columns["SOLAR"].Visible = true;
                    this.DvFamily.Columns["SOLAR"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["SOLAR"].Width = 20;
                    displayIndex++;
                    this.DvFamily.Columns["GRADE"].HeaderText = "신급";
                    this.DvFamily.Columns["GRADE"].Visible = true;
                    this.DvFamily.Columns["GRADE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["GRADE"].Width = 50;
                    displayIndex++;
                    // Office column as in ApplyStyleBeforeFamilyAlriTia: CVNAME1 at display index
                    // 10, 60 pixels wide.
                    this.DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                    this.DvFamily.Columns["CVNAME1"].Visible = true;
                    this.DvFamily.Columns["CVNAME1"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["CVNAME1"].Width = 60;
                    displayIndex++;
                    this.DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                    this.DvFamily.Columns["HANDPHONE"].Visible = true;
                    this.DvFamily.Columns["HANDPHONE"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["HANDPHONE"].Width = 0x55;
                    displayIndex++;
                    // RVNAME takes display index 12, which pushes OFFNAME to 13 and G to 14. Its
                    // header comes from StDf.BONGSA_HEADERTEXT rather than a literal, so the label
                    // follows that value.
                    this.DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                    this.DvFamily.Columns["RVNAME"].Visible = true;
                    this.DvFamily.Columns["RVNAME"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["RVNAME"].Width = 70;
                    displayIndex++;
                    this.DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                    this.DvFamily.Columns["OFFNAME"].Visible = true;
                    this.DvFamily.Columns["OFFNAME"].DisplayIndex = displayIndex;
                    // OFFNAME is 40 pixels narrower here than in the other variants. Overall the
                    // visible width grows by 120 pixels: +70 for RVNAME, +90 for G, and −40 here,
                    // giving 960 instead of 840.
                    this.DvFamily.Columns["OFFNAME"].Width = 140;
                    displayIndex++;
                    // G is the last column, at display index 14, with its header taken from
                    // StDf.TG. No increment follows because nothing comes after it, so a column
                    // added after G needs a displayIndex++ first or it would share index 14.
                    this.DvFamily.Columns["G"].HeaderText = StDf.TG;
                    this.DvFamily.Columns["G"].Visible = true;
                    this.DvFamily.Columns["G"].DisplayIndex = displayIndex;
                    this.DvFamily.Columns["G"].Width = 90;
                    // Same coloring pass as the base variant, reading RREL for the "본인" test and
                    // calling PTable.IsIdPassAway once per row.
                    foreach (DataGridViewRow row in (IEnumerable) this.DvFamily.Rows)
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
                catch (Exception exception)
                {
                    // Same error path as the other variants: the message is shown and the method
                    // returns without rethrowing, keeping any settings made before the failure.
                    base.DisplayError(base.Name, exception.Message, exception);
                }
            }
            finally
            {
            }
        }
    }
}
