/*
 * Shows a list of Sunday-school class reports in a grid, with four cascading group pickers above
 * it. On load, the year combos are filled and selected. Their SelectedIndexChanged handlers then
 * refill the level-1 group list and the report date list, and the grid is queried after that. The
 * grid query reads only the report year and report date combos. The four group combos and the
 * configured depth are used only by the add check. Each query is built by
 * SQLStringBuilder.GetSelectClause, run through DataAccess.GetDataSet, and only the first table of
 * the result is read.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using FastReport;

namespace DimodeChurch.Forms.보고서
{
	/// <summary>
	/// Sunday-school class report list. The year and four group levels drive the cascading combos,
	/// and the report year and date drive the grid query.
	/// </summary>
	public class 주일학교반별보고서 : DimodeBaseSDI
	{
		/// <summary>
		/// cboGname through cboGname3 hold group levels 1 to 4. A selection at one level refills
		/// the list of the next level, using every chosen parent name above it.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboGname;
		private IxveNix.Win.Controls.DimodeComboBox cboGname1;
		private IxveNix.Win.Controls.DimodeComboBox cboGname2;
		private IxveNix.Win.Controls.DimodeComboBox cboGname3;
		/// <summary>
		/// Year used only for the group lists, not for the grid filter.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboYear;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
		private IxveNix.Win.Controls.DimodeLabel lblSchoolName;
		private IxveNix.Win.Controls.DimodeFlatButton btnSerach;
		private IxveNix.Win.Controls.DimodeFlatButton btnAdd;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private IxveNix.Win.Controls.DimodeDataGridView grdList;
		private System.Windows.Forms.TabPage tabPage2;
		private IxveNix.Win.Controls.DimodeFlatButton btnList;
		/// <summary>
		/// Holds DATE1 values for the chosen report year, after a blank first item. It has no
		/// SelectedIndexChanged handler, so picking a date changes nothing until Search is pressed.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox cboReportWeek;
		private IxveNix.Win.Controls.DimodeComboBox cboReportYear;
		/// <summary>
		/// Stays null unless something assigns it, and Dispose checks for that.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public 주일학교반별보고서()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The combos must be filled first, because FillData reads cboReportYear and cboReportWeek
		/// to build its filter.
		/// </summary>
		private void 주일학교반별보고서_Load(object sender, System.EventArgs e)
		{
            FillCombobox();
            FillData();
		}


        private void FillCombobox()
		{
			try
			{
				//년도
                FillComboBox_Year();

                // Both year lists come from the same helper, so the group year and the report year
                // offer the same choices.
                DefineLists.FillYears(ref cboYear);
                DefineLists.FillYears(ref cboReportYear);

                // Setting the selection raises SelectedIndexChanged. This refills the level-1 list
                // from cboYear and the date list from cboReportYear.
                cboYear.SelectedItem = "2016";
                cboReportYear.SelectedItem = "2016";
        
			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
		}

        private void FillComboBox_Year()
        {
            try
            {

                // The date list follows whatever report year is currently selected. Any change of
                // cboReportYear selection calls this method again.
                string cYear = cboReportYear.Text;

                //년도
                ArrayList arr = new ArrayList();
                // One condition: YEAR equals the selected report year text.
                ArrayList where = new ArrayList();

                arr.Add("DATE1");

                where.Add(new DictionaryEntry("YEAR", cYear));

                // The date field serves as both the selected column and the sort key, so dates are
                // listed in DATE1 order for the year.
                DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(arr, TblNm.TBLDATENEW, where, arr));

                //년도
                DataTable dt = ds.Tables[0];

                // Clearing first keeps dates from an earlier year from piling up. It also drops
                // the chosen date.
                cboReportWeek.Items.Clear();
                // This empty item stays first so staff can leave the date unselected.
                cboReportWeek.Items.Add("");

                // Only the first column of each row is read. A year with no rows leaves just the
                // blank item.
                foreach (DataRow row in dt.Rows)
                {
                    cboReportWeek.Items.Add(row[0].ToString());
                }
            }
            catch (Exception E)
            {
                base.DisplayError(base.Name, E.Message, E);
            }
        }

		/// <summary>
		/// Queries the report table and binds the result to grdList, then sets headers and display
		/// order column by column.
		/// </summary>
		private void FillData()
		{
			try
			{

                ArrayList arr = new ArrayList();
                ArrayList where = new ArrayList();
                ArrayList orderBy = new ArrayList();

                // NO is computed by the database as a running number in ATTDATE order, not read
                // from a stored column.
                arr.Add("ROW_NUMBER() OVER(ORDER BY ATTDATE) AS 'NO'");
                arr.Add("ATTDATE");
                arr.Add("GNAME");
                arr.Add("GNAME1");
                arr.Add("GNAME2");
                arr.Add("GNAME3");
                arr.Add("CNTS");
                arr.Add("THISATTM");
                arr.Add("THISATTF");
                arr.Add("THISATTX");
                arr.Add("WDATE");
                arr.Add("WRITER");

                // The blank first entry in cboReportWeek means no date was picked, so rows are
                // filtered by the report year. Otherwise the chosen date text becomes the ATTDATE
                // value.
                if (cboReportWeek.Text == string.Empty)
                    where.Add(new DictionaryEntry("YEAR", cboReportYear.Text));
                else
                    where.Add(new DictionaryEntry("ATTDATE", cboReportWeek.Text));

                // Ordering descending on the same row number that numbered the rows oldest-first
                // puts the newest report on top. For example, three reports get NO 1, 2 and 3 and
                // are shown as 3, 2, 1.
                orderBy.Add("ROW_NUMBER() OVER(ORDER BY ATTDATE) DESC");

                // Unlike the date query, the order list here is separate from the select list.
                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(arr, TblNm.SREPORTBAN, where, orderBy);

                DataSet ds = DataAccess.GetDataSet(SQL);


                DataTable dt = ds.Tables[0];


                // DisplayIndex only advances for columns that get a visible slot. The hidden
                // SELECTED column takes 0, and THISATTM and THISATTF are skipped so the shown
                // columns stay contiguous.
                int DisplayIndex = 0;


                // Binding creates grid columns named after the select aliases, so every
                // Columns["..."] lookup below depends on the names in arr.
                grdList.DataSource = dt;

                // Added after binding, so this checkbox column is unbound and its values do not
                // live in dt.
                grdList.Columns.Add(new DataGridViewCheckBoxColumn(false)
                {
                    Name = "SELECTED",
                    HeaderText = "*",
                    TrueValue = true,
                    FalseValue = false,
                    Visible = false,
                    ReadOnly = false,
                    DisplayIndex = DisplayIndex++
                });

                // Headers are the labels staff see: number, report date, church school,
                // department, division, class, enrollment, absence, written date and writer.
                grdList.Columns["NO"].HeaderText = "번호";
                grdList.Columns["NO"].DisplayIndex = DisplayIndex++;

                grdList.Columns["ATTDATE"].HeaderText = "보고일";
                grdList.Columns["ATTDATE"].DisplayIndex = DisplayIndex++;

                grdList.Columns["GNAME"].HeaderText = "교회학교";
                grdList.Columns["GNAME"].DisplayIndex = DisplayIndex++;

                grdList.Columns["GNAME1"].HeaderText = "부서";
                grdList.Columns["GNAME1"].DisplayIndex = DisplayIndex++;

                grdList.Columns["GNAME2"].HeaderText = "부";
                grdList.Columns["GNAME2"].DisplayIndex = DisplayIndex++;

                grdList.Columns["GNAME3"].HeaderText = "반";
                grdList.Columns["GNAME3"].DisplayIndex = DisplayIndex++;

                grdList.Columns["CNTS"].HeaderText = "재적";
                grdList.Columns["CNTS"].DisplayIndex = DisplayIndex++;

                // These two columns stay in the bound table and can still be read from each row,
                // but they are not shown.
                grdList.Columns["THISATTM"].Visible = false;

                grdList.Columns["THISATTF"].Visible = false;

                grdList.Columns["THISATTX"].HeaderText = "결석";
                grdList.Columns["THISATTX"].DisplayIndex = DisplayIndex++;


                grdList.Columns["WDATE"].HeaderText = "작성일";
                grdList.Columns["WDATE"].DisplayIndex = DisplayIndex++;

                grdList.Columns["WRITER"].HeaderText = "작성자";
                grdList.Columns["WRITER"].DisplayIndex = DisplayIndex++;

                // The three button columns are added hidden after WRITER and take the last display
                // slots. Counting from SELECTED at 0, WRITER ends at 10, so VIEW, EDIT and DELETE
                // get 11, 12 and 13.
                grdList.Columns.Add(new DataGridViewButtonColumn()
                {
                    Name = "VIEW",
                    HeaderText = "보기",
                    Visible = false,
                    ReadOnly = false,
                    DisplayIndex = DisplayIndex++

                });

                grdList.Columns.Add(new DataGridViewButtonColumn()
                {
                    Name = "EDIT",
                    HeaderText = "수정",
                    Visible = false,
                    ReadOnly = false,
                    DisplayIndex = DisplayIndex++

                });

                grdList.Columns.Add(new DataGridViewButtonColumn()
                {
                    Name = "DELETE",
                    HeaderText = "삭제",
                    Visible = false,
                    ReadOnly = false,
                    DisplayIndex = DisplayIndex++

                });
			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
		}

        /// <summary>
        /// Rebuilds the date list for the new year. The chosen date is cleared with it, so a later
        /// search filters by year until a date is picked again.
        /// </summary>
        private void cboReportYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillComboBox_Year();
        }


		/// <summary>
		/// Picking a level-1 name loads the level-2 list under it.
		/// </summary>
		private void cboGname_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			try
			{
				// Parent handlers reset this combo to -1. Returning here keeps that reset from
				// refilling the levels below.
				if (cboGname.SelectedIndex == -1)
					return;

                // Lower levels are cleared before the next level is refilled, so they never keep
                // names from the previous parent.
                cboGname1.SelectedIndex = -1;
                // Each of these assignments raises that combo's own handler, which returns at once
                // on -1.
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

				// The trailing number is the level being filled, here 2, with the chosen parent
				// names passed in order.
				DefineLists.FillGroup1Type2(ref cboGname1, cboYear.Text,
					Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO,
                    cboGname.Text, "", "", "", 2);

			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
			finally
			{
        
			}

		}


		/// <summary>
		/// Same pattern one level down: it returns on a reset, clears levels 3 and 4, then refills
		/// level 3.
		/// </summary>
		private void cboGname1_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			try
			{
				if (cboGname1.SelectedIndex == -1)
					return;

                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;

                // Fills level 3 under the chosen level-1 and level-2 names.
                DefineLists.FillGroup1Type2(ref cboGname2, cboYear.Text,
                    Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO,
                    cboGname.Text, cboGname1.Text, "", "", 3);
            }
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
			finally
			{
        
			}

		}


		/// <summary>
		/// Clears level 4 and reloads it for the chosen level-3 name.
		/// </summary>
		private void cboGname2_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			try
			{
                if (cboGname2.SelectedIndex == -1)
					return;

                cboGname3.SelectedIndex = -1;

                // Fills level 4 under all three chosen parent names.
                DefineLists.FillGroup1Type2(ref cboGname3, cboYear.Text,
                    Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO,
                    cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);

			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
			finally
			{
        
			}

		}

		/// <summary>
		/// The last level has no lower list to refill, so a selection here does nothing beyond the
		/// -1 check.
		/// </summary>
		private void cboGname3_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			try
			{
				if (cboGname3.SelectedIndex == -1)
					return;

			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
			finally
			{
        
			}

		}


        /// <summary>
        /// Checks that every level up to the configured depth has a selection and stops at the
        /// first empty level with a message.
        /// </summary>
        private bool AddCheck()
		{
			try
			{

				// The configured depth passes through Code.GetZero before conversion. The
				// resulting number sets how many levels must be chosen.
				int DeptDepth = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero((object) (StDf.TSCHOOLBANDEPTH)));

				// A depth of zero is treated as 1, so level 1 is always required.
				if (DeptDepth == 0)
					DeptDepth = 1;

                // The checks are cumulative. For example, a depth of 3 requires levels 1, 2 and 3,
                // and any depth above 4 behaves like 4.
                if (DeptDepth >= 1)
				{
					// Text is tested rather than SelectedIndex, so a cleared combo with index -1
					// counts as empty.
					if (cboGname.Text == string.Empty)
					{
						InformationMessage("1단계 선택해 주세요.");
						return false;
					}
				}

                if (DeptDepth >= 2)
				{
					if (cboGname1.Text == string.Empty)
					{
						InformationMessage("2단계 선택해 주세요.");
						return false;
					}
				}

                if (DeptDepth >= 3)
				{
					if (cboGname2.Text == string.Empty)
					{
						InformationMessage("3단계 선택해 주세요.");
						return false;
					}
				}

                if (DeptDepth >= 4)
				{
					if (cboGname3.Text == string.Empty)
					{
						InformationMessage("4단계 선택해 주세요.");
						return false;
					}
				}

				// Reached only when every required level has non-empty text.
				return true;


			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
				// An exception during the check is shown and counts as a failed check.
				return false;
			}
				
		}

		/// <summary>
		/// Runs the level check, which shows a message naming the first missing level.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (AddCheck())
			{

			}
		}

		/// <summary>
		/// Re-runs the grid query with the current report year and date. The group combos are not
		/// part of its filter.
		/// </summary>
		private void btnSerach_Click(object sender, System.EventArgs e)
		{
            FillData();
		}

        private void btnList_Click(object sender, System.EventArgs e)
        {

        }


		/// <summary>
		/// Changing the group year starts the cascade again from level 1.
		/// </summary>
		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			try
			{
				if (cboYear.SelectedIndex == -1)
					return;

				// Changing the year invalidates all four levels, so they are cleared before level
				// 1 is reloaded for the new year.
				cboGname.SelectedIndex = -1;
				// Clearing the upper levels first means each lower handler sees -1 and returns, so
				// no level is refilled from a stale parent.
				cboGname1.SelectedIndex = -1;
                cboGname2.SelectedIndex = -1;
                cboGname3.SelectedIndex = -1;


				// Level 1 has no parents, so all four name arguments are empty.
				DefineLists.FillGroup1Type2(ref cboGname, cboYear.Text,
					Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO,
                    "", "", "", "", 1);


			}
			catch(Exception E)
			{
				base.DisplayError(base.Name, E.Message, E);
			}
			finally
			{
        
			}

		}

		/// <summary>
		/// Disposes the designer container, when one exists, before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and wires the event handlers. Every combo except
		/// cboReportWeek gets a SelectedIndexChanged handler. The tab control hides its tabs, and
		/// grdList is read-only with full-row single selection.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			this.cboGname = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboGname1 = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboGname2 = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboGname3 = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
			this.lblSchoolName = new IxveNix.Win.Controls.DimodeLabel();
			this.btnSerach = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnAdd = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.grdList = new IxveNix.Win.Controls.DimodeDataGridView();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnList = new IxveNix.Win.Controls.DimodeFlatButton();
			this.cboReportWeek = new IxveNix.Win.Controls.DimodeComboBox();
			this.cboReportYear = new IxveNix.Win.Controls.DimodeComboBox();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeTabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBoxFill1.Controls.Add(this.cboReportYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboReportWeek);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnList);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnAdd);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnSerach);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboGname);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboGname1);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboGname2);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboGname3);
			this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
			this.dimodeGroupBoxFill1.Controls.Add(this.lblSchoolName);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(989, 537);
			// 
			// cboGname
			// 
			this.cboGname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGname.FormattingEnabled = true;
			this.cboGname.Location = new System.Drawing.Point(187, 16);
			this.cboGname.Name = "cboGname";
			this.cboGname.Size = new System.Drawing.Size(121, 20);
			this.cboGname.TabIndex = 242;
			this.cboGname.SelectedIndexChanged += new System.EventHandler(this.cboGname_SelectedIndexChanged);
			// 
			// cboGname1
			// 
			this.cboGname1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGname1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGname1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGname1.FormattingEnabled = true;
			this.cboGname1.Location = new System.Drawing.Point(312, 16);
			this.cboGname1.Name = "cboGname1";
			this.cboGname1.Size = new System.Drawing.Size(121, 20);
			this.cboGname1.TabIndex = 243;
			this.cboGname1.SelectedIndexChanged += new System.EventHandler(this.cboGname1_SelectedIndexChanged);
			// 
			// cboGname2
			// 
			this.cboGname2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGname2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGname2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGname2.FormattingEnabled = true;
			this.cboGname2.Location = new System.Drawing.Point(436, 16);
			this.cboGname2.Name = "cboGname2";
			this.cboGname2.Size = new System.Drawing.Size(121, 20);
			this.cboGname2.TabIndex = 244;
			this.cboGname2.SelectedIndexChanged += new System.EventHandler(this.cboGname2_SelectedIndexChanged);
			// 
			// cboGname3
			// 
			this.cboGname3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboGname3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboGname3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGname3.FormattingEnabled = true;
			this.cboGname3.Location = new System.Drawing.Point(560, 16);
			this.cboGname3.Name = "cboGname3";
			this.cboGname3.Size = new System.Drawing.Size(121, 20);
			this.cboGname3.TabIndex = 245;
			this.cboGname3.SelectedIndexChanged += new System.EventHandler(this.cboGname3_SelectedIndexChanged);
			// 
			// cboYear
			// 
			this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboYear.FormattingEnabled = true;
			this.cboYear.Location = new System.Drawing.Point(72, 16);
			this.cboYear.Name = "cboYear";
			this.cboYear.Size = new System.Drawing.Size(79, 20);
			this.cboYear.TabIndex = 241;
			this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
			// 
			// dimodeLabel18
			// 
			this.dimodeLabel18.AutoSize = true;
			this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel18.Location = new System.Drawing.Point(153, 20);
			this.dimodeLabel18.Name = "dimodeLabel18";
			this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
			this.dimodeLabel18.TabIndex = 247;
			this.dimodeLabel18.Text = "년도";
			// 
			// lblSchoolName
			// 
			this.lblSchoolName.AutoSize = true;
			this.lblSchoolName.BackColor = System.Drawing.Color.Transparent;
			this.lblSchoolName.Location = new System.Drawing.Point(13, 20);
			this.lblSchoolName.Name = "lblSchoolName";
			this.lblSchoolName.Size = new System.Drawing.Size(53, 12);
			this.lblSchoolName.TabIndex = 246;
			this.lblSchoolName.Text = "교회학교";
			this.lblSchoolName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnSerach
			// 
			this.btnSerach.BackColor = System.Drawing.Color.FromArgb(6, 119, 201);
			this.btnSerach.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnSerach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSerach.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnSerach.ForeColor = System.Drawing.Color.White;
			this.btnSerach.Location = new System.Drawing.Point(243, 47);
			this.btnSerach.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnSerach.Name = "btnSerach";
			this.btnSerach.Size = new System.Drawing.Size(142, 36);
			this.btnSerach.TabIndex = 248;
			this.btnSerach.Text = "검색(&S)";
			this.btnSerach.UseVisualStyleBackColor = false;
			this.btnSerach.Click += new System.EventHandler(this.btnSerach_Click);
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.FromArgb(51, 67, 79);
			this.btnAdd.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnAdd.ForeColor = System.Drawing.Color.White;
			this.btnAdd.Location = new System.Drawing.Point(391, 47);
			this.btnAdd.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(142, 36);
			this.btnAdd.TabIndex = 249;
			this.btnAdd.Text = "추가(&N)";
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.Location = new System.Drawing.Point(694, 20);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(81, 12);
			this.dimodeLabel1.TabIndex = 251;
			this.dimodeLabel1.Text = "보고서 기준일";
			this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dimodeTabControl1
			// 
			this.dimodeTabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.dimodeTabControl1.Controls.Add(this.tabPage1);
			this.dimodeTabControl1.Controls.Add(this.tabPage2);
			this.dimodeTabControl1.ItemSize = new System.Drawing.Size(10, 1);
			this.dimodeTabControl1.Location = new System.Drawing.Point(13, 89);
			this.dimodeTabControl1.Name = "dimodeTabControl1";
			this.dimodeTabControl1.SelectedIndex = 0;
			this.dimodeTabControl1.Size = new System.Drawing.Size(958, 441);
			this.dimodeTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.dimodeTabControl1.TabHide = true;
			this.dimodeTabControl1.TabIndex = 256;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.grdList);
			this.tabPage1.Location = new System.Drawing.Point(4, 5);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(950, 432);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			// 
			// grdList
			// 
			this.grdList.AllowUserToAddRows = false;
			this.grdList.AllowUserToDeleteRows = false;
			this.grdList.AllowUserToResizeRows = false;
			this.grdList.BackgroundColor = System.Drawing.Color.White;
			this.grdList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			headerStyle.BackColor = System.Drawing.SystemColors.Control;
			headerStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
			headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdList.ColumnHeadersDefaultCellStyle = headerStyle;
			this.grdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdList.ContextUse_Excel = false;
			cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			cellStyle.BackColor = System.Drawing.SystemColors.Window;
			cellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdList.DefaultCellStyle = cellStyle;
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdList.Location = new System.Drawing.Point(0, 0);
			this.grdList.Margin = new System.Windows.Forms.Padding(0);
			this.grdList.MultiSelect = false;
			this.grdList.Name = "grdList";
			this.grdList.ReadOnly = true;
			this.grdList.RowHeadersVisible = false;
			this.grdList.RowTemplate.Height = 23;
			this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdList.Size = new System.Drawing.Size(950, 432);
			this.grdList.StandardTab = true;
			this.grdList.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.Location = new System.Drawing.Point(4, 5);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(950, 432);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// btnList
			// 
			this.btnList.BackColor = System.Drawing.Color.FromArgb(171, 174, 182);
			this.btnList.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnList.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnList.ForeColor = System.Drawing.Color.White;
			this.btnList.Location = new System.Drawing.Point(539, 47);
			this.btnList.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnList.Name = "btnList";
			this.btnList.Size = new System.Drawing.Size(142, 36);
			this.btnList.TabIndex = 257;
			this.btnList.Text = "리스트(&L)";
			this.btnList.UseVisualStyleBackColor = false;
			this.btnList.Click += new System.EventHandler(this.btnList_Click);
			// 
			// cboReportWeek
			// 
			this.cboReportWeek.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboReportWeek.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboReportWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReportWeek.FormattingEnabled = true;
			this.cboReportWeek.Location = new System.Drawing.Point(844, 16);
			this.cboReportWeek.Name = "cboReportWeek";
			this.cboReportWeek.Size = new System.Drawing.Size(103, 20);
			this.cboReportWeek.TabIndex = 258;
			// 
			// cboReportYear
			// 
			this.cboReportYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboReportYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboReportYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboReportYear.FormattingEnabled = true;
			this.cboReportYear.Location = new System.Drawing.Point(777, 16);
			this.cboReportYear.Name = "cboReportYear";
			this.cboReportYear.Size = new System.Drawing.Size(63, 20);
			this.cboReportYear.TabIndex = 259;
			this.cboReportYear.SelectedIndexChanged += new System.EventHandler(this.cboReportYear_SelectedIndexChanged);
			// 
			// 주일학교반별보고서
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(989, 537);
			this.Name = "주일학교반별보고서";
			this.Text = "반별보고서(출결포함)";
			this.Load += new System.EventHandler(this.주일학교반별보고서_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.dimodeTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			this.ResumeLayout(false);
		}
		
	}
}
