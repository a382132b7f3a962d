/*
 * Builds a new member record from this registration form and saves it. The form's controls are
 * read into an ordered list of column/value pairs, and the assembled values are written to
 * personal history. A PID that already exists is rejected. Otherwise the code queues an insert
 * into the member table, followed by statements from the address, attendance, image and history
 * builders, and runs the whole batch through DataAccess.ExecuteMultiple. StDf.USEENCYPTOPT decides
 * how contact fields are stored, and StDf.FULLGOSPELYN decides how state history is recorded.
 * After a successful run, several form values are copied into the form's fields and the PID is
 * appended to the registered-PID lists.
 */
#region Imports

using System;
using System.Collections;
using System.Management;
using System.Security.Permissions;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using CheckBox = System.Windows.Forms.CheckBox;
using ComboBox = System.Windows.Forms.ComboBox;
using Control = System.Windows.Forms.Control;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using static IxveNix.Win.Constants;

#endregion

namespace DimodeChurch.Forms.교적
{
	/// <summary>
	/// 새가족등록
	/// </summary>
	public partial class 새가족등록 : DimodeBaseSDI
	{
		/// <summary>
		/// The sender must be a DimodeFlatButton, because its Text is passed as the action label at
		/// execution. txtPID must hold a decimal number, since Convert.ToDecimal throws on empty or
		/// non-numeric text. The finally block is empty, so every exception, including the
		/// duplicate-ID and DB-failure ones, reaches the caller.
		/// </summary>
		private void InsertPersonInfo(object sender)
		{
			try
			{
				// arrayLIst holds SQL statement strings in the order they are executed, with the
				// member insert first.
				var arrayLIst = new ArrayList();
				// Despite its name, this is an ArrayList of DictionaryEntry column/value pairs.
				// The order of Add calls fixes the column order, and a key added twice would
				// appear twice rather than being merged.
				var hashtable = new ArrayList();

				// ID and CASHID both receive the same numeric PID.
				hashtable.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
				hashtable.Add(new DictionaryEntry("CASHID", Convert.ToDecimal(txtPID.Text)));
				hashtable.Add(new DictionaryEntry("NAME", txtName.Text));
				hashtable.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));
				hashtable.Add(new DictionaryEntry("SOLAR", cboSolar.Text));

				// AGE is omitted when the box is empty. Non-numeric text still makes
				// Convert.ToInt32 throw.
				if (txtAGE.Text.Equals("") == false)
					hashtable.Add(new DictionaryEntry("AGE", Convert.ToInt32(txtAGE.Text)));

