/*
 * Writes one week's attendance for every person selected in the docked search-result form, into
 * whichever of four service tables the radio buttons choose. Load sets the default table, fills
 * the dawn count list and places the calendar on today. Picking a date snaps it to Sunday and
 * fills timeWeek and txtWeek, which later give the row year and the week column. Each button loops
 * over the selected people and calls ATTProcessAt, which builds an IF/ELSE update-or-insert batch
 * for one person and runs it through DataAccess.Execute. For the dawn table the stored value is
 * the count from cboWeek instead of "O" or an empty string.
 */
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using IxveNix.DataAccess;
using static IxveNix.Win.Constants;



namespace DimodeChurch.Forms.검색결과
{
    public class 출결일괄수정 : DimodeBaseSDI
    {
        /// <summary>
        /// Null unless SetMdiFrom found an MDIForm owner. Both action buttons read the
        /// search-result form through it.
        /// </summary>
        public MDIForm _mdiForm;
        /// <summary>
        /// The table name goes straight into the SQL text, so it must always hold one of the TblNm
        /// values set by Load or the radio handlers. The empty initial value is replaced in Load.
        /// </summary>
        private string _SelectedAttTable = string.Empty;
        private IContainer components = null;

        public 출결일괄수정()
        {
            this.InitializeComponent();
        }

        
        private void 출결일괄수정_Load(object sender, EventArgs e)
        {  
            // Matches rdoATT, which the designer sets as checked.
            _SelectedAttTable = TblNm.ATT;
            this.pnlDawn.Visible = false;

            // Must run before either button is clicked, because the buttons reach the selection
            // only through _mdiForm.
            this.SetMdiFrom();
            monthWeekPicker.SetDate(DateTime.Now);

            monthWeekPicker_DateSelected(null, null);

            rdoATT.Text = StDf.ATTNAME;
            rdoATT_DAWN.Text = StDf.ATTDAWNNAME;
            rdoATT_WEN.Text = StDf.ATTWENNAME;
            rdoATT_F.Text = StDf.ATTFNAME;

            // Dawn counts 0 to 20, so index 0 is the count 0.
            for (int i = 0; i <= 20; i++)
                this.cboWeek.Items.Add(i.ToString());

            // Selects the entry "0", so the dawn count is never blank when cboWeek.Text is
            // written.
            cboWeek.SelectedIndex = 0;
        }
        private void SetMdiFrom()
        {
            // GetType().Equals needs the exact type, so an owner of a class derived from MDIForm
            // leaves _mdiForm null.
            if (base.Owner != null && base.Owner.GetType().Equals(typeof(MDIForm)))
            {
                this._mdiForm = (MDIForm)base.Owner;
            }
        }

        private void btnAtt_O_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs _mdiForm, which SetMdiFrom sets only when the owner is an MDIForm. Each
                // entry's key is the ID and its value is the name.
                ArrayList al = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                if (al.Count < 1)
                {
                    this.InformationMessage("선택된 대상이 없습니다.\r\n검색결과를 확인하여주십시오.");
                    return;
                }

                // Year comes from the week's Sunday, not the clicked day. Clicking Thursday 2
                // January 2025 gives Sunday 29 December 2024, so the row for year 2024 is written.
                string year = timeWeek.SelectedDay.Year.ToString();

                foreach (DictionaryEntry de in al)
	            {
		            // true makes ATTProcessAt write "O" in the non-dawn tables. For dawn the flag
		            // is ignored and the combo count is written.
		            ATTProcessAt(year, de.Key.ToString(), de.Value.ToString(), true );
	            }

                // The count is every selected entry, including any skipped or failed in
                // ATTProcessAt.
                this.InformationMessage(string.Format("선택된 {0}명의 출석처리가 완료되었습니다", al.Count));

