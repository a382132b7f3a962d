/*
 * Lays out the DvFamily grid for a family listing in one of four column layouts and then colors
 * its rows. Each method first calls ColumnsInvisibleAll. For every column it shows, it then sets
 * the header, visibility, width or auto-size mode, and a display position taken from a running
 * counter. The layouts differ in their columns. Drabenex shows STATE3 and auto-sizes three
 * columns. Rendalia and Syritia add RVNAME and a trailing StDf.TG column. FenlerioChurch shows
 * CVNAME1 instead of CVNAME. Each method needs DvFamily's columns and rows to exist when it is
 * called, and any exception goes to DisplayError.
 */
using System;

using System.Drawing;

using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win;
using IxveNix.Win.Controls;

using static IxveNix.Win.Constants;
using System.Security.Permissions;


namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// 개인 가족정보 셋팅
        /// </summary>
        private void ApplyStyleCurrentFamilyDrabenex()
        {
            // Any exception from here on jumps to the catch, and the steps already done stay
            // applied. For example, a null NAME in the third row leaves every column laid out and
            // the first two rows colored.
            try
            {
                // ColumnsInvisibleAll runs before any column is touched. Each column below is then
                // set Visible = true explicitly, so a bound column not named in this method keeps
                // whatever state that call leaves it in.
                DvFamily.ColumnsInvisibleAll();

                // index is the running display position. Each block assigns it and then increments
                // it, so here ID gets 0, NAME 1, RELATIVE 2 and so on up to OFFNAME at 13 for the
                // fourteen columns. To add a column, insert a block where it should appear, and
                // the later positions shift by themselves.
                int index = 0;

                //컬럼명 한글로 바꾸도록...
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                // Positions are assigned in ascending order from 0. Each assignment moves its
                // column into place and shifts the others right, and the columns placed earlier
                // sit below the new position, so they are not disturbed.
                DvFamily.Columns["ID"].DisplayIndex = index;
                DvFamily.Columns["ID"].Width = 55;
                index++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = index;
                index++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = index;
                DvFamily.Columns["RELATIVE"].Width = 45;
                index++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = index;
                DvFamily.Columns["STATE"].Width = 80;
                index++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = index;
                index++;

                // STATE3 is shown only in this layout. The other three methods skip it, so their
                // positions from AGE onward run one lower: AGE is 6 here and 5 there.
                DvFamily.Columns["STATE3"].HeaderText = "현재상태";
                DvFamily.Columns["STATE3"].Visible = true;
                DvFamily.Columns["STATE3"].Width = 75;
                DvFamily.Columns["STATE3"].DisplayIndex = index;
                index++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = index;
                index++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = index;
                // In DisplayedCells mode the width is computed from the header and the rows
                // currently on screen, so no Width is set here. The column can widen or narrow as
                // different rows scroll into view.
                DvFamily.Columns["BIRTH"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                index++;

                // The header is a single space, so the SOLAR column shows with a blank-looking
                // title.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = index;
                DvFamily.Columns["SOLAR"].Width = 20;
                index++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = index;
                DvFamily.Columns["GRADE"].Width = 35;
                index++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = index;
                DvFamily.Columns["CVNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                index++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = index;
                DvFamily.Columns["HANDPHONE"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                index++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = index;
                // OFFNAME is the last and widest column here at 180. Rendalia and Syritia narrow
                // it to 140 because columns follow it there.
                DvFamily.Columns["OFFNAME"].Width = 180;
                index++;

                // The loop visits only the rows present at the moment of the call. It only sets
                // colors and never clears them, so rows added later get no coloring from here.
                foreach (DataGridViewRow item in DvFamily.Rows)
                {
                    // If the RELATIVE cell's Value is null, ToString throws, the loop stops and
                    // the catch runs. A DBNull value turns into an empty string and simply does
                    // not match. Equals is an exact ordinal comparison, so a value with a trailing
                    // space does not match "본인".
                    if (item.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        // Only the NAME cell's own Style changes. A cell-level BackColor outranks
                        // the row's DefaultCellStyle, so a row that also passes the check below
                        // keeps a PaleGreen name on an otherwise IndianRed row.
                        item.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    // ID and NAME are both converted with ToString before the call, so a null
                    // Value in either cell throws here. The check runs for every row, including
                    // the "본인" row.
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(item.Cells["ID"].Value.ToString(), item.Cells["NAME"].Value.ToString()))
                    {
                        // The row's DefaultCellStyle colors each cell in the row that has no
                        // BackColor of its own.
                        item.DefaultCellStyle.BackColor = Color.IndianRed;
                        
                    }
                }
            }
            catch (Exception ex)
            {
                // The form's Name, the message and the exception go to DisplayError. The method
                // then returns normally with no rethrow, so the caller cannot tell that the layout
                // stopped partway.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// 개인 가족정보 셋팅
        /// </summary>
        private void ApplyStyleCurrentFamilyRendalia()
        {
            try
            {
               
                // This layout adds RVNAME and G1 beyond the Drabenex one, so the data source must
                // supply both or the lookup by name fails and the catch reports it.
                DvFamily.ColumnsInvisibleAll();

                // Positions here run from 0 to 14 across fifteen columns. AGE lands at 5 because
                // STATE3 is skipped, RVNAME at 12, OFFNAME at 13 and G1 at 14.
                int index = 0;

                //컬럼명 한글로 바꾸도록...
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = index;
                DvFamily.Columns["ID"].Width = 55;
                index++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = index;
                index++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = index;
                DvFamily.Columns["RELATIVE"].Width = 45;
                index++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = index;
                DvFamily.Columns["STATE"].Width = 80;
                index++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = index;
                index++;

                // AGE takes position 5 here, one lower than in the Drabenex layout, because STATE3
                // is not shown.
                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = index;
                index++;

                // BIRTH, CVNAME and HANDPHONE get fixed widths in this layout, where the Drabenex
                // layout sizes them to the displayed cells.
                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = index;
                DvFamily.Columns["SOLAR"].Width = 20;
                index++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = index;
                DvFamily.Columns["GRADE"].Width = 35;
                index++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = index;
                DvFamily.Columns["CVNAME"].Width = 60;
                index++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = index;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                index++;

                // The RVNAME header comes from the StDf.BONGSA_HEADERTEXT constant rather than a
                // literal, so its text changes wherever StDf defines it, for this layout and for
                // Syritia's alike.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = index;
                DvFamily.Columns["RVNAME"].Width = 70;
                index++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = index;
                // OFFNAME is narrowed to 140 here, against 180 in Drabenex and FenlerioChurch, and
                // sits between RVNAME and G1.
                DvFamily.Columns["OFFNAME"].Width = 140;
                index++;

                // G1 is placed last at position 14, with its header taken from StDf.TG.
                DvFamily.Columns["G1"].HeaderText = StDf.TG;
                DvFamily.Columns["G1"].Visible = true;
                DvFamily.Columns["G1"].DisplayIndex = index;
                DvFamily.Columns["G1"].Width = 90;
                index++;

                // The row coloring is the same in all four methods, so a change to these color
                // rules has to be repeated in each one.
                foreach (DataGridViewRow item in DvFamily.Rows)
                {
                    if (item.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        item.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(item.Cells["ID"].Value.ToString(), item.Cells["NAME"].Value.ToString()))
                    {
                        item.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other layouts, the error goes to DisplayError and whatever was styled
                // before the failure stays as it is.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
		}

        /// <summary>
        /// 개인 가족정보 셋팅
        /// </summary>
        private void ApplyStyleCurrentFamilySyritia()
        {
            try
            {
                // This layout matches the Rendalia one except that the last column is named G
                // instead of G1, so the data source for this church must supply a column named G.
                DvFamily.ColumnsInvisibleAll();

                // Positions match the Rendalia layout one for one, ending with G at 14.
                int index = 0;

                //컬럼명 한글로 바꾸도록...
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = index;
                DvFamily.Columns["ID"].Width = 55;
                index++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = index;
                index++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = index;
                DvFamily.Columns["RELATIVE"].Width = 45;
                index++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = index;
                DvFamily.Columns["STATE"].Width = 80;
                index++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = index;
                index++;

                // AGE is at position 5 here as well, since STATE3 is not shown in this layout.
                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = index;
                index++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = index;
                DvFamily.Columns["SOLAR"].Width = 20;
                index++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = index;
                DvFamily.Columns["GRADE"].Width = 35;
                index++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = index;
                DvFamily.Columns["CVNAME"].Width = 60;
                index++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = index;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                index++;

                // RVNAME uses the same StDf.BONGSA_HEADERTEXT header, width and position (12) as
                // in the Rendalia layout.
                DvFamily.Columns["RVNAME"].HeaderText = StDf.BONGSA_HEADERTEXT;
                DvFamily.Columns["RVNAME"].Visible = true;
                DvFamily.Columns["RVNAME"].DisplayIndex = index;
                DvFamily.Columns["RVNAME"].Width = 70;
                index++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = index;
                DvFamily.Columns["OFFNAME"].Width = 140;
                index++;

                // G gets the same StDf.TG header as G1 does in Rendalia, so the two layouts show
                // the same title over differently named source columns. If G is missing, the
                // lookup returns null and the property set throws into the catch.
                DvFamily.Columns["G"].HeaderText = StDf.TG;
                DvFamily.Columns["G"].Visible = true;
                DvFamily.Columns["G"].DisplayIndex = index;
                DvFamily.Columns["G"].Width = 90;
                index++;

                // Same row coloring as the other layouts: a PaleGreen NAME cell for the "본인" row
                // and IndianRed rows where PTable.IsIdPassAway returns true.
                foreach (DataGridViewRow item in DvFamily.Rows)
                {
                    if (item.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        item.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(item.Cells["ID"].Value.ToString(), item.Cells["NAME"].Value.ToString()))
                    {
                        item.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through DisplayError, and the method then returns normally.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 개인 가족정보 셋팅
        /// </summary>
        private void ApplyStyleCurrentFamilyFenlerioChurch()
        {
            // This layout shows thirteen columns at positions 0 to 12. It has no STATE3, RVNAME or
            // trailing StDf.TG column.
            try
            {
               
                DvFamily.ColumnsInvisibleAll();

                // The counter ends at 13 after OFFNAME, which is placed at position 12.
                int index = 0;

                //컬럼명 한글로 바꾸도록...
                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = index;
                DvFamily.Columns["ID"].Width = 55;
                index++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].Width = 60;
                DvFamily.Columns["NAME"].DisplayIndex = index;
                index++;

                DvFamily.Columns["RELATIVE"].HeaderText = "관계";
                DvFamily.Columns["RELATIVE"].Visible = true;
                DvFamily.Columns["RELATIVE"].DisplayIndex = index;
                DvFamily.Columns["RELATIVE"].Width = 45;
                index++;

                DvFamily.Columns["STATE"].HeaderText = "교인구분1";
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = index;
                DvFamily.Columns["STATE"].Width = 80;
                index++;

                DvFamily.Columns["STATE1"].HeaderText = "교인구분2";
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].Width = 75;
                DvFamily.Columns["STATE1"].DisplayIndex = index;
                index++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].Width = 35;
                DvFamily.Columns["AGE"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].Width = 20;
                DvFamily.Columns["SEX"].DisplayIndex = index;
                index++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].Width = 75;
                DvFamily.Columns["BIRTH"].DisplayIndex = index;
                index++;

                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = index;
                DvFamily.Columns["SOLAR"].Width = 20;
                index++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = index;
                DvFamily.Columns["GRADE"].Width = 35;
                index++;

                // This layout reads CVNAME1 instead of CVNAME, under the same "직분" header. The
                // data source here must supply a column named CVNAME1, or the lookup returns null
                // and the catch reports the resulting exception.
                DvFamily.Columns["CVNAME1"].HeaderText = "직분";
                DvFamily.Columns["CVNAME1"].Visible = true;
                DvFamily.Columns["CVNAME1"].DisplayIndex = index;
                DvFamily.Columns["CVNAME1"].Width = 60;
                index++;

                // HANDPHONE has a fixed 85 width here, the same as in Rendalia and Syritia.
                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = index;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                index++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = index;
                // OFFNAME is last at position 12, with the same 180 width it has in the Drabenex
                // layout.
                DvFamily.Columns["OFFNAME"].Width = 180;
                index++;

                // The row coloring is the same as in the other three layouts, and a null RELATIVE,
                // ID or NAME value stops it partway.
                foreach (DataGridViewRow item in DvFamily.Rows)
                {
                    if (item.Cells["RELATIVE"].Value.ToString().Equals("본인"))
                    {
                        item.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (IxveNix.Win.DimodeUtils.PTable.IsIdPassAway(item.Cells["ID"].Value.ToString(), item.Cells["NAME"].Value.ToString()))
                    {
                        item.DefaultCellStyle.BackColor = Color.IndianRed;
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch reports through DisplayError, and any rows not reached before the
                // exception stay uncolored.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
