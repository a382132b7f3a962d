/*
 * Saves household-head related fields for each selected person on the form, writing one history
 * entry and one UPDATE per person. The save handler first refuses to run when no selection
 * checkbox is ticked. It then walks ten fixed rows of numbered controls and ten more rows held in
 * control arrays. For each row that has an ID and is ticked, it fills three lists: the column
 * values to set, the key that selects the record, and an ID-to-name pair for the history log. Each
 * row's history entry is written before its UPDATE. After all rows, a shared follow-up call runs,
 * the form is marked dirty and then closes.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 세대주변경New : DimodeBaseSDI
    {
        /// <summary>
        /// Processes rows strictly one after another, and this handler opens no transaction of its
        /// own. Each row's history write and UPDATE are issued before the next row's controls are
        /// read. If a later row's ID text is not numeric, Convert.ToDecimal throws and the earlier
        /// rows stay written. The remaining rows, the follow-up call and the close are skipped, and
        /// control passes to the catch block.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Both stamps are taken once per save, so every history entry from one click
                // shares the same date and date-time. The UPDATEDATE column below is read fresh
                // for each row instead.
                String sDate = DimodeDate.GetServerYearMonthDay10();
                // sDateTime is passed only to WriteHistory, together with sDate; neither value
                // goes into the UPDATE statements.
                String sDateTime = DimodeDate.GetCurrentDateTimeType5();

                // Guard against an empty save: all twenty selection checkboxes are tested. A
                // ticked box whose row has no ID still passes this guard. In that case no row is
                // written, but the follow-up call, dirty flag, completion message and close below
                // still run.
                if (chk1.Checked == false &&
                    chk2.Checked == false &&
                    chk3.Checked == false &&
                    chk4.Checked == false &&
                    chk5.Checked == false &&
                    chk6.Checked == false &&
                    chk7.Checked == false &&
                    chk8.Checked == false &&
                    chk9.Checked == false &&
                    chk10.Checked == false &&
                    chkA11.Checked == false &&
                    chkA12.Checked == false &&
                    chkA13.Checked == false &&
                    chkA14.Checked == false &&
                    chkA15.Checked == false &&
                    chkA16.Checked == false &&
                    chkA17.Checked == false &&
                    chkA18.Checked == false &&
                    chkA19.Checked == false &&
                    chkA20.Checked == false)
                {
                    // Returns before any list is built or any database call is made, so nothing is
                    // written and the form stays open for the user to tick a row.
                    InformationMessage("세대주 정보를 변경할 사람을 선택해 주셔야 합니다.");
                    return;
                }

                // al1 holds the column/value pairs to set, al2 holds the key column that selects
                // the record, and al3 holds one ID-to-name pair for the history writer.
                System.Collections.ArrayList al1 = new System.Collections.ArrayList();
                System.Collections.ArrayList al2 = new System.Collections.ArrayList();
                System.Collections.ArrayList al3 = new System.Collections.ArrayList();

                // sQry is reused for two different texts per row: first the change text for
                // history, then the UPDATE statement.
                String sQry = String.Empty;
                Int32 iExeRtn = 0;


                // Fresh lists before each row keep every statement limited to its own row. Without
                // this reset, row 2's lists would still hold row 1's HID, CORE, RELATIVE and ID
                // entries. The builder would then receive duplicate columns and two key values.
                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();

                // The ID label is compared with exactly empty, without trimming. A row with no
                // loaded person is therefore skipped whether or not its box is ticked.
                if ((String)lblid1.Text != "")
                {
                    // Both the loaded ID and the tick are required. A loaded but unticked row is
                    // left unchanged and gets no history entry.
                    if (chk1.Checked == true)
                    {
                        // An empty HID box does not drop the column. It writes 0, so clearing the
                        // field sets the stored HID to 0.
                        if ((String)txtHid1.Text != "")
                        {
                            // Non-empty HID text must parse as a decimal. Text like "12a" throws
                            // here and stops the whole save at this row.
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid1.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        // CORE and RELATIVE take the control text exactly as shown, untrimmed.
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore1.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative1.Text));
                        // RELAORD is derived from the same combo text as RELATIVE through
                        // DefineLists.GetRelativeOrd. In this handler the two columns are
                        // therefore always written together and from one value.
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative1.Text)));
                        // UPDATEDATE is read while each row is being built, so rows saved in one
                        // click can carry slightly different values.
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        // The record key is the label's ID converted to decimal. al2 is the only
                        // key list passed to GetUpdateClause, so this is the sole selector for the
                        // UPDATE.
                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid1.Text)));

                        // The history entry is tagged with the row's ID text as key and its
                        // displayed name as value.
                        al3.Add(new System.Collections.DictionaryEntry(lblid1.Text, lblName1.Text));

                        // The text logged for history is the builder's output for al1, using
                        // Constants.EVNKEY. Every occurrence of the exact, case-sensitive
                        // substring WHERE is stripped from the whole string.
                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        // History is written before the UPDATE. If Execute then throws, the
                        // history call for this row has already been made and the exception goes
                        // to the catch block.
                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        // The statement targets the table named by TblNm.PTABLE. It sets al1's
                        // columns on the record matched by al2, with AND joining the key terms;
                        // here there is only one term.
                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid1.Text, lblName1.Text);
                    }
                }

                // Rows 2 through 10 repeat row 1's steps exactly. Each reads only its own numbered
                // controls. A change to the row logic must be made in all ten blocks and in the
                // loop below.
                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                if ((String)lblid2.Text != "")
                {
                    if (chk2.Checked == true)
                    {
                        // Same HID rule as row 1: empty gives 0, and non-numeric text stops the
                        // save with row 1 already written.
                        if ((String)txtHid2.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid2.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore2.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative2.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative2.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid2.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid2.Text, lblName2.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid2.Text, lblName2.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 3 reads lblid3, chk3, txtHid3, txtCore3, cboRelative3 and lblName3, and
                // nothing from other rows.
                if ((String)lblid3.Text != "")
                {
                    if (chk3.Checked == true)
                    {
                        if ((String)txtHid3.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid3.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore3.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative3.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative3.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid3.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid3.Text, lblName3.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid3.Text, lblName3.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 4: the label check is again untrimmed, unlike the array rows further down.
                if ((String)lblid4.Text != "")
                {
                    if (chk4.Checked == true)
                    {
                        if ((String)txtHid4.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid4.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore4.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative4.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative4.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid4.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid4.Text, lblName4.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid4.Text, lblName4.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 5: an unticked box skips the row even when the ID is loaded.
                if ((String)lblid5.Text != "")
                {
                    if (chk5.Checked == true)
                    {
                        if ((String)txtHid5.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid5.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore5.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative5.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative5.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid5.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid5.Text, lblName5.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid5.Text, lblName5.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 6 follows the same order: build lists, write history, then run the UPDATE.
                if ((String)lblid6.Text != "")
                {
                    if (chk6.Checked == true)
                    {
                        if ((String)txtHid6.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid6.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore6.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative6.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative6.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid6.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid6.Text, lblName6.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid6.Text, lblName6.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 7 gets its own UPDATEDATE read, which may differ from earlier rows in the
                // same save.
                if ((String)lblid7.Text != "")
                {
                    if (chk7.Checked == true)
                    {
                        if ((String)txtHid7.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid7.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore7.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative7.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative7.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid7.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid7.Text, lblName7.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid7.Text, lblName7.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 8: a failure here leaves rows 1 to 7 written and skips rows 8 onward.
                if ((String)lblid8.Text != "")
                {
                    if (chk8.Checked == true)
                    {
                        if ((String)txtHid8.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid8.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore8.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative8.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative8.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid8.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid8.Text, lblName8.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid8.Text, lblName8.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Row 9 repeats the same key and value columns; only the control suffix changes.
                if ((String)lblid9.Text != "")
                {
                    if (chk9.Checked == true)
                    {
                        if ((String)txtHid9.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid9.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore9.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative9.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative9.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid9.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid9.Text, lblName9.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid9.Text, lblName9.Text);
                    }
                }

                al1 = new System.Collections.ArrayList();
                al2 = new System.Collections.ArrayList();
                al3 = new System.Collections.ArrayList();
                // Last fixed row. After it, the remaining rows come from the parallel control
                // arrays.
                if ((String)lblid10.Text != "")
                {
                    if (chk10.Checked == true)
                    {
                        if ((String)txtHid10.Text != "")
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHid10.Text)));
                        }
                        else
                        {
                            al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                        }
                        al1.Add(new System.Collections.DictionaryEntry("CORE", txtCore10.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelative10.Text));
                        al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative10.Text)));
                        al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                        al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(lblid10.Text)));

                        al3.Add(new System.Collections.DictionaryEntry(lblid10.Text, lblName10.Text));

                        sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                        DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                        sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                        iExeRtn = DataAccess.Execute(sQry, Name, "저장", lblid10.Text, lblName10.Text);
                    }
                }

                // The second group of ten rows is read from parallel collections indexed 0 to 9.
                // The count is fixed at 10, so each of the six collections used below must hold at
                // least ten entries or indexing throws.
                for (int i = 0; i < 10; i++)
                {
                    // Unlike the fixed rows, the ID here is trimmed before the empty test. An ID
                    // box holding only spaces counts as empty and the row is skipped.
                    if ((String)txtidAArray[i].Text.Trim() != "")
                    {
                        // The row is written only when the checkbox at the same index is ticked,
                        // so the collections must stay aligned index for index.
                        if ((Boolean)chkAArray[i].Checked == true)
                        {
                            {
                                // Lists are re-created inside the loop for the same reason as in
                                // the fixed rows: entries must not carry over from index i-1.
                                al1 = new System.Collections.ArrayList();
                                al2 = new System.Collections.ArrayList();
                                al3 = new System.Collections.ArrayList();

                                // The HID test is trimmed too. A blank or whitespace-only HID
                                // gives 0; otherwise the raw text is parsed as a decimal.
                                if ((String)txtHidAArray[i].Text.Trim() != "")
                                {
                                    al1.Add(new System.Collections.DictionaryEntry("HID", Convert.ToDecimal(txtHidAArray[i].Text)));
                                }
                                else
                                {
                                    al1.Add(new System.Collections.DictionaryEntry("HID", 0));
                                }
                                // Column values come from the core text box and relative combo at
                                // index i, with RELAORD again derived from the combo text.
                                al1.Add(new System.Collections.DictionaryEntry("CORE", txtCoreAArray[i].Text));
                                al1.Add(new System.Collections.DictionaryEntry("RELATIVE", cboRelativeAArray[i].Text));
                                al1.Add(new System.Collections.DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelativeAArray[i].Text)));
                                al1.Add(new System.Collections.DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                                // The key and the log pair come from the ID and name text boxes at
                                // index i, not from labels as in the fixed rows.
                                al2.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(txtidAArray[i].Text)));

                                al3.Add(new System.Collections.DictionaryEntry(txtidAArray[i].Text, txtNameAArray[i].Text));

                                // Same order as the fixed rows: build the history text and log it
                                // first, then build and run the UPDATE for index i.
                                sQry = (SQLStringBuilder.GetWhereChangeEasyText(al1, SQLStringBuilder.AndOr.AND, Constants.EVNKEY)).Replace("WHERE", "");

                                DataAccess.WriteHistory(sQry, Name, "수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, al3, sDate, sDateTime);

                                sQry = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, al1, al2, SQLStringBuilder.AndOr.AND);

                                // The row's ID and name text are also passed to Execute alongside
                                // the form name and action label.
                                iExeRtn = DataAccess.Execute(sQry, Name, "저장", txtidAArray[i].Text, txtNameAArray[i].Text);
                            }
                        }
                    }
                }

                // Runs once, after every selected row has been written, and only if none of them
                // threw. It is reached even when no row was actually written.
                Forms.설정.일괄코드적용.SetVHidUpdate();

                // _Dirty is set only on the success path, after all writes and the follow-up call.
                _Dirty = true;

                // The completion message and Close happen together, so a save that throws never
                // closes the form.
                InformationMessage("완료하였습니다.");
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from parsing, history writing, the UPDATE or the follow-up call
                // ends the handler here. Rows written before the failure are not undone by this
                // code, and the form stays open with the user's selections intact.
                DisplayError(Name, ex.Message, ex);
            }
        }

    }
}
