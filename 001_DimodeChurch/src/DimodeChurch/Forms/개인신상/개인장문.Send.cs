/*
 * Handles sending a personalised long message from the member-details form, and loads the sender's
 * saved number and registration-number view from the registry. When the send button is clicked, a
 * series of guard checks runs, each of which can stop the send with a message: hosted-service
 * status and payment, reservation time, message text, callback number and the church's SMS code.
 * The recipient query is then built and logged, and the user confirms. For each recipient row,
 * placeholders are filled in and unusable numbers, opt-outs and deceased members are listed in
 * DvSMS. Every remaining row gets an SMS_HISTORY record plus a queue row in MMS_MSG or SC_TRAN.
 * The finally block always restores the reservation controls and, depending on settings, the send
 * button.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Text;
using DimodeChurch.Forms.디모데장문전송;
using DimodeChurch.Forms.디모데문자전송;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.개인신상
{
	// 개인장문보내기
	public partial class 개인장문 : DimodeBaseSDI
	{
		#region 이벤트 핸들러

		// 보내기 버튼
		private void btnSend_Click(object sender, System.EventArgs e)
		{
			// True only once the messages are queued; any earlier return or error keeps the typed message.
			bool isSendOk = false;

			// The reservation controls are locked for the whole send; the finally block re-enables
			// them on every exit path, including the early returns.
			chkReservation.Enabled = false;
			gbReservation.Enabled = false;

			try
			{
                #region 문자 서비스 작업자 체크
                // Runs only when the service is hosted ("Y" or "y"). SmsWorkCheck reports through
                // its out flag, and a false result shows the returned text and stops the send.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    bool rr;
                    StringBuilder sb;
                    SMS.SmsWorkCheck(StDf.C_ENV, out rr, out sb);
                    if (!rr)
                    {
                        InformationMessage(sb.ToString());
                        return;
                    }
                }
                #endregion


                #region 문자 서비스 대금 체크
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    bool r2;
                    bool servicerr2;
                    StringBuilder sb;
                    // Combination of the two out flags: r2 false with servicerr2 false blocks the
                    // send, r2 false with servicerr2 true only shows the text and carries on, and
                    // r2 true passes silently.
                    SMS.SmsPayCheck(StDf.C_ENV, StDf.SMSCHECKGAP, out r2, out servicerr2, out sb);
                    if ((!servicerr2) && (!r2))
                    {
                        InformationMessage(sb.ToString());
                        return;
                    }
                    else if ((servicerr2) && (!r2))
                    {
                        InformationMessage(sb.ToString());
                    }
                }
                #endregion


				//예약발송 체크
				if (chkReservation.Checked)
				{
                    // A reserved send validates the date together with the chosen hour and minute,
                    // with seconds fixed at "00". An immediate send validates the date text alone.
                    if (!DimodeDate.ValidSendSmsTime1(txtReservationDate.Text, comboReservationHour.SelectedItemValue.ToString(), comboReservationMinute.SelectedItemValue.ToString(), "00"))
					{
						InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
						return;
					}
				}
				else
				{
                    if (!DimodeDate.ValidSendSmsTime2(txtReservationDate.Text))
					{
						InformationMessage("과거 날짜로는 메세지를 보낼 수 없습니다. ");
						return;
					}
				}

				string strSQL = string.Empty;
				string selecteditem = string.Empty;

				if (radioCurrentPerson.Checked)
				{
					selecteditem = "현재 교인";
				}
				else if (radioSearchedPerson.Checked)
				{
					selecteditem = "검색된 교인";
				}
				else if (radioSelectedPerson.Checked)
				{
					selecteditem = "선택된 교인";
				}

				// FREE자유항목필드 빠지면 자유항목필드에 해당하는 내용을 출력할 수 없으므로 경고표시함.
				int MsgFreeLocation = memoMsg.Text.IndexOf("FREE");
				// IndexOf gives -1 when "FREE" is absent, so only a match past the first character
				// asks for a FREE column. For example, "[FREE]" at the very start gives index 1
				// and still triggers the check.
				if (MsgFreeLocation > 0)
				{
					if (comboFREE.Text.Equals(""))
					{
						InformationMessage("자유 항목 FREE1 ~ FREE6 중 하나를 선택해 주셔야 합니다. ");
						return;
					}
				}

				// Empty-text checks trim first, so a message or callback number made only of
				// spaces counts as missing.
				if (memoMsg.Text.Trim().Equals(""))
				{
					InformationMessage(" 보내는 내용이 없습니다. 다시 확인하세요.");
					return;
				}
				if (txtCallbackNum.Text.Trim().Equals(""))
				{
					InformationMessage(" 보내는 분 번호를 정확히 입력하세요.");
					return;
				}
				// Both subject and message are refused if they contain a single quote, before
				// anything is logged or written.
				if (txtSubject.Text.Trim().Contains("'"))
				{
					InformationMessage("작성된 제목 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
					return;
				}
				if (memoMsg.Text.Trim().Contains("'"))
				{
					InformationMessage("작성된 메세지 내용 가운데 작은따옴표가 들어가 있습니다! 작은따옴표는 구문 오류를 일으킵니다. 메세지를 다시 작성해 주세요!");
					return;
				}



                // The callback number must pass isValidSmsSendNum before any of the hosted or
                // registration checks below.
                if (!IxveNix.Win.DimodeUtils.Code.isValidSmsSendNum(txtCallbackNum.Text.Trim()))
                {
                    InformationMessage("회신번호가 등록 확인된 실제 전화번호가 아니면 발송되지 않습니다.");
                    return;
                }




				// 회신번호 체크
				string docu = string.Empty;

				// 사용서비스 검색---
				if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
				{
					// In hosted mode, C_ENV must be set so it can select the church's row.
					// cSMSCode from that row becomes docu, which is later written into every ETC3
					// column.
					if (StDf.C_ENV.Equals(""))
					{
						InformationMessage("문자 발송 정보가 부족합니다.");
						return;
					}

				// Single quotes in C_ENV are doubled so the value stays inside the SQL string
				// literal.
				strSQL = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV.Replace("'", "''") + "'";

					DataSet rs = IxveNix.Win.DataAccess.GetDataSet(strSQL, "DimodeWChurch");
					// If no table comes back, the method returns without a message.
					if (rs.Tables.Count == 0)
					{
						return;
					}

					// Reads the first row of the result; an empty code is treated the same as
					// missing information.
					docu = rs.Tables[0].Rows[0]["cSMSCode"].ToString();
					if (docu.Equals(""))
					{
						InformationMessage("문자 발송 정보가 부족합니다.");
						return;
					}
				}
				//---------------------

				if (!StDf.SMSEXCEPTION.Equals("Y"))
				{
					// Unless SMSEXCEPTION is "Y" and SMS_DOCU_CHK is on, these checks are skipped.
					// When they apply, a delegate-style number must pass is233Board_Docu and a
					// cell number must pass is233Board_Hino, both against _smsCode. Failing either
					// shows the 회신번호안내1 dialog modally and stops.
					if (StDf.SMS_DOCU_CHK == true && IxveNix.Win.DimodeUtils.Code.isDelegateNum(txtCallbackNum.Text.Trim()) && SMS.is233Board_Docu(txtCallbackNum.Text.Trim(), _smsCode) == false)
					{
						회신번호안내1 rfrm = new 회신번호안내1();
						rfrm.ShowDialog();
						return;
					}
					if (StDf.SMS_DOCU_CHK == true && IxveNix.Win.DimodeUtils.Code.isCellPhoneNum(txtCallbackNum.Text.Trim()) && SMS.is233Board_Hino(txtCallbackNum.Text.Trim(), _smsCode) == false)
					{
						회신번호안내1 rfrm = new 회신번호안내1();
						rfrm.ShowDialog();
						return;
					}
				}

				// The send button is hidden from here on. The finally block decides whether it
				// comes back.
				btnSend1.Visible = false;
				// Produces the recipient query; an empty string means no member was searched for
				// or selected.
				strSQL = MakeQuerySearchResultSolo();


				//------------------------------------------------------------
				// 검색기록에 검색내용과 발송문자를 기록
				string EventDate = DimodeDate.GetServerYearMonthDay10();
				// Both history entries share one server date, one time and the same placeholder
				// command list ("-1", "없음").
				string EventTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList command = new ArrayList();
				command.Add(new System.Collections.DictionaryEntry("-1", "없음"));

				IxveNix.Win.DataAccess.WriteHistory("문자내용[" + memoMsg.Text + "]", this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, command, EventDate, EventTime);
				// The query is logged before the empty check below, so an empty query still leaves
				// a history entry.
				IxveNix.Win.DataAccess.WriteHistory(strSQL, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, command, EventDate, EventTime);
				//------------------------------------------------------------


				if (strSQL.Equals(string.Empty))
				{
					InformationMessage("교인을 검색또는 선택하세요.");
					return;
				}

				string tmp = memoMsg.Text;
				byte[] messageLen = System.Text.Encoding.Default.GetBytes(tmp);
				// The confirmation shows the message after a round trip through the system default
				// encoding.
				string strSendMsg = "작성된 내역으로 발송하시겠습니까?" + System.Environment.NewLine + System.Text.Encoding.Default.GetString(messageLen);

				if (chkReservation.Checked)
				{
					// The confirmation's reservation text takes its date from monthReservation and
					// its hour and minute from the combos.
					string reservationDate = monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + "시 " + comboReservationMinute.SelectedItemValue + "분으로 예약발송합니다.";
					strSendMsg = strSendMsg + System.Environment.NewLine + System.Environment.NewLine + reservationDate;
				}
				else
				{
					strSendMsg = strSendMsg + System.Environment.NewLine + System.Environment.NewLine + "현재 시간으로 발송합니다.";
				}

				DialogResult r = ConfirmMessageNew(strSendMsg);
				// Any result other than OK cancels the send with nothing written except the two
				// history entries.
				if (!r.Equals(DialogResult.OK))
				{
					return;
				}

                // A result with no tables ends the send silently; isSendOk stays false, so the
                // typed message is kept.
                DataSet Rs = DataAccess.GetDataSet(strSQL);
                if (Rs.Tables.Count == 0) return;

				ArrayList al = new ArrayList();
				for (int i = 0; i < Rs.Tables[0].Rows.Count; i++)
				{
					// Each row starts again from the original memo text, so one recipient's
					// substitutions never carry over to the next.
					string strMsg = memoMsg.Text;
					string Name = ((DataRow)(Rs.Tables[0].Rows[i]))["NAME"].ToString();
                    string Reason = ((DataRow)(Rs.Tables[0].Rows[i]))["state"].ToString();
                    string Reason1 = ((DataRow)(Rs.Tables[0].Rows[i]))["state1"].ToString();

					//호칭(이름) -------------------
					// 이름단어와 호칭을 분리
					if (StDf.SMSONLYNAMEOPT.Equals("Y"))
					{
						if (Name.Length > 0)
						{
							char[] name = Name.ToCharArray();
							if (name.Length > 0)
							{
								if (IxveNix.Win.DimodeUtils.Code.IsHangul(name[0]))
								{
									Name = IxveNix.Win.DimodeUtils.Code.GetSmsNameOnly(Name);
									strMsg = strMsg.Replace("[NAME]", Name);
								}
								else
								{
									strMsg = strMsg.Replace("[NAME]", Name);
								}
							}
							else
							{
								strMsg = strMsg.Replace("[NAME]", Name);
							}
						}
						else
						{
							strMsg = strMsg.Replace("[NAME]", Name);
						}
					}
					else
					{
						strMsg = strMsg.Replace("[NAME]", Name); // 이름	
					}
					//-----

					if ((Rs.Tables[0].Rows[i]["CVNAME"].ToString().Equals("전도사")) || (Rs.Tables[0].Rows[i]["CVNAME"].ToString().Equals("강도사")) || ((Rs.Tables[0].Rows[i]["CVNAME"].ToString().Equals("선교사") == true)))
					{
						strMsg = strMsg.Replace("[CV]", Rs.Tables[0].Rows[i]["CVNAME"].ToString());//호칭
					}
					else
					{
						strMsg = strMsg.Replace("[CV]", IxveNix.Win.DimodeUtils.Code.GetRight(Rs.Tables[0].Rows[i]["CVNAME"].ToString(), 2));//호칭
					}

					strMsg = strMsg.Replace("[ID]", Rs.Tables[0].Rows[i]["ID"].ToString()); // 부서
					strMsg = strMsg.Replace("[ND]", Rs.Tables[0].Rows[i]["NAMEDISTINCT"].ToString());// 구분명
					// [FREE] is replaced only when a FREE column is chosen. The value comes from
					// the row column named by comboFREE.Text, passed through GetRight with a count
					// of 3.
					if (!comboFREE.Text.Equals("")) strMsg = strMsg.Replace("[FREE]", IxveNix.Win.DimodeUtils.Code.GetRight(Rs.Tables[0].Rows[i][comboFREE.Text].ToString(), 3));// 자유

					// The byte count is taken again after substitution, so the 2000-byte limit and
					// the 90-byte split below use the personalised text.
					messageLen = System.Text.Encoding.Default.GetBytes(strMsg); //문자열의 실제 길이를 구합니다.

					string msg = string.Empty;
					// Send type "1" uses HANDPHONE only and requires 9 to 14 characters with none
					// of , . ! ? / & or a quote. For example, an 8-character number is listed as
					// too short and the row is skipped.
					if (IxveNix.Win.Constants.StDf.USESMSSENDTYPE.Equals("1"))
					{
						if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length < 9)
						{
							msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호 짦음]";
							DvSMS.Rows.Add((new object[] { msg }));
							continue;
						}
						if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length >= 15)
						{
							msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호 길이 초과]";
							DvSMS.Rows.Add((new object[] { msg }));
							continue;
						}
						if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains(",") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains(".") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("!") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("?") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("/") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("&") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("'"))
						{
							msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
							DvSMS.Rows.Add((new object[] { msg }));
							continue;
						}
					}
					else
					{
						// In the other send type, an empty HANDPHONE falls back to TEL. TEL must
						// be at least 9 characters and free of the listed punctuation, but has no
						// upper length limit here.
						if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length == 0)
						{
							if (Rs.Tables[0].Rows[i]["TEL"].ToString().Length < 9)
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[전화번호 짦음]";
								DvSMS.Rows.Add((new object[] { msg }));
								continue;
							}
							if (Rs.Tables[0].Rows[i]["TEL"].ToString().Contains(",") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains(".") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains("!") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains("?") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains("/") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains("&") || Rs.Tables[0].Rows[i]["TEL"].ToString().Contains("'"))
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[전화번호에 특수문자 포함]";
								DvSMS.Rows.Add((new object[] { msg }));
								continue;
							}
						}
						else
						{
							// A non-empty HANDPHONE shorter than 9 characters is rejected, so TEL
							// is never used for a member who has any cell number.
							if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length > 0 && Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length < 9)
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호 짦음]";
								DvSMS.Rows.Add((new object[] { msg }));
								continue;
								
							}
							if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length < 9)
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호 짦음]";
								DvSMS.Rows.Add((new object[] { msg }));
								continue;
							}
							if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains(",") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains(".") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("!") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("?") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("/") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("&") || Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Contains("'"))
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[핸드폰 번호에 특수문자 포함]";
								DvSMS.Rows.Add((new object[] { msg }));
								continue;
							}
						}
					}

					// The length limit is checked only after the number checks, so a row with both
					// problems reports its number problem.
					if (messageLen.Length > 2000)
					{
						msg = "[" + Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "][문자 내용 2000BYTE 초과]";
						DvSMS.Rows.Add((new object[] { msg }));
						continue;
					}
					// CHKSMS "1" marks a member who refuses messages; the row is listed and
					// skipped.
					if (Rs.Tables[0].Rows[i]["CHKSMS"].ToString().Equals("1"))
					{
						msg = "[" + Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "][문자 거부]";
						DvSMS.Rows.Add((new object[] { msg }));
						continue;
					}
                    // A state or state1 of 별세, 소천 or 사망 skips the row with the TDECEASE label.
                    // Unlike the other skip reasons, this one is also written to history.
                    if (Reason.Equals("별세") || Reason1.Equals("별세") || Reason.Equals("소천") || Reason1.Equals("소천") || Reason.Equals("사망") || Reason1.Equals("사망"))
					{
						msg = "[" + Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "][" + StDf.TDECEASE +"]";
                        IxveNix.Win.DataAccess.WriteHistory(msg, this.Name, "발송", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, command, EventDate, EventTime);
						DvSMS.Rows.Add((new object[] { msg }));
						continue;
					}

					// The number chosen here follows the same rule the validation above applied,
					// so it is the value that was checked.
					string phoneNumber = "";
					ArrayList mmsColumn = new ArrayList();
					ArrayList smsColumn = new ArrayList();

					if (IxveNix.Win.Constants.StDf.USESMSSENDTYPE.Equals("1"))
					{
						phoneNumber = Rs.Tables[0].Rows[i]["HANDPHONE"].ToString();
					}
					else
					{
						if (Rs.Tables[0].Rows[i]["HANDPHONE"].ToString().Length == 0)
						{
							phoneNumber = Rs.Tables[0].Rows[i]["TEL"].ToString();
						}
						else
						{
							phoneNumber = Rs.Tables[0].Rows[i]["HANDPHONE"].ToString();
						}
					}


					// Messages over 90 bytes go to the MMS_MSG queue and the rest to SC_TRAN. For
					// example, 91 bytes goes to MMS_MSG and exactly 90 goes to SC_TRAN. Both paths
					// write the same SMS_HISTORY fields.
					if (messageLen.Length > 90)
					{
                        smsColumn = new ArrayList();
						smsColumn.Add(new System.Collections.DictionaryEntry("PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phoneNumber)));
						smsColumn.Add(new System.Collections.DictionaryEntry("CALLBACK", txtCallbackNum.Text));
						smsColumn.Add(new System.Collections.DictionaryEntry("STATUS", "0"));
						if (chkReservation.Checked)
						{
							// A reserved send uses the picked date, hour and minute with seconds
							// ":59". An immediate send passes the literal text "getdate()" as the
							// value.
							smsColumn.Add(new System.Collections.DictionaryEntry("REQDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
						}
						else
						{
							smsColumn.Add(new System.Collections.DictionaryEntry("REQDATE", "getdate()"));
						}
						smsColumn.Add(new System.Collections.DictionaryEntry("MSG", strMsg));
						smsColumn.Add(new System.Collections.DictionaryEntry("ID", Constants.Login.USERPID));
						smsColumn.Add(new System.Collections.DictionaryEntry("ETC1", Constants.Login.USERPID));
						smsColumn.Add(new System.Collections.DictionaryEntry("ETC2", Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString()));
						if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
						{
							// ETC3 carries the church SMS code and is added only in hosted mode,
							// the only mode in which docu is filled.
							smsColumn.Add(new System.Collections.DictionaryEntry("ETC3", docu));
						}
						smsColumn.Add(new System.Collections.DictionaryEntry("FORMGUBUN1", "장문"));
						smsColumn.Add(new System.Collections.DictionaryEntry("FORMGUBUN2", "개인신상"));
                        smsColumn.Add(new System.Collections.DictionaryEntry("GUBUN", "cs"));
						string strsub = txtSubject.Text.Trim();
						if (strsub.Equals(""))
						{
							// With no subject, the first 6 characters of the message become the
							// subject, with newlines removed afterwards. Substring needs at least
							// 6 characters; a shorter message throws, the catch block reports it,
							// and the remaining rows are not sent.
							mmsColumn.Add(new System.Collections.DictionaryEntry("subject", strMsg.Substring(0, 6).Replace(System.Environment.NewLine, "")));
						}
						else
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("subject", IxveNix.Win.DimodeUtils.Code.GetLeft(strsub.Replace(System.Environment.NewLine, ""), 6)));
						}
						mmsColumn.Add(new System.Collections.DictionaryEntry("msg", strMsg));
						mmsColumn.Add(new System.Collections.DictionaryEntry("callback", txtCallbackNum.Text));
						mmsColumn.Add(new System.Collections.DictionaryEntry("etc1", Constants.Login.USERPID));
						mmsColumn.Add(new System.Collections.DictionaryEntry("etc2", Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString()));
						if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("ETC3", docu));
						}
						mmsColumn.Add(new System.Collections.DictionaryEntry("status", "0"));
						mmsColumn.Add(new System.Collections.DictionaryEntry("phone", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phoneNumber)));
						mmsColumn.Add(new System.Collections.DictionaryEntry("file_cnt", "0"));
						if (chkReservation.Checked)
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
						}
						else
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("reqdate", "getdate()"));
						}

                        string sql = "";

						// With MSGDUPLICATEYN "Y", IsAgentDuplicate is checked against the row's
						// HANDPHONE value, the message and the reservation date text. A duplicate
						// is only listed in DvSMS, with neither the history row nor the queue row
						// written.
						if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
						{
							if (IsAgentDuplicate("MMS_MSG", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(Rs.Tables[0].Rows[i]["HANDPHONE"].ToString()), strMsg, txtReservationDate.Text))
							{
								msg = Rs.Tables[0].Rows[i]["ID"].ToString() + Rs.Tables[0].Rows[i]["NAME"].ToString() + "[중복 메세지]";
								DvSMS.Rows.Add((new object[] { msg }));
							}
							else
							{
                                sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", smsColumn);
                                // The history row is written before the queue row, so a failure in
                                // InsertAgentRow leaves a history record with no queued message.
                                int result = DataAccess.Execute(sql, this.Name, "발송");
								result = InsertAgentRow("MMS_MSG", mmsColumn);
							}
						}
						else
						{
                            sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", smsColumn);
                            int result = DataAccess.Execute(sql, this.Name, "발송");
							result = InsertAgentRow("MMS_MSG", mmsColumn);
						}


					}
					else
					{
                        smsColumn = new ArrayList();
						smsColumn.Add(new System.Collections.DictionaryEntry("PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phoneNumber)));
						smsColumn.Add(new System.Collections.DictionaryEntry("CALLBACK", txtCallbackNum.Text));
						smsColumn.Add(new System.Collections.DictionaryEntry("STATUS", "0"));
						if (chkReservation.Checked)
						{
							smsColumn.Add(new System.Collections.DictionaryEntry("reqdate", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
						}
						else
						{
							smsColumn.Add(new System.Collections.DictionaryEntry("reqdate", "getdate()"));
						}
						smsColumn.Add(new System.Collections.DictionaryEntry("MSG", strMsg));
						smsColumn.Add(new System.Collections.DictionaryEntry("ID", Constants.Login.USERPID));
						smsColumn.Add(new System.Collections.DictionaryEntry("ETC1", Constants.Login.USERPID));
						smsColumn.Add(new System.Collections.DictionaryEntry("ETC2", Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString()));
						if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
						{
							smsColumn.Add(new System.Collections.DictionaryEntry("ETC3", docu));
						}
						smsColumn.Add(new System.Collections.DictionaryEntry("FORMGUBUN1", "장문"));
						smsColumn.Add(new System.Collections.DictionaryEntry("FORMGUBUN2", "개인신상"));
                        smsColumn.Add(new System.Collections.DictionaryEntry("GUBUN", "cs"));


						// SC_TRAN uses TR_-prefixed columns. The send status starts at "0" and the
						// result status at "00".
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_PHONE", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(phoneNumber)));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_CALLBACK", txtCallbackNum.Text));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_MSG", strMsg));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_SENDSTAT", "0"));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_RSLTSTAT", "00"));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_ETC1", Constants.Login.USERPID));
						mmsColumn.Add(new System.Collections.DictionaryEntry("TR_ETC2", Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString()));
						if (IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("Y") || IxveNix.Win.Constants.StDf.SMSISHOSTING.Equals("y"))
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("TR_ETC3", docu));
						}
						if (chkReservation.Checked)
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("TR_SENDDATE", monthReservation.SelectionStart.ToString("yyyy-MM-dd") + " " + comboReservationHour.SelectedItemValue + ":" + comboReservationMinute.SelectedItemValue + ":59"));
						}
						else
						{
							mmsColumn.Add(new System.Collections.DictionaryEntry("TR_SENDDATE", "getdate()"));
						}

						if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
						{
							if (IsAgentDuplicate("SC_TRAN", IxveNix.Win.DimodeUtils.Code.ChangeCellPhoneToNumber(Rs.Tables[0].Rows[i]["HANDPHONE"].ToString()), strMsg, txtReservationDate.Text))
							{
								msg = Rs.Tables[0].Rows[i]["NAME"].ToString() + Rs.Tables[0].Rows[i]["ID"].ToString() + "[중복 메세지]";
								DvSMS.Rows.Add((new object[] { msg }));
							}
							else
							{
							    string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", smsColumn);
							    int result = DataAccess.Execute(sql, this.Name, "발송");
                                result = InsertAgentRow("SC_TRAN", mmsColumn);
							}
						}
						else
						{
						    string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause("SMS_HISTORY", smsColumn);
						    int result = DataAccess.Execute(sql, this.Name, "발송");
							result = InsertAgentRow("SC_TRAN", mmsColumn);
						}

					}
					// With DBDISCONNECTYN "Y", the MDI form's timer is reset once per row that
					// reaches this point; rows skipped by continue do not reset it.
					if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
					{
						_mdiForm.ReSetTime();
					}
				}
				// Set after the loop finishes, even if some rows were skipped or listed as
				// duplicates. An exception before this point leaves it false.
				isSendOk = true;
				if (IxveNix.Win.Constants.StDf.MSGDUPLICATEYN.Equals("Y"))
				{
					InformationMessage(" 메세지가 발송되었습니다. 보낸 날짜의 중복된 메세지는 발송되지 않습니다.");
				}
				else
				{
					InformationMessage(" 메세지가 발송되었습니다.");
				}
			}
			catch (Exception ex)
			{
				// Rows inserted before the exception stay queued. The loop does not resume, and
				// the message text is kept because isSendOk is false.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

				// 발송때 내용 초기화---
				if (StDf.MSGINITYN.Equals("Y") || StDf.MSGINITYN.Equals(""))
				{
					if (isSendOk == true)
					{
						memoMsg.Text = string.Empty;
						txtByte.Text = string.Empty;
						// The byte counter ends at "0"; the empty assignment just before it is
						// overwritten immediately.
						txtByte.Text = "0";
                        if (IxveNix.Win.Constants.StDf.MSGBTNUSEYN.Equals("Y"))
						{
							// 발송버튼을 계속 누르면 한번에 여러통씩 잘못 발송되는 오류 방지
							btnSend1.Enabled = true;
							btnSend1.Visible = true;
						}
					}
					else
					{
						// 발송버튼을 계속 누르면 한번에 여러통씩 잘못 발송되는 오류 방지
						btnSend1.Enabled = true;
						btnSend1.Visible = true;
					}
				}
				else
				{
					// 발송버튼을 계속 누르면 한번에 여러통씩 잘못 발송되는 오류 방지
					btnSend1.Enabled = true;
					btnSend1.Visible = true;
				}

				//-----------------------

				chkReservation.Enabled = true;
				// Re-enabled on every path, matching the lock at the start of the handler.
				gbReservation.Enabled = true;
			}
		}

		#endregion


		#region 기본 SQL문 생성

		/// <summary>
		/// The callback number comes from the registry's "SMS" section. When the trimmed,
		/// lower-cased C_ENV equals "landerel", the key gets USERPID appended, giving each user a
		/// separate saved number.
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
				{
					txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM" + Constants.Login.USERPID);		// 보내는 분

				}
				else
				{
					txtCallbackNum.Text = DimodeRegistry.GetRigistryProfile("SMS", "CALLBACKNUM");		// 보내는 분
				}

                string regNoYN = DimodeRegistry.GetRigistryProfile("SMS", "SHOWREGNO");
				// SHOWREGNO "2" selects rdoMyRegNo. "1", a missing value or anything else selects
				// rdoAllRegNo.
				if (regNoYN.Equals("1"))
				{
					rdoAllRegNo.Checked = true;
				}
				else if (regNoYN.Equals("2"))
				{
					rdoMyRegNo.Checked = true;
				}
				else
				{
					rdoAllRegNo.Checked = true;       
				}
			}
			catch (Exception ee)
			{
				DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		#endregion
	}
}
