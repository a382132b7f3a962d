/*
 * Lists members filtered by three checklist boxes and a registration-date range, shows each member
 * with a photo, and lets the user tick follow-up steps. Each step is stored as one character at a
 * fixed position of a single NEWCHECK string per member. A search builds the SQL, binds the
 * result, adds 32 unbound tick columns, and copies into them the flags that the hidden A-columns
 * read out of NEWCHECK. Saving reads the tick columns back into a 100-character string and runs
 * one UPDATE per row, while header and cell clicks change ticks only in the grid. Load keeps the
 * owning MDIForm, which the result-window and double-click handlers use, and the filter picks are
 * carried between sessions through registry profiles written when the form closes.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using DimodeChurch.Forms.보기;
using System.Drawing;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Value the next tick-column header click writes to every row. true means the next click
        /// ticks all.
        /// </summary>
        private bool _allCheck = true;
        CheckBox chkbox = new CheckBox();
        /// <summary>
        /// Set in Load from the owning form; used to open the result window and member details.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// SetPermissions runs after InitializeComponent because the form's Name is assigned there.
        /// </summary>
        public 새가족관리()
        {
            InitializeComponent();
            SetPermissions(Name);
        }

        /// <summary>
        /// Runs the member query with the chosen filters and rebuilds every grid column from
        /// scratch. It then fills the tick boxes from each member's NEWCHECK flags.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Any exception from the query, a column lookup by name or a cast ends the whole
            // search at the catch below. The grid is then left as far as the rebuild had got,
            // possibly with only some of the columns configured or filled.
            try
            {
                // No new-row placeholder. Its cells would hold null, and the ToString calls in the
                // loops below would throw on it.
                dataGridView1.AllowUserToAddRows = false;
                // Removes the previous search's tick columns too, so each search adds exactly one
                // set and the cell lookups by name find that set.
                dataGridView1.Columns.Clear();
                // This first call is made before the new DataSource is assigned, on a grid whose
                // columns were just cleared. The columns generated by binding and the tick columns
                // added by hand come later and are covered by the second call near the end.
                dataGridView1.SortDisable();

                // One SELECT returns ID, NAME, the photo, the raw NEWCHECK string, REGDAY and one
                // single-character column per tracked flag. Binding names the grid's columns after
                // these fields, and every later lookup such as Columns["A41"] or Cells["ID"]
                // depends on those names staying as written here.
                StringBuilder sqlstr = new StringBuilder();
                // Only ID needs the A prefix, because the joined derived table B also has an ID
                // column. NEWCHECK and REGDAY are not in B, which exposes only ID and PIMAGE, so
                // they resolve to A without a prefix.
                sqlstr.AppendLine(" SELECT A.ID, A.NAME, B.PIMAGE ");
                sqlstr.AppendLine(" , NEWCHECK ");
                sqlstr.AppendLine(" , A.REGDAY ");
                // Each A-column is one character of NEWCHECK at a fixed 1-based position. These
                // positions must match the order and padding that btnSaveAndClose_Click writes, or
                // ticks will load into the wrong boxes. A NULL NEWCHECK gives NULL here, and a
                // too-short one gives an empty string; both load as unticked.
                sqlstr.AppendLine(" , substring(NEWCHECK, 1, 1) A01");
                sqlstr.AppendLine(" , substring(NEWCHECK, 2, 1) A02");
                sqlstr.AppendLine(" , substring(NEWCHECK, 3, 1) A03");
                sqlstr.AppendLine(" , substring(NEWCHECK, 4, 1) A04");
                sqlstr.AppendLine(" , substring(NEWCHECK, 5, 1) A05");
                // Positions 6 to 20 are never read. The second group starts at 21, matching the 15
                // padding characters the save writes after the first five flags.
                sqlstr.AppendLine(" , substring(NEWCHECK, 21, 1) A21");
                sqlstr.AppendLine(" , substring(NEWCHECK, 22, 1) A22");
                sqlstr.AppendLine(" , substring(NEWCHECK, 23, 1) A23");
                sqlstr.AppendLine(" , substring(NEWCHECK, 24, 1) A24");
                sqlstr.AppendLine(" , substring(NEWCHECK, 25, 1) A25");
                sqlstr.AppendLine(" , substring(NEWCHECK, 26, 1) A26");
                sqlstr.AppendLine(" , substring(NEWCHECK, 27, 1) A27");
                sqlstr.AppendLine(" , substring(NEWCHECK, 28, 1) A28");
                // The eight attendance flags sit at 41 to 48. The 12 positions from 29 to 40
                // between the study group and this group are not read.
                sqlstr.AppendLine(" , substring(NEWCHECK, 41, 1) A41");
                sqlstr.AppendLine(" , substring(NEWCHECK, 42, 1) A42");
                sqlstr.AppendLine(" , substring(NEWCHECK, 43, 1) A43");
                sqlstr.AppendLine(" , substring(NEWCHECK, 44, 1) A44");
                sqlstr.AppendLine(" , substring(NEWCHECK, 45, 1) A45");
                sqlstr.AppendLine(" , substring(NEWCHECK, 46, 1) A46");
                sqlstr.AppendLine(" , substring(NEWCHECK, 47, 1) A47");
                sqlstr.AppendLine(" , substring(NEWCHECK, 48, 1) A48");
                // A single flag sits at position 61, on its own between two unread stretches,
                // 49-60 and 62-80.
                sqlstr.AppendLine(" , substring(NEWCHECK, 61, 1) A61");
                // Positions 81 to 90 are loaded even though their tick columns are hidden. That
                // way the save can write back the same values it read.
                sqlstr.AppendLine(" , substring(NEWCHECK, 81, 1) A81");
                sqlstr.AppendLine(" , substring(NEWCHECK, 82, 1) A82");
                sqlstr.AppendLine(" , substring(NEWCHECK, 83, 1) A83");
                sqlstr.AppendLine(" , substring(NEWCHECK, 84, 1) A84");
                sqlstr.AppendLine(" , substring(NEWCHECK, 85, 1) A85");
                sqlstr.AppendLine(" , substring(NEWCHECK, 86, 1) A86");
                sqlstr.AppendLine(" , substring(NEWCHECK, 87, 1) A87");
                sqlstr.AppendLine(" , substring(NEWCHECK, 88, 1) A88");
                sqlstr.AppendLine(" , substring(NEWCHECK, 89, 1) A89");
                sqlstr.AppendLine(" , substring(NEWCHECK, 90, 1) A90");
                // The member rows come from the table aliased A. The three state filters, the date
                // filter and the ORDER BY all refer to columns through this alias.
                sqlstr.AppendLine(" FROM " + TblNm.P + " A ");
                // LEFT JOIN so members without a row in the image table are still listed, with a
                // null photo.
                sqlstr.AppendLine(" LEFT JOIN ");
                sqlstr.AppendLine(" ");
                sqlstr.AppendLine(" ( ");
                // The derived table selects just ID and PIMAGE from the image table, so the join
                // adds only the photo column to each member row. If the image table held two rows
                // for one ID, that member would be listed twice.
                sqlstr.AppendLine(" SELECT ID, PIMAGE ");
                sqlstr.AppendLine(" FROM " + TblNm.PIMAGE);
                sqlstr.AppendLine(" ) B on a.ID = b.ID ");
                // Always-true base so each optional filter below can be appended starting with
                // AND.
                sqlstr.AppendLine(" WHERE 1 = 1 ");

                // The three boxes filter three separate columns, A.STATE, A.STATE1 and A.STATE3.
                // Each box's Text, which holds its checked items, is turned into its own
                // condition. The conditions are later joined with AND, so a member must match
                // every box that has a pick, and an empty box does not narrow the search.
                string strState = SQLStringBuilder.GetInConditionName("A.STATE", cboState.Text, false);
                string strState1 = SQLStringBuilder.GetInConditionName("A.STATE1", cboState1.Text, false);
                string strState3 = SQLStringBuilder.GetInConditionName("A.STATE3", cboState3.Text, false);
                // Stays empty unless both dates are set. In that case the AppendLine further down
                // adds only a line break to the query.
                string strArigist = "";

                // An empty condition means nothing was picked in that box, and that filter is left
                // out. The AND prefix is added only when there is a condition.
                if (!strState.Equals(""))
                {
                    strState = " AND " + strState;
                }

                if (!strState1.Equals(""))
                {
                    strState1 = " AND " + strState1;
                }

                if (!strState3.Equals(""))
                {
                    strState3 = " AND " + strState3;
                }

                // The date filter applies only when both ends are set; clearing either end
                // searches all registration dates. BETWEEN includes both end dates. Single quotes
                // are doubled so a quote in the picker text cannot end the SQL literal.
                if (!timeRegDayStart.timeDateValue.Equals("") && !timeRegDayEnd.timeDateValue.Equals(""))
                {
                    strArigist = " AND A.REGDAY BETWEEN '" + timeRegDayStart.timeDateValue.Replace("'", "''") + "' AND '" + timeRegDayEnd.timeDateValue.Replace("'", "''") + "'  ";
                }

                // All four fragments are appended whether empty or not. An empty one adds only a
                // line break, so with no filters at all the statement ends at WHERE 1 = 1 followed
                // by the ORDER BY, and stays valid.
                sqlstr.AppendLine(strState);
                sqlstr.AppendLine(strState1);
                sqlstr.AppendLine(strState3);
                sqlstr.AppendLine(strArigist);
                // Newest registrations first; members registered on the same day are ordered by
                // name.
                sqlstr.AppendLine(" ORDER BY A.REGDAY DESC, A.NAME ");

                // The whole statement is run in one call, and only the first table of the returned
                // DataSet is used below.
                var ds1 = DataAccess.GetDataSet(sqlstr.ToString());

                // Layout is suspended while the columns below are configured and added, so the
                // grid is not laid out again after every single change.
                dataGridView1.SuspendLayout();

                // With the grid generating its columns from the data source, binding creates one
                // column per SELECT field: ID, NAME, PIMAGE, NEWCHECK, REGDAY and A01 to A90. The
                // lookups by name that follow only work after this assignment.
                dataGridView1.DataSource = ds1.Tables[0];

                // Running display position, incremented once after each column is placed. There
                // are five data columns, then 32 tick columns at 5 to 36, then 32 A-columns at 37
                // to 68, so colorder ends at 69. Inserting a column means placing it among these
                // statements with its own increment.
                int colorder = 0;

                // The header texts set here are display labels only. Code elsewhere in the form
                // finds the columns by their Name, which binding took from the SELECT.
                dataGridView1.Columns["ID"].HeaderText = "교번";
                dataGridView1.Columns["ID"].Width = 65;
                // Display order follows colorder: ID, NAME, photo, hidden NEWCHECK, REGDAY, the
                // tick boxes, then the hidden A-columns.
                dataGridView1.Columns["ID"].DisplayIndex = colorder;
                dataGridView1.Columns["ID"].Frozen = true;
                colorder++;

                dataGridView1.Columns["NAME"].HeaderText = "이름";
                dataGridView1.Columns["NAME"].Width = 75;
                dataGridView1.Columns["NAME"].DisplayIndex = colorder;
                dataGridView1.Columns["NAME"].Frozen = true;
                colorder++;

                DataGridViewImageColumn img = new DataGridViewImageColumn();
                // Relies on the bound PIMAGE column having been generated as an image column; this
                // cast throws if it was not.
                img = (DataGridViewImageColumn)dataGridView1.Columns["PIMAGE"];
                // Stretch makes the image fill the whole cell, 105 pixels wide by the row height
                // set in the fill loop, whatever the photo's own proportions.
                img.ImageLayout = DataGridViewImageCellLayout.Stretch;
                img.HeaderText = "사진";
                img.DisplayIndex = colorder;
                img.Width = 105;
                // A LEFT JOIN row with no photo has a null image. With NullValue null the cell
                // shows blank rather than the image column's default placeholder.
                img.DefaultCellStyle.NullValue = null;
                colorder++;

                // The raw flag string is kept hidden. The individual A-columns carry its
                // characters.
                dataGridView1.Columns["NEWCHECK"].HeaderText = "새가족항목";
                dataGridView1.Columns["NEWCHECK"].Width = 75;
                dataGridView1.Columns["NEWCHECK"].DisplayIndex = colorder;
                dataGridView1.Columns["NEWCHECK"].Visible = false;
                // Frozen although hidden. It is displayed to the left of REGDAY, which is frozen
                // below, so it would be frozen along with that column in any case.
                dataGridView1.Columns["NEWCHECK"].Frozen = true;
                colorder++;

                dataGridView1.Columns["REGDAY"].HeaderText = "등록일";
                dataGridView1.Columns["REGDAY"].Width = 75;
                dataGridView1.Columns["REGDAY"].DisplayIndex = colorder;
                dataGridView1.Columns["REGDAY"].Visible = true;
                // Freezing REGDAY also freezes every column displayed to its left. The member's
                // identity and photo stay in view while the tick columns scroll horizontally.
                dataGridView1.Columns["REGDAY"].Frozen = true;
                colorder++;


                // Tick columns are created unbound and two-state (false), so each cell holds a
                // plain bool. Their names are the keys the fill, save and click code look up.
                checkcolumn1 = new DataGridViewCheckBoxColumn(false);
                checkcolumn1.HeaderText = "사진";
                checkcolumn1.DataPropertyName = "CheckBox1";
                checkcolumn1.Name = "CheckBox1";
                // The first five tick columns are 35 pixels wide, the study columns 50, and the
                // attendance, worship and education columns 45. Only the study headers are split
                // over several lines.
                checkcolumn1.Width = 35;
                checkcolumn1.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn1);
                colorder++;

                checkcolumn2 = new DataGridViewCheckBoxColumn(false);
                checkcolumn2.HeaderText = "심방";
                checkcolumn2.DataPropertyName = "CheckBox2";
                checkcolumn2.Name = "CheckBox2";
                checkcolumn2.Width = 35;
                checkcolumn2.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn2);
                colorder++;

                checkcolumn3 = new DataGridViewCheckBoxColumn(false);
                checkcolumn3.HeaderText = "신상";
                checkcolumn3.DataPropertyName = "CheckBox3";
                checkcolumn3.Name = "CheckBox3";
                checkcolumn3.Width = 35;
                checkcolumn3.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn3);
                colorder++;

                checkcolumn4 = new DataGridViewCheckBoxColumn(false);
                checkcolumn4.HeaderText = "환영회";
                checkcolumn4.DataPropertyName = "CheckBox4";
                checkcolumn4.Name = "CheckBox4";
                checkcolumn4.Width = 35;
                checkcolumn4.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn4);
                colorder++;

                checkcolumn5 = new DataGridViewCheckBoxColumn(false);
                checkcolumn5.HeaderText = "구역";
                checkcolumn5.DataPropertyName = "CheckBox5";
                checkcolumn5.Name = "CheckBox5";
                checkcolumn5.Width = 35;
                checkcolumn5.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn5);
                colorder++;

                checkcolumn21 = new DataGridViewCheckBoxColumn(false);
                // Environment.NewLine splits the header over two lines, so the column can stay 50
                // pixels wide while showing the longer label.
                checkcolumn21.HeaderText = "새가족" + Environment.NewLine + "공부1";
                checkcolumn21.DataPropertyName = "CheckBox21";
                checkcolumn21.Name = "CheckBox21";
                checkcolumn21.Width = 50;
                checkcolumn21.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn21);
                colorder++;

                checkcolumn22 = new DataGridViewCheckBoxColumn(false);
                checkcolumn22.HeaderText = "새가족" + Environment.NewLine + "공부2";
                checkcolumn22.DataPropertyName = "CheckBox22";
                checkcolumn22.Name = "CheckBox22";
                checkcolumn22.Width = 50;
                checkcolumn22.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn22);
                colorder++;

                checkcolumn23 = new DataGridViewCheckBoxColumn(false);
                checkcolumn23.HeaderText = "새가족" + Environment.NewLine + "공부3";
                checkcolumn23.DataPropertyName = "CheckBox23";
                checkcolumn23.Name = "CheckBox23";
                checkcolumn23.Width = 50;
                checkcolumn23.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn23);
                colorder++;

                checkcolumn24 = new DataGridViewCheckBoxColumn(false);
                checkcolumn24.HeaderText = "새가족" + Environment.NewLine + "공부4";
                checkcolumn24.DataPropertyName = "CheckBox24";
                checkcolumn24.Name = "CheckBox24";
                checkcolumn24.Width = 50;
                checkcolumn24.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn24);
                colorder++;

                checkcolumn25 = new DataGridViewCheckBoxColumn(false);
                checkcolumn25.HeaderText = "새가족" + Environment.NewLine + "공부5";
                checkcolumn25.DataPropertyName = "CheckBox25";
                checkcolumn25.Name = "CheckBox25";
                checkcolumn25.Width = 50;
                checkcolumn25.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn25);
                colorder++;

                checkcolumn26 = new DataGridViewCheckBoxColumn(false);
                checkcolumn26.HeaderText = "새가족" + Environment.NewLine + "공부6";
                checkcolumn26.DataPropertyName = "CheckBox26";
                checkcolumn26.Name = "CheckBox26";
                checkcolumn26.Width = 50;
                checkcolumn26.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn26);
                colorder++;

                checkcolumn27 = new DataGridViewCheckBoxColumn(false);
                checkcolumn27.HeaderText = "새가족" + Environment.NewLine + "공부7";
                checkcolumn27.DataPropertyName = "CheckBox27";
                checkcolumn27.Name = "CheckBox27";
                checkcolumn27.Width = 50;
                checkcolumn27.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn27);
                colorder++;

                checkcolumn28 = new DataGridViewCheckBoxColumn(false);
                // The completion column's header is split over three lines at the same 50-pixel
                // width as the study columns before it.
                checkcolumn28.HeaderText = "새가족" + Environment.NewLine + "공부" + Environment.NewLine + "수료";
                checkcolumn28.DataPropertyName = "CheckBox28";
                checkcolumn28.Name = "CheckBox28";
                checkcolumn28.Width = 50;
                checkcolumn28.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn28);
                colorder++;

                checkcolumn41 = new DataGridViewCheckBoxColumn(false);
                checkcolumn41.HeaderText = "출석1";
                checkcolumn41.DataPropertyName = "CheckBox41";
                checkcolumn41.Name = "CheckBox41";
                checkcolumn41.Width = 45;
                checkcolumn41.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn41);
                colorder++;

                checkcolumn42 = new DataGridViewCheckBoxColumn(false);
                checkcolumn42.HeaderText = "출석2";
                checkcolumn42.DataPropertyName = "CheckBox42";
                checkcolumn42.Name = "CheckBox42";
                checkcolumn42.Width = 45;
                checkcolumn42.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn42);
                colorder++;

                checkcolumn43 = new DataGridViewCheckBoxColumn(false);
                checkcolumn43.HeaderText = "출석3";
                checkcolumn43.DataPropertyName = "CheckBox43";
                checkcolumn43.Name = "CheckBox43";
                checkcolumn43.Width = 45;
                checkcolumn43.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn43);
                colorder++;

                checkcolumn44 = new DataGridViewCheckBoxColumn(false);
                checkcolumn44.HeaderText = "출석4";
                checkcolumn44.DataPropertyName = "CheckBox44";
                checkcolumn44.Name = "CheckBox44";
                checkcolumn44.Width = 45;
                checkcolumn44.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn44);
                colorder++;

                checkcolumn45 = new DataGridViewCheckBoxColumn(false);
                checkcolumn45.HeaderText = "출석5";
                checkcolumn45.DataPropertyName = "CheckBox45";
                checkcolumn45.Name = "CheckBox45";
                checkcolumn45.Width = 45;
                checkcolumn45.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn45);
                colorder++;

                checkcolumn46 = new DataGridViewCheckBoxColumn(false);
                checkcolumn46.HeaderText = "출석6";
                checkcolumn46.DataPropertyName = "CheckBox46";
                checkcolumn46.Name = "CheckBox46";
                checkcolumn46.Width = 45;
                checkcolumn46.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn46);
                colorder++;

                checkcolumn47 = new DataGridViewCheckBoxColumn(false);
                checkcolumn47.HeaderText = "출석7";
                checkcolumn47.DataPropertyName = "CheckBox47";
                checkcolumn47.Name = "CheckBox47";
                checkcolumn47.Width = 45;
                checkcolumn47.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn47);
                colorder++;

                checkcolumn48 = new DataGridViewCheckBoxColumn(false);
                checkcolumn48.HeaderText = "출석8";
                checkcolumn48.DataPropertyName = "CheckBox48";
                checkcolumn48.Name = "CheckBox48";
                checkcolumn48.Width = 45;
                checkcolumn48.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn48);
                colorder++;

                checkcolumn61 = new DataGridViewCheckBoxColumn(false);
                // A depth of "2" names the worship column after TRANGE1NAME, otherwise after
                // TRANGE2NAME. The Excel export applies the same rule to its column 25, so keep
                // the two in step.
                if (StDf.RANGEDEPTH.Equals("2"))
                {
                    checkcolumn61.HeaderText = StDf.TRANGE1NAME + "예배";
                }
                else
                {
                    checkcolumn61.HeaderText = StDf.TRANGE2NAME + "예배";
                }
                checkcolumn61.DataPropertyName = "CheckBox61";
                checkcolumn61.Name = "CheckBox61";
                checkcolumn61.Width = 45;
                checkcolumn61.DisplayIndex = colorder;
                dataGridView1.Columns.Add(checkcolumn61);
                colorder++;

                // The ten education columns take their headers from EDUTITLE1 to EDUTITLE10 in
                // order. Column 81 gets title 1, and column 90 gets title 10.
                checkcolumn81 = new DataGridViewCheckBoxColumn(false);
                checkcolumn81.HeaderText = StDf.EDUTITLE1;
                checkcolumn81.DataPropertyName = "CheckBox81";
                checkcolumn81.Name = "CheckBox81";
                checkcolumn81.Width = 45;
                checkcolumn81.DisplayIndex = colorder;
                // The education columns (81-90) stay hidden. They are still loaded from and saved
                // back to NEWCHECK, so their flags round-trip unchanged. A header click cannot
                // reach them because they cannot be clicked.
                checkcolumn81.Visible = false;
                dataGridView1.Columns.Add(checkcolumn81);
                colorder++;

                checkcolumn82 = new DataGridViewCheckBoxColumn(false);
                checkcolumn82.HeaderText = StDf.EDUTITLE2;
                checkcolumn82.DataPropertyName = "CheckBox82";
                checkcolumn82.Name = "CheckBox82";
                checkcolumn82.Width = 45;
                checkcolumn82.DisplayIndex = colorder;
                checkcolumn82.Visible = false;
                dataGridView1.Columns.Add(checkcolumn82);
                colorder++;

                checkcolumn83 = new DataGridViewCheckBoxColumn(false);
                checkcolumn83.HeaderText = StDf.EDUTITLE3;
                checkcolumn83.DataPropertyName = "CheckBox83";
                checkcolumn83.Name = "CheckBox83";
                checkcolumn83.Width = 45;
                checkcolumn83.DisplayIndex = colorder;
                checkcolumn83.Visible = false;
                dataGridView1.Columns.Add(checkcolumn83);
                colorder++;

                checkcolumn84 = new DataGridViewCheckBoxColumn(false);
                checkcolumn84.HeaderText = StDf.EDUTITLE4;
                checkcolumn84.DataPropertyName = "CheckBox84";
                checkcolumn84.Name = "CheckBox84";
                checkcolumn84.Width = 45;
                checkcolumn84.DisplayIndex = colorder;
                checkcolumn84.Visible = false;
                dataGridView1.Columns.Add(checkcolumn84);
                colorder++;

                checkcolumn85 = new DataGridViewCheckBoxColumn(false);
                checkcolumn85.HeaderText = StDf.EDUTITLE5;
                checkcolumn85.DataPropertyName = "CheckBox85";
                checkcolumn85.Name = "CheckBox85";
                checkcolumn85.Width = 45;
                checkcolumn85.DisplayIndex = colorder;
                checkcolumn85.Visible = false;
                dataGridView1.Columns.Add(checkcolumn85);
                colorder++;

                checkcolumn86 = new DataGridViewCheckBoxColumn(false);
                checkcolumn86.HeaderText = StDf.EDUTITLE6;
                checkcolumn86.DataPropertyName = "CheckBox86";
                checkcolumn86.Name = "CheckBox86";
                checkcolumn86.Width = 45;
                checkcolumn86.DisplayIndex = colorder;
                checkcolumn86.Visible = false;
                dataGridView1.Columns.Add(checkcolumn86);
                colorder++;

                checkcolumn87 = new DataGridViewCheckBoxColumn(false);
                checkcolumn87.HeaderText = StDf.EDUTITLE7;
                checkcolumn87.DataPropertyName = "CheckBox87";
                checkcolumn87.Name = "CheckBox87";
                checkcolumn87.Width = 45;
                checkcolumn87.DisplayIndex = colorder;
                checkcolumn87.Visible = false;
                dataGridView1.Columns.Add(checkcolumn87);
                colorder++;

                checkcolumn88 = new DataGridViewCheckBoxColumn(false);
                checkcolumn88.HeaderText = StDf.EDUTITLE8;
                checkcolumn88.DataPropertyName = "CheckBox88";
                checkcolumn88.Name = "CheckBox88";
                checkcolumn88.Width = 45;
                checkcolumn88.DisplayIndex = colorder;
                checkcolumn88.Visible = false;
                dataGridView1.Columns.Add(checkcolumn88);
                colorder++;

                checkcolumn89 = new DataGridViewCheckBoxColumn(false);
                checkcolumn89.HeaderText = StDf.EDUTITLE9;
                checkcolumn89.DataPropertyName = "CheckBox89";
                checkcolumn89.Name = "CheckBox89";
                checkcolumn89.Width = 45;
                checkcolumn89.DisplayIndex = colorder;
                checkcolumn89.Visible = false;
                dataGridView1.Columns.Add(checkcolumn89);
                colorder++;

                checkcolumn90 = new DataGridViewCheckBoxColumn(false);
                checkcolumn90.HeaderText = StDf.EDUTITLE10;
                checkcolumn90.DataPropertyName = "CheckBox90";
                checkcolumn90.Name = "CheckBox90";
                checkcolumn90.Width = 45;
                checkcolumn90.DisplayIndex = colorder;
                checkcolumn90.Visible = false;
                dataGridView1.Columns.Add(checkcolumn90);
                colorder++;


                // The A-columns stay hidden. They keep the flags as last loaded from the database,
                // and the Excel export reads them rather than the tick boxes.
                dataGridView1.Columns["A01"].HeaderText = "A01";
                dataGridView1.Columns["A01"].Width = 75;
                dataGridView1.Columns["A01"].DisplayIndex = colorder;
                dataGridView1.Columns["A01"].Visible = false;
                colorder++;

                dataGridView1.Columns["A02"].HeaderText = "A02";
                dataGridView1.Columns["A02"].Width = 75;
                dataGridView1.Columns["A02"].DisplayIndex = colorder;
                dataGridView1.Columns["A02"].Visible = false;
                colorder++;

                dataGridView1.Columns["A03"].HeaderText = "A03";
                dataGridView1.Columns["A03"].Width = 75;
                dataGridView1.Columns["A03"].DisplayIndex = colorder;
                dataGridView1.Columns["A03"].Visible = false;
                colorder++;

                dataGridView1.Columns["A04"].HeaderText = "A04";
                dataGridView1.Columns["A04"].Width = 75;
                dataGridView1.Columns["A04"].DisplayIndex = colorder;
                dataGridView1.Columns["A04"].Visible = false;
                colorder++;

                dataGridView1.Columns["A05"].HeaderText = "A05";
                dataGridView1.Columns["A05"].Width = 75;
                dataGridView1.Columns["A05"].DisplayIndex = colorder;
                dataGridView1.Columns["A05"].Visible = false;
                colorder++;

                dataGridView1.Columns["A21"].HeaderText = "A21";
                dataGridView1.Columns["A21"].Width = 75;
                dataGridView1.Columns["A21"].DisplayIndex = colorder;
                dataGridView1.Columns["A21"].Visible = false;
                colorder++;

                dataGridView1.Columns["A22"].HeaderText = "A22";
                dataGridView1.Columns["A22"].Width = 75;
                dataGridView1.Columns["A22"].DisplayIndex = colorder;
                dataGridView1.Columns["A22"].Visible = false;
                colorder++;

                dataGridView1.Columns["A23"].HeaderText = "A23";
                dataGridView1.Columns["A23"].Width = 75;
                dataGridView1.Columns["A23"].DisplayIndex = colorder;
                dataGridView1.Columns["A23"].Visible = false;
                colorder++;

                dataGridView1.Columns["A24"].HeaderText = "A24";
                dataGridView1.Columns["A24"].Width = 75;
                dataGridView1.Columns["A24"].DisplayIndex = colorder;
                dataGridView1.Columns["A24"].Visible = false;
                colorder++;

                dataGridView1.Columns["A25"].HeaderText = "A25";
                dataGridView1.Columns["A25"].Width = 75;
                dataGridView1.Columns["A25"].DisplayIndex = colorder;
                dataGridView1.Columns["A25"].Visible = false;
                colorder++;

                dataGridView1.Columns["A26"].HeaderText = "A26";
                dataGridView1.Columns["A26"].Width = 75;
                dataGridView1.Columns["A26"].DisplayIndex = colorder;
                dataGridView1.Columns["A26"].Visible = false;
                colorder++;

                dataGridView1.Columns["A27"].HeaderText = "A27";
                dataGridView1.Columns["A27"].Width = 75;
                dataGridView1.Columns["A27"].DisplayIndex = colorder;
                dataGridView1.Columns["A27"].Visible = false;
                colorder++;

                dataGridView1.Columns["A28"].HeaderText = "A28";
                dataGridView1.Columns["A28"].Width = 75;
                dataGridView1.Columns["A28"].DisplayIndex = colorder;
                dataGridView1.Columns["A28"].Visible = false;
                colorder++;


                // Here as for every A-column, the display position only keeps colorder in step
                // while the column is hidden. The fill loop and the Excel export reach the column
                // by its name, A41.
                dataGridView1.Columns["A41"].HeaderText = "A41";
                dataGridView1.Columns["A41"].Width = 75;
                dataGridView1.Columns["A41"].DisplayIndex = colorder;
                dataGridView1.Columns["A41"].Visible = false;
                colorder++;

                dataGridView1.Columns["A42"].HeaderText = "A42";
                dataGridView1.Columns["A42"].Width = 75;
                dataGridView1.Columns["A42"].DisplayIndex = colorder;
                dataGridView1.Columns["A42"].Visible = false;
                colorder++;

                dataGridView1.Columns["A43"].HeaderText = "A43";
                dataGridView1.Columns["A43"].Width = 75;
                dataGridView1.Columns["A43"].DisplayIndex = colorder;
                dataGridView1.Columns["A43"].Visible = false;
                colorder++;

                dataGridView1.Columns["A44"].HeaderText = "A44";
                dataGridView1.Columns["A44"].Width = 75;
                dataGridView1.Columns["A44"].DisplayIndex = colorder;
                dataGridView1.Columns["A44"].Visible = false;
                colorder++;

                dataGridView1.Columns["A45"].HeaderText = "A45";
                dataGridView1.Columns["A45"].Width = 75;
                dataGridView1.Columns["A45"].DisplayIndex = colorder;
                dataGridView1.Columns["A45"].Visible = false;
                colorder++;

                dataGridView1.Columns["A46"].HeaderText = "A46";
                dataGridView1.Columns["A46"].Width = 75;
                dataGridView1.Columns["A46"].DisplayIndex = colorder;
                dataGridView1.Columns["A46"].Visible = false;
                colorder++;

                dataGridView1.Columns["A47"].HeaderText = "A47";
                dataGridView1.Columns["A47"].Width = 75;
                dataGridView1.Columns["A47"].DisplayIndex = colorder;
                dataGridView1.Columns["A47"].Visible = false;
                colorder++;

                dataGridView1.Columns["A48"].HeaderText = "A48";
                dataGridView1.Columns["A48"].Width = 75;
                dataGridView1.Columns["A48"].DisplayIndex = colorder;
                dataGridView1.Columns["A48"].Visible = false;
                colorder++;

                dataGridView1.Columns["A61"].HeaderText = "A61";
                dataGridView1.Columns["A61"].Width = 75;
                dataGridView1.Columns["A61"].DisplayIndex = colorder;
                dataGridView1.Columns["A61"].Visible = false;
                colorder++;

                dataGridView1.Columns["A81"].HeaderText = "A81";
                dataGridView1.Columns["A81"].Width = 75;
                dataGridView1.Columns["A81"].DisplayIndex = colorder;
                dataGridView1.Columns["A81"].Visible = false;
                colorder++;

                dataGridView1.Columns["A82"].HeaderText = "A82";
                dataGridView1.Columns["A82"].Width = 75;
                dataGridView1.Columns["A82"].DisplayIndex = colorder;
                dataGridView1.Columns["A82"].Visible = false;
                colorder++;

                dataGridView1.Columns["A83"].HeaderText = "A83";
                dataGridView1.Columns["A83"].Width = 75;
                dataGridView1.Columns["A83"].DisplayIndex = colorder;
                dataGridView1.Columns["A83"].Visible = false;
                colorder++;

                dataGridView1.Columns["A84"].HeaderText = "A84";
                dataGridView1.Columns["A84"].Width = 75;
                dataGridView1.Columns["A84"].DisplayIndex = colorder;
                dataGridView1.Columns["A84"].Visible = false;
                colorder++;

                dataGridView1.Columns["A85"].HeaderText = "A85";
                dataGridView1.Columns["A85"].Width = 75;
                dataGridView1.Columns["A85"].DisplayIndex = colorder;
                dataGridView1.Columns["A85"].Visible = false;
                colorder++;

                dataGridView1.Columns["A86"].HeaderText = "A86";
                dataGridView1.Columns["A86"].Width = 75;
                dataGridView1.Columns["A86"].DisplayIndex = colorder;
                dataGridView1.Columns["A86"].Visible = false;
                colorder++;

                dataGridView1.Columns["A87"].HeaderText = "A87";
                dataGridView1.Columns["A87"].Width = 75;
                dataGridView1.Columns["A87"].DisplayIndex = colorder;
                dataGridView1.Columns["A87"].Visible = false;
                colorder++;

                dataGridView1.Columns["A88"].HeaderText = "A88";
                dataGridView1.Columns["A88"].Width = 75;
                dataGridView1.Columns["A88"].DisplayIndex = colorder;
                dataGridView1.Columns["A88"].Visible = false;
                colorder++;

                dataGridView1.Columns["A89"].HeaderText = "A89";
                dataGridView1.Columns["A89"].Width = 75;
                dataGridView1.Columns["A89"].DisplayIndex = colorder;
                dataGridView1.Columns["A89"].Visible = false;
                colorder++;

                dataGridView1.Columns["A90"].HeaderText = "A90";
                dataGridView1.Columns["A90"].Width = 75;
                dataGridView1.Columns["A90"].DisplayIndex = colorder;
                dataGridView1.Columns["A90"].Visible = false;
                colorder++;


                // A single variable is reused for every cell in the loop. It holds the cast tick
                // cell only long enough to set its Value.
                DataGridViewCheckBoxCell state;

                // The tick columns are added after binding and are not backed by the DataTable, so
                // their values exist only on the grid rows. This loop copies each loaded flag into
                // its box. Only "1" ticks a box; "0", NULL (DBNull gives "") and anything else
                // untick it. Every tick cell gets a value here, which the save and click handlers
                // rely on.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Each pair of branches below maps one A-column to one tick column with the
                    // same number. The exception is A01 to A05, whose tick columns are named
                    // CheckBox1 to CheckBox5 without the leading zero. Adding a flag means adding
                    // a SELECT substring, a tick column, a branch here and a slot in the save.
                    if (row.Cells["A01"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox1"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox1"];
                        state.Value = false;
                    }

                    if (row.Cells["A02"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox2"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox2"];
                        state.Value = false;
                    }

                    if (row.Cells["A03"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox3"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox3"];
                        state.Value = false;
                    }

                    if (row.Cells["A04"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox4"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox4"];
                        state.Value = false;
                    }

                    if (row.Cells["A05"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox5"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox5"];
                        state.Value = false;
                    }

                    // A21 to A28 feed the eight study columns, the last of which is the completion
                    // column CheckBox28.
                    if (row.Cells["A21"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox21"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox21"];
                        state.Value = false;
                    }

                    if (row.Cells["A22"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox22"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox22"];
                        state.Value = false;
                    }

                    if (row.Cells["A23"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox23"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox23"];
                        state.Value = false;
                    }

                    if (row.Cells["A24"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox24"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox24"];
                        state.Value = false;
                    }

                    if (row.Cells["A25"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox25"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox25"];
                        state.Value = false;
                    }

                    if (row.Cells["A26"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox26"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox26"];
                        state.Value = false;
                    }

                    if (row.Cells["A27"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox27"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox27"];
                        state.Value = false;
                    }

                    if (row.Cells["A28"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox28"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox28"];
                        state.Value = false;
                    }

                    // A41 to A48 feed the eight attendance columns in the same order.
                    if (row.Cells["A41"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox41"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox41"];
                        state.Value = false;
                    }

                    if (row.Cells["A42"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox42"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox42"];
                        state.Value = false;
                    }

                    if (row.Cells["A43"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox43"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox43"];
                        state.Value = false;
                    }

                    if (row.Cells["A44"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox44"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox44"];
                        state.Value = false;
                    }

                    if (row.Cells["A45"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox45"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox45"];
                        state.Value = false;
                    }

                    if (row.Cells["A46"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox46"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox46"];
                        state.Value = false;
                    }

                    if (row.Cells["A47"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox47"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox47"];
                        state.Value = false;
                    }

                    if (row.Cells["A48"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox48"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox48"];
                        state.Value = false;
                    }

                    // A61 feeds the worship column, whose header text depends on RANGEDEPTH.
                    if (row.Cells["A61"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox61"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox61"];
                        state.Value = false;
                    }

                    // The hidden education columns are filled too. The save reads Value.ToString()
                    // from every tick cell, so without a value here those ten cells would hold
                    // null and the save would throw on the first row.
                    if (row.Cells["A81"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox81"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox81"];
                        state.Value = false;
                    }

                    if (row.Cells["A82"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox82"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox82"];
                        state.Value = false;
                    }

                    if (row.Cells["A83"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox83"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox83"];
                        state.Value = false;
                    }

                    if (row.Cells["A84"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox84"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox84"];
                        state.Value = false;
                    }

                    if (row.Cells["A85"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox85"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox85"];
                        state.Value = false;
                    }

                    if (row.Cells["A86"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox86"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox86"];
                        state.Value = false;
                    }

                    if (row.Cells["A87"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox87"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox87"];
                        state.Value = false;
                    }

                    if (row.Cells["A88"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox88"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox88"];
                        state.Value = false;
                    }

                    if (row.Cells["A89"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox89"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox89"];
                        state.Value = false;
                    }

                    if (row.Cells["A90"].Value.ToString().Equals("1"))
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox90"];
                        state.Value = true;
                    }
                    else
                    {
                        state = (DataGridViewCheckBoxCell)row.Cells["CheckBox90"];
                        state.Value = false;
                    }

                    // Tall rows so the stretched photo in the 105-pixel image column is readable.
                    row.Height = 115;
                }


                // Repaints the grid so the tick values set in the loop are shown.
                dataGridView1.Refresh();

                // Sorting is turned off again after the tick columns are added and filled.
                dataGridView1.SortDisable();

                // Leaves no row selected after the rebuild. RowPostPaint separately clears the
                // first row's selection each time the grid's last visible row is painted.
                dataGridView1.ClearSelection();
            }
            catch (Exception ex)
            {
                // Errors are shown with the form's Name and are not rethrown, so a failed search
                // only stops this handler.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the three filter boxes, restores their last picks, and sets the default date
        /// range. The form must be shown with an MDIForm as Owner. The year here, the result window
        /// and double-click lookups all go through it.
        /// </summary>
        private void 새가족관리_Load(object sender, EventArgs e)
        {
            // The three boxes are filled first, because the restore loops below match saved names
            // against the boxes' items. An exception anywhere in this block skips the remaining
            // steps, including setting _mdiForm and the default dates.
            try
            {
                //교인구분
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);

                //예비여부
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);

                //교인소속
                DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);

                // Reads back the text that FormClosed saved for this box under NEWMANSEARCH. An
                // empty profile splits into one empty name, which matches no item unless some
                // item's text is empty or blank.
                string Profile = DimodeRegistry.GetRigistryProfile("NEWMANSEARCH", "STATE");
                // The saved text uses the boxes' ", " separator. Splitting on ',' and trimming
                // both sides matches, for example, "a, b" to items "a" and "b".
                string[] arrProfile = Profile.Split(',');

                // Every saved name is compared with every item. A saved name that no longer
                // matches any item is ignored, and if two items have the same text, both are
                // checked.
                for (int i = 0; i < arrProfile.Length; i++)
                {
                    for (int j = 0; j < cboState.Items.Count; j++)
                    {
                        if (arrProfile[i].ToString().Trim().Equals(cboState.Items[j].ToString().Trim()))
                        {
                            cboState.SetItemChecked(j, true);
                        }
                    }
                }

                // STATE1 and STATE3 are restored the same way, each from its own profile value.
                string Profile1 = DimodeRegistry.GetRigistryProfile("NEWMANSEARCH", "STATE1");
                string[] arrProfile1 = Profile1.Split(',');

                for (int i = 0; i < arrProfile1.Length; i++)
                {
                    for (int j = 0; j < cboState1.Items.Count; j++)
                    {
                        if (arrProfile1[i].ToString().Trim().Equals(cboState1.Items[j].ToString().Trim()))
                        {
                            cboState1.SetItemChecked(j, true);
                        }
                    }
                }

                // The STATE3 profile is read for the third box, which lists the STATE3 items.
                string Profile3 = DimodeRegistry.GetRigistryProfile("NEWMANSEARCH", "STATE3");
                string[] arrProfile3 = Profile3.Split(',');

                for (int i = 0; i < arrProfile3.Length; i++)
                {
                    for (int j = 0; j < cboState3.Items.Count; j++)
                    {
                        if (arrProfile3[i].ToString().Trim().Equals(cboState3.Items[j].ToString().Trim()))
                        {
                            cboState3.SetItemChecked(j, true);
                        }
                    }
                }

                // A direct cast. An Owner of another type throws here. A null Owner leaves
                // _mdiForm null, and the next line then throws, so the default dates are not set
                // and the result-window and double-click handlers have no main window to use.
                _mdiForm = (MDIForm)this.Owner;

                // The default start date follows the year shown in the main window's year box at
                // the moment this form loads. Changing that box later does not move the date.
                string strYear = ((MDIForm)this.Owner).cboYear.Text;

                // The range runs from January 1 of the year chosen in the main window to the
                // server's current date.
                timeRegDayStart.timeDateValue = strYear + "-01-01";
                timeRegDayEnd.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves each filter box's checked text so the next Load can restore the same picks.
        /// </summary>
        private void 새가족관리_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after the form has closed, so a failing registry write only shows an error and
            // does not keep the form open.
            try
            {
                // An empty box saves its empty Text, so the next Load leaves that box unticked.
                DimodeRegistry.SetRegistryProfile("NEWMANSEARCH", "STATE", cboState.Text);
                DimodeRegistry.SetRegistryProfile("NEWMANSEARCH", "STATE1", cboState1.Text);
                DimodeRegistry.SetRegistryProfile("NEWMANSEARCH", "STATE3", cboState3.Text);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds each member's NEWCHECK from the tick boxes and saves it. Only the NEWCHECK
        /// column is updated, keyed by the row's ID.
        /// </summary>
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                // After a search AllowUserToAddRows is off, so this count is exactly the number of
                // members listed. Before any search, or when nothing was found, the handler shows
                // the message and writes nothing.
                if (dataGridView1.Rows.Count < 1)
                {
                    InformationMessage("저장할 내용이 없습니다.");
                    return;
                }

                StringBuilder sb = new StringBuilder();

                ArrayList al = new ArrayList();
                ArrayList al1 = new ArrayList();

                // strRowValue becomes the UPDATE's key. Both values are also passed to Execute
                // with each statement.
                string strRowValue = "";
                string strRowValue1 = "";

                // The whole NEWCHECK string is rebuilt from the tick boxes and written back. Any
                // character in the padded gaps is therefore saved as "0", whatever it held before.
                // Each row is its own UPDATE keyed by ID. If one throws, the loop stops: rows
                // already written keep their new strings, and later rows are not written.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // A fresh builder and lists for each row, so one member's flags and key never
                    // carry into the next member's UPDATE.
                    sb = new StringBuilder();
                    al = new ArrayList();
                    al1 = new ArrayList();

                    // The key is the text form of whatever ID value the search returned for this
                    // row.
                    strRowValue = row.Cells["ID"].Value.ToString();
                    strRowValue1 = row.Cells["ID"].Value.ToString();

                    // The cell's ToString gives "True" for a bool true; "true" also accepts a
                    // string value. Anything else, including false, saves as "0". The search loop
                    // fills every tick cell, so Value is set for each row it loaded.
                    if (row.Cells["CheckBox1"].Value.ToString().Equals("True") || row.Cells["CheckBox1"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox2"].Value.ToString().Equals("True") || row.Cells["CheckBox2"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox3"].Value.ToString().Equals("True") || row.Cells["CheckBox3"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox4"].Value.ToString().Equals("True") || row.Cells["CheckBox4"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox5"].Value.ToString().Equals("True") || row.Cells["CheckBox5"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    // Fixed layout of NEWCHECK. Each tracked step has a 1-based slot: 1-5, 21-28,
                    // 41-48, 61 and 81-90. The search reads the same slots with substring. These
                    // zero runs pad the gaps between groups, so each group starts at its slot:
                    // positions 6-20 here, 29-40, 49-60, 62-80, and 91-100 at the end. Every saved
                    // string is 100 characters. Example: a member with only 사진, 심방, 공부1 and 출석1
                    // ticked is saved as "11000" + 15 zeros + "10000000" + 12 zeros + "10000000" +
                    // 12 zeros + "0" + 19 zeros + 10 zeros + 10 zeros.
                    sb.Append("000000000000000");

                    // Twenty characters precede this one: five flags plus 15 padding zeros. So
                    // CheckBox21 is character 21, and the SELECT's substring(NEWCHECK, 21, 1)
                    // reads it back.
                    if (row.Cells["CheckBox21"].Value.ToString().Equals("True") || row.Cells["CheckBox21"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox22"].Value.ToString().Equals("True") || row.Cells["CheckBox22"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox23"].Value.ToString().Equals("True") || row.Cells["CheckBox23"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox24"].Value.ToString().Equals("True") || row.Cells["CheckBox24"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox25"].Value.ToString().Equals("True") || row.Cells["CheckBox25"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox26"].Value.ToString().Equals("True") || row.Cells["CheckBox26"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox27"].Value.ToString().Equals("True") || row.Cells["CheckBox27"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox28"].Value.ToString().Equals("True") || row.Cells["CheckBox28"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    // Positions 29-40, so attendance flags start at position 41.
                    sb.Append("000000000000");


                    // Forty characters precede this one (20 + 8 study flags + 12 padding), so
                    // CheckBox41 is character 41.
                    if (row.Cells["CheckBox41"].Value.ToString().Equals("True") || row.Cells["CheckBox41"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox42"].Value.ToString().Equals("True") || row.Cells["CheckBox42"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox43"].Value.ToString().Equals("True") || row.Cells["CheckBox43"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox44"].Value.ToString().Equals("True") || row.Cells["CheckBox44"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox45"].Value.ToString().Equals("True") || row.Cells["CheckBox45"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox46"].Value.ToString().Equals("True") || row.Cells["CheckBox46"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox47"].Value.ToString().Equals("True") || row.Cells["CheckBox47"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox48"].Value.ToString().Equals("True") || row.Cells["CheckBox48"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    // Positions 49-60, so the worship flag lands at position 61.
                    sb.Append("000000000000");

                    // Sixty characters precede this one (40 + 8 attendance flags + 12 padding), so
                    // the worship flag is character 61.
                    if (row.Cells["CheckBox61"].Value.ToString().Equals("True") || row.Cells["CheckBox61"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    // Positions 62-80, so the education flags start at position 81.
                    sb.Append("0000000000000000000");


                    // Eighty characters precede this one (61 + 19 padding), so CheckBox81 is
                    // character 81 and CheckBox90 ends up as character 90.
                    if (row.Cells["CheckBox81"].Value.ToString().Equals("True") || row.Cells["CheckBox81"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox82"].Value.ToString().Equals("True") || row.Cells["CheckBox82"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox83"].Value.ToString().Equals("True") || row.Cells["CheckBox83"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox84"].Value.ToString().Equals("True") || row.Cells["CheckBox84"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox85"].Value.ToString().Equals("True") || row.Cells["CheckBox85"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox86"].Value.ToString().Equals("True") || row.Cells["CheckBox86"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox87"].Value.ToString().Equals("True") || row.Cells["CheckBox87"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox88"].Value.ToString().Equals("True") || row.Cells["CheckBox88"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    if (row.Cells["CheckBox89"].Value.ToString().Equals("True") || row.Cells["CheckBox89"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }

                    // After this flag the string is 90 characters long. Only the final padding
                    // remains.
                    if (row.Cells["CheckBox90"].Value.ToString().Equals("True") || row.Cells["CheckBox90"].Value.ToString().Equals("true"))
                    {
                        sb.Append("1");
                    }
                    else
                    {
                        sb.Append("0");
                    }



                    // Positions 91-100. This padding brings every saved string to 100 characters.
                    sb.Append("0000000000");

                    // NEWCHECK is the only column set by this UPDATE.
                    al.Add(new DictionaryEntry("NEWCHECK", sb.ToString()));
                    // The member's ID is the UPDATE's only key.
                    al1.Add(new DictionaryEntry("ID", strRowValue));

                    // With a single key entry, the AndOr.AND choice makes a difference only if
                    // more key entries are added to al1.
                    string strQry = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, al, al1, SQLStringBuilder.AndOr.AND);

                    // Writes each statement to standard output. It shows up only when the process
                    // has a console or an attached debugger output.
                    Console.WriteLine(strQry);

                    // The form Name, the action text "저장" and the member ID go with each statement
                    // to Execute.
                    int q = DataAccess.Execute(strQry, Name, "저장", strRowValue, strRowValue1);
                }

                // Shown once, after every row's UPDATE has returned without throwing. The hidden
                // A-columns still hold the flags from the last search until the next one, so an
                // Excel export right after saving shows the earlier values.
                InformationMessage("자료 처리를 완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Bound to the start picker's change event, but with no body. A changed date takes effect
        /// only when Search is pressed.
        /// </summary>
        private void timeRegDayStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Like the start-date handler, this one has no body, so a changed end date is only applied
        /// by the next search.
        /// </summary>
        private void timeRegDayEnd_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both dates are emptied, so the next search has no registration-date filter.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The dates are emptied after ClearAllInfo, so they end up blank whatever that
                // call sets.
                ClearAllInfo();
                timeRegDayStart.timeDateValue = "";
                timeRegDayEnd.timeDateValue = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends every member in the grid to the main result window. Each ID becomes an equality
        /// entry joined with OR, so the query matches any listed member. The query is logged to
        /// history before the window is filled.
        /// </summary>
        private void btnSearchRes_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is no ID list to build a query from.
                if (dataGridView1.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }

                // Holds one ("ID", value) entry per grid row, in grid order. Two rows with the
                // same ID would give two equal entries.
                ArrayList al = new ArrayList();

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Every row's ID is read as text, including rows the user may have scrolled
                    // past. The result window orders the members by NAME, not by this grid's
                    // order.
                    al.Add(new DictionaryEntry("ID", row.Cells["ID"].Value.ToString()));
                }

                ArrayList alOrder = new ArrayList();
                alOrder.Add("NAME");

                string strQry = string.Empty;

                // The table name is bracketed before it is passed in. The columns come from
                // PTable.BasicSelectItems, so the result window gets that column set rather than
                // this form's columns.
                strQry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", al, SQLStringBuilder.AndOr.OR);
                strQry += SQLStringBuilder.GetOrder(alOrder);

                // Two times are recorded with the history entry: the server's date and the
                // client's current date-time.
                string strServerTime = DimodeDate.GetServerYearMonthDay10();
                string strCurrentDateTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alDesc = new ArrayList();
                // WriteHistory gets one description entry, keyed "-1" with the text "없음".
                alDesc.Add(new DictionaryEntry("-1", "없음"));

                // The query is recorded together with the logged-in user's ID, PID and name before
                // any result window is touched. The history entry is therefore written even if
                // showing the results fails afterwards.
                DataAccess.WriteHistory(strQry,
                                       Name,
                                       "검색결과창",
                                       Constants.Login.USERID,
                                       Constants.Login.USERPID,
                                       Constants.Login.USERNAME,
                                       alDesc,
                                       strServerTime,
                                       strCurrentDateTime);

                // With MAINNEWSTATESHOW "Y", the members are passed as a single IN condition. The
                // result window also gets a per-STATE count over the same IDs.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // Each entry added here has an empty key and a complete condition as its
                    // value, unlike the column-and-value entries in al.
                    ArrayList al3 = new ArrayList();

                    // "WHERE" is removed from the IN condition so it can be combined by GetWhere
                    // like the other entries. The "3=3" to "6=6" entries are always true, so
                    // ANDing them leaves the filter unchanged.
                    al3.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", al).Replace("WHERE", "")));
                    al3.Add(new DictionaryEntry("", "3=3"));
                    al3.Add(new DictionaryEntry("", "4=4"));
                    al3.Add(new DictionaryEntry("", "5=5"));
                    al3.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder stateQry = new StringBuilder();


                    // Counts members per STATE over the same ID set, one row for each state value
                    // found.
                    stateQry.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    stateQry.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    stateQry.AppendLine(SQLStringBuilder.GetWhere(al3, SQLStringBuilder.AndOr.AND));
                    stateQry.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared before the result window is filled and read back after
                    // FillPerson to build the state counts. Keep this order.
                    _mdiForm._lastQry = "";
                    // The result window is opened or brought forward first. The lookups below then
                    // fetch it from _htDockingFormsNew under the same "검색결과" key.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(al3, alOrder, SQLStringBuilder.AndOr.AND);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, stateQry.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Here al is used instead of al3. The result query is the list of ID
                    // equalities joined with OR, and no state counts are built.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(al,
                                                                                alOrder,
                                                                                SQLStringBuilder.AndOr.OR);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only double-clicks on column index 0 or 1 open the member in the main window. Those are
        /// ID and NAME by their position in the SELECT, not by display order, so reordering the
        /// SELECT changes which columns respond.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Returns when no row is current, for example in an empty grid. The row used is
                // CurrentRow, not e.RowIndex.
                if (dataGridView1.CurrentRow == null) return;
                int columnIndex = e.ColumnIndex;

                if ((columnIndex == 0) || (columnIndex == 1))
                {
                    string keyValue = dataGridView1.CurrentRow.Cells["ID"].Value.ToString();

                    // A row with an empty ID opens nothing.
                    if (keyValue == "") return;
                    ArrayList al1 = new ArrayList();
                    al1.Add(new DictionaryEntry("ID", keyValue));

                    // The order list is left empty for this single-ID lookup, so GetOrder is given
                    // no columns.
                    ArrayList alOrder = new ArrayList();

                    string strqry = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, "[" + TblNm.PTABLE + "]", al1, SQLStringBuilder.AndOr.OR);
                    strqry += SQLStringBuilder.GetOrder(alOrder);
                    // The main window runs the query and shows the member. This form only builds
                    // the SELECT for the one ID.
                    _mdiForm.FillPerson(strqry);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the three boxes' picks to the registry.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A header click sets every row in that column to _allCheck, then flips it. The flag is
        /// shared by all columns, not kept per column. Example: after a click on 심방 ticks every
        /// row, the next click on 환영회 unticks every row there.
        /// </summary>
        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The column is taken from the clicked grid by index, and its Name decides below
                // whether the column's values are written.
                DataGridView dataGridView = (DataGridView)sender;
                string strColumnName = dataGridView.Columns[e.ColumnIndex].Name;

                // Header visual styles must be off for the header BackColor set below to show.
                dataGridView1.EnableHeadersVisualStyles = false;

                // Every header is reset to GhostWhite first, so only the header clicked last stays
                // GreenYellow.
                for (int k = 0; k < dataGridView1.Columns.Count; k++)
                {
                    dataGridView1.Columns[k].HeaderCell.Style.BackColor = Color.GhostWhite;
                }

                // The clicked header is highlighted even when it is one of the data columns that
                // the check below leaves unchanged.
                dataGridView1.Columns[e.ColumnIndex].HeaderCell.Style.BackColor = Color.GreenYellow;

                // Data columns are skipped so a header click never writes a bool into ID, name,
                // photo or date cells. Only the colour change applies to them.
                if (!strColumnName.Equals("ID") && !strColumnName.Equals("NAME") && !strColumnName.Equals("PIMAGE")
                    && !strColumnName.Equals("REGDAY"))
                {
                    // After a search there is no new-row placeholder, so this loop covers exactly
                    // the member rows.
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        // The bool is written straight into each cell in the clicked column. The
                        // database changes only when Save rebuilds NEWCHECK from these cells.
                        dataGridView1.Rows[i].Cells[e.ColumnIndex].Value = _allCheck;
                    }

                    // The flag flips only when a column was written. Clicks on the ID, NAME,
                    // PIMAGE or REGDAY headers leave the next value unchanged.
                    if (_allCheck)
                    {
                        _allCheck = false;
                    }
                    else
                    {
                        _allCheck = true;
                    }

                }

                // Drops the current cell so the column just filled does not keep a highlighted
                // cell.
                dataGridView1.CurrentCell = null;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The grid is read-only with programmatic editing, so clicking a tick box does not change
        /// it by itself; this handler flips the value. Only bool-typed cells are toggled, which
        /// here means the tick columns.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int columnIndex = e.ColumnIndex;

                // Clicks on a column header (RowIndex -1) or on a row header (ColumnIndex -1) are
                // ignored here. Column headers are handled by ColumnHeaderMouseClick.
                if (e.RowIndex < 0 || columnIndex < 0 || dataGridView1.CurrentRow == null) return;

                // The row comes from CurrentRow, while the column comes from the event.
                int index = dataGridView1.CurrentRow.Index;



                if (dataGridView1.Rows[index].Cells[columnIndex].ValueType == typeof(bool))
                {
                    DataGridViewCheckBoxCell state = new DataGridViewCheckBoxCell();
                    state = (DataGridViewCheckBoxCell)dataGridView1.Rows[index].Cells[columnIndex];

                    // A cell with no value is treated as unticked, so the first click ticks it.
                    if (state.Value == null) state.Value = false;

                    // Only the texts "True" and "False" are matched. Any other value is left
                    // unchanged.
                    switch (state.Value.ToString())
                    {
                        case "True":
                            state.Value = false;
                            break;
                        case "False":
                            state.Value = true;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs after the last visible row is painted. It unselects the first row so a freshly
        /// filled grid does not start with that row highlighted.
        /// </summary>
        private void dataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // If a last visible row is being painted, the grid has at least one row, so
                // Rows[0] exists. Because this runs on every repaint, a selection of the first row
                // is cleared again the next time the grid paints.
                if (e.IsLastVisibleRow) dataGridView1.Rows[0].Selected = false;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the grid to a new, visible Excel workbook. Row 1 is the header and data starts at
        /// row 2, since worksheet cells are 1-based. Only the flags as loaded (the A-columns) are
        /// exported, so ticks not yet saved do not appear. The education flags 81-90 are not
        /// exported.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid exports nothing and starts no Excel instance.
                if (dataGridView1.Rows.Count == 0) return;

                // Worksheet row counter: row 1 for the header, then one row per member starting at
                // row 2.
                int index = 1;

                // Starts Excel through COM interop, so Excel must be installed on the machine
                // running the form. Each click opens a new Excel instance with its own workbook.
                Excel.Application excel = new Excel.Application();

                Excel._Workbook workbook = excel.Workbooks.Add();

                Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                // Made visible before filling, so the user watches the sheet fill and keeps it
                // open afterwards.
                excel.Visible = true;

                // The sheet's columns differ from the grid's: ID, name and date come first (1 to
                // 3), then the flags in slot order. A01 to A05 fill columns 4 to 8, A21 to A28
                // fill 9 to 16, A41 to A48 fill 17 to 24, and A61 fills column 25.
                worksheet.Cells[index, 1] = "교번";
                worksheet.Cells[index, 2] = "이름";
                worksheet.Cells[index, 3] = "등록일";
                worksheet.Cells[index, 4] = "사진";
                worksheet.Cells[index, 5] = "심방";
                worksheet.Cells[index, 6] = "신상";
                worksheet.Cells[index, 7] = "환영회";
                // Column 8 carries the fifth flag (A05) under the TRANGE2NAME heading.
                worksheet.Cells[index, 8] = StDf.TRANGE2NAME;
                worksheet.Cells[index, 9] = "새가족공부1";
                worksheet.Cells[index, 10] = "새가족공부2";
                worksheet.Cells[index, 11] = "새가족공부3";
                worksheet.Cells[index, 12] = "새가족공부4";
                worksheet.Cells[index, 13] = "새가족공부5";
                worksheet.Cells[index, 14] = "새가족공부6";
                worksheet.Cells[index, 15] = "새가족공부7";
                worksheet.Cells[index, 16] = "새가족공부수료";
                worksheet.Cells[index, 17] = "출석1";
                worksheet.Cells[index, 18] = "출석2";
                worksheet.Cells[index, 19] = "출석3";
                worksheet.Cells[index, 20] = "출석4";
                worksheet.Cells[index, 21] = "출석5";
                worksheet.Cells[index, 22] = "출석6";
                worksheet.Cells[index, 23] = "출석7";
                worksheet.Cells[index, 24] = "출석8";
                if (StDf.RANGEDEPTH.Equals("2"))
                {
                    worksheet.Cells[index, 25] = StDf.TRANGE1NAME + "예배";
                }
                else
                {
                    worksheet.Cells[index, 25] = StDf.TRANGE2NAME + "예배";
                }

                index++;

                // One sheet row per grid row. After the loop, index equals the number of members
                // plus 2.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // ID, name and date are written as text from each cell's ToString, so a NULL
                    // registration date is written as an empty string.
                    worksheet.Cells[index, 1] = row.Cells["ID"].Value.ToString();
                    worksheet.Cells[index, 2] = row.Cells["NAME"].Value.ToString();
                    worksheet.Cells[index, 3] = row.Cells["REGDAY"].Value.ToString();

                    // A "1" flag is written as "ok"; any other value leaves the cell empty.
                    if (row.Cells["A01"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 4] = "ok";
                    }

                    if (row.Cells["A02"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 5] = "ok";
                    }

                    if (row.Cells["A03"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 6] = "ok";
                    }

                    if (row.Cells["A04"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 7] = "ok";
                    }

                    if (row.Cells["A05"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 8] = "ok";
                    }

                    if (row.Cells["A21"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 9] = "ok";
                    }

                    if (row.Cells["A22"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 10] = "ok";
                    }

                    if (row.Cells["A23"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 11] = "ok";
                    }

                    if (row.Cells["A24"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 12] = "ok";
                    }

                    if (row.Cells["A25"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 13] = "ok";
                    }

                    if (row.Cells["A26"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 14] = "ok";
                    }

                    if (row.Cells["A27"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 15] = "ok";
                    }

                    if (row.Cells["A28"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 16] = "ok";
                    }

                    // The attendance flags start at sheet column 17: A41 goes to 17 and A48 to 24.
                    if (row.Cells["A41"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 17] = "ok";
                    }

                    if (row.Cells["A42"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 18] = "ok";
                    }

                    if (row.Cells["A43"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 19] = "ok";
                    }

                    if (row.Cells["A44"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 20] = "ok";
                    }

                    if (row.Cells["A45"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 21] = "ok";
                    }

                    if (row.Cells["A46"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 22] = "ok";
                    }

                    if (row.Cells["A47"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 23] = "ok";
                    }

                    if (row.Cells["A48"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 24] = "ok";
                    }

                    // The worship flag goes to the last column, 25, whose header follows the same
                    // RANGEDEPTH rule as the grid's worship column.
                    if (row.Cells["A61"].Value.ToString().Equals("1"))
                    {
                        worksheet.Cells[index, 25] = "ok";
                    }

                    // Moves to the next sheet row only after all of this member's flags are
                    // written.
                    index++;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Load handler of the group box, with no body.
        /// </summary>
        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }
    }
}
