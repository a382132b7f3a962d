/*
 * Lays out the family-member grids on the 개인신상2 form and colours their rows. Each method first
 * hides every column of a grid with ColumnsInvisibleAll. It then turns back on a fixed set of
 * columns by name, giving each a header, a width and a left-to-right DisplayIndex taken from a
 * running counter. It then walks the rows: the NAME cell turns PaleGreen when the relation cell
 * reads "본인", and the whole row turns IndianRed when PTable.IsIdPassAway is true for the row's ID
 * and NAME. The variants differ in which grids they touch, which relation and role columns they
 * read, and whether NAMEDISTINCT is shown.
 */
using System;
using System.Windows.Forms;
using DimodeChurch;
using DimodeChurch.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using ThoughtWorks.QRCode.Codec;



namespace DimodeChurch.Forms.보기
{
	public partial class 개인신상2 : DimodeBaseSDI
	{
        #region ApplyStyleCurrentFamilySyritia()
        /// <summary>
        /// Styles DvFamily using the RELATIVE and CVNAME1 columns, plus the RVNAME and G columns
        /// that the other methods do not show. The grid must already hold columns with every name
        /// used below. The string indexer returns null for an unknown name, so the next property
        /// access throws; the catch then reports it, leaving earlier columns styled and the rest
        /// hidden.
        /// </summary>
        private void ApplyStyleCurrentFamilySyritia()
        {
            try {
                // Hiding everything first means any column not re-enabled below stays hidden. The
                // order of the blocks below alone sets the order on screen.
                DvFamily.ColumnsInvisibleAll();
                // Running display position: each block assigns it and then increments it. Here ID
                // gets 0, NAME 1, RELATIVE 2 and so on, until OFFNAME gets 14.
                int iCol = 0;

                #region 일반항목
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = iCol;
                DvFamily.Columns["ID"].Width = 40;
                iCol++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 55;
                DvFamily.Columns["NAME"].DisplayIndex = iCol;
                iCol++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = iCol;
                DvFamily.Columns["RELATIVE"].Width = 45;
                iCol++;

                // The two status headers come from the statename1 and statename2 fields, so the
                // captions reflect whatever those hold when this runs.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = iCol;
                DvFamily.Columns["STATE"].Width = 65;
                iCol++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 65;
                DvFamily.Columns["STATE1"].DisplayIndex = iCol;
                iCol++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = iCol;
                iCol++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = iCol;
                iCol++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 70;
                DvFamily.Columns["BIRTH"].DisplayIndex = iCol;
                iCol++;

                // SOLAR gets a single-space header, so its 20-pixel column shows no caption.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = iCol;
                DvFamily.Columns["SOLAR"].Width = 20;
                iCol++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = iCol;
                DvFamily.Columns["GRADE"].Width = 35;
                iCol++;

                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = iCol;
                DvFamily.Columns["CVNAME1"].Width = 60;
                iCol++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = iCol;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                iCol++;

                // These captions come from StDf values rather than literals, so they follow
                // whatever StDf holds.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = iCol;
                DvFamily.Columns["RVNAME"].Width = 60;
                iCol++;

                DvFamily.Columns["G"].HeaderText = StDf.TG;
                DvFamily.Columns["G"].Visible = true;
                DvFamily.Columns["G"].DisplayIndex = iCol;
                DvFamily.Columns["G"].Width = 70;
                iCol++;
                #endregion 일반항목

                // Sits outside the 일반항목 region but still draws on the same counter, so OFFNAME
                // lands at position 14, after G.
                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = iCol;
                DvFamily.Columns["OFFNAME"].Width = 130;
                iCol++;

                // Calling Value.ToString() on a cell whose Value is null throws. The catch then
                // leaves this row and all later rows without highlighting.
                foreach (DataGridViewRow dr in DvFamily.Rows) {
                    // string.Equals is an ordinal, exact comparison, so a relation value with
                    // surrounding spaces does not match.
                    if (dr.Cells["RELATIVE"].Value.ToString().Equals("본인")) {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    // Checked independently of the relation test. A cell's own Style colour wins
                    // over the row's DefaultCellStyle, so a "본인" row that also passes this test
                    // keeps a green NAME cell while its other cells turn red.
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString())) {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }
            } catch (Exception ex) {
                // Reports the failure under the form's name. Styling already applied stays in
                // place, and nothing is rolled back.
                this.DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
        #endregion
        #region ApplyStyleBeforeFamily()
        /// <summary>
        /// Styles DvFamily and then DvFamily11 with the same layout, using RREL and CVNAME in place
        /// of RELATIVE and CVNAME1, and without RVNAME and G. Both grids run in one try, so a
        /// failure on DvFamily skips DvFamily11 entirely.
        /// </summary>
        private void ApplyStyleBeforeFamily() {
            try {
                DvFamily.ColumnsInvisibleAll();
                int iCol = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = iCol;
                DvFamily.Columns["ID"].Width = 55;
                iCol++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = iCol;
                DvFamily.Columns["NAME"].Width = 60;
                iCol++;

                // C_ENV is trimmed and lower-cased before the comparison, so " LAMPV6 " also
                // matches. A null C_ENV throws into the catch. When the test matches, NAMEDISTINCT
                // takes position 2 and every later column shifts right by one, so OFFNAME ends at
                // 13 instead of 12.
                if (StDf.C_ENV.Trim().ToLower().Equals("lampv6")) {
                    DvFamily.Columns["NAMEDISTINCT"].HeaderText = " ";
                    DvFamily.Columns["NAMEDISTINCT"].Visible = true;
                    DvFamily.Columns["NAMEDISTINCT"].DisplayIndex = iCol;
                    DvFamily.Columns["NAMEDISTINCT"].Width = 25;
                    iCol++;
                }

                // This method and the other two share the same "관계" caption but bind it to RREL
                // rather than RELATIVE. The row loop below must read the same column name.
                DvFamily.Columns["RREL"].HeaderText = "관계";
                DvFamily.Columns["RREL"].Visible = true;
                DvFamily.Columns["RREL"].DisplayIndex = iCol;
                DvFamily.Columns["RREL"].Width = 45;
                iCol++;

                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = iCol;
                // Widths here differ from the first method's (STATE 80 against 65, for example),
                // so the two layouts are not interchangeable by width.
                DvFamily.Columns["STATE"].Width = 80;
                iCol++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = iCol;
                DvFamily.Columns["STATE1"].Width = 75;
                iCol++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = iCol;
                DvFamily.Columns["AGE"].Width = 35;
                iCol++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = iCol;
                DvFamily.Columns["SEX"].Width = 20;
                iCol++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = iCol;
                DvFamily.Columns["BIRTH"].Width = 75;
                iCol++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = iCol;
                DvFamily.Columns["SOLAR"].Width = 20;
                iCol++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = iCol;
                DvFamily.Columns["GRADE"].Width = 50;
                iCol++;

                // CVNAME, not CVNAME1, is the column shown under "직분" in this layout.
                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = iCol;
                DvFamily.Columns["CVNAME"].Width = 60;
                iCol++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = iCol;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                iCol++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = iCol;
                DvFamily.Columns["OFFNAME"].Width = 180;
                iCol++;

                // Applies the same green-name and red-row rules to DvFamily, keyed on RREL.
                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    if (dr.Cells["RREL"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }

                // The counter must be reset before the second grid. Without the reset,
                // DvFamily11's columns would start where DvFamily left off, at 13 or 14, instead
                // of at 0.
                iCol = 0;
                // DvFamily11 gets the same column set and widths as DvFamily above. A change to
                // one layout needs the same change here to keep the two grids alike.
                DvFamily11.ColumnsInvisibleAll();

                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = iCol;
                DvFamily11.Columns["ID"].Width = 55;
                iCol++;

                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].DisplayIndex = iCol;
                DvFamily11.Columns["NAME"].Width = 60;
                iCol++;

                // Re-evaluates the same environment test, so NAMEDISTINCT is shown or hidden on
                // both grids together.
                if (StDf.C_ENV.Trim().ToLower().Equals("lampv6")) {
                    DvFamily11.Columns["NAMEDISTINCT"].HeaderText = " ";
                    DvFamily11.Columns["NAMEDISTINCT"].Visible = true;
                    DvFamily11.Columns["NAMEDISTINCT"].DisplayIndex = iCol;
                    DvFamily11.Columns["NAMEDISTINCT"].Width = 25;
                    iCol++;
                }

                DvFamily11.Columns["RREL"].HeaderText = "관계";
                DvFamily11.Columns["RREL"].Visible = true;
                DvFamily11.Columns["RREL"].DisplayIndex = iCol;
                DvFamily11.Columns["RREL"].Width = 45;
                iCol++;

                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = iCol;
                DvFamily11.Columns["STATE"].Width = 80;
                iCol++;

                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].DisplayIndex = iCol;
                DvFamily11.Columns["STATE1"].Width = 75;
                iCol++;

                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].DisplayIndex = iCol;
                DvFamily11.Columns["AGE"].Width = 35;
                iCol++;

                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].DisplayIndex = iCol;
                DvFamily11.Columns["SEX"].Width = 20;
                iCol++;

                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].DisplayIndex = iCol;
                DvFamily11.Columns["BIRTH"].Width = 75;
                iCol++;

                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = iCol;
                DvFamily11.Columns["SOLAR"].Width = 20;
                iCol++;

                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = iCol;
                DvFamily11.Columns["GRADE"].Width = 50;
                iCol++;

