/*
 * Styles only the DvFamily grid of 개인신상2, with fourteen columns, by running ColumnsInvisibleAll
 * first and then showing a fixed, ordered list with headers and widths. Compared with the Drabenex
 * layout, it adds NAMEDISTINCT right after NAME and has no STATE3 column, so the widths total 850
 * pixels. The row pass then marks the NAME cell of the "본인" row green and paints rows that
 * IsIdPassAway accepts in IndianRed. Errors go to DisplayError.
 */
using System;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보기
{
    partial class 개인신상2
    {
        /// <summary>
        /// DvFamily11 is not touched here, so it keeps whatever layout it had before this call.
        /// </summary>
        private void ApplyStyleCurrentFamilyFenterio()
        {
            try
            {
                

                DvFamily.ColumnsInvisibleAll();

                // Display counter. With NAMEDISTINCT at 2, RELATIVE moves to 3 and OFFNAME still
                // ends at 13.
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

                // A blank header and a 25-pixel width keep this column narrow and unlabeled
                // between NAME and RELATIVE.
                DvFamily.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvFamily.Columns["NAMEDISTINCT"].Visible = true;
                DvFamily.Columns["NAMEDISTINCT"].Width = 25;
                DvFamily.Columns["NAMEDISTINCT"].DisplayIndex = i;
                i++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = i;
                DvFamily.Columns["RELATIVE"].Width = 45;
                i++;

                // The header comes from statename1 as it stands when this runs, and STATE1 below
                // uses statename2.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = i;
                DvFamily.Columns["STATE"].Width = 80;
                i++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = i;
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

                foreach (DataGridViewRow r in DvFamily.Rows)
                {
                    // Value.ToString() is called directly, so a row whose RELATIVE value is null
                    // raises an exception. The catch below takes it, and the rows after that one
                    // are left uncolored.
                    if (r.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        // The cell's own Style outranks the row's DefaultCellStyle, so this green
                        // survives the red row color set below.
                        r.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }

                    // ToString is also called directly on ID and NAME, so a null in either ends
                    // the row pass in the same way.
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(r.Cells["ID"].Value.ToString(), r.Cells["NAME"].Value.ToString()))
                    {
                        r.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Once an exception lands here, the columns and rows not yet reached keep their
                // previous settings.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
