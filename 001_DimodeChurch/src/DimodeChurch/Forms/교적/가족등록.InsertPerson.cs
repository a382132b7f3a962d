/*
 * Builds a new member row from the family registration form's controls and queues it with its
 * related statements for a single database call. The method collects column/value pairs, writes a
 * history entry and rejects a PID that already exists. It then puts the PTABLE insert first in a
 * statement list, followed by the form's other MakeSqlString statements and the state, range,
 * baptism, address and visit history statements, and runs them all through
 * DataAccess.ExecuteMultiple. Which columns are added depends on StDf.USEENCYPTOPT, on whether a
 * household id is entered in txtHID, and on StDf.FULLGOSPELYN and FULLGOSPELSTATISTICS. After a
 * successful run it copies the household, address, range and leader values into form fields and
 * appends the PID to arrayLIstRegisterPid and registerPid. Failures are raised as Exception with a
 * message; the empty finally catches nothing, so they reach the caller.
 */
using System;
using System.Collections;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.교적
{
    public partial class 가족등록 : DimodeBaseSDI
    {
        /// <summary>
        /// sender must be a Control, because its Text is passed to ExecuteMultiple as the action
        /// label; any other sender makes the cast throw, but only after the history write and
        /// duplicate check.
        /// </summary>
        private void InsertPersonInfo(object sender)
        {
            try
            {
                // Holds complete SQL statement strings that ExecuteMultiple runs in list order;
                // the PTABLE insert is added first and every follow-on statement after it.
                ArrayList _sqlArrayLists = new ArrayList();//저장 레지스터하기 위한것.
                // Column name/value pairs shared by GetInsertClause, which builds the insert, and
                // GetWhereChangeEasyText, which builds the history text.
                ArrayList _columns = new ArrayList();//저장

                // ID and CASHID both take txtPID; Convert.ToDecimal throws FormatException on
                // empty or non-numeric text, which aborts before anything is written.
                _columns.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));

                _columns.Add(new DictionaryEntry("CASHID", Convert.ToDecimal(txtPID.Text)));

                _columns.Add(new DictionaryEntry("NAME", txtName.Text));

                _columns.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));
                _columns.Add(new DictionaryEntry("SOLAR", cboSolar.Text));
                // An empty age leaves the AGE column out of the insert entirely; any other text
                // must parse as Int32 or the method throws.
                if (!txtAGE.Text.Equals(""))//널인경우는 생략,그외는 INT형
                    _columns.Add(new DictionaryEntry("AGE", Convert.ToInt32(txtAGE.Text)));

                // BIRTH always stores the control's text as is; CBIRTH is only added when that
                // text is exactly 10 characters long.
                _columns.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));
                if (cboSolar.Text.Equals("음"))
                {
                    // Length.ToString().Equals("10") is the same as Length == 10; for
                    // "1980-03-15", Substring(5, 5) gives "03-15", so with _year "2024" the string
                    // becomes "2024-03-15", and DefineLists.GetSun's result for it is stored when
                    // cboSolar is "음".
                    if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                    {
                        string Gregoriandate = _year + "-" + timeBIRTH.timeDateValue.Substring(5, 5);
                        _columns.Add(new DictionaryEntry("CBIRTH", DefineLists.GetSun(Gregoriandate)));
                    }
                }
                else
                {
                    // For any cboSolar value other than "음", the same _year plus month-day string
                    // is stored in CBIRTH unchanged; a birth date of any other length adds no
                    // CBIRTH.
                    if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
                    {
                        string Birthday = _year + "-" + timeBIRTH.timeDateValue.Substring(5, 5);
                        _columns.Add(new DictionaryEntry("CBIRTH", Birthday));
                    }
                }
                // SEX takes the selected item object rather than the text, so it is null when
                // nothing is selected.
                _columns.Add(new DictionaryEntry("SEX", cboSex.SelectedItem));

                // Each range group is stored twice, as codes from the form's Get…Code helpers and
                // as the four combo texts.
                _columns.Add(new DictionaryEntry("RANGECODE", GetRangeCode()));
                _columns.Add(new DictionaryEntry("RANGE2CODE", GetRange2Code()));
                _columns.Add(new DictionaryEntry("RANGE", cboRange.Text));
                _columns.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
                _columns.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
                _columns.Add(new DictionaryEntry("RANGE3", cboRange3.Text));

                _columns.Add(new DictionaryEntry("SRANGECODE", GetSrangeCode()));
                _columns.Add(new DictionaryEntry("SRANGE2CODE", GetSrange2Code()));
                _columns.Add(new DictionaryEntry("SRANGE", cboSrange.Text));
                _columns.Add(new DictionaryEntry("SRANGE1", cboSrange1.Text));
                _columns.Add(new DictionaryEntry("SRANGE2", cboSrange2.Text));
                _columns.Add(new DictionaryEntry("SRANGE3", cboSrange3.Text));

                _columns.Add(new DictionaryEntry("STATE", comboSTATE.Text));
                _columns.Add(new DictionaryEntry("STATE1", cboState1.Text));

                _columns.Add(new DictionaryEntry("STATE3", cboState3.Text));
                _columns.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
                // RELATIVE and RREL receive the same relation text, and RELAORD stores the order
                // value DefineLists.GetRelativeOrd returns for it.
                _columns.Add(new DictionaryEntry("RELATIVE", comboRELTIVE.Text));
                _columns.Add(new DictionaryEntry("RREL", comboRELTIVE.Text));
                _columns.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(comboRELTIVE.Text)));
                _columns.Add(new DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));
                _columns.Add(new DictionaryEntry("RVNAME", comboRVNAME.Text));
                _columns.Add(new DictionaryEntry("RVORD", DefineLists.GetRvnameOrd(comboRVNAME.Text)));
                _columns.Add(new DictionaryEntry("LEADER", txtLeader.Text));
                // Each leader id is added only when it is neither empty nor "0", so no zero id is
                // ever written; the leader name columns are always written.
                if (!txtLEADERID.Text.Equals("") && !txtLEADERID.Text.Equals("0"))
                    _columns.Add(new DictionaryEntry("LEADERID", Convert.ToDecimal(txtLEADERID.Text)));
                _columns.Add(new DictionaryEntry("LEADER1", txtLeader1.Text));
                if (!txtLEADER1ID.Text.Equals("") && !txtLEADER1ID.Text.Equals("0"))
                    _columns.Add(new DictionaryEntry("LEADER1ID", Convert.ToDecimal(txtLEADER1ID.Text)));
                _columns.Add(new DictionaryEntry("LEADER2", txtLeader2.Text));
                if (!txtLEADER2ID.Text.Equals("") && !txtLEADER2ID.Text.Equals("0"))
                    _columns.Add(new DictionaryEntry("LEADER2ID", Convert.ToDecimal(txtLEADER2ID.Text)));
                _columns.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));
                _columns.Add(new DictionaryEntry("SIDO", txtSido.Text));
                _columns.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
                _columns.Add(new DictionaryEntry("DONG", txtDong.Text));

                // Single quotes are removed from each part because tempAddr is placed inside a
                // quoted literal in the ADDRENC value below.
                string tempAddr = txtSido.Text.Replace("'", "") + " " + txtGugun.Text.Replace("'", "") + " " + txtDong.Text.Replace("'", "") + " " + txtBunji.Text.Replace("'", "");
                // With USEENCYPTOPT "" or "ALL", only the …ENC columns are added, and each value
                // is the text of a [dbo].[ftnGetEncryptNData] call with Constants.EVNKEY and the
                // quote-stripped input; with "PART", only the plain columns are added; any other
                // setting adds neither.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    _columns.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtBunji.Text.Replace("'", "") + "')"));
                    _columns.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + tempAddr + "')"));
                    _columns.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtTel.Text.Replace("'", "") + "')"));
                    _columns.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtHandPhone.Text.Replace("'", "") + "')"));
                    _columns.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtEMAIL.Text.Replace("'", "") + "')"));
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    // In the plain branch ADDR joins the four parts with spaces without removing
                    // quotes, unlike tempAddr.
                    _columns.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
                    _columns.Add(new DictionaryEntry("ADDR", txtSido.Text + " " + txtGugun.Text + " " + txtDong.Text + " " + txtBunji.Text));
                    _columns.Add(new DictionaryEntry("TEL", txtTel.Text));
                    _columns.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));
                    _columns.Add(new DictionaryEntry("EMAIL", txtEMAIL.Text));
                }

                _columns.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));
                _columns.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue));
                _columns.Add(new DictionaryEntry("REGDAY1", timeREGDAY1.timeDateValue));
                _columns.Add(new DictionaryEntry("CVNAME", cboCvname.Text));
                _columns.Add(new DictionaryEntry("CVNAME1", cboCvname1.Text));
                _columns.Add(new DictionaryEntry("CVDAY", timeCVDAY.timeDateValue));
                _columns.Add(new DictionaryEntry("APPOINTCHURCH", txtAPPOINTCHURCH.Text));

                _columns.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));

                _columns.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                _columns.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
                _columns.Add(new DictionaryEntry("GRADE", cboGrade.Text));
                _columns.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));
                _columns.Add(new DictionaryEntry("HOLYBAPTDAY", timeHOLYBAPTDAY.timeDateValue));
                _columns.Add(new DictionaryEntry("PARTNER", txtPARTNER.Text));
                if (!txtPARTNERID.Text.Equals("") && !txtPARTNERID.Text.Equals("0"))
                    _columns.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(txtPARTNERID.Text)));
                _columns.Add(new DictionaryEntry("OCCU", cboOccu.Text));
                _columns.Add(new DictionaryEntry("OCCU1", cboOccu1.Text));
                _columns.Add(new DictionaryEntry("OFFNAME", txtOFFNAME.Text));
                // OFFTEL follows the same USEENCYPTOPT rule as the other contact columns: an
                // encrypted call text for "" or "ALL", plain text for "PART".
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                    _columns.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtOFFTEL.Text.Replace("'", "") + "')"));
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    _columns.Add(new DictionaryEntry("OFFTEL", txtOFFTEL.Text));
                _columns.Add(new DictionaryEntry("OFFGRADE", txtOffGrade.Text));
                _columns.Add(new DictionaryEntry("PRECHURCH", txtPRECHURCH.Text));
                _columns.Add(new DictionaryEntry("G", comboG.Text));
                _columns.Add(new DictionaryEntry("G1", comboG1.Text));

                // With a non-zero txtHID and a relation other than "본인", the member joins that
                // household: HID and RID take txtHID, and CORE and RCORE take txtCore. Otherwise,
                // for example with PID 1203 and an empty txtHID, all four point to 1203 and the
                // member's own name.
                if ((!txtHID.Text.Equals("") && !txtHID.Text.Equals("0")) && !comboRELTIVE.Text.Equals("본인"))
                {
                    _columns.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));
                    _columns.Add(new DictionaryEntry("CORE", txtCore.Text));
                    _columns.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHID.Text)));
                    _columns.Add(new DictionaryEntry("RCORE", txtCore.Text));
                }
                else
                {
                    _columns.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtPID.Text)));
                    _columns.Add(new DictionaryEntry("RCORE", txtName.Text));
                    _columns.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtPID.Text)));
                    _columns.Add(new DictionaryEntry("CORE", txtName.Text));
                }
                _columns.Add(new DictionaryEntry("FREE1", txtFREE1.Text));
                _columns.Add(new DictionaryEntry("FREE2", txtFREE2.Text));
                _columns.Add(new DictionaryEntry("FREE3", txtFREE3.Text));
                _columns.Add(new DictionaryEntry("FREE4", txtFREE4.Text));
                _columns.Add(new DictionaryEntry("FREE5", txtFREE5.Text));
                _columns.Add(new DictionaryEntry("FREE6", txtFREE6.Text));
                // The memo goes through ExtUtil.ReplaceChar before being stored in ETC.
                _columns.Add(new DictionaryEntry("ETC", ExtUtil.ReplaceChar(txtMEMO.Text)));
                // Every insert from this method sets yoramAuth to 1 and yoramFlag to 0.
                _columns.Add(new DictionaryEntry("yoramAuth", 1));
                _columns.Add(new DictionaryEntry("yoramFlag", 0));

                // The server date is fetched twice, once for FIRSTINPUTDAY and once for the
                // history record.
                _columns.Add(new DictionaryEntry("FIRSTINPUTDAY", DimodeDate.GetServerYearMonthDay10()));
                string resultDate = DimodeDate.GetServerYearMonthDay10();
                string timestamp = DimodeDate.GetCurrentDateTimeType5();

                //히스토리에 남기기
                ArrayList alChangeObjects = new ArrayList();
                // The history change list pairs the PID with the member's name.
                alChangeObjects.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                // The history description is the condition text built from the same _columns with
                // "WHERE" removed; WriteHistory runs with action "수정" before the duplicate check,
                // so it runs whether or not the insert goes ahead.
                string vnWhereClause = SQLStringBuilder.GetWhereChangeEasyText(_columns, SQLStringBuilder.AndOr.AND, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                IxveNix.Win.DataAccess.WriteHistory(vnWhereClause, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alChangeObjects, resultDate, timestamp);

                // PTable.isExistid looks up the PID; a match throws with the PID in the message
                // before any statement is added or executed.
                if (PTable.isExistid(txtPID.Text))
                {
                    throw new Exception("[" + txtPID.Text + "] 중복된 교번입니다. 다시 확인하세요.");
                }

                ////////////////////SQL 쿼리문 저장하기/////////////////////
                var vsSQLString = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.PTABLE, _columns);
                // The PTABLE insert goes first, so the statements after it run once the member row
                // is in place.
                _sqlArrayLists.Add(vsSQLString);

                // The next three statements come from the form's own MakeSqlString builders and
                // always follow the insert in this order.
                _sqlArrayLists.Add(MakeSqlStringPADD());
                _sqlArrayLists.Add(MakeSqlStringAtt());
                _sqlArrayLists.Add(MakeSqlStringPIMAGE());

                //교회등록 다른사람정보 수정되면
                if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    // fg_Change_id comes from 새가족등록.GetNextFg_Change_id, and change_Time removes
                    // the colons from the server time, so "14:05:33" becomes "140533" and
                    // Substring(0, 4) later passes "1405".
                    string fg_Change_id = 새가족등록.GetNextFg_Change_id();
                    string change_Time = DimodeDate.GetServerHHMMSS().Replace(":", "");

                    // A state of "가입력" adds MakeSqlStringHistoryFullGospelGaReg; a state listed
                    // below can also add a state history statement.
                    if (comboSTATE.Text.Equals("가입력"))
                    {
                        //교회등록인 경우는 같이 수정해줌
                        _sqlArrayLists.Add(MakeSqlStringHistoryFullGospelGaReg());
                    }

                    // For states A, B, C, R and S, one fg_Save_p_state_his statement is added. It
                    // uses cboRange when FULLGOSPELSTATISTICS is "1" and cboRange1 when it is "2",
                    // and adds nothing for other values.
                    if (comboSTATE.Text.Equals("A")
                        || comboSTATE.Text.Equals("B")
                        || comboSTATE.Text.Equals("C")
                        || comboSTATE.Text.Equals("R")
                        || comboSTATE.Text.Equals("S"))
                    {
                        // An empty or "0" txtHID passes txtPID as the household argument;
                        // otherwise txtHID is passed, and the nested branches differ only in that
                        // argument.
                        if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                        {
                            // A relation of "세대주" passes "2" as the fourth argument and any other
                            // relation passes "", while the fifth argument is "2" in every branch.
                            if (comboRELTIVE.Text.Equals("세대주"))
                            {
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "2", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtPID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "2", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtPID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                            }
                            else
                            {
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtPID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtPID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                            }
                        }
                        else
                        {
                            if (comboRELTIVE.Text.Equals("세대주"))
                            {
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "2", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtHID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "2", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtHID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                            }
                            else
                            {
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtHID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                                if (IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
                                {
                                    _sqlArrayLists.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "", "2", fg_Change_id, txtPID.Text, txtName.Text, change_Time.Substring(0, 4), Constants.Login.USERNAME, txtHID.Text, comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without FULLGOSPELYN "Y", a state history statement is added only when a
                    // state is selected; the range, small-group, baptism, address and visit
                    // histories are then each added only when their combo has a selection or, for
                    // the address, when txtDong is not empty.
                    if (comboSTATE.SelectedIndex != -1) _sqlArrayLists.Add(MakeSqlStringHistoryState());
                }

                //교구
                if (cboRange.SelectedIndex != -1) _sqlArrayLists.Add(MakeSqlStringHistoryArea());
                //순
                if (cboSrange.SelectedIndex != -1) _sqlArrayLists.Add(MakeSqlStringHistorySubArea());
                //세례
                if (cboGrade.SelectedIndex != -1) _sqlArrayLists.Add(MakeSqlStringHistoryBapt());

                //주소 부분은 상세부분은 입력이 있을 경우만 입력다.
                if (txtDong.Text.Length != 0) _sqlArrayLists.Add(MakeSqlStringHistoryAddress());

                //심방관련 히스토리 
                if (cboCvname.SelectedIndex != -1) _sqlArrayLists.Add(MakeSqlStringHistoryVictim());

                // Every queued statement is passed in one call along with the form name, button
                // text, PID and name; a return of 0 is turned into an exception, and the fields
                // below are updated only when the call returns non-zero.
                int ret = DataAccess.ExecuteMultiple(_sqlArrayLists, this.Name, ((System.Windows.Forms.Control)sender).Text, txtPID.Text, txtName.Text);

                if (ret == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                //교번에 대한 코어 ID를 구한다..
                if (txtHID.Text.Equals("0") || txtHID.Text.Equals(""))
                {
                    // The household id and name stored here come from txtHID and txtCore only when
                    // txtHID is non-empty and not "0". Unlike the HID choice for the insert, this
                    // check ignores the relation text.
                    _coreId = txtPID.Text;
                    _coreName = txtName.Text;
                }
                else
                {
                    _coreId = txtHID.Text;
                    _coreName = txtCore.Text;
                }

                // The entered address, phone, zip code, range and leader values are copied into
                // form fields once the insert has succeeded, so other code in the form can use
                // what was saved last.
                _sido = txtSido.Text;
                _gugun = txtGugun.Text;
                _dong = txtDong.Text;
                _bunji = txtBunji.Text;
                _tel = txtTel.Text;
                _zipcode = txtZipCode.Text;
                // _firstInputDay takes the form's timeFIRSTINPUTDAY control, not the server date
                // written to the FIRSTINPUTDAY column.
                _firstInputDay = timeFIRSTINPUTDAY.timeDateValue;
                _range = cboRange.Text;
                _range1 = cboRange1.Text;
                _range2 = cboRange2.Text;
                _range3 = cboRange3.Text;
                _leader = txtLeader.Text;
                _leaderId = txtLEADERID.Text;
                _leader1 = txtLeader1.Text;
                // The PID is then added to arrayLIstRegisterPid as an "ID" pair and to registerPid
                // as a decimal, so both lists grow by one entry per successful registration.
                _leader1Id = txtLEADER1ID.Text;

                //신환,당교인 가족등록시 쿼리문을 생성할때 교번을 알기위해
                arrayLIstRegisterPid.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
                //가족이 동시에 같이 입력시 DMS.CORE 갱신을 하기 위해
                registerPid.Add(Convert.ToDecimal(txtPID.Text));
            }
            finally
            {
            }
        }
    }
}
