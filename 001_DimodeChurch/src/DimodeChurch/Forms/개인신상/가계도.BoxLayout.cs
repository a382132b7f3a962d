/*
 * Groups the form's picture boxes and text boxes into six rows of 24 controls each, one
 * picture-box array and one text-box array per row, and then shifts whole rows up or down.
 * FillCode builds the twelve arrays, hides every control, sends each one to the back of the
 * z-order and makes every text box read-only. LocationMove0 and LocationMove both add 128 × depth
 * pixels to the Top of each control in one row, so the picture box and text box at the same index
 * move together. The two move methods index the row fields that FillCode fills, so FillCode must
 * run first. Any exception in any of the three methods is caught and passed to DisplayError with
 * the form's Name.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 가계도 : DimodeBaseSDI
    {
        #region 코드
        /// <summary>
        /// 코드를 채운다.
        /// </summary>
        private void FillCode()
        {
            // Assigning arrays cannot fail here, but the property calls in the loop below can. For
            // example, a null entry throws on .Visible, and the catch then reports it through
            // DisplayError. Controls later in the loop stay untouched, because the method returns
            // at that point.
            try
            {
                // Row 1 holds Image100..Image123 in order, so index i is control Image1xx with xx
                // = i. For example, index 5 is Image105. Each row array must keep exactly 24
                // entries, because every loop in this file runs i from 0 to 23. A shorter array
                // throws IndexOutOfRangeException, which the catch reports.
                this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image100,
                       this.Image101,
                       this.Image102,
                       this.Image103,
                       this.Image104,
                       this.Image105,
                       this.Image106,
                       this.Image107,
                       this.Image108,
                       this.Image109,
                       this.Image110,
                       this.Image111,
                       this.Image112,
                       this.Image113,
                       this.Image114,
                       this.Image115,
                       this.Image116,
                       this.Image117,
                       this.Image118,
                       this.Image119,
                       this.Image120,
                       this.Image121,
                       this.Image122,
                       this.Image123
                   };
                // Row 2 holds Image200..Image223. It is the row that LocationMove0 moves for ti 1
                // and LocationMove moves for ti 0.
                this.dimodePictureBox2 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image200,
                       this.Image201,
                       this.Image202,
                       this.Image203,
                       this.Image204,
                       this.Image205,
                       this.Image206,
                       this.Image207,
                       this.Image208,
                       this.Image209,
                       this.Image210,
                       this.Image211,
                       this.Image212,
                       this.Image213,
                       this.Image214,
                       this.Image215,
                       this.Image216,
                       this.Image217,
                       this.Image218,
                       this.Image219,
                       this.Image220,
                       this.Image221,
                       this.Image222,
                       this.Image223
                   };
                // Row 3 holds Image300..Image323. LocationMove0 moves it for ti 2 and LocationMove
                // moves it for ti 1.
                this.dimodePictureBox3 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image300,
                       this.Image301,
                       this.Image302,
                       this.Image303,
                       this.Image304,
                       this.Image305,
                       this.Image306,
                       this.Image307,
                       this.Image308,
                       this.Image309,
                       this.Image310,
                       this.Image311,
                       this.Image312,
                       this.Image313,
                       this.Image314,
                       this.Image315,
                       this.Image316,
                       this.Image317,
                       this.Image318,
                       this.Image319,
                       this.Image320,
                       this.Image321,
                       this.Image322,
                       this.Image323
                   };
                // Row 4 holds Image400..Image423. LocationMove0 moves it for ti 3 and LocationMove
                // moves it for ti 2.
                this.dimodePictureBox4 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image400,
                       this.Image401,
                       this.Image402,
                       this.Image403,
                       this.Image404,
                       this.Image405,
                       this.Image406,
                       this.Image407,
                       this.Image408,
                       this.Image409,
                       this.Image410,
                       this.Image411,
                       this.Image412,
                       this.Image413,
                       this.Image414,
                       this.Image415,
                       this.Image416,
                       this.Image417,
                       this.Image418,
                       this.Image419,
                       this.Image420,
                       this.Image421,
                       this.Image422,
                       this.Image423
                   };
                // Row 5 holds Image500..Image523. LocationMove0 moves it for ti 4 and LocationMove
                // moves it for ti 3.
                this.dimodePictureBox5 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image500,
                       this.Image501,
                       this.Image502,
                       this.Image503,
                       this.Image504,
                       this.Image505,
                       this.Image506,
                       this.Image507,
                       this.Image508,
                       this.Image509,
                       this.Image510,
                       this.Image511,
                       this.Image512,
                       this.Image513,
                       this.Image514,
                       this.Image515,
                       this.Image516,
                       this.Image517,
                       this.Image518,
                       this.Image519,
                       this.Image520,
                       this.Image521,
                       this.Image522,
                       this.Image523
                   };
                // Row 6 holds Image600..Image623. LocationMove0 moves it for ti 5 and LocationMove
                // moves it for ti 4.
                this.dimodePictureBox6 = new IxveNix.Win.Controls.DimodePictureBox[] {
                       this.Image600,
                       this.Image601,
                       this.Image602,
                       this.Image603,
                       this.Image604,
                       this.Image605,
                       this.Image606,
                       this.Image607,
                       this.Image608,
                       this.Image609,
                       this.Image610,
                       this.Image611,
                       this.Image612,
                       this.Image613,
                       this.Image614,
                       this.Image615,
                       this.Image616,
                       this.Image617,
                       this.Image618,
                       this.Image619,
                       this.Image620,
                       this.Image621,
                       this.Image622,
                       this.Image623
                   };

                // Text boxes follow the same numbering as the picture boxes, so txtName1xx at
                // index i pairs with Image1xx at the same index. The move methods depend on this
                // pairing to shift a picture and its text box by the same amount.
                this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName100,
                    this.txtName101,
                    this.txtName102,
                    this.txtName103,
                    this.txtName104,
                    this.txtName105,
                    this.txtName106,
                    this.txtName107,
                    this.txtName108,
                    this.txtName109,
                    this.txtName110,
                    this.txtName111,
                    this.txtName112,
                    this.txtName113,
                    this.txtName114,
                    this.txtName115,
                    this.txtName116,
                    this.txtName117,
                    this.txtName118,
                    this.txtName119,
                    this.txtName120,
                    this.txtName121,
                    this.txtName122,
                    this.txtName123
                };

                // Row 2 text boxes txtName200..txtName223 pair index by index with the row 2
                // picture boxes.
                this.dimodeTextBox2 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName200,
                    this.txtName201,
                    this.txtName202,
                    this.txtName203,
                    this.txtName204,
                    this.txtName205,
                    this.txtName206,
                    this.txtName207,
                    this.txtName208,
                    this.txtName209,
                    this.txtName210,
                    this.txtName211,
                    this.txtName212,
                    this.txtName213,
                    this.txtName214,
                    this.txtName215,
                    this.txtName216,
                    this.txtName217,
                    this.txtName218,
                    this.txtName219,
                    this.txtName220,
                    this.txtName221,
                    this.txtName222,
                    this.txtName223
                };

                // Row 3 text boxes txtName300..txtName323 pair with Image300..Image323.
                this.dimodeTextBox3 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName300,
                    this.txtName301,
                    this.txtName302,
                    this.txtName303,
                    this.txtName304,
                    this.txtName305,
                    this.txtName306,
                    this.txtName307,
                    this.txtName308,
                    this.txtName309,
                    this.txtName310,
                    this.txtName311,
                    this.txtName312,
                    this.txtName313,
                    this.txtName314,
                    this.txtName315,
                    this.txtName316,
                    this.txtName317,
                    this.txtName318,
                    this.txtName319,
                    this.txtName320,
                    this.txtName321,
                    this.txtName322,
                    this.txtName323
                };

                // Row 4 text boxes txtName400..txtName423 pair with Image400..Image423.
                this.dimodeTextBox4 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName400,
                    this.txtName401,
                    this.txtName402,
                    this.txtName403,
                    this.txtName404,
                    this.txtName405,
                    this.txtName406,
                    this.txtName407,
                    this.txtName408,
                    this.txtName409,
                    this.txtName410,
                    this.txtName411,
                    this.txtName412,
                    this.txtName413,
                    this.txtName414,
                    this.txtName415,
                    this.txtName416,
                    this.txtName417,
                    this.txtName418,
                    this.txtName419,
                    this.txtName420,
                    this.txtName421,
                    this.txtName422,
                    this.txtName423
                };

                // Row 5 text boxes txtName500..txtName523 pair with Image500..Image523.
                this.dimodeTextBox5 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName500,
                    this.txtName501,
                    this.txtName502,
                    this.txtName503,
                    this.txtName504,
                    this.txtName505,
                    this.txtName506,
                    this.txtName507,
                    this.txtName508,
                    this.txtName509,
                    this.txtName510,
                    this.txtName511,
                    this.txtName512,
                    this.txtName513,
                    this.txtName514,
                    this.txtName515,
                    this.txtName516,
                    this.txtName517,
                    this.txtName518,
                    this.txtName519,
                    this.txtName520,
                    this.txtName521,
                    this.txtName522,
                    this.txtName523
                };

                // Row 6 text boxes txtName600..txtName623 pair with Image600..Image623.
                this.dimodeTextBox6 = new IxveNix.Win.Controls.DimodeTextBox[] { 
                    this.txtName600,
                    this.txtName601,
                    this.txtName602,
                    this.txtName603,
                    this.txtName604,
                    this.txtName605,
                    this.txtName606,
                    this.txtName607,
                    this.txtName608,
                    this.txtName609,
                    this.txtName610,
                    this.txtName611,
                    this.txtName612,
                    this.txtName613,
                    this.txtName614,
                    this.txtName615,
                    this.txtName616,
                    this.txtName617,
                    this.txtName618,
                    this.txtName619,
                    this.txtName620,
                    this.txtName621,
                    this.txtName622,
                    this.txtName623
                };


                // A single pass over the indices 0..23 resets all twelve arrays at once, 288
                // controls in total (6 rows × 24 × 2 kinds). It relies on every array having at
                // least 24 entries.
                for (int i = 0; i < 24; i++)
                {
                    // Each control starts hidden, and this method never sets Visible back to true.
                    // SendToBack places the control behind its sibling controls in the same
                    // parent.
                    this.dimodePictureBox1[i].Visible = false;
                    this.dimodePictureBox1[i].SendToBack();
                    // Row 2 picture boxes get the same hide-and-send-back reset as row 1.
                    this.dimodePictureBox2[i].Visible = false;
                    this.dimodePictureBox2[i].SendToBack();
                    // Row 3 picture boxes are reset the same way.
                    this.dimodePictureBox3[i].Visible = false;
                    this.dimodePictureBox3[i].SendToBack();
                    // Row 4 picture boxes are reset the same way.
                    this.dimodePictureBox4[i].Visible = false;
                    this.dimodePictureBox4[i].SendToBack();
                    // Row 5 picture boxes are reset the same way.
                    this.dimodePictureBox5[i].Visible = false;
                    this.dimodePictureBox5[i].SendToBack();
                    // Row 6 picture boxes are reset the same way.
                    this.dimodePictureBox6[i].Visible = false;
                    this.dimodePictureBox6[i].SendToBack();

                    // The text boxes are hidden and sent back in the same way, after the picture
                    // boxes at the same index. Within one index, the last control sent back ends
                    // up furthest back.
                    this.dimodeTextBox1[i].Visible = false;
                    this.dimodeTextBox1[i].SendToBack();
                    // Row 2 text boxes are hidden and sent back.
                    this.dimodeTextBox2[i].Visible = false;
                    this.dimodeTextBox2[i].SendToBack(); 
                    // Row 3 text boxes are hidden and sent back.
                    this.dimodeTextBox3[i].Visible = false;
                    this.dimodeTextBox3[i].SendToBack();
                    // Row 4 text boxes are hidden and sent back.
                    this.dimodeTextBox4[i].Visible = false;
                    this.dimodeTextBox4[i].SendToBack();
                    // Row 5 text boxes are hidden and sent back.
                    this.dimodeTextBox5[i].Visible = false;
                    this.dimodeTextBox5[i].SendToBack();
                    // Row 6 text boxes are hidden and sent back.
                    this.dimodeTextBox6[i].Visible = false;
                    this.dimodeTextBox6[i].SendToBack();

                    // Every text box in all six rows becomes read-only, so users cannot edit the
                    // names. Any code that fills them must set Text directly.
                    this.dimodeTextBox1[i].ReadOnly = true;
                    this.dimodeTextBox2[i].ReadOnly = true;
                    this.dimodeTextBox3[i].ReadOnly = true;
                    this.dimodeTextBox4[i].ReadOnly = true;
                    this.dimodeTextBox5[i].ReadOnly = true;
                    this.dimodeTextBox6[i].ReadOnly = true;

                }
            }
            catch (Exception _Err) { DisplayError(this.Name, _Err.Message, _Err); }
            finally { }
        }

        /// <summary>
        /// Moves one whole row vertically: ti 0..5 selects rows 1..6, and depth scales a fixed
        /// 128-pixel step. The move is relative to the current Top, so repeated calls add up. Any
        /// ti outside 0..5 matches no branch, and nothing moves.
        /// </summary>
        private void LocationMove0(int depth, int ti)
        {
            // If FillCode has not run yet, the row arrays are null and indexing throws; the catch
            // reports that error instead of letting it escape.
            try
            {
                // ti 0 selects row 1. In this method ti maps directly to row ti + 1, unlike
                // LocationMove, which starts at row 2.
                if (ti == 0)
                {
                    // Every picture and text box in the row moves by the same offset, so their
                    // relative positions are kept.
                    for (int i = 0; i < 24; i++)
                    {
                        // The new Top is the old Top plus 128 × depth. For example, depth 2 adds
                        // 256 and depth -1 subtracts 128. Depth 0 leaves the position unchanged
                        // but still repeats SendToBack.
                        this.dimodePictureBox1[i].Top = this.dimodePictureBox1[i].Top + (128 * depth);
                        // Calling SendToBack again after each move keeps the row behind its
                        // sibling controls in the same parent.
                        this.dimodePictureBox1[i].SendToBack();

                        // The paired text box gets the identical offset so it stays aligned with
                        // its picture box at the same index.
                        this.dimodeTextBox1[i].Top = this.dimodeTextBox1[i].Top + (128 * depth);
                        this.dimodeTextBox1[i].SendToBack();
                    }
                }
                else if (ti == 1)
                {
                    // ti 1 shifts row 2 by the same 128 × depth offset.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 2 picture box at index i moves 128 × depth pixels.
                        this.dimodePictureBox2[i].Top = this.dimodePictureBox2[i].Top + (128 * depth);
                        this.dimodePictureBox2[i].SendToBack();

                        // Row 2 text box at the same index moves by the same amount.
                        this.dimodeTextBox2[i].Top = this.dimodeTextBox2[i].Top + (128 * depth);
                        this.dimodeTextBox2[i].SendToBack();
                    }
                }
                else if (ti == 2)
                {
                    // ti 2 shifts row 3.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 3 picture box moves 128 × depth pixels.
                        this.dimodePictureBox3[i].Top = this.dimodePictureBox3[i].Top + (128 * depth);
                        this.dimodePictureBox3[i].SendToBack();

                        // The paired row 3 text box moves the same distance.
                        this.dimodeTextBox3[i].Top = this.dimodeTextBox3[i].Top + (128 * depth);
                        this.dimodeTextBox3[i].SendToBack();
                    }
                }
                else if (ti == 3)
                {
                    // ti 3 shifts row 4.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 4 picture box moves 128 × depth pixels.
                        this.dimodePictureBox4[i].Top = this.dimodePictureBox4[i].Top + (128 * depth);
                        this.dimodePictureBox4[i].SendToBack();

                        // The paired row 4 text box moves the same distance.
                        this.dimodeTextBox4[i].Top = this.dimodeTextBox4[i].Top + (128 * depth);
                        this.dimodeTextBox4[i].SendToBack();
                    }
                }
                else if (ti == 4)
                {
                    // ti 4 shifts row 5.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 5 picture box moves 128 × depth pixels.
                        this.dimodePictureBox5[i].Top = this.dimodePictureBox5[i].Top + (128 * depth);
                        this.dimodePictureBox5[i].SendToBack();

                        // The paired row 5 text box moves the same distance.
                        this.dimodeTextBox5[i].Top = this.dimodeTextBox5[i].Top + (128 * depth);
                        this.dimodeTextBox5[i].SendToBack();

                    }
                }
                else if (ti == 5)
                {
                    // ti 5 shifts row 6, the last row this method can reach.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 6 picture box moves 128 × depth pixels.
                        this.dimodePictureBox6[i].Top = this.dimodePictureBox6[i].Top + (128 * depth);
                        this.dimodePictureBox6[i].SendToBack();

                        // The paired row 6 text box moves the same distance.
                        this.dimodeTextBox6[i].Top = this.dimodeTextBox6[i].Top + (128 * depth);
                        this.dimodeTextBox6[i].SendToBack();

                    }
                }
            }
            catch (Exception _Err) { DisplayError(this.Name, _Err.Message, _Err); }
            finally { }
        }

        /// <summary>
        /// Uses the same relative 128 × depth shift as LocationMove0, but its ti is offset by one:
        /// ti 0..4 selects rows 2..6. Row 1 can never be moved here, and any ti outside 0..4 does
        /// nothing. For example, LocationMove(1, 0) moves the same controls as LocationMove0(1, 1).
        /// </summary>
        private void LocationMove(int depth, int ti)
        {
            // Exceptions, such as null arrays before FillCode, are reported through DisplayError.
            try
            {
                // ti 0 selects row 2 here, not row 1.
                if (ti == 0)
                {
                    // The loop walks all 24 index pairs of the selected row.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 2 Top goes up by 128 × depth. For example, depth 3 adds 384 pixels
                        // to its current value.
                        this.dimodePictureBox2[i].Top = this.dimodePictureBox2[i].Top + (128 * depth);
                        // Each control is sent back again after the move, as in LocationMove0.
                        this.dimodePictureBox2[i].SendToBack();

                        // The row 2 text box follows its picture box by the same offset.
                        this.dimodeTextBox2[i].Top = this.dimodeTextBox2[i].Top + (128 * depth);
                        this.dimodeTextBox2[i].SendToBack();
                    }
                }
                else if (ti == 1)
                {
                    // ti 1 selects row 3.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 3 picture box moves 128 × depth pixels.
                        this.dimodePictureBox3[i].Top = this.dimodePictureBox3[i].Top + (128 * depth);
                        this.dimodePictureBox3[i].SendToBack();

                        // The paired row 3 text box gets the same offset.
                        this.dimodeTextBox3[i].Top = this.dimodeTextBox3[i].Top + (128 * depth);
                        this.dimodeTextBox3[i].SendToBack();
                    }
                }
                else if (ti == 2)
                {
                    // ti 2 selects row 4.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 4 picture box moves 128 × depth pixels.
                        this.dimodePictureBox4[i].Top = this.dimodePictureBox4[i].Top + (128 * depth);
                        this.dimodePictureBox4[i].SendToBack();

                        // The paired row 4 text box gets the same offset.
                        this.dimodeTextBox4[i].Top = this.dimodeTextBox4[i].Top + (128 * depth);
                        this.dimodeTextBox4[i].SendToBack();
                    }
                }
                else if (ti == 3)
                {
                    // ti 3 selects row 5.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 5 picture box moves 128 × depth pixels.
                        this.dimodePictureBox5[i].Top = this.dimodePictureBox5[i].Top + (128 * depth);
                        this.dimodePictureBox5[i].SendToBack();

                        // The paired row 5 text box gets the same offset.
                        this.dimodeTextBox5[i].Top = this.dimodeTextBox5[i].Top + (128 * depth);
                        this.dimodeTextBox5[i].SendToBack();

                    }
                }
                else if (ti == 4)
                {
                    // ti 4 selects row 6, the highest ti this method handles.
                    for (int i = 0; i < 24; i++)
                    {
                        // Row 6 picture box moves 128 × depth pixels.
                        this.dimodePictureBox6[i].Top = this.dimodePictureBox6[i].Top + (128 * depth);
                        this.dimodePictureBox6[i].SendToBack();

                        // The paired row 6 text box gets the same offset, which keeps every index
                        // pair aligned.
                        this.dimodeTextBox6[i].Top = this.dimodeTextBox6[i].Top + (128 * depth);
                        this.dimodeTextBox6[i].SendToBack();

                    }
                }
            }
            catch (Exception _Err) { DisplayError(this.Name, _Err.Message, _Err); }
            finally { }
        }
        #endregion

    }
}