                // The form closes only after every entry has been processed.
                this.Close();
            }
            catch (Exception ex)
            {
                // A failure in reading the selection, such as a null _mdiForm or a missing "검색결과"
                // entry, lands here before any row is written, and the form stays open.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Same flow as the present button, but with isAttend false. It can only be clicked while
        /// dawn is not selected, because the dawn handler hides it.
        /// </summary>
        private void btnATT_Blank_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList al = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                if (al.Count < 1)
                {
                    this.InformationMessage("선택된 대상이 없습니다.\r\n검색결과를 확인하여주십시오.");
                    return;
                }

                string year = timeWeek.SelectedDay.Year.ToString();

                foreach (DictionaryEntry de in al)
                {
                    // false makes the week column an empty string, which clears a mark that was
                    // there before.
                    ATTProcessAt(year,  de.Key.ToString(), de.Value.ToString(), false);
                }

                this.InformationMessage(string.Format("선택된 {0}명의 결석처리가 완료되었습니다", al.Count));

                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds one T-SQL batch per person. The week column comes from txtWeek, and the table
        /// from _SelectedAttTable. Errors are caught inside this method, so one bad row never stops
        /// the caller's loop.
        /// </summary>
        private void ATTProcessAt(string year, string pID, string pName, bool isAttend)
        {
            try
            {
                // Only IDs that parse as long go on to the SQL, where pID is written without
                // quotes.
                long idValue;
                // An entry whose ID is not a whole number is skipped with no message.
                if (!long.TryParse(pID, out idValue))
                    return;

                string sSQLStatement;
                sSQLStatement = string.Empty;
                  

                // The dawn branch stores the count text from cboWeek, such as "3", and takes no
                // notice of isAttend.
                if (TblNm.ATT_DAWN == _SelectedAttTable )
                {
                    // Upsert. If a row for this year and ID already exists, only the one week
                    // column is updated; otherwise a row is inserted. Each person has one row per
                    // year and table.
                    sSQLStatement += string.Format("IF ( (SELECT COUNT(*) FROM {2} WHERE [YEAR] = '{0}' AND [ID] = {1}) != 0 )", year, pID, _SelectedAttTable);
                    sSQLStatement += "\r\nBEGIN";
                    // The column is W plus the week text with "주" removed. Week text "12주" gives
                    // column W12.
                    sSQLStatement += string.Format("\r\nUPDATE {0} SET W{1} = '{2}', UPDATEDATE = getdate() ", _SelectedAttTable, txtWeek.Text.Replace("주", ""), cboWeek.Text);
                    sSQLStatement += "\r\nWHERE [YEAR] = '" + year + "' AND [ID] = " + pID;
                    sSQLStatement += "\r\nEND";
                    sSQLStatement += "\r\nELSE";
                    sSQLStatement += "\r\nBEGIN";
                    sSQLStatement += string.Format("\r\nINSERT INTO {0} (ID, YEAR, W{1}, UPDATEDATE)", _SelectedAttTable, txtWeek.Text.Replace("주", ""));
                    sSQLStatement += string.Format("\r\nSELECT {0} , '{1}', '{2}', GETDATE()", pID, year, cboWeek.Text);
                    sSQLStatement += "\r\nEND";
                }
                else
                {
                    // Sunday, Wednesday and Friday tables. ID 15, year 2024, week text "12주" and
                    // present give an insert of 15, 2024, 'O' into ID, YEAR, W12, UPDATEDATE when
                    // no row for that year exists.
                    sSQLStatement += string.Format("IF ( (SELECT COUNT(*) FROM {2} WHERE [YEAR] = '{0}' AND [ID] = {1}) != 0 )", year, pID, _SelectedAttTable);
                    sSQLStatement += "\r\nBEGIN";
                    // Present is stored as "O" and absent as an empty string.
                    sSQLStatement += string.Format("\r\nUPDATE {0} SET W{1} = '{2}', UPDATEDATE = getdate()  ", _SelectedAttTable, txtWeek.Text.Replace("주", ""), isAttend ? "O" : "");
                    sSQLStatement += "\r\nWHERE [YEAR] = '" + year + "' AND [ID] = " + pID;
                    sSQLStatement += "\r\nEND";
                    sSQLStatement += "\r\nELSE";
                    sSQLStatement += "\r\nBEGIN";
                    sSQLStatement += string.Format("\r\nINSERT INTO {0} (ID, YEAR, W{1}, UPDATEDATE)", _SelectedAttTable, txtWeek.Text.Replace("주", ""));
                    sSQLStatement += string.Format("\r\nSELECT {0} , {1}, '{2}', GETDATE()", pID, year, isAttend ? "O" : "");
                    sSQLStatement += "\r\nEND";
                }
                
			    // One call per person, so N selected people mean N separate batches and no shared
			    // transaction.
			    int iAffectedRecord = DataAccess.Execute(sSQLStatement, this.Name, "선택대상", pID, pName);                
            }
            catch(Exception ex)
            {
                // A failure is reported for this person only. The calling loop goes on with the
                // rest.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rdoATT_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoATT.Checked)
                _SelectedAttTable = TblNm.ATT;

            // Runs on both check and uncheck. Switching from dawn fires this handler and the dawn
            // handler, so the panel is hidden either way.
            this.pnlDawn.Visible = false;
        }

        /// <summary>
        /// Same pattern as rdoATT_CheckedChanged, for the Wednesday table.
        /// </summary>
        private void rdoATT_WEN_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoATT_WEN.Checked)
                _SelectedAttTable = TblNm.ATT_WEN;

            this.pnlDawn.Visible = false;
        }

