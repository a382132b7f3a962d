/*
 * Registers a new person from the form's fields by building a list of SQL statements and running
 * them together as one batch. The person row is assembled as column/value pairs, written to the
 * change history, and checked against existing IDs before its INSERT is generated. Statements from
 * the MakeSqlString helpers and 새가족등록 follow it: address, attendance pool, image and status
 * histories, with the status history depending on the FULLGOSPELYN and FULLGOSPELSTATISTICS
 * settings. Only after the batch returns a nonzero result does the code copy the entered values
 * into the form's fields and record the new ID in arrayLIstRegisterPid and registerPid. After
 * that, a chosen photo file is stored through a separate parameterized INSERT.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;
using DimodeChurch;
using DimodeChurch.Properties;
using IxveNix.Win.DimodeUtils;

using IxveNix.DataAccess;
using IxveNix.Win.Controls;

// Style
using CodeVendor.Controls;

// Data source
using FastReport;
using System.Data.Common;
using AxLGUBASEOPENAPILib;

namespace DimodeChurch.Forms.교적
{
    public partial class 새가족등록3 : DimodeBaseSDI
    {

		#region Insert, update, delete

//Insert---------------------------------------------------------------------------


		private void InsertPersonInfo(object sender)
		{
			// Every failure, including a FormatException from converting an empty or non-numeric
			// ID, is passed on to the caller by the rethrow in the catch block below.
			try
			{
				// Holds the SQL strings in the order they are added; ExecuteMultiple receives them
				// as one list once every statement has been built.
				ArrayList arrayLIstForExe = new ArrayList();

				#region 인적사항

				// Column name/value pairs for the person table; the same list feeds both the
				// history text and the INSERT clause, so a column left out here is missing from
				// both.
				ArrayList arrayLISTPTABLE = new ArrayList();

				// ID and CASHID both take the entered ID, converted to decimal; an empty or
				// non-numeric txtPID throws here before anything is written.
				arrayLISTPTABLE.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
				arrayLISTPTABLE.Add(new DictionaryEntry("CASHID", Convert.ToDecimal(txtPID.Text)));
				arrayLISTPTABLE.Add(new DictionaryEntry("NAME", txtName.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("NAMEDISTINCT", txtNAMEDISTINCT.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SOLAR", cboSolar.Text));

				// AGE is added only when the box is non-empty, so a blank age leaves the column
				// out of the INSERT.
				if(!txtAGE.Text.Equals(""))
					arrayLISTPTABLE.Add(new DictionaryEntry("AGE", Convert.ToInt32(txtAGE.Text)));
				arrayLISTPTABLE.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));
				// For a lunar ("음") birthday, the month-day part is moved to the current server
				// year and converted with DefineLists.GetSun. A 10-character "yyyy-MM-dd" value
				// yields Substring(5, 5) = "MM-dd", so the text passed on is "<server
				// year>-MM-dd".
				if(cboSolar.Text.Equals("음")) {
					if(timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
					{
						string solarBirthDay = DimodeDate.GetServerYear()+"-" + timeBIRTH.timeDateValue.Substring(5, 5);
						arrayLISTPTABLE.Add(new DictionaryEntry("CBIRTH", DefineLists.GetSun(solarBirthDay)));
					}
				} else {
					// For any other calendar choice, the same "<server year>-MM-dd" text is stored
					// directly as CBIRTH. In both branches, a birth value that is not exactly 10
					// characters leaves CBIRTH out.
					if(timeBIRTH.timeDateValue.Length.ToString().Equals("10"))
					{
						string solarChooilBirthDay = DimodeDate.GetServerYear()+"-" + timeBIRTH.timeDateValue.Substring(5, 5);
						arrayLISTPTABLE.Add(new DictionaryEntry("CBIRTH", solarChooilBirthDay));
					}
				}
				// SelectedItem is the item object, not its text, so SEX, and CELLATT below, are
				// null when nothing is selected.
				arrayLISTPTABLE.Add(new DictionaryEntry("SEX", cboSex.SelectedItem));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGECODE", this.GetRangeCode()));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGE2CODE", this.GetRange2Code()));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGE", cboRange.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGE1", cboRange1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGE2", cboRange2.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RANGE3", cboRange3.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGECODE", this.GetSrangeCode()));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGE2CODE", this.GetSrange2Code()));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGE", cboSrange.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGE1", cboSrange1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGE2", cboSrange2.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SRANGE3", cboSrange3.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("STATE", comboSTATE.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("STATE1", cboState1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("STATE3", cboState3.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
				arrayLISTPTABLE.Add(new DictionaryEntry("RELATIVE", comboRELTIVE.Text));
				// RELATIVE and RREL both store the relation text, and RELAORD stores the order
				// DefineLists.GetRelativeOrd derives from that text.
				arrayLISTPTABLE.Add(new DictionaryEntry("RREL", comboRELTIVE.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RELAORD", DefineLists.GetRelativeOrd(comboRELTIVE.Text)));
				arrayLISTPTABLE.Add(new DictionaryEntry("CELLATT", comboCELLATT.SelectedItem));
				arrayLISTPTABLE.Add(new DictionaryEntry("RVNAME", comboRVNAME.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RVORD", DefineLists.GetRvnameOrd(comboRVNAME.Text)));
				arrayLISTPTABLE.Add(new DictionaryEntry("LEADER", txtLeader.Text));
				// Leader IDs are added only when the box is neither empty nor "0". The leader name
				// is stored either way, so a name can be saved without an ID.
				if(txtLEADERID.Text.Equals("") || txtLEADERID.Text.Equals("0")){}
				else {
					arrayLISTPTABLE.Add(new DictionaryEntry("LEADERID", Convert.ToDecimal(txtLEADERID.Text)));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("LEADER1", txtLeader1.Text));
				if(txtLEADER1ID.Text.Equals("") || txtLEADER1ID.Text.Equals("0")){}
				else {
					arrayLISTPTABLE.Add(new DictionaryEntry("LEADER1ID", Convert.ToDecimal(txtLEADER1ID.Text)));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("LEADER2", txtLeader2.Text));
				if(txtLEADER2ID.Text.Equals("") || txtLEADER2ID.Text.Equals("0")){}
				else {
					arrayLISTPTABLE.Add(new DictionaryEntry("LEADER2ID", Convert.ToDecimal(txtLEADER2ID.Text)));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("REGMOTIVE", cboRegmotive.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("SIDO", txtSido.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("GUGUN", txtGugun.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("DONG", txtDong.Text));
				// Combined address with every single quote removed and the parts separated by
				// single spaces; it is used only in the encrypted branch below.
				string Address = txtSido.Text.Replace("'","") + " "
				                 + txtGugun.Text.Replace("'","") + " "
				                 + txtDong.Text.Replace("'","") + " "
				                 + txtBunji.Text.Replace("'","");

				// With the encryption option empty or "ALL", each private field gets an ENC column
				// whose value is the text of a [dbo].[ftnGetEncryptNData] call. The call carries
				// EVNKEY and the input with its single quotes removed.
				if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + DimodeChurch.Constants.EVNKEY + "', '" + txtBunji.Text.Replace("'","") + "')"));
					arrayLISTPTABLE.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + DimodeChurch.Constants.EVNKEY + "', '" + Address + "')"));
					arrayLISTPTABLE.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + DimodeChurch.Constants.EVNKEY + "', '" + txtTel.Text.Replace("'","") + "')"));
					arrayLISTPTABLE.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + DimodeChurch.Constants.EVNKEY + "', '" + txtHandPhone.Text.Replace("'","") + "')"));
					arrayLISTPTABLE.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('"  + DimodeChurch.Constants.EVNKEY + "', '" + txtEMAIL.Text.Replace("'","")  + "')"));
				}
				else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
				{
					// With "PART", the plain columns are stored as typed, quotes included. Any
					// option value other than "", "ALL" or "PART" adds neither set, so address,
					// phone and e-mail are left out of the row.
					arrayLISTPTABLE.Add(new DictionaryEntry("BUNJI", txtBunji.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("ADDR", txtSido.Text + " " + txtGugun.Text  + " " + txtDong.Text + " " + txtBunji.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("TEL", txtTel.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("HANDPHONE", txtHandPhone.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("EMAIL", txtEMAIL.Text));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("ZIPCODE", txtZipCode.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("REGDAY", timeREGDAY.timeDateValue));
				// The registration day is also kept in _regDay, alongside the copy that goes into
				// the row.
				_regDay	= timeREGDAY.timeDateValue;
				arrayLISTPTABLE.Add(new DictionaryEntry("CVNAME", cboCvname.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("CVNAME1", cboCvname1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("CVDAY", timeCVDAY.timeDateValue));
				arrayLISTPTABLE.Add(new DictionaryEntry("APPOINTCHURCH", txtAPPOINTCHURCH.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
				arrayLISTPTABLE.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("GRADE", cboGrade.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("PARTNER", txtPARTNER.Text));
				// As with the leaders, PARTNERID is added only when it is neither empty nor "0".
				if(txtPARTNERID.Text.Equals("") || txtPARTNERID.Text.Equals("0")){}
				else {
					arrayLISTPTABLE.Add(new DictionaryEntry("PARTNERID", Convert.ToDecimal(txtPARTNERID.Text)));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("OCCU", cboOccu.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("OCCU1", cboOccu1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("OFFNAME", txtOFFNAME.Text));


				// Office phone follows the same encryption choice as the fields above it: an ENC
				// function-call text for "" or "ALL", the plain value for "PART", and nothing for
				// other option values.
				if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + DimodeChurch.Constants.EVNKEY + "', '" + txtOFFTEL.Text.Replace("'","") + "')"));
				}
				else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("OFFTEL", txtOFFTEL.Text));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("OFFGRADE", txtOffGrade.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("PRECHURCH", txtPRECHURCH.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("G", comboG.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("G1", comboG1.Text));
				// A person with no household ID, or whose relation is "본인", becomes their own
				// household: HID and RID get the new ID, and CORE and RCORE get the new name.
				// Otherwise both pairs take txtHID and txtCore.
				if ( txtHID.Text.Equals("") ||txtHID.Text.Equals("0") || comboRELTIVE.Text.Equals("본인"))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtPID.Text)));
					arrayLISTPTABLE.Add(new DictionaryEntry("RCORE", txtName.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtPID.Text)));
					arrayLISTPTABLE.Add(new DictionaryEntry("CORE", txtName.Text));
				}else{
					arrayLISTPTABLE.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));
					arrayLISTPTABLE.Add(new DictionaryEntry("CORE", txtCore.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("RID", Convert.ToDecimal(txtHID.Text)));
					arrayLISTPTABLE.Add(new DictionaryEntry("RCORE", txtCore.Text));
				}
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE1", txtnewFREE1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE2", txtnewFREE2.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE3", txtnewFREE3.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE4", txtnewFREE4.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE5", txtnewFREE5.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE6", txtnewFREE6.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE7", txtnewFREE7.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE8", txtnewFREE8.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE9", txtnewFREE9.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE10", txtnewFREE10.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE11", txtnewFREE11.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("FREE12", txtnewFREE12.Text));
				// The memo passes through ExtUtil.ReplaceChar before it is stored as ETC.
				arrayLISTPTABLE.Add(new DictionaryEntry("ETC", ExtUtil.ReplaceChar(txtMEMO.Text)));
				// Group columns are written only when a group name is present after trimming.
				// GNAMESTATE and YOUTHSTATE below both take the school-year combo's text.
				if(!cboGname.Text.Trim().Equals(""))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("GNAME", cboGname.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("GNAME1", cboGname1.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("GNAME2", cboGname2.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("GNAME3", cboGname3.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("GCODE", txtCode.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("GNAMESTATE", cboSchoolYear.Text));
				}
				if(!cboYouth.Text.Trim().Equals(""))
				{
					arrayLISTPTABLE.Add(new DictionaryEntry("YOUTH", cboYouth.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("YOUTH1", cboYouth1.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("YOUTH2", cboYouth2.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("YOUTH3", comboYouth3.Text));
					arrayLISTPTABLE.Add(new DictionaryEntry("YOUTHSTATE", cboSchoolYear.Text));
				}
				// 데이터 관련 셋팅
				arrayLISTPTABLE.Add(new DictionaryEntry("yoramAuth", 1));
				// Fixed flags for a new row: yoramAuth 1 and yoramFlag 0. FIRSTINPUTDAY is the
				// server date, not the date picker's value that is copied to _firstInputDay after
				// the save.
				arrayLISTPTABLE.Add(new DictionaryEntry("yoramFlag", 0));
				arrayLISTPTABLE.Add(new DictionaryEntry("FIRSTINPUTDAY", DimodeDate.GetServerYearMonthDay10()));

				arrayLISTPTABLE.Add(new DictionaryEntry("CARKIND", cboCarKind.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("CARKIND1", cboCarKind1.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("CARNUM", txtCarnum.Text));
				arrayLISTPTABLE.Add(new DictionaryEntry("CARNUM1", txtCarnum1.Text));

				// Server date and time shared by the history entry below.
				string workDay = DimodeDate.GetServerYearMonthDay10();
				string workTime = DimodeDate.GetCurrentDateTimeType5();

				// The history parameter list holds a single entry: the ID as key and the name as
				// value.
				ArrayList arrayListParamHistory = new ArrayList();
				arrayListParamHistory.Add(new DictionaryEntry(txtPID.Text, txtName.Text));

				// The column pairs are rendered as condition text with "WHERE" stripped and logged
				// as a "수정" history entry. This happens before the duplicate check, so the entry
				// is written even when the ID is then rejected.
				string data = SQLStringBuilder.GetWhereChangeEasyText(arrayLISTPTABLE, SQLStringBuilder.AndOr.And, DimodeChurch.Constants.EVNKEY).Replace("WHERE", "") ?? "";

				// 변경
				IxveNix.Win.DataAccess.WriteHistory(data, this.Name, "수정", DimodeChurch.Constants.Login.USERID,
				                          DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, arrayListParamHistory,
				                          workDay, workTime);

				// 삽입
				if(PTable.isExistid(txtPID.Text.ToString()))
				{
					// An existing ID stops the registration here; apart from the history entry
					// above, nothing has been executed yet.
					throw new Exception("[" + txtPID.Text.ToString() + "] 중복된 교번입니다. 다시 확인하세요.");
				}
				// The person INSERT is the first statement in the batch. The address, attendance,
				// image and history statements added after it follow it in the list.
				data = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.PTABLE, arrayLISTPTABLE);
				arrayLIstForExe.Add(data);
				#endregion

				#region 주소 입력
				// 인적사항의 주소 변경시 마다 입력하여 준다.
				arrayLIstForExe.Add(MakeSqlStringPADD());
				#endregion

				#region 인력풀
				// 인력풀
				arrayLIstForExe.Add(MakeSqlStringAtt());
				#endregion

				#region 사진정보
				// 사진정보입력
				arrayLIstForExe.Add(MakeSqlStringPIMAGE());
				#endregion

				#region 인적사항 관련 내용 처리 쿼리 실행

				// Full-gospel mode adds its own state history; other modes add
				// MakeSqlStringHistoryState only when a state is selected. myaddr is the server
				// time without colons, so "HH:mm:ss" becomes "HHmmss" and Substring(0, 4) passes
				// "HHmm".
				if(IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
				{
					string myid = 새가족등록.GetNextFg_Change_id();
					string myaddr = DimodeDate.GetServerHHMMSS().Replace(":","");
					// State "가입력" adds the provisional-registration history; it is tested on its
					// own, apart from the A/B/C states below.
					if(comboSTATE.Text.Equals("가입력"))
					{
						arrayLIstForExe.Add(MakeSqlStringHistoryFullGospelGaReg());
					}
					// States A, B and C choose among four cases: with or without a household ID,
					// and a relation that is or is not "세대주". Within each case, the statistics
					// setting picks the department column.
					if(comboSTATE.Text.Equals("A") ||comboSTATE.Text.Equals("B") || comboSTATE.Text.Equals("C"))
					{
						// 세대주 이전 상태와 세대주로 등록된 대상을 퇴번한 경우
						// 세대주로 등록 되었을 경우 해당 내역을 처리하여 준다.
						if(txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
						{
							// 초기 세대주 해당 정보만 변경
							if(comboRELTIVE.Text.Equals("세대주"))
							{
								// Statistics mode "1" passes cboRange and mode "2" passes
								// cboRange1, both as the first two arguments. Any other mode adds
								// no state history.
								if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									// The fourth argument is "2" for "세대주" and "" otherwise. The
									// household argument is txtPID here because no household ID
									// was entered.
									arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "2", "2", myid,
																	  txtPID.Text, txtName.Text,
																	  myaddr.Substring(0,4),
																	  DimodeChurch.Constants.Login.USERNAME,
					                                                    txtPID.Text,
					                                                    comboRELTIVE.Text, comboSTATE.Text, cboState1.Text));
								}
								if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "2", "2" ,myid,
																	  txtPID.Text, txtName.Text,
																	  myaddr.Substring(0,4),
																	  DimodeChurch.Constants.Login.USERNAME,
					                                                    txtPID.Text,
					                                                    comboRELTIVE.Text,
					                                                    comboSTATE.Text, cboState1.Text));
								}
							}else{
								// Not a household head and no household ID: the fourth argument is
								// empty, and the household argument is still the person's own ID.
								if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
								{
									arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "", "2", myid,
																	  txtPID.Text, txtName.Text,
																	  myaddr.Substring(0,4),
																	  DimodeChurch.Constants.Login.USERNAME,
					                                                    txtPID.Text,
					                                                    comboRELTIVE.Text,
					                                                    comboSTATE.Text, cboState1.Text));
								}
								if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
								{
									arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "", "2", myid,
																	  txtPID.Text, txtName.Text,
																	  myaddr.Substring(0,4),
																	  DimodeChurch.Constants.Login.USERNAME,
					                                                    txtPID.Text,
					                                                    comboRELTIVE.Text,
					                                                    comboSTATE.Text, cboState1.Text));
								}
							}
						}else{
							// 세대주 최초 등록
							// 세대주인 경우 세대주 상태도 변경해야 한다.
							// 세대원이 B처리가 되면 세대주 정보도 B로 넣어줘야
							// 세대주로 그전 내역으로 올라가게 된다.
							{
								// With a household ID present, the household argument becomes
								// txtHID. The choices of fourth argument and department column
								// follow the no-ID branch.
								if(comboRELTIVE.Text.Equals("세대주"))
								{
									if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
									{
										arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "2", "2", myid,
																		  txtPID.Text, txtName.Text,
																		  myaddr.Substring(0,4),
																		  DimodeChurch.Constants.Login.USERNAME,
						                                                    txtHID.Text,
						                                                    comboRELTIVE.Text,
						                                                    comboSTATE.Text, cboState1.Text));
									}
									if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
									{
										arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "2", "2", myid,
																	  txtPID.Text, txtName.Text,
																	  myaddr.Substring(0,4),
																	  DimodeChurch.Constants.Login.USERNAME,
						                                                    txtHID.Text,
						                                                    comboRELTIVE.Text,
						                                                    comboSTATE.Text, cboState1.Text));
									}
								}else{
									// Household member with a household ID: empty fourth argument,
									// household ID from txtHID, department chosen by statistics
									// mode.
									if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("1"))
									{
										arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange.Text, cboRange.Text, timeSTATEDAY.timeDateValue, "",
																		  "2",
					                                                            myid,
																		  txtPID.Text, txtName.Text,
					                                                            myaddr.Substring(0,4),
																		  DimodeChurch.Constants.Login.USERNAME,
						                                                    txtHID.Text,
						                                                    comboRELTIVE.Text,
						                                                    comboSTATE.Text, cboState1.Text));
									}
									if(IxveNix.Win.Constants.StDf.FULLGOSPELSTATISTICS.Equals("2"))
									{
										arrayLIstForExe.Add(새가족등록.fg_Save_p_state_his(cboRange1.Text, cboRange1.Text, timeSTATEDAY.timeDateValue, "",
																		  "2",
					                                                            myid,
																		  txtPID.Text, txtName.Text,
					                                                            myaddr.Substring(0,4),
																		  DimodeChurch.Constants.Login.USERNAME,
						                                                    txtHID.Text,
						                                                    comboRELTIVE.Text,
						                                                    comboSTATE.Text, cboState1.Text));
									}
								}
							}
						}
					}
				}else{
					// comboSTATE Index가 0보다 큰 경우 상태가 선택된것.
					if(comboSTATE.SelectedIndex != -1)
						arrayLIstForExe.Add(MakeSqlStringHistoryState());
				}

				// 초기 등록시 인적사항의 부서가 존재 시에는 히스토리 정보를 남겨주도록 한다.
				if(cboRange.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistoryArea());

				// Each topic history is added only when its combo has a selection. The address
				// history instead requires txtDong to be non-empty, and the department history
				// just above follows the same pattern.
				if(cboSrange.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistorySubArea());

				if(cboGrade.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistoryBapt());

				if(txtDong.Text.Length != 0)
					arrayLIstForExe.Add(MakeSqlStringHistoryAddress());

				if(cboCvname.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistoryVictim());

				if(cboGname.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistoryStca());

				if(cboYouth.SelectedIndex != -1)
					arrayLIstForExe.Add(MakeSqlStringHistoryYouthca());

				// The whole batch runs in one call; the sender's Text is passed along, so sender
				// must be a DimodeFlatButton or the cast throws.
				int returnValue = IxveNix.Win.DataAccess.ExecuteMultiple(arrayLIstForExe, this.Name, ((DimodeFlatButton)sender).Text, txtPID.Text, txtName.Text);

				// A zero result counts as failure, and the exception leaves the cached fields and
				// registered IDs unchanged.
				if(returnValue == 0)
					throw new Exception("DB처리시 문제가 발생하였습니다.");

				// The household ID kept after saving depends only on whether txtHID is empty or
				// "0". Unlike the choice for the row, it does not look at the "본인" relation.
				if(txtHID.Text.Equals("0") || txtHID.Text.Equals(""))
				{
					this._coreId = txtPID.Text;
					this._coreName = txtName.Text;
				}else{
					this._coreId = txtHID.Text;
					this._coreName = txtCore.Text;
				}

				// Caches the saved address, phone, first-input day, departments and leaders in the
				// form's fields after a successful save.
				this._sido = txtSido.Text;
				this._gugun = txtGugun.Text;
				this._dong = txtDong.Text;
				this._bunji = txtBunji.Text;
				this._tel = txtTel.Text;
				this._zipcode	= txtZipCode.Text;
				this._firstInputDay = timeFIRSTINPUTDAY.timeDateValue;
				this._range	= cboRange.Text;
				this._range1	= cboRange1.Text;
				this._range2	= cboRange2.Text;
				this._range3	= cboRange3.Text;
				this._leader 	= txtLeader.Text;
				this._leaderId 	= txtLEADERID.Text;
				this._leader1 	= txtLeader1.Text;
				this._leader1Id 	= txtLEADER1ID.Text;
				this._leader2 	= txtLeader2.Text;
				this._leader2Id 	= txtLEADER2ID.Text;

				// 개인 교번만 한다.
				arrayLIstRegisterPid.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtPID.Text)));
				// The new ID is recorded in both registration lists, as a DictionaryEntry above
				// and as a plain decimal here.
				registerPid.Add(Convert.ToDecimal(txtPID.Text));

				#endregion

				#region 센드 이미지용을 만들어 준다.

				// DB 이미지 처리 만들어 줌.
				if(fileInfo != null)
				{
					// The photo is stored only when a file was chosen and the picture box no
					// longer holds the default 일반사진 resource.
					if(picPartner.BackgroundImage != DimodeChurch.Properties.Resources.일반사진)
					{
						// Parameterized INSERT for the image bytes; the @PIMAGE size is the file
						// length, and the ID is sent as an Int parameter.
						SqlParameter[] parms = new SqlParameter[]{
							new SqlParameter("@ID", SqlDbType.Int, 4),
							new SqlParameter("@NAME", SqlDbType.NVarChar, 20),
							new SqlParameter("@PIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length)),
							new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5),
							new SqlParameter("@SDATE", SqlDbType.NVarChar, 10),
							new SqlParameter("@STIME", SqlDbType.NVarChar, 10),
							new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10) };

						parms[0].Value = Convert.ToDecimal(txtPID.Text);
						parms[1].Value = txtName.Text;
						parms[2].Value = ExtUtil.ReadFile(fileInfo);
						// The extension is stored without its dot. The date and time come from the
						// file's creation time, with the time formatted as "hh:mm:ss".
						parms[3].Value = fileInfo.Extension.Replace(".","");
						parms[4].Value = DimodeDate.GetShortDateString(fileInfo.CreationTime);
						parms[5].Value = fileInfo.CreationTime.ToString("hh:mm:ss");
						parms[6].Value = "개인";

						StringBuilder queryImage = new StringBuilder();

						queryImage.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TblNm.PIMAGE);
						queryImage.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
						queryImage.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");


						// Runs on its own after the batch has succeeded, so the person row already
						// exists when the photo row is written.
						returnValue = IxveNix.Win.DataAccess.Execute(queryImage.ToString(), parms, this.Name, "사진저장", txtPID.Text.Trim(), txtName.Text.Trim());
						// Clearing the file and restoring the default picture keeps the next save
						// from inserting the same photo again.
						fileInfo = null;
						picPartner.BackgroundImage = DimodeChurch.Properties.Resources.일반사진;
					}
				}
				#endregion
			}catch( Exception ex)
			{
				// Rethrows so the caller handles reporting; any statements the batch already ran
				// stay as they are.
				throw ex;
			}
			finally
			{
			}
		}
		#endregion //---------------------------------------------------------------------------

	}
}
