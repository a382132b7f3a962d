/*
 * Records attendance for members whose numeric IDs are scanned or typed into the ID box, one week
 * at a time. On load and on every calendar pick, ChangeDate moves the selection to that week's
 * Sunday and fills the date and week boxes. Enter in the ID box looks up the member and, on
 * exactly one match, calls MakeAtt. MakeAtt takes the year from the calendar, the week from
 * txtWeek and the table from the radio buttons, inserts a year row if needed, then marks the
 * week's two columns. The controls themselves are the shared state, so ChangeDate must have run
 * before any save.
 */
#region using 선언
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Collections;
#endregion

namespace DimodeChurch.Forms.바코드
{
	/// <summary>
	/// 바코드주일출결에 대한 요약 설명입니다.
	/// </summary>
	public class 바코드주일출결: DimodeBaseSDI
	{

        #region 멤버변수
      
        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        /// <summary>
        /// After ChangeDate, its SelectionStart is the snapped Sunday and is the only source of the
        /// attendance year.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthCalendar monthWeekPicker;
        private IxveNix.Win.Controls.DimodeTextBox txtWeek;
        /// <summary>
        /// Disabled display of the snapped Sunday, written as text in yyyy-MM-dd form.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeWeek;
        /// <summary>
        /// Status line that shows either the saved message or the not-found message.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtInfo;
        /// <summary>
        /// Holds the name suffix from the lookup, at most two characters, appended to the name when
        /// a new year row is inserted.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNAMEDISTINCT;
        /// <summary>
        /// This button and the next choose the target table. The Sunday button starts checked, so
        /// that table is used whenever the pair stays hidden.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton chkWriteSTCA;
        private IxveNix.Win.Controls.DimodeRadioButton chkWriteATT;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        #endregion
        #region 생성자/소멸자
        public 바코드주일출결()
		{
			InitializeComponent();
		}
        #endregion

        #region 이벤트 정의 - 닫기(btnClose_Click)