        /// <summary>
        /// Same pattern, for the Friday table.
        /// </summary>
        private void rdoATT_F_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoATT_F.Checked)
                _SelectedAttTable = TblNm.ATT_F;

            this.pnlDawn.Visible = false;
        }
        private void rdoATT_DAWN_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoATT_DAWN.Checked)
            {
                _SelectedAttTable = TblNm.ATT_DAWN;
                this.pnlDawn.Visible = true;
                // Every time dawn is chosen, the count goes back to 0.
                this.cboWeek.SelectedIndex = 0;
                // Dawn stores counts, so the absent button is hidden while dawn is selected.
                btnATT_Blank.Visible = false;
            }
            else
            {
                // Runs when dawn becomes unchecked and brings back the absent button for the other
                // services.
                btnATT_Blank.Visible = true;
            }
        }
        private void monthWeekPicker_DateSelected(object sender, DateRangeEventArgs e)
        {
            
        }
        private void monthWeekPicker_DateChanged(object sender, DateRangeEventArgs e)
        {
            try
            {
                // Snaps the selection back to that week's Sunday; DayOfWeek's hash code is its
                // enum value (Sunday = 0). A Wednesday, value 3, moves back 3 days. When this runs
                // again on the Sunday, the offset is 0.
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays((double)(-(double)this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode())));

                // This date, not the date clicked, is what the buttons later read through
                // SelectedDay to get the row year.
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // SetSession is always given TblNm.ATT, whichever table is selected.
                DimodeAtt.Instance.SetSession(this.monthWeekPicker.SelectionStart.ToShortDateString(), IxveNix.Win.Constants.TblNm.ATT);
                // The text from GetDateByEtc ends in "주", for example "12주", which ATTProcessAt
                // strips to build the column name.
                this.txtWeek.Text = DimodeAtt.Instance.GetDateByEtc(this.monthWeekPicker.SelectionStart.ToShortDateString());
                // Fills the label from the formatted date string that was just set on timeWeek.
                this.lblFREE1.Text = DimodeDate.GetMonthType2(this.timeWeek.Value);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created. The designer code here never
            // assigns it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





















        #region Windows 폼 디자이너에서 생성한 코드
       
        
        /// <summary>
        /// rdoATT is checked before its CheckedChanged handler is attached, so no radio handler
        /// runs at construction. That is why Load sets the table itself. dimodeGroupBoxFill1 is not
        /// declared in this class.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFREE1 = new IxveNix.Win.Controls.DimodeLabel();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnAtt_O = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnATT_Blank = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoATT_DAWN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoATT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoATT_WEN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoATT_F = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.cboWeek = new IxveNix.Win.Controls.DimodeComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDawn = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlDawn.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.pnlDawn);
            this.dimodeGroupBoxFill1.Controls.Add(this.tableLayoutPanel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnATT_Blank);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAtt_O);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblFREE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(503, 282);
            // 
            // lblFREE1
            // 
            this.lblFREE1.BackColor = System.Drawing.Color.Transparent;
            this.lblFREE1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblFREE1.ForeColor = System.Drawing.Color.LightCoral;
            this.lblFREE1.Location = new System.Drawing.Point(166, 66);
            this.lblFREE1.Name = "lblFREE1";
            this.lblFREE1.Size = new System.Drawing.Size(73, 28);
            this.lblFREE1.TabIndex = 244;
            this.lblFREE1.Text = "자유1";
            this.lblFREE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(22, 95);
            this.monthWeekPicker.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.MinDate = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 243;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(127, 71);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 242;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Semm_022;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(23, 71);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 241;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // btnAtt_O
            // 
            this.btnAtt_O.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnAtt_O.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.No;
            this.btnAtt_O.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAtt_O.ForeColor = System.Drawing.Color.White;
            this.btnAtt_O.Location = new System.Drawing.Point(261, 95);
            this.btnAtt_O.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnAtt_O.Name = "btnAtt_O";
            this.btnAtt_O.Size = new System.Drawing.Size(219, 22);
            this.btnAtt_O.TabIndex = 245;
            this.btnAtt_O.Text = "선택된 대상에 출결반영";
            this.btnAtt_O.UseVisualStyleBackColor = false;
            this.btnAtt_O.Click += new System.EventHandler(this.btnAtt_O_Click);
            // 
            // btnATT_Blank
            // 
            this.btnATT_Blank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnATT_Blank.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.No;
            this.btnATT_Blank.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnATT_Blank.ForeColor = System.Drawing.Color.White;
            this.btnATT_Blank.Location = new System.Drawing.Point(261, 123);
            this.btnATT_Blank.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnATT_Blank.Name = "btnATT_Blank";
            this.btnATT_Blank.Size = new System.Drawing.Size(219, 22);
            this.btnATT_Blank.TabIndex = 246;
            this.btnATT_Blank.Text = "선택된 대상에 결석반영";
            this.btnATT_Blank.UseVisualStyleBackColor = false;
            this.btnATT_Blank.Click += new System.EventHandler(this.btnATT_Blank_Click);
            // 
            // rdoATT_DAWN
            // 
            this.rdoATT_DAWN.AutoSize = true;
            this.rdoATT_DAWN.BackColor = System.Drawing.Color.Transparent;
            this.rdoATT_DAWN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoATT_DAWN.Location = new System.Drawing.Point(166, 4);
            this.rdoATT_DAWN.Name = "rdoATT_DAWN";
            this.rdoATT_DAWN.Size = new System.Drawing.Size(47, 21);
            this.rdoATT_DAWN.TabIndex = 344;
            this.rdoATT_DAWN.Text = "새벽";
            this.rdoATT_DAWN.UseVisualStyleBackColor = true;
            this.rdoATT_DAWN.CheckedChanged += new System.EventHandler(this.rdoATT_DAWN_CheckedChanged);
            // 
            // rdoATT
            // 
            this.rdoATT.AutoSize = true;
            this.rdoATT.BackColor = System.Drawing.Color.Transparent;
            this.rdoATT.Checked = true;
            this.rdoATT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoATT.Location = new System.Drawing.Point(4, 4);
            this.rdoATT.Name = "rdoATT";
            this.rdoATT.Size = new System.Drawing.Size(47, 21);
            this.rdoATT.TabIndex = 341;
            this.rdoATT.TabStop = true;
            this.rdoATT.Text = "주일";
            this.rdoATT.UseVisualStyleBackColor = true;
            this.rdoATT.CheckedChanged += new System.EventHandler(this.rdoATT_CheckedChanged);
            // 
            // rdoATT_WEN
            // 
            this.rdoATT_WEN.AutoSize = true;
            this.rdoATT_WEN.BackColor = System.Drawing.Color.Transparent;
            this.rdoATT_WEN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoATT_WEN.Location = new System.Drawing.Point(58, 4);
            this.rdoATT_WEN.Name = "rdoATT_WEN";
            this.rdoATT_WEN.Size = new System.Drawing.Size(47, 21);
            this.rdoATT_WEN.TabIndex = 342;
            this.rdoATT_WEN.Text = "수요";
            this.rdoATT_WEN.UseVisualStyleBackColor = true;
            this.rdoATT_WEN.CheckedChanged += new System.EventHandler(this.rdoATT_WEN_CheckedChanged);
            // 
            // rdoATT_F
            // 
            this.rdoATT_F.AutoSize = true;
            this.rdoATT_F.BackColor = System.Drawing.Color.Transparent;
            this.rdoATT_F.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoATT_F.Location = new System.Drawing.Point(112, 4);
            this.rdoATT_F.Name = "rdoATT_F";
            this.rdoATT_F.Size = new System.Drawing.Size(47, 21);
            this.rdoATT_F.TabIndex = 343;
            this.rdoATT_F.Text = "금요";
            this.rdoATT_F.UseVisualStyleBackColor = true;
            this.rdoATT_F.CheckedChanged += new System.EventHandler(this.rdoATT_F_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(261, 235);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Common;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(219, 22);
            this.btnClose.TabIndex = 345;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboWeek
            // 
            this.cboWeek.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWeek.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWeek.FormattingEnabled = true;
            this.cboWeek.Location = new System.Drawing.Point(113, 4);
            this.cboWeek.Name = "cboWeek";
            this.cboWeek.Size = new System.Drawing.Size(86, 20);
            this.cboWeek.TabIndex = 346;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.rdoATT, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdoATT_WEN, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdoATT_F, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.rdoATT_DAWN, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(19, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 29);
            this.tableLayoutPanel1.TabIndex = 347;
            // 
            // pnlDawn
            // 
            this.pnlDawn.Controls.Add(this.cboWeek);
            this.pnlDawn.Controls.Add(this.dimodeLabel1);
            this.pnlDawn.Location = new System.Drawing.Point(278, 65);
            this.pnlDawn.Margin = new System.Windows.Forms.Padding(0);
            this.pnlDawn.Name = "pnlDawn";
            this.pnlDawn.Size = new System.Drawing.Size(203, 27);
            this.pnlDawn.TabIndex = 349;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(5, 9);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(108, 12);
            this.dimodeLabel1.TabIndex = 348;
            this.dimodeLabel1.Text = "새벽 출결 횟수 : ";
            // 
            // 출결일괄수정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(503, 282);
            this.Name = "출결일괄수정";
            this.Text = "선택된 대상에게 출결석을 반영할 수 있습니다.";
            this.Load += new System.EventHandler(this.출결일괄수정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnlDawn.ResumeLayout(false);
            this.pnlDawn.PerformLayout();
            this.ResumeLayout(false);

        }


















        #endregion

        private DimodeLabel lblFREE1;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeTextBox txtWeek;
        /// <summary>
        /// Disabled in the designer, so its date changes only through monthWeekPicker_DateChanged.
        /// </summary>
        private DimodeDateTimePicker timeWeek;
        private DimodeFlatButton btnAtt_O;
        private DimodeFlatButton btnATT_Blank;
        private DimodeFlatButton btnClose;
        private DimodeRadioButton rdoATT_DAWN;
        private DimodeRadioButton rdoATT;
        private DimodeRadioButton rdoATT_WEN;
        private DimodeRadioButton rdoATT_F;
        /// <summary>
        /// A DropDownList style combo, so its text is always one of the "0" to "20" items that Load
        /// adds.
        /// </summary>
        private DimodeComboBox cboWeek;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Holds cboWeek and its label. It is shown only while dawn is checked, and Load hides it
        /// at first.
        /// </summary>
        private DimodePanel pnlDawn;
        private DimodeLabel dimodeLabel1;
    }
}
