/*
 * Saves edits to one person's record: each edit control on the form is compared with the value
 * held for that field in _CurrentCells, and only changed fields are turned into column/value pairs
 * for a single UPDATE on the person table. Most changes are also logged as they are found, through
 * DataAccess.WriteHistory, as "[old] -> [new]" text under a field label. The person's PID text
 * identifies the row, and the PID/name pair tags every history record. Changes to the
 * current-state field also queue an extra statement that runs after the main update. _CurrentCells
 * must hold the stored row before the call, since every comparison reads from it, and any
 * exception is caught and shown instead of ending the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using CodeVendor.Controls;

namespace DimodeChurch.Forms.보기
{
    /// <summary>
    /// 디모데 교인정보
    /// </summary>
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Has three phases: compare and log every field, build and run one UPDATE when at least
        /// one column changed, then run any queued extra statements. Each comparison is of strings,
        /// so the value from _CurrentCells is always converted with ToString before it is compared
        /// with the control's text.
        /// </summary>
        private void SetUpdateP()
        {
            // Every step, including the number conversions for the ID fields and the database
            // calls, is inside this try. Any exception skips the rest of the method and goes to
            // the catch block at the end, so the UPDATE is never built or run on that path.
            try
            {
                // 교적사항 Update

                // 프로시저 배열
                ArrayList arlUpdateProc = new ArrayList();

                // 가족내에서 PID 와 Name을 같이 찾는다. / 2009-10-21
                _FamilyPIDs = new ArrayList();
                // Refreshes the shared _FamilyPIDs field with the family PID and name list looked
                // up from the PID text box. The empty list assigned on the line before is replaced
                // by this result at once.
                _FamilyPIDs = PTable.GetFamilyPIDsNAMEs(txtPID.Text);



                // Holds the SET pairs for the UPDATE. Each entry is a DictionaryEntry whose key is
                // a column key and whose value is the new value: a string, a number, or
                // DBNull.Value to store NULL.
                ArrayList arlTextBox = new ArrayList();
                // Holds the WHERE pairs. Only the ID entry is added near the end, and it is joined
                // with AND when the statement is built.
                ArrayList arlCondition = new ArrayList();

                // Both server time stamps are read once here and passed to every WriteHistory
                // call. All history records made by one save therefore carry the same date and
                // time.
                string strServerTimeYMD = DimodeDate.GetServerYearMonthDay10();
                string strServerTimeFull = DimodeDate.GetCurrentDateTimeType5();
                // Has a single entry: the PID text as key and the name text as value. It is passed
                // with each history record to say whose data changed.
                ArrayList arlPrimaryKey = new ArrayList();

                // Takes the name from the edit box, not from the stored row. When the name is
                // being changed, the history records of this save are tagged with the new name.
                arlPrimaryKey.Add(new DictionaryEntry(txtPID.Text, txtName.Text));

                // Reused for each field's log text. The usual form is "[old] -> [new]": a name
                // changed from A to B gives "[A] -> [B]".
                string strHistoryTemp = "";     // 변경이력을 저장하는 문자열

                // Each block below follows the same pattern. If the control's text differs from
                // the stored cell text, the column and new text are queued and a history record is
                // written. A DBNull cell prints as an empty string, so an empty box against a NULL
                // column counts as unchanged and adds nothing.
                if (!txtName.Text.Equals(_CurrentCells[Pertio.A.NAME].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.NAME, txtName.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.NAME].Value.ToString() + "] -> [" + txtName.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    // Runs only when the name differs, after the name's history record has been
                    // written and while the save is still being gathered.
                    SetUpdatePImage();
                }

                // The name-distinction field follows the same compare, queue and log pattern under
                // its own label.
                if (!txtNAMEDISTINCT.Text.Equals(_CurrentCells[Pertio.A.NAMEDISTINCT].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.NAMEDISTINCT, txtNAMEDISTINCT.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.NAMEDISTINCT].Value.ToString() + "] -> [" + txtNAMEDISTINCT.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이름구분자", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The same key is used for both the lookup and the queued entry, so the cell that
                // is read and the column that is written always match.
                if (!cboSex.Text.Equals(_CurrentCells[Pertio.A.SEX.ToString()].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.SEX, cboSex.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.SEX.ToString()].Value.ToString() + "] -> [" + cboSex.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "성별", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // For ID fields, an empty box always queues DBNull.Value, whether or not the
                // column is already NULL, and no history is written. A non-empty box is queued
                // only if it differs, and its text is parsed as a decimal.
                if (!txtHID.Text.Equals(""))
                {
                    if (!txtHID.Text.Equals(_CurrentCells[Pertio.A.HID].Value.ToString()))
                    {
                        // Convert.ToDecimal turns "12" into 12m. Text that is not a number throws
                        // a FormatException, which ends the whole save in the catch block.
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.HID, Convert.ToDecimal(txtHID.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.HID].Value.ToString() + "] -> [" + txtHID.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "세대주ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }
                else
                {
                    // This runs on every save with an empty household ID, so the column is
                    // rewritten to NULL even when it already is.
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.HID, DBNull.Value));
                }

                if (!txtCore.Text.Equals(_CurrentCells[Pertio.A.CORE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.CORE, txtCore.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.CORE].Value.ToString() + "] -> [" + txtCore.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "세대주이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // A relation change queues two columns: the relation text itself and the order
                // value derived from it.
                if (!cboRelative.Text.Equals(_CurrentCells[Pertio.A.RELATIVE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RELATIVE, cboRelative.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RELATIVE].Value.ToString() + "] -> [" + cboRelative.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);


                    // The order comes from DefineLists.GetRelativeOrd, given the selected relation
                    // text, so the stored order always follows the stored relation and is never
                    // edited on its own.
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RELAORD, DefineLists.GetRelativeOrd(cboRelative.Text)));

                    // The second history record uses string.Format with the same old and new
                    // relation texts, under the order label.
                    strHistoryTemp = string.Format("[{0}] -> [{1}]", _CurrentCells[Pertio.A.RELATIVE].Value.ToString(), cboRelative.Text);
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The extended-family ID follows the same decimal, empty-becomes-NULL rule as the
                // household ID above.
                if (!txtRID.Text.Equals(""))
                {
                    if (!txtRID.Text.Equals(_CurrentCells[Pertio.A.RID].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.RID, Convert.ToDecimal(txtRID.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.RID].Value.ToString() + "] -> [" + txtRID.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);

                    }

                }
                else
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RID, DBNull.Value));
                }

                // The environment name is trimmed and lowercased before the comparison, so padding
                // or capital letters in StDf.C_ENV still match. The three fields inside are saved
                // only in that environment, and none of them gets a history record.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // An empty box queues DBNull.Value on every save. Otherwise the text is parsed
                    // as a decimal and queued only when it differs.
                    if (!txtYORAMID.Text.Equals(""))
                    {
                        if (!txtYORAMID.Text.Equals(_CurrentCells[Pertio.A.YORAMID].Value.ToString()))
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMID, Convert.ToDecimal(txtYORAMID.Text.ToString())));
                    }
                    else
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMID, DBNull.Value));
                    }

                    // The name and relation fields in this block use a plain text comparison with
                    // no parse and no log.
                    if (!txtYORAMNAME.Text.Equals(_CurrentCells[Pertio.A.YORAMNAME].Value.ToString()))
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMNAME, txtYORAMNAME.Text));

                    if (!cboYORAMRELATIVE.Text.Equals(_CurrentCells[Pertio.A.YORAMRELATIVE].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMRELATIVE, cboYORAMRELATIVE.Text));
                    }
                }

                // Same pattern as the other ID fields. The history label is built from
                // StDf.D12NAME plus "ID", so it follows whatever name that setting holds.
                if (!txtMASTERID.Text.Equals(""))
                {
                    if (!txtMASTERID.Text.Equals(_CurrentCells[Pertio.A.MASTERID].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.MASTERID, Convert.ToDecimal(txtMASTERID.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.MASTERID].Value.ToString() + "] -> [" + txtMASTERID.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.D12NAME + "ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }
                else
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.MASTERID, DBNull.Value));
                }

                // The label is StDf.D12NAME itself, matching the ID label above.
                if (!txtMASTER.Text.Equals(_CurrentCells[Pertio.A.MASTER].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.MASTER, txtMASTER.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.MASTER].Value.ToString() + "] -> [" + txtMASTER.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.D12NAME, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The first extended-family name, its relation and its order are stored in
                // separate columns and checked one by one.
                if (!txtRCORE.Text.Equals(_CurrentCells[Pertio.A.RCORE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RCORE, txtRCORE.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RCORE].Value.ToString() + "] -> [" + txtRCORE.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!comboRREL.Text.Equals(_CurrentCells[Pertio.A.RREL].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RREL, comboRREL.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RREL].Value.ToString() + "] -> [" + comboRREL.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족1관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The relation order is parsed with Convert.ToInt32, unlike the decimal IDs. Text
                // outside the Int32 range throws an OverflowException, and non-numeric text throws
                // a FormatException; either one ends the save.
                if (!txtRrelOrd.Text.Equals(""))
                {
                    if (!txtRrelOrd.Text.Equals(_CurrentCells[Pertio.A.RRELORD].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.RRELORD, Convert.ToInt32(txtRrelOrd.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.RRELORD].Value.ToString() + "] -> [" + txtRrelOrd.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족1관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }
                else
                {
                    // An empty order box queues NULL and also writes a history record on every
                    // save.
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RRELORD, DBNull.Value));

                    // DBNull.Value becomes an empty string when it is concatenated, so a stored
                    // order of 3 is logged as "[3] -> []".
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RRELORD].Value.ToString() + "] -> [" + DBNull.Value + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족1관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The second extended-family ID repeats the decimal, empty-becomes-NULL handling
                // of the first.
                if (!txtRID1.Text.Equals(""))
                {
                    if (!txtRID1.Text.Equals(_CurrentCells[Pertio.A.RID1].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.RID1, Convert.ToDecimal(txtRID1.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.RID1].Value.ToString() + "] -> [" + txtRID1.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }

                }
                else
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RID1, DBNull.Value));
                }

                // The second extended-family name, relation and order mirror the first group,
                // field by field, with their own labels.
                if (!txtRCORE1.Text.Equals(_CurrentCells[Pertio.A.RCORE1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RCORE1, txtRCORE1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RCORE1].Value.ToString() + "] -> [" + txtRCORE1.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!comboRREL1.Text.Equals(_CurrentCells[Pertio.A.RREL1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RREL1, comboRREL1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RREL1].Value.ToString() + "] -> [" + comboRREL1.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족2관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // Same as the first order field: the text is parsed with Convert.ToInt32 and an
                // empty box writes NULL plus a history record each time.
                if (!txtRrelOrd1.Text.Equals(""))
                {
                    if (!txtRrelOrd1.Text.Equals(_CurrentCells[Pertio.A.RRELORD1].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.RRELORD1, Convert.ToInt32(txtRrelOrd1.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.RRELORD1].Value.ToString() + "] -> [" + txtRrelOrd1.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족2관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }
                else
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RRELORD1, DBNull.Value));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RRELORD1].Value.ToString() + "] -> [" + DBNull.Value + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "대가족2관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The spouse ID is parsed with Convert.ToInt32 rather than Convert.ToDecimal, so
                // it is bound by the Int32 range. An empty box queues NULL without logging.
                if (!txtPARTNERID.Text.Equals(""))
                {
                    if (!txtPARTNERID.Text.Equals(_CurrentCells[Pertio.A.PARTNERID].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.PARTNERID, Convert.ToInt32(txtPARTNERID.Text.ToString())));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.PARTNERID].Value.ToString() + "] -> [" + txtPARTNERID.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "배우자ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }

                }
                else
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.PARTNERID, DBNull.Value));
                }

                if (!txtPARTNER.Text.Equals(_CurrentCells[Pertio.A.PARTNER].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.PARTNER, txtPARTNER.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.PARTNER].Value.ToString() + "] -> [" + txtPARTNER.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "배우자", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The marriage relation is compared as combo text and stored as text.
                if (!comboRELINLAW.Text.Equals(_CurrentCells[Pertio.A.RELINLAW].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.RELINLAW, comboRELINLAW.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.RELINLAW].Value.ToString() + "] -> [" + comboRELINLAW.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "결혼관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // Date fields compare the control's timeDateValue string with the stored text.
                // Both sides are compared as strings, so a stored value written in another format
                // counts as a change even when it names the same date.
                if (!timeMARDAY.timeDateValue.ToString().Equals(_CurrentCells[Pertio.A.MARDAY].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.MARDAY, timeMARDAY.timeDateValue.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.MARDAY].Value.ToString() + "] -> [" + timeMARDAY.timeDateValue.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "결혼일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The solar/lunar selection is compared and stored as the combo's text. The
                // birthday block below reads the same text to pick its conversion.
                if (!cboSolar.Text.ToString().Equals(_CurrentCells[Pertio.A.SOLAR].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.SOLAR, cboSolar.Text.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.SOLAR].Value.ToString() + "] -> [" + cboSolar.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "양음", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // A birth date change also recomputes this year's birthday column. The kind of
                // conversion depends on the solar/lunar combo's current text, not on whether that
                // combo itself changed.
                if (!timeBIRTH.timeDateValue.ToString().Equals(_CurrentCells[Pertio.A.BIRTH].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.BIRTH, timeBIRTH.timeDateValue.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.BIRTH].Value.ToString() + "] -> [" + timeBIRTH.timeDateValue.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);

                    // The text "음" selects the branch that converts through DefineLists.GetSun.
                    // Any other text, including an empty one, takes the else branch and uses the
                    // month and day as they are.
                    if (cboSolar.Text.Equals("음"))
                    {
                        // Only a 10-character value is turned into this year's birthday. Other
                        // lengths, except an empty one, leave the column untouched.
                        if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                        {
                            // Characters 5 to 9 of a YYYY-MM-DD value are "MM-DD". The server year
                            // is put in front, so a birth date ending in 03-14 becomes
                            // server-year-03-14 before it is converted.
                            string strSolarBirth = DimodeDate.GetServerYear() + "-" + timeBIRTH.timeDateValue.Substring(5, 5);

                            // DefineLists.GetSun is called separately for the stored value and for
                            // the history text, both times with the same string.
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CBIRTH, DefineLists.GetSun(strSolarBirth)));
                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CBIRTH].Value.ToString() + "] -> [" + DefineLists.GetSun(strSolarBirth) + "]";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                        else if (timeBIRTH.timeDateValue.Equals(""))
                        {
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CBIRTH, ""));
                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CBIRTH].Value.ToString() + "] -> []";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                    }
                    else
                    {
                        // The non-"음" path stores the year-prefixed month and day as it is, with
                        // no conversion.
                        if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                        {
                            string strSolarBirth = DimodeDate.GetServerYear() + "-" + timeBIRTH.timeDateValue.Substring(5, 5);

                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CBIRTH, strSolarBirth));
                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CBIRTH].Value.ToString() + "] -> [" + strSolarBirth + "]";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                        else if (timeBIRTH.timeDateValue.Equals(""))
                        {
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CBIRTH, ""));
                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CBIRTH].Value.ToString() + "] -> []";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                    }
                }

                // The age is compared and stored as the text box content. It is not recomputed
                // from the birth date here.
                if (!txtAGE.Text.Equals(_CurrentCells[Pertio.A.AGE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.AGE, txtAGE.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.AGE].Value.ToString() + "] -> [" + txtAGE.Text + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "나이", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The offering ID is handled in two environment blocks with the same body.
                // StDf.C_ENV holds one name, and the names in the two blocks differ, so at most
                // one of them runs per save.
                if (StDf.C_ENV.Trim().ToLower().Equals("calvirio") || StDf.C_ENV.Trim().ToLower().Equals("prilabex"))
                {
                    if (!txtCashid.Text.Equals(""))
                    {
                        if (!txtCashid.Text.Equals(_CurrentCells[Pertio.A.CASHID].Value.ToString()))
                        {
                            // Parsed with Convert.ToInt32. Non-numeric or out-of-range text throws
                            // and ends the save in the catch block.
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CASHID, Convert.ToInt32(txtCashid.Text.ToString())));

                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CASHID].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                    }
                    else
                    {
                        // An empty box queues NULL and writes a history record on every save. The
                        // new side is the empty box text, so it shows as "[]".
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.CASHID, DBNull.Value));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.CASHID].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // Same handling as the block above, for the third environment name.
                if (StDf.C_ENV.Trim().ToLower().Equals("belvetra"))
                {
                    if (!txtCashid.Text.Equals(""))
                    {
                        if (!txtCashid.Text.Equals(_CurrentCells[Pertio.A.CASHID].Value.ToString()))
                        {
                            arlTextBox.Add(new DictionaryEntry(Pertio.A.CASHID, Convert.ToInt32(txtCashid.Text.ToString())));

                            strHistoryTemp = "[" + _CurrentCells[Pertio.A.CASHID].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                            DataAccess.WriteHistory(strHistoryTemp, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                        }
                    }
                    else
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.CASHID, DBNull.Value));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.CASHID].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // Registration and entry dates use timeDateValue like the other date pickers.
                if (!timeREGDAY.timeDateValue.ToString().Equals(_CurrentCells[Pertio.A.REGDAY].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.REGDAY, timeREGDAY.timeDateValue.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.REGDAY].Value.ToString() + "] -> [" + timeREGDAY.timeDateValue.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "등록일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!timeREGDAY1.timeDateValue.ToString().Equals(_CurrentCells[Pertio.A.REGDAY1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.REGDAY1, timeREGDAY1.timeDateValue.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.REGDAY1].Value.ToString() + "] -> [" + timeREGDAY1.timeDateValue.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "입교일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!timeHOLYBAPTDAY.timeDateValue.ToString().Equals(_CurrentCells[Pertio.A.HOLYBAPTDAY].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.HOLYBAPTDAY, timeHOLYBAPTDAY.timeDateValue.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.HOLYBAPTDAY].Value.ToString() + "] -> [" + timeHOLYBAPTDAY.timeDateValue.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "성렁세례일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // This date is read from the control's Text property rather than from
                // timeDateValue. The stored cell is compared with whatever that property returns.
                if (!timeINCLUDEDDAY.Text.ToString().Equals(_CurrentCells[Pertio.A.INCLUDEDDAY].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.INCLUDEDDAY, timeINCLUDEDDAY.Text.ToString()));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.INCLUDEDDAY].Value.ToString() + "] -> [" + timeINCLUDEDDAY.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "편입일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The SMS checkbox is stored as a number: checked becomes 1 with the label 거부,
                // unchecked becomes 0 with the label 허가.
                int intCHKSMS = 0;
                string strCHKSMS = "";

                if (chkCHKSMS.Checked)
                {
                    intCHKSMS = 1;
                    strCHKSMS = "거부";
                }
                else
                {
                    intCHKSMS = 0;
                    strCHKSMS = "허가";
                }


                // The column is looked up by the literal key "CHKSMS". The stored value must print
                // as "0" or "1" to compare equal to the int's text.
                if (!intCHKSMS.ToString().Equals(_CurrentCells["CHKSMS"].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry("CHKSMS", Convert.ToInt32(intCHKSMS)));

                    string strOld = "";
                    // The stored 0 or 1 is turned back into the same labels for the log. Any other
                    // stored value leaves the old label empty, so the record reads "[] ->
                    // [label]".
                    if (_CurrentCells["CHKSMS"].Value.ToString().Equals("0")) { strOld = "허가"; }
                    else if (_CurrentCells["CHKSMS"].Value.ToString().Equals("1")) { strOld = "거부"; }
                    strHistoryTemp = "[" + strOld + "] -> [" + strCHKSMS + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "문자거부", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // This checkbox is also stored as 0 or 1 under a literal key, but a change to it
                // writes no history record.
                int intINTYOHAND = 0;

                if (chkINTYOHAND.Checked)
                {
                    intINTYOHAND = 1;
                }
                else
                {
                    intINTYOHAND = 0;
                }

                if (!intINTYOHAND.ToString().Equals(_CurrentCells["INTYOHAND"].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry("INTYOHAND", Convert.ToInt32(intINTYOHAND)));
                }

                // The history labels for these two combos come from StDf.TG, with "1" added for
                // the second, so they follow that setting's text.
                if (!comboG.Text.Equals(_CurrentCells[Pertio.A.G].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.G, comboG.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.G].Value.ToString() + "] -> [" + comboG.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TG, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!comboG1.Text.Equals(_CurrentCells[Pertio.A.G1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.G1, comboG1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.G1].Value.ToString() + "] -> [" + comboG1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TG + "1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // A phone change is saved according to StDf.USEENCYPTOPT. An empty value or "ALL"
                // stores an encrypted value, "PART" stores plain text, and any other value, such
                // as the "LIST" or "NONE" in the comment, queues nothing even though the text
                // differs.
                if (!txtTel.Text.Equals(_CurrentCells[Pertio.A.TEL].Value.ToString()))
                {
                    // ALL, PART, LIST, NONE
                    if ((StDf.USEENCYPTOPT.Equals("")) ||
                        (StDf.USEENCYPTOPT.Equals("ALL")))
                    {
                        // 암호화 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.TELENC, "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtTel.Text.Replace("'", "") + "')"));
                        // In encrypted mode both sides of the log are masked as "******", so the
                        // number never appears in the history.
                        strHistoryTemp = "[******] -> [******]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "전화번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);

                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // 기본(비암호화) 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.TEL, txtTel.Text));
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.TEL].Value.ToString() + "] -> [" + txtTel.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "전화번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }


                // The mobile phone follows the same option rules as the phone: encrypted into its
                // encrypted column and masked in the log, plain in PART mode, or nothing for other
                // options.
                if (!txtHandPhone.Text.Equals(_CurrentCells[Pertio.A.HANDPHONE].Value.ToString()))
                {
                    // ALL, PART, LIST, NONE
                    if ((StDf.USEENCYPTOPT.Equals("")) ||
                        (StDf.USEENCYPTOPT.Equals("ALL")))
                    {
                        // 암호화 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.HANDPHONEENC, "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtHandPhone.Text.Replace("'", "") + "')"));
                        strHistoryTemp = "[******] -> [******]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "핸드폰", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // 기본(비암호화) 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.HANDPHONE, txtHandPhone.Text));
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.HANDPHONE].Value.ToString() + "] -> [" + txtHandPhone.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "핸드폰", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }


                // The vehicle, origin and free-text fields below all follow the simple compare,
                // queue and log pattern, each under its own label.
                if (!cboCarKind.Text.Equals(_CurrentCells[Pertio.A.CARKIND].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.CARKIND, cboCarKind.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.CARKIND].Value.ToString() + "] -> [" + cboCarKind.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "차종1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtCarnum.Text.Equals(_CurrentCells[Pertio.A.CARNUM].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.CARNUM, txtCarnum.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.CARNUM].Value.ToString() + "] -> [" + txtCarnum.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "차번1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!cboCarKind1.Text.Equals(_CurrentCells[Pertio.A.CARKIND1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.CARKIND1, cboCarKind1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.CARKIND1].Value.ToString() + "] -> [" + cboCarKind1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "차종2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtCarnum1.Text.Equals(_CurrentCells[Pertio.A.CARNUM1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.CARNUM1, txtCarnum1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.CARNUM1].Value.ToString() + "] -> [" + txtCarnum1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "차번2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtBornFrom.Text.Equals(_CurrentCells[Pertio.A.BORNFROM].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.BORNFROM, txtBornFrom.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.BORNFROM].Value.ToString() + "] -> [" + txtBornFrom.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "본적", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The twelve free fields take their history labels from StDf.TFREE1 to
                // StDf.TFREE12, so the logged label matches each field's configured caption.
                if (!txtFREE1.Text.Equals(_CurrentCells[Pertio.A.FREE1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE1, txtFREE1.Text));

                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE1].Value.ToString() + "] -> [" + txtFREE1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE1, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE2.Text.Equals(_CurrentCells[Pertio.A.FREE2].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE2, txtFREE2.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE2].Value.ToString() + "] -> [" + txtFREE2.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE2, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE3.Text.Equals(_CurrentCells[Pertio.A.FREE3].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE3, txtFREE3.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE3].Value.ToString() + "] -> [" + txtFREE3.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE3, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE4.Text.Equals(_CurrentCells[Pertio.A.FREE4].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE4, txtFREE4.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE4].Value.ToString() + "] -> [" + txtFREE4.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE4, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE5.Text.Equals(_CurrentCells[Pertio.A.FREE5].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE5, txtFREE5.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE5].Value.ToString() + "] -> [" + txtFREE5.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE5, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE6.Text.Equals(_CurrentCells[Pertio.A.FREE6].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE6, txtFREE6.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE6].Value.ToString() + "] -> [" + txtFREE6.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE6, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE7.Text.Equals(_CurrentCells[Pertio.A.FREE7].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE7, txtFREE7.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE7].Value.ToString() + "] -> [" + txtFREE7.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE7, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE8.Text.Equals(_CurrentCells[Pertio.A.FREE8].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE8, txtFREE8.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE8].Value.ToString() + "] -> [" + txtFREE8.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE8, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE9.Text.Equals(_CurrentCells[Pertio.A.FREE9].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE9, txtFREE9.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE9].Value.ToString() + "] -> [" + txtFREE9.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE9, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE10.Text.Equals(_CurrentCells[Pertio.A.FREE10].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE10, txtFREE10.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE10].Value.ToString() + "] -> [" + txtFREE10.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE10, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE11.Text.Equals(_CurrentCells[Pertio.A.FREE11].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE11, txtFREE11.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE11].Value.ToString() + "] -> [" + txtFREE11.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE11, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtFREE12.Text.Equals(_CurrentCells[Pertio.A.FREE12].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.FREE12, txtFREE12.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.FREE12].Value.ToString() + "] -> [" + txtFREE12.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", StDf.TFREE12, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The previous church, previous office and other church fields are stored as plain
                // text with fixed labels.
                if (!txtPRECHURCH.Text.Equals(_CurrentCells[Pertio.A.PRECHURCH].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.PRECHURCH, txtPRECHURCH.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.PRECHURCH].Value.ToString() + "] -> [" + txtPRECHURCH.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이전교회", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }


                if (!txtPreCvname.Text.Equals(_CurrentCells[Pertio.A.PRECVNAME].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.PRECVNAME, txtPreCvname.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.PRECVNAME].Value.ToString() + "] -> [" + txtPreCvname.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이전교회직분", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtTaChurch.Text.Equals(_CurrentCells[Pertio.A.TACHURCH].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.TACHURCH, txtTaChurch.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.TACHURCH].Value.ToString() + "] -> [" + txtTaChurch.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "타교회", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // A change to the current state is logged like other fields, and it also queues a
                // second statement from MakeSqlStringHistoryState.
                if (!cboState3.Text.Equals(_CurrentCells[Pertio.A.STATE3].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.STATE3, cboState3.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.STATE3].Value.ToString() + "] -> [" + cboState3.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "현재상태", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);

                    // Statements in arlUpdateProc are run by DataAccess.ExecuteMultiple only after
                    // the main UPDATE, so that statement runs once the new state has been written,
                    // provided the UPDATE did not throw.
                    arlUpdateProc.Add(MakeSqlStringHistoryState());
                }

                // The school, degree, major and both job classification fields are compared and
                // stored as text, with fixed labels.
                if (!txtLASTSCHOOL.Text.Equals(_CurrentCells[Pertio.A.LASTSCHOOL].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.LASTSCHOOL, txtLASTSCHOOL.Text.ToString()));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.LASTSCHOOL].Value.ToString() + "] -> [" + txtLASTSCHOOL.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "최종학교", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!cboSchool.Text.Equals(_CurrentCells[Pertio.A.SCHOOL].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.SCHOOL, cboSchool.Text.ToString()));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.SCHOOL].Value.ToString() + "] -> [" + cboSchool.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "최종학력", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtMAJOR.Text.Equals(_CurrentCells[Pertio.A.MAJOR].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.MAJOR, txtMAJOR.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.MAJOR].Value.ToString() + "] -> [" + txtMAJOR.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "전공", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!cboOccu.Text.Equals(_CurrentCells[Pertio.A.OCCU].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OCCU, cboOccu.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OCCU].Value.ToString() + "] -> [" + cboOccu.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직업분류", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!cboOccu1.Text.Equals(_CurrentCells[Pertio.A.OCCU1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OCCU1, cboOccu1.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OCCU1].Value.ToString() + "] -> [" + cboOccu1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "세부직업분류", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The office phone uses the same three-way encryption option as the other phone
                // numbers, with its own encrypted and plain columns.
                if (!txtOFFTEL.Text.Equals(_CurrentCells[Pertio.A.OFFTEL].Value.ToString()))
                {
                    // ALL, PART, LIST, NONE
                    if ((StDf.USEENCYPTOPT.Equals("")) ||
                        (StDf.USEENCYPTOPT.Equals("ALL")))
                    {
                        // 암호화 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFTELENC, "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtOFFTEL.Text.Replace("'", "") + "')"));
                        strHistoryTemp = "[******] -> [******]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장전화", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // 기본(비암호화) 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFTEL, txtOFFTEL.Text));
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFTEL].Value.ToString() + "] -> [" + txtOFFTEL.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장전화", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // The job title, office name, office addresses and office postal code follow the
                // simple pattern.
                if (!txtOffGrade.Text.Equals(_CurrentCells[Pertio.A.OFFGRADE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFGRADE, txtOffGrade.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFGRADE].Value.ToString() + "] -> [" + txtOffGrade.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직위", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtOFFNAME.Text.Equals(_CurrentCells[Pertio.A.OFFNAME].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFNAME, txtOFFNAME.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFNAME].Value.ToString() + "] -> [" + txtOFFNAME.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtOFFICE.Text.Equals(_CurrentCells[Pertio.A.OFFICE].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFICE, txtOFFICE.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFICE].Value.ToString() + "] -> [" + txtOFFICE.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장주소", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtOFFICE1.Text.Equals(_CurrentCells[Pertio.A.OFFICE1].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFICE1, txtOFFICE1.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFICE1].Value.ToString() + "] -> [" + txtOFFICE1.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장주소1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                if (!txtOffZip.Text.Equals(_CurrentCells[Pertio.A.OFFZIP].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.OFFZIP, txtOffZip.Text));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.OFFZIP].Value.ToString() + "] -> [" + txtOffZip.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직장우편번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // Builds a fixed 100-character string of '1' and '0'. Each checkbox chkNewN sits
                // at character N, counting from 1, and every gap is filled with '0' so that the
                // positions never shift.
                StringBuilder strBuilder = new StringBuilder();
                if (chkNew1.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew2.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew3.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew4.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew5.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                // Fifteen zeros after the five boxes bring the length to 20, so chkNew21 lands at
                // character 21.
                strBuilder.Append("000000000000000"); // 20자리까지 문자열에 0으로 체운다.
                if (chkNew21.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew22.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew23.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew24.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew25.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew26.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew27.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew28.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew29.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew30.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew31.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                // Boxes 21 to 31 add 11 characters, up to 31, and these nine zeros bring the
                // length to 40.
                strBuilder.Append("000000000"); // 40자리까지 문자열에 0으로 체운다.(9)
                if (chkNew41.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew42.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew43.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew44.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew45.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew46.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew47.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew48.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew49.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew50.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                // Boxes 41 to 50 reach 50, and ten zeros bring the length to 60.
                strBuilder.Append("0000000000"); // 60자리까지 문자열에 0으로 체운다.(10)
                if (chkNew61.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                // After box 61 the length is 61, and these nineteen zeros bring it to 80, so
                // chkNew81 lands at character 81.
                strBuilder.Append("0000000000000000000"); // 80자리까지 문자열에 0으로 체운다.(20)
                if (chkNew81.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew82.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew83.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew84.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew85.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew86.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew87.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew88.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew89.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                if (chkNew90.Checked) strBuilder.Append("1"); else strBuilder.Append("0");
                // Boxes 81 to 90 reach 90, and the last ten zeros make the total exactly 100.
                strBuilder.Append("0000000000"); // 100자리까지 문자열에 0으로 체운다.(10)


                // Joined from the year combo and the worship combo with a hyphen. Two empty combos
                // give "-", which differs from an empty stored value and so is queued.
                string strNew = cboYearNew.Text + "-" + cboWorship.Text;

                // This column is looked up by a literal key and written without a history record.
                if (!strNew.Equals(_CurrentCells["NEWE"].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry("NEWE", strNew));
                }

                // The whole 100-character string is compared. A change to any one box logs both
                // full strings, so the changed box has to be found by its position.
                if (!strBuilder.ToString().Equals(_CurrentCells["NEWCHECK"].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.NEWCHECK, strBuilder.ToString()));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.NEWCHECK].Value.ToString() + "] -> [" + strBuilder.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "새가족", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }



                // The memo box is saved to the special-notes column only while btnEtc's text is
                // "특별사항". With any other button text, the memo box is not compared or saved at
                // all.
                if (btnEtc.Text.Equals("특별사항"))
                {
                    if (!txtMEMO.Text.Equals(_CurrentCells[Pertio.A.ETC].Value.ToString()))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.ETC, txtMEMO.Text));
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.ETC].Value.ToString() + "] -> [" + txtMEMO.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "특별사항", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // The three radio buttons map to "1", "2" and "0". If none is checked, the value
                // stays empty and is compared with the stored text like any other value.
                string strYoramAuth = string.Empty;
                if (rdoYoramAuth1.Checked)
                {
                    // 노출
                    strYoramAuth = "1";
                }
                else if (rdoYoramAuth2.Checked)
                {
                    // 비노출
                    strYoramAuth = "2";
                }
                else if (rdoYoramAuth3.Checked)
                {
                    // 기본값
                    strYoramAuth = "0";
                }


                if (!strYoramAuth.Equals(_CurrentCells[Pertio.A.YORAMAUTH].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMAUTH, strYoramAuth));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.YORAMAUTH].Value.ToString() + "] -> [" + strYoramAuth + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "스마트요람개인정보", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }


                // The same mapping is used for the flag: "1", "2" or "0", or empty when no radio
                // button is checked.
                string strYoramFlag = string.Empty;
                if (rdoYoramFlag_Apply.Checked)
                    strYoramFlag = "1";
                else if (rdoYoramFlag_NoApply.Checked)
                    strYoramFlag = "2";
                else if (rdoYoramFlag_NoChecked.Checked)
                    strYoramFlag = "0";

                if (!strYoramFlag.Equals(_CurrentCells[Pertio.A.YORAMFLAG].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.YORAMFLAG, strYoramFlag));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.YORAMFLAG].Value.ToString() + "] -> [" + strYoramFlag + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "스마트요람열람", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                string strYoramShow = string.Empty;
                // Builds a 21-character string for VIEWP, one character per index from 1 to 21.
                // Each control is looked up by the name "chkVIEWP" plus the index, searching
                // tabPage5 and all of its child controls.
                for (int i = 1; i <= 21; i++)
                {
                    Control[] ckes = tabPage5.Controls.Find("chkVIEWP" + i.ToString(), true);
                    // A found checkbox adds '1' when checked and '0' when not. A missing control
                    // adds '1'. If all 21 boxes exist and only chkVIEWP3 is unchecked, the result
                    // is "110111111111111111111".
                    if (ckes != null && ckes.Length > 0)
                    {
                        DimodeCheckBox ckTemp = ckes[0] as DimodeCheckBox;
                        strYoramShow += ckTemp.Checked ? "1" : "0";
                    }
                    else
                        strYoramShow += "1";
                }

                // As with the new-family flags, the whole string is compared and logged, so one
                // box changing logs both 21-character strings.
                if (!strYoramShow.Equals(_CurrentCells[Pertio.A.VIEWP].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.VIEWP, strYoramShow));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.VIEWP].Value.ToString() + "] -> [" + strYoramShow + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "스마트요람항목", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }

                // The email follows the same option rules as the phone numbers: an encrypted
                // column with a masked log, or the plain column in PART mode.
                if (!txtEMAIL.Text.Equals(_CurrentCells[Pertio.A.EMAIL].Value.ToString()))
                {
                    // ALL, PART, LIST, NONE
                    if ((StDf.USEENCYPTOPT.Equals("")) ||
                        (StDf.USEENCYPTOPT.Equals("ALL")))
                    {
                        // 암호화 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.EMAILENC, "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtEMAIL.Text.Replace("'", "") + "')"));
                        strHistoryTemp = "[******] -> [******]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이메일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);

                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        // 기본(비암호화) 처리
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.EMAIL, txtEMAIL.Text));
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.EMAIL].Value.ToString() + "] -> [" + txtEMAIL.Text.ToString() + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "이메일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // Like the entry date, this date is read from the control's Text property rather
                // than timeDateValue.
                if (!timeSLEEPDAY.Text.ToString().Equals(_CurrentCells[Pertio.A.SLEEP].Value.ToString()))
                {
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.SLEEP, timeSLEEPDAY.Text.ToString()));
                    strHistoryTemp = "[" + _CurrentCells[Pertio.A.SLEEP].Value.ToString() + "] -> [" + timeSLEEPDAY.Text.ToString() + "]";
                    DataAccess.WriteHistory(strHistoryTemp, "개인신상", "소천일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                }


                // Unlike the ID fields, this field is checked for a change first. Clearing it
                // queues NULL and logs once, and an empty box that already matches the stored
                // value is left alone.
                if (!txtCV.Text.Equals(_CurrentCells[Pertio.A.CV].Value.ToString()))
                {
                    if (!txtCV.Text.Equals(""))
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.CV, txtCV.Text));

                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.CV].Value.ToString() + "] -> [" + txtCV.Text + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직분순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                    else
                    {
                        arlTextBox.Add(new DictionaryEntry(Pertio.A.CV, DBNull.Value));

                        // DBNull.Value prints as an empty string, so clearing a stored value of 5
                        // is logged as "[5] -> []".
                        strHistoryTemp = "[" + _CurrentCells[Pertio.A.CV].Value.ToString() + "] -> [" + DBNull.Value + "]";
                        DataAccess.WriteHistory(strHistoryTemp, "개인신상", "직분순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arlPrimaryKey, strServerTimeYMD, strServerTimeFull);
                    }
                }

                // The row is chosen by the PID text parsed as an Int32. Non-numeric text throws
                // here, after all the history records above have already been written.
                arlCondition.Add(new DictionaryEntry(Pertio.A.ID, Convert.ToInt32(txtPID.Text.ToString())));

                // The UPDATE is built only if at least one column was queued. Because empty ID
                // boxes always queue NULL, a form with such a box still runs the UPDATE even when
                // nothing visible changed.
                if (arlTextBox.Count > 0)
                {
                    strServerTimeYMD = DimodeDate.GetServerYearMonthDay10();
                    strServerTimeFull = DimodeDate.GetCurrentDateTimeType5();
                    arlPrimaryKey = new ArrayList();
                    arlPrimaryKey.Add(new DictionaryEntry(txtPID.Text, txtName.Text));

                    // The update time is appended last and only inside this branch, so it is
                    // stamped only when some other column was written.
                    arlTextBox.Add(new DictionaryEntry(Pertio.A.UPDATEDATE, DimodeDate.GetCurrentDateTimeType1()));

                    // Builds the UPDATE statement for the person table from the queued SET pairs
                    // and the ID condition, with conditions joined by AND.
                    string sbSQL = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, arlTextBox, arlCondition, SQLStringBuilder.AndOr.AND);

                    // Runs the statement with the labels "개인신상" and "저장" and the person's PID and
                    // name. The returned count is stored but not checked here.
                    int SaveResult = DataAccess.Execute(sbSQL, "개인신상", "저장", txtPID.Text, txtName.Text);


                }

                // The queued extra statements are run together, with the "수정" label, after the
                // main UPDATE. This is independent of whether any column was queued.
                if (arlUpdateProc.Count > 0)
                {
                    int SaveResult = DataAccess.ExecuteMultiple(arlUpdateProc, "개인신상", "수정", txtPID.Text, txtName.Text);
                }

            }

            catch (Exception SETUP)
            {
                // The form's Name, the exception message and the exception itself are passed to
                // DisplayError. The exception is not rethrown, so the caller cannot tell that the
                // save failed.
                DisplayError(Name, SETUP.Message, SETUP);
            }
            finally
            {

            }
        }
    }
}
