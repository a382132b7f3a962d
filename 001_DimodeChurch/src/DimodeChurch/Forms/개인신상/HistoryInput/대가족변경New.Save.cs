/*
 * Saves relationship changes for the people shown on the form. Each ticked slot produces one
 * history entry and one UPDATE on the PTABLE table. The save handler walks twenty slots: ten use
 * individually numbered controls, and ten are read through parallel control arrays. For each slot
 * that has an ID and a ticked box, it builds a column list, a WHERE list and an ID-to-name list,
 * writes history from the column list, then runs the UPDATE built from the same lists. The two
 * history timestamps are read once per click. After the last slot, it calls a static routine on
 * 일괄코드적용, marks the form dirty and closes it.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;


namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경New : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the whole save: validation, then history and update for each slot, then the
        /// finishing steps. Each slot is committed by its own Execute call, with no surrounding
        /// transaction in this code. If a later slot fails, earlier slots stay updated and keep
        /// their history entries. The catch block reports the error and skips everything after the
        /// failing line, including the finishing steps.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Every exception, whether from number parsing or data access in any slot, lands in
            // the single catch below; there is no per-slot recovery.
            try
            {
                // Read once, before any slot is processed, and passed to every WriteHistory call,
                // so all history entries from one click share the same date and time text.
                String strNowDate = DimodeDate.GetServerYearMonthDay10();

                // This second stamp is also shared by every history entry; each slot's UPDATEDATE
                // column is read separately further down.
                String strCurDateTime = DimodeDate.GetCurrentDateTimeType5();

                // Guard: at least one of the twenty tick boxes must be set. Otherwise the user is
                // told to pick the person whose head-of-household data should change, and the
                // method returns before touching the database. Only the boxes are checked, so a
                // ticked box beside an empty ID slot passes this test, is skipped below, and the
                // method still reaches the completion message.
                if (!chk1.Checked && !chk2.Checked && !chk3.Checked && !chk4.Checked && !chk5.Checked
                    && !chk6.Checked && !chk7.Checked && !chk8.Checked && !chk9.Checked && !chk10.Checked
                    && !chkA11.Checked && !chkA12.Checked && !chkA13.Checked && !chkA14.Checked && !chkA15.Checked
                    && !chkA16.Checked && !chkA17.Checked && !chkA18.Checked && !chkA19.Checked && !chkA20.Checked)
                {
                    // Shown before any list is built or any history is written, so an early return
                    // leaves the database and _Dirty untouched.
                    InformationMessage("세대주 정보를 변경할 사람을 선택해 주셔야 합니다.");
                    return;
                }
                // arrColumnData holds column/value pairs that become both the logged change text
                // and the SET part of the UPDATE.
                ArrayList arrColumnData = new ArrayList();
                // arrWhereData holds only the ID filter for the UPDATE, and it is never included
                // in the history text.
                ArrayList arrWhereData = new ArrayList();
                // arrNameData maps the member's ID text to the displayed name and is passed to
                // WriteHistory alongside the change text.
                ArrayList arrNameData = new ArrayList();
                // strSQLData is reused twice per slot, first for the history text and then for the
                // UPDATE statement.
                string strSQLData = string.Empty;
                int n = 0;
                // Slot 1 runs only when its ID label is non-empty and its box is ticked. The label
                // text is compared with "" without trimming, unlike the array slots further down.
                if (!lblid1.Text.Equals(""))
                {
                    // The ticked test sits inside the ID test, so an unticked slot with an ID is
                    // skipped without building anything.
                    if (chk1.Checked == true)
                    {
                        // RID comes from the hidden text box, and empty text becomes 0.
                        // Non-numeric text makes Convert.ToDecimal throw, which stops all
                        // remaining slots through the catch block. The empty case adds a boxed int
                        // 0, while the filled case adds a decimal.
                        if (!txtHid1.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid1.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        // RCORE and RREL are stored as the raw text of the slot's text box and
                        // combo box, including an empty string when nothing is entered.
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore1.Text));
                        // The same combo text is reused below to derive RRELORD when no explicit
                        // order is typed.
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative1.Text));

                        // RRELORD falls back to a value derived from the relationship text when
                        // the order box is blank or whitespace. Otherwise the box text is stored
                        // as a string. For example, an order box of "  " with relationship X
                        // yields DefineLists.GetRelativeOrd(X), while an order box of "3" yields
                        // "3" whatever the relationship is.
                        if (txtRrelOrd1.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative1.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd1.Text));

                        // UPDATEDATE is read per slot, so slots processed later in the same click
                        // can carry a later value than slot 1.
                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        // The WHERE list holds only ID, parsed from the label. A non-numeric label
                        // throws here, before this slot's history or update is written.
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid1.Text)));
                        // The ID text is the key and the displayed name is the value.
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid1.Text, lblName1.Text));

                        // Builds condition-style text from the column list, joined with AND and
                        // passed Constants.EVNKEY. It then removes every occurrence of the text
                        // WHERE, so only the column/value part is logged.
                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        // History is written first, tagged with the form name, the action label
                        // 수정, the logged-in user's ID, PID and name, and the shared timestamps. If
                        // the UPDATE below fails, this entry has already been written.
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        // The column list that was just logged becomes the SET part and the ID
                        // list becomes the WHERE part, so the logged change and the applied change
                        // always name the same columns.
                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, 
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Executes this slot's UPDATE in its own call, labelled 저장, with the
                        // member's ID and name passed along.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid1.Text, lblName1.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                // Fresh lists are needed before each slot. Reusing the old ones would append slot
                // 2's pairs after slot 1's and put two ID entries into one WHERE clause.
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 2 repeats slot 1 step for step with its own numbered controls. A change to
                // the column set has to be made in all ten numbered blocks and in the array loop.
                if (!lblid2.Text.Equals(""))
                {
                    if (chk2.Checked == true)
                    {
                        // Same RID rule as slot 1: empty hidden text gives 0, digits such as "15"
                        // give 15m.
                        if (!txtHid2.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid2.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore2.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative2.Text));

                        // Blank order text falls back to the relationship-derived order; a typed
                        // value such as "2" is stored as the string "2".
                        if (txtRrelOrd2.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative2.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd2.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        // Only the row whose ID matches lblid2 is targeted by this slot's UPDATE.
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid2.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid2.Text, lblName2.Text));

                        // Like every slot, this slot strips WHERE from the change text before
                        // logging it.
                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Slot 2 commits independently, so a failure in slot 3 or later does not
                        // undo it.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid2.Text, lblName2.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                // Clearing the lists here keeps slot 3's UPDATE limited to its own ID.
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 3 follows the same ID-then-tick test; an empty lblid3 skips the slot even
                // if chk3 is ticked.
                if (!lblid3.Text.Equals(""))
                {
                    if (chk3.Checked == true)
                    {
                        if (!txtHid3.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid3.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore3.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative3.Text));

                        // The fallback applies only to blank order text, so an order of "0" typed
                        // by the user is stored as "0" rather than derived.
                        if (txtRrelOrd3.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative3.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd3.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid3.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid3.Text, lblName3.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        // History for slot 3 uses the same shared timestamps taken at the start of
                        // the click.
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid3.Text, lblName3.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                // Lists are reset for slot 4.
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 4 runs only when lblid4 has text and chk4 is ticked.
                if (!lblid4.Text.Equals(""))
                {
                    if (chk4.Checked == true)
                    {
                        // A hidden ID such as "abc" throws here and aborts slots 4 to 20 while
                        // keeping slots 1 to 3.
                        if (!txtHid4.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid4.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore4.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative4.Text));

                        if (txtRrelOrd4.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative4.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd4.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid4.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid4.Text, lblName4.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        // Written before the slot 4 UPDATE, as in every slot.
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid4.Text, lblName4.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 5 is skipped when lblid5 is empty.
                if (!lblid5.Text.Equals(""))
                {
                    if (chk5.Checked == true)
                    {
                        // Empty hidden text gives RID 0 for slot 5.
                        if (!txtHid5.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid5.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore5.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative5.Text));

                        // The slot 5 order comes from txtRrelOrd5, or from cboRelative5 when the
                        // box is blank.
                        if (txtRrelOrd5.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative5.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd5.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid5.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid5.Text, lblName5.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Slot 5 UPDATE is executed on its own.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid5.Text, lblName5.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 6 follows the same ID-then-tick test.
                if (!lblid6.Text.Equals(""))
                {
                    if (chk6.Checked == true)
                    {
                        if (!txtHid6.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid6.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore6.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative6.Text));

                        // The order fallback uses cboRelative6 only when txtRrelOrd6 trims to
                        // empty.
                        if (txtRrelOrd6.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative6.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd6.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid6.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid6.Text, lblName6.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Slot 6 commits separately from the other slots.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid6.Text, lblName6.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 7 follows the same ID-then-tick test.
                if (!lblid7.Text.Equals(""))
                {
                    if (chk7.Checked == true)
                    {
                        if (!txtHid7.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid7.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore7.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative7.Text));

                        if (txtRrelOrd7.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative7.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd7.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        // The slot 7 ID must parse as a decimal, or the catch block takes over.
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid7.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid7.Text, lblName7.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid7.Text, lblName7.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 8 follows the same ID-then-tick test.
                if (!lblid8.Text.Equals(""))
                {
                    if (chk8.Checked == true)
                    {
                        if (!txtHid8.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid8.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore8.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative8.Text));

                        if (txtRrelOrd8.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative8.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd8.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid8.Text)));
                        // Slot 8's ID text and name are the history key and value.
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid8.Text, lblName8.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid8.Text, lblName8.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 9 follows the same ID-then-tick test.
                if (!lblid9.Text.Equals(""))
                {
                    if (chk9.Checked == true)
                    {
                        if (!txtHid9.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid9.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore9.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative9.Text));

                        // Slot 9 uses the same RRELORD rule, reading txtRrelOrd9 and cboRelative9.
                        if (txtRrelOrd9.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative9.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd9.Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid9.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid9.Text, lblName9.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid9.Text, lblName9.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                arrColumnData = new ArrayList();
                arrWhereData = new ArrayList();
                arrNameData = new ArrayList();

                // Slot 10 is the last numbered slot; the array loop below handles the rest.
                if (!lblid10.Text.Equals(""))
                {
                    if (chk10.Checked == true)
                    {
                        if (!txtHid10.Text.Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHid10.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCore10.Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelative10.Text));

                        if (txtRrelOrd10.Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelative10.Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRrelOrd10.Text));

                        // UPDATEDATE is read again for slot 10.
                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid10.Text)));
                        arrNameData.Add(new System.Collections.DictionaryEntry(lblid10.Text, lblName10.Text));

                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Slot 10 is committed before any array slot runs.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", lblid10.Text, lblName10.Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////

                for (int i = 0; i < 10; i++)
                {
                    // Slots 11 to 20 are read from parallel arrays indexed 0 to 9, and each must
                    // hold at least ten elements or indexing throws. The ID text is trimmed before
                    // the emptiness test, so an ID made only of spaces counts as empty. The ID
                    // comes from a text box here, not a label.
                    if ((!txtidAArray[i].Text.Trim().Equals("")) && (chkAArray[i].Checked == true))
                    {
                        // The lists are reset inside the condition, so every processed array slot
                        // starts empty whether or not earlier slots were skipped.
                        arrColumnData = new ArrayList();
                        arrWhereData = new ArrayList();
                        arrNameData = new ArrayList();
                        // The hidden text is trimmed for the empty check but passed untrimmed to
                        // Convert.ToDecimal, which tolerates surrounding whitespace, so " 7 "
                        // gives 7m.
                        if (!txtHidAArray[i].Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", Convert.ToDecimal(txtHidAArray[i].Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RID", 0));

                        // RCORE and RREL are taken from element i of the core and relationship
                        // arrays.
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RCORE", txtCoreAArray[i].Text));
                        arrColumnData.Add(new System.Collections.DictionaryEntry("RREL", cboRelativeAArray[i].Text));

                        // Same RRELORD rule as the numbered slots, reading the order text from
                        // txtRRelaord[i].
                        if (txtRRelaord[i].Text.Trim().Equals(""))
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", DefineLists.GetRelativeOrd(cboRelativeAArray[i].Text)));
                        else
                            arrColumnData.Add(new System.Collections.DictionaryEntry("RRELORD", txtRRelaord[i].Text));

                        arrColumnData.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        // The ID text box must hold a decimal number; "12" filters on ID 12.
                        arrWhereData.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtidAArray[i].Text)));
                        // The history key is the untrimmed ID text and the value is the name text
                        // box.
                        arrNameData.Add(new System.Collections.DictionaryEntry(txtidAArray[i].Text, txtNameAArray[i].Text));

                        // The change text is built and stripped of WHERE, as for the numbered
                        // slots.
                        strSQLData = SQLStringBuilder.GetWhereChangeEasyText(arrColumnData, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "");
                        // History is written before the array slot's UPDATE, with the same shared
                        // timestamps.
                        IxveNix.Win.DataAccess.WriteHistory(strSQLData, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrNameData, strNowDate, strCurDateTime);

                        // The UPDATE uses the same column and ID lists that were just logged.
                        strSQLData = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE,
                                                                      arrColumnData, arrWhereData, SQLStringBuilder.AndOr.AND);

                        // Each array slot is executed on its own, so earlier slots remain saved if
                        // this one fails.
                        n = DataAccess.Execute(strSQLData, this.Name, "저장", txtidAArray[i].Text, txtNameAArray[i].Text);
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////////
                DimodeChurch.Forms.설정.일괄코드적용.SetVHidUpdate();
                // Reached only when every processed slot succeeded; on an exception, this line,
                // the message and the close are all skipped.
                _Dirty = true;

                // Shown whenever the guard passed, even if no slot had an ID and so nothing was
                // updated.
                InformationMessage("완료하였습니다.");

                // The form closes only on success; after an error it stays open with the entered
                // values still on screen.
                this.Close();
            }
            catch (Exception ex)
            {
                // Reports the exception with the form name and message. Nothing is rolled back, so
                // slots saved before the failure stay updated and keep their history entries.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