                DvFamily11.Columns["CVNAME"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME"].Visible = true;
                DvFamily11.Columns["CVNAME"].DisplayIndex = iCol;
                DvFamily11.Columns["CVNAME"].Width = 60;
                iCol++;

                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = iCol;
                DvFamily11.Columns["HANDPHONE"].Width = 85;
                iCol++;

                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = iCol;
                DvFamily11.Columns["OFFNAME"].Width = 180;
                iCol++;

                // Same highlighting rules as for DvFamily, applied to DvFamily11's own rows.
                foreach (DataGridViewRow dr in DvFamily11.Rows)
                {
                    if (dr.Cells["RREL"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }
            } catch (Exception ex) {
                // Any failure in either grid ends up here. If it comes from the DvFamily11 part,
                // DvFamily is already fully styled.
                this.DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
        #endregion ApplyStyleBeforeFamily()
        #region ApplyStyleBeforeFamilyFenterio()
        /// <summary>
        /// Same layout as the DvFamily half of ApplyStyleBeforeFamily, but NAMEDISTINCT is shown
        /// without any environment test and DvFamily11 is not touched. Every data source bound
        /// before this call must therefore carry a NAMEDISTINCT column.
        /// </summary>
        private void ApplyStyleBeforeFamilyFenterio()
        {
            try
            {
                DvFamily.ColumnsInvisibleAll();
                int iCol = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = iCol;
                DvFamily.Columns["ID"].Width = 55;
                iCol++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = iCol;
                DvFamily.Columns["NAME"].Width = 60;
                iCol++;

                // Unconditional here, so NAMEDISTINCT always holds position 2 and OFFNAME always
                // ends at 13.
                DvFamily.Columns["NAMEDISTINCT"].HeaderText = " ";
                DvFamily.Columns["NAMEDISTINCT"].Visible = true;
                DvFamily.Columns["NAMEDISTINCT"].DisplayIndex = iCol;
                DvFamily.Columns["NAMEDISTINCT"].Width = 25;
                iCol++;


                DvFamily.Columns["RREL"].HeaderText = "관계";
                DvFamily.Columns["RREL"].Visible = true;
                DvFamily.Columns["RREL"].DisplayIndex = iCol;
                DvFamily.Columns["RREL"].Width = 45;
                iCol++;

                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = iCol;
                DvFamily.Columns["STATE"].Width = 80;
                iCol++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = iCol;
                DvFamily.Columns["STATE1"].Width = 75;
                iCol++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = iCol;
                DvFamily.Columns["AGE"].Width = 35;
                iCol++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = iCol;
                DvFamily.Columns["SEX"].Width = 20;
                iCol++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = iCol;
                DvFamily.Columns["BIRTH"].Width = 75;
                iCol++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = iCol;
                DvFamily.Columns["SOLAR"].Width = 20;
                iCol++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = iCol;
                DvFamily.Columns["GRADE"].Width = 50;
                iCol++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = iCol;
                DvFamily.Columns["CVNAME"].Width = 60;
                iCol++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = iCol;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                iCol++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = iCol;
                DvFamily.Columns["OFFNAME"].Width = 180;
                iCol++;

                // Same per-row colouring as the other methods. A null ID, NAME or RREL value stops
                // the loop through the catch.
                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    if (dr.Cells["RREL"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = System.Drawing.Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = System.Drawing.Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                // Partial styling stays in place after the error is shown, and the empty finally
                // adds no cleanup.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion ApplyStyleBeforeFamilyFenterio()
    }
}