				hashtable.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));

				// 양력/음력 체크
				if (cboSolar.Text.Equals("음"))
				{
					// Length.ToString() compared with "10" is a length-equals-10 test. For a
					// yyyy-MM-dd value, Substring(5, 5) takes the month-day part, which is
					// prefixed with the current server year. Any other length adds no CBIRTH
					// column.
					if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
					{
						var cbirth = DimodeDate.GetServerYear() + "-"
						             + timeBIRTH.timeDateValue.Substring(5, 5);

						// For a lunar (음) birth, the rebuilt date is passed through
						// DefineLists.GetSun before it is stored.
						hashtable.Add(new DictionaryEntry("CBIRTH", DefineLists.GetSun(cbirth)));
					}
				}
				else
				{
					// For any other SOLAR value, the server-year plus month-day string is stored
					// as it is.
					if (timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
					{
						hashtable.Add(new DictionaryEntry("CBIRTH",
							DimodeDate.GetServerYear() + "-"
							+ timeBIRTH.timeDateValue.Substring(5, 5)));
					}
				}

				// SEX uses SelectedItem, an object that is null when nothing is selected, rather
				// than the combo's Text.
				hashtable.Add(new DictionaryEntry("SEX", cboSex.SelectedItem));
				// The code columns come from the Get…Code helpers, while RANGE to RANGE3 store the
				// visible combo texts.
				hashtable.Add(new DictionaryEntry("RANGECODE", GetRangeCode()));
				hashtable.Add(new DictionaryEntry("RANGE2CODE", GetRange2Code()));
				hashtable.Add(new DictionaryEntry("RANGE", cboRange.Text));
				hashtable.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
				hashtable.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
				hashtable.Add(new DictionaryEntry("RANGE3", cboRange3.Text));

				hashtable.Add(new DictionaryEntry("SRANGECODE", GetSrangeCode()));
				hashtable.Add(new DictionaryEntry("SRANGE2CODE", GetSrange2Code()));
				hashtable.Add(new DictionaryEntry("SRANGE", cboSrange.Text));
				hashtable.Add(new DictionaryEntry("SRANGE1", cboSrange1.Text));
				hashtable.Add(new DictionaryEntry("SRANGE2", cboSrange2.Text));
				hashtable.Add(new DictionaryEntry("SRANGE3", cboSrange3.Text));

				hashtable.Add(new DictionaryEntry("STATE", comboSTATE.Text));
				hashtable.Add(new DictionaryEntry("STATE1", cboState1.Text));
				hashtable.Add(new DictionaryEntry("STATE3", cboState3.Text));
				hashtable.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));

				hashtable.Add(new DictionaryEntry("RELATIVE", comboRELTIVE.Text));
				// RELATIVE and RREL receive the same relation text. RELAORD is the ordering value
				// that DefineLists.GetRelativeOrd gives for it.
				hashtable.Add(new DictionaryEntry("RREL", comboRELTIVE.Text));
				hashtable.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(comboRELTIVE.Text)));
				hashtable.Add(new DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));

				hashtable.Add(new DictionaryEntry("RVNAME", comboRVNAME.Text));
				hashtable.Add(new DictionaryEntry("RVORD", DefineLists.GetRvnameOrd(comboRVNAME.Text)));

				hashtable.Add(new DictionaryEntry("LEADER", txtLeader.Text));

				// An empty or "0" leader ID means no linked leader, so the LEADERID column is left
				// out. Any other text must parse as a decimal.
				if (txtLEADERID.Text.Equals("") || txtLEADERID.Text.Equals("0"))
				{
				}
				else
				{
					hashtable.Add(new DictionaryEntry("LEADERID", Convert.ToDecimal(txtLEADERID.Text)));
				}

				hashtable.Add(new DictionaryEntry("LEADER1", txtLeader1.Text));

				if (txtLEADER1ID.Text.Equals("") || txtLEADER1ID.Text.Equals("0"))
				{
				}
				else
				{
					hashtable.Add(new DictionaryEntry("LEADER1ID", Convert.ToDecimal(txtLEADER1ID.Text)));
				}

				hashtable.Add(new DictionaryEntry("LEADER2", txtLeader2.Text));

				if (txtLEADER2ID.Text.Equals("") || txtLEADER2ID.Text.Equals("0"))
				{
				}
				else
				{
					hashtable.Add(new DictionaryEntry("LEADER2ID", Convert.ToDecimal(txtLEADER2ID.Text)));
				}

				// 등록동기
				hashtable.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));

				hashtable.Add(new DictionaryEntry("SIDO", txtSido.Text));
				hashtable.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
				hashtable.Add(new DictionaryEntry("DONG", txtDong.Text));

				// 양방향 암호화 처리시 적용되는 부분
				var addr = txtSido.Text.Replace("'", "") + " " + txtGugun.Text.Replace("'", "") + " "
				           + txtDong.Text.Replace("'", "") + " " + txtBunji.Text.Replace("'", "");

				// An empty option or "ALL" stores each contact field as the text of a call to
				// ftnGetEncryptNData, with Constants.EVNKEY and the quote-stripped input.
				// Stripping the quotes keeps the input from closing the quoted literal inside that
				// text. These values go into the …ENC columns.
				if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
				{
					hashtable.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('"
					                                               + Constants.EVNKEY + "', '"
					                                               + txtBunji.Text.Replace("'", "") + "')"));
					hashtable.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('"
					                                              + Constants.EVNKEY + "', '" + addr + "')"));
					hashtable.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('"
					                                             + Constants.EVNKEY + "', '"
					                                             + txtTel.Text.Replace("'", "") + "')"));
					hashtable.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('"
					                                                   + Constants.EVNKEY + "', '"
					                                                   + txtHandPhone.Text.Replace("'", "") + "')"));
					hashtable.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('"
					                                               + Constants.EVNKEY + "', '"
					                                               + txtEMAIL.Text.Replace("'", "") + "')"));
				}
				else if(StDf.USEENCYPTOPT.Equals("PART"))
				{
					// With "PART", the raw texts go into the plain columns, and ADDR is built here
					// without stripping quotes. Any option value other than empty, ALL or PART
					// adds none of these contact columns.
					hashtable.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
					hashtable.Add(new DictionaryEntry("ADDR", txtSido.Text + " " + txtGugun.Text + " "
					                                           + txtDong.Text + " " + txtBunji.Text));
					hashtable.Add(new DictionaryEntry("TEL", txtTel.Text));
					hashtable.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));
					hashtable.Add(new DictionaryEntry("EMAIL", txtEMAIL.Text));
				}

				hashtable.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));

				// _regDay is set here, before the duplicate check and execution, so it is updated
				// even when the save later fails.
				hashtable.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue));
				_regDay = timeREGDAY.timeDateValue;
				hashtable.Add(new DictionaryEntry("REGDAY1", timeREGDAY1.timeDateValue));

				hashtable.Add(new DictionaryEntry("CVNAME", cboCvname.Text));
				hashtable.Add(new DictionaryEntry("CVNAME1", cboCvname1.Text));
				hashtable.Add(new DictionaryEntry("CVDAY", timeCVDAY.timeDateValue));
				hashtable.Add(new DictionaryEntry("APPOINTCHURCH", txtAPPOINTCHURCH.Text));
				hashtable.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
				hashtable.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
				hashtable.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
				hashtable.Add(new DictionaryEntry("GRADE", cboGrade.Text));
				hashtable.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));
				hashtable.Add(new DictionaryEntry("HOLYBAPTDAY", timeHOLYBAPTDAY.timeDateValue));
				hashtable.Add(new DictionaryEntry("PARTNER", txtPARTNER.Text));

				if (txtPARTNERID.Text.Equals("") || txtPARTNERID.Text.Equals("0"))
				{
				}
				else
				{
					hashtable.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(txtPARTNERID.Text)));
				}

				hashtable.Add(new DictionaryEntry("OCCU", cboOccu.Text));
				hashtable.Add(new DictionaryEntry("OCCU1", cboOccu1.Text));
				hashtable.Add(new DictionaryEntry("OFFNAME", txtOFFNAME.Text));

				// The same encryption option decides whether the office phone goes to OFFTELENC as
				// call text or to OFFTEL as plain text.
				if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
				{
					hashtable.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('"
					                                                + Constants.EVNKEY + "', '"
					                                                + txtOFFTEL.Text.Replace("'", "") + "')"));
				}
				else if(StDf.USEENCYPTOPT.Equals("PART"))
				{
					hashtable.Add(new DictionaryEntry("OFFTEL", txtOFFTEL.Text));
				}

				hashtable.Add(new DictionaryEntry("OFFGRADE", txtOffGrade.Text));
				hashtable.Add(new DictionaryEntry("PRECHURCH", txtPRECHURCH.Text));
				hashtable.Add(new DictionaryEntry("G", comboG.Text));
				hashtable.Add(new DictionaryEntry("G1", comboG1.Text));

				// When no household head is given (empty or "0") or the relation is 본인, the person
				// heads their own household. HID and RID take the person's own PID, and CORE and
				// RCORE take their own name. Otherwise all four point at txtHID and txtCore.
				if ((txtHID.Text.Equals("") == true || txtHID.Text.Equals("0")) ||
				    comboRELTIVE.Text.Equals("본인") == true)
				{
					hashtable.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtPID.Text)));
					hashtable.Add(new DictionaryEntry("RCORE", txtName.Text));
					hashtable.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtPID.Text)));
					hashtable.Add(new DictionaryEntry("CORE", txtName.Text));
				}
				else
				{
					hashtable.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));
					hashtable.Add(new DictionaryEntry("CORE", txtCore.Text));
					hashtable.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHID.Text)));
					hashtable.Add(new DictionaryEntry("RCORE", txtCore.Text));
				}

				hashtable.Add(new DictionaryEntry("FREE1", txtnewFREE1.Text));
				hashtable.Add(new DictionaryEntry("FREE2", txtnewFREE2.Text));
				hashtable.Add(new DictionaryEntry("FREE3", txtnewFREE3.Text));
				hashtable.Add(new DictionaryEntry("FREE4", txtnewFREE4.Text));
				hashtable.Add(new DictionaryEntry("FREE5", txtnewFREE5.Text));
				hashtable.Add(new DictionaryEntry("FREE6", txtnewFREE6.Text));
				hashtable.Add(new DictionaryEntry("FREE7", txtnewFREE7.Text));
				hashtable.Add(new DictionaryEntry("FREE8", txtnewFREE8.Text));
				hashtable.Add(new DictionaryEntry("FREE9", txtnewFREE9.Text));
				hashtable.Add(new DictionaryEntry("FREE10", txtnewFREE10.Text));
				hashtable.Add(new DictionaryEntry("FREE11", txtnewFREE11.Text));
				hashtable.Add(new DictionaryEntry("FREE12", txtnewFREE12.Text));
				// The memo passes through ExtUtil.ReplaceChar before it is stored in ETC.
				hashtable.Add(new DictionaryEntry("ETC", ExtUtil.ReplaceChar(txtMEMO.Text)));

				// The GNAME group of columns is added only when cboGname has non-blank text. It
				// shares cboSchoolYear with the youth group for its state column.
				if(!cboGname.Text.Trim().Equals(""))
				{
					hashtable.Add(new DictionaryEntry("GNAME", cboGname.Text));
					hashtable.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
					hashtable.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
					hashtable.Add(new DictionaryEntry("GNAME3", cboGname3.Text));
					hashtable.Add(new DictionaryEntry("GCODE", txtCode.Text));
					hashtable.Add(new DictionaryEntry("GNAMESTATE", cboSchoolYear.Text));
				}

				// The YOUTH group follows the same rule, keyed on cboYouth's trimmed text.
				if(!cboYouth.Text.Trim().Equals(""))
				{
					hashtable.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
					hashtable.Add(new DictionaryEntry("YOUTH1", cboYouth1.Text));
					hashtable.Add(new DictionaryEntry("YOUTH2", cboYouth2.Text));
					hashtable.Add(new DictionaryEntry("YOUTH3", comboYouth3.Text));
					hashtable.Add(new DictionaryEntry("YOUTHSTATE", cboSchoolYear.Text));	
				}

				// yoramAuth and yoramFlag are always inserted as 1 and 0.
				hashtable.Add(new DictionaryEntry("yoramAuth", 1));
				hashtable.Add(new DictionaryEntry("yoramFlag", 0));
				// 최초입력일
				hashtable.Add(new DictionaryEntry("FIRSTINPUTDAY", DimodeDate.GetServerYearMonthDay10()));

				hashtable.Add(new DictionaryEntry("CARKIND" , cboCarKind.Text));
				hashtable.Add(new DictionaryEntry("CARKIND1", cboCarKind1.Text));
				hashtable.Add(new DictionaryEntry("CARNUM", txtCarnum.Text));
				hashtable.Add(new DictionaryEntry("CARNUM1", txtCarnum1.Text));

				#region Personal History

				// The date and time are read once and passed together to WriteHistory.
				var dbOpDate = DimodeDate.GetServerYearMonthDay10();
				var dopHHmmss = DimodeDate.GetCurrentDateTimeType5();

				var arrayOrg = new ArrayList();
				// arrayOrg carries a single entry that maps the PID text to the name.
				arrayOrg.Add(new DictionaryEntry(txtPID.Text, txtName.Text));

				// The pairs are rendered as condition text by GetWhereChangeEasyText, and the
				// "WHERE" keyword is removed. The remaining text is the payload logged with the
				// "수정" action. This history write happens before the duplicate check below.
				string emp = SQLStringBuilder.GetWhereChangeEasyText(hashtable, SQLStringBuilder.AndOr.And,
					Constants.EVNKEY).Replace("WHERE", "") + "";

				// personal history 입력하기
				IxveNix.Win.DataAccess.WriteHistory(emp, Name, "수정",
					Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
					arrayOrg, dbOpDate, dopHHmmss);

				#endregion

				// A PID already present in the member table stops the method here. Nothing in
				// arrayLIst has run yet, so no insert occurs.
				if (PTable.isExistid(txtPID.Text))
				{
					throw new Exception("[" + txtPID.Text + "] 중복된 교번입니다. 다시 확인하세요.");
				}

				// emp is reused, now as the INSERT for TblNm.PTABLE built from the same pairs.
				emp = SQLStringBuilder.GetInsertClause(TblNm.PTABLE, hashtable);
				arrayLIst.Add(emp);

				// The address, attendance and image statements follow the member insert in the
				// batch.
				arrayLIst.Add(MakeSqlStringPADD());
				arrayLIst.Add(MakeSqlStringAtt());
				arrayLIst.Add(MakeSqlStringPIMAGE());

				#region 변경이력 기록

				// 풀가스펠인경우 아래와 같이 처리한다
				if (StDf.FULLGOSPELYN.Equals("Y"))
				{
					// One change id is fetched and shared by every fg_Save_p_state_his call in
					// this save. The colons are removed from changeTime, so Substring(0, 4) later
					// yields HHMM, for example 14:05:30 becomes 140530 and then 1405.
					var chage_id = GetNextFg_Change_id();
					var changeTime = DimodeDate.GetServerHHMMSS().Replace(":", "");
					// In full-gospel mode, the 가입력 state adds its own history statement.
					if (comboSTATE.Text.Equals("가입력"))
					{
						arrayLIst.Add(MakeSqlStringHistoryFullGospelGaReg());
					}

					// Only states A, B, C, R and S reach fg_Save_p_state_his, and other states add
					// no state history in this mode. Within each branch, FULLGOSPELSTATISTICS "1"
					// groups by cboRange and "2" groups by cboRange1. Any other value adds
					// nothing, so at most one statement is queued.
					if (comboSTATE.Text.Equals("A") || 
					    comboSTATE.Text.Equals("B") ||
						comboSTATE.Text.Equals("C") || 
						comboSTATE.Text.Equals("R") ||
						comboSTATE.Text.Equals("S"))
					{
						// Without a household head, the tenth argument is the person's own PID.
						if ((txtHID.Text.Equals("") == true || txtHID.Text.Equals("0")))
						{
							// For 세대주, the list-status argument is "2". For any other relation, it
							// is empty.
							if (comboRELTIVE.Text.Equals("세대주"))
							{
								if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange.Text, cboRange.Text,				// 그룹1, 부서
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "2",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtPID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
								// Same call as the "1" case, but grouped by cboRange1.
								if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange1.Text, cboRange1.Text,			// 그룹2, 직분
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "2",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtPID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
							}
							else
							{
								// Non-세대주 without a head: the list status is empty, grouped by
								// cboRange.
								if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange.Text, cboRange.Text,				// 그룹1, 부서
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtPID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
								// Non-세대주 without a head, grouped by cboRange1.
								if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange1.Text, cboRange1.Text,			// 그룹2, 직분
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtPID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
							}
						}
						else
						{
							// With a household head, the tenth argument becomes txtHID. The 세대주
							// test still picks "2" or an empty list status.
							if (comboRELTIVE.Text.Equals("세대주"))
							{
								if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange.Text, cboRange.Text,				// 그룹1, 부서
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "2",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtHID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
										                              cboState1.Text));
								}
								// 세대주 with a head, grouped by cboRange1.
								if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange1.Text, cboRange1.Text,			// 그룹2, 직분
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "2",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtHID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
							}
							else
							{
								// Non-세대주 with a head: the list status is empty, grouped by
								// cboRange.
								if (StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange.Text, cboRange.Text,				// 그룹1, 부서
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtHID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
								// Non-세대주 with a head, grouped by cboRange1.
								if (StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIst.Add(fg_Save_p_state_his(cboRange1.Text, cboRange1.Text,			// 그룹2, 직분
									                                  timeSTATEDAY.timeDateValue,				// 명단생성일(이벤트일)
									                                  "",		// 명단상태
									                                  "2",		// 게시판 조회
									                                  chage_id,									// 변경SEQID
									                                  txtPID.Text,								// 교인PID
									                                  txtName.Text,								// 교인이름
									                                  changeTime.Substring(0, 4),				// 변경시각
									                                  Constants.Login.USERNAME,
									                                  txtHID.Text,
									                                  comboRELTIVE.Text,
									                                  comboSTATE.Text,
									                                  cboState1.Text));
								}
							}
						}
					}
				}
				else
				{
					// Outside full-gospel mode, state history is queued only when a state item is
					// selected.
					if (comboSTATE.SelectedIndex != -1)
						arrayLIst.Add(MakeSqlStringHistoryState());
				}

				// Area, sub-area and grade history each need both a selected item and non-blank
				// text.
				if (cboRange.SelectedIndex != -1 && cboRange.Text.Trim() != string.Empty)
					arrayLIst.Add(MakeSqlStringHistoryArea());

				if (cboSrange.SelectedIndex != -1 && cboSrange.Text.Trim() != string.Empty)
					arrayLIst.Add(MakeSqlStringHistorySubArea());

				if (cboGrade.SelectedIndex != -1 && cboGrade.Text.Trim() != string.Empty)
					arrayLIst.Add(MakeSqlStringHistoryBapt());

				// Address history depends only on txtDong having text, not on the other address
				// parts.
				if (txtDong.Text.Length != 0)
					arrayLIst.Add(MakeSqlStringHistoryAddress());

				// Victim, Stca and Youthca history check only that something is selected.
				if (cboCvname.SelectedIndex != -1)
					arrayLIst.Add(MakeSqlStringHistoryVictim());

				if (cboGname.SelectedIndex != -1)
					arrayLIst.Add(MakeSqlStringHistoryStca());

				if (cboYouth.SelectedIndex != -1)
					arrayLIst.Add(MakeSqlStringHistoryYouthca());

				#endregion

				// All queued statements go to ExecuteMultiple together with the form name, button
				// text, PID and name. A return of 0 is treated as failure and rethrown as an
				// exception.
				int nResult = DataAccess.ExecuteMultiple(arrayLIst, Name, ((DimodeFlatButton)sender).Text,
				                                         txtPID.Text, txtName.Text);

				if (nResult == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				// The household test here looks only at txtHID. The relation text is not consulted
				// when setting _coreId and _coreName.
				if (txtHID.Text.Equals("0") || txtHID.Text.Equals(""))
				{
					_coreId = txtPID.Text;
					_coreName = txtName.Text;
				}
				else
				{
					_coreId = txtHID.Text;
					_coreName = txtCore.Text;
				}

				// The saved address, phone and postcode are kept in form fields once the batch has
				// succeeded.
				_sido = txtSido.Text;
				_gugun = txtGugun.Text;
				_dong = txtDong.Text;
				_bunji = txtBunji.Text;
				_tel = txtTel.Text;
				_zipcode = txtZipCode.Text;
				// _firstInputDay comes from the timeFIRSTINPUTDAY control, while the FIRSTINPUTDAY
				// column received the server date.
				_firstInputDay = timeFIRSTINPUTDAY.timeDateValue;

				// The group texts and leader names/IDs are kept as typed, including empty or "0"
				// leader IDs.
				_range = cboRange.Text;
				_range1 = cboRange1.Text;
				_range2 = cboRange2.Text;
				_range3 = cboRange3.Text;

				_leader = txtLeader.Text;
				_leaderId = txtLEADERID.Text;
				_leader1 = txtLeader1.Text;
				_leader1Id = txtLEADER1ID.Text;
				_leader2 = txtLeader2.Text;
				_leader2Id = txtLEADER2ID.Text;

				// The PID is recorded in both lists, as an "ID" pair and as a decimal. This only
				// happens after a successful save.
				arrayLIstRegisterPid.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
				registerPid.Add(Convert.ToDecimal(txtPID.Text));
			}
			finally
			{
			}
		}
	}
}
