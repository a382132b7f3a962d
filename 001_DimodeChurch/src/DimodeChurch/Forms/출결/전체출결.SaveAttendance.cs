/*
 * Records which grid rows the user entered for each attendance category, then writes those rows to
 * that category's table for the week number typed in txtWeek. CellEnter maps a column's one-letter
 * prefix to one of the row-index lists (_att, _attS … _attDawn). The update methods walk a list,
 * insert a row for the member and session year when none exists, and then update only that week's
 * columns. Each update method sets the shared fields _year and _FdName/_wFdName/_rFdName
 * (UpdateinsertAtt also sets _xFdName) before its loop, so indexes must be collected first and
 * must still point at the same grid rows when an update runs.
 */
#region using

using System;
using System.Collections;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Text;
using IxveNix.Win;
#endregion

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    ///  DimodeDb 전체출결
    /// </summary>
    public partial class 전체출결 : DimodeBaseSDI
    {
        /// <summary>
        /// Column names are a prefix letter plus the week field, for example txtWeek "7" gives
        /// "W07" and "REASON07", so entering "BW07", "BREASON07" or "CheckBoxAttS" adds the current
        /// row index to _attS. The row comes from CurrentRow.Index rather than e.RowIndex. A
        /// non-numeric week throws a FormatException, which the catch reports through DisplayError.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try {
                Console.WriteLine("cell enter"); 
                string sweek = string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string s_fdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string x_fdName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string r_fdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                string colName = dataGridView1.Columns[e.ColumnIndex].Name;
                Console.WriteLine(e.ColumnIndex);
                Console.WriteLine(dataGridView1.CurrentRow.Index);
                Console.WriteLine(colName);
                // Prefix "A" feeds _att, which UpdateinsertAtt reads; the other prefixes feed the
                // lists passed to UpdateinsertAttEtc.
                if (colName.Equals("A" + s_fdName) || colName.Equals("A" + r_fdName) || colName.Equals("CheckBoxAtt")) {
                    // The Contains check keeps each row index in a list only once, however often
                    // its cells are entered.
                    if (!_att.Contains(dataGridView1.CurrentRow.Index)) _att.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("B" + s_fdName) || colName.Equals("B" + r_fdName) || colName.Equals("CheckBoxAttS"))
                {
                    if (!_attS.Contains(dataGridView1.CurrentRow.Index)) _attS.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("C" + s_fdName) || colName.Equals("C" + r_fdName) || colName.Equals("CheckBoxAttWen"))
                {
                    if (!_attWen.Contains(dataGridView1.CurrentRow.Index)) _attWen.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("D" + s_fdName) || colName.Equals("D" + r_fdName) || colName.Equals("CheckBoxAttF"))
                {
                    if (!_attF.Contains(dataGridView1.CurrentRow.Index)) _attF.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("E" + s_fdName) || colName.Equals("E" + r_fdName) || colName.Equals("CheckBoxAtt1"))
                {
                    if (!_att1.Contains(dataGridView1.CurrentRow.Index)) _att1.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("F" + s_fdName) || colName.Equals("F" + r_fdName) || colName.Equals("CheckBoxAtt2"))
                {
                    if (!_att2.Contains(dataGridView1.CurrentRow.Index)) _att2.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("G" + s_fdName) || colName.Equals("G" + r_fdName) || colName.Equals("CheckBoxAtt3"))
                {
                    if (!_att3.Contains(dataGridView1.CurrentRow.Index)) _att3.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("H" + s_fdName) || colName.Equals("H" + r_fdName) || colName.Equals("CheckBoxAtt4"))
                {
                    if (!_att4.Contains(dataGridView1.CurrentRow.Index)) _att4.Add(dataGridView1.CurrentRow.Index);
                }
                // The prefix here is a lowercase "i" and Equals is case-sensitive, so the column
                // names and the "ATT5" mapping in UpdateinsertAttEtc must use that same lowercase
                // letter.
                if (colName.Equals("i" + s_fdName) || colName.Equals("i" + r_fdName) || colName.Equals("CheckBoxAtt5"))
                {
                    if (!_att5.Contains(dataGridView1.CurrentRow.Index)) _att5.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("J" + s_fdName) || colName.Equals("J" + r_fdName) || colName.Equals("CheckBoxAtt6"))
                {
                    if (!_att6.Contains(dataGridView1.CurrentRow.Index)) _att6.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("K" + s_fdName) || colName.Equals("K" + r_fdName) || colName.Equals("CheckBoxAtt7"))
                {
                    if (!_att7.Contains(dataGridView1.CurrentRow.Index)) _att7.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("L" + s_fdName) || colName.Equals("L" + r_fdName) || colName.Equals("CheckBoxAtt8"))
                {
                    if (!_att8.Contains(dataGridView1.CurrentRow.Index)) _att8.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("M" + s_fdName) || colName.Equals("M" + r_fdName) || colName.Equals("CheckBoxAtt9"))
                {
                    if (!_att9.Contains(dataGridView1.CurrentRow.Index)) _att9.Add(dataGridView1.CurrentRow.Index);
                }
                if (colName.Equals("N" + s_fdName) || colName.Equals("N" + r_fdName) || colName.Equals("CheckBoxAtt10"))
                {
                    if (!_att10.Contains(dataGridView1.CurrentRow.Index)) _att10.Add(dataGridView1.CurrentRow.Index);
                }

                // Dawn attendance is tracked only through its "Z" + Wxx column; there is no reason
                // or checkbox column for it.
                if (colName.Equals("Z" + s_fdName) ) {
                    if (!_attDawn.Contains(dataGridView1.CurrentRow.Index)) _attDawn.Add(dataGridView1.CurrentRow.Index);
                }
            }
            catch (Exception excep)
            {
                // Any exception in the handler only reports the error; the row is then not added
                // to any list.
                DisplayError(base.Name, excep.Message, excep);
            }
            finally
            {
            }
        }

        /// <summary>
        /// lblYou_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // Closing the earlier instance means at most one video-guide window is opened from
            // this form at a time.
            if (_frmYou != null) {
                _frmYou.Close();
            }
            _frmYou    = new 유튜브동영상안내_출결();
            // The new window joins the MDI area of this form's owner instead of being a child of
            // this form.
            _frmYou.MdiParent = this.Owner;    //자식창 소유자 설정 
            // Manual start position is what makes the Location of (0, 0) below take effect.
            _frmYou.StartPosition = FormStartPosition.Manual; 
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        ///  dimodeButton1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
           // Writes the sizes of the first five row lists to the console, a quick way to check
           // what CellEnter has collected.
           Console.WriteLine(_att.Count);
           Console.WriteLine(_attS.Count);
           Console.WriteLine(_attWen.Count);
           Console.WriteLine(_attF.Count);
           Console.WriteLine(_att1.Count);
        }

        /// <summary>
        ///  출결업데이트
        /// </summary>
        private void UpdateinsertAtt()
        {
            // Saves every row in _att to the main attendance table for the selected week, writing
            // the W, X and REASON columns.
            try {
                // The session year comes from the start of the picker's selection, and it becomes
                // half of the ID/YEAR key used in every query below.
                var yearc = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                _year = yearc;
                // With txtWeek "7" this gives "07", "W07", "X07" and "REASON07", the same names
                // CellEnter matched.
                _FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
                _wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                _xFdName = "X" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                _rFdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                ArrayList reptRowTMPl;
                ArrayList whereRowTMPl;
                string strSQL = "";
                int intRet = 0;
                var sb = new StringBuilder();
                // _att is not cleared here, so running the method again rewrites the same rows
                // with their current grid values.
                foreach (int rowidx in _att) {
                    Console.WriteLine(rowidx);
                    // A null cell value makes ToString throw, and the catch outside the loop then
                    // ends processing of the remaining rows.
                    string UID_ID = this.dataGridView1.Rows[rowidx].Cells["ID"].Value.ToString();
                    string FdName = this.dataGridView1.Rows[rowidx].Cells["NAME"].Value.ToString();
                    string FdNames = this.dataGridView1.Rows[rowidx].Cells["NAMEDISTINCT"].Value.ToString();
                    string removeReason = this.dataGridView1.Rows[rowidx].Cells["A" + _rFdName].Value.ToString();
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM " + TblNm.ATT);
                    // YEAR is compared as a quoted string and ID as a number, and
                    // Convert.ToDecimal throws if the ID cell is not numeric.
                    sb.AppendLine(" WHERE [YEAR] = '" + Convert.ToInt32(_year) + "'");
                    sb.AppendLine(" AND [ID] = " + Convert.ToDecimal(UID_ID));
                    var ds = DataAccess.GetDataSet(sb.ToString());
                    var dt = ds.Tables[0];
                    // With no row for this member and year, an empty skeleton row is inserted
                    // first so that the update below has a row to change.
                    if (dt == null || dt.Rows.Count < 1) {
                        // The stored name joins NAME and NAMEDISTINCT with no separator, for
                        // example "x" and "2" give "x2".
                        string name = FdName + FdNames;
                        var columnList = new ArrayList(3);
                        columnList.Add(new DictionaryEntry("ID", Convert.ToDecimal(UID_ID)));
                        columnList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_year)));
                        columnList.Add(new DictionaryEntry("NAME", name));
                        strSQL = SQLStringBuilder.GetInsertClause(TblNm.ATT, columnList);
                        // The insert is logged with the fixed values "-1" and "없음", whereas the
                        // update below passes the row's ID and name.
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", "-1", "없음");
                    }

                    reptRowTMPl = new ArrayList();
                    // The initial capacity is 1, but ArrayList grows, so both key entries fit.
                    whereRowTMPl = new ArrayList(1);
                    whereRowTMPl.Add(new DictionaryEntry("ID", UID_ID));
                    whereRowTMPl.Add(new DictionaryEntry("YEAR", _year));
                    // A checked box gives the string "True", which stores "O" in Wxx and "1" in
                    // Xxx; otherwise both are set to empty strings. The reason cell is written in
                    // both cases.
                    if (this.dataGridView1.Rows[rowidx].Cells["CheckBoxAtt"].Value.ToString().Equals("True")) {
                        reptRowTMPl.Add(new DictionaryEntry(_wFdName, "O"));
                        reptRowTMPl.Add(new DictionaryEntry(_xFdName, "1") );
                        reptRowTMPl.Add(new DictionaryEntry(_rFdName, removeReason));
                    } else {
                        reptRowTMPl.Add(new DictionaryEntry(_wFdName, ""));
                        reptRowTMPl.Add(new DictionaryEntry(_xFdName, "") );
                        reptRowTMPl.Add(new DictionaryEntry(_rFdName, removeReason));
                    }

                    // Two key entries are always added just above, so this condition holds and the
                    // update runs for every row.
                    if (whereRowTMPl.Count == 2) {
                        strSQL = SQLStringBuilder.GetUpdateClause(TblNm.ATT, reptRowTMPl, whereRowTMPl);
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", UID_ID, FdName);
                    }
                    // Lets the form repaint and handle pending messages between the database round
                    // trips of successive rows.
                    Application.DoEvents();
                }
            }
            catch (Exception excep) {
                DisplayError(base.Name, excep.Message, excep);
            }
            finally {
            }
        }

        /// <summary>
        ///  출결업데이트
        /// </summary>
        private void UpdateinsertAttEtc(string attTable, ArrayList rowList)
        {
            // Saves the given row indexes to one of the secondary attendance tables, writing only
            // the Wxx and REASONxx columns.
            try {
                string attGubun = "";
                string attCheckBox = "";
                // The table name picks the same prefix letter and checkbox column that CellEnter
                // used, for example "ATT_S" gives "B" and "CheckBoxAttS". A table name not listed
                // leaves both empty, so the cell lookups use bare names.
                if (attTable.Equals("ATT_S")) {
                    attGubun = "B";
                    attCheckBox = "CheckBoxAttS";
                }
                else if (attTable.Equals("ATT_WEN")) {
                    attGubun = "C";
                    attCheckBox = "CheckBoxAttWen";
                }
                else if (attTable.Equals("ATT_F")) {
                    attGubun = "D";
                    attCheckBox = "CheckBoxAttF";
                }
                else if (attTable.Equals("ATT1")) {
                    attGubun = "E";
                    attCheckBox = "CheckBoxAtt1";
                }
                else if (attTable.Equals("ATT2")) {
                    attGubun = "F";
                    attCheckBox = "CheckBoxAtt2";
                }
                else if (attTable.Equals("ATT3")) {
                    attGubun = "G";
                    attCheckBox = "CheckBoxAtt3";
                }
                else if (attTable.Equals("ATT4")) {
                    attGubun = "H";
                    attCheckBox = "CheckBoxAtt4";
                }
                else if (attTable.Equals("ATT5")) {
                    attGubun = "i";
                    attCheckBox = "CheckBoxAtt5";
                }
                else if (attTable.Equals("ATT6")) {
                    attGubun = "J";
                    attCheckBox = "CheckBoxAtt6";
                }
                else if (attTable.Equals("ATT7")) {
                    attGubun = "K";
                    attCheckBox = "CheckBoxAtt7";
                }
                else if (attTable.Equals("ATT8")) {
                    attGubun = "L";
                    attCheckBox = "CheckBoxAtt8";
                }
                else if (attTable.Equals("ATT9")) {
                    attGubun = "M";
                    attCheckBox = "CheckBoxAtt9";
                }
                else if (attTable.Equals("ATT10")) {
                    attGubun = "N";
                    attCheckBox = "CheckBoxAtt10";
                }

                // _xFdName is not refreshed here because these tables are written without an X
                // column.
                var yearc = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                _year = yearc;
                _FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
                _wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));
                _rFdName = "REASON" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                ArrayList reptRowTMPl;
                ArrayList whereRowTMPl;
                string strSQL = "";
                int intRet = 0;
                var sb = new StringBuilder();
                // rowList is the caller's list of grid indexes, and each index is read as an int.
                foreach (int rowidx in rowList) {
                    Console.WriteLine(rowidx);
                    string UID_ID = this.dataGridView1.Rows[rowidx].Cells["ID"].Value.ToString();
                    string FdName = this.dataGridView1.Rows[rowidx].Cells["NAME"].Value.ToString();
                    string FdNames = this.dataGridView1.Rows[rowidx].Cells["NAMEDISTINCT"].Value.ToString();
                    // The reason is read from the category's own column, for example "B" +
                    // "REASON07".
                    string removeReason = this.dataGridView1.Rows[rowidx].Cells[attGubun + _rFdName].Value.ToString();
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM " + attTable);
                    sb.AppendLine(" WHERE [YEAR] = '" + Convert.ToInt32(_year) + "'");
                    sb.AppendLine(" AND [ID] = " + Convert.ToDecimal(UID_ID));
                    var ds = DataAccess.GetDataSet(sb.ToString());
                    var dt = ds.Tables[0];
                    // As in UpdateinsertAtt, a missing row for this ID and year is inserted before
                    // the update so that the update affects a row.
                    if (dt == null || dt.Rows.Count < 1) {
                        string name = FdName + FdNames;
                        var columnList = new ArrayList(3);
                        columnList.Add(new DictionaryEntry("ID", Convert.ToDecimal(UID_ID)));
                        columnList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_year)));
                        columnList.Add(new DictionaryEntry("NAME", name));
                        strSQL = SQLStringBuilder.GetInsertClause(attTable, columnList);
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", "-1", "없음");
                    }

                    reptRowTMPl = new ArrayList();
                    whereRowTMPl = new ArrayList(1);
                    whereRowTMPl.Add(new DictionaryEntry("ID", UID_ID));
                    whereRowTMPl.Add(new DictionaryEntry("YEAR", _year));
                    // A checked box stores "O" in the week column, and an unchecked box clears it.
                    // The reason is written either way.
                    if (this.dataGridView1.Rows[rowidx].Cells[attCheckBox].Value.ToString().Equals("True")) {
                        reptRowTMPl.Add(new DictionaryEntry(_wFdName, "O"));
                        reptRowTMPl.Add(new DictionaryEntry(_rFdName, removeReason));
                    }
                    else {
                        reptRowTMPl.Add(new DictionaryEntry(_wFdName, ""));
                        reptRowTMPl.Add(new DictionaryEntry(_rFdName, removeReason));
                    }

                    // This condition always holds with the two key entries added above.
                    if (whereRowTMPl.Count == 2) {
                        strSQL = SQLStringBuilder.GetUpdateClause(attTable, reptRowTMPl, whereRowTMPl);
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", UID_ID, FdName);
                    }
                    // Processes pending UI messages between rows, as in UpdateinsertAtt.
                    Application.DoEvents();
                }
            }
            catch (Exception excep) {
                DisplayError(base.Name, excep.Message, excep);
            }
            finally {
            }
        }

        /// <summary>
        ///  새벽업데이트
        /// </summary>
        private void UpdateinsertAttDawnEtc(string attTable, ArrayList rowList)
        {
            // Saves dawn attendance as a whole number per week instead of a checkbox mark, reading
            // the number from the "Z" + Wxx cell.
            try {
                string attGubun = "";
                // Any table other than "ATT_DAWN" leaves the prefix empty, so the value is read
                // from the bare "Wxx" column.
                if (attTable.Equals("ATT_DAWN")) {
                    attGubun = "Z";
                }

                var yearc = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());
                _year = yearc;
                _FdName = string.Format("{0:D2}", int.Parse(txtWeek.Text));
                // Only the week column is written for dawn attendance, so no reason or X field
                // name is set here.
                _wFdName = "W" + string.Format("{0:D2}", int.Parse(txtWeek.Text));

                ArrayList reptRowTMPl;
                ArrayList whereRowTMPl;
                string strSQL = "";
                int intRet = 0;
                var sb = new StringBuilder();
                foreach (int rowidx in rowList) {
                    Console.WriteLine(rowidx);
                    string UID_ID = this.dataGridView1.Rows[rowidx].Cells["ID"].Value.ToString();
                    string FdName = this.dataGridView1.Rows[rowidx].Cells["NAME"].Value.ToString();
                    string FdNames = this.dataGridView1.Rows[rowidx].Cells["NAMEDISTINCT"].Value.ToString();
                    // Despite the variable name, this holds the typed number from the Z week
                    // column, not a reason.
                    string removeReason = this.dataGridView1.Rows[rowidx].Cells[attGubun + _wFdName].Value.ToString();
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT ID ");
                    sb.AppendLine(" FROM " + attTable);
                    sb.AppendLine(" WHERE [YEAR] = '" + Convert.ToInt32(_year) + "'");
                    sb.AppendLine(" AND [ID] = " + Convert.ToDecimal(UID_ID));
                    var ds = DataAccess.GetDataSet(sb.ToString());
                    var dt = ds.Tables[0];
                    // A missing row for this ID and year is inserted first, as in the other update
                    // methods.
                    if (dt == null || dt.Rows.Count < 1) {
                        string name = FdName + FdNames;
                        var columnList = new ArrayList(3);
                        columnList.Add(new DictionaryEntry("ID", Convert.ToDecimal(UID_ID)));
                        columnList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_year)));
                        columnList.Add(new DictionaryEntry("NAME", name));
                        strSQL = SQLStringBuilder.GetInsertClause(attTable, columnList);
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", "-1", "없음");
                    }

                    reptRowTMPl = new ArrayList();
                    whereRowTMPl = new ArrayList(1);
                    whereRowTMPl.Add(new DictionaryEntry("ID", UID_ID));
                    whereRowTMPl.Add(new DictionaryEntry("YEAR", _year));
                    // A blank cell stores 0, an integer string stores its value and anything else
                    // stores 0. For example "3" and " 3 " give 3, "-2" gives -2, and "abc" or a
                    // value beyond the int range gives 0.
                    if (removeReason.Trim().Equals("")) {
                        reptRowTMPl.Add(new DictionaryEntry(_wFdName, 0));
                    }
                    else {
                        if (numericCheck(removeReason)) {
                            reptRowTMPl.Add(new DictionaryEntry(_wFdName, Convert.ToInt32(removeReason)));
                        }
                        else {
                            reptRowTMPl.Add(new DictionaryEntry(_wFdName, 0));
                        }
                    }

                    // Always true with the two key entries added above, so each row is updated.
                    if (whereRowTMPl.Count == 2) {
                        strSQL = SQLStringBuilder.GetUpdateClause(attTable, reptRowTMPl, whereRowTMPl);
                        intRet = DataAccess.Execute(strSQL, base.Name, "전체출결", UID_ID, FdName);
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception excep) {
                // An error ends the loop, so rows after the failing one are not saved.
                DisplayError(base.Name, excep.Message, excep);
            }
            finally {
            }
        }

        /// <summary>
        /// Reports whether Convert.ToInt32 accepts the string, so it follows the same rules as the
        /// conversion in the dawn update, including leading and trailing whitespace and a sign.
        /// Overflow and format errors both return false.
        /// </summary>
        private bool numericCheck(string ss)
        {
            bool result = false;
            try {
                int rs = Convert.ToInt32(ss);
                result = true;
            }
            catch {
                result = false;
            }

            return result;
        }
    }
}
