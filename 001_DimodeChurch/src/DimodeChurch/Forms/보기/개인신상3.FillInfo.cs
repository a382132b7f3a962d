/*
 * Fills the personal-record form from one grid row's cell collection. FillInfo is the entry point:
 * it clears the form, stores the row in _CurrentCells and _mdiForm.CurrentCellsNew, then runs the
 * fill steps in a fixed order. The leader and district-boss steps query the database by leader ID
 * or by range values. Constants.StDf.USEENCYPTOPT ("" or "ALL" versus "PART") chooses which SQL is
 * sent, and Constants.StDf.C_ENV chooses how results are labelled. Boss names are appended to
 * rtxtRange or written to txtSRANGE2BOSS. Each fill method in this file catches its own exceptions
 * and reports them through DisplayError.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// CodeWizard 에서 DimodeBaseSDI_NoGBFill 로 작성된 폼에 SDI 기능을 구현한 입력폼 클래스
    /// </summary>
    partial class 개인신상3
    {
        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal by doubling each single
        /// quote, so O'Neil becomes O''Neil. The caller adds the surrounding quotes. A null value
        /// gives an empty string, which the callers turn into ''.
        /// </summary>
        string SqlText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Turns a value into text for a numeric SQL position. The value's text is parsed as a
        /// long, and on success the parsed number is written back out, so "007" becomes "7". Null,
        /// empty, non-numeric text such as "12a", or a value beyond the long range gives the
        /// literal NULL. Under standard SQL null comparison, "WHERE ID = NULL" then matches no row.
        /// </summary>
        string SqlNumber(object value)
        {
            long number;
            return long.TryParse(value == null ? string.Empty : value.ToString(), out number) ? number.ToString() : "NULL";
        }

        /// <summary>
        /// Fills txtLeader, txtLeader1 and txtLeader2 from the LeaderID/Leader, Leader1ID/Leader1
        /// and Leader2ID/Leader2 cells. For each pair, a non-empty ID triggers one lookup by ID in
        /// Constants.TblNm.PTABLE, and the found values are joined to the name cell. An empty ID
        /// falls back to the name cell alone. Each cell's Value is read with ToString, so a null
        /// cell throws. The catch then reports it, and the boxes not yet reached stay empty.
        /// </summary>
        void FillMainLeader(DataGridViewCellCollection Cells)
        {
            try
            {
                // All three boxes are cleared first, so a row with no leaders does not keep the
                // text of the previous row.
                txtLeader.Text = string.Empty;
                txtLeader1.Text = string.Empty;
                txtLeader2.Text = string.Empty;

                if (Cells["LeaderID"].Value.ToString().Length != 0)
                {
                    txtLeader.Text = "";
                    string sqlText = "";
                    // With "" or "ALL", the phone comes from HANDPHONEENC passed through
                    // dbo.ftnGetDecryptNData with Constants.EVNKEY and is aliased HANDPHONE. With
                    // "PART", the plain HANDPHONE column is read. The main leader query also
                    // returns RANGE, RANGE1 and RANGE2 for the display text.
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sqlText = "SELECT CVNAME, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE, RANGE, RANGE1, RANGE2 FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["LeaderID"].Value);
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlText = "SELECT CVNAME, HANDPHONE, RANGE, RANGE1, RANGE2 FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["LeaderID"].Value);
                    }

                    DataSet ds = DataAccess.GetDataSet(sqlText);

                    // When no person has that ID, the main leader box still shows the Leader
                    // cell's name, unlike the Leader1 and Leader2 boxes below.
                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        txtLeader.Text = Cells["Leader"].Value.ToString();
                    }
                    else
                    {
                        // The parts are joined by single spaces, and empty parts are kept. For
                        // example, Leader "A", CVNAME "B", RANGE "1", RANGE1 "2", RANGE2 "" and
                        // HANDPHONE "010" give "A B 1 2  010", with a double space where RANGE2 is
                        // empty.
                        txtLeader.Text = Cells["Leader"].Value.ToString() + " " +
                                         ds.Tables[0].Rows[0]["CVNAME"].ToString() + " " +
                                         ds.Tables[0].Rows[0]["RANGE"].ToString() + " " +
                                         ds.Tables[0].Rows[0]["RANGE1"].ToString() + " " +
                                         ds.Tables[0].Rows[0]["RANGE2"].ToString() + " " +
                                         ds.Tables[0].Rows[0]["HANDPHONE"].ToString();
                    }
                }
                else if (Cells["Leader"].Value.ToString().Trim() != null && Cells["Leader"].Value.ToString().Length != 0)
                {
                    // There is no LeaderID, so the name cell is shown as it stands, without a
                    // lookup.
                    txtLeader.Text = Cells["Leader"].Value.ToString();
                }

                // The Leader1 lookup selects only CVNAME and the phone. The result is read by
                // position, [0] then [1], so the SELECT must keep that column order.
                if (Cells["Leader1ID"].Value.ToString().Length != 0)
                {
                    string sqlText = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader1ID"].Value);
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sqlText = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader1ID"].Value);
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlText = "SELECT CVNAME, HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader1ID"].Value);
                    }

                    DataSet ds = DataAccess.GetDataSet(sqlText);
                    // No matching row leaves txtLeader1 empty. It does not fall back to the
                    // Leader1 name, even though an ID was present.
                    if (ds.Tables[0].Rows.Count == 0)
                        txtLeader1.Text = string.Empty;
                    else
                        txtLeader1.Text = Cells["Leader1"].Value.ToString() + " " + ds.Tables[0].Rows[0][0].ToString() + " " + ds.Tables[0].Rows[0][1].ToString();
                }
                else if (Cells["Leader1"].Value.ToString().Length != 0)
                {
                    txtLeader1.Text = Cells["Leader1"].Value.ToString();
                }

                // Follows the same lookup and formatting as Leader1, using the Leader2ID and
                // Leader2 cells and txtLeader2.
                if (Cells["Leader2ID"].Value.ToString().Length != 0)
                {
                    string sqlText = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader2ID"].Value);
                    if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        sqlText = "SELECT CVNAME,  dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader2ID"].Value);
                    }
                    else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        sqlText = "SELECT CVNAME, HANDPHONE FROM " + Constants.TblNm.PTABLE + " WHERE ID = " + SqlNumber(Cells["Leader2ID"].Value);
                    }

                    DataSet ds = DataAccess.GetDataSet(sqlText);

                    // An unmatched ID clears txtLeader2, as in the Leader1 case.
                    if (ds.Tables[0].Rows.Count == 0)
                        txtLeader2.Text = string.Empty;
                    else
                        txtLeader2.Text = Cells["Leader2"].Value.ToString() + " " + ds.Tables[0].Rows[0][0].ToString() + " " + ds.Tables[0].Rows[0][1].ToString();
                }
                else if (Cells["Leader2"].Value.ToString().Length != 0)
                {
                    txtLeader2.Text = Cells["Leader2"].Value.ToString();
                }

            }
            catch (Exception ex)
            {
                // Boxes filled before the failure keep their text. The rest stay as cleared at the
                // start.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds the boss names for the person's main district (RANGE, RANGE1, RANGE2) and second
        /// district (SRANGE, SRANGE1, SRANGE2) to the form, for range depths other than "4". A
        /// district is looked up only when its first level is set and its second level is set. With
        /// the third level empty, the first-level boss role is asked for. With the third level set,
        /// the second-level role is asked for. rtxtRange is only appended to and never cleared
        /// here, so running this twice for one row repeats the lines.
        /// </summary>
        void FillRangeChief(DataGridViewCellCollection Cells)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                // "" or "ALL" calls dbo.ftnGetNewRange2Boss with Constants.EVNKEY as an extra
                // first argument. "PART" calls dbo.ftngetrange2boss without it. Both take the
                // three range values, a role name and the year text from _mdiForm.cboYear.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    //구역장        
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        // This test and the one at the RANGE2-set branch below disagree on whether
                        // RANGE2 is empty. So for one district at most one of the two boss lookups
                        // runs, and neither runs when RANGE1 is empty.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            // The query is a single scalar call. With RANGE "A", RANGE1 "B" and
                            // RANGE2 "", the argument list reads: the key, then 'A', 'B', '', the
                            // TRANGE1BOSS role name and the quoted year.
                            sb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + Constants.EVNKEY + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE1BOSS + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            // A SELECT of a scalar function with no FROM clause returns exactly
                            // one row, so Rows[0][0] is present. A NULL result comes back as
                            // DBNull, whose ToString is an empty string.
                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string roleQuery = string.Empty;
                            // C_ENV is trimmed and lowercased before the compare, so "Landerel "
                            // also matches. In that mode an empty result adds nothing and a name
                            // gets the 구역장: prefix. Every other mode appends the raw result, even
                            // when it is empty, which leaves a blank line.
                            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    roleQuery = string.Empty;
                                }
                                else
                                {
                                    roleQuery = "구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                                }

                                if (roleQuery != string.Empty)
                                {
                                    rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                                }
                            }
                            else
                            {
                                roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                            }

                            // 목자 
                            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                sb = new StringBuilder();
                                sb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                                sb.AppendLine(" (");
                                sb.AppendLine(" '" + Constants.EVNKEY + "'");
                                sb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value) + "'");
                                sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                                sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                                sb.AppendLine(" ,'목자'");
                                sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                                sb.AppendLine(" )");

                                ds1 = DataAccess.GetDataSet(sb.ToString());

                                roleQuery = string.Empty;
                                // An empty result adds nothing. A name such as "B" adds the line
                                // "목자:B" under the 구역장 line.
                                if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    roleQuery = string.Empty;
                                }
                                else
                                {
                                    roleQuery = "목자:" + ds1.Tables[0].Rows[0][0].ToString();
                                }

                                if (roleQuery != string.Empty)
                                {
                                    rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                                }
                            }

                        }
                        // RANGE1 and RANGE2 are both set, so the role name comes from
                        // TRANGE2BOSSNAME. The landerel label is still the 구역장: prefix, and no 목자
                        // lookup follows.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && !Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + Constants.EVNKEY + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE2BOSSNAME + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string roleQuery = string.Empty;
                            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    roleQuery = string.Empty;
                                }
                                else
                                {
                                    roleQuery = "구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                                }

                                if (roleQuery != string.Empty)
                                {
                                    rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                                }
                            }
                            else
                            {
                                roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                            }
                        }

                    }

                    // SRANGE holds a second district assignment. Its boss is not added to
                    // rtxtRange in the landerel mode; it goes to txtSRANGE2BOSS, which is resized
                    // to fit the text.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        // The second district mirrors the main district's branch selection. Its
                        // role names come from TRANGE1BOSS1 and TRANGE2BOSSNAME1.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + Constants.EVNKEY + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE1BOSS1 + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string roleQuery = string.Empty;
                            // In the landerel mode this branch only builds the label, with the
                            // 부구역장: prefix, and leaves rtxtRange alone. The other mode appends the
                            // result to rtxtRange and also shows it in txtSRANGE2BOSS.
                            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    roleQuery = string.Empty;
                                }
                                else
                                {
                                    roleQuery = "부구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                            }

                            // The box is resized to the measured pixel size of the text in its own
                            // font, with fractional pixels truncated by ToSize, and then given the
                            // text. Only one of the two exclusive branches runs, so at most one
                            // value is written per call.
                            using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                txtSRANGE2BOSS.Size = g.MeasureString(roleQuery, txtSRANGE2BOSS.Font).ToSize();
                                txtSRANGE2BOSS.Text = roleQuery;
                            }
                        }
                        // Both SRANGE1 and SRANGE2 are set here. The result replaces any text in
                        // txtSRANGE2BOSS and is not appended.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && !Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + Constants.EVNKEY + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE2BOSSNAME1 + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string roleQuery = string.Empty;
                            if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    roleQuery = string.Empty;
                                }
                                else
                                {
                                    roleQuery = "부구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                            }

                            using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                txtSRANGE2BOSS.Size = g.MeasureString(roleQuery, txtSRANGE2BOSS.Font).ToSize();
                                txtSRANGE2BOSS.Text = roleQuery;
                            }
                        }

                    }
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    //구역장        
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        // The PART mode calls dbo.ftngetrange2boss without the key argument. It
                        // adds no prefix whatever C_ENV holds and makes no 목자 lookup. An empty
                        // result adds no line.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + SqlText(Cells["RANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE1BOSS + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string sqlResult = string.Empty;

                            sqlResult = ds1.Tables[0].Rows[0][0].ToString();

                            if (sqlResult != string.Empty)
                            {
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + sqlResult;
                            }
                        }
                        // This is the PART counterpart of the both-levels-set case. It uses
                        // TRANGE2BOSSNAME, and only a non-empty result is appended to rtxtRange.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && !Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + SqlText(Cells["RANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE2BOSSNAME + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string sqlResult = string.Empty;

                            sqlResult = ds1.Tables[0].Rows[0][0].ToString();

                            if (sqlResult != string.Empty)
                            {
                                rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + sqlResult;
                            }
                        }

                    }

                    // In the PART mode the second district's boss goes only to txtSRANGE2BOSS,
                    // never to rtxtRange. This differs from the non-landerel path of the "" or
                    // "ALL" mode, which writes to both.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE1BOSS1 + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string sqlResult = string.Empty;
                            sqlResult = ds1.Tables[0].Rows[0][0].ToString();


                            // An empty result is still written, so the box is resized to the
                            // measured size of an empty string and shows nothing.
                            using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                txtSRANGE2BOSS.Size = g.MeasureString(sqlResult, txtSRANGE2BOSS.Font).ToSize();
                                txtSRANGE2BOSS.Text = sqlResult;
                            }
                        }
                        // Both second-district levels are set, so the role name comes from
                        // TRANGE2BOSSNAME1. The result overwrites txtSRANGE2BOSS as in the branch
                        // above.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && !Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            sb = new StringBuilder();
                            sb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            sb.AppendLine(" (");
                            sb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                            sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                            sb.AppendLine(" ,'" + Constants.StDf.TRANGE2BOSSNAME1 + "'");
                            sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            sb.AppendLine(" )");

                            DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                            string sqlResult = string.Empty;
                            sqlResult = ds1.Tables[0].Rows[0][0].ToString();

                            using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                txtSRANGE2BOSS.Size = g.MeasureString(sqlResult, txtSRANGE2BOSS.Font).ToSize();
                                txtSRANGE2BOSS.Text = sqlResult;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure part way leaves in rtxtRange the lines already appended by earlier
                // lookups in this call.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Is the four-level variant, which FillInfo runs when RANGEDEPTH is "4". It does not
        /// branch on which lower levels are filled. Any non-empty RANGE (or SRANGE) triggers one
        /// lookup that passes all four levels, empty ones included, with the third-level role name.
        /// No 목자 lookup is made.
        /// </summary>
        void FillRangeChief4(DataGridViewCellCollection Cells)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    //구역장        
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        sb = new StringBuilder();
                        // Arguments are the key, RANGE to RANGE3 as escaped literals, the
                        // TRANGE3BOSSNAME role and the year. With RANGE "A" and the other levels
                        // empty, the call gets 'A', '', '' and '' for the four levels.
                        sb.AppendLine(" SELECT dbo.ftnGetNewRange3Boss");
                        sb.AppendLine(" (");
                        sb.AppendLine(" '" + Constants.EVNKEY + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE3"].Value) + "'");
                        sb.AppendLine(" ,'" + Constants.StDf.TRANGE3BOSSNAME + "'");
                        sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        sb.AppendLine(" )");

                        DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                        string roleQuery = string.Empty;
                        if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                            {
                                roleQuery = string.Empty;
                            }
                            else
                            {
                                roleQuery = "구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                        }

                        // Unlike FillRangeChief, this line always appends a new line to rtxtRange,
                        // even when the landerel result is empty.
                        rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + roleQuery;
                    }

                    // The second district passes SRANGE to SRANGE3 with TRANGE3BOSSNAME1. Its
                    // result, prefixed 부구역장: in the landerel mode, goes only to txtSRANGE2BOSS.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT dbo.ftnGetNewRange3Boss");
                        sb.AppendLine(" (");
                        sb.AppendLine(" '" + Constants.EVNKEY + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE3"].Value) + "'");
                        sb.AppendLine(" ,'" + Constants.StDf.TRANGE3BOSSNAME1 + "'");
                        sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        sb.AppendLine(" )");

                        DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                        string roleQuery = string.Empty;
                        if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (ds1.Tables[0].Rows[0][0].ToString().Equals(""))
                            {
                                roleQuery = string.Empty;
                            }
                            else
                            {
                                roleQuery = "부구역장:" + ds1.Tables[0].Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            roleQuery = ds1.Tables[0].Rows[0][0].ToString();
                        }

                        // The box is resized to the measured text and then filled, even when the
                        // text is empty.
                        using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                        {
                            txtSRANGE2BOSS.Size = g.MeasureString(roleQuery, txtSRANGE2BOSS.Font).ToSize();
                            txtSRANGE2BOSS.Text = roleQuery;
                        }
                    }

                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    //구역장        
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        // The PART mode uses dbo.ftngetrange3boss without the key argument and
                        // adds no prefix.
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT dbo.ftngetrange3boss");
                        sb.AppendLine(" (");
                        sb.AppendLine(" '" + SqlText(Cells["RANGE"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["RANGE3"].Value) + "'");
                        sb.AppendLine(" ,'" + Constants.StDf.TRANGE3BOSSNAME + "'");
                        sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        sb.AppendLine(" )");

                        DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                        string sqlResult = ds1.Tables[0].Rows[0][0].ToString();

                        // Only a non-empty result adds a line here, unlike the "" or "ALL" branch
                        // above, which always adds one.
                        if (sqlResult != string.Empty)
                        {
                            rtxtRange.Text = rtxtRange.Text + System.Environment.NewLine + sqlResult;
                        }
                    }

                    // The second district in PART mode passes four range values and a role name to
                    // ftngetrange3boss, as the first district does.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        sb = new StringBuilder();
                        sb.AppendLine(" SELECT dbo.ftngetrange3boss");
                        sb.AppendLine(" (");
                        sb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value) + "'");
                        sb.AppendLine(" ,'" + SqlText(Cells["SRANGE3"].Value) + "'");
                        sb.AppendLine(" ,'" + Constants.StDf.TRANGE3BOSSNAME1 + "'");
                        sb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        sb.AppendLine(" )");

                        DataSet ds1 = DataAccess.GetDataSet(sb.ToString());

                        string sqlResult = string.Empty;

                        sqlResult = ds1.Tables[0].Rows[0][0].ToString();

                        // The second district's result replaces txtSRANGE2BOSS and is not added to
                        // rtxtRange.
                        using (Graphics g = txtSRANGE2BOSS.CreateGraphics())
                        {
                            txtSRANGE2BOSS.Size = g.MeasureString(sqlResult, txtSRANGE2BOSS.Font).ToSize();
                            txtSRANGE2BOSS.Text = sqlResult;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Output already written to rtxtRange or txtSRANGE2BOSS before the failure stays
                // in place.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one grid row into the whole form. The order of steps matters. Clearing comes first
        /// so no value from the previous row survives. The row is stored before the fill steps run,
        /// so code that reads _CurrentCells or _mdiForm.CurrentCellsNew sees the new row.
        /// FillPicture takes its file name from txtPID.Text rather than from Cells, so txtPID must
        /// already hold this row's value; here it runs right after FillMainNormal.
        /// </summary>
        public void FillInfo(DataGridViewCellCollection Cells)
        {
            try
            {
                this.ClearTextInfo();

                this.SetRadioFocus();
                // The same cell collection is kept both on this form and on the parent form, so
                // both refer to the selected row.
                _CurrentCells = Cells;
                _mdiForm.CurrentCellsNew = Cells;
                // Resets the button caption for each new row, so a caption changed while showing
                // the previous row does not carry over.
                btnEtc.Text = "특별사항";

                FillMainNormal(Cells);

                FillPicture();

                FillMainStca(Cells);

                FillMainYouthStca(Cells);

                FillMainNewCheck(Cells);

                FillMainEduHistory(Cells);

                FillMainGroupHistory(Cells);

                FillMainVip(Cells);

                FillMainState(Cells);

                FillRange(Cells);

                FillMainCvname(Cells);

                FillMainGrade(Cells);

                // Leader lookups run after the name and grade steps. FillMainLeader does not
                // depend on their output, as it reads only Cells and the database.
                FillMainLeader(Cells);


                // RANGEDEPTH is compared as text. Only exactly "4" selects the four-level method;
                // any other value, including empty, uses the three-level one.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    FillRangeChief4(Cells);
                }
                else
                {
                    FillRangeChief(Cells);
                }

                FillFamily();

                FillMainVaccine(Cells);

                // FillHistory receives the controls of whichever history tab is selected at this
                // moment, so only that tab is filled. If no tab is selected, SelectedTab is null
                // and this throws, and the steps after it are skipped.
                FillHistory(dimodeTabControlHistory.SelectedTab.Controls);

                // SetRadioFocus runs again after all fills, in addition to the call near the
                // start.
                this.SetRadioFocus();

                this.SetLastPeople();

                this.SetFamilyInformation();

                this.SetNameColor();

                this.SetPartnerColor();
            }
            catch (Exception ex)
            {
                // An exception from a step called here stops the sequence, so every later step is
                // skipped for this row. The fill methods in this file catch their own errors, so
                // failures inside them do not reach this catch.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the vaccine name, number and date cells into their controls. The date is handed
        /// over as the cell's text, and the timeVaccine control does its own interpretation. A null
        /// cell throws on ToString and is reported by the catch, leaving later controls unchanged.
        /// </summary>
        void FillMainVaccine(DataGridViewCellCollection Cells)
        {
            try
            {
                txtVaccineName.Text = Cells["VaccineName"].Value.ToString();
                txtVaccineNumber.Text = Cells["VaccineNumber"].Value.ToString();
                timeVaccine.timeDateValue = Cells["VaccineDate"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the person's photo through ExtUtil.FillPicture, using the ID text in txtPID and
        /// the "개인" category. The same Image instance is given to both picFace and picFaceEnlarged.
        /// </summary>
        void FillPicture()
        {
            try
            {
                long ticksBefore = DateTime.Now.Ticks;

                string fname = txtPID.Text;

                // The call's result is assigned unchecked, so whatever ExtUtil.FillPicture returns
                // for a missing photo is what both picture boxes show.
                Image loadImage = ExtUtil.FillPicture(fname, "개인");

                picFace.Image = loadImage;

                picFaceEnlarged.Image = loadImage;

                long ticksAfter = DateTime.Now.Ticks;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like FillPicture, but for the partner's photo, using txtPARTNERID. FillInfo here
        /// does not call it, so txtPARTNERID must already hold the partner's ID when it is called.
        /// </summary>
        void FillPartnerPicture()
        {
            try
            {
                string fname = txtPARTNERID.Text;

                Image loadImage = ExtUtil.FillPicture(fname , "개인");

                // Only picPartner is set. There is no enlarged copy, unlike the person's own
                // photo.
                picPartner.Image = loadImage;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
