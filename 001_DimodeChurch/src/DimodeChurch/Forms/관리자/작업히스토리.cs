/*
 * Searches a work-history log table and lists matching entries in a grid, with the selected
 * entry's full content shown in the text box below it. On load the form runs the install-password
 * check, fills the user and first-category combos, and sets both date pickers to the server date.
 * A search gathers a column list, a list of where entries and an order list, and turns them into
 * one SELECT with SQLStringBuilder.GetSelectClause. It runs that SELECT through
 * DataAccess.GetDataSet, binds the first returned table and then restyles the grid columns.
 * Changing the first category rebuilds the second-category list from the same table. Leaving the
 * member-name box resolves the name to a member ID, which the search then uses as a filter.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using System.Text;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// Only SELECT statements are built here, and the grid is read-only with adding and deleting
    /// rows turned off, so the form views the log without changing it.
    /// </summary>
    public class 작업히스토리 : DimodeBaseSDI 
    {
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// User filter for the search; its SelectedItemKey is used as the user PID when present,
        /// otherwise its text as the user name.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboPastor;
        private IxveNix.Win.Controls.DimodeDataGridView DvWriteHistory;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeStart;
        /// <summary>
        /// Shows the CONTENT cell of the grid's current row, which is wider than the grid column
        /// allows.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRichTextBox memoContent;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        /// <summary>
        /// Holds the member ID that the search filters on. It is filled by txtTargetName_Leave and
        /// cleared whenever the name box becomes empty; TabStop is off, so tabbing skips it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTargetPID;
        private IxveNix.Win.Controls.DimodeTextBox txtTargetName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtContent;
        /// <summary>
        /// First category; its text is always sent as the GUBUN filter, and changing its selection
        /// repopulates cboGubun1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboGubun;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        /// <summary>
        /// Second category; index 0 is the "전체" entry added by cboGubun_SelectedIndexChanged and
        /// means no GUBUN1 filter.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboGubun1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and the null check in
        /// Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 작업히스토리()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the form's Name that permissions are
            // looked up by.
            this.SetPermissions(base.Name);
        }

        #region Method...

        /// <summary>
        /// Fills the user combo and the first-category combo from DefineLists; any exception goes
        /// to the caller's handler, because the empty finally catches nothing.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                //담임목사
                DefineLists.FillEssentialUser(ref this.comboPastor);
                DefineLists.FillWritehistoryGubun(ref this.cboGubun);
            }
            finally { }
        }
        #endregion

        #region EventHandler...
        /// <summary>
        /// Runs when the form first loads. Any exception from the password check, combo filling or
        /// server-date call is shown through DisplayError, and the form stays open.
        /// </summary>
        private void 작업히스토리_Load(object sender, System.EventArgs e)
        {
            try
            {
                // When _blExit is set after this check, the form closes before filling combos or
                // querying.
                CheckInstallPassword();

                if (_blExit)
                {
                    this.Close();
                    return;
                }

                this.FillComboBox();

                // Both ends default to the server's current date rather than the local clock, so
                // the first search covers a single day.
                this.timeStart.Value = DimodeDate.GetServerYearMonthDay10();
                this.timeEnd.Value = DimodeDate.GetServerYearMonthDay10();

                // Replaces the designer's AutoSize header mode, so the header height stays fixed.
                this.DvWriteHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Each filter is a separate DictionaryEntry of column name and value, and optional filters
        /// are left out entirely rather than sent empty. The GUBUN entry is added unconditionally
        /// with the combo's current text, even when that text is empty.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The pickers' Value is text (the designer assigns "yyyy-MM-dd" strings), so an
                // empty string means no date is set and the search stops before any query is
                // built.
                if (this.timeStart.Value.Equals(string.Empty) || this.timeEnd.Value.Equals(string.Empty))
                {
                    this.InformationMessage("기간을 설정해주세요.");
                    return;
                }

                ArrayList alTemp = new ArrayList();
                // These column names are shared with ApplyStyleDv and the CONTENT cell read in
                // DvWriteHistory_CurrentCellChanged.
                alTemp.AddRange(new object[] {"MYUSERNAME",
                                              "MYUSERPID",
                                              "MYCOMPUTERNAME",
                                              "SDATE",
                                              "STIME",
                                              "GUBUN",
                                              "GUBUN1",
                                              "TARGETPID",
                                              "TARGETNAME",
                                              "CONTENT"});

                ArrayList alWhere = new ArrayList();
                // The date filter is a nested entry holding the start and end text as one range on
                // SDATE.
                alWhere.Add(new DictionaryEntry("SDATE", new DictionaryEntry(this.timeStart.Value, this.timeEnd.Value)));

                // Exact text comparison: only the literal item "전체" skips the user filter.
                if (this.comboPastor.Text.Equals("전체"))
                {
                }
                else
                {
                    // A typed user name that matches no list item has no key, so the filter falls
                    // back to the name text; a chosen item filters on its PID.
                    if (this.comboPastor.SelectedItemKey == null || this.comboPastor.SelectedItemKey == "")
                        alWhere.Add(new DictionaryEntry("MYUSERNAME", this.comboPastor.Text));
                    else
                        alWhere.Add(new DictionaryEntry("MYUSERPID", this.comboPastor.SelectedItemKey));
                }

                ///구분
                alWhere.Add(new DictionaryEntry("GUBUN", this.cboGubun.Text));

                ///구분1
                if (cboGubun1.SelectedIndex != 0)
                    alWhere.Add(new DictionaryEntry("GUBUN1", this.cboGubun1.Text));


                //교인 ID
                if (this.txtTargetPID.Text.Equals("0") || this.txtTargetPID.Text.Equals(""))
                {
                }
                else
                {
                    // "0" or an empty box means no member filter. Any other non-numeric text makes
                    // Convert.ToDecimal throw a FormatException, which the handler below reports.
                    alWhere.Add(new DictionaryEntry("TargetPID", Convert.ToDecimal(this.txtTargetPID.Text)));
                }


                //작업내용
                if (!this.txtContent.Text.Trim().Equals(""))
                {
                    // Trimmed text gets % on both sides, so "abc" becomes "%abc%".
                    alWhere.Add(new DictionaryEntry("CONTENT", "%" + this.txtContent.Text.Trim() + "%"));
                }

                ArrayList alOrderBy = new ArrayList();
                // Newest entries come first, by date and then by time within the same day.
                alOrderBy.Add(new DictionaryEntry("SDATE", "DESC"));
                alOrderBy.Add(new DictionaryEntry("STIME", "DESC"));
                // WRITEHISTORY is also queried by name in cboGubun_SelectedIndexChanged, so both
                // places depend on the same table and the same GUBUN and GUBUN1 columns.
                string sSql = SQLStringBuilder.GetSelectClause(alTemp, "WRITEHISTORY", alWhere, alOrderBy);

                // The query runs on the UI thread, so the form is unresponsive until the data set
                // returns.
                DataSet ds = DataAccess.GetDataSet(sSql);

                // With no table returned, the grid keeps whatever the previous search showed.
                if (ds.Tables.Count == 0)
                    return;

                this.DvWriteHistory.SuspendLayout();
                this.DvWriteHistory.DataSource = ds.Tables[0];
                // Styling must follow the DataSource assignment because the grid columns are
                // created from the bound table. Every name ApplyStyleDv indexes must be in the
                // select list above, or the indexer returns null and the search ends in the error
                // handler.
                this.ApplyStyleDv();
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Orders and labels the columns 0 to 9. GUBUN and GUBUN1 get the same labels as the two
        /// category combos, and MYUSERPID stays bound but hidden.
        /// </summary>
        private void ApplyStyleDv()
        {
            // Columns are styled one after another, so if a name is missing, the columns set
            // before it keep their new settings and the rest keep their defaults.
            try
            {
                this.DvWriteHistory.Columns["SDATE"].HeaderText = "작업일";
                this.DvWriteHistory.Columns["SDATE"].Visible = true;
                this.DvWriteHistory.Columns["SDATE"].DisplayIndex = 0;
                this.DvWriteHistory.Columns["SDATE"].Width = 90;


                this.DvWriteHistory.Columns["STIME"].HeaderText = "작업시간";
                this.DvWriteHistory.Columns["STIME"].Visible = true;
                this.DvWriteHistory.Columns["STIME"].DisplayIndex = 1;
                this.DvWriteHistory.Columns["STIME"].Width = 90;


                this.DvWriteHistory.Columns["MYUSERNAME"].HeaderText = "사용자";
                DvWriteHistory.Columns["MYUSERNAME"].Visible = true;
                DvWriteHistory.Columns["MYUSERNAME"].DisplayIndex = 2;
                DvWriteHistory.Columns["MYUSERNAME"].Width = 100;


                this.DvWriteHistory.Columns["MYCOMPUTERNAME"].HeaderText = "컴퓨터";
                this.DvWriteHistory.Columns["MYCOMPUTERNAME"].Visible = true;
                this.DvWriteHistory.Columns["MYCOMPUTERNAME"].DisplayIndex = 3;
                this.DvWriteHistory.Columns["MYCOMPUTERNAME"].Width = 100;

                this.DvWriteHistory.Columns["TARGETPID"].HeaderText = "교인ID";
                this.DvWriteHistory.Columns["TARGETPID"].Visible = true;
                this.DvWriteHistory.Columns["TARGETPID"].DisplayIndex = 4;
                this.DvWriteHistory.Columns["TARGETPID"].Width = 90;

                this.DvWriteHistory.Columns["TARGETNAME"].HeaderText = "이름";
                this.DvWriteHistory.Columns["TARGETNAME"].Visible = true;
                this.DvWriteHistory.Columns["TARGETNAME"].DisplayIndex = 5;
                this.DvWriteHistory.Columns["TARGETNAME"].Width = 90;

                this.DvWriteHistory.Columns["CONTENT"].HeaderText = "작업내용";
                this.DvWriteHistory.Columns["CONTENT"].Visible = true;
                this.DvWriteHistory.Columns["CONTENT"].DisplayIndex = 6;
                this.DvWriteHistory.Columns["CONTENT"].Width = 400;

                this.DvWriteHistory.Columns["MYUSERPID"].HeaderText = "사용자ID";
                this.DvWriteHistory.Columns["MYUSERPID"].Visible = false;
                this.DvWriteHistory.Columns["MYUSERPID"].DisplayIndex = 7;
                this.DvWriteHistory.Columns["MYUSERPID"].Width = 100;

                //구분
                this.DvWriteHistory.Columns["GUBUN"].HeaderText = "구분1";
                this.DvWriteHistory.Columns["GUBUN"].Visible = true;
                this.DvWriteHistory.Columns["GUBUN"].DisplayIndex = 8;
                this.DvWriteHistory.Columns["GUBUN"].Width = 100;

                //구분1
                this.DvWriteHistory.Columns["GUBUN1"].HeaderText = "구분2";
                this.DvWriteHistory.Columns["GUBUN1"].Visible = true;
                this.DvWriteHistory.Columns["GUBUN1"].DisplayIndex = 9;
                this.DvWriteHistory.Columns["GUBUN1"].Width = 100;
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// The grid control itself is handed to the exporter rather than the bound table.
        /// </summary>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Nothing to export when the grid is empty.
                if (DvWriteHistory.Rows.Count == 0)
                    return;

                // A new exporter is created on each click, and nothing is kept between exports.
                var dimodeXls = new DimodeExcel();
                dimodeXls.ShowExcel(this.DvWriteHistory);
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// CurrentCellChanged also fires when the current cell moves within the same row, so the
        /// content box is rewritten with the same text in that case.
        /// </summary>
        private void DvWriteHistory_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid has no rows or is being rebound.
                if (DvWriteHistory.CurrentRow == null)
                    return;

                // A DBNull content cell shows as empty text, since DBNull.ToString returns an
                // empty string.
                memoContent.Text = DvWriteHistory.CurrentRow.Cells["CONTENT"].Value.ToString();
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Goes through the same Close call that the load handler uses when the password check sets
        /// _blExit.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Runs when focus leaves the member-name box, and turns the typed name into a member ID
        /// plus the name returned by the lookup.
        /// </summary>
        private void txtTargetName_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the name also clears the PID, so a stale member ID is never sent as a
                // filter.
                if (this.txtTargetName.Text.Length == 0)
                    this.txtTargetPID.Text = string.Empty;
                else
                {
                    // A new instance of that form is created only to call its lookup method; it is
                    // not shown here.
                    var findComStnd = new DimodeChurch.Forms.공통.동명이인선택();
                    // The typed text is passed as the name together with StDf.USEENCYPTOPT and
                    // Constants.EVNKEY. The result is a DictionaryEntry whose Key is used as the
                    // PID and whose Value is used as the name.
                    DictionaryEntry deEntry = findComStnd.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtTargetName.Text, "");

                    // When the lookup returns nothing, the typed name and the current PID are left
                    // unchanged.
                    if (deEntry.Key == null || deEntry.Value == null)
                        return;

                    // The returned key fills the PID box, and the returned value replaces the
                    // typed name.
                    this.txtTargetPID.Text = deEntry.Key.ToString();
                    // Setting Text raises txtTargetName_TextChanged, but the text is not empty, so
                    // the PID set on the line above is kept.
                    this.txtTargetName.Text = deEntry.Value.ToString();
                }
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Clears the PID as soon as the name box is emptied, without waiting for Leave. Editing
        /// the box to a different non-empty name keeps the old PID until Leave resolves the new
        /// one.
        /// </summary>
        private void txtTargetName_TextChanged(object sender, System.EventArgs e)
        {
            try
            {

                if (this.txtTargetName.Text.Equals(""))
                    this.txtTargetPID.Text = "";
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
            finally { }
        }

        /// <summary>
        /// Rebuilds the second-category list from the log table each time the first category
        /// changes.
        /// </summary>
        private void cboGubun_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any failure, including a missing result table, is reported through DisplayError, and
            // cboGubun1 keeps whatever state it reached before the error.
            try
            {
                StringBuilder sbSql = new StringBuilder();
                // DISTINCT gives one entry per second-category value. With isnull(gubun,''), an
                // empty first-category text matches rows whose gubun is either NULL or ''.
                sbSql.AppendLine("select distinct gubun1 from writehistory");
                // Single quotes are doubled so a quote in the category text cannot end the SQL
                // literal.
                sbSql.AppendLine(string.Format("where isnull(gubun,'') = '{0}'", cboGubun.Text.Replace("'", "''")));

                DataTable dtSource = DataAccess.GetDataSet(sbSql.ToString()).Tables[0];

                cboGubun1.Items.Clear();
                // "전체" must stay at index 0, because the search treats SelectedIndex 0 as no
                // second-category filter.
                cboGubun1.Items.Add("전체");

                foreach (DataRow drGubun1 in dtSource.Rows)
                {
                    // A NULL gubun1 value becomes an empty item, because DBNull.ToString returns
                    // an empty string.
                    cboGubun1.Items.Add(drGubun1["gubun1"].ToString());
                }

                // The second-category filter resets to "전체" each time the first category changes,
                // so an earlier second-category choice never survives a change of the first.
                cboGubun1.SelectedIndex = 0;
            }
            catch (Exception f) { this.DisplayError(base.Name, f.Message, f); }
        }
        #endregion

        #region  General code generated by the Windows Form Designer.
        /// <summary>
        /// Disposes the component container when called from Dispose() and then defers to the base
        /// form for the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Adds the controls to dimodeGroupBoxFill1, which this class inherits, and wires the Load,
        /// Click, Leave, TextChanged, CurrentCellChanged and SelectedIndexChanged handlers. The
        /// date pickers get fixed string values here, which the load handler overwrites with the
        /// server date.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvWriteHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboPastor = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.memoContent = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTargetPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTargetName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtContent = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboGubun1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtContent);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTargetPID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTargetName);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoContent);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboPastor);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWriteHistory);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1011, 689);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(40, 18);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "기간";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(172, 18);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel2.TabIndex = 3;
            this.dimodeLabel2.Text = "~";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(30, 45);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "사용자";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // DvWriteHistory
            // 
            this.DvWriteHistory.AllowUserToAddRows = false;
            this.DvWriteHistory.AllowUserToDeleteRows = false;
            this.DvWriteHistory.AllowUserToResizeRows = false;
            this.DvWriteHistory.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvWriteHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWriteHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvWriteHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWriteHistory.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWriteHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvWriteHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvWriteHistory.Location = new System.Drawing.Point(8, 94);
            this.DvWriteHistory.Margin = new System.Windows.Forms.Padding(2);
            this.DvWriteHistory.MultiSelect = false;
            this.DvWriteHistory.Name = "DvWriteHistory";
            this.DvWriteHistory.ReadOnly = true;
            this.DvWriteHistory.RowHeadersVisible = false;
            this.DvWriteHistory.RowTemplate.Height = 23;
            this.DvWriteHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvWriteHistory.Size = new System.Drawing.Size(997, 391);
            this.DvWriteHistory.StandardTab = true;
            this.DvWriteHistory.TabIndex = 10;
            this.DvWriteHistory.CurrentCellChanged += new System.EventHandler(this.DvWriteHistory_CurrentCellChanged);
            // 
            // comboPastor
            // 
            this.comboPastor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPastor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPastor.FormattingEnabled = true;
            this.comboPastor.Location = new System.Drawing.Point(75, 41);
            this.comboPastor.Name = "comboPastor";
            this.comboPastor.Size = new System.Drawing.Size(84, 20);
            this.comboPastor.TabIndex = 3;
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(75, 14);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(91, 21);
            this.timeStart.TabIndex = 0;
            this.timeStart.Value = "2007-12-26";
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(192, 14);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(91, 21);
            this.timeEnd.TabIndex = 1;
            this.timeEnd.Value = "2007-12-26";
            // 
            // memoContent
            // 
            this.memoContent.Location = new System.Drawing.Point(8, 493);
            this.memoContent.Name = "memoContent";
            this.memoContent.Size = new System.Drawing.Size(996, 184);
            this.memoContent.TabIndex = 11;
            this.memoContent.Text = "";
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(164, 45);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel21.TabIndex = 268;
            this.dimodeLabel21.Text = "교인";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtTargetPID
            // 
            this.txtTargetPID.BackColor = System.Drawing.Color.White;
            this.txtTargetPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTargetPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTargetPID.Location = new System.Drawing.Point(199, 41);
            this.txtTargetPID.Name = "txtTargetPID";
            this.txtTargetPID.Size = new System.Drawing.Size(56, 21);
            this.txtTargetPID.TabIndex = 4;
            this.txtTargetPID.TabStop = false;
            this.txtTargetPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DEFAULT;
            // 
            // txtTargetName
            // 
            this.txtTargetName.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtTargetName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTargetName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTargetName.Location = new System.Drawing.Point(257, 41);
            this.txtTargetName.MaxLength = 20;
            this.txtTargetName.Name = "txtTargetName";
            this.txtTargetName.Size = new System.Drawing.Size(87, 21);
            this.txtTargetName.TabIndex = 5;
            this.txtTargetName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DEFAULT;
            this.txtTargetName.TextChanged += new System.EventHandler(this.txtTargetName_TextChanged);
            this.txtTargetName.Leave += new System.EventHandler(this.txtTargetName_Leave);
            // 
            // txtContent
            // 
            this.txtContent.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContent.Location = new System.Drawing.Point(75, 66);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(557, 21);
            this.txtContent.TabIndex = 6;
            this.txtContent.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DEFAULT;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(16, 70);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 270;
            this.dimodeLabel3.Text = "작업내용";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // cboGubun
            // 
            this.cboGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGubun.FormattingEnabled = true;
            this.cboGubun.Location = new System.Drawing.Point(334, 16);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Size = new System.Drawing.Size(84, 20);
            this.cboGubun.TabIndex = 2;
            this.cboGubun.SelectedIndexChanged += new System.EventHandler(this.cboGubun_SelectedIndexChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(299, 20);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel5.TabIndex = 272;
            this.dimodeLabel5.Text = "구분1";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // cboGubun1
            // 
            this.cboGubun1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGubun1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGubun1.FormattingEnabled = true;
            this.cboGubun1.Location = new System.Drawing.Point(467, 16);
            this.cboGubun1.Name = "cboGubun1";
            this.cboGubun1.Size = new System.Drawing.Size(84, 20);
            this.cboGubun1.TabIndex = 273;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(432, 20);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel6.TabIndex = 274;
            this.dimodeLabel6.Text = "구분2";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.Transparent;
            this.btnExcel.Location = new System.Drawing.Point(826, 23);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(78, 26);
            this.btnExcel.TabIndex = 281;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(907, 23);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 280;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(743, 23);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Const;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 26);
            this.btnSearch.TabIndex = 279;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 작업히스토리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 689);
            this.Name = "작업히스토리";
            this.Text = "작업히스토리";
            this.Load += new System.EventHandler(this.작업히스토리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
