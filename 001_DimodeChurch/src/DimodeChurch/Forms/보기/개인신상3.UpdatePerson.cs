/*
 * Saves edits to one person's record on the 개인신상3 form. SetUpdateP goes through the form's
 * controls field by field and compares each one with the row snapshot held in _CurrentCells. Each
 * difference becomes a column/value pair in aUpdate and, for most fields, a history entry written
 * through DataAccess.WriteHistory as "[old] -> [new]" text. Several blocks depend on shared
 * settings in StDf, such as the C_ENV environment value and the USEENCYPTOPT option that chooses
 * encrypted or plain columns. After all comparisons, one UPDATE built by
 * SQLStringBuilder.GetUpdateClause runs against TblNm.PTABLE for the row whose ID is txtPID,
 * followed by any queued state-history statements.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Linq;

using DimodeChurch;
using DimodeChurch.Properties;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Microsoft.Office.Interop.Excel;

using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.보기
{
    //개인신상3.cs
    [PermissionSet(SecurityAction.Demand, Name="FullTrust")]
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Builds and runs the save for the person shown on the form. Each field is compared as
        /// text with the value captured in _CurrentCells when the row was loaded, so only changed
        /// columns go into the UPDATE. The exception is the nullable ID fields, which can add a
        /// column on every save. History is written for each field as soon as its difference is
        /// found. The single UPDATE is issued only after every field has been checked, and the
        /// queued state-history statements run after it.
        /// </summary>
        private void SetUpdateP()
        {
            // Every step sits inside one try. A throw anywhere, for example from Convert on a
            // non-numeric ID box, skips all later comparisons, the UPDATE and the batch in
            // aHistory. WriteHistory calls already made before the throw are not undone here.
            try
            {
                // Holds whole SQL statements, not column pairs. It is filled only when the current
                // state changes (see STATE3) and is run as a separate batch after the main UPDATE.
                ArrayList aHistory = new ArrayList();
                _FamilyPIDs = new ArrayList();
                // Refreshes the shared _FamilyPIDs field from PTable for the current PID at the
                // start of each save, before any field is compared.
                _FamilyPIDs = PTable.GetFamilyPIDsNAMEs(txtPID.Text);

                // aUpdate collects (column, value) DictionaryEntry pairs for the SET part and
                // aWhere the key pairs for the WHERE part. Both are handed to
                // SQLStringBuilder.GetUpdateClause at the end.
                ArrayList aUpdate = new ArrayList();
                ArrayList aWhere = new ArrayList();

                // Both stamps are read once, so every history entry written during this save
                // carries the same date and date-time.
                string sRecentDate = DimodeDate.GetServerYearMonthDay10();
                string sRecentDateTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList aParam = new ArrayList();
                // Identifies the person in every WriteHistory call as a (PID, name) pair. It takes
                // the name from the text box, so after a rename the history rows carry the new
                // name.
                aParam.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                string sHistory = "";

                // The same pattern repeats for almost every field: the control text is compared
                // with the snapshot cell's ToString(). A DBNull cell becomes an empty string, so
                // an empty box matches a null column and adds nothing. The comparison is ordinal
                // and case-sensitive, so a change only in letter case or spacing counts as an
                // edit.
                if (!txtName.Text.Equals(_CurrentCells["NAME"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("NAME", txtName.Text));

                    // History text keeps the old value in the first brackets and the new value in
                    // the second. For a rename from A to B it reads "[A] -> [B]".
                    sHistory = "[" + _CurrentCells["NAME"].Value.ToString() + "] -> [" + txtName.Text + "]"; 
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);

                    // Called only when the name actually differs, after the NAME pair has been
                    // queued.
                    SetUpdatePImage();
                }

                // Compared as an independent column. A change here alone produces an UPDATE even
                // when NAME is unchanged.
                if (!txtNAMEDISTINCT.Text.Equals(_CurrentCells["NAMEDISTINCT"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));

                    sHistory = "[" + _CurrentCells["NAMEDISTINCT"].Value.ToString() + "] -> [" + txtNAMEDISTINCT.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이름구분자", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);

                }

                // cboSex's displayed text is stored as is, so the stored value must match one of
                // the combo's item strings for later loads to compare equal.
                if (!cboSex.Text.Equals(_CurrentCells["SEX"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("SEX", cboSex.Text));

                    sHistory = "[" + _CurrentCells["SEX"].Value.ToString() + "] -> [" + cboSex.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "성별", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // When the box has text, HID is written only if it differs and is converted to
                // decimal, so a non-numeric entry throws into the catch. When the box is empty,
                // DBNull is queued on every save, whether or not the column was already null, and
                // no history is written.
                if (!txtHID.Text.Equals(""))
                {
                    if (!txtHID.Text.Equals(_CurrentCells["HID"].Value.ToString()))
                    {
                        // The new value is compared as text but stored as a decimal. Text such as
                        // "007" therefore differs from a stored "7" and is still saved as 7.
                        aUpdate.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));

                        sHistory = "[" + _CurrentCells["HID"].Value.ToString() + "] -> [" + txtHID.Text + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "세대주ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }
                else 
                {
                    aUpdate.Add(new DictionaryEntry("HID", System.DBNull.Value));
                }

                // CORE is compared separately from HID. Changing the ID box does not by itself
                // change the stored name text, and the reverse also holds.
                if (!txtCore.Text.Equals(_CurrentCells["CORE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CORE", txtCore.Text));

                    sHistory = "[" + _CurrentCells["CORE"].Value.ToString() + "] -> [" + txtCore.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "세대주이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // A change of relationship queues two columns, the relationship text and RELAORD.
                // RELAORD is derived from that text by DefineLists.GetRelativeOrd, which keeps the
                // two in step.
                if (!cboRelative.Text.Equals(_CurrentCells["RELATIVE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("RELATIVE", cboRelative.Text));

                    sHistory = "[" + _CurrentCells["RELATIVE"].Value.ToString() + "] -> [" + cboRelative.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);

                    // RELAORD is recomputed from the new relationship text rather than read from
                    // any control, so it can only change together with RELATIVE.
                    aUpdate.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(cboRelative.Text)));

                    sHistory = string.Format("[{0}] -> [{1}]", _CurrentCells["RELATIVE"].Value.ToString(), cboRelative.Text);
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "관계순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // The YORAM block applies only when C_ENV, trimmed and lower-cased, equals
                // "landerel". For other environment values these columns are left as they are.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // YORAMID follows the HID rule: decimal on change, DBNull on every save with
                    // an empty box.
                    if (!txtYORAMID.Text.Equals(""))
                    {
                        if (!txtYORAMID.Text.Equals(_CurrentCells["YORAMID"].Value.ToString()))
                            aUpdate.Add(new DictionaryEntry("YORAMID", Convert.ToDecimal(txtYORAMID.Text)));
                    }
                    else
                    {
                        aUpdate.Add(new DictionaryEntry("YORAMID", System.DBNull.Value));
                    }

                    if (!txtYORAMNAME.Text.Equals(_CurrentCells["YORAMNAME"].Value.ToString()))
                        aUpdate.Add(new DictionaryEntry("YORAMNAME", txtYORAMNAME.Text));

                    if (!cboYORAMRELATIVE.Text.Equals(_CurrentCells["YORAMRELATIVE"].Value.ToString()))
                    {
                        aUpdate.Add(new DictionaryEntry("YORAMRELATIVE", cboYORAMRELATIVE.Text));
                    }
                }

                // MASTERID follows the same rule as HID. Its history label is built from
                // StDf.D12NAME plus "ID", so the label depends on configuration.
                if (!txtMASTERID.Text.Equals(""))
                {
                    if (!txtMASTERID.Text.Equals(_CurrentCells["MASTERID"].Value.ToString()))
                    {
                        aUpdate.Add(new DictionaryEntry("MASTERID", Convert.ToDecimal(txtMASTERID.Text)));

                        sHistory = "[" + _CurrentCells["MASTERID"].Value.ToString() + "] -> [" + txtMASTERID.Text + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.D12NAME + "ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }
                else
                {
                    aUpdate.Add(new DictionaryEntry("MASTERID", System.DBNull.Value));
                }

                // MASTER is the text counterpart of MASTERID and is compared and logged on its
                // own, labelled with StDf.D12NAME.
                if (!txtMASTER.Text.Equals(_CurrentCells["MASTER"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("MASTER", txtMASTER.Text));

                    sHistory = "[" + _CurrentCells["MASTER"].Value.ToString() + "] -> [" + txtMASTER.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.D12NAME, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // PARTNERID is converted with Convert.ToInt32 rather than to decimal. A value
                // outside the Int32 range or non-numeric text throws into the catch.
                if (!txtPARTNERID.Text.Equals(""))
                {
                    if (!txtPARTNERID.Text.Equals(_CurrentCells["PARTNERID"].Value.ToString()))
                    {
                        aUpdate.Add(new DictionaryEntry("PARTNERID", Convert.ToInt32(txtPARTNERID.Text)));

                        sHistory = "[" + _CurrentCells["PARTNERID"].Value.ToString() + "] -> [" + txtPARTNERID.Text + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "배우자ID", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }
                else
                {
                    aUpdate.Add(new DictionaryEntry("PARTNERID", System.DBNull.Value));
                }

                // PARTNER is the text counterpart of PARTNERID and is compared separately from the
                // ID box.
                if (!txtPARTNER.Text.Equals(_CurrentCells["PARTNER"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("PARTNER", txtPARTNER.Text));

                    sHistory = "[" + _CurrentCells["PARTNER"].Value.ToString() + "] -> [" + txtPARTNER.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "배우자", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // The text of comboRELINLAW is stored directly, and its change is logged under
                // 결혼관계.
                if (!comboRELINLAW.Text.Equals(_CurrentCells["RELINLAW"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));

                    sHistory = "[" + _CurrentCells["RELINLAW"].Value.ToString() + "] -> [" + comboRELINLAW.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "결혼관계", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // Date controls are compared through their timeDateValue string rather than Text,
                // and that same string is what gets stored in MARDAY.
                if (!timeMARDAY.timeDateValue.ToString().Equals(_CurrentCells["MARDAY"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("MARDAY", timeMARDAY.timeDateValue.ToString()));

                    sHistory = "[" + _CurrentCells["MARDAY"].Value.ToString() + "] -> [" + timeMARDAY.timeDateValue.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "결혼일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // SOLAR stores the combo text. The birthday block below also reads cboSolar, so a
                // change here together with a BIRTH change affects how CBIRTH is computed.
                if (!cboSolar.Text.ToString().Equals(_CurrentCells["SOLAR"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("SOLAR", cboSolar.Text.ToString()));

                    sHistory = "[" + _CurrentCells["SOLAR"].Value.ToString() + "] -> [" + cboSolar.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "양음", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // CBIRTH is recomputed only when BIRTH itself changed. Changing only cboSolar
                // leaves CBIRTH as it was.
                if (!timeBIRTH.timeDateValue.ToString().Equals(_CurrentCells["BIRTH"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue.ToString()));

                    sHistory = "[" + _CurrentCells["BIRTH"].Value.ToString() + "] -> [" + timeBIRTH.timeDateValue.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);

                    // When cboSolar reads "음", this year's date is passed through
                    // DefineLists.GetSun before storage. Otherwise the month-day part is stored
                    // directly with the current server year.
                    if (cboSolar.Text.Equals("음"))
                    {
                        // Only a full 10-character date is used. Characters 5 to 9 hold the month
                        // and day, and they are joined to the server year, so a value shaped
                        // YYYY-MM-DD becomes <server year>-MM-DD. An empty value clears CBIRTH.
                        // Any other length updates BIRTH but leaves CBIRTH untouched.
                        if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                        {
                            string sBirth = DimodeDate.GetServerYear() + "-" + timeBIRTH.timeDateValue.Substring(5, 5);
                            // GetSun is called again with the same input for the history text, so
                            // the logged value is computed separately from the stored one.
                            aUpdate.Add(new DictionaryEntry("CBIRTH", DefineLists.GetSun(sBirth)));

                            sHistory = "[" + _CurrentCells["CBIRTH"].Value.ToString() + "] -> [" + DefineLists.GetSun(sBirth) + "]";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                        else if (timeBIRTH.timeDateValue.Equals(""))
                        {
                            aUpdate.Add(new DictionaryEntry("CBIRTH", ""));

                            sHistory = "[" + _CurrentCells["CBIRTH"].Value.ToString() + "] -> []";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                    }
                    else
                    {
                        // In this branch no conversion happens. The same YYYY-MM-DD shaping is
                        // applied and the result is stored as is.
                        if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                        {
                            string sBirth = DimodeDate.GetServerYear() + "-" + timeBIRTH.timeDateValue.Substring(5, 5);
                            aUpdate.Add(new DictionaryEntry("CBIRTH", sBirth));

                            sHistory = "[" + _CurrentCells["CBIRTH"].Value.ToString() + "] -> [" + sBirth + "]";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                        else if (timeBIRTH.timeDateValue.Equals(""))
                        {
                            aUpdate.Add(new DictionaryEntry("CBIRTH", ""));

                            sHistory = "[" + _CurrentCells["CBIRTH"].Value.ToString() + "] -> []";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "금년생일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                    }
                }

                // AGE is stored from the text box as entered. It is not derived from BIRTH here.
                if (!txtAGE.Text.Equals(_CurrentCells["AGE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("AGE", txtAGE.Text));

                    sHistory = "[" + _CurrentCells["AGE"].Value.ToString() + "] -> [" + txtAGE.Text + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "나이", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // CASHID handling applies only for the environment values "calvirio" and
                // "belvetra". The two blocks are identical, and since C_ENV holds one value, at
                // most one of them runs.
                if (StDf.C_ENV.Trim().ToLower().Equals("calvirio"))
                {
                    // A non-empty box is stored as Int32 only when it differs. An empty box queues
                    // DBNull and writes a history entry on every save, even when CASHID was
                    // already null.
                    if (!txtCashid.Text.Equals(""))
                    {
                        if (!txtCashid.Text.Equals(_CurrentCells["CASHID"].Value.ToString()))
                        {
                            aUpdate.Add(new DictionaryEntry("CASHID", Convert.ToInt32(txtCashid.Text)));

                            sHistory = "[" + _CurrentCells["CASHID"].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                    }
                    else
                    {
                        aUpdate.Add(new DictionaryEntry("CASHID", System.DBNull.Value));

                        sHistory = "[" + _CurrentCells["CASHID"].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // Same CASHID rule as the block above, for the other environment value.
                if (StDf.C_ENV.Trim().ToLower().Equals("belvetra"))
                {
                    if (!txtCashid.Text.Equals(""))
                    {
                        if (!txtCashid.Text.Equals(_CurrentCells["CASHID"].Value.ToString()))
                        {
                            aUpdate.Add(new DictionaryEntry("CASHID", Convert.ToInt32(txtCashid.Text)));

                            sHistory = "[" + _CurrentCells["CASHID"].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                            IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                        }
                    }
                    else
                    {
                        aUpdate.Add(new DictionaryEntry("CASHID", System.DBNull.Value));

                        sHistory = "[" + _CurrentCells["CASHID"].Value.ToString() + "] -> [" + txtCashid.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "헌금아이디", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // REGDAY is compared and stored through timeDateValue, like the other date fields
                // read from that property.
                if (!timeREGDAY.timeDateValue.ToString().Equals(_CurrentCells["REGDAY"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue.ToString()));

                    sHistory = "[" + _CurrentCells["REGDAY"].Value.ToString() + "] -> [" + timeREGDAY.timeDateValue.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "등록일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // INCLUDEDDAY is taken from the control's Text property, and that string is what
                // gets stored.
                if (!timeINCLUDEDDAY.Text.ToString().Equals(_CurrentCells["INCLUDEDDAY"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("INCLUDEDDAY", timeINCLUDEDDAY.Text.ToString()));

                    sHistory = "[" + _CurrentCells["INCLUDEDDAY"].Value.ToString() + "] -> [" + timeINCLUDEDDAY.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "편입일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // The check box is mapped to 1 (checked) or 0 (unchecked) for storage. cv holds
                // the matching label, 거부 or 허가, which is used only in the history text.
                int IntChk = 0;
                string cv = "";
                if (chkCHKSMS.Checked)
                { IntChk = 1; cv = "거부"; }
                else
                { IntChk = 0; cv = "허가"; }

                // The stored cell is compared as the string "0" or "1". A null cell gives "",
                // which never matches, so the first save after load writes CHKSMS.
                if (!IntChk.ToString().Equals(_CurrentCells["CHKSMS"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CHKSMS", IntChk));

                    // Turns the old stored value back into a label for the history text. A stored
                    // value other than "0" or "1" gives an empty label, for example "[] -> [거부]".
                    string b = "";
                    if (_CurrentCells["CHKSMS"].Value.ToString().Equals("0"))
                        b = "허가";
                    else if (_CurrentCells["CHKSMS"].Value.ToString().Equals("1"))
                        b = "거부";

                    sHistory = "[" + b + "] -> [" + cv + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "문자거부", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // INTYOHAND uses the same 1/0 mapping as CHKSMS, so a stored null compares unequal
                // and is written on the next save.
                int iIntyohand = 0;
                if (chkINTYOHAND.Checked) iIntyohand = 1; else iIntyohand = 0;
                if (!iIntyohand.ToString().Equals(_CurrentCells["INTYOHAND"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("INTYOHAND", iIntyohand));
                }

                // The history label for G comes from StDf.TG, and for G1 from StDf.TG + "1", so
                // logs show the configured caption rather than a fixed one.
                if (!comboG.Text.Equals(_CurrentCells["G"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("G", comboG.Text));

                    sHistory = "[" + _CurrentCells["G"].Value.ToString() + "] -> [" + comboG.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TG, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!comboG1.Text.Equals(_CurrentCells["G1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("G1", comboG1.Text));

                    sHistory = "[" + _CurrentCells["G1"].Value.ToString() + "] -> [" + comboG1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TG + "1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // Phone, mobile, office phone and e-mail follow one rule based on
                // StDf.USEENCYPTOPT. An empty value or "ALL" writes only the encrypted column (the
                // ...ENC name) and masks both values in history as ******. "PART" writes the plain
                // column and logs both values. Any other option value queues nothing and logs
                // nothing, even when the text changed.
                if (!txtTel.Text.Equals(_CurrentCells["TEL"].Value.ToString()))
                {
                    // Under "" or "ALL" the queued value is text naming a database function call,
                    // not the number itself. The history entry deliberately shows only asterisks.
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        aUpdate.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtTel.Text.Replace("'", "") + "')"));

                        sHistory = "[******] -> [******]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "전화번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        aUpdate.Add(new DictionaryEntry("TEL", txtTel.Text));

                        sHistory = "[" + _CurrentCells["TEL"].Value.ToString() + "] -> [" + txtTel.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "전화번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }

                }

                // Same encryption rule as TEL, applied to HANDPHONE or HANDPHONEENC.
                if (!txtHandPhone.Text.Equals(_CurrentCells["HANDPHONE"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        aUpdate.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtHandPhone.Text.Replace("'", "") + "')"));

                        sHistory = "[******] -> [******]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "핸드폰", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        aUpdate.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));

                        sHistory = "[" + _CurrentCells["HANDPHONE"].Value.ToString() + "] -> [" + txtHandPhone.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "핸드폰", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }

                }

                // The two car kind/number pairs (CARKIND/CARNUM and CARKIND1/CARNUM1) are compared
                // independently. Changing the kind does not clear or require a change to the
                // number.
                if (!cboCarKind.Text.Equals(_CurrentCells["CARKIND"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CARKIND", cboCarKind.Text));

                    sHistory = "[" + _CurrentCells["CARKIND"].Value.ToString() + "] -> [" + cboCarKind.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "차종1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtCarnum.Text.Equals(_CurrentCells["CARNUM"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CARNUM", txtCarnum.Text));

                    sHistory = "[" + _CurrentCells["CARNUM"].Value.ToString() + "] -> [" + txtCarnum.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "차번1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!cboCarKind1.Text.Equals(_CurrentCells["CARKIND1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CARKIND1", cboCarKind1.Text));

                    sHistory = "[" + _CurrentCells["CARKIND1"].Value.ToString() + "] -> [" + cboCarKind1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "차종2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtCarnum1.Text.Equals(_CurrentCells["CARNUM1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("CARNUM1", txtCarnum1.Text));

                    sHistory = "[" + _CurrentCells["CARNUM1"].Value.ToString() + "] -> [" + txtCarnum1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "차번2", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // BORNFROM is stored as free text from the box.
                if (!txtBornFrom.Text.Equals(_CurrentCells["BORNFROM"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("BORNFROM", txtBornFrom.Text));

                    sHistory = "[" + _CurrentCells["BORNFROM"].Value.ToString() + "] -> [" + txtBornFrom.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "본적", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // FREE1 to FREE12 are the same plain text comparison. Each history label comes
                // from the matching StDf.TFREEn setting, so the logged field name follows
                // configuration.
                if (!txtFREE1.Text.Equals(_CurrentCells["FREE1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE1", txtFREE1.Text));

                    sHistory = "[" + _CurrentCells["FREE1"].Value.ToString() + "] -> [" + txtFREE1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE1, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE2.Text.Equals(_CurrentCells["FREE2"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE2", txtFREE2.Text));

                    sHistory = "[" + _CurrentCells["FREE2"].Value.ToString() + "] -> [" + txtFREE2.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE2, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE3.Text.Equals(_CurrentCells["FREE3"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE3", txtFREE3.Text));

                    sHistory = "[" + _CurrentCells["FREE3"].Value.ToString() + "] -> [" + txtFREE3.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE3, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE4.Text.Equals(_CurrentCells["FREE4"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE4", txtFREE4.Text));

                    sHistory = "[" + _CurrentCells["FREE4"].Value.ToString() + "] -> [" + txtFREE4.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE4, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE5.Text.Equals(_CurrentCells["FREE5"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE5", txtFREE5.Text));

                    sHistory = "[" + _CurrentCells["FREE5"].Value.ToString() + "] -> [" + txtFREE5.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE5, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE6.Text.Equals(_CurrentCells["FREE6"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE6", txtFREE6.Text));

                    sHistory = "[" + _CurrentCells["FREE6"].Value.ToString() + "] -> [" + txtFREE6.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE6, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE7.Text.Equals(_CurrentCells["FREE7"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE7", txtFREE7.Text));

                    sHistory = "[" + _CurrentCells["FREE7"].Value.ToString() + "] -> [" + txtFREE7.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE7, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE8.Text.Equals(_CurrentCells["FREE8"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE8", txtFREE8.Text));

                    sHistory = "[" + _CurrentCells["FREE8"].Value.ToString() + "] -> [" + txtFREE8.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE8, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE9.Text.Equals(_CurrentCells["FREE9"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE9", txtFREE9.Text));

                    sHistory = "[" + _CurrentCells["FREE9"].Value.ToString() + "] -> [" + txtFREE9.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE9, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE10.Text.Equals(_CurrentCells["FREE10"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE10", txtFREE10.Text));

                    sHistory = "[" + _CurrentCells["FREE10"].Value.ToString() + "] -> [" + txtFREE10.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE10, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE11.Text.Equals(_CurrentCells["FREE11"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE11", txtFREE11.Text));

                    sHistory = "[" + _CurrentCells["FREE11"].Value.ToString() + "] -> [" + txtFREE11.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE11, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtFREE12.Text.Equals(_CurrentCells["FREE12"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("FREE12", txtFREE12.Text));

                    sHistory = "[" + _CurrentCells["FREE12"].Value.ToString() + "] -> [" + txtFREE12.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", StDf.TFREE12, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // The previous church, its office name and the other-church fields are plain text
                // columns compared one by one.
                if (!txtPRECHURCH.Text.Equals(_CurrentCells["PRECHURCH"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("PRECHURCH", txtPRECHURCH.Text));

                    sHistory = "[" + _CurrentCells["PRECHURCH"].Value.ToString() + "] -> [" + txtPRECHURCH.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이전교회", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtPreCvname.Text.Equals(_CurrentCells["PRECVNAME"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("PRECVNAME", txtPreCvname.Text));

                    sHistory = "[" + _CurrentCells["PRECVNAME"].Value.ToString() + "] -> [" + txtPreCvname.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이전교회직분", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtTaChurch.Text.Equals(_CurrentCells["TACHURCH"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("TACHURCH", txtTaChurch.Text));

                    sHistory = "[" + _CurrentCells["TACHURCH"].Value.ToString() + "] -> [" + txtTaChurch.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "타교회", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // A change of current state writes a field history entry and also queues the
                // statement from MakeSqlStringHistoryState into aHistory. That statement runs only
                // after the main UPDATE has been issued.
                if (!cboState3.Text.Equals(_CurrentCells["STATE3"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("STATE3", cboState3.Text));

                    sHistory = "[" + _CurrentCells["STATE3"].Value.ToString() + "] -> [" + cboState3.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "현재상태", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);

                    // MakeSqlStringHistoryState is called here, before the UPDATE. It therefore
                    // sees the form's values at this moment, not anything the UPDATE later writes.
                    aHistory.Add(MakeSqlStringHistoryState());
                }

                // School, degree level and major are stored as entered. cboSchool stores the combo
                // text, not an index.
                if (!txtLASTSCHOOL.Text.Equals(_CurrentCells["LASTSCHOOL"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("LASTSCHOOL", txtLASTSCHOOL.Text));

                    sHistory = "[" + _CurrentCells["LASTSCHOOL"].Value.ToString() + "] -> [" + txtLASTSCHOOL.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "최종학교", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!cboSchool.Text.Equals(_CurrentCells["SCHOOL"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("SCHOOL", cboSchool.Text));

                    sHistory = "[" + _CurrentCells["SCHOOL"].Value.ToString() + "] -> [" + cboSchool.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "최종학력", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtMAJOR.Text.Equals(_CurrentCells["MAJOR"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("MAJOR", txtMAJOR.Text));

                    sHistory = "[" + _CurrentCells["MAJOR"].Value.ToString() + "] -> [" + txtMAJOR.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "전공", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }


                // OCCU and OCCU1 are compared separately, so the detailed occupation is not
                // cleared when the main category changes.
                if (!cboOccu.Text.Equals(_CurrentCells["OCCU"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OCCU", cboOccu.Text));

                    sHistory = "[" + _CurrentCells["OCCU"].Value.ToString() + "] -> [" + cboOccu.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직업분류", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!cboOccu1.Text.Equals(_CurrentCells["OCCU1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OCCU1", cboOccu1.Text));

                    sHistory = "[" + _CurrentCells["OCCU1"].Value.ToString() + "] -> [" + cboOccu1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "세부직업분류", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // OFFTEL follows the same encryption rule as TEL, writing OFFTELENC or OFFTEL
                // depending on USEENCYPTOPT.
                if (!txtOFFTEL.Text.Equals(_CurrentCells["OFFTEL"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        aUpdate.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtOFFTEL.Text.Replace("'", "") + "')"));

                        sHistory = "[******] -> [******]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장전화", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        aUpdate.Add(new DictionaryEntry("OFFTEL", txtOFFTEL.Text));

                        sHistory = "[" + _CurrentCells["OFFTEL"].Value.ToString() + "] -> [" + txtOFFTEL.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장전화", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // The office grade, office name, both office address lines and the office zip code
                // are plain text columns, each logged under its own label.
                if (!txtOffGrade.Text.Equals(_CurrentCells["OFFGRADE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OFFGRADE", txtOffGrade.Text));

                    sHistory = "[" + _CurrentCells["OFFGRADE"].Value.ToString() + "] -> [" + txtOffGrade.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직위", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtOFFNAME.Text.Equals(_CurrentCells["OFFNAME"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OFFNAME", txtOFFNAME.Text));

                    sHistory = "[" + _CurrentCells["OFFNAME"].Value.ToString() + "] -> [" + txtOFFNAME.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장이름", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtOFFICE.Text.Equals(_CurrentCells["OFFICE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OFFICE", txtOFFICE.Text));

                    sHistory = "[" + _CurrentCells["OFFICE"].Value.ToString() + "] -> [" + txtOFFICE.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장주소", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtOFFICE1.Text.Equals(_CurrentCells["OFFICE1"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OFFICE1", txtOFFICE1.Text));

                    sHistory = "[" + _CurrentCells["OFFICE1"].Value.ToString() + "] -> [" + txtOFFICE1.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장주소1", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                if (!txtOffZip.Text.Equals(_CurrentCells["OFFZIP"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("OFFZIP", txtOffZip.Text));

                    sHistory = "[" + _CurrentCells["OFFZIP"].Value.ToString() + "] -> [" + txtOffZip.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직장우편번호", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                #region 새가족 체크
                // Builds a 100-character flag string in which position n (counting from 1) holds
                // the state of chkNewn. Positions with no check box are padded with zeros.
                // Checking only chkNew3 and chkNew61 gives '1' at positions 3 and 61 and '0'
                // everywhere else.
                StringBuilder sbNew = new StringBuilder();

                if (chkNew1.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew2.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew3.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew4.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew5.Checked) sbNew.Append("1"); else sbNew.Append("0");

                // Fifteen zeros fill positions 6 to 20, so chkNew21 lands at position 21.
                sbNew.Append("000000000000000");

                if (chkNew21.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew22.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew23.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew24.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew25.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew26.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew27.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew28.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew29.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew30.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew31.Checked) sbNew.Append("1"); else sbNew.Append("0");

                // Nine zeros fill positions 32 to 40, so chkNew41 lands at position 41.
                sbNew.Append("000000000");

                if (chkNew41.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew42.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew43.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew44.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew45.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew46.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew47.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew48.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew49.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew50.Checked) sbNew.Append("1"); else sbNew.Append("0");

                // Ten zeros fill positions 51 to 60 before chkNew61.
                sbNew.Append("0000000000");

                if (chkNew61.Checked) sbNew.Append("1"); else sbNew.Append("0");

                // Nineteen zeros fill positions 62 to 80, so chkNew81 lands at position 81.
                sbNew.Append("0000000000000000000");

                if (chkNew81.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew82.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew83.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew84.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew85.Checked) sbNew.Append("1"); else sbNew.Append("0");

                if (chkNew86.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew87.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew88.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew89.Checked) sbNew.Append("1"); else sbNew.Append("0");
                if (chkNew90.Checked) sbNew.Append("1"); else sbNew.Append("0");

                // Ten closing zeros fill positions 91 to 100, bringing the total to 100
                // characters. If any padding length changes, every later check box shifts
                // position.
                sbNew.Append("0000000000");

                // NEWE combines two combos as "<year>-<worship>". An empty combo still produces
                // the dash, so "" and "" give "-".
                string sNewE = cboYearNew.Text + "-" + cboWorship.Text;
                if (!sNewE.Equals(_CurrentCells["NEWE"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("NEWE", sNewE));
                }

                // NEWCHECK is compared as the whole 100-character string. A stored value of
                // another length, including a null cell read as "", always counts as changed.
                if (!sbNew.ToString().Equals(_CurrentCells["NEWCHECK"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("NEWCHECK", sbNew.ToString()));

                    sHistory = "[" + _CurrentCells["NEWCHECK"].Value.ToString() + "] -> [" + sbNew.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "새가족", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }
                #endregion

                // The memo box is saved into ETC only while btnEtc shows "특별사항". With any other
                // caption, ETC is not compared and not written.
                if (btnEtc.Text.Equals("특별사항"))
                {
                    if (!txtMEMO.Text.Equals(_CurrentCells["ETC"].Value.ToString()))
                    {
                        aUpdate.Add(new DictionaryEntry("ETC", txtMEMO.Text));

                        sHistory = "[" + _CurrentCells["ETC"].Value.ToString() + "] -> [" + txtMEMO.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "특별사항", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // The three radio buttons map to "1", "2" and "0". If none is checked, sYR stays
                // empty and is compared against the stored value like any other text.
                string sYR = string.Empty;
                if (rdoYoramAuth1.Checked)
                {
                    sYR = "1";
                }
                else if (rdoYoramAuth2.Checked)
                {
                    sYR = "2";
                }
                else if (rdoYoramAuth3.Checked)
                {
                    sYR = "0";
                }

                if (!sYR.Equals(_CurrentCells["YORAMAUTH"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("YORAMAUTH", sYR));

                    sHistory = "[" + _CurrentCells["YORAMAUTH"].Value.ToString() + "] -> [" + sYR + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "스마트요람개인정보", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // Same mapping for YORAMFLAG: apply "1", no-apply "2", unchecked "0", and "" when
                // no radio is selected.
                string sYF = string.Empty;
                if (rdoYoramFlag_Apply.Checked) sYF = "1"; else if (rdoYoramFlag_NoApply.Checked) sYF = "2"; else if (rdoYoramFlag_NoChecked.Checked) sYF = "0";

                if (!sYF.Equals(_CurrentCells["YORAMFLAG"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("YORAMFLAG", sYF));

                    sHistory = "[" + _CurrentCells["YORAMFLAG"].Value.ToString() + "] -> [" + sYF + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "스마트요람열람", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // Builds a 21-character flag string, one position per chkVIEWP1 to chkVIEWP21
                // found under tabPage5. The search includes nested containers.
                string sVS = string.Empty;

                for (int i = 1; i <= 21; i++)
                {
                    // Controls.Find with searchAllChildren set to true looks through all nested
                    // containers of tabPage5 and returns an array. An empty array means the box
                    // does not exist on this layout.
                    Control[] ctlNew = tabPage5.Controls.Find("chkVIEWP" + i.ToString(), true);

                    if (ctlNew != null && ctlNew.Length > 0)
                    {
                        DimodeCheckBox ck = ctlNew[0] as DimodeCheckBox;
                        sVS += (ck.Checked) ? "1" : "0";
                    }
                    else sVS += "1";
                }

                // VIEWP is compared as the whole 21-character string, so a stored value of another
                // length always counts as changed.
                if (!sVS.Equals(_CurrentCells["VIEWP"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("VIEWP", sVS));

                    sHistory = "[" + _CurrentCells["VIEWP"].Value.ToString() + "] -> [" + sVS + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "스마트요람항목", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // E-mail follows the same encryption rule as the phone fields, writing EMAILENC or
                // EMAIL.
                if (!txtEMAIL.Text.Equals(_CurrentCells["EMAIL"].Value.ToString()))
                {
                    if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                    {
                        aUpdate.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtEMAIL.Text.Replace("'", "") + "')"));

                        sHistory = "[******] -> [******]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이메일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        aUpdate.Add(new DictionaryEntry("EMAIL", txtEMAIL.Text));

                        sHistory = "[" + _CurrentCells["EMAIL"].Value.ToString() + "] -> [" + txtEMAIL.Text.ToString() + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "이메일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // SLEEP is taken from the date control's Text and stored as that string.
                if (!timeSLEEPDAY.Text.ToString().Equals(_CurrentCells["SLEEP"].Value.ToString()))
                {
                    aUpdate.Add(new DictionaryEntry("SLEEP", timeSLEEPDAY.Text.ToString()));

                    sHistory = "[" + _CurrentCells["SLEEP"].Value.ToString() + "] -> [" + timeSLEEPDAY.Text.ToString() + "]";
                    IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "소천일", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                }

                // A non-empty CV is stored as text. An empty box stores DBNull. DBNull
                // concatenates as an empty string, so the history reads "[old] -> []".
                if (!txtCV.Text.Equals(_CurrentCells["CV"].Value.ToString()))
                {
                    if (!txtCV.Text.Equals(""))
                    {
                        aUpdate.Add(new DictionaryEntry("CV", txtCV.Text));

                        sHistory = "[" + _CurrentCells["CV"].Value.ToString() + "] -> [" + txtCV.Text + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직분순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                    else
                    {
                        aUpdate.Add(new DictionaryEntry("CV", System.DBNull.Value));

                        sHistory = "[" + _CurrentCells["CV"].Value.ToString() + "] -> [" + System.DBNull.Value + "]";
                        IxveNix.Win.DataAccess.WriteHistory(sHistory, "개인신상", "직분순서", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, aParam, sRecentDate, sRecentDateTime);
                    }
                }

                // The row is identified by ID = txtPID converted to Int32. Non-numeric text throws
                // here, after all history for changed fields has already been written.
                aWhere.Add(new DictionaryEntry("ID", Convert.ToInt32(txtPID.Text)));
                
                // The UPDATE runs only when at least one column was queued. The nullable ID fields
                // can queue DBNull even when nothing visible changed, so a save with one of those
                // boxes empty still reaches this block.
                if (aUpdate.Count > 0)
                {
                    sRecentDate = DimodeDate.GetServerYearMonthDay10();
                    sRecentDateTime = DimodeDate.GetCurrentDateTimeType5();
                    aParam = new ArrayList();
                    aParam.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                    // UPDATEDATE is appended last and only inside this branch, so the timestamp
                    // moves only on saves that write some other column.
                    aUpdate.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    // All queued pairs become one UPDATE on TblNm.PTABLE, with the aWhere pairs
                    // joined by AND. All changed columns go out in one statement.
                    string sSqlCmd = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, aUpdate, aWhere, SQLStringBuilder.AndOr.And);

                    // DataAccess.Execute receives the screen name, the action 저장 and the person's
                    // PID and name along with the SQL.
                    int iRtn = DataAccess.Execute(sSqlCmd, "개인신상", "저장", txtPID.Text, txtName.Text);
                }

                // The state-history statements queued in aHistory run as one batch, only after the
                // main UPDATE has been issued. They are tagged with the action 수정.
                if (aHistory.Count > 0)
                {
                    int iRtn = DataAccess.ExecuteMultiple(aHistory, "개인신상", "수정", txtPID.Text, txtName.Text);
                }
            }
            catch (Exception ex)
            {
                // Reports any failure with the form name and exception message. The exception is
                // not rethrown, so callers cannot tell from this method whether the save
                // succeeded.
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
