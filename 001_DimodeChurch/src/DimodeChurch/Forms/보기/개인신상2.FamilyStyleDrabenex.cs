/*
 * Lays out the two family grids of 개인신상2, DvFamily and DvFamily11, giving each the same fourteen
 * columns, then colors their rows. Each grid goes through the same pass: ColumnsInvisibleAll
 * first, then each listed column gets a header, is made visible, is placed by a running display
 * index and is sized. Last, each row is checked for the "본인" relation and against IsIdPassAway.
 * The STATE and STATE1 headers come from the statename1 and statename2 fields. Both grids share
 * one try block and one error path through DisplayError.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    partial class 개인신상2
    {
        /// <summary>
        /// Builds the same layout twice, so a column added or resized in one block has to be
        /// repeated in the DvFamily11 block to keep the two grids alike. The fixed widths add up to
        /// 900 pixels per grid: 55+60+45+80+75+75+35+20+75+20+35+60+85+180.
        /// </summary>
        private void ApplyStyleCurrentFamilyDrabenex()
        {
            // Any failure, such as a missing column name, stops the layout where
            // it is. The error goes to DisplayError, so the grids may be left half styled.
            try
            {
                // Each column below is set Visible explicitly, so a column left out of the list
                // keeps whatever visibility this call gives it.
                DvFamily.ColumnsInvisibleAll();

                // Running display position. Setting DisplayIndex in rising order from 0 puts each
                // listed column just after the ones before it, so ID lands at 0 and OFFNAME at 13,
                // and any other columns are pushed past them.
                int i = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = i;
                DvFamily.Columns["ID"].Width = 55;
                i++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = i;
                i++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = i;
                DvFamily.Columns["RELATIVE"].Width = 45;
                i++;

                // The header text is read from statename1 at the moment this runs, and the column
                // is still found by the key STATE whatever the header says.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = i;
                DvFamily.Columns["STATE"].Width = 80;
                i++;

                // In the same way, STATE1 takes its header from statename2.
                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = i;
                i++;

                DvFamily.Columns["STATE3"].HeaderText = "현재상태";
                DvFamily.Columns["STATE3"].Visible = true;
                DvFamily.Columns["STATE3"].Width = 75;
                DvFamily.Columns["STATE3"].DisplayIndex = i;
                i++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = i;
                i++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = i;
                i++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = i;
                i++;


                // SOLAR gets a single-space header and a 20-pixel width, so its header looks
                // blank.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = i;
                DvFamily.Columns["SOLAR"].Width = 20;
                i++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = i;
                DvFamily.Columns["GRADE"].Width = 35;
                i++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = i;
                DvFamily.Columns["CVNAME"].Width = 60;
                i++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = i;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                i++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = i;
                DvFamily.Columns["OFFNAME"].Width = 180;
                i++;

                // Colors are set on each row and cell once, so rows added to the grid later stay
                // uncolored until this method runs again.
                foreach (DataGridViewRow r in DvFamily.Rows)
                {
                    // Convert.ToString gives an empty string for a null cell, such as a new-row
                    // placeholder, so such a row is simply not marked as the person's own.
                    if (Convert.ToString(r.Cells["RELATIVE"].Value).Equals("본인"))
                    {
                        // This sets the cell's own Style, which DataGridView ranks above the row's
                        // DefaultCellStyle. A "본인" row that is also painted IndianRed below
                        // therefore still shows its NAME cell in PaleGreen.
                        r.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }

                    // When IsIdPassAway returns true for the row's ID and NAME text, the whole row
                    // is painted. A false result leaves the row's back color as it was, so a red
                    // set by an earlier run is not cleared here.
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(Convert.ToString(r.Cells["ID"].Value), Convert.ToString(r.Cells["NAME"].Value)))
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }

                

                DvFamily11.ColumnsInvisibleAll();

                // Reset so that DvFamily11's ID column goes to display position 0 rather than 14.
                i = 0;

                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = i;
                DvFamily11.Columns["ID"].Width = 55;
                i++;

                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].Width = 60;
                DvFamily11.Columns["NAME"].DisplayIndex = i;
                i++;

                DvFamily11.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily11.Columns["RELATIVE"].Visible = true;
                DvFamily11.Columns["RELATIVE"].DisplayIndex = i;
                DvFamily11.Columns["RELATIVE"].Width = 45;
                i++;

                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = i;
                DvFamily11.Columns["STATE"].Width = 80;
                i++;

                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].Width = 75;
                DvFamily11.Columns["STATE1"].DisplayIndex = i;
                i++;

                DvFamily11.Columns["STATE3"].HeaderText = "현재상태";
                DvFamily11.Columns["STATE3"].Visible = true;
                DvFamily11.Columns["STATE3"].Width = 75;
                DvFamily11.Columns["STATE3"].DisplayIndex = i;
                i++;

                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].Width = 35;
                DvFamily11.Columns["AGE"].DisplayIndex = i;
                i++;

                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].Width = 20;
                DvFamily11.Columns["SEX"].DisplayIndex = i;
                i++;

                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].Width = 75;
                DvFamily11.Columns["BIRTH"].DisplayIndex = i;
                i++;


                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = i;
                DvFamily11.Columns["SOLAR"].Width = 20;
                i++;

                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = i;
                DvFamily11.Columns["GRADE"].Width = 35;
                i++;

                DvFamily11.Columns["CVNAME"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME"].Visible = true;
                DvFamily11.Columns["CVNAME"].DisplayIndex = i;
                DvFamily11.Columns["CVNAME"].Width = 60;
                i++;

                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = i;
                DvFamily11.Columns["HANDPHONE"].Width = 85;
                i++;

                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = i;
                DvFamily11.Columns["OFFNAME"].Width = 180;
                i++;

                foreach (DataGridViewRow r in DvFamily11.Rows)
                {
                    // Uses the same Convert.ToString guard as the first grid, so a null RELATIVE,
                    // ID or NAME cell compares as empty text instead of throwing.
                    if (Convert.ToString(r.Cells["RELATIVE"].Value).Equals("본인"))
                    {
                        r.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }

                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(Convert.ToString(r.Cells["ID"].Value), Convert.ToString(r.Cells["NAME"].Value)))
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Reports the form's Name and the message. Every styling step after the failing
                // one is skipped, including all of DvFamily11 if the failure happens in the first
                // grid.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
