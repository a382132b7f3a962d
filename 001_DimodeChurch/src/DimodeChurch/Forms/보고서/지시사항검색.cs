/*
 * A search screen that lists two kinds of records in one read-only grid: bossmemo rows, filtered
 * only by date, and dayplan rows, filtered by date, by non-empty instruction text and optionally
 * by staff ID. On load, the combo is filled and the date pickers default to the current month. The
 * staff inputs are locked for non-admins, and a first search runs. Choosing a name in comboP1
 * writes that item's key into txtP1ID, and btnSearch_Click reads txtP1ID when it builds the
 * dayplan filter. The SQL is a UNION ALL subquery built from two filter lists, each turned into a
 * WHERE clause by SQLStringBuilder.GetWhere.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서
{
    /// <summary>
    /// Lists leadership instructions and staff daily reports in a read-only grid. Non-admins are
    /// held to their own login ID.
    /// </summary>
    public class 지시사항검색 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeComboBox comboP1;
        private IxveNix.Win.Controls.DimodeTextBox txtP1ID;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeDataGridView DvHistoryDolbom;
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private System.ComponentModel.IContainer components = null;

        public 지시사항검색()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // This runs after InitializeComponent because that is where Name gets the form's key,
            // which is passed here.
            SetPermissions(this.Name);
        }

        #region Form_LoadingDone_Event
        private void 지시사항검색_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Filling the list first gives the login name assigned to comboP1.Text below items
                // it can match.
                DefineLists.FillEssentialUserWork(ref comboP1);
                
                //처음 시작일과 만료일.
                string today = DimodeDate.GetTodayType1();
                // The default range is the current month, e.g. the 1st through the last day.
                timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(today);
                timeIODateEnd.Value = DimodeDate.GetMonthLastDay(today);

                // Rows grow to fit wrapped report text, while the header height stays fixed.
                DvHistoryDolbom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvHistoryDolbom.RowsDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
                DvHistoryDolbom.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;

                //담당교역자 회원 LOAD
                if (Constants.Login.IS_ADMIN)
                {
                    // Admins may pick any staff member by name or ID, or tick the all-search box
                    // to drop the staff filter.
                    comboP1.Enabled = true;
                    txtP1ID.Enabled = true;
                    chkAll.Visible = true;
                }
                else
                {
                    // With these inputs disabled, txtP1ID keeps the login PID, so every search is
                    // limited to the user's own dayplan rows.
                    comboP1.Enabled = false;
                    txtP1ID.Enabled = false;
                    chkAll.Visible = false;
                }

                comboP1.Text = Constants.Login.USERNAME;
                // The ID is set after the name so it ends at the login PID even if setting the
                // name raises SelectedIndexChanged.
                txtP1ID.Text = Constants.Login.USERPID;

                // Loads the default month's results as soon as the form opens.
                btnSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                // btnSearch_Click catches its own exceptions, so this handler only sees failures
                // from filling the combo, the date helpers or the login values.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion Form_LoadingDone_Event

        #region btnSearch_Click
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                StringBuilder sbSql = new StringBuilder();
                ArrayList ar1 = new ArrayList();
                ArrayList ar2 = new ArrayList();

                // ar1 feeds only the bossmemo branch. The nested start/end pair is the range form
                // handed to GetWhere for memoday.
                ar1.Add(new DictionaryEntry("MEMODAY", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));

                // A blank or "0" ID, or the all-search box, drops the P1ID filter so every staff
                // member's reports are listed. A non-numeric ID throws in ToDecimal and is shown
                // by the catch below.
                if (txtP1ID.Text.Equals("") || txtP1ID.Text.Equals("0"))
                {
                    
                }
                else
                {
                    if (chkAll.Checked)
                    {
                        
                    }
                    else
                    {
                        ar2.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                    }
                }

                // The dayplan branch uses the same picker range as bossmemo, applied to its iodate
                // column.
                ar2.Add(new DictionaryEntry("IODATE", new DictionaryEntry(timeIODateStart.Value, timeIODateEnd.Value)));
                // Only day plans that actually carry instruction text are listed.
                ar2.Add(new DictionaryEntry("", "convert(nvarchar(max),bosssay) <> ''"));
                sbSql.AppendLine("SELECT * from ");
                // Bossmemo rows are filtered only by date, never by staff, so every search shows
                // them. Both branches cast to nvarchar(max) and keep the same column order so the
                // UNION ALL lines up.
                sbSql.AppendLine(" (select memoday as [지시일],convert(nvarchar(max),memo) as [지시사항],'' as [일일사역보고],'교역자전체' as [담당교역자] from bossmemo ");
                sbSql.AppendLine(SQLStringBuilder.GetWhere(ar1, SQLStringBuilder.AndOr.AND));
                sbSql.AppendLine(" Union all ");
                sbSql.AppendLine(" select iodate as [지시일],convert(nvarchar(max),bosssay) as [지시사항],dayresult as [일일사역보고],p1 as [담당교역자] from dayplan ");
                sbSql.AppendLine(SQLStringBuilder.GetWhere(ar2, SQLStringBuilder.AndOr.AND));
                // The derived table needs an alias so the outer ORDER BY can sort the combined
                // rows by the shared Korean column names.
                sbSql.AppendLine(" ) a ");
                // Within a day, rows sort by staff name. Every bossmemo row carries the same fixed
                // label in that column, so those rows sort together.
                sbSql.AppendLine(" order by [지시일] DESC ,[담당교역자]");

                // GetDataSet runs the assembled string as-is, and its first table holds the
                // combined rows.
                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());

                // Rebinding replaces the previous search's rows. The grid headers come from the
                // select's column aliases.
                DvHistoryDolbom.DataSource = ds.Tables[0];

                // Widths follow the select's column order: date, instruction, report, staff.
                DvHistoryDolbom.ColumnsSize(new int[] { 80, 300, 300, 80 });
                
                // Clears the current cell so no row looks selected after rebinding.
                this.DvHistoryDolbom.CurrentCell = null; //select cell remove
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion btnSearch_Click

        #region comboP1_SelectedIndexChanged
        private void comboP1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Text that matches no item leaves the ID unchanged.
                if (comboP1.SelectedIndex == -1)
                    return;

                // The item's key, not its displayed name, goes into txtP1ID, and btnSearch_Click
                // converts that key with Convert.ToDecimal.
                txtP1ID.Text = comboP1.SelectedItemKey;
            }
            finally { }
        }
        #endregion comboP1_SelectedIndexChanged

        #region btnClose_Click
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Closing goes through the same catch as the other handlers, so an exception
                // during close is reported rather than thrown.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion btnClose_Click

        #region "주의 : Form 삭제 - Dispose 변경 안됨"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null when the designer registered container-owned components,
            // so it is checked before disposing.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form is always disposed, whether or not components existed.
            base.Dispose(disposing);
        }
        #endregion "주의 : Form 삭제 - Dispose 변경 안됨"

        #region InitializeComponent
        /// <summary>
        /// Designer layout places every control inside dimodeGroupBoxFill1 from the base form. The
        /// grid is read-only with single full-row selection. The load handler later overrides the
        /// header AutoSize mode here with DisableResizing, and the non-wrapping default cell style
        /// with wrapped rows. It also replaces the fixed picker dates set here with the current
        /// month.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboP1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtP1ID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvHistoryDolbom = new IxveNix.Win.Controls.DimodeDataGridView();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryDolbom)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvHistoryDolbom);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboP1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP1ID);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(794, 584);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(167, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 16;
            this.dimodeLabel17.Text = "~";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(181, 12);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 14;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2007-12-03";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(79, 12);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 15;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2007-12-03";
            // 
            // comboP1
            // 
            this.comboP1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboP1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboP1.FormattingEnabled = true;
            this.comboP1.Location = new System.Drawing.Point(79, 39);
            this.comboP1.Name = "comboP1";
            this.comboP1.Size = new System.Drawing.Size(121, 20);
            this.comboP1.TabIndex = 13;
            this.comboP1.TabStop = false;
            this.comboP1.SelectedIndexChanged += new System.EventHandler(this.comboP1_SelectedIndexChanged);
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.SystemColors.Window;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Location = new System.Drawing.Point(203, 39);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.Size = new System.Drawing.Size(48, 21);
            this.txtP1ID.TabIndex = 12;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.영숫자;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(47, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 10;
            this.dimodeLabel1.Text = "날짜";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(44, 43);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 11;
            this.dimodeLabel2.Text = "이름";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // DvHistoryDolbom
            // 
            this.DvHistoryDolbom.AllowUserToAddRows = false;
            this.DvHistoryDolbom.AllowUserToDeleteRows = false;
            this.DvHistoryDolbom.AllowUserToResizeRows = false;
            this.DvHistoryDolbom.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryDolbom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryDolbom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.DvHistoryDolbom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvHistoryDolbom.ContextUse_Excel = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryDolbom.DefaultCellStyle = dataGridViewCellStyle18;
            this.DvHistoryDolbom.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryDolbom.Location = new System.Drawing.Point(11, 74);
            this.DvHistoryDolbom.Margin = new System.Windows.Forms.Padding(2);
            this.DvHistoryDolbom.MultiSelect = false;
            this.DvHistoryDolbom.Name = "DvHistoryDolbom";
            this.DvHistoryDolbom.ReadOnly = true;
            this.DvHistoryDolbom.RowHeadersVisible = false;
            this.DvHistoryDolbom.RowTemplate.Height = 23;
            this.DvHistoryDolbom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryDolbom.Size = new System.Drawing.Size(772, 499);
            this.DvHistoryDolbom.StandardTab = true;
            this.DvHistoryDolbom.TabIndex = 39;
            this.DvHistoryDolbom.TabStop = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(257, 41);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(72, 16);
            this.chkAll.TabIndex = 231;
            this.chkAll.TabStop = false;
            this.chkAll.Text = "모두검색";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(434, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 233;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.조회;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(354, 10);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 232;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 지시사항검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 584);
            this.Name = "지시사항검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "지시사항검색";
            this.Load += new System.EventHandler(this.지시사항검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryDolbom)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent
    }
}