        /// <summary>
        /// Closes the form, and any exception goes to DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every calendar pick goes through ChangeDate, so no other day can stay selected.
        /// </summary>
        private void monthWeekPicker_DateSelected(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {           
            this.ChangeDate();
        }
        /// <summary>
        /// Keeps the calendar, the date picker and the week box in step. MakeAtt reads the year
        /// from the calendar and the week from txtWeek, so both must come from the same call here.
        /// </summary>
        private void ChangeDate()
        {
            try
            {
                // Moves the selection back to the Sunday of the chosen week, since DayOfWeek's
                // value counts from Sunday as 0. Picking a Wednesday (3) subtracts 3 days.
                // SelectionStart then holds that Sunday for every later read.
                this.monthWeekPicker.SetDate(this.monthWeekPicker.SelectionStart.AddDays(-(this.monthWeekPicker.SelectionStart.DayOfWeek.GetHashCode())));
                this.timeWeek.Value = this.monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd");
                // The week number is worked out from the Sunday, so any day picked in one week
                // gives the same number.
                this.txtWeek.Text = Code.GetWeekOfYear(this.monthWeekPicker.SelectionStart).ToString();

            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Enter in the ID box is the only path to a save: lookup first, then MakeAtt on a unique
        /// match.
        /// </summary>
        private void txtID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
               
                // Enter (13) ends each scanned or typed number.
                if (e.KeyValue == 13)
                {
                    // Blank or whitespace-only input is ignored, so Enter on an empty box does
                    // nothing.
                    if (!this.txtID.Text.Trim().Equals(""))
                    {
                        // The untrimmed text goes to the lookup, and the two leading arguments are
                        // passed as they stand.
                        DataTable dt = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text);
                        // Cleared before the result is checked so a failed lookup never leaves the
                        // previous member's name behind.
                        this.txtName.Text = string.Empty;
                        this.txtNAMEDISTINCT.Text = string.Empty;
                        // Only a single match is recorded. With zero or several matches, the name
                        // boxes stay cleared and nothing is shown.
                        if (dt.Rows.Count == 1)
                        {
                            this.txtName.Text = dt.Rows[0]["NAME"].ToString();
                            this.txtNAMEDISTINCT.Text = dt.Rows[0]["NAMEDISTINCT"].ToString();
                            this.MakeAtt();
                        }
                    }
               }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Lets through only digits and backspace (8).
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    // Handled suppresses the character, so Enter's carriage return never reaches
                    // the box. KeyDown has already seen the key by then, so the lookup still runs.
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes one mark for the member in txtID. It selects the member's row for the year,
        /// creates it in Sunday mode if absent, then updates the week's column pair. It relies on
        /// txtID holding a number and on txtWeek having been set by ChangeDate.
        /// </summary>
        private void MakeAtt()
        {
            try 
	        {
                StringBuilder sbQuery = new StringBuilder();
                // The year comes from the snapped Sunday, not the clicked day. If 2 January is a
                // Tuesday, the Sunday is 31 December, so the previous year's row is used.
                string strYear = this.monthWeekPicker.SelectionStart.Year.ToString();
                // The table is chosen once here and used for both the select and the update, but
                // an inserted row always goes to the Sunday table.
                string attTable = this.chkWriteATT.Checked ? IxveNix.Win.Constants.TblNm.ATT : IxveNix.Win.Constants.TblNm.STCA;
                

                sbQuery.AppendLine(" SELECT * ");
                sbQuery.AppendLine(" FROM " + attTable);
                sbQuery.AppendLine(" WHERE [YEAR] = '" + strYear + "'");
                // The ID is converted to decimal and written without quotes. Text that is not a
                // number throws here, and the catch reports it.
                sbQuery.AppendLine(" AND [ID] = " + Convert.ToDecimal(txtID.Text));

                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());
                // Only the first result table is read. A null table and an empty one both count as
                // no row for the year.
                DataTable dt = ds.Tables[0];

                // A missing year row is created only for Sunday attendance. In church-school mode,
                // no row means a message and no write at all.
                if (dt == null || dt.Rows.Count < 1)
                {
                    if (this.chkWriteATT.Checked)
                    {
                        string Name = this.txtName.Text;
                        Name += this.txtNAMEDISTINCT.Text;
                        ArrayList tmpArr = new ArrayList();
                        tmpArr.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtID.Text)));
                        tmpArr.Add(new DictionaryEntry("YEAR", Convert.ToInt32(strYear)));
                        // The stored name is the name with its distinguishing suffix appended
                        // directly.
                        tmpArr.Add(new DictionaryEntry("NAME", Name));

                        string sql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT, tmpArr);
                        sql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT, tmpArr);
                        // After the insert, control falls through to the update below, which fills
                        // this week's columns on the new row.
                        int res = DataAccess.Execute(sql, this.Name, "바코드출결", "-1", "없음");

                    }
                    else
                    {
                        this.txtInfo.Text = "해당 교인을 찾을 수 가 없습니다";
                        return;
                    }
                }

                // The week number picks the column pair. Week 7 gives W07 and X07. An empty or
                // non-numeric week box throws here, and the catch below reports it.
                string strColumn = "W" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));
                string strColumnX = "X" + string.Format("{0:D2}", int.Parse(this.txtWeek.Text));

                sbQuery = new StringBuilder();
                sbQuery.AppendLine(" UPDATE " + attTable);
                // Writing the same values again makes a repeat scan of the same member harmless.
                sbQuery.AppendLine(" SET " + strColumn + " = 'O' ");
                sbQuery.AppendLine(" , " + strColumnX + " = '1' ");
                sbQuery.AppendLine(" WHERE [YEAR] = '" + strYear + "' ");
                sbQuery.AppendLine(" AND [ID] = " + Convert.ToDecimal(this.txtID.Text));

                // Uses the same year and ID filter as the select, so it targets the row just found
                // or inserted.
                int Res = DataAccess.Execute(sbQuery.ToString(), this.Name, "바코드출결", "-1", "없음");



                // Clears and refocuses the ID box so the next scan can follow at once.
                this.txtInfo.Text = string.Empty;
                // The message is built before txtName and txtID are cleared, because it reads
                // both.
                this.txtInfo.Text = this.txtID.Text + " " + this.txtName.Text + " 출석저장";
                this.txtName.Text = string.Empty;
                this.txtID.Text = string.Empty;
                this.txtID.Focus();

	        }
	        catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
	        }
	        finally
	        {}
        }

        /// <summary>
        /// Runs once at load. It shows the table choice for one environment only, seeds the
        /// calendar with today and puts the cursor where the scanner writes.
        /// </summary>
        private void 바코드주일출결_Load(object sender, EventArgs e)
        {
            try
            {
                // The table choice is shown only for this environment. Elsewhere the designer
                // default keeps Sunday attendance selected.
                if (StDf.C_ENV.Equals("galnevan"))
                {
                    chkWriteATT.Visible = true;
                    chkWriteSTCA.Visible = true;
                }
                else
                {
                    chkWriteATT.Visible = false;
                    chkWriteSTCA.Visible = false;
                }
                
                // Starts on today. ChangeDate then snaps the selection to this week's Sunday.
                this.monthWeekPicker.SelectionStart = System.DateTime.Now;
                // Both ends are set, so the one-day selection (MaxSelectionCount is 1) starts and
                // ends on today before ChangeDate snaps it.
                this.monthWeekPicker.SelectionEnd = System.DateTime.Now;
                this.ChangeDate();
                // Focus starts in txtID so a scan can go in without a click.
                this.ActiveControl = this.txtID;

            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
            
        }

        private void txtID_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the last "saved" message on screen until a new ID starts. The clear after
                // saving empties the box, so it does not wipe the message.
                if (this.txtID.Text.Length > 0) {
                    this.txtInfo.Text = string.Empty;
                }
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // Tabs out of the name box only when these flags are on, the ID is empty and a name is
            // present.
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtID.Text.Trim().Equals("")) return;
                if (this.txtName.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");
            }
        }
        #endregion


        #region 디자이너 생성 코드
        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base form release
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
        /// Builds the controls and wires their events: txtID gets TextChanged, KeyDown and
        /// KeyPress, and the calendar gets DateSelected. txtName gets MouseLeave, btnClose gets
        /// Click and the form gets Load. dimodeGroupBoxFill1 is not declared in this class and
        /// comes from the base form. The fixed dates given to the calendar and the picker are
        /// replaced at load by ChangeDate.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkWriteSTCA = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkWriteATT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtNAMEDISTINCT = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtInfo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(474, 371);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkWriteSTCA);
            this.dimodeGroupBox1.Controls.Add(this.chkWriteATT);
            this.dimodeGroupBox1.Controls.Add(this.txtNAMEDISTINCT);
            this.dimodeGroupBox1.Controls.Add(this.txtInfo);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBox1.Controls.Add(this.txtWeek);
            this.dimodeGroupBox1.Controls.Add(this.timeWeek);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(368, 352);
            this.dimodeGroupBox1.TabIndex = 165;
            // 
            // chkWriteSTCA
            // 
            this.chkWriteSTCA.AutoSize = true;
            this.chkWriteSTCA.BackColor = System.Drawing.Color.Transparent;
            this.chkWriteSTCA.Location = new System.Drawing.Point(254, 69);
            this.chkWriteSTCA.Name = "chkWriteSTCA";
            this.chkWriteSTCA.Size = new System.Drawing.Size(99, 16);
            this.chkWriteSTCA.TabIndex = 170;
            this.chkWriteSTCA.Text = "교회학교 출결";
            this.chkWriteSTCA.UseVisualStyleBackColor = true;
            // 
            // chkWriteATT
            // 
            this.chkWriteATT.AutoSize = true;
            this.chkWriteATT.BackColor = System.Drawing.Color.Transparent;
            this.chkWriteATT.Checked = true;
            this.chkWriteATT.Location = new System.Drawing.Point(254, 47);
            this.chkWriteATT.Name = "chkWriteATT";
            this.chkWriteATT.Size = new System.Drawing.Size(71, 16);
            this.chkWriteATT.TabIndex = 169;
            this.chkWriteATT.TabStop = true;
            this.chkWriteATT.Text = "주일출결";
            this.chkWriteATT.UseVisualStyleBackColor = true;
            // 
            // txtNAMEDISTINCT
            // 
            this.txtNAMEDISTINCT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNAMEDISTINCT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAMEDISTINCT.Location = new System.Drawing.Point(241, 260);
            this.txtNAMEDISTINCT.MaxLength = 2;
            this.txtNAMEDISTINCT.Name = "txtNAMEDISTINCT";
            this.txtNAMEDISTINCT.Size = new System.Drawing.Size(26, 21);
            this.txtNAMEDISTINCT.TabIndex = 168;
            this.txtNAMEDISTINCT.TabStop = false;
            this.txtNAMEDISTINCT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PlainText;
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfo.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtInfo.Location = new System.Drawing.Point(23, 300);
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(316, 29);
            this.txtInfo.TabIndex = 2;
            this.txtInfo.TabStop = false;
            this.txtInfo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PlainText;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel17.Location = new System.Drawing.Point(20, 263);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(112, 12);
            this.dimodeLabel17.TabIndex = 167;
            this.dimodeLabel17.Text = "이름/이름구분자/ID";
            this.dimodeLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(268, 260);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 0;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PlainText;
            this.txtID.TextChanged += new System.EventHandler(this.txtID_TextChanged);
            this.txtID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtID_KeyDown);
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(153, 260);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(87, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.PlainText;
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(22, 47);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 3;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.Value = "2017-12-18";
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(127, 23);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 5;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric_OnlyPositive;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(23, 23);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 4;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(387, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YesNo;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 339;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 바코드주일출결
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 371);
            this.Name = "바코드주일출결";
            this.Text = "바코드주일출결(ID칸에 커서를 두고 리더기로 입력하세요.)";
            this.Load += new System.EventHandler(this.바코드주일출결_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
