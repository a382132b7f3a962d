/*
 * A Windows form that tallies, for one chosen year and month, how many short and long messages
 * each sender ID sent. The Load handler fills the year and month lists and, when SMS hosting is
 * on, reads the church's SMS code into _strSMSCODE. The Search handler uses that code and the
 * radio choice to build a query over that month's SC_LOG and MMS_LOG tables, then loads the pastor
 * table into _pDataSet so GetPastorName can swap each ID for a name. The Excel button exports
 * whatever the grid holds.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.디모데장문전송
{
	/// <summary>
	/// Shows, for one year and month, how many short (SC_LOG) and long (MMS_LOG) messages each
	/// sender ID sent, with the pastor name next to each ID.
	/// </summary>
	public class 발송통계 : DimodeBaseSDI
    {
		private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
		private IxveNix.Win.Controls.DimodeDataGridView DvSmsStatistic;
		private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
		private IxveNix.Win.Controls.DimodeFlatButton btnClose;
		private IxveNix.Win.Controls.DimodeComboBox cboSmsYear;
		private IxveNix.Win.Controls.DimodeComboBox comboSmsMonth;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel31;
		private IxveNix.Win.Controls.DimodeRadioButton rdo2;
		private IxveNix.Win.Controls.DimodeRadioButton rdo1;

        /// <summary>
        /// Set only in the Load handler when hosting is on; each search reads it as the
        /// TR_ETC3/ETC3 filter value.
        /// </summary>
        private string _strSMSCODE = string.Empty;
        /// <summary>
        /// Pastor ID and name table, replaced on every search; while it is null GetPastorName hands
        /// back the ID unchanged.
        /// </summary>
        private DataSet _pDataSet = null;

		private System.ComponentModel.IContainer components = null;

		public 발송통계()
		{
			InitializeComponent();
		}

		private void btnExcel_Click(object sender, System.EventArgs e)
		{
			try
			{
                // The grid is empty until a search has bound a result, so there is nothing to
                // export before then.
                if (this.DvSmsStatistic.Rows.Count == 0) return;

                DimodeExcel oXL = new DimodeExcel();
                oXL.ShowExcel(DvSmsStatistic);
			}
			catch(Exception ex)
			{
				DisplayError(Name ,ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}

		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
                // Each list holds column/value pairs that GetWhere joins with AND. Both lists are
                // rebuilt on every click, so filters from an earlier search never carry over.
                ArrayList arrSC = new ArrayList();
                ArrayList arrMMS = new ArrayList();

                // The table name is the year value followed directly by the month value, so the
                // month list's format decides which monthly table is read.
                string strSCTable = "SC_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;
                // For example, a year value of 2023 and a month value of 05 give SC_LOG_202305 and
                // MMS_LOG_202305.
                string strMMSTable = "MMS_LOG_" + cboSmsYear.SelectedItemValue + comboSmsMonth.SelectedItemValue;

                // When SMS hosting is on, both tables are limited to this church's code, which is
                // read in the Load handler.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    // The same church code sits in differently named columns in the two tables, so
                    // each list gets its own key.
                    arrSC.Add(new DictionaryEntry("TR_ETC3", _strSMSCODE));
                    arrMMS.Add(new DictionaryEntry("ETC3", _strSMSCODE));
                }

                // 1->발송총건수, 2->발송성공건수
                if (this.rdo2.Checked)
                {
                    // The "delivered only" result codes differ between the two tables, so each
                    // gets its own condition.
                    arrSC.Add(new DictionaryEntry("TR_RSLTSTAT", "06"));
                    // With rdo1 checked, which is the default, no result condition is added and
                    // every logged row is counted.
                    arrMMS.Add(new DictionaryEntry("RSLT", "1000"));
                }

                StringBuilder stbQuery = new StringBuilder();
                // A sender found in only one table gets no row from the other join, so isnull
                // shows 0 instead of an empty cell.
                stbQuery.AppendLine("select ID, NAME, isnull(CNT1, 0) cnt1 , isnull(CNT2, 0) cnt2  from ( ");
                // The UNION lists every sender that appears in either table once. NAME starts as
                // the ID and is replaced after the query.
                stbQuery.AppendLine("select distinct tr_etc1 ID, tr_etc1 as NAME ");
                stbQuery.AppendLine("from " + strSCTable);
                stbQuery.AppendLine(SQLStringBuilder.GetWhere(arrSC, SQLStringBuilder.AndOr.AND));
                stbQuery.AppendLine("union  ");
                stbQuery.AppendLine("select distinct etc1  ID, etc1 as NAME ");
                stbQuery.AppendLine("from " + strMMSTable);
                stbQuery.AppendLine(SQLStringBuilder.GetWhere(arrMMS, SQLStringBuilder.AndOr.AND));
                stbQuery.AppendLine(") target  ");
                stbQuery.AppendLine("left join  ");
                stbQuery.AppendLine("( ");
                // Rows are counted per sender, giving one Cnt1 per sender ID in this month's short
                // message table.
                stbQuery.AppendLine("select TR_ETC1, count(tr_etc1) as Cnt1 ");
                stbQuery.AppendLine("from " + strSCTable);
                // This must use the same filter as the ID list above, or a listed sender could be
                // counted under different conditions.
                stbQuery.AppendLine(SQLStringBuilder.GetWhere(arrSC, SQLStringBuilder.AndOr.AND));
                stbQuery.AppendLine("group by tr_etc1 ");
                stbQuery.AppendLine(") T1 ");
                // The left join keeps every sender from the UNION list even when it has no short
                // message rows.
                stbQuery.AppendLine("ON target.ID = T1.TR_ETC1 ");
                stbQuery.AppendLine("LEFT JOIN ");
                stbQuery.AppendLine("( ");
                // Same per-sender count as T1, but over the long message table, giving Cnt2.
                stbQuery.AppendLine("select ETC1, count(etc1) as Cnt2 ");
                stbQuery.AppendLine("from " + strMMSTable);
                stbQuery.AppendLine(SQLStringBuilder.GetWhere(arrMMS, SQLStringBuilder.AndOr.AND));
                stbQuery.AppendLine("group by etc1  ");
                stbQuery.AppendLine(") T2");
                stbQuery.AppendLine("ON target.ID = T2.ETC1 ");

                // Counts come from the SMS database and names from the default one, so names are
                // matched in memory instead of joined in SQL.
                DataSet ds = DataAccess.GetDataSet(stbQuery.ToString(), "DataBaseLgSMS");

                // pastorid is cast to text so it can be compared as a quoted string in
                // GetPastorName.
                string strGetPastorSQL = "select cast(pastorid as nvarchar) pastorid, pastorname from wd";
                // This must load before the loop below, because GetPastorName reads _pDataSet.
                _pDataSet = DataAccess.GetDataSet(strGetPastorSQL);

                // Each row's ID is looked up one at a time in the pastor table. Only NAME is
                // overwritten, so the ID column still holds the sender ID.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["NAME"] = GetPastorName(ds.Tables[0].Rows[i]["ID"].ToString());
                }

                // Binding happens after the names are filled, so the grid shows the replaced
                // values.
                this.DvSmsStatistic.DataSource = ds.Tables[0];

                // Only the four columns made visible below appear in the grid.
                this.DvSmsStatistic.ColumnsInvisibleAll();

                // Gives the display order ID, NAME, cnt1, cnt2, as positions 0 to 3.
                int iDP = 0;

                // Column keys must match the aliases in the outer select: ID, NAME, cnt1 and cnt2.
                this.DvSmsStatistic.Columns["ID"].HeaderText = "교번";
                this.DvSmsStatistic.Columns["ID"].Visible = true;
                this.DvSmsStatistic.Columns["ID"].DisplayIndex = iDP;
                this.DvSmsStatistic.Columns["ID"].Width = 90;
                iDP++;

                this.DvSmsStatistic.Columns["NAME"].HeaderText = "이름";
                this.DvSmsStatistic.Columns["NAME"].Visible = true;
                this.DvSmsStatistic.Columns["NAME"].DisplayIndex = iDP;
                this.DvSmsStatistic.Columns["NAME"].Width = 90;
                iDP++;

                this.DvSmsStatistic.Columns["cnt1"].HeaderText = "단문발송";
                this.DvSmsStatistic.Columns["cnt1"].Visible = true;
                this.DvSmsStatistic.Columns["cnt1"].DisplayIndex = iDP;
                this.DvSmsStatistic.Columns["cnt1"].Width = 100;
                // Counts are right-aligned so their digits line up.
                this.DvSmsStatistic.Columns["cnt1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                iDP++;

                this.DvSmsStatistic.Columns["cnt2"].HeaderText = "장문발송";
                this.DvSmsStatistic.Columns["cnt2"].Visible = true;
                this.DvSmsStatistic.Columns["cnt2"].DisplayIndex = iDP;
                this.DvSmsStatistic.Columns["cnt2"].Width = 100;
                this.DvSmsStatistic.Columns["cnt2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                iDP++;

                // Sorting after the names are filled in orders the rows by pastor name, not by ID.
                this.DvSmsStatistic.Sort(this.DvSmsStatistic.Columns["NAME"], ListSortDirection.Ascending);

                this.DvSmsStatistic.ResumeLayout();
			}
			catch(Exception ex)
			{
				DisplayError(Name ,ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Runs once when the form opens. Only a missing C_ENV shows a message; the other early
		/// returns leave _strSMSCODE at its initial value.
		/// </summary>
		private void 발송통계_Load(object sender, System.EventArgs e)
		{
			try
			{
                //년, 월
                DefineLists.FillYears(ref this.cboSmsYear);
                DefineLists.FillMonths(ref this.comboSmsMonth);

                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    // C_ENV is used below as the church ID for the lookup.
                    if (StDf.C_ENV.Equals(""))
                    {
                        InformationMessage("문자 발송 정보가 부족합니다.");
                        return;
                    }

                    // Single quotes are doubled so the value stays inside the SQL string literal.
                    string strSMSInfo = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";

                    // This lookup runs against the DimodeWChurch connection, not the SMS one used
                    // for the counts.
                    DataSet dss = DataAccess.GetDataSet(strSMSInfo, "DimodeWChurch");
                    // A result that has a table but no rows passes this check; reading Rows[0]
                    // then throws, and the catch reports it through DisplayError.
                    if (dss.Tables.Count == 0)
                    {
                        return;
                    }

                    // This code becomes the filter value for every later search.
                    _strSMSCODE = dss.Tables[0].Rows[0]["cSMSCode"].ToString();

                    if (_strSMSCODE.Equals(""))
                    {
                        return;
                    }
                }
			}
			catch(Exception ex)
			{
				DisplayError(Name ,ex.Message, ex);
			}
			finally
			{
			}
		}

        /// <summary>
        /// Returns the pastor name for an ID, or the ID itself when there is no match or no pastor
        /// data. Only the first match is used.
        /// </summary>
        private string GetPastorName(string data)
        {
            // Starting with the ID makes it the result whenever the lookup below finds nothing.
            string strOut = data;
            try
            {
                // Stops the lookup when the pastor query gave no rows or has not run yet.
                if (_pDataSet != null && _pDataSet.Tables[0].Rows.Count > 0)
                {
                    // Quotes are doubled because DataTable.Select parses this as a filter
                    // expression.
                    DataRow[] drows = _pDataSet.Tables[0].Select("pastorid = '" + data.Replace("'", "''") + "'");
                    foreach (DataRow dr in drows)
                    {
                        // The query aliases this column in lower case; DataRow lookup by name
                        // ignores case when only one column matches.
                        strOut = dr["PASTORNAME"].ToString();
                        // Later matches for the same ID are ignored.
                        break;
                    }
                }
            }
            finally { }
            return strOut;
        }

		/// <summary>
		/// Frees the designer's component container when disposing, then lets the base form release
		/// its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the controls and places them inside dimodeGroupBoxFill1, which comes from the
		/// base form. rdo1 and rdo2 share that group box, so only one can be checked, and rdo1
		/// starts checked. It also wires the three buttons and the Load handler to the methods
		/// above.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            DvSmsStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            cboSmsYear = new IxveNix.Win.Controls.DimodeComboBox();
            comboSmsMonth = new IxveNix.Win.Controls.DimodeComboBox();
            dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            rdo2 = new IxveNix.Win.Controls.DimodeRadioButton();
            rdo1 = new IxveNix.Win.Controls.DimodeRadioButton();
            dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DvSmsStatistic).BeginInit();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBoxFill1.Controls.Add(rdo2);
            dimodeGroupBoxFill1.Controls.Add(rdo1);
            dimodeGroupBoxFill1.Controls.Add(cboSmsYear);
            dimodeGroupBoxFill1.Controls.Add(comboSmsMonth);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel30);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel31);
            dimodeGroupBoxFill1.Controls.Add(btnExcel);
            dimodeGroupBoxFill1.Controls.Add(DvSmsStatistic);
            dimodeGroupBoxFill1.Controls.Add(btnSearch);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(574, 471);
            // 
            // DvSmsStatistic
            // 
            DvSmsStatistic.AllowUserToAddRows = false;
            DvSmsStatistic.AllowUserToDeleteRows = false;
            DvSmsStatistic.AllowUserToResizeRows = false;
            DvSmsStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            DvSmsStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DvSmsStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DvSmsStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DvSmsStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 129);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DvSmsStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            DvSmsStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            DvSmsStatistic.Location = new System.Drawing.Point(11, 82);
            DvSmsStatistic.Margin = new System.Windows.Forms.Padding(2);
            DvSmsStatistic.MultiSelect = false;
            DvSmsStatistic.Name = "DvSmsStatistic";
            DvSmsStatistic.ReadOnly = true;
            DvSmsStatistic.RowHeadersVisible = false;
            DvSmsStatistic.RowTemplate.Height = 23;
            DvSmsStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DvSmsStatistic.Size = new System.Drawing.Size(553, 376);
            DvSmsStatistic.StandardTab = true;
            DvSmsStatistic.TabIndex = 179;
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.검색;
            btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearch.ForeColor = System.Drawing.Color.White;
            btnSearch.Location = new System.Drawing.Point(12, 48);
            btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(75, 23);
            btnSearch.TabIndex = 180;
            btnSearch.Text = "검색";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += btnSearch_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.ForeColor = System.Drawing.Color.White;
            btnClose.Location = new System.Drawing.Point(174, 48);
            btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 181;
            btnClose.Text = "닫기(&X)";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // btnExcel
            // 
            btnExcel.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.엑셀;
            btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExcel.ForeColor = System.Drawing.Color.White;
            btnExcel.Location = new System.Drawing.Point(93, 48);
            btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(75, 23);
            btnExcel.TabIndex = 182;
            btnExcel.Text = "엑셀(&E)";
            btnExcel.UseVisualStyleBackColor = false;
            btnExcel.Click += btnExcel_Click;
            // 
            // cboSmsYear
            // 
            cboSmsYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboSmsYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboSmsYear.FormattingEnabled = true;
            cboSmsYear.Location = new System.Drawing.Point(12, 16);
            cboSmsYear.Name = "cboSmsYear";
            cboSmsYear.Size = new System.Drawing.Size(79, 20);
            cboSmsYear.TabIndex = 183;
            cboSmsYear.TabStop = false;
            // 
            // comboSmsMonth
            // 
            comboSmsMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            comboSmsMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            comboSmsMonth.FormattingEnabled = true;
            comboSmsMonth.Location = new System.Drawing.Point(110, 16);
            comboSmsMonth.Name = "comboSmsMonth";
            comboSmsMonth.Size = new System.Drawing.Size(55, 20);
            comboSmsMonth.TabIndex = 184;
            comboSmsMonth.TabStop = false;
            // 
            // dimodeLabel30
            // 
            dimodeLabel30.AutoSize = true;
            dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel30.Location = new System.Drawing.Point(94, 20);
            dimodeLabel30.Name = "dimodeLabel30";
            dimodeLabel30.Size = new System.Drawing.Size(17, 12);
            dimodeLabel30.TabIndex = 186;
            dimodeLabel30.Text = "년";
            dimodeLabel30.UseCustomBorder = false;
            // 
            // dimodeLabel31
            // 
            dimodeLabel31.AutoSize = true;
            dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel31.Location = new System.Drawing.Point(171, 20);
            dimodeLabel31.Name = "dimodeLabel31";
            dimodeLabel31.Size = new System.Drawing.Size(17, 12);
            dimodeLabel31.TabIndex = 185;
            dimodeLabel31.Text = "월";
            dimodeLabel31.UseCustomBorder = false;
            // 
            // rdo2
            // 
            rdo2.AutoSize = true;
            rdo2.BackColor = System.Drawing.Color.Transparent;
            rdo2.Location = new System.Drawing.Point(309, 20);
            rdo2.Name = "rdo2";
            rdo2.Size = new System.Drawing.Size(103, 16);
            rdo2.TabIndex = 188;
            rdo2.Text = "발송 성공 건수";
            rdo2.UseVisualStyleBackColor = true;
            // 
            // rdo1
            // 
            rdo1.AutoSize = true;
            rdo1.BackColor = System.Drawing.Color.Transparent;
            rdo1.Checked = true;
            rdo1.Location = new System.Drawing.Point(212, 20);
            rdo1.Name = "rdo1";
            rdo1.Size = new System.Drawing.Size(91, 16);
            rdo1.TabIndex = 187;
            rdo1.TabStop = true;
            rdo1.Text = "발송 총 건수";
            rdo1.UseVisualStyleBackColor = true;
            // 
            // 발송통계
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(574, 471);
            Name = "발송통계";
            Text = "발송통계";
            Load += new System.EventHandler(발송통계_Load);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DvSmsStatistic).EndInit();
            ResumeLayout(false);
        }

		#endregion
	}
}
