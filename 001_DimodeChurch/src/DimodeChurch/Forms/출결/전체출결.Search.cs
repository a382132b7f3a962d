/*
 * Loads one week of attendance for every person in the current search result and shows it in
 * dataGridView1. Person columns are frozen on the left, followed by one check box for each
 * attendance kind. SearchData reads the person IDs from the docked search-result form and turns
 * the week box into column names. It then builds a single query that left-joins the person table
 * (plus photos unless chkNopic is checked) to fifteen attendance tables, filtered by the session
 * year. After binding, it adds fourteen unbound check-box columns, places or hides the raw
 * columns, and walks every row to tick each box whose raw week value is "O". The steps must run in
 * this order because the row loop reads cells of the check columns added just before it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.출결;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.보고서;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.통계;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 전체출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilds the grid from scratch on each call and leaves _year, _pidArrayList, the
        /// field-name strings and the check-box columns set on the form. Any exception thrown in
        /// parsing, querying or column lookup goes to DisplayError, and the grid stays in whatever
        /// state it had reached.
        /// </summary>
        private void SearchData()
        {
            // Running DisplayIndex for the frozen person columns; after colLastPeoM captures it,
            // the same variable is reused for the hidden raw week columns.
            int col;

            // One try block covers everything, so a failure at any step stops the remaining setup
            // for this call.
            try
            {
                // Session year for the first selected date of monthWeekPicker, passed as
                // short-date text; every attendance subquery below filters on YEAR equal to this
                // value.
                _year = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                // IDs of the people listed in the docked form stored under the key "검색결과"; that
                // entry must exist and be a 검색결과 form for the cast and call to succeed.
                _pidArrayList = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();
                // With no new-row line, Rows holds only data rows, so the row loop at the end
                // reads only cells that came from the query.
                dataGridView1.AllowUserToAddRows = false;
                // Drops every column of the previous search, including the hand-added check-box
                // columns, so each search adds its own set once.
                dataGridView1.Columns.Clear();

                // Week number padded to two digits: txtWeek "7" gives "07". A non-numeric box
                // throws here, before any query runs.
                _FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
                // Raw attendance field for the week, "W07" for week 7; the query selects it from
                // every attendance table.
                _wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                // "X07" for week 7.
                _xFdName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                // Reason field for the week, "REASON07" for week 7; with the W field it forms the
                // pair each attendance subquery returns.
                _rFdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                // Conditions collected here are handed to SQLStringBuilder.GetWhere after all
                // joins are appended.
                ArrayList whereArrayList = new ArrayList();

                // Entries for the IN condition on PERSON.ID, one per searched ID.
                ArrayList InIDArrayList = new ArrayList();
                // Entries for SQLStringBuilder.GetOrder, used only when radioSearchList is
                // checked.
                ArrayList orderArrayList = new ArrayList();
                // The marker entry goes first; the loop below appends every ID after it in
                // search-result order.
                orderArrayList.Add(new DictionaryEntry(":IN_BY_ID:", ":IN_BY_ID:"));

                // An empty search result gets one fixed ID added, so the IN condition always lists
                // at least one value.
                if (_pidArrayList.Count == 0)
                    _pidArrayList.Add("-9988776");

                // After the step above the count is at least one, so this block runs on every
                // call.
                if (_pidArrayList.Count > 0)
                {
                    // Walks the IDs in the order GetSearchedPIDs returned them; repeated IDs are
                    // copied into both lists as they stand.
                    for (int i = 0; i < _pidArrayList.Count; i++)
                    {
                        // Each entry is keyed "ID" with the person ID as value, the shape
                        // GetInCondition receives.
                        InIDArrayList.Add(new DictionaryEntry("ID", _pidArrayList[i]));
                        // The same ID goes into the order list, keeping its position from the
                        // search result.
                        orderArrayList.Add(new DictionaryEntry("ID", _pidArrayList[i]));
                    }

                    // Every "WHERE" in the text GetInCondition returns is removed, so the bare
                    // condition can sit inside the clause GetWhere writes.
                    whereArrayList.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("PERSON.ID", InIDArrayList).Replace("WHERE", "")));
                }

                // The query is built line by line in a fixed order: person columns, each
                // attendance alias's week columns, range fields, phone, thirty empty filler
                // columns, then FROM and the joins.
                StringBuilder selectSql = new StringBuilder();
                // defalt person select
                if (chkNopic.Checked)
                {
                    // Without photos PIMAGE is not selected, and the image column setup further
                    // down is skipped to match.
                    selectSql.AppendLine(" SELECT PERSON.ID, PERSON.NAME, PERSON.NAMEDISTINCT,PERSON.[STATE3] ");
                }
                else {
                    // PIMAGE comes from the PIC subquery, which is joined only in this mode.
                    selectSql.AppendLine(" SELECT PERSON.ID, PERSON.NAME, PERSON.NAMEDISTINCT,PERSON.[STATE3], PIC.PIMAGE ");
                }
                // Each attendance table contributes its week field and reason field, aliased with
                // the table letter in front. For week 7, table A yields AW07 and AREASON07, the
                // names by which the grid columns are looked up later.
                selectSql.AppendLine(" , A." + _wFdName + " A" + _wFdName);
                selectSql.AppendLine(" , A." + _rFdName + " A" + _rFdName);
                selectSql.AppendLine(" , B." + _wFdName + " B" + _wFdName);
                selectSql.AppendLine(" , B." + _rFdName + " B" + _rFdName);
                selectSql.AppendLine(" , C." + _wFdName + " C" + _wFdName);
                selectSql.AppendLine(" , C." + _rFdName + " C" + _rFdName);
                selectSql.AppendLine(" , D." + _wFdName + " D" + _wFdName);
                selectSql.AppendLine(" , D." + _rFdName + " D" + _rFdName);
                selectSql.AppendLine(" , E." + _wFdName + " E" + _wFdName);
                selectSql.AppendLine(" , E." + _rFdName + " E" + _rFdName);
                selectSql.AppendLine(" , F." + _wFdName + " F" + _wFdName);
                selectSql.AppendLine(" , F." + _rFdName + " F" + _rFdName);
                selectSql.AppendLine(" , G." + _wFdName + " G" + _wFdName);
                selectSql.AppendLine(" , G." + _rFdName + " G" + _rFdName);
                selectSql.AppendLine(" , H." + _wFdName + " H" + _wFdName);
                selectSql.AppendLine(" , H." + _rFdName + " H" + _rFdName);
                // This alias is a lowercase i, and the grid lookups later use the same lowercase
                // letter.
                selectSql.AppendLine(" , i." + _wFdName + " i" + _wFdName);
                selectSql.AppendLine(" , i." + _rFdName + " i" + _rFdName);
                selectSql.AppendLine(" , J." + _wFdName + " J" + _wFdName);
                selectSql.AppendLine(" , J." + _rFdName + " J" + _rFdName);
                selectSql.AppendLine(" , K." + _wFdName + " K" + _wFdName);
                selectSql.AppendLine(" , K." + _rFdName + " K" + _rFdName);
                selectSql.AppendLine(" , L." + _wFdName + " L" + _wFdName);
                selectSql.AppendLine(" , L." + _rFdName + " L" + _rFdName);
                selectSql.AppendLine(" , M." + _wFdName + " M" + _wFdName);
                selectSql.AppendLine(" , M." + _rFdName + " M" + _rFdName);
                selectSql.AppendLine(" , N." + _wFdName + " N" + _wFdName);
                selectSql.AppendLine(" , N." + _rFdName + " N" + _rFdName);
                // Only the week field is selected from Z; its reason field is read in the subquery
                // but not listed here, so the grid gets no Z reason column.
                selectSql.AppendLine(" , Z." + _wFdName + " Z" + _wFdName);
                // Range fields, shown later as frozen columns whose headers come from the
                // configured range names.
                selectSql.AppendLine(" ,PERSON.[RANGE] ,PERSON.[RANGE1] ,PERSON.[RANGE2]");

                // The phone source depends on USEENCYPTOPT: empty or "ALL" decrypts HANDPHONEENC
                // through a database function, and "PART" reads the plain column. Any other value
                // adds no HANDPHONE field, so the HANDPHONE column setup below throws and the
                // error goes to DisplayError.
                if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // The function receives Constants.EVNKEY and the encrypted column; aliasing
                    // the result HANDPHONE gives both branches the same grid column name.
                    selectSql.AppendLine(",dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', PERSON.HANDPHONEENC) HANDPHONE");
                }
                else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // Plain phone column; its name already matches the HANDPHONE lookup used
                    // during grid setup.
                    selectSql.AppendLine(",PERSON.HANDPHONE");
                }
                // Thirty empty text columns, ZETC1 to ZETC30; the grid hides every one of them
                // after binding.
                selectSql.AppendLine(" ,'' ZETC1 , '' ZETC2, '' ZETC3, '' ZETC4, '' ZETC5");
                selectSql.AppendLine(" ,'' ZETC6 , '' ZETC7, '' ZETC8, '' ZETC9, '' ZETC10");
                selectSql.AppendLine(" ,'' ZETC11 , '' ZETC12, '' ZETC13, '' ZETC14, '' ZETC15");
                selectSql.AppendLine(" ,'' ZETC16 , '' ZETC17, '' ZETC18, '' ZETC19, '' ZETC20");
                selectSql.AppendLine(" ,'' ZETC21 , '' ZETC22, '' ZETC23, '' ZETC24, '' ZETC25");
                selectSql.AppendLine(" ,'' ZETC26 , '' ZETC27, '' ZETC28, '' ZETC29, '' ZETC30");

                // Person table named in Constants, aliased PERSON; every join, the WHERE condition
                // and most ORDER BY choices refer to this alias.
                selectSql.AppendLine(" FROM " + Constants.TblNm.PTABLE + " PERSON ");
                // Joins must follow the same chkNopic choice as the SELECT, or PIC.PIMAGE would
                // name a table that is not joined.
                if (chkNopic.Checked)
                {

                }
                else
                {
                    // LEFT JOIN keeps people with no stored image; their PIMAGE is null.
                    selectSql.AppendLine(" LEFT JOIN ");
                    selectSql.AppendLine(" (");
                    selectSql.AppendLine(" SELECT ID, PIMAGE");
                    selectSql.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                    selectSql.AppendLine(" " );
                    selectSql.AppendLine(" " );
                    // Joined on ID, so each person gets the image row with the same ID.
                    selectSql.AppendLine(" ) PIC ON PERSON.ID = PIC.ID");
                }
                //end person select

                //=============== 출석체크 등록된것 보기 

                selectSql.AppendLine(" LEFT JOIN ");
                // Every attendance subquery has the same shape: ID plus the week and reason
                // fields, limited to the session year. Each is LEFT JOINed on ID, so a person with
                // no row in that table still appears with null fields.
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT WHERE YEAR = '" + _year + "'");
                // A reads ATT and backs CheckBoxAtt.
                selectSql.AppendLine(" ) A ON PERSON.ID = A.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                // B reads ATT_S and backs CheckBoxAttS.
                selectSql.AppendLine(" FROM ATT_S WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) B ON PERSON.ID = B.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                // C reads ATT_WEN and backs CheckBoxAttWen.
                selectSql.AppendLine(" FROM ATT_WEN WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) C ON PERSON.ID = C.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                // D reads ATT_F and backs CheckBoxAttF.
                selectSql.AppendLine(" FROM ATT_F WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) D ON PERSON.ID = D.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                // E through N read ATT1 to ATT10 in order and back CheckBoxAtt1 to CheckBoxAtt10
                // one to one.
                selectSql.AppendLine(" FROM ATT1 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) E ON PERSON.ID = E.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT2 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) F ON PERSON.ID = F.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT3 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) G ON PERSON.ID = G.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT4 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) H ON PERSON.ID = H.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT5 WHERE YEAR = '" + _year + "'");
                // The lowercase alias i here must match the "i" prefix used in the outer SELECT
                // and in the grid lookups.
                selectSql.AppendLine(" ) i ON PERSON.ID = i.ID");


                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT6 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) J ON PERSON.ID = J.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT7 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) K ON PERSON.ID = K.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT8 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) L ON PERSON.ID = L.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT9 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) M ON PERSON.ID = M.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                selectSql.AppendLine(" FROM ATT10 WHERE YEAR = '" + _year + "'");
                selectSql.AppendLine(" ) N ON PERSON.ID = N.ID");

                selectSql.AppendLine(" LEFT JOIN ");
                selectSql.AppendLine(" (");
                selectSql.AppendLine(" SELECT ID, " + _wFdName + " , " + _rFdName);
                // Z reads ATT_DAWN; no check box is made for it, and its week field is shown
                // directly as a text column.
                selectSql.AppendLine(" FROM ATT_DAWN WHERE YEAR = '" + _year + "'");
                // The WHERE clause with the IN condition on PERSON.ID follows this last join, and
                // the ORDER BY, if any, comes after it.
                selectSql.AppendLine(" ) Z ON PERSON.ID = Z.ID");

                //검색 조건을 위한 Where절 처리
                selectSql.AppendLine(SQLStringBuilder.GetWhere(whereArrayList));

                // Grid of the search-result form, fetched through the same docking table entry as
                // the IDs.
                DataGridView orgDgView = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetDvP();

                // The sort radio buttons are tested in this order, and the first checked one
                // decides. If none is checked, the query has no ORDER BY and the database chooses
                // the row order.
                if (radioName.Checked)
                {
                    // Sorts by name, then by birth to separate people with the same name.
                    selectSql.AppendLine(" ORDER BY PERSON.NAME, PERSON.BIRTH ");
                }
                else if (radioHid.Checked)
                {
                    // Sorts by CORE, then HID, then RELAORD.
                    selectSql.AppendLine(" ORDER BY PERSON.CORE, PERSON.HID, PERSON.RELAORD ");
                }
                else if (radioRvname.Checked)
                {
                    // Sorts by the value dbo.ftnRVORD1 returns for each person ID, then by HID,
                    // RELAORD and BIRTH.
                    selectSql.AppendLine(" ORDER BY dbo.ftnRVORD1(PERSON.id) ,PERSON.HID,PERSON.RELAORD,PERSON.BIRTH ");
                }
                else if (radioRange2code.Checked)
                {
                    // RANGE2CODE and NAME are unqualified; they resolve to PERSON because no
                    // joined subquery selects columns by those names.
                    selectSql.AppendLine(" ORDER BY RANGE2CODE, NAME ");
                }
                else if (radioSearchList.Checked)
                {
                    // Passes the marker entry followed by the IDs in search-result order to
                    // GetOrder. Every "P." in the returned text is then rewritten to "PERSON." to
                    // match this query's alias.
                    string selOrder = SQLStringBuilder.GetOrder(orderArrayList).Replace("P.", "PERSON.");
                    // Appended last, after the WHERE clause.
                    selectSql.AppendLine(selOrder);
                }

                // The whole statement runs in one call, and only the first table of the returned
                // DataSet is used.
                DataSet ds_data = DataAccess.GetDataSet(selectSql.ToString());

                // Layout is suspended while the columns are reshaped.
                dataGridView1.SuspendLayout();
                // Binding creates one grid column per query field, named after its alias, so every
                // name looked up below must match an alias in the SELECT.
                dataGridView1.DataSource = ds_data.Tables[0];
                // SortDisable runs now on the bound columns and again after the row loop, once the
                // added columns exist.
                dataGridView1.SortDisable();

                // Person columns take DisplayIndex 0 upward in the order set here, and each one is
                // frozen and read-only.
                col = 0;
                dataGridView1.Columns["ID"].HeaderText = "교번";
                dataGridView1.Columns["ID"].Width = 65;
                dataGridView1.Columns["ID"].DisplayIndex = col;
                dataGridView1.Columns["ID"].Frozen = true;
                dataGridView1.Columns["ID"].ReadOnly = true;
                col++;
                dataGridView1.Columns["NAME"].HeaderText = "이름";
                dataGridView1.Columns["NAME"].Width = 75;
                dataGridView1.Columns["NAME"].DisplayIndex = col;
                dataGridView1.Columns["NAME"].Frozen = true;
                dataGridView1.Columns["NAME"].ReadOnly = true;

                col++;
                dataGridView1.Columns["NAMEDISTINCT"].HeaderText = " ";
                dataGridView1.Columns["NAMEDISTINCT"].Width = 30;
                dataGridView1.Columns["NAMEDISTINCT"].DisplayIndex = col;
                dataGridView1.Columns["NAMEDISTINCT"].Frozen = true;
                dataGridView1.Columns["NAMEDISTINCT"].ReadOnly = true;

                col++;
                // This column exists only for the USEENCYPTOPT values the query handles.
                dataGridView1.Columns["HANDPHONE"].HeaderText = "휴대폰";
                dataGridView1.Columns["HANDPHONE"].Width = 100;
                dataGridView1.Columns["HANDPHONE"].DisplayIndex = col;
                dataGridView1.Columns["HANDPHONE"].Frozen = true;
                dataGridView1.Columns["HANDPHONE"].ReadOnly = true;

                col++;
                // Header texts for the three range columns come from configuration rather than
                // fixed text.
                dataGridView1.Columns["RANGE"].HeaderText = Constants.StDf.TRANGENAME;
                dataGridView1.Columns["RANGE"].Width = 60;
                dataGridView1.Columns["RANGE"].DisplayIndex = col;
                dataGridView1.Columns["RANGE"].Frozen = true;
                dataGridView1.Columns["RANGE"].ReadOnly = true;
                col++;
                dataGridView1.Columns["RANGE1"].HeaderText = Constants.StDf.TRANGE1NAME;
                dataGridView1.Columns["RANGE1"].Width = 60;
                dataGridView1.Columns["RANGE1"].DisplayIndex = col;
                dataGridView1.Columns["RANGE1"].Frozen = true;
                dataGridView1.Columns["RANGE1"].ReadOnly = true;
                col++;
                dataGridView1.Columns["RANGE2"].HeaderText = Constants.StDf.TRANGE2NAME;
                dataGridView1.Columns["RANGE2"].Width = 60;
                dataGridView1.Columns["RANGE2"].DisplayIndex = col;
                dataGridView1.Columns["RANGE2"].Frozen = true;
                dataGridView1.Columns["RANGE2"].ReadOnly = true;
                col++;
                dataGridView1.Columns["STATE3"].HeaderText = "현재상태";
                dataGridView1.Columns["STATE3"].Width = 45;
                dataGridView1.Columns["STATE3"].DisplayIndex = col;
                dataGridView1.Columns["STATE3"].Frozen = true;
                dataGridView1.Columns["STATE3"].ReadOnly = true;
                col++;
                // The image column exists only when the query selected PIMAGE.
                if (chkNopic.Checked)
                {

                }
                else
                {
                    // The new column is replaced at once by the PIMAGE column that binding
                    // generated.
                    DataGridViewImageColumn idc = new DataGridViewImageColumn();
                    // The cast requires binding to have produced an image column for PIMAGE; any
                    // other column type throws here.
                    idc = (DataGridViewImageColumn)dataGridView1.Columns["PIMAGE"];
                    // Stretch fits each photo into the 105-pixel column and the 115-pixel rows set
                    // in the row loop.
                    idc.ImageLayout = DataGridViewImageCellLayout.Stretch;
                    idc.HeaderText = "사진";
                    idc.DisplayIndex = col;
                    idc.Width = 105;
                    // A null NullValue leaves the cell empty for people without a photo, instead
                    // of showing the column's default image.
                    idc.DefaultCellStyle.NullValue = null;
                    // Frozen like the person columns, so the photo stays visible while the
                    // attendance columns scroll.
                    idc.Frozen = true;
                    col++;
                }
                
                // Count of person columns: 8 without photos, 9 with them. Every attendance column
                // index is an offset from this value.
                int colLastPeoM = col;

                // Passing false makes a two-state box, stored in a form field rather than a local.
                checkcolumnAtt = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt.HeaderText = Constants.StDf.ATTNAME;
                // The query returns no field named CheckBoxAtt, so its cells get values only from
                // the row loop.
                checkcolumnAtt.DataPropertyName = "CheckBoxAtt";
                checkcolumnAtt.Name = "CheckBoxAtt";
                checkcolumnAtt.Width = 35;
                // Unlike the other kinds, this box sits at colLastPeoM + ATTORD with its reason
                // column right after it. With no photos and ATTORD 0, the box is at 8 and the
                // reason at 9.
                checkcolumnAtt.DisplayIndex = colLastPeoM + Constants.StDf.ATTORD;
                // The column is added after binding, so it must be added again on every call after
                // Columns.Clear.
                dataGridView1.Columns.Add(checkcolumnAtt);

                // The header is the attendance name plus a second line of fixed text. This reason
                // column keeps its default visibility, unlike the C through N reason columns
                // hidden below.
                dataGridView1.Columns["A" + _rFdName].HeaderText = Constants.StDf.ATTNAME + Environment.NewLine + "결석사유";
                dataGridView1.Columns["A" + _rFdName].Width = 200;
                dataGridView1.Columns["A" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATTORD + 1;

                //S
                checkcolumnAttS = new DataGridViewCheckBoxColumn(false);
                // Same pattern as CheckBoxAtt, with ATTSNAME as the header.
                checkcolumnAttS.HeaderText = Constants.StDf.ATTSNAME;
                checkcolumnAttS.DataPropertyName = "CheckBoxAttS";
                checkcolumnAttS.Name = "CheckBoxAttS";
                checkcolumnAttS.Width = 35;
                // The other kinds use ORD + 1 for the box and ORD + 2 for the reason. With photos
                // and ATTSORD 2, they land at 12 and 13.
                checkcolumnAttS.DisplayIndex = colLastPeoM + Constants.StDf.ATTSORD + 1;
                dataGridView1.Columns.Add(checkcolumnAttS);

                // B's reason column stays visible next to its box.
                dataGridView1.Columns["B" + _rFdName].HeaderText = Constants.StDf.ATTSNAME + Environment.NewLine + "결석사유";
                dataGridView1.Columns["B" + _rFdName].Width = 200;
                dataGridView1.Columns["B" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATTSORD + 2;
                // This reason column is explicitly made editable.
                dataGridView1.Columns["B" + _rFdName].ReadOnly = false;
                //W
                checkcolumnAttWen = new DataGridViewCheckBoxColumn(false);
                checkcolumnAttWen.HeaderText = Constants.StDf.ATTWENNAME;
                checkcolumnAttWen.DataPropertyName = "CheckBoxAttWen";
                checkcolumnAttWen.Name = "CheckBoxAttWen";
                checkcolumnAttWen.Width = 35;
                // Positioned by ATTWENORD with the same +1 and +2 offsets.
                checkcolumnAttWen.DisplayIndex = colLastPeoM + Constants.StDf.ATTWENORD + 1;
                dataGridView1.Columns.Add(checkcolumnAttWen);

                dataGridView1.Columns["C" + _rFdName].HeaderText = Constants.StDf.ATTWENNAME + Environment.NewLine + "결석사유";
                dataGridView1.Columns["C" + _rFdName].Width = 200;
                dataGridView1.Columns["C" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATTWENORD + 2;
                // Reason columns for C through N are hidden; only the A and B reasons stay on
                // screen.
                dataGridView1.Columns["C" + _rFdName].Visible = false;
                //F
                checkcolumnAttF = new DataGridViewCheckBoxColumn(false);
                checkcolumnAttF.HeaderText = Constants.StDf.ATTFNAME;
                checkcolumnAttF.DataPropertyName = "CheckBoxAttF";
                checkcolumnAttF.Name = "CheckBoxAttF";
                checkcolumnAttF.Width = 35;
                checkcolumnAttF.DisplayIndex = colLastPeoM + Constants.StDf.ATTFORD + 1;
                dataGridView1.Columns.Add(checkcolumnAttF);

                dataGridView1.Columns["D" + _rFdName].HeaderText = Constants.StDf.ATTFNAME + Environment.NewLine + "결석사유";
                dataGridView1.Columns["D" + _rFdName].Width = 200;
                dataGridView1.Columns["D" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATTFORD + 2;
                dataGridView1.Columns["D" + _rFdName].Visible = false;

                // The dawn week value gets a two-line header and a column of its own instead of a
                // check box.
                dataGridView1.Columns["Z" + _wFdName].HeaderText = Constants.StDf.ATTDAWNNAME + Environment.NewLine + "횟수입력";
                dataGridView1.Columns["Z" + _wFdName].Width = 90;
                // Placed at colLastPeoM + ATTDAWNORD + 1, the same offset rule as the box columns.
                dataGridView1.Columns["Z" + _wFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATTDAWNORD + 1;

                ((DataGridViewTextBoxColumn)dataGridView1.Columns["J" + _wFdName]).MaxInputLength = 2;


                //A1
                checkcolumnAtt1 = new DataGridViewCheckBoxColumn(false);
                // CheckBoxAtt1 to CheckBoxAtt10 repeat one pattern. Each is paired with the reason
                // column of E through N in order and positioned by ATT1ORD to ATT10ORD.
                checkcolumnAtt1.HeaderText = Constants.StDf.ATTNAME1;
                checkcolumnAtt1.DataPropertyName = "CheckBoxAtt1";
                checkcolumnAtt1.Name = "CheckBoxAtt1";
                checkcolumnAtt1.Width = 35;
                // With no photos and ATT1ORD 4, this box lands at 13 and its hidden reason column
                // at 14.
                checkcolumnAtt1.DisplayIndex = colLastPeoM + Constants.StDf.ATT1ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt1);

                dataGridView1.Columns["E" + _rFdName].HeaderText = Constants.StDf.ATTNAME1 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["E" + _rFdName].Width = 200;
                dataGridView1.Columns["E" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT1ORD + 2;
                dataGridView1.Columns["E" + _rFdName].Visible = false;

                // Second of the numbered kinds; its raw values come from alias F.
                checkcolumnAtt2 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt2.HeaderText = Constants.StDf.ATTNAME2;
                checkcolumnAtt2.DataPropertyName = "CheckBoxAtt2";
                checkcolumnAtt2.Name = "CheckBoxAtt2";
                checkcolumnAtt2.Width = 35;
                checkcolumnAtt2.DisplayIndex = colLastPeoM + Constants.StDf.ATT2ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt2);

                dataGridView1.Columns["F" + _rFdName].HeaderText = Constants.StDf.ATTNAME2 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["F" + _rFdName].Width = 200;
                dataGridView1.Columns["F" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT2ORD + 2;
                dataGridView1.Columns["F" + _rFdName].Visible = false;

                checkcolumnAtt3 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt3.HeaderText = Constants.StDf.ATTNAME3;
                checkcolumnAtt3.DataPropertyName = "CheckBoxAtt3";
                checkcolumnAtt3.Name = "CheckBoxAtt3";
                checkcolumnAtt3.Width = 35;
                checkcolumnAtt3.DisplayIndex = colLastPeoM + Constants.StDf.ATT3ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt3);

                dataGridView1.Columns["G" + _rFdName].HeaderText = Constants.StDf.ATTNAME3 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["G" + _rFdName].Width = 200;
                dataGridView1.Columns["G" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT3ORD + 2;
                dataGridView1.Columns["G" + _rFdName].Visible = false;

                checkcolumnAtt4 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt4.HeaderText = Constants.StDf.ATTNAME4;
                checkcolumnAtt4.DataPropertyName = "CheckBoxAtt4";
                checkcolumnAtt4.Name = "CheckBoxAtt4";
                checkcolumnAtt4.Width = 35;
                checkcolumnAtt4.DisplayIndex = colLastPeoM + Constants.StDf.ATT4ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt4);

                dataGridView1.Columns["H" + _rFdName].HeaderText = Constants.StDf.ATTNAME4 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["H" + _rFdName].Width = 200;
                dataGridView1.Columns["H" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT4ORD + 2;
                dataGridView1.Columns["H" + _rFdName].Visible = false;

                checkcolumnAtt5 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt5.HeaderText = Constants.StDf.ATTNAME5;
                checkcolumnAtt5.DataPropertyName = "CheckBoxAtt5";
                checkcolumnAtt5.Name = "CheckBoxAtt5";
                checkcolumnAtt5.Width = 35;
                checkcolumnAtt5.DisplayIndex = colLastPeoM + Constants.StDf.ATT5ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt5);

                // Lowercase i again, matching the query alias.
                dataGridView1.Columns["i" + _rFdName].HeaderText = Constants.StDf.ATTNAME5 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["i" + _rFdName].Width = 200;
                dataGridView1.Columns["i" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT5ORD + 2;
                dataGridView1.Columns["i" + _rFdName].Visible = false;

                checkcolumnAtt6 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt6.HeaderText = Constants.StDf.ATTNAME6;
                checkcolumnAtt6.DataPropertyName = "CheckBoxAtt6";
                checkcolumnAtt6.Name = "CheckBoxAtt6";
                checkcolumnAtt6.Width = 35;
                checkcolumnAtt6.DisplayIndex = colLastPeoM + Constants.StDf.ATT6ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt6);

                dataGridView1.Columns["J" + _rFdName].HeaderText = Constants.StDf.ATTNAME6 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["J" + _rFdName].Width = 200;
                dataGridView1.Columns["J" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT6ORD + 2;
                dataGridView1.Columns["J" + _rFdName].Visible = false;

                checkcolumnAtt7 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt7.HeaderText = Constants.StDf.ATTNAME7;
                checkcolumnAtt7.DataPropertyName = "CheckBoxAtt7";
                checkcolumnAtt7.Name = "CheckBoxAtt7";
                checkcolumnAtt7.Width = 35;
                checkcolumnAtt7.DisplayIndex = colLastPeoM + Constants.StDf.ATT7ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt7);

                dataGridView1.Columns["K" + _rFdName].HeaderText = Constants.StDf.ATTNAME7 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["K" + _rFdName].Width = 200;
                dataGridView1.Columns["K" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT7ORD + 2;
                dataGridView1.Columns["K" + _rFdName].Visible = false;

                checkcolumnAtt8 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt8.HeaderText = Constants.StDf.ATTNAME8;
                checkcolumnAtt8.DataPropertyName = "CheckBoxAtt8";
                checkcolumnAtt8.Name = "CheckBoxAtt8";
                checkcolumnAtt8.Width = 35;
                checkcolumnAtt8.DisplayIndex = colLastPeoM + Constants.StDf.ATT8ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt8);

                dataGridView1.Columns["L" + _rFdName].HeaderText = Constants.StDf.ATTNAME8 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["L" + _rFdName].Width = 200;
                dataGridView1.Columns["L" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT8ORD + 2;
                dataGridView1.Columns["L" + _rFdName].Visible = false;

                checkcolumnAtt9 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt9.HeaderText = Constants.StDf.ATTNAME9;
                checkcolumnAtt9.DataPropertyName = "CheckBoxAtt9";
                checkcolumnAtt9.Name = "CheckBoxAtt9";
                checkcolumnAtt9.Width = 35;
                checkcolumnAtt9.DisplayIndex = colLastPeoM + Constants.StDf.ATT9ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt9);

                dataGridView1.Columns["M" + _rFdName].HeaderText = Constants.StDf.ATTNAME9 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["M" + _rFdName].Width = 200;
                dataGridView1.Columns["M" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT9ORD + 2;
                dataGridView1.Columns["M" + _rFdName].Visible = false;

                checkcolumnAtt10 = new DataGridViewCheckBoxColumn(false);
                checkcolumnAtt10.HeaderText = Constants.StDf.ATTNAME10;
                checkcolumnAtt10.DataPropertyName = "CheckBoxAtt10";
                checkcolumnAtt10.Name = "CheckBoxAtt10";
                checkcolumnAtt10.Width = 35;
                checkcolumnAtt10.DisplayIndex = colLastPeoM + Constants.StDf.ATT10ORD + 1;
                dataGridView1.Columns.Add(checkcolumnAtt10);

                dataGridView1.Columns["N" + _rFdName].HeaderText = Constants.StDf.ATTNAME10 + Environment.NewLine + "결석사유";
                dataGridView1.Columns["N" + _rFdName].Width = 200;
                dataGridView1.Columns["N" + _rFdName].DisplayIndex = colLastPeoM + Constants.StDf.ATT10ORD + 2;
                dataGridView1.Columns["N" + _rFdName].Visible = false;

                // Raw week columns start 30 places past colLastPeoM + _attMaxOrd and are hidden.
                // They stay in the grid because the row loop reads them.
                col = colLastPeoM + _attMaxOrd + 30;

                // Each of the fourteen raw columns from A to N is hidden and given the next index
                // in letter order; Z's week column stays visible.
                dataGridView1.Columns["A" + _wFdName].Visible = false;
                dataGridView1.Columns["A" + _wFdName].DisplayIndex = col;                  
                col++;
                dataGridView1.Columns["B" + _wFdName].Visible = false;
                dataGridView1.Columns["B" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["C" + _wFdName].Visible = false;
                dataGridView1.Columns["C" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["D" + _wFdName].Visible = false;
                dataGridView1.Columns["D" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["E" + _wFdName].Visible = false;
                dataGridView1.Columns["E" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["F" + _wFdName].Visible = false;
                dataGridView1.Columns["F" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["G" + _wFdName].Visible = false;
                dataGridView1.Columns["G" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["H" + _wFdName].Visible = false;
                dataGridView1.Columns["H" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["i" + _wFdName].Visible = false;
                dataGridView1.Columns["i" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["J" + _wFdName].Visible = false;
                dataGridView1.Columns["J" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["K" + _wFdName].Visible = false;
                dataGridView1.Columns["K" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["L" + _wFdName].Visible = false;
                dataGridView1.Columns["L" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["M" + _wFdName].Visible = false;
                dataGridView1.Columns["M" + _wFdName].DisplayIndex = col;
                col++;
                dataGridView1.Columns["N" + _wFdName].Visible = false;
                dataGridView1.Columns["N" + _wFdName].DisplayIndex = col;
                col++;
                // Hides ZETC1 to ZETC30; i running from 1 to 30 covers each filler column the
                // query adds.
                for (int i = 1; i < 31; i++)
                {
                    dataGridView1.Columns["ZETC" + i.ToString()].Visible = false;
                }

                
                // Fills every check box from the raw week value of its table. The exact text "O"
                // ticks it; anything else, including a null field from a missing join row, clears
                // it.
                foreach( DataGridViewRow dr in dataGridView1.Rows)
                {

                    // Writes each person's A week value to the console.
                    Console.WriteLine(dr.Cells["A" + _wFdName].Value);
                    // A maps to CheckBoxAtt.
                    if (dr.Cells["A" + _wFdName].Value.ToString().Equals("O"))
                    {
                            // The cast holds because CheckBoxAtt was created as a check-box
                            // column.
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt"];
                            cellCheckBoxAtt.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt"];
                            cellCheckBoxAtt.Value = false;
                    }

                    // B maps to CheckBoxAttS.
                    if (dr.Cells["B" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttS"];
                            cellCheckBoxAtt.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttS"];
                            cellCheckBoxAtt.Value = false;
                    }

                    // C maps to CheckBoxAttWen.
                    if (dr.Cells["C" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttWen"];
                            cellCheckBoxAtt.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttWen"];
                            cellCheckBoxAtt.Value = false;
                    }

                    // D maps to CheckBoxAttF.
                    if (dr.Cells["D" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttF"];
                            cellCheckBoxAtt.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAttF"];
                            cellCheckBoxAtt.Value = false;
                    }

                    // E to N map to CheckBoxAtt1 to CheckBoxAtt10 in order; Z has no box.
                    if (dr.Cells["E" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt1 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt1"];
                            cellCheckBoxAtt1.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt1 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt1"];
                            cellCheckBoxAtt1.Value = false;
                    }

                    if (dr.Cells["F" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt2 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt2"];
                            cellCheckBoxAtt2.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt2 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt2"];
                            cellCheckBoxAtt2.Value = false;
                    }

                    if (dr.Cells["G" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt3 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt3"];
                            cellCheckBoxAtt3.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt3 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt3"];
                            cellCheckBoxAtt3.Value = false;
                    }

                    if (dr.Cells["H" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt4 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt4"];
                            cellCheckBoxAtt4.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt4 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt4"];
                            cellCheckBoxAtt4.Value = false;
                    }

                    if (dr.Cells["i" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt5 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt5"];
                            cellCheckBoxAtt5.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt5 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt5"];
                            cellCheckBoxAtt5.Value = false;
                    }

                    if (dr.Cells["J" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt6 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt6"];
                            cellCheckBoxAtt6.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt6 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt6"];
                            cellCheckBoxAtt6.Value = false;
                    }

                    if (dr.Cells["K" + _wFdName].Value.ToString().Equals("O"))
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt7 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt7"];
                            cellCheckBoxAtt7.Value = true;
                    }
                    else
                    {
                            DataGridViewCheckBoxCell cellCheckBoxAtt7 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt7"];
                            cellCheckBoxAtt7.Value = false;
                    }
                    
                        // L maps to CheckBoxAtt8, following the same "O" test as the others.
                        if (dr.Cells["L" + _wFdName].Value.ToString().Equals("O"))
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt8 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt8"];
                                cellCheckBoxAtt8.Value = true;
                        }
                        else
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt8 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt8"];
                                cellCheckBoxAtt8.Value = false;
                        }

                        if (dr.Cells["M" + _wFdName].Value.ToString().Equals("O"))
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt9 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt9"];
                                cellCheckBoxAtt9.Value = true;
                        }
                        else
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt9 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt9"];
                                cellCheckBoxAtt9.Value = false;
                        }

                        if (dr.Cells["N" + _wFdName].Value.ToString().Equals("O"))
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt10 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt10"];
                                cellCheckBoxAtt10.Value = true;
                        }
                        else
                        {
                                DataGridViewCheckBoxCell cellCheckBoxAtt10 = (DataGridViewCheckBoxCell)dr.Cells["CheckBoxAtt10"];
                                cellCheckBoxAtt10.Value = false;
                        }
                        
                        
                    
                    // Row height follows the same chkNopic choice as the query and the image
                    // column.
                    if (chkNopic.Checked)
                    {

                    }
                    else
                    {
                        // 115-pixel rows give the stretched photos room; without photos, rows keep
                        // their default height.
                        dr.Height = 115;
                    }
                }
                
                // Runs again now that the fourteen added check-box columns exist.
                dataGridView1.SortDisable();
            }
            catch (Exception e)
            {
                // Shows the exception through DisplayError with the form name, message and
                // exception, and returns without rethrowing.
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
    }
}
