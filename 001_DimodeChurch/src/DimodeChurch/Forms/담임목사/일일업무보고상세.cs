/*
 * Shows one staff member's daily work plan and report for a chosen day, and saves the head
 * pastor's comment on it and an instruction for that day. Load fills the staff grid and then sets
 * the calendar to today. After that, a change of grid row or of calendar date reloads both the
 * person's DAYPLAN row, keyed by USERPID and date, and the day's BOSSMEMO row, keyed by date
 * alone. The calendar's SelectionStart is the date key, the grid's current row is the person key,
 * and the hidden txtU carries the loaded DAYPLAN U to the comment save. Each handler catches its
 * own errors and passes them to DisplayError.
 */
namespace DimodeChurch.Forms.담임목사
{
    using CodeVendor.Controls;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
using IxveNix.Win;

    public class 일일업무보고상세 : DimodeBaseSDI
    {
        private IContainer components = null;
        private DimodeLabel lbNAME;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeLabel lbDay;
        private DimodeLabel dimodeLabel3;
        private DimodeRichTextBox memoDAYRESULT;
        private DimodeRichTextBox memoDAYPLAN;
        private DimodeLabel dimodeLabel6;
        private DimodeDataGridView DvName;
        private DimodeLabel lblBOSSSAY;
        private DimodeRichTextBox memoBOSSSAY;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeLabel dimodeLabel5;
        private DimodeRichTextBox memoBOSSMEMO;
        private DimodeMonthCalendar dimodeMonthCalendar1;
        /// <summary>
        /// Hidden box that carries the U of the DAYPLAN row shown on screen from FillDayPlanInfo to
        /// btnBOSSSAY_Click. It holds an empty string when no report was found.
        /// </summary>
        private DimodeTextBox txtU;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        /// <summary>
        /// Shows the BOSSSAYRE value loaded for the shown report. No handler here writes it back,
        /// so any edit made in this box is not saved.
        /// </summary>
        private DimodeRichTextBox memoBOSSSAYRE;
        private DimodeLabel lblBOSSSAYRE;
        private DimodeFlatButton btnFwd1;
        private DimodeFlatButton btnPrev1;
        private DimodeFlatButton btnDown1;
        private DimodeFlatButton btnUp1;
        private DimodeFlatButton btnBOSSSAY;
        private DimodeFlatButton btnBOSSMEMODAY;

