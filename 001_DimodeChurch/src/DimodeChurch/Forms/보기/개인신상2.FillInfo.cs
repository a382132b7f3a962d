/*
 * Loads one selected grid row into the 개인신상2 member detail form. FillInfo clears the form and
 * stores the row's cells on the form and on the MDI parent, then runs a fixed sequence of section
 * fillers. The district-leader lookups build scalar SQL function calls as text, passing cell
 * values through SqlText, and choose the function from StDf.USEENCYPTOPT and StDf.RANGEDEPTH. Each
 * result is shown in a label and in a text box sized to that text. Every method here except
 * SqlText catches its own exceptions and reports them through DisplayError, so an error inside one
 * of them does not stop FillInfo's later calls.
 */
using Microsoft.Win32;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Face photo box; FillPicture puts the same Image object in this box and in
        /// picFaceEnlarged, so both show one shared image.
        /// </summary>
        IxveNix.Win.Controls.DimodePictureBox picFace;
        /// <summary>
        /// Member id box; FillPicture reads its current Text rather than a cell, so it must already
        /// hold the id of the row being shown when FillPicture runs.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox txtPID;
        /// <summary>
        /// Mirrors lblRange2Boss: each district lookup copies the label text here and sets the
        /// width to the measured text, and the Init steps collapse the width to 0 again.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox txtRANGE2BOSS;
        IxveNix.Win.Controls.DimodePictureBox picFaceEnlarged;
        IxveNix.Win.Controls.DimodeLabel lblSrange2Boss;
        IxveNix.Win.Controls.DimodeLabel lblSrvname;
        IxveNix.Win.Controls.DimodeLabel lblRange2Boss;
        IxveNix.Win.Controls.DimodeButton btnEtc;
        /// <summary>
        /// Mirrors lblSrange2Boss: each sub-district lookup copies the label text here and sizes
        /// the box to the measured width of that text.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox txtSRANGE2BOSS;
        /// <summary>
        /// Public panel that FillInfo scrolls back to its top-left corner in its finally block,
        /// whether or not loading succeeded.
        /// </summary>
        public IxveNix.Win.Controls.DimodeTableLayoutPanel tableLayoutPanelPers;
        /// <summary>
        /// Vaccine date picker; FillMainVaccine sets its date through timeDateValue as a string,
        /// not as a DateTime.
        /// </summary>
        IxveNix.Win.Controls.DimodeTimePicker timeVaccine;

        /// <summary>
        /// Prepares a value for a single-quoted literal by doubling every apostrophe, so O'Neil
        /// becomes O''Neil and the literal still ends at the intended quote; null gives the empty
        /// string, so callers never get null back.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        #region 관리사항_구역정보_구역담당조회
        /// <summary>
        /// Finds the district leader from the RANGE, RANGE1 and RANGE2 cells and the sub-district
        /// leader from the SRANGE cells. In each group the filled depth picks the role: RANGE1 set
        /// with RANGE2 empty asks for the level-one role, and both set asks for the level-two role.
        /// The two tests split on RANGE2, so at most one query runs per group, and an empty RANGE1
        /// runs none. Each query returns one value, which goes to the label and then to a text box
        /// sized to fit it.
        /// </summary>
        private void FillRangeChief(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            // A missing column or a null cell Value makes ToString throw. That lands in the catch
            // below, and any fields already set keep their values.
            try
            {
                #region Init

                // The district and sub-district fields are reset here, so no value from the
                // previous member remains when a branch below finds nothing.
                lblSrange2Boss.Text = string.Empty;
                txtSRANGE2BOSS.Text = string.Empty;
                lblRange2Boss.Text = string.Empty;
                txtRANGE2BOSS.Text = string.Empty;
                // Width 0 with height 21 collapses the district box, so it takes no horizontal
                // space until a lookup sizes it to its text.
                txtRANGE2BOSS.Size = new System.Drawing.Size(0, 21);

                #endregion

                System.Text.StringBuilder stb = new System.Text.StringBuilder();

                #region 목자조회-메모리테이블
                // USEENCYPTOPT picks the SQL function family. Empty or ALL calls
                // ftnGetNewRange2Boss with EVNKEY as an extra first argument, and PART calls
                // ftngetrange2boss without it. Any other value skips both branches, so the fields
                // stay as Init cleared them.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals(string.Empty) || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // An empty RANGE skips the whole district part, leaving lblRange2Boss and
                    // txtRANGE2BOSS cleared and the box at width 0.
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        // Two-level case: RANGE1 is set and RANGE2 is empty, so the leader is
                        // requested under the StDf.TRANGE1BOSS role.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            // The statement reads SELECT dbo.ftnGetNewRange2Boss(EVNKEY, RANGE,
                            // RANGE1, RANGE2, role, year). The year is the text of the MDI
                            // parent's cboYear, so the result depends on the year selected there.
                            stb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE1BOSS + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            // A SELECT of a scalar function with no FROM returns exactly one row
                            // and column, so Rows[0][0] is read directly. A NULL result turns into
                            // an empty string through DBNull.ToString, which the empty checks
                            // below then catch.
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            // C_ENV is trimmed and lowercased before the compare, so " Landerel "
                            // also matches. In that environment a non-empty name gets the 구역장:
                            // prefix, and everywhere else the raw result is shown.
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    this.lblRange2Boss.Text = "";
                                }
                                else
                                {
                                    this.lblRange2Boss.Text = "구역장:" + ds.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                this.lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            }
                            // In the landerel environment an empty level-one leader leads to a
                            // second query for the same district with the literal role 목자. If that
                            // finds someone, the label shows the name with the 목자: prefix;
                            // otherwise it stays empty.
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (this.lblRange2Boss.Text.Equals(""))
                                {
                                    stb = new System.Text.StringBuilder();
                                    stb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                                    stb.AppendLine(" (");
                                    stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                                    stb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                                    stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                                    stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                                    stb.AppendLine(" ,'목자'");
                                    stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                                    stb.AppendLine(" )");
                                    // The first result set is replaced, so later steps see only
                                    // the fallback value.
                                    ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                                    {
                                        if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                                        {
                                            this.lblRange2Boss.Text = "";
                                        }
                                        else
                                        {
                                            this.lblRange2Boss.Text = "목자:" + ds.Tables[0].Rows[0][0].ToString();
                                        }
                                    }
                                    else
                                    {
                                        this.lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                                    }
                                }
                            }
                            // The box width comes from measuring the label text in the box's own
                            // font; SizeF.ToSize drops the fractions. The box then gets the same
                            // text, so it is about as wide as the name. The Graphics object is
                            // disposed when the using block ends.
                            using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                            {
                                this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                                this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                            }
                            #endregion
                        }
                        // Three-level case: RANGE1 and RANGE2 are both set, so the role passed is
                        // StDf.TRANGE2BOSSNAME. This case has no 목자 fallback query even in the
                        // landerel environment.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && !Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    this.lblRange2Boss.Text = "";
                                }
                                else
                                {
                                    this.lblRange2Boss.Text = "구역장:" + ds.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                this.lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            }
                            using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                            {
                                this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                                this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                            }
                            #endregion
                        }
                    }
                    // The sub-district group repeats the lookup with the SRANGE cells. It writes
                    // to lblSrange2Boss and txtSRANGE2BOSS and uses the role constants ending in
                    // 1.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        // Two-level sub-district: SRANGE1 is set and SRANGE2 is empty, so
                        // StDf.TRANGE1BOSS1 is the role passed.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE1BOSS1 + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            // In the landerel environment a non-empty name gets the 부구역장: prefix.
                            // Unlike the district part, an empty result here triggers no fallback
                            // query.
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    this.lblSrange2Boss.Text = "";
                                }
                                else
                                {
                                    this.lblSrange2Boss.Text = "부구역장:" + ds.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            }
                            using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                                this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                            }
                            // Places the sub-district label 3 pixels past lblSrvname's right edge.
                            // For example, Left 100 and Width 60 put it at 163. The position is
                            // set only when a sub-district query has run.
                            this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                            #endregion
                        }
                        // Three-level sub-district: SRANGE1 and SRANGE2 are both set, so the role
                        // passed is StDf.TRANGE2BOSSNAME1.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && !Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftnGetNewRange2Boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                                {
                                    this.lblSrange2Boss.Text = "";
                                }
                                else
                                {
                                    this.lblSrange2Boss.Text = "부구역장:" + ds.Tables[0].Rows[0][0].ToString();
                                }
                            }
                            else
                            {
                                this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            }
                            using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                                this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                            }
                            this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                            #endregion
                        }
                    }
                }
                #endregion

                #region 목자조회-유니코드버전
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // The PART branch makes the same two-or-three-level choice but calls
                    // ftngetrange2boss without EVNKEY. It shows the raw result with no prefix and
                    // no fallback, whatever C_ENV holds.
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE1BOSS + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            // The label is written before measuring because both the box width and
                            // the box text are taken from it.
                            lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();

                            using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                            {
                                this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                                this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                            }
                            lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            #endregion
                        }
                        // Three-level district in PART mode, using the StDf.TRANGE2BOSSNAME role.
                        if (!Cells["RANGE1"].Value.ToString().Equals("") && !Cells["RANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();

                            using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                            {
                                this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                                this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                            }
                            lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            #endregion
                        }
                    }
                    // Sub-district lookup in PART mode, again without prefixes; the label is
                    // placed next to lblSrvname as in the other branch.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE1BOSS1 + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                                this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                            }
                            this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                            #endregion
                        }
                        // Three-level sub-district in PART mode, using the StDf.TRANGE2BOSSNAME1
                        // role.
                        if (!Cells["SRANGE1"].Value.ToString().Equals("") && !Cells["SRANGE2"].Value.ToString().Equals(""))
                        {
                            #region
                            stb = new System.Text.StringBuilder();
                            stb.AppendLine(" SELECT dbo.ftngetrange2boss");
                            stb.AppendLine(" (");
                            stb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                            stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE2BOSSNAME1 + "'");
                            stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                            stb.AppendLine(" )");
                            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                            this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                            using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                            {
                                this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                                this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                            }
                            this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                            #endregion
                        }
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The error is reported with the form's Name, and the method returns with only the
                // fields set before the failure.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region 관리사항_구역정보_구역담당조회_4단계구역처리
        /// <summary>
        /// Used when StDf.RANGEDEPTH is 4. Each group runs one query whenever its top cell (RANGE
        /// or SRANGE) is non-empty. It passes all four levels and the level-three role constants.
        /// It does not check which lower levels are filled, and it has no 목자 fallback.
        /// </summary>
        private void FillRangeChief4(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            try
            {
                #region Init

                // Same reset as FillRangeChief: both label and box pairs are cleared and the
                // district box is collapsed to width 0, so nothing from the previous member
                // remains.
                lblRange2Boss.Text = string.Empty;
                txtRANGE2BOSS.Text = string.Empty;
                txtRANGE2BOSS.Size = new System.Drawing.Size(0, 21);
                lblSrange2Boss.Text = string.Empty;
                txtSRANGE2BOSS.Text = string.Empty;

                #endregion

                System.Text.StringBuilder stb = new System.Text.StringBuilder();

                #region 목자조회-메모리테이블
                // Same USEENCYPTOPT switch as the three-level method. Empty or ALL calls
                // ftnGetNewRange3Boss with EVNKEY first, PART calls ftngetrange3boss without it,
                // and other values change nothing after Init.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals(string.Empty) || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
               
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        #region
                        stb = new System.Text.StringBuilder();
                        // Argument order is EVNKEY, RANGE, RANGE1, RANGE2, RANGE3, role, year.
                        // Empty lower levels are still sent, as '' literals, so the SQL function
                        // receives every level.
                        stb.AppendLine(" SELECT dbo.ftnGetNewRange3Boss");
                        stb.AppendLine(" (");
                        stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE3"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME + "'");
                        stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        stb.AppendLine(" )");
                        DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                        // Only in the landerel environment is a non-empty name prefixed with 구역장:;
                        // an empty or NULL result leaves the label empty.
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                            {
                                this.lblRange2Boss.Text = "";
                            }
                            else
                            {
                                this.lblRange2Boss.Text = "구역장:" + ds.Tables[0].Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            this.lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                        }
                        // Sizes the district box to the measured label text and copies the text
                        // into it, as in the three-level method.
                        using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                        {
                            this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                            this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                        }
                        #endregion
                    }
                    // The sub-district group uses the SRANGE cells with StDf.TRANGE3BOSSNAME1. It
                    // adds the 부구역장: prefix in the landerel environment and places the label 3
                    // pixels past lblSrvname.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        #region
                        stb = new System.Text.StringBuilder();
                        stb.AppendLine(" SELECT dbo.ftnGetNewRange3Boss");
                        stb.AppendLine(" (");
                        stb.AppendLine(" '" + IxveNix.Win.Constants.EVNKEY + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE3"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME1 + "'");
                        stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        stb.AppendLine(" )");
                        DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            if (ds.Tables[0].Rows[0][0].ToString().Equals(""))
                            {
                                this.lblSrange2Boss.Text = "";
                            }
                            else
                            {
                                this.lblSrange2Boss.Text = "부구역장:" + ds.Tables[0].Rows[0][0].ToString();
                            }
                        }
                        else
                        {
                            this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                        }
                        using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                        {
                            this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                            this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                        }
                        this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                        #endregion
                    }
                }
                #endregion

                #region 목자조회-유니코드버전
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // The PART branch shows raw results only, with no prefix and no check of
                    // C_ENV.
                    if (!Cells["RANGE"].Value.ToString().Equals(""))
                    {
                        #region
                        stb = new System.Text.StringBuilder();
                        stb.AppendLine(" SELECT dbo.ftngetrange3boss");
                        stb.AppendLine(" (");
                        stb.AppendLine(" '" + SqlText(Cells["RANGE"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE1"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE2"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["RANGE3"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME + "'");
                        stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        stb.AppendLine(" )");
                        DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                        lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();

                        using (System.Drawing.Graphics g = txtRANGE2BOSS.CreateGraphics())
                        {
                            this.txtRANGE2BOSS.Size = g.MeasureString(lblRange2Boss.Text, txtRANGE2BOSS.Font).ToSize();
                            this.txtRANGE2BOSS.Text = lblRange2Boss.Text;
                        }
                        lblRange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                        #endregion
                    }
                    // Sub-district lookup in PART mode with the four SRANGE levels and the
                    // StDf.TRANGE3BOSSNAME1 role.
                    if (!Cells["SRANGE"].Value.ToString().Equals(""))
                    {
                        #region
                        stb = new System.Text.StringBuilder();
                        stb.AppendLine(" SELECT dbo.ftngetrange3boss");
                        stb.AppendLine(" (");
                        stb.AppendLine(" '" + SqlText(Cells["SRANGE"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE1"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE2"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + SqlText(Cells["SRANGE3"].Value.ToString()) + "'");
                        stb.AppendLine(" ,'" + IxveNix.Win.Constants.StDf.TRANGE3BOSSNAME1 + "'");
                        stb.AppendLine(" ,'" + SqlText(_mdiForm.cboYear.Text) + "'");
                        stb.AppendLine(" )");
                        DataSet ds = IxveNix.Win.DataAccess.GetDataSet(stb.ToString());
                        this.lblSrange2Boss.Text = ds.Tables[0].Rows[0][0].ToString();
                        using (System.Drawing.Graphics g = txtSRANGE2BOSS.CreateGraphics())
                        {
                            this.txtSRANGE2BOSS.Size = g.MeasureString(lblSrange2Boss.Text, txtSRANGE2BOSS.Font).ToSize();
                            this.txtSRANGE2BOSS.Text = lblSrange2Boss.Text;
                        }
                        this.lblSrange2Boss.Left = lblSrvname.Left + lblSrvname.Width + 3;
                        #endregion
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The error is reported and the method returns; fields set before the failure are
                // kept.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// Shows one member row in several steps. It clears text and combo fields, sets radio
        /// focus, and stores the cells. It then fills each section in a fixed order, and finally
        /// reapplies focus, last-person, family and color settings.
        /// </summary>
        public void FillInfo(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            try
            {
                ClearTextInfo();
                ClearComboInfo();
                this.SetRadioFocus();
                this.SetRadioFocusBottom();

                // The form and the MDI parent both keep this same cell collection. It is stored
                // before any filler runs.
                _CurrentCells = Cells;
                _mdiForm.CurrentCellsNew = Cells;
                // The button caption is reset to 특별사항 for every member shown.
                btnEtc.Text = "특별사항";
                FillMainNormal(Cells);
                // FillPicture takes no cells and reads the member id from txtPID.Text. It
                // therefore runs after FillMainNormal, the first filler, rather than before it.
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
                FillMainLeader(Cells);
                // Only a RANGEDEPTH of exactly "4" selects the four-level lookup. Any other value,
                // including empty, uses the three-level FillRangeChief.
                if (IxveNix.Win.Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    FillRangeChief4(Cells);
                }
                else
                {
                    FillRangeChief(Cells);
                }
                // FillFamily and FillHistory take no cell argument, unlike the fillers around
                // them.
                FillFamily();
                FillMainVaccine(Cells);
                FillHistory();
                // Radio focus is set a second time here, after all the fillers have run.
                this.SetRadioFocus();
                this.SetRadioFocusBottom();
                this.SetLastPeople();
                this.SetFamilyInformation();
                this.SetNameColor();
                this.SetPartnerColor();
            }
            catch (Exception ex)
            {
                // Only exceptions that escape a filler arrive here; the calls after the failing
                // one are skipped.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Runs whether or not the load succeeded, so the panel is scrolled back to its
                // top-left corner after each call.
                this.tableLayoutPanelPers.AutoScrollPosition = new System.Drawing.Point(0, 0);
            }
        }

        #region [ 관리사항_백신 ]
        /// <summary>
        /// Copies the vaccine name, number and date cells into the vaccine fields. The date goes to
        /// timeVaccine in the string form the cell's ToString gives.
        /// </summary>
        private void FillMainVaccine(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            // A null Value in any of the three cells throws on ToString. The catch reports it, and
            // the fields after that cell are not set.
            try
            {
                this.txtVaccineName.Text = Cells["VaccineName"].Value.ToString();
                this.txtVaccineNumber.Text = Cells["VaccineNumber"].Value.ToString();
                this.timeVaccine.timeDateValue = Cells["VaccineDate"].Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region [ 그림파일 설정 ]
        /// <summary>
        /// Loads the member photo for the id in txtPID with the category argument 개인. The same
        /// Image object is shown in both the normal and the enlarged picture box.
        /// </summary>
        private void FillPicture()
        {
            try
            {
                // One call loads the photo and both boxes share the result, so the image is loaded
                // only once.
                System.Drawing.Image face = IxveNix.Win.DimodeUtils.ExtUtil.FillPicture(txtPID.Text, "개인");
                this.picFace.Image = face;
                this.picFaceEnlarged.Image = face;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region [ 담당이름 가져오기 ]
        /// <summary>
        /// Shows the pastor in charge of the member's district in the form caption. It uses the
        /// in-memory table PTable.RangeOwnerList instead of querying the database.
        /// </summary>
        private void FillRangePator(System.Windows.Forms.DataGridViewCellCollection Cells)
        {
            try
            {
                // The caption is cleared first, so it stays empty when RANGE is empty, the list
                // has no rows, or no row matches.
                this.Text = "";
                if (!Cells["RANGE"].Value.ToString().Equals(""))
                {
                    if (PTable.RangeOwnerList.Rows.Count > 0)
                    {
                        // DataTable.Select compares CGNAME1 with the trimmed RANGE value. The
                        // filter syntax also reads a doubled apostrophe as one quote, so SqlText
                        // serves here too.
                        DataRow[] dr = PTable.RangeOwnerList.Select("CGNAME1 = '" + SqlText(Cells["RANGE"].Value.ToString().Trim()) + "'");
                        // Each matching row overwrites the caption, so with several matches the
                        // last row returned by Select decides the text.
                        foreach (DataRow row in dr)
                        {
                            // Caption format is 담당교역자 : NAME(HANDPHONE). For example, NAME A and
                            // HANDPHONE 1 give 담당교역자 : A(1).
                            this.Text = "담당교역자 : " + row["NAME"].ToString() + "(" + row["HANDPHONE"].ToString() + ")";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported through DisplayError; the caption keeps whatever was set
                // before the failure.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
