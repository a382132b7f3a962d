/*
 * Builds a new-member registration report for a chosen date range, group and member-status filter,
 * and opens it in a separate report form. On load, both date pickers are synced to their
 * calendars, the print date is taken from the server, and the year and status lists are filled.
 * Picking a year fills the group list, picking a group fills the subgroup list, and picking a
 * status fills the sub-status list. On each button click, the filters become WHERE conditions,
 * each matching ID's detail rows are gathered into _printTable under a per-member sequence number,
 * and period and year-to-date counts are added. The report form then receives all of this and can
 * close this screen through a callback.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using System.Collections;

using System.Windows.Forms;


namespace DimodeChurch.Forms.보고서
{
	public class 보고서 : DimodeBaseSDI
	{
		#region 변수 및 Declration
        /// <summary>
        /// The controls ending in 1 hold the end of the date range. The matching controls without
        /// the suffix hold its start.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker1;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek1;
        /// <summary>
        /// This disabled picker is set only by ChangeDate1, and its Text becomes the upper REGDAY
        /// bound in btnNewMan_Click.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek1;
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        /// <summary>
        /// This is disabled like timeWeek1, so only ChangeDate writes it, and its Text supplies
        /// both the lower REGDAY bound and the year used for the year-to-date count.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel21;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        private IxveNix.Win.Controls.DimodeTimePicker timePrintDate;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// cboYear, cboRange and cboRange1 form a cascade: year, then group, then subgroup. Each
        /// list is refilled from the selection above it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        private IxveNix.Win.Controls.DimodeComboBox cboRange1;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        /// <summary>
        /// cboState1 is refilled from the selection in cboState, and both feed the STATE and STATE1
        /// filters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboState1;
        private IxveNix.Win.Controls.DimodeComboBox cboState;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewMan;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This holds the rows of the current report. InitDataPFast replaces it on every click, and
        /// the same table reference is then handed to the report form.
        /// </summary>
        DataTable _printTable = null;
        /// <summary>
        /// This counter is written into each row's SEQNO column during a click, and the click
        /// resets it to 1 first.
        /// </summary>
        int _seqNo = 1;
		#endregion  변수 및 Declration

		#region 생성자
		public 보고서()
		{
			InitializeComponent();
		}
		#endregion  생성자

		#region 이벤트 처리(Event Handler)

		/// <summary>
		/// Errors from ChangeDate are shown through DisplayError instead of escaping the calendar
		/// event.
		/// </summary>
		private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
		{
			try
			{
                ChangeDate();
			}
			catch (Exception Exp)
			{
				DisplayError(Name, Exp.Message, Exp);
			}
			finally
			{
			}
		}

        /// <summary>
        /// This is the end-date counterpart of monthWeekPicker_DateSelected.
        /// </summary>
        private void monthWeekPicker1_DateSelected(object sender, DateRangeEventArgs e)
        {
            try
            {
                ChangeDate1();
            }
            catch (Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// This copies the picked start date into the disabled timeWeek picker and its week number
        /// into the read-only txtWeek box, the only place where either one is written.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // With MaxSelectionCount = 1, SelectionStart is the single picked date. It is
                // written as "yyyy-MM-dd" to match the picker's CustomFormat.
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The week number is only shown on screen and is not used in any query condition.
                this.txtWeek.Text = Code.GetWeekOfYear(this.monthWeekPicker.SelectionStart).ToString();
            }
            catch (Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This mirrors ChangeDate for the end date. timeWeek1.Text written here becomes the upper
        /// bound of both REGDAY ranges built in btnNewMan_Click.
        /// </summary>
        private void ChangeDate1()
        {
            try
            {
                this.timeWeek1.Value = this.monthWeekPicker1.SelectionStart.ToString("yyyy'-'MM'-'dd");
                this.txtWeek1.Text = Code.GetWeekOfYear(this.monthWeekPicker1.SelectionStart).ToString();
            }
            catch (Exception Exp)
            {
                DisplayError(Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

		private void 보고서_Load(object sender, EventArgs e)
		{
			try
			{
                // Syncing both text boxes on load gives the range valid values before the user
                // picks any date.
                ChangeDate();
                ChangeDate1();

                // The print date comes from the server rather than the local clock.
                this.timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();

                // Filling cboYear does not fill cboRange directly. cboRange is refilled only when
                // cboYear_SelectedIndexChanged fires.
                DefineLists.FillYears(ref this.cboYear);
                // This only fills the status list. cboState1 is filled later by
                // cboState_SelectedIndexChanged once a status is chosen.
                DefineLists.FillStateList(ref this.cboState);
			}
			catch (Exception Exp)
			{
				DisplayError(this.Name, Exp.Message, Exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// The steps run in this order: build the conditions, query the matching IDs, reset the
		/// table and counter, import the detail rows, count the rows, then open the report form.
		/// </summary>
		private void btnNewMan_Click(object sender, EventArgs e)
		{
			try
			{
                // The button stays disabled while the report is built so a second click cannot
                // start a parallel run; the finally block re-enables it even when a query fails.
                btnNewMan.Enabled = false;

                ArrayList nCond = new ArrayList();
                // REGDAY holds a nested entry whose key and value are the start and end date
                // strings, passed to SQLStringBuilder.GetWhere as a from-to pair.
                nCond.Add(new System.Collections.DictionaryEntry("REGDAY", new System.Collections.DictionaryEntry(this.timeWeek.Text, this.timeWeek1.Text)));
                // RANGE and RANGE1 are added even when their combo boxes are blank, unlike the
                // status filters, which pass through FillNormalCondNew.
                nCond.Add(new System.Collections.DictionaryEntry("RANGE", this.cboRange.Text));
                nCond.Add(new System.Collections.DictionaryEntry("RANGE1", this.cboRange1.Text));
                // Passing isNot as false makes a comma-separated status become an IN condition
                // instead of NOT IN.
                FillNormalCondNew(ref nCond, "STATE", this.cboState.Text, false);
                FillNormalCondNew(ref nCond, "STATE1", this.cboState1.Text, false);

                ArrayList nCond2 = new ArrayList();
                // The year-to-date range always starts on January 1 of the start date's year and
                // ends on the chosen end date. For example, 2018-07-11 ~ 2018-09-30 gives
                // 2018-01-01 ~ 2018-09-30. Substring(0,4) depends on timeWeek.Text being in
                // "yyyy-MM-dd" form. This condition list has no STATE or STATE1 entries, so the
                // year count ignores the member status filter.
                nCond2.Add(new System.Collections.DictionaryEntry("REGDAY", new System.Collections.DictionaryEntry(this.timeWeek.Text.Substring(0,4) + "-01-01", this.timeWeek1.Text)));
                nCond2.Add(new System.Collections.DictionaryEntry("RANGE", this.cboRange.Text));
                nCond2.Add(new System.Collections.DictionaryEntry("RANGE1", this.cboRange1.Text));

                System.Text.StringBuilder nQry = new System.Text.StringBuilder();
                nQry.AppendLine(" SELECT ID ");
                nQry.AppendLine(" FROM " + TblNm.PTABLE);
                // The ID query and the period count below share the same WHERE text, so the listed
                // members and rCnt1 use identical filters.
                nQry.AppendLine(SQLStringBuilder.GetWhere(nCond, SQLStringBuilder.AndOr.AND));

                DataSet tDSet, iDSet;
                // Each row of the first table returns one ID, and the loop below queries details
                // for each of them.
                iDSet = DataAccess.GetDataSet(nQry.ToString());

                // This must run before the import loop. It rebuilds _printTable with the column
                // layout of the detail query, so ImportRow finds matching columns and rows from an
                // earlier click do not carry over.
                InitDataPFast();
                // Numbering restarts at 1 for each report.
                _seqNo = 1;
                foreach (DataRow iRows in iDSet.Tables[0].Rows)
                {
                    // One detail query runs per matching ID.
                    tDSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, iRows["ID"].ToString(), true));
                    foreach (DataRow tRows in tDSet.Tables[0].Rows)
                    {
                        // SEQNO numbers members, not rows. Every row returned for one ID gets the
                        // same number, and the counter only advances after that ID's rows are
                        // imported.
                        tRows["SEQNO"] = _seqNo;
                        // ImportRow copies the row's values into _printTable, so the SEQNO set
                        // just above goes with it.
                        _printTable.ImportRow(tRows);
                    }
                    _seqNo++;
                }

                int rCnt1 = 0, rCnt2 = 0;
                nQry = new System.Text.StringBuilder();
                nQry.AppendLine(" SELECT COUNT(*) ");
                nQry.AppendLine(" FROM " + TblNm.PTABLE);
                // This uses the same nCond as the ID query, so rCnt1 counts the same rows that
                // were listed.
                nQry.AppendLine(SQLStringBuilder.GetWhere(nCond, SQLStringBuilder.AndOr.AND));
                // GetNumberFromDataBaseType2 turns the single COUNT(*) result into an int for the
                // summary line.
                rCnt1 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(nQry.ToString());

                nQry = new System.Text.StringBuilder();
                nQry.AppendLine(" SELECT COUNT(*) ");
                nQry.AppendLine(" FROM " + TblNm.PTABLE);
                nQry.AppendLine(SQLStringBuilder.GetWhere(nCond2, SQLStringBuilder.AndOr.AND));
                // The year-to-date count uses nCond2, which spans January 1 to the end date with
                // the group filters only.
                rCnt2 = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(nQry.ToString());

                DimodeChurch.Forms.공통.새레포트출력 mf = new DimodeChurch.Forms.공통.새레포트출력();
                // Subscribing before Show lets the report form call CallBackGetCode, which may
                // close this screen.
                mf.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);
                mf._reportName = "newmanlist.frx";
                mf._dataTable = _printTable;
                // An empty title falls back to the default report title.
                if (this.txtTitle.Text.Equals(""))
                {
                    mf._title = "새가족 등록 현황";                    
                }
                else
                {
                    mf._title = this.txtTitle.Text;
                }
                // For example, 3 registrations in the period and 12 in the year give "등록인원(기간/년) :
                // 3 / 12".
                mf._tCount = "등록인원(기간/년) : " + rCnt1.ToString() + " / " + rCnt2.ToString();
                // This is the server date set on load, since timePrintDate is hidden and cannot be
                // changed on screen.
                mf._printDate = this.timePrintDate.timeDateValue;
                if (this.chkPreview.Checked)
                {
                    // The preview check box decides whether the report form keeps this screen
                    // open.
                    mf._screenKeep = true;
                }
                else
                {
                    mf._screenKeep = false;
                }
                // Show opens the report form without blocking. This method then returns, and the
                // finally block re-enables the button while the report form stays open.
                mf.Show();
			}
			catch (Exception Exp)
			{
				DisplayError(this.Name, Exp.Message, Exp);
			}
			finally
			{
                // Putting this in finally re-enables the button both after a successful Show and
                // after any error shown by the catch.
                btnNewMan.Enabled = true;
			}
		}
        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This gets the column layout for _printTable by running the detail query once with ID
        /// "-1" and cloning its table.
        /// </summary>
        private void InitDataPFast()
        {
            try
            {
                DataSet tDSet = new DataSet();
                DataTable rTable = new DataTable();

                // Only the schema of this result is used. The same call in btnNewMan_Click passes
                // a real ID and true, and both must return the same columns for ImportRow to line
                // up.
                tDSet = DataAccess.GetDataSet(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                rTable = tDSet.Tables[0];
                // Clone copies only the schema, so the table starts empty.
                this._printTable = rTable.Clone();                
            }
            catch (Exception Exp)
            {
                // If this query fails, the error is shown but the caller's import loop still runs.
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Choosing a group refills cboRange1 with that group's subgroups for the year currently
        /// selected.
        /// </summary>
        private void cboRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing a selection raises SelectedIndexChanged with index -1, and this guard
                // ignores that call.
                if (this.cboRange.SelectedIndex == -1) return;

                // The child selection is cleared before the list is refilled, so no stale choice
                // from the old parent stays selected.
                this.cboRange1.SelectedIndex = -1;

                // The selected year and the parent group text are both passed, so the subgroup
                // list depends on each of them.
                DefineLists.FillGroup1Type2(ref this.cboRange1, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, this.cboRange.Text, "", "", "", 2);
            }
            catch (Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Choosing a status refills cboState1 with that status's sub-statuses.
        /// </summary>
        private void cboState_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboState.SelectedIndex == -1) return;
                // The sub-status list is cleared first, then refilled from the chosen status.
                cboState1.SelectedIndex = -1;

                // SelectedItem is read as text here, and the -1 guard above keeps it from being
                // null at this point.
                DefineLists.FillState1List(ref cboState1, this.cboState.SelectedItem.ToString());
            }
            catch (Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// There is no catch here, so errors reach the caller's handler.
        /// </summary>
        private void FillNormalCondNew(ref ArrayList whereCond, string FieldName, string Value, bool isNot)
        {
            // As an example, FieldName "STATE" and Value "A,B" produce entries (STATE,A) and
            // (STATE,B), which GetInCondition turns into one IN fragment. Value "A" alone adds a
            // single (STATE,"A") entry instead.
            try
            {
                // A null or empty value adds no condition, so a blank combo box leaves that field
                // unfiltered.
                if (Value == null) return;
                if (Value.ToString().Length < 1) return;

                // 값에 ,가 있다면..(IN, 을 의미)
                if (Value.ToString().IndexOf(',') >= 0)
                {
                    // String.Split keeps empty and space-padded pieces, so "A, B," yields "A", "
                    // B" and "", and each piece becomes an IN item as it stands.
                    ArrayList nCond = new ArrayList(Value.Split(','));
                    ArrayList sCond = new ArrayList();
                    for (int i = 0; i < nCond.Count; i++)
                    {
                        sCond.Add(new DictionaryEntry(FieldName, nCond[i]));
                    }

                    // Both calls in btnNewMan_Click pass false, so only the IN branch runs from
                    // this form.
                    if (isNot)
                    {
                        // "WHERE" is stripped so the fragment can be added as a raw condition with
                        // an empty key inside the outer WHERE clause.
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, sCond).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, sCond).Replace("WHERE", "")));
                    }
                }
                else
                {
                    // A value without a comma is added as a plain field and value pair for
                    // GetWhere to handle.
                    whereCond.Add(new DictionaryEntry(FieldName, Value.ToString()));
                }


            }
            finally
            {
            }
        }

        /// <summary>
        /// Only cboRange is refilled here. cboRange1 is cleared and refilled later, when
        /// cboRange_SelectedIndexChanged fires.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A year change refills the top-level group list for that year.
                DefineLists.FillGroup1Type2(ref this.cboRange, this.cboYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
            }
            catch (System.Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the handler registered on the report form's FormSendEvent, and only its close
        /// flag affects this screen.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // When the report form signals close, this screen closes as well.
                if (close)
                {
                    // This closes this screen only. The report form was opened with Show and is
                    // not owned by it.
                    base.Close();
                }
            }
            catch (System.Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }

		#endregion  이벤트 처리(Event Handler)

		#region 폼 디스포즈(Form Dispose)

		/// <summary>
		///   사용중인 모든 자원을 정리합니다.
		/// </summary>
		/// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
		protected override void Dispose(bool disposing)
		{
			// components is never assigned in InitializeComponent, so the null check lets disposal
			// skip it safely.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			// base.Dispose disposes the form's child controls, including the filter controls and
			// pickers above.
			base.Dispose(disposing);
		}
        #endregion  폼 디스포즈(Form Dispose)

        #region Window Form Designer generated code
        /// <summary>
        ///   디자이너 지원에 필요한 메서드입니다. 
        ///   이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.monthWeekPicker1 = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek1 = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.timePrintDate = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnNewMan = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNewMan);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboState);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRange);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel60);
            this.dimodeGroupBoxFill1.Controls.Add(this.timePrintDate);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek1);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek1);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(942, 479);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(77, 36);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 6;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.Value = "2018-07-11";
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(182, 12);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 8;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CARRIAGE_RETURN;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(78, 12);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 7;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // monthWeekPicker1
            // 
            this.monthWeekPicker1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker1.Location = new System.Drawing.Point(315, 36);
            this.monthWeekPicker1.MaxSelectionCount = 1;
            this.monthWeekPicker1.Name = "monthWeekPicker1";
            this.monthWeekPicker1.TabIndex = 9;
            this.monthWeekPicker1.TabStop = false;
            this.monthWeekPicker1.Value = "2018-07-11";
            this.monthWeekPicker1.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker1_DateSelected);
            // 
            // txtWeek1
            // 
            this.txtWeek1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek1.Location = new System.Drawing.Point(420, 12);
            this.txtWeek1.Name = "txtWeek1";
            this.txtWeek1.ReadOnly = true;
            this.txtWeek1.Size = new System.Drawing.Size(37, 21);
            this.txtWeek1.TabIndex = 11;
            this.txtWeek1.TabStop = false;
            this.txtWeek1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CARRIAGE_RETURN;
            // 
            // timeWeek1
            // 
            this.timeWeek1.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek1.Enabled = false;
            this.timeWeek1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek1.Location = new System.Drawing.Point(316, 12);
            this.timeWeek1.Name = "timeWeek1";
            this.timeWeek1.Size = new System.Drawing.Size(101, 21);
            this.timeWeek1.TabIndex = 10;
            this.timeWeek1.TabStop = false;
            this.timeWeek1.Value = "2007-11-29";
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(40, 16);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(29, 12);
            this.lblRangeName.TabIndex = 244;
            this.lblRangeName.Text = "날짜";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(230, 16);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel21.TabIndex = 307;
            this.dimodeLabel21.Text = "~";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(76, 282);
            this.txtTitle.MaxLength = 30;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(328, 21);
            this.txtTitle.TabIndex = 310;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.HANGUL;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(40, 286);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 311;
            this.dimodeLabel1.Text = "제목";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel60
            // 
            this.dimodeLabel60.AutoSize = true;
            this.dimodeLabel60.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel60.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel60.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel60.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel60.Location = new System.Drawing.Point(700, 286);
            this.dimodeLabel60.Name = "dimodeLabel60";
            this.dimodeLabel60.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel60.TabIndex = 313;
            this.dimodeLabel60.Text = "출력일자";
            this.dimodeLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel60.UseCustomBorder = false;
            this.dimodeLabel60.Visible = false;
            // 
            // timePrintDate
            // 
            this.timePrintDate.BackColor = System.Drawing.Color.Transparent;
            this.timePrintDate.Location = new System.Drawing.Point(758, 282);
            this.timePrintDate.Name = "timePrintDate";
            this.timePrintDate.Size = new System.Drawing.Size(65, 21);
            this.timePrintDate.TabIndex = 312;
            this.timePrintDate.TabStop = false;
            this.timePrintDate.timeDateValue = "";
            this.timePrintDate.Visible = false;
            this.timePrintDate.userEventHandler_DateChanged += new System.EventHandler(this.timePrintDate_userEventHandler_DateChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(40, 220);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 315;
            this.dimodeLabel2.Text = "년도";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(77, 217);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(74, 20);
            this.cboYear.TabIndex = 314;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1.FormattingEnabled = true;
            this.cboRange1.Location = new System.Drawing.Point(265, 217);
            this.cboRange1.Name = "cboRange1";
            this.cboRange1.Size = new System.Drawing.Size(107, 20);
            this.cboRange1.TabIndex = 317;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(157, 217);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(102, 20);
            this.cboRange.TabIndex = 316;
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboState1
            // 
            this.cboState1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.Location = new System.Drawing.Point(185, 243);
            this.cboState1.MaxDropDownItems = 100;
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(84, 20);
            this.cboState1.TabIndex = 329;
            // 
            // cboState
            // 
            this.cboState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(78, 243);
            this.cboState.MaxDropDownItems = 100;
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(104, 20);
            this.cboState.TabIndex = 328;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(8, 246);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel3.Size = new System.Drawing.Size(61, 12);
            this.dimodeLabel3.TabIndex = 330;
            this.dimodeLabel3.Text = "교인구분";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(12, 332);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 331;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btnNewMan
            // 
            this.btnNewMan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewMan.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.BLUE;
            this.btnNewMan.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewMan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewMan.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewMan.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewMan.Location = new System.Drawing.Point(76, 332);
            this.btnNewMan.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
            this.btnNewMan.Name = "btnNewMan";
            this.btnNewMan.Size = new System.Drawing.Size(459, 46);
            this.btnNewMan.TabIndex = 332;
            this.btnNewMan.Text = "새가족 등록 현황";
            this.btnNewMan.UseVisualStyleBackColor = false;
            this.btnNewMan.Click += new System.EventHandler(this.btnNewMan_Click);
            // 
            // 보고서
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 479);
            this.Name = "보고서";
            this.Text = "보고서";
            this.Load += new System.EventHandler(this.보고서_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Window Form Designer generated code
	}
}