        public 일일업무보고상세()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads. It leaves the calendar on today, so the first screen
        /// shows the first listed staff member's report for the current day.
        /// </summary>
        private void 일일업무보고상세_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is bound before the date is set. SetDate raises DateChanged, which
                // reads DvName.CurrentRow, so a staff row must already be current or
                // FillDayPlanInfo fails and shows an error.
                this.FillP1();
                this.dimodeMonthCalendar1.SetDate(DateTime.Now);
                // The reply box is shown only when C_ENV, trimmed and lower-cased, matches this
                // value. The comment box then shrinks so the reply fits below it.
                if (StDf.C_ENV.Trim().ToLower().Equals("mitario"))
                {
                    // The box top is 0x4a (74), so 74 + 129 = 203, and the button at 207 sits just
                    // under it.
                    this.memoBOSSSAY.Height = 0x81;
                    this.btnBOSSSAY.Location = new Point(0x379, 0xcf);
                    // The reply label sits at 0x105 (261) and its box at 0x116 (278). The button
                    // at 207 with height 0x23 (35) ends at 242, so it clears them both.
                    this.lblBOSSSAYRE.Visible = true;
                    this.memoBOSSSAYRE.Visible = true;
                }
                else
                {
                    // With the reply hidden, 74 + 281 = 355, and the button sits at 361.
                    this.memoBOSSSAY.Height = 0x119;
                    // The button now ends at 361 + 35 = 396, just above the divider at 0x192 (402)
                    // that separates the instruction area.
                    this.btnBOSSSAY.Location = new Point(0x379, 0x169);
                    this.lblBOSSSAYRE.Visible = false;
                    this.memoBOSSSAYRE.Visible = false;
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// AddDays handles month and year rollover. For example, the first day of a month steps
        /// back to the last day of the previous month, and the calendar shows that month.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            try
            {
                // SetDate raises DateChanged, which reloads both panels. A date outside the
                // calendar's allowed range throws and is shown by the catch.
                DateTime time = this.dimodeMonthCalendar1.SelectionStart.AddDays(-1.0);
                this.dimodeMonthCalendar1.SetDate(time);
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Mirrors btnPrev_Click and moves one day forward. The same DateChanged reload and range
        /// error handling apply.
        /// </summary>
        private void btnFwd_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime time = this.dimodeMonthCalendar1.SelectionStart.AddDays(1.0);
                this.dimodeMonthCalendar1.SetDate(time);
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Saves the comment typed for the shown report back to that report's DAYPLAN row. Only
        /// BOSSSAY and IODATE1 are written, and the row is chosen by U alone, so the staff member
        /// and date on screen are not checked again at save time.
        /// </summary>
        private void btnBOSSSAY_Click(object sender, EventArgs e)
        {
            try
            {
                // txtU holds the DAYPLAN key U loaded by FillDayPlanInfo. It is empty when the
                // chosen staff member has no report for the date, so there is no row to update.
                if (this.txtU.Text.Equals(""))
                {
                    // No statement is built or sent in this branch, and the status label is left
                    // unchanged.
                    InformationMessage("일일 업무 보고 내용이 없습니다. ");
                }
                else
                {
                    ArrayList parameters = new ArrayList();
                    // Single quotes are removed because the text goes into a built SQL string, so
                    // any apostrophe typed in the comment is lost.
                    parameters.Add(new DictionaryEntry("BOSSSAY", this.memoBOSSSAY.Text.Replace("'", "")));
                    // IODATE1 gets the server's current date, not the date selected on the
                    // calendar.
                    parameters.Add(new DictionaryEntry("IODATE1", DimodeDate.GetServerYearMonthDay10()));
                    ArrayList whereParameters = new ArrayList();
                    // U is the text FillDayPlanInfo copied from the row. Convert.ToInt32 throws on
                    // non-numeric text, and the catch then shows the error instead of updating.
                    whereParameters.Add(new DictionaryEntry("U", Convert.ToInt32(this.txtU.Text)));
                    string updateClause = SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, parameters, whereParameters);
                    // The status text is set only after Execute returns, so a failed write leaves
                    // the previous status and shows the error instead.
                    int num = DataAccess.Execute(updateClause, base.Name, "일일업무보고상세", "-1", "없음");
                    this.lbStatus.Text = "자료 처리가 완료되었습니다.";
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Saves the day-wide instruction for the calendar date, working as an upsert. A first save
        /// for a date inserts a row, and later saves for the same date overwrite its MEMO.
        /// </summary>
        private void btnBOSSMEMODAY_Click(object sender, EventArgs e)
        {
            try
            {
                // The instruction is stored per day for all staff and is keyed only by MEMODAY. An
                // existing row for the date is updated through its U; otherwise a new row is
                // inserted.
                ArrayList selectFields = new ArrayList();
                selectFields.Add("U");
                selectFields.Add("MEMODAY");
                selectFields.Add("MEMO");
                ArrayList whereParameters = new ArrayList();
                // The key uses the same yyyy-MM-dd text as lbDay, so the saved row is the one
                // FillBossMemo later finds for this date.
                whereParameters.Add(new DictionaryEntry("MEMODAY", this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd")));
                string selectClause = SQLStringBuilder.GetSelectClause(selectFields, TblNm.BOSSMEMO, whereParameters, null);
                DataSet set = DataAccess.GetDataSet(selectClause);
                // The variable is reused to hold the insert or update statement built below.
                selectClause = string.Empty;
                if (set.Tables[0].Rows.Count == 0)
                {
                    ArrayList parameters = new ArrayList();
                    parameters.Add(new DictionaryEntry("MEMODAY", this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd")));
                    parameters.Add(new DictionaryEntry("MEMO", this.memoBOSSMEMO.Text.Replace("'", "")));
                    selectClause = SQLStringBuilder.GetInsertClause("BOSSMEMO", parameters);
                }
                else
                {
                    ArrayList al2 = new ArrayList();
                    al2.Add(new DictionaryEntry("MEMO", this.memoBOSSMEMO.Text.Replace("'", "")));
                    // MEMODAY is written back with the same date it was found by, so the row keeps
                    // its key.
                    al2.Add(new DictionaryEntry("MEMODAY", this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd")));
                    whereParameters = new ArrayList();
                    // Only the first row returned is updated, and U is its first selected column.
                    whereParameters.Add(new DictionaryEntry("U", set.Tables[0].Rows[0][0].ToString()));
                    selectClause = SQLStringBuilder.GetUpdateClause("BOSSMEMO", al2, whereParameters);
                }
                int num = DataAccess.Execute(selectClause, base.Name, "일일업무보고상세", "-1", "없음");
                this.lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selection one row up. For example, with 5 rows and index 3 current, the
        /// current cell moves to row 2. At index 0 nothing changes.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Setting CurrentCell raises CurrentCellChanged, which reloads the name, report
                // and instruction for the new row. Column 1 is USERNAME.
                if (this.DvName.CurrentRow != null)
                {
                    int count = this.DvName.Rows.Count;
                    int index = this.DvName.CurrentRow.Index;
                    // Index 0 is the top row, and stepping up from it would give -1.
                    if ((count != 1) && (index != 0))
                    {
                        index--;
                        this.DvName.CurrentCell = this.DvName.Rows[index].Cells[1];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Moves the selection one row down. For example, with 5 rows and index 3 current, row 4
        /// becomes current. When index 4 is current, 4 + 1 equals 5 and nothing happens.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvName.CurrentRow != null)
                {
                    int count = this.DvName.Rows.Count;
                    int index = this.DvName.CurrentRow.Index;
                    // index + 1 == count means the last row is current.
                    if ((count != 1) && (count != (index + 1)))
                    {
                        index++;
                        this.DvName.CurrentCell = this.DvName.Rows[index].Cells[1];
                    }
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Binds the staff list that drives every other lookup. If the query fails, the error is
        /// shown and the grid stays unbound, so CurrentRow stays null and the report panels never
        /// load.
        /// </summary>
        private void FillP1()
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                // Lists pastors (IS_PASTOR 1 or 2), the prime pastor, evangelists and anyone
                // flagged IS_DAYPLAN, leaves out USERPID 0 or below, and sorts by DAYPLANORD.
                builder.AppendLine(" SELECT DAYPLANETC, USERNAME, USERPID");
                // TblNm supplies the table name, so the query follows whatever that constant
                // holds.
                builder.AppendLine(" FROM " + TblNm.USERINFO);
                builder.AppendLine(" WHERE (IS_PASTOR = 2 OR IS_PASTOR = 1 OR IS_PRIME_PASTOR = 1 OR IS_EVENGELIST = 1 OR IS_DAYPLAN = 1)  and USERPID > 0 ");
                builder.AppendLine(" ORDER BY DAYPLANORD ");
                DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
                this.DvName.DataSource = dataSet.Tables[0];
                DvName.SortDisable();
                // Labels are applied by position and match the SELECT order DAYPLANETC, USERNAME,
                // USERPID. The handlers read USERNAME and USERPID by name, so renaming those
                // columns breaks them.
                DvName.ColumnsLabelText(new string[] { "담당", "이름", "ID" });
                DvName.ColumnsSize(new int[] { 100, 100, 100 });
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Fires on any change of current cell, including moves between columns of the same row, so
        /// such moves reload the same data again.
        /// </summary>
        private void DvName_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The label is cleared first so a name from the previous row is not left when no
                // row is current.
                this.lbNAME.Text = string.Empty;
                if (this.DvName.CurrentRow != null)
                {
                    // The label shows the name of the person whose report the panels below are
                    // showing.
                    this.lbNAME.Text = this.DvName.CurrentRow.Cells["USERNAME"].Value.ToString();
                    this.FillDayPlanInfo();
                    this.FillBossMemo();
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Fires for the Prev and Fwd buttons, for SetDate in Load, and for clicks on the calendar.
        /// MaxSelectionCount is 1, so SelectionStart is the single chosen day.
        /// </summary>
        private void dimodeMonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // The yyyy-MM-dd text is the same form used as the key for DAYPLAN.IODATE and
                // BOSSMEMO.MEMODAY.
                this.lbDay.Text = this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd");
                this.FillDayPlanInfo();
                this.FillBossMemo();
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// Loads the report for the current grid row and the calendar date into the plan, result,
        /// comment and reply boxes. It also sets txtU and shows or hides the comment save button to
        /// match. More columns are selected than are shown on screen.
        /// </summary>
        private void FillDayPlanInfo()
        {
            DataSet dataSet = null;
            try
            {
                ArrayList selectFields = new ArrayList();
                selectFields.Add("IODATE");
                selectFields.Add("P1");
                selectFields.Add("DAYPLAN");
                selectFields.Add("DAYRESULT");
                selectFields.Add("DAWNPRAY");
                selectFields.Add("SPORTS");
                selectFields.Add("ATTENDANCETIME");
                selectFields.Add("LEAVINGTIME");
                selectFields.Add("P1ID");
                selectFields.Add("U");
                selectFields.Add("BOSSSAY");
                selectFields.Add("BOSSSAYRE");
                ArrayList whereParameters = new ArrayList();
                // This throws when no row is current. The catch below shows the error and leaves
                // the previous texts on screen.
                whereParameters.Add(new DictionaryEntry("P1ID", Convert.ToInt32(this.DvName.CurrentRow.Cells["USERPID"].Value.ToString())));
                // IODATE is matched as yyyy-MM-dd text, the same form lbDay shows.
                whereParameters.Add(new DictionaryEntry("IODATE", this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd")));
                ArrayList orderByParameters = new ArrayList();
                orderByParameters.Add(new DictionaryEntry("IODATE", "DESC"));
                orderByParameters.Add(new DictionaryEntry("P1", "ASC"));
                string selectClause = SQLStringBuilder.GetSelectClause(selectFields, TblNm.DAYPLAN, whereParameters, orderByParameters);
                // A person can have more than one row for the same date. Because the query filters
                // on a single IODATE, the IODATE DESC order has no effect and P1 ascending picks
                // which row is shown.
                dataSet = DataAccess.GetDataSet(selectClause);
                // Only the first row is shown, ordered by newest IODATE and then lowest P1. The
                // save button is hidden when no report exists, so a comment is never saved without
                // a U.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    this.memoDAYPLAN.Text = dataSet.Tables[0].Rows[0]["DAYPLAN"].ToString();
                    this.memoDAYRESULT.Text = dataSet.Tables[0].Rows[0]["DAYRESULT"].ToString();
                    this.memoBOSSSAY.Text = dataSet.Tables[0].Rows[0]["BOSSSAY"].ToString();
                    this.txtU.Text = dataSet.Tables[0].Rows[0]["U"].ToString();
                    this.memoBOSSSAYRE.Text = dataSet.Tables[0].Rows[0]["BOSSSAYRE"].ToString();
                    this.btnBOSSSAY.Visible = true;
                }
                else
                {
                    this.memoDAYPLAN.Text = "";
                    this.memoDAYRESULT.Text = "";
                    this.memoBOSSSAY.Text = "";
                    this.txtU.Text = "";
                    this.memoBOSSSAYRE.Text = "";
                    this.btnBOSSSAY.Visible = false;
                }
            }
            catch (Exception exception)
            {
                DisplayError(base.Name, exception.Message, exception);
            }
        }

        /// <summary>
        /// This method has no catch, so errors go to the calling event handler, which shows them.
        /// It still runs when FillDayPlanInfo fails, because that method catches its own errors.
        /// </summary>
        private void FillBossMemo()
        {
            // The variable starts as null so the finally block can tell whether GetDataSet
            // returned before an error.
            DataSet dataSet = null;
            try
            {
                ArrayList selectFields = new ArrayList();
                selectFields.Add("MEMO");
                selectFields.Add("MEMODAY");
                ArrayList whereParameters = new ArrayList();
                whereParameters.Add(new DictionaryEntry("MEMODAY", this.dimodeMonthCalendar1.SelectionStart.ToString("yyyy-MM-dd")));
                string selectClause = SQLStringBuilder.GetSelectClause(selectFields, TblNm.BOSSMEMO, whereParameters, null);
                dataSet = DataAccess.GetDataSet(selectClause);
                // With no row for the date, the box is cleared so the previous day's instruction
                // does not stay on screen.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    this.memoBOSSMEMO.Text = dataSet.Tables[0].Rows[0]["MEMO"].ToString();
                }
                else
                {
                    this.memoBOSSMEMO.Text = string.Empty;
                }
            }
            finally
            {
                // The dataset is null when building the query or GetDataSet throws. In that case
                // there is nothing to dispose and the exception reaches the caller.
                if (dataSet != null)
                {
                    dataSet.Dispose();
                }
            }
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and wires the controls inside dimodeGroupBoxFill1. It attaches the
        /// handlers for CurrentCellChanged, DateChanged, each button's Click and the form's Load.
        /// The calendar's SelectionRange and Value are set before its DateChanged handler is
        /// attached, so those assignments do not load any data. Load's SetDate then replaces that
        /// starting selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            this.lbNAME = new DimodeLabel();
            this.dimodeGroupBox2 = new DimodeGroupBox();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.lbDay = new DimodeLabel();
            this.dimodeLabel3 = new DimodeLabel();
            this.memoDAYRESULT = new DimodeRichTextBox();
            this.memoDAYPLAN = new DimodeRichTextBox();
            this.dimodeLabel6 = new DimodeLabel();
            this.DvName = new DimodeDataGridView();
            this.memoBOSSSAY = new DimodeRichTextBox();
            this.lblBOSSSAY = new DimodeLabel();
            this.dimodeGroupBox3 = new DimodeGroupBox();
            this.dimodeLabel5 = new DimodeLabel();
            this.memoBOSSMEMO = new DimodeRichTextBox();
            this.dimodeMonthCalendar1 = new DimodeMonthCalendar();
            this.txtU = new DimodeTextBox();
            this.dimodeStatusStrip1 = new DimodeStatusStrip();
            this.lbStatus = new ToolStripStatusLabel();
            this.memoBOSSSAYRE = new DimodeRichTextBox();
            this.lblBOSSSAYRE = new DimodeLabel();
            this.btnFwd1 = new DimodeFlatButton();
            this.btnPrev1 = new DimodeFlatButton();
            this.btnDown1 = new DimodeFlatButton();
            this.btnUp1 = new DimodeFlatButton();
            this.btnBOSSSAY = new DimodeFlatButton();
            this.btnBOSSMEMODAY = new DimodeFlatButton();
            dimodeGroupBoxFill1.SuspendLayout();
            ((ISupportInitialize)this.DvName).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            base.SuspendLayout();
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBOSSMEMODAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBOSSSAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDown1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUp1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFwd1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrev1);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoBOSSSAYRE);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblBOSSSAYRE);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtU);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeMonthCalendar1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoBOSSMEMO);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblBOSSSAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoBOSSSAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoDAYRESULT);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoDAYPLAN);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbNAME);
            this.dimodeGroupBoxFill1.Size = new Size(0x4a8,0x2a1);
            this.lbNAME.BackColor = Color.Transparent;
            this.lbNAME.CustomDefaultBorderColor = Color.Black;
            this.lbNAME.CustomFocusedBorderColor = Color.Blue;
            this.lbNAME.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.lbNAME.Location = new Point(8, 0x11);
            this.lbNAME.Name = "lbNAME";
            this.lbNAME.Size = new Size(0xad, 20);
            this.lbNAME.TabIndex = 0x15;
            this.lbNAME.Text = "이름이 표시됩니다.";
            this.lbNAME.TextAlign = ContentAlignment.MiddleCenter;
            this.lbNAME.UseCustomBorder = false;
            this.dimodeGroupBox2.BackgroundColor = Color.Black;
            this.dimodeGroupBox2.BackgroundGradientColor = Color.Black;
            this.dimodeGroupBox2.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = Color.Black;
            this.dimodeGroupBox2.BorderStyle = BorderStyle.FixedSingle;
            this.dimodeGroupBox2.BorderThickness = 1f;
            this.dimodeGroupBox2.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new Point(8, 0x2f);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = false;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new Size(0x497, 4);
            this.dimodeGroupBox2.TabIndex = 0xf2;
            this.dimodeGroupBox1.BackgroundColor = Color.Black;
            this.dimodeGroupBox1.BackgroundGradientColor = Color.Black;
            this.dimodeGroupBox1.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = Color.Black;
            this.dimodeGroupBox1.BorderStyle = BorderStyle.FixedSingle;
            this.dimodeGroupBox1.BorderThickness = 1f;
            this.dimodeGroupBox1.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new Point(0xe3, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = false;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new Size(4, 0x348);
            this.dimodeGroupBox1.TabIndex = 0xf3;
            this.lbDay.BackColor = Color.Transparent;
            this.lbDay.CustomDefaultBorderColor = Color.Black;
            this.lbDay.CustomFocusedBorderColor = Color.Blue;
            this.lbDay.Font = new Font("굴림", 12f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.lbDay.Location = new Point(0x243, 12);
            this.lbDay.Name = "lbDay";
            this.lbDay.Size = new Size(200, 20);
            this.lbDay.TabIndex = 0xf4;
            this.lbDay.Text = "날짜가 표시됩니다.";
            this.lbDay.TextAlign = ContentAlignment.MiddleCenter;
            this.lbDay.UseCustomBorder = false;
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel3.Location = new Point(0xed, 0x36);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(0x4d, 12);
            this.dimodeLabel3.TabIndex = 0xf7;
            this.dimodeLabel3.Text = "일일사역계획";
            this.dimodeLabel3.UseCustomBorder = false;
            this.memoDAYRESULT.Location = new Point(0x244, 0x4a);
            this.memoDAYRESULT.Name = "memoDAYRESULT";
            this.memoDAYRESULT.Size = new Size(0x12f, 0x142);
            this.memoDAYRESULT.TabIndex = 250;
            this.memoDAYRESULT.Text = "";
            this.memoDAYPLAN.Location = new Point(0xed, 0x4a);
            this.memoDAYPLAN.Name = "memoDAYPLAN";
            this.memoDAYPLAN.Size = new Size(0x151, 0x142);
            this.memoDAYPLAN.TabIndex = 0xf9;
            this.memoDAYPLAN.Text = "";
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel6.Location = new Point(578, 0x36);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new Size(0x4d, 12);
            this.dimodeLabel6.TabIndex = 0xf8;
            this.dimodeLabel6.Text = "일일사역보고";
            this.dimodeLabel6.UseCustomBorder = false;
            this.DvName.AllowUserToAddRows = false;
            this.DvName.AllowUserToDeleteRows = false;
            this.DvName.AllowUserToResizeRows = false;
            this.DvName.BackgroundColor = Color.GhostWhite;
            this.DvName.BorderStyle = BorderStyle.Fixed3D;
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.DvName.ColumnHeadersDefaultCellStyle = style;
            this.DvName.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvName.ContextUse_Excel = false;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style2.ForeColor = SystemColors.ControlText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.DvName.DefaultCellStyle = style2;
            this.DvName.EditMode = DataGridViewEditMode.EditOnF2;
            this.DvName.Location = new Point(6, 0x37);
            this.DvName.Margin = new Padding(2);
            this.DvName.MultiSelect = false;
            this.DvName.Name = "DvName";
            this.DvName.ReadOnly = true;
            this.DvName.RowHeadersVisible = false;
            this.DvName.RowTemplate.Height = 0x17;
            this.DvName.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DvName.Size = new Size(0xda, 0x156);
            this.DvName.StandardTab = true;
            this.DvName.TabIndex = 0xfb;
            this.DvName.CurrentCellChanged += new EventHandler(this.DvName_CurrentCellChanged);
            this.memoBOSSSAY.Location = new Point(0x379, 0x4a);
            this.memoBOSSSAY.Name = "memoBOSSSAY";
            this.memoBOSSSAY.Size = new Size(0x126, 0x81);
            this.memoBOSSSAY.TabIndex = 0xfe;
            this.memoBOSSSAY.Text = "";
            this.lblBOSSSAY.AutoSize = true;
            this.lblBOSSSAY.BackColor = Color.Transparent;
            this.lblBOSSSAY.CustomDefaultBorderColor = Color.Black;
            this.lblBOSSSAY.CustomFocusedBorderColor = Color.Blue;
            this.lblBOSSSAY.Location = new Point(0x377, 0x36);
            this.lblBOSSSAY.Name = "lblBOSSSAY";
            this.lblBOSSSAY.Size = new Size(0x97, 12);
            this.lblBOSSSAY.TabIndex = 0xff;
            this.lblBOSSSAY.Text = "담임목사님 의견(교역자별)";
            this.lblBOSSSAY.UseCustomBorder = false;
            this.dimodeGroupBox3.BackgroundColor = Color.Black;
            this.dimodeGroupBox3.BackgroundGradientColor = Color.Black;
            this.dimodeGroupBox3.BackgroundGradientMode = Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = Color.Black;
            this.dimodeGroupBox3.BorderStyle = BorderStyle.FixedSingle;
            this.dimodeGroupBox3.BorderThickness = 1f;
            this.dimodeGroupBox3.CustomGroupBoxColor = Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new Point(8, 0x192);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = false;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new Size(0x490, 4);
            this.dimodeGroupBox3.TabIndex = 0x101;
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel5.Location = new Point(0xeb, 0x1a0);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new Size(0xd3, 12);
            this.dimodeLabel5.TabIndex = 0x102;
            this.dimodeLabel5.Text = "담임목사님 지시사항(전체교역자대상)";
            this.dimodeLabel5.UseCustomBorder = false;
            this.memoBOSSMEMO.Location = new Point(0xed, 0x1b4);
            this.memoBOSSMEMO.Name = "memoBOSSMEMO";
            this.memoBOSSMEMO.Size = new Size(0x284, 210);
            this.memoBOSSMEMO.TabIndex = 0x103;
            this.memoBOSSMEMO.Text = "";
            this.dimodeMonthCalendar1.Font = new Font("굴림", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.dimodeMonthCalendar1.Location = new Point(0x39d, 0x1a2);
            this.dimodeMonthCalendar1.MaxSelectionCount = 1;
            this.dimodeMonthCalendar1.Name = "dimodeMonthCalendar1";
            this.dimodeMonthCalendar1.SelectionRange = new SelectionRange(new DateTime(0x7e1, 9, 11, 0, 0, 0, 0), new DateTime(0x7e1, 9, 0x11, 0, 0, 0, 0));
            this.dimodeMonthCalendar1.TabIndex = 0x105;
            this.dimodeMonthCalendar1.Value = "2017-09-11";
            this.dimodeMonthCalendar1.DateChanged += new DateRangeEventHandler(this.dimodeMonthCalendar1_DateChanged);
            this.txtU.BackColor = SystemColors.Window;
            this.txtU.BorderStyle = BorderStyle.FixedSingle;
            this.txtU.Location = new Point(0x4ae, 0x1a0);
            this.txtU.Name = "txtU";
            this.txtU.Size = new Size(100, 0x15);
            this.txtU.TabIndex = 0x106;
            this.txtU.TextBoxType = DimodeTextBox.TxtBoxType.String;
            this.txtU.Visible = false;
            this.dimodeStatusStrip1.Items.AddRange(new ToolStripItem[] { this.lbStatus });
            this.dimodeStatusStrip1.Location = new Point(0, 0x28b);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new Size(0x4a8, 0x16);
            this.dimodeStatusStrip1.TabIndex = 150;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(0, 0x11);
            this.memoBOSSSAYRE.Location = new Point(0x379, 0x116);
            this.memoBOSSSAYRE.Name = "memoBOSSSAYRE";
            this.memoBOSSSAYRE.Size = new Size(0x126, 0x76);
            this.memoBOSSSAYRE.TabIndex = 0x108;
            this.memoBOSSSAYRE.Text = "";
            this.lblBOSSSAYRE.AutoSize = true;
            this.lblBOSSSAYRE.BackColor = Color.Transparent;
            this.lblBOSSSAYRE.CustomDefaultBorderColor = Color.Black;
            this.lblBOSSSAYRE.CustomFocusedBorderColor = Color.Blue;
            this.lblBOSSSAYRE.Location = new Point(0x379, 0x105);
            this.lblBOSSSAYRE.Name = "lblBOSSSAYRE";
            this.lblBOSSSAYRE.Size = new Size(0x79, 12);
            this.lblBOSSSAYRE.TabIndex = 0x107;
            this.lblBOSSSAYRE.Text = "담임목사님 의견 답변";
            this.lblBOSSSAYRE.UseCustomBorder = false;
            this.btnFwd1.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnFwd1.ButtonType = DimodeFlatButton.BtnType.Circle;
            this.btnFwd1.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnFwd1.FlatStyle = FlatStyle.Flat;
            this.btnFwd1.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnFwd1.ForeColor = Color.White;
            this.btnFwd1.Location = new Point(0x30b, 6);
            this.btnFwd1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnFwd1.Name = "btnFwd1";
            this.btnFwd1.Size = new Size(0x4b, 0x20);
            this.btnFwd1.TabIndex = 0x141;
            this.btnFwd1.Text = "▶";
            this.btnFwd1.UseVisualStyleBackColor = false;
            this.btnFwd1.Click += new EventHandler(this.btnFwd_Click);
            this.btnPrev1.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnPrev1.ButtonType = DimodeFlatButton.BtnType.Circle;
            this.btnPrev1.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnPrev1.FlatStyle = FlatStyle.Flat;
            this.btnPrev1.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnPrev1.ForeColor = Color.White;
            this.btnPrev1.Location = new Point(0x1f2, 6);
            this.btnPrev1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnPrev1.Name = "btnPrev1";
            this.btnPrev1.Size = new Size(0x4b, 0x20);
            this.btnPrev1.TabIndex = 320;
            this.btnPrev1.Text = "◀";
            this.btnPrev1.UseVisualStyleBackColor = false;
            this.btnPrev1.Click += new EventHandler(this.btnPrev_Click);
            this.btnDown1.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnDown1.ButtonType = DimodeFlatButton.BtnType.Circle;
            this.btnDown1.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnDown1.FlatStyle = FlatStyle.Flat;
            this.btnDown1.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnDown1.ForeColor = Color.White;
            this.btnDown1.Location = new Point(6, 0x1c6);
            this.btnDown1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnDown1.Name = "btnDown1";
            this.btnDown1.Size = new Size(0xd7, 0x20);
            this.btnDown1.TabIndex = 0x166;
            this.btnDown1.Text = "▼";
            this.btnDown1.UseVisualStyleBackColor = false;
            this.btnDown1.Click += new EventHandler(this.btnDown_Click);
            this.btnUp1.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnUp1.ButtonType = DimodeFlatButton.BtnType.Circle;
            this.btnUp1.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnUp1.FlatStyle = FlatStyle.Flat;
            this.btnUp1.Font = new Font("맑은 고딕", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0x81);
            this.btnUp1.ForeColor = Color.White;
            this.btnUp1.Location = new Point(6, 0x1a0);
            this.btnUp1.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnUp1.Name = "btnUp1";
            this.btnUp1.Size = new Size(0xd7, 0x20);
            this.btnUp1.TabIndex = 0x165;
            this.btnUp1.Text = "▲";
            this.btnUp1.UseVisualStyleBackColor = false;
            this.btnUp1.Click += new EventHandler(this.btnUp_Click);
            this.btnBOSSSAY.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnBOSSSAY.ButtonType = DimodeFlatButton.BtnType.MedalEmpaty;
            this.btnBOSSSAY.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnBOSSSAY.FlatStyle = FlatStyle.Flat;
            this.btnBOSSSAY.Font = new Font("돋움", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnBOSSSAY.ForeColor = Color.Transparent;
            this.btnBOSSSAY.Location = new Point(0x378, 0xd1);
            this.btnBOSSSAY.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnBOSSSAY.Name = "btnBOSSSAY";
            this.btnBOSSSAY.Size = new Size(0x126, 0x23);
            this.btnBOSSSAY.TabIndex = 0x167;
            this.btnBOSSSAY.Text = "사역보고 확인 및 저장";
            this.btnBOSSSAY.UseVisualStyleBackColor = false;
            this.btnBOSSSAY.Click += new EventHandler(this.btnBOSSSAY_Click);
            this.btnBOSSMEMODAY.BackColor = Color.FromArgb(7, 0x77, 0xc9);
            this.btnBOSSMEMODAY.ButtonType = DimodeFlatButton.BtnType.MedalEmpaty;
            this.btnBOSSMEMODAY.FlatAppearance.BorderColor = Color.FromArgb(0xed, 0xee, 0xf2);
            this.btnBOSSMEMODAY.FlatStyle = FlatStyle.Flat;
            this.btnBOSSMEMODAY.Font = new Font("돋움", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.btnBOSSMEMODAY.ForeColor = Color.Transparent;
            this.btnBOSSMEMODAY.Location = new Point(0x378, 0x25c);
            this.btnBOSSMEMODAY.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnBOSSMEMODAY.Name = "btnBOSSMEMODAY";
            this.btnBOSSMEMODAY.Size = new Size(0x126, 0x23);
            this.btnBOSSMEMODAY.TabIndex = 360;
            this.btnBOSSMEMODAY.Text = "저장";
            this.btnBOSSMEMODAY.UseVisualStyleBackColor = false;
            this.btnBOSSMEMODAY.Click += new EventHandler(this.btnBOSSMEMODAY_Click);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x4a8, 0x2a1);
            base.Controls.Add(this.dimodeStatusStrip1);
            base.Name = "일일업무보고상세";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "일일사역보고";
            base.Load += new EventHandler(this.일일업무보고상세_Load);
            base.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            base.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((ISupportInitialize)this.DvName).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
