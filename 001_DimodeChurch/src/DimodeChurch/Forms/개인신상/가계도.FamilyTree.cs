/*
 * Shows a family tree for the household selected in the main form's current row. TestShow empties
 * the grid, reads members of that household, of related households and of spouse households in one
 * query, and places each member's photo and label into one of six parallel sets of 24 picture and
 * text boxes: the household picks the set and the generation depth picks the slot. Two more
 * queries over spouse relations append relation labels to the slot-8 and slot-9 boxes and record
 * start and end points in a11/a22 and a33/a44, which OnPaint turns into lines with the pen fields.
 * ClearTree resets the boxes and the point arrays, so it runs before any filling. Double-clicking
 * a filled photo uses the person ID kept in its Tag to open a search result and write a history
 * entry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.보기;
using System.Collections;
using System.Drawing.Drawing2D;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 가계도 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilds the whole view in three passes that share the locals count and pos. The member
        /// pass places photos. The second pass starts count at 0 and sets pos to its row count, and
        /// the third pass keeps both values from the second instead of resetting them. Any
        /// exception, from a query or an index outside a control array, stops the remaining passes
        /// and goes to DisplayError, leaving whatever was placed so far on screen.
        /// </summary>
        public void TestShow()
        {
            try
            {
                // Clearing first hides every box and zeroes the line points, so slots and lines
                // left from a previously shown household do not survive a refill.
                ClearTree();
                // depth holds the generation of the last placed row and pos the next slot index (0
                // to 23) inside the current set; count picks the set, one per household, starting
                // at 0 for the first household returned.
                int depth = 0;
                int currhid = 0;
                int pos = 0;
                int count = 0;
                DimodePictureBox pic1 = null;
                DimodePictureBox pic = null;

                // The household number from the main form's current row passes through Int64 and
                // back to text, so the value spliced into the queries below is an integer string
                // such as "1024"; a value Convert cannot turn into a number throws and ends in the
                // catch.
                string id = Convert.ToInt64(_mdiForm.CurrentCellsNew["HID"].Value).ToString();
                Image img = null;

                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine("");
                // First branch, tagged famord 2: every person in the selected household itself,
                // joined to relativeord by relative name to obtain relaord.
                sb.AppendLine(@" select 2 as famord,hid,depth,p.name,p.cvname,p.relative,p.birth,relaord,p.[id], p.range, p.range1, p.range2 from p ");
                sb.AppendLine(@" left join relativeord");
                sb.AppendLine(@" on p.[relative] = relativeord.name");
                sb.AppendLine(@" Where (hid = " + id + ") ");
                sb.AppendLine(@" union ");
                // Second branch, tagged famord 1: members of every household containing a person
                // whose ID appears as rid in relation rows whose [id] equals the same number; this
                // group sorts first.
                sb.AppendLine(@" select 1 as famord,hid,depth,p.name,p.cvname,p.relative,p.birth,relaord,p.[id], p.range, p.range1, p.range2 from p");
                sb.AppendLine(@" left join relativeord");
                sb.AppendLine(@" on p.[relative] = relativeord.name");
                sb.AppendLine(@" Where (hid in (select hid from p where [id] in (select rid from relation where [id] = " + id + "))) ");
                sb.AppendLine(@" union ");
                // Third branch, tagged famord 3: from the selected household's member whose
                // relative is one of the five spouse terms, it follows that person's relation rows
                // whose rid resolves to a spouse term or 본인, and takes all members of the
                // households those rids belong to.
                sb.AppendLine(@" select 3 as famord,hid,depth,p.name,p.cvname,p.relative,p.birth,relaord,p.[id], p.range, p.range1, p.range2 from p");
                sb.AppendLine(@" left join relativeord");
                sb.AppendLine(@" on p.[relative] = relativeord.name");
                sb.AppendLine(@" Where (hid in (select hid from p where [id] in (select rid from relation where [dbo].[ftnGetRelativebyid](rid) in('남편','아내','처','부군','부인','본인') and [id] = (select [id] from p where hid =" + id + @" and ([relative] = '남편' or [relative] = '처' or [relative] = '아내' or [relative] = '부군' or [relative] = '부인')))))");
                // Rows come out grouped by famord (1, 2, then 3) and within that by household, so
                // each household's rows are contiguous, which the count logic below relies on;
                // inside a household the order is relation depth, relaord, then birth. UNION drops
                // only identical rows, so a household reached through two branches appears twice
                // under different famord values.
                sb.AppendLine(@" order by famord,hid,relativeord.depth,relaord,birth");

                System.Console.WriteLine(sb.ToString());

                DataSet ddd = DataAccess.GetDataSet(sb.ToString());

                // With no rows the placement is skipped, but the two spouse passes below still
                // run.
                if (ddd.Tables[0].Rows.Count > 0)
                {
                    // The first row seeds currhid and depth so the loop treats it as continuing
                    // the current household and generation: it lands in set 0 at the base slot of
                    // its depth.
                    currhid = Convert.ToInt32(ddd.Tables[0].Rows[0]["HID"].ToString().GetZero());
                    depth = Convert.ToInt32(ddd.Tables[0].Rows[0]["DEPTH"].ToString().GetZero());
                    // Base slot is (depth + 2) * 4, giving 0, 4, 8, 12, 16 or 20 for depths -2
                    // through 3, so each generation owns four slots. A depth outside that range
                    // leaves pos unchanged.
                    if (depth == -2)
                    {
                        pos = 0;
                    }
                    else if (depth == -1)
                    {
                        pos = 4;
                    }
                    else if (depth == 0)
                    {
                        pos = 8;
                    }
                    else if (depth == 1)
                    {
                        pos = 12;
                    }
                    else if (depth == 2)
                    {
                        pos = 16;
                    }
                    else if (depth == 3)
                    {
                        pos = 20;
                    }
                    foreach (DataRow r1 in ddd.Tables[0].Rows)
                    {
                        System.Console.WriteLine(r1["HID"].ToString());
                        // Household identity is compared as text against the integer held in
                        // currhid.
                        if (currhid.ToString().Equals(r1["HID"].ToString()))
                        {

                        }
                        else
                        {
                            // A new household moves to the next set: count 1 uses the
                            // dimodePictureBox2 and dimodeTextBox2 arrays, up to count 5 for the
                            // sixth set. pos restarts at the base slot of the depth still held
                            // from the previous row, e.g. 12 for depth 1; if the new row's depth
                            // differs, the else branch below recomputes it.
                            currhid = Convert.ToInt32(r1["HID"].ToString().GetZero());

                            count = count + 1;
                            if (depth == -2)
                            {
                                pos = 0;
                            }
                            else if (depth == -1)
                            {
                                pos = 4;
                            }
                            else if (depth == 0)
                            {
                                pos = 8;
                            }
                            else if (depth == 1)
                            {
                                pos = 12;
                            }
                            else if (depth == 2)
                            {
                                pos = 16;
                            }
                            else if (depth == 3)
                            {
                                pos = 20;
                            }
                        }
                        // The label joins name, cvname and relative with single spaces; an empty
                        // column still leaves its separating space.
                        string text = r1["NAME"].ToString() + " " + r1["CVNAME"].ToString() + " " + r1["RELATIVE"].ToString();

                        // Only when C_ENV, trimmed and lowercased, equals cs_manna does the label
                        // also carry RANGE, with every occurrence of 동산 removed, placed before the
                        // relative.
                        if (Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                            text = r1["NAME"].ToString() + " " + r1["CVNAME"].ToString() + " " + r1["RANGE"].ToString().Replace("동산", "") + " " + r1["RELATIVE"].ToString();
                        img = null;
                        // Depth is compared as text against the row's DEPTH. While it matches, pos
                        // keeps advancing from the previous row, so members of one generation fill
                        // consecutive slots: three members at depth -1 take slots 4, 5 and 6. A
                        // fifth or later member of one generation has no slot and is not shown.
                        if (depth.ToString().Equals(r1["DEPTH"].ToString()))
                        {
                            // The limit is the base slot of the next generation: for depth 0 the
                            // base is 8, and rows are skipped once pos reaches 12. continue also
                            // skips the pos increment at the loop end, so pos stays at the limit
                            // and further rows of that generation are skipped until a household or
                            // depth change resets pos.
                            if (depth >= -2 && depth <= 3 && pos == (depth + 2) * 4 + 4)
                                continue;
                            // count chooses the set; from count 6 on no branch matches, so
                            // households after the sixth are read but not placed. Each placement
                            // stores the person's ID in Tag, which ImageBox_DoubleClick later
                            // reads, and makes both photo and label visible.
                            if (count == 0)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox1[pos].Image = img;
                                dimodePictureBox1[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox1[pos].Visible = true;
                                dimodeTextBox1[pos].Text = text;
                                dimodeTextBox1[pos].Visible = true;
                            }
                            else if (count == 1)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox2[pos].Image = img;
                                dimodePictureBox2[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox2[pos].Visible = true;
                                dimodeTextBox2[pos].Text = text;
                                dimodeTextBox2[pos].Visible = true;
                            }
                            else if (count == 2)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox3[pos].Image = img;
                                dimodePictureBox3[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox3[pos].Visible = true;
                                dimodeTextBox3[pos].Text = text;
                                dimodeTextBox3[pos].Visible = true;
                            }
                            else if (count == 3)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox4[pos].Image = img;
                                dimodePictureBox4[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox4[pos].Visible = true;
                                dimodeTextBox4[pos].Text = text;
                                dimodeTextBox4[pos].Visible = true;
                            }
                            else if (count == 4)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox5[pos].Image = img;
                                dimodePictureBox5[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox5[pos].Visible = true;
                                dimodeTextBox5[pos].Text = text;
                                dimodeTextBox5[pos].Visible = true;
                            }
                            else if (count == 5)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox6[pos].Image = img;
                                dimodePictureBox6[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox6[pos].Visible = true;
                                dimodeTextBox6[pos].Text = text;
                                dimodeTextBox6[pos].Visible = true;
                            }
                        }
                        else
                        {
                            // A new generation starts at its base slot without the four-slot limit
                            // check, so its first member is placed whenever count is 0 to 5 and
                            // the depth is -2 to 3.
                            depth = Convert.ToInt32(r1["DEPTH"].ToString().GetZero());
                            if (depth == -2)
                            {
                                pos = 0;
                            }
                            else if (depth == -1)
                            {
                                pos = 4;
                            }
                            else if (depth == 0)
                            {
                                pos = 8;
                            }
                            else if (depth == 1)
                            {
                                pos = 12;
                            }
                            else if (depth == 2)
                            {
                                pos = 16;
                            }
                            else if (depth == 3)
                            {
                                pos = 20;
                            }

                            if (count == 0)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox1[pos].Image = img;
                                dimodePictureBox1[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox1[pos].Visible = true;
                                dimodeTextBox1[pos].Text = text;
                                dimodeTextBox1[pos].Visible = true;
                            }
                            else if (count == 1)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox2[pos].Image = img;
                                dimodePictureBox2[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox2[pos].Visible = true;
                                dimodeTextBox2[pos].Text = text;
                                dimodeTextBox2[pos].Visible = true;
                            }
                            else if (count == 2)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox3[pos].Image = img;
                                dimodePictureBox3[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox3[pos].Visible = true;
                                dimodeTextBox3[pos].Text = text;
                                dimodeTextBox3[pos].Visible = true;
                            }
                            else if (count == 3)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox4[pos].Image = img;
                                dimodePictureBox4[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox4[pos].Visible = true;
                                dimodeTextBox4[pos].Text = text;
                                dimodeTextBox4[pos].Visible = true;
                            }
                            else if (count == 4)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox5[pos].Image = img;
                                dimodePictureBox5[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox5[pos].Visible = true;
                                dimodeTextBox5[pos].Text = text;
                                dimodeTextBox5[pos].Visible = true;
                            }
                            else if (count == 5)
                            {
                                img = ExtUtil.FillPicture(r1["ID"].ToString(), "개인");
                                dimodePictureBox6[pos].Image = img;
                                dimodePictureBox6[pos].Tag = r1["ID"].ToString();
                                dimodePictureBox6[pos].Visible = true;
                                dimodeTextBox6[pos].Text = text;
                                dimodeTextBox6[pos].Visible = true;
                            }

                        }
                        // pos advances after every row placed here, including rows of households
                        // that were not shown.
                        pos = pos + 1;
                    }
                }

                // Second pass: relation rows whose [id] equals the household number and whose rid
                // resolves to a spouse term or 본인, each with that resolved name as relative1, the
                // rid's household and a depth from ftnGetRelativeDepth, ordered by household.
                sb = new System.Text.StringBuilder();

                sb.AppendLine("select [dbo].[ftnGetRelativebyid](rid) as [relative1],[dbo].[ftnGetHidbyid](rid) as hid,[dbo].[ftnGetRelativeDepth](relative) as depth,[relative] from relation");
                sb.AppendLine(" where [id] = " + id + " and [dbo].[ftnGetRelativebyid](rid) in('남편','아내','처','부군','부인','본인')");
                sb.AppendLine(" order by hid ");
                sb.AppendLine(@"");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // pos is reused as this pass's row count and stays fixed through the loop, so pic1
                // is the same box for every row; two rows give dimodePictureBox3[8] as the shared
                // end point. With no rows the loop body never runs and pos is 0.
                pos = ds.Tables[0].Rows.Count;
                count = 0;
                foreach (DataRow r1 in ds.Tables[0].Rows)
                {
                    // For a row count above 5 none of these branches match and pic1 keeps its
                    // earlier value.
                    if (pos == 1)
                    {
                        pic1 = dimodePictureBox2[8];
                    }
                    else if (pos == 2)
                    {
                        pic1 = dimodePictureBox3[8];
                    }
                    else if (pos == 3)
                    {
                        pic1 = dimodePictureBox4[8];
                    }
                    else if (pos == 4)
                    {
                        pic1 = dimodePictureBox5[8];
                    }
                    else if (pos == 5)
                    {
                        pic1 = dimodePictureBox6[8];
                    }


                    // A 본인 row takes the slot-8 box of the set numbered count + 1 (count 0 gives
                    // dimodePictureBox1[8]) as the line start and appends ",(relative)" to that
                    // label; any other term uses slot 9 of the same set.
                    if (r1["relative1"].ToString().Equals("본인"))
                    {
                        if (count == 0)
                        {
                            pic = dimodePictureBox1[8];
                            dimodeTextBox1[8].Text = dimodeTextBox1[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 1)
                        {
                            pic = dimodePictureBox2[8];
                            dimodeTextBox2[8].Text = dimodeTextBox2[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 2)
                        {
                            pic = dimodePictureBox3[8];
                            dimodeTextBox3[8].Text = dimodeTextBox3[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 3)
                        {
                            pic = dimodePictureBox4[8];
                            dimodeTextBox4[8].Text = dimodeTextBox4[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 4)
                        {
                            pic = dimodePictureBox5[8];
                            dimodeTextBox5[8].Text = dimodeTextBox5[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 5)
                        {
                            pic = dimodePictureBox6[8];
                            dimodeTextBox6[8].Text = dimodeTextBox6[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                    }
                    else
                    {
                        if (count == 0)
                        {
                            pic = dimodePictureBox1[9];
                            dimodeTextBox1[9].Text = dimodeTextBox1[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 1)
                        {
                            pic = dimodePictureBox2[9];
                            dimodeTextBox2[9].Text = dimodeTextBox2[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 2)
                        {
                            pic = dimodePictureBox3[9];
                            dimodeTextBox3[9].Text = dimodeTextBox3[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 3)
                        {
                            pic = dimodePictureBox4[9];
                            dimodeTextBox4[9].Text = dimodeTextBox4[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 4)
                        {
                            pic = dimodePictureBox5[9];
                            dimodeTextBox5[9].Text = dimodeTextBox5[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 5)
                        {
                            pic = dimodePictureBox6[9];
                            dimodeTextBox6[9].Text = dimodeTextBox6[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                    }
                    // LocationMove0 runs with the row's depth and count before positions are read,
                    // so the stored points are the box locations as they stand after that call.
                    LocationMove0(Convert.ToInt32(r1["depth"].ToString().GetZero()), count);
                    // a11[count] and a22[count] become the start and end of line number count;
                    // OnPaint draws indices 0 to 3 only, with pen11 to pen14. Points are top-left
                    // corners (Location), so each line runs corner to corner.
                    a11[count].X = pic.Location.X;
                    a11[count].Y = pic.Location.Y;
                    a22[count].X = pic1.Location.X;
                    a22[count].Y = pic1.Location.Y;

                    count = count + 1;
                }
                // Both references are cleared before the third pass, so a branch that fails to
                // match there leaves pic or pic1 null rather than a box from the second pass.
                pic = null;
                pic1 = null;

                sb = new System.Text.StringBuilder();

                // Third pass: the same relation columns, but starting from the selected
                // household's member whose relative is 남편 or 처 only, a narrower set than the five
                // terms used in the member query.
                sb.AppendLine("select [dbo].[ftnGetRelativebyid](rid) as [relative1],[dbo].[ftnGetHidbyid](rid) as hid,[dbo].[ftnGetRelativeDepth](relative) as depth,[relative] from relation");
                sb.AppendLine(" where [id] = (select [id] from p where hid =" + id);
                sb.AppendLine(" and ([relative] = '남편' or [relative] = '처')) and [dbo].[ftnGetRelativebyid](rid) in('남편','아내','처','부군','부인','본인')");
                sb.AppendLine(" order by hid");

                DataSet ds1 = DataAccess.GetDataSet(sb.ToString());
                // count is not reset and carries the second pass's row count, which pos also still
                // holds; pic, chosen by pos, is fixed for the loop, and pic1 comes from the set
                // numbered count + 2. Example: two rows in the second pass give pic =
                // dimodePictureBox3[9], and the first row here runs with count 2 and takes pic1
                // from the fourth set.
                foreach (DataRow r1 in ds1.Tables[0].Rows)
                {
                    if (pos == 0)
                    {
                        pic = dimodePictureBox1[9];
                    }
                    else if (pos == 1)
                    {
                        pic = dimodePictureBox2[9];
                    }
                    else if (pos == 2)
                    {
                        pic = dimodePictureBox3[9];
                    }
                    else if (pos == 3)
                    {
                        pic = dimodePictureBox4[9];
                    }
                    else if (pos == 4)
                    {
                        pic = dimodePictureBox5[9];
                    }
                    else if (pos == 5)
                    {
                        pic = dimodePictureBox6[9];
                    }


                    // A count above 4 matches no branch, leaving pic1 as it was.
                    if (r1["relative1"].ToString().Equals("본인"))
                    {
                        if (count == 0)
                        {
                            pic1 = dimodePictureBox2[8];
                            dimodeTextBox2[8].Text = dimodeTextBox2[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 1)
                        {
                            pic1 = dimodePictureBox3[8];
                            dimodeTextBox3[8].Text = dimodeTextBox3[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 2)
                        {
                            pic1 = dimodePictureBox4[8];
                            dimodeTextBox4[8].Text = dimodeTextBox4[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 3)
                        {
                            pic1 = dimodePictureBox5[8];
                            dimodeTextBox5[8].Text = dimodeTextBox5[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 4)
                        {
                            pic1 = dimodePictureBox6[8];
                            dimodeTextBox6[8].Text = dimodeTextBox6[8].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                    }
                    else
                    {
                        if (count == 0)
                        {
                            pic1 = dimodePictureBox2[9];
                            dimodeTextBox2[9].Text = dimodeTextBox2[9].Text + ",(" + r1["relative"].ToString() + ")";

                        }
                        else if (count == 1)
                        {
                            pic1 = dimodePictureBox3[9];
                            dimodeTextBox3[9].Text = dimodeTextBox3[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 2)
                        {
                            pic1 = dimodePictureBox4[9];
                            dimodeTextBox4[9].Text = dimodeTextBox4[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 3)
                        {
                            pic1 = dimodePictureBox5[9];
                            dimodeTextBox5[9].Text = dimodeTextBox5[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                        else if (count == 4)
                        {
                            pic1 = dimodePictureBox6[9];
                            dimodeTextBox6[9].Text = dimodeTextBox6[9].Text + ",(" + r1["relative"].ToString() + ")";
                        }
                    }
                    // LocationMove is called with the row's depth and count before the points are
                    // read, in the same order as the second pass.
                    LocationMove(Convert.ToInt32(r1["depth"].ToString().GetZero()), count);

                    // Only indices 0 to 2 are written; with count carried over, three or more rows
                    // in the second pass leave no a33/a44 entries from this pass, and the index-3
                    // line drawn with pen24 is never set by this method.
                    if (count < 3)
                    {
                        a33[count].X = pic.Location.X;
                        a33[count].Y = pic.Location.Y;
                        a44[count].X = pic1.Location.X;
                        a44[count].Y = pic1.Location.Y;
                    }

                    count = count + 1;
                }
            }
            catch (Exception ex)
            {
                // The error is shown under this form's Name with the exception message.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns all 144 boxes (24 slots in each of six sets) to an empty, hidden state; the
        /// empty Tag makes a double-click on a cleared photo return early.
        /// </summary>
        private void ClearTree()
        {
            for (int i = 0; i < 24; i++)
            {
                dimodePictureBox1[i].Image = null;
                dimodePictureBox1[i].Tag = "";
                dimodePictureBox1[i].Visible = false;
                dimodeTextBox1[i].Text = "";
                dimodeTextBox1[i].Visible = false;
                dimodePictureBox2[i].Image = null;
                dimodePictureBox2[i].Tag = "";
                dimodePictureBox2[i].Visible = false;
                dimodeTextBox2[i].Text = "";
                dimodeTextBox2[i].Visible = false;
                dimodePictureBox3[i].Image = null;
                dimodePictureBox3[i].Tag = "";
                dimodePictureBox3[i].Visible = false;
                dimodeTextBox3[i].Text = "";
                dimodeTextBox3[i].Visible = false;
                dimodePictureBox4[i].Image = null;
                dimodePictureBox4[i].Tag = "";
                dimodePictureBox4[i].Visible = false;
                dimodeTextBox4[i].Text = "";
                dimodeTextBox4[i].Visible = false;
                dimodePictureBox5[i].Image = null;
                dimodePictureBox5[i].Tag = "";
                dimodePictureBox5[i].Visible = false;
                dimodeTextBox5[i].Text = "";
                dimodeTextBox5[i].Visible = false;
                dimodePictureBox6[i].Image = null;
                dimodePictureBox6[i].Tag = "";
                dimodePictureBox6[i].Visible = false;
                dimodeTextBox6[i].Text = "";
                dimodeTextBox6[i].Visible = false;
            }
            // Zeroing the point arrays sets every X to 0, which OnPaint treats as no line.
            Array.Clear(a11, 0, a11.Length);
            Array.Clear(a22, 0, a22.Length);
            Array.Clear(a33, 0, a33.Length);
            Array.Clear(a44, 0, a44.Length);
            // Requests a repaint of the form and its child controls, after which OnPaint finds no
            // points to draw.
            Invalidate(true);
        }

        /// <summary>
        /// Draws up to eight lines onto dimodeGroupBoxFill1, four from a11 to a22 and four from a33
        /// to a44, each with its own pen. A line is drawn only if its pen is not null and both
        /// endpoints have X above 0, so an endpoint at X 0 counts as unset. The points are the
        /// photo boxes' Location values, used unchanged as coordinates on the group box surface.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                base.OnPaint(e);

                if (pen11 != null && a11[0].X > 0 && a22[0].X > 0)
                {
                    // Each line gets its own Graphics from CreateGraphics, disposed right after
                    // drawing; this drawing does not go through e.Graphics, so it is not clipped
                    // to the form's invalidated region.
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen11, a11[0], a22[0]);
                    g1.Dispose();
                }
                if (pen12 != null && a11[1].X > 0 && a22[1].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen12, a11[1], a22[1]);
                    g1.Dispose();
                }

                if (pen13 != null && a11[2].X > 0 && a22[2].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen13, a11[2], a22[2]);
                    g1.Dispose();
                }

                if (pen14 != null && a11[3].X > 0 && a22[3].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen14, a11[3], a22[3]);
                    g1.Dispose();
                }

                if (pen21 != null && a33[0].X > 0 && a44[0].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen21, a33[0], a44[0]);
                    g1.Dispose();
                }
                if (pen22 != null && a33[1].X > 0 && a44[1].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen22, a33[1], a44[1]);
                    g1.Dispose();
                }
                if (pen23 != null && a33[2].X > 0 && a44[2].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen23, a33[2], a44[2]);
                    g1.Dispose();
                }

                if (pen24 != null && a33[3].X > 0 && a44[3].X > 0)
                {
                    Graphics g1 = dimodeGroupBoxFill1.CreateGraphics();
                    g1.DrawLine(pen24, a33[3], a44[3]);
                    g1.Dispose();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the tree again. The photos' handlers were wired once at load, so they are not wired again here.
        /// </summary>
        private void btnFamily_Click(object sender, EventArgs e)
        {
            // TestShow clears before filling, so repeated clicks replace the tree instead of
            // adding to it.
            TestShow();
        }

        /// <summary>
        /// Subscribes ImageBox_DoubleClick on all 144 photo boxes; each call adds another
        /// subscription, so calling it twice would run the handler twice per double-click.
        /// </summary>
        private void MakeEvent()
        {
            for (int i = 0; i < 24; i++)
            {
                dimodePictureBox1[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
                dimodePictureBox2[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
                dimodePictureBox3[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
                dimodePictureBox4[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
                dimodePictureBox5[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
                dimodePictureBox6[i].DoubleClick += new System.EventHandler(ImageBox_DoubleClick);
            }
        }

        /// <summary>
        /// Opens the search result view for the person whose ID sits in the clicked box's Tag, then
        /// writes a history entry describing the search. Boxes never filled, or cleared by
        /// ClearTree, carry an empty Tag and are ignored.
        /// </summary>
        private void ImageBox_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ArrayList htAnd = null;
                ArrayList htItem = null;
                string name = ((DimodePictureBox)(sender)).Name;
                string tag = ((DimodePictureBox)(sender)).Tag.ToString();
                if (tag.Equals(""))
                {
                    return;
                }
                // The condition list holds a single ID-equals-tag pair, and the result asks only
                // for the NAME column.
                htAnd = new ArrayList();
                htAnd.Add(new DictionaryEntry("ID", tag));

                htItem = new ArrayList();
                htItem.Add("NAME");

                // When MAINNEWSTATESHOW is Y, the person is filled with an AND list built from the
                // ID condition with its WHERE keyword stripped, plus four always-true terms such
                // as 3=3 that do not narrow it; the same list also forms the WHERE of a per-STATE
                // count query on the PTABLE table.
                if (Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList al = new ArrayList();
                    al.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", htAnd).Replace("WHERE", "")));
                    al.Add(new DictionaryEntry("", "3=3"));
                    al.Add(new DictionaryEntry("", "4=4"));
                    al.Add(new DictionaryEntry("", "5=5"));
                    al.Add(new DictionaryEntry("", "6=6"));

                    System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                    sbSql.AppendLine(@" SELECT STATE, COUNT(*) STATECNT ");
                    sbSql.AppendLine(@" FROM [" + TblNm.PTABLE + @"]");
                    sbSql.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And));
                    sbSql.AppendLine(@" GROUP BY STATE ");

                    // _lastQry is emptied before the form is shown and filled, and is read only
                    // after FillPerson, so the state count receives whatever FillPerson leaves
                    // there rather than a query from an earlier search.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(al, htItem, SQLStringBuilder.AndOr.And);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).
                        FillMainStateCountNewNew(_mdiForm._lastQry, sbSql.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Otherwise the plain ID list is used with OR; with one condition, OR and AND
                    // select the same rows. The detail form is then filled from the result.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).
                        FillPerson(htAnd, htItem, SQLStringBuilder.AndOr.Or);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }

                // Server date and current time are taken after the search; if anything above
                // throws, the catch skips the history write.
                string dt = DimodeDate.GetServerYearMonthDay10();
                string tm = DimodeDate.GetCurrentDateTimeType5();

                ArrayList areas = new ArrayList();
                areas.Add(new DictionaryEntry("-1", "없음"));

                // The history text is the fixed Korean prefix followed by the ID condition with
                // WHERE removed, always joined with AND whichever branch ran.
                string history = @"다음 조건으로 검색합니다. " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(htAnd,
                    IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                // The entry is logged under this form's Name, the action 검색, the logged-in user's
                // ID, PID and name, and one area entry of -1 with 없음.
                IxveNix.Win.DataAccess.WriteHistory(history, Name, "검색",
                    IxveNix.Win.Constants.Login.USERID,
                    IxveNix.Win.Constants.Login.USERPID,
                    IxveNix.Win.Constants.Login.USERNAME, areas,
                    dt, tm);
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
        /// 사용된 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard Windows Forms disposal: the components container is disposed only on an
            // explicit Dispose call, not from a finalizer, and the base class then releases the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
