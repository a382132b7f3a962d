/*
 * Looks up a member by ID or name, fills the form's detail boxes and lists that member's recorded
 * amounts with a total. The Leave handlers turn a typed ID, or a name chosen through 동명이인선택, into
 * one person row, copy its columns into the text boxes, then call SearchFamList and SearchData.
 * Emptying the ID or name box wipes every detail box through ClearControlData. FillPersonCollect
 * and FillPersonConCollect share one select list (_selectAttribute) and build their WHERE clause
 * with SQLStringBuilder from the date range, IO = 1 and either the ID or the name. Each binds the
 * result to personDataGridView and puts the MONEY total in txtPersonTotal.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Data;
using System.Data.OleDb;
using IxveNix.Win;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 가족단위검색 : DimodeBaseSDI
    {
        //===========================================================================//
        //                                                                           //
        //                           *  이벤트 처리부  *                             //
        //                                                                           //
        //===========================================================================//
        #region : 2.이벤트 처리 :

        private void txtId_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // An empty or whitespace-only ID ends the handler before any query, so SearchData
                // does not run either.
                if (txtId.Text.Trim().Equals("")) return;

                // Fetches the person row for the typed ID, passing the encryption option and the
                // key constant; the columns read below (HID, NAME, SIDO, GUGUN, DONG, BUNJI,
                // PARTNER, TEL, HANDPHONE, OFFNAME) must be in the result.
                DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtId.Text);

                // With no matching row the boxes keep their old values and neither search is run.
                if (dt.Rows.Count == 0) return;

                // Fields are copied only for exactly one row; with two or more rows nothing is
                // copied and SearchFamList is skipped, but SearchData below still runs.
                if (dt.Rows.Count == 1)
                {
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    txtName.Text = dt.Rows[0]["NAME"].ToString();
                    // The address joins four columns with single spaces; SIDO "A", GUGUN "B", DONG
                    // "C", BUNJI "12" gives "A B C 12", and an empty part leaves two spaces
                    // together.
                    txtAddr.Text = dt.Rows[0]["SIDO"].ToString() + " " + dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                    txtTel.Text = dt.Rows[0]["TEL"].ToString();
                    txtHandphone.Text = dt.Rows[0]["HANDPHONE"].ToString();
                    txtOffname.Text = dt.Rows[0]["OFFNAME"].ToString();
                    // Called after the boxes are filled, so it runs with the new person's values
                    // already in place.
                    SearchFamList();
                }
                // Reached for any lookup that returned at least one row.
                SearchData();
            }
            catch (Exception ex)
            {
                // Errors from the lookup or either search are reported through DisplayError
                // instead of escaping the Leave event.
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void txtName_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // A blank name ends the handler before the name search is opened.
                if (txtName.Text.Trim().Equals("")) return;

                공통.동명이인선택 hs = new 공통.동명이인선택();
                // The name search returns a DictionaryEntry whose Key is used as the person ID
                // below; the last argument is passed as an empty string.
                DictionaryEntry de = hs.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                // A null Key or Value means no person was chosen, so nothing is changed.
                if (de.Key == null || de.Value == null) return;

                // Fetches the full row again using the ID the name search returned.
                DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, de.Key.ToString());

                if (dt.Rows.Count == 0) return;
                if (dt.Rows.Count == 1)
                {
                    // Unlike the ID path, this one writes the ID back into txtId; setting txtId
                    // and txtName raises their TextChanged handlers, and an empty ID or NAME in
                    // the row would clear every box through ClearControlData.
                    txtId.Text = dt.Rows[0]["ID"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    txtName.Text = dt.Rows[0]["NAME"].ToString();
                    txtAddr.Text = dt.Rows[0]["SIDO"].ToString() + " " + dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                    txtTel.Text = dt.Rows[0]["TEL"].ToString();
                    txtHandphone.Text = dt.Rows[0]["HANDPHONE"].ToString();
                    txtOffname.Text = dt.Rows[0]["OFFNAME"].ToString();
                    SearchFamList();
                }
                // As in txtId_Leave, this runs for one or more rows, while the fields and the
                // family list are filled only for exactly one.
                SearchData();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void txtId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Only digit keys and backspace (character code 8) are let through; any other key
                // is marked handled and never reaches the box.
                if (Char.IsDigit(e.KeyChar) == false && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the ID clears all detail boxes; ClearControlData then empties txtName,
                // whose handler calls ClearControlData once more, and that call stops because
                // every box is already empty.
                if (txtId.Text.Equals(""))
                    ClearControlData();
                else
                {
                    // IsMatch is true when any digit appears anywhere in the text, so "a1" matches
                    // and "ab" does not.
                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[0-9]");
                    bool isChk = regex.IsMatch(txtId.Text);
                    if (!isChk)
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is compared untrimmed, so a name box holding only spaces keeps the
                // other fields.
                if (txtName.Text.Equals("")) ClearControlData();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion


        //===========================================================================//
        //                                                                           //
        //                          *  처리함수부 시작  *                           //
        //                                                                           //
        //===========================================================================//
        #region : 3.함수 :

        private void FillComboBox()
        {
            // There is no catch here, so an exception from filling the lists goes to the caller.
            try
            {
                DefineLists.FillYears(ref comboYear);
                // The year is restored from the registry profile SUBSCRIPTIONSEARCH / YEAR once
                // FillYears has filled the list.
                comboYear.Text = DimodeRegistry.GetRigistryProfile("SUBSCRIPTIONSEARCH", "YEAR");
                if (comboYear.Text.Equals(""))
                {
                    // With no stored year, the current year is used, passed as an int.
                    comboYear.SelectedItem = DateTime.Now.Year;
                }
                DefineLists.FillBungi(ref comboMonth);
                // The second list is filled by FillBungi and set to its "전체" entry.
                comboMonth.SelectedItem = "전체";
            }
            finally
            {
            }
        }
        private void ClearControlData()
        {
            try
            {
                // txtId is cleared first, so its TextChanged handler sees an empty ID before the
                // name is cleared.
                txtId.Text = "";
                txtHid.Text = "";
                txtName.Text = "";
                txtAddr.Text = "";
                txtPartner.Text = "";
                txtTel.Text = "";
                txtHandphone.Text = "";
                txtEtc.Text = "";
                txtOffname.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists the person's rows of IO type 1 in the chosen date range, from one table or from
        /// all twenty detail tables depending on radioAllCash.
        /// </summary>
        private void FillPersonCollect()
        {
            try
            {

                System.Text.StringBuilder SQLBuilder = new System.Text.StringBuilder();
                ArrayList whereAttribute = new ArrayList();
                ArrayList betweenList = new ArrayList();
                string select = string.Empty;
                string where = string.Empty;
                DataSet ds = null;

                // The same select list is used for both the union query and the single-table
                // query.
                select = SQLStringBuilder.GetSelect(_selectAttribute);

                // Each date value has its dashes removed and is converted to int, so a yyyy-MM-dd
                // value becomes yyyyMMdd; start and end are stored as a nested pair under IODATE1.
                whereAttribute.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // Only rows with IO equal to 1 are listed.
                whereAttribute.Add(new DictionaryEntry("IO", 1));
                // A non-empty ID filters by IOPERSID; an ID too large for Int32 throws
                // OverflowException, which the catch below reports.
                if (txtId.Text.Length > 0) whereAttribute.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                // The name filter is added only when the ID is empty, so the ID wins when both are
                // set; single quotes are stripped, turning "O'Neil" into "ONeil".
                if (txtId.Text.Equals("") && txtName.Text.Length > 0) whereAttribute.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                where = SQLStringBuilder.GetWhere(whereAttribute, SQLStringBuilder.AndOr.And);

                // The twenty detail tables are combined with UNION ALL, each giving the same
                // eleven columns in the same order, and wrapped as derived table a so the outer
                // select and WHERE apply to all rows together; duplicate rows across tables are
                // kept.
                if (radioAllCash.Checked)
                {
                    SQLBuilder.AppendLine(select);
                    SQLBuilder.AppendLine(" FROM ");
                    SQLBuilder.AppendLine(" (    ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D + "");
                    SQLBuilder.AppendLine("    UNION  ALL   ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL11D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL12D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL13D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL14D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL15D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL16D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL17D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL18D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL19D + "");
                    SQLBuilder.AppendLine("    UNION  ALL  ");
                    SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL20D + "");
                    SQLBuilder.AppendLine(" ) a  ");
                    SQLBuilder.AppendLine(where);
                }
                else
                {
                    // Otherwise only IODETAIL1D is read, named here as a literal table name rather
                    // than through TblNm.
                    SQLBuilder = new System.Text.StringBuilder();
                    SQLBuilder.AppendLine(select);
                    SQLBuilder.AppendLine(" FROM IODETAIL1D ");
                    SQLBuilder.AppendLine(where);
                }
                // Both branches sort by CODE and then IODATE1.
                SQLBuilder.AppendLine(" ORDER BY CODE, IODATE1 ");


                // Only the first table of the returned DataSet is used.
                ds = DataAccess.GetDataSet(SQLBuilder.ToString());

                // The grid is bound to the DataTable itself, so it shows exactly the columns that
                // _selectAttribute yields.
                personDataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Sum(MONEY) runs over every returned row and is formatted with thousands
                    // separators, so 1234567 becomes "1,234,567".
                    Object mon = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtPersonTotal.Text = string.Format("{0:#,##0}", mon);
                }
                else txtPersonTotal.Text = "";

            }
            catch (Exception ex)
            {
                // Query and conversion errors are shown through DisplayError, and the grid and
                // total keep their previous contents.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Like FillPersonCollect, but always reads the union of all twenty tables and adds an
        /// IOSECTION condition chosen by tGubun.
        /// </summary>
        private void FillPersonConCollect(string tGubun)
        {
            try
            {

                System.Text.StringBuilder SQLBuilder = new System.Text.StringBuilder();
                ArrayList whereAttribute = new ArrayList();
                ArrayList betweenList = new ArrayList();
                string select = string.Empty;
                string where = string.Empty;
                DataSet ds = null;

                select = SQLStringBuilder.GetSelect(_selectAttribute);

                // When chkCon is checked, no date condition is added and rows from every date are
                // returned.
                if (chkCon.Checked == true)
                {
                }
                else
                {
                    whereAttribute.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                }

                whereAttribute.Add(new DictionaryEntry("IO", 1));
                // tGubun "" adds the %건축% pattern and "추모관" adds %동산%; any other value adds no
                // IOSECTION condition.
                if (tGubun.Equals(""))
                {
                    whereAttribute.Add(new DictionaryEntry("IOSECTION", "%건축%"));
                }
                if (tGubun.Equals("추모관"))
                {
                    whereAttribute.Add(new DictionaryEntry("IOSECTION", "%동산%"));
                }

                // The same ID-over-name rule as FillPersonCollect: the name filter is added only
                // when txtId is empty.
                if (txtId.Text.Length > 0) whereAttribute.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));

                if (txtId.Text.Equals("") && txtName.Text.Length > 0) whereAttribute.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                where = SQLStringBuilder.GetWhere(whereAttribute, SQLStringBuilder.AndOr.And);


                // The derived table a lists the same eleven columns from IODETAIL1D through
                // IODETAIL20D, so the outer WHERE sees one combined set.
                SQLBuilder.AppendLine(select);
                SQLBuilder.AppendLine(" FROM ");
                SQLBuilder.AppendLine(" (    ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL1D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL2D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL3D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL4D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL5D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL6D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL7D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL8D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL9D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL10D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL11D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL12D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL13D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL14D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL15D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL16D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL17D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL18D + "");
                SQLBuilder.AppendLine("    UNION  ALL  ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL19D + "");
                SQLBuilder.AppendLine("    UNION   ALL ");
                SQLBuilder.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, IOSECTIONS, IO, PARTNER FROM " + IxveNix.Win.Constants.TblNm.IODETAIL20D + "");
                SQLBuilder.AppendLine(" ) a  ");
                SQLBuilder.AppendLine(where);
                // Sorted by CODE and then IODATE1, the same order FillPersonCollect uses.
                SQLBuilder.AppendLine(" ORDER BY CODE, IODATE1 ");


                ds = DataAccess.GetDataSet(SQLBuilder.ToString());

                personDataGridView.DataSource = ds.Tables[0];

                // With no rows the total box is emptied rather than set to 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Object mon = ds.Tables[0].Compute("Sum(MONEY)", "");
                    txtPersonTotal.Text = string.Format("{0:#,##0}", mon);
                }
                else txtPersonTotal.Text = "";
            }
            catch (Exception ex)
            {
                // Errors are shown through DisplayError, and the grid and total keep their
                // previous contents.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

    }
}
