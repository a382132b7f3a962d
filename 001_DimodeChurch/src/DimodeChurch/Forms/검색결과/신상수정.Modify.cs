/*
 * Edits the personal records of every member selected in the search-result pane in one step,
 * copying the values entered on this form into update queries for each member and, optionally, for
 * each member's family. The modify button collects queries into two batches and runs them through
 * DataAccess.ExecuteMultiple: state-history inserts run before the person-table updates, and both
 * calls get the list of affected IDs and names. Per-member permission is checked through
 * Constants.Login before a query is queued. Setting Dirty makes the close handler refresh the
 * result grid. The remaining handlers keep name and ID boxes in step through a name lookup,
 * restrict phone input, toggle option groups and refill the sub-group list.
 */
#region

using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.설정;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.검색결과
{
	/// <summary>
	/// 신상수정 - 검색결과에 대한 신상 수정
	/// </summary>
	public partial class 신상수정 : DimodeBaseSDI
	{
		/// <summary>
		/// btnModify_Click - 신상수정
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnModify_Click(object sender, EventArgs e)
		{
			try
			{
				// List 1 gets person-table UPDATE statements, list 2 gets state-history INSERT
				// statements, and list 3 gets the ID/name entries of every member touched, passed
				// to both executions.
				var tmpModifyArrayList_1 = new ArrayList();
				var tmpModifyArrayList_2 = new ArrayList();
				var tmpModifyArrayList_3 = new ArrayList();
				//Recognize current form in MDI
				_mdiForm.ShowResForm("검색결과");
				// The result and personal-info panes are shown first; the current selection is
				// then read from the result form stored under the "검색결과" key.
				_mdiForm.ShowPersonForm("개인신상");

				var tmpCURPIDsNAMEs = ((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                
				if (tmpCURPIDsNAMEs.Count == 0)
				{
					// With nothing selected the form tells the user to pick a member and closes
					// without touching data.
					InformationMessage("교인을 선택하시고 사용하세요.");
					Close();
					return;
				}

				// Starts with the selected members; family members are appended later in the loop,
				// so list 3 can grow beyond the selection.
				tmpModifyArrayList_3.AddRange(tmpCURPIDsNAMEs);
               
				foreach (DictionaryEntry tmpDE in tmpCURPIDsNAMEs)
				{
					// Rebuilt for each selected member, although the values come from the same
					// form controls every time, so each member gets the same column values.
					var tmpUpdateItemsFirst = new ArrayList();

					FillUpdateItemsType1("SEX", cboSex.Text, ref tmpUpdateItemsFirst); //성별
					FillUpdateItemsType1("SOLAR", cboSolar.Text, ref tmpUpdateItemsFirst); //양음
					FillUpdateItemsType1("RELATIVE", cboRelative.Text, ref tmpUpdateItemsFirst); //관계

					FillUpdateItemsType1("CORE", txtCore.Text, ref tmpUpdateItemsFirst); //인도자
					FillUpdateItemsType2("HID", txtHID.Text, ref tmpUpdateItemsFirst); //인도자ID
					FillUpdateItemsType1("RCORE", txtRCORE.Text, ref tmpUpdateItemsFirst); //까까오인도자
					FillUpdateItemsType2("RID", txtRID.Text, ref tmpUpdateItemsFirst); //까까오인도자ID
					FillUpdateItemsType1("RCORE1", txtRCORE1.Text, ref tmpUpdateItemsFirst); //SNS인도자
					FillUpdateItemsType2("RID1", txtRID1.Text, ref tmpUpdateItemsFirst); //SNS인도자ID

					// An empty or "ALL" option writes the phone into TELENC as a database-side
					// encryption call wrapped around the typed number with single quotes removed,
					// and only when the box is not empty; "PART" writes the plain TEL column; any
					// other option value leaves the phone out.
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
						if (!txtTel.Text.Equals(""))
							tmpUpdateItemsFirst.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtTel.Text.Replace("'", "") + "')")); //전화
					}
					else if (StDf.USEENCYPTOPT.Equals("PART"))
					{
						FillUpdateItemsType1("TEL", txtTel.Text.Replace("'", ""), ref tmpUpdateItemsFirst); //전화
					}

					FillUpdateItemsType1("STATE", comboSTATE.Text, ref tmpUpdateItemsFirst); //교인구분
					FillUpdateItemsType1("STATE1", cboState1.Text, ref tmpUpdateItemsFirst); //교인구분1
					FillUpdateItemsType1("STATE3", cboState3.Text, ref tmpUpdateItemsFirst); //교인구분3
					FillUpdateItemsType1("STATEDAY", timeSTATEDAY.timeDateValue, ref tmpUpdateItemsFirst); //년월일

					FillUpdateItemsType1("LEADER", txtLeader.Text, ref tmpUpdateItemsFirst); //담임목회자
					FillUpdateItemsType2("LEADERID", txtLEADERID.Text, ref tmpUpdateItemsFirst);
					FillUpdateItemsType1("LEADER1", txtLeader1.Text, ref tmpUpdateItemsFirst); //담임목회자1
					FillUpdateItemsType2("LEADER1ID", txtLEADER1ID.Text, ref tmpUpdateItemsFirst);
					FillUpdateItemsType1("REGDAY", timeREGDAY.timeDateValue, ref tmpUpdateItemsFirst); //등록일

					FillUpdateItemsType1("SCHOOL", cboSchool.Text, ref tmpUpdateItemsFirst); //학력, 직업
					FillUpdateItemsType1("LASTSCHOOL", txtLASTSCHOOL.Text, ref tmpUpdateItemsFirst); //최종학교
					FillUpdateItemsType1("RELINLAW", comboRELINLAW.Text, ref tmpUpdateItemsFirst); //결혼관계

					FillUpdateItemsType1("OCCU", cboOccu.Text, ref tmpUpdateItemsFirst);
					FillUpdateItemsType1("OCCU1", cboOccu1.Text, ref tmpUpdateItemsFirst);

					FillUpdateItemsType1("FREE1", txtFREE1.Text, ref tmpUpdateItemsFirst); //여유1
					FillUpdateItemsType1("FREE2", txtFREE2.Text, ref tmpUpdateItemsFirst); //여유2
					FillUpdateItemsType1("FREE3", txtFREE3.Text, ref tmpUpdateItemsFirst); //여유3
					FillUpdateItemsType1("FREE4", txtFREE4.Text, ref tmpUpdateItemsFirst); //여유4
					FillUpdateItemsType1("FREE5", txtFREE5.Text, ref tmpUpdateItemsFirst); //여유5
					FillUpdateItemsType1("FREE6", txtFREE6.Text, ref tmpUpdateItemsFirst); //여유6
					FillUpdateItemsType1("FREE7", txtFree7.Text, ref tmpUpdateItemsFirst); //여유7
					FillUpdateItemsType1("FREE8", txtFree8.Text, ref tmpUpdateItemsFirst); //여유8
					FillUpdateItemsType1("FREE9", txtFree9.Text, ref tmpUpdateItemsFirst); //여유9
					FillUpdateItemsType1("FREE10", txtFree10.Text, ref tmpUpdateItemsFirst); //여유10
					FillUpdateItemsType1("FREE11", txtFree11.Text, ref tmpUpdateItemsFirst); //여유11
					FillUpdateItemsType1("FREE12", txtFree12.Text, ref tmpUpdateItemsFirst); //여유12

					FillUpdateItemsType1("BORNFROM", txtBornFrom.Text, ref tmpUpdateItemsFirst); //출신교회

					FillUpdateItemsType1("G", comboG.Text, ref tmpUpdateItemsFirst); //그룹
					FillUpdateItemsType1("G1", comboG1.Text, ref tmpUpdateItemsFirst); //소속그룹

					FillUpdateItemsType1("OFFNAME", txtOFFNAME.Text, ref tmpUpdateItemsFirst); //직장명
					FillUpdateItemsType1("OffGrade", txtOffGrade.Text, ref tmpUpdateItemsFirst); //부서
					FillUpdateItemsType1("OffZip", txtOffZip.Text, ref tmpUpdateItemsFirst); //직장우편
					FillUpdateItemsType1("OFFICE", txtOFFICE.Text, ref tmpUpdateItemsFirst); //직장주소
					FillUpdateItemsType1("OFFICE1", txtOFFICE1.Text, ref tmpUpdateItemsFirst); //직장주소1

					// Same encryption choice as the home phone, applied to the office phone column
					// pair OFFTELENC/OFFTEL.
					if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
					{
						if (!txtOFFTEL.Text.Equals(""))
							tmpUpdateItemsFirst.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtOFFTEL.Text.Replace("'", "") + "')")); //전화
					}
					else if (StDf.USEENCYPTOPT.Equals("PART"))
					{
						FillUpdateItemsType1("OFFTEL", txtOFFTEL.Text.Replace("'", ""), ref tmpUpdateItemsFirst); //전화
					}

					// The authority value is written only while its option box is ticked: radio 1
					// gives "1", radio 2 gives "2", radio 3 gives "0", and no radio falls back to
					// "1".
					if (chkYoramDEF1.Checked)
					{
						var tmpVAuth = "1";
						if (rdoYoramAuth1.Checked)
						{
							tmpVAuth = "1";
						}
						else if (rdoYoramAuth2.Checked)
						{
							tmpVAuth = "2";
						}
						else if (rdoYoramAuth3.Checked)
						{
							tmpVAuth = "0";
						}
						FillUpdateItemsType1("YORAMAUTH", tmpVAuth, ref tmpUpdateItemsFirst);
					}

					if (chkYoramDEF2.Checked)
					{
						var tmpViewPerm = string.Empty;
						// Builds a 21-character flag string, one position per
						// chkVIEWP1..chkVIEWP21 in order; a box that cannot be found counts as
						// "1". Example: boxes 1 and 2 ticked, 3 unticked, the rest ticked gives
						// "110" followed by eighteen "1"s.
						for (var tmpK = 1; tmpK <= 21; tmpK++)
						{
							var tmpControlsFind = gbxYoramDEF2.Controls.Find("chkVIEWP" + tmpK, true);
							if (tmpControlsFind != null && tmpControlsFind.Length > 0)
							{
								var tmpchkVIEWP = tmpControlsFind[0] as DimodeCheckBox;
								tmpViewPerm += tmpchkVIEWP.Checked ? "1" : "0";
							}
							else
							{
								tmpViewPerm += "1";
							}
						}
						FillUpdateItemsType1("VIEWP", tmpViewPerm, ref tmpUpdateItemsFirst);
					}


					// If no update item was collected, the method leaves at once: queued queries
					// are not executed, no message is shown and the form stays open.
					if (tmpUpdateItemsFirst.Count == 0) return;

					//1
					var tmpSearchCriteria = new ArrayList();
					// The selection key is converted to decimal for the WHERE clause; a
					// non-numeric key throws and lands in the catch below.
					tmpSearchCriteria.Add(new DictionaryEntry("ID", Convert.ToDecimal(tmpDE.Key.ToString())));

					var tmpQry1 = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, tmpUpdateItemsFirst, tmpSearchCriteria);
					// Admin and range users skip the per-member check; anyone else needs UseRange
					// to accept the year in the main form plus the member's six range values read
					// from PTable.
					if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
					{
						tmpModifyArrayList_1.Add(tmpQry1);
					}
					else if (Constants.Login.UseRange(_mdiForm.cboYear.Text, PTable.GetRange(tmpDE.Key.ToString()),
                        PTable.GetRange1(tmpDE.Key.ToString()), PTable.GetRange2(tmpDE.Key.ToString()),
                        PTable.GetSrange(tmpDE.Key.ToString()), PTable.GetSrange1(tmpDE.Key.ToString()),
                        PTable.GetSrange2(tmpDE.Key.ToString())))
					{
						tmpModifyArrayList_1.Add(tmpQry1);
					}
					else
					{
						// A refusal for any selected member stops the whole operation, so no
						// queries run, including those already queued for earlier members.
						InformationMessage("권한이 없습니다.");
						return;
					}
                    
					//2
					var tmpQry2 = string.Empty;
					// A state-history row is queued only when a member state is chosen, and it
					// follows the same permission rule as the update, except that a refusal here
					// is skipped silently.
					if (!comboSTATE.Text.Trim().Equals("") || !comboSTATE.Text.Trim().Equals(""))
					{
						tmpQry2 = MakeAdjustStatehTableQuery(tmpDE.Key.ToString());

						if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
						{
							tmpModifyArrayList_2.Add(tmpQry2);
						}
						else if (Constants.Login.UseRange(_mdiForm.cboYear.Text, PTable.GetRange(tmpDE.Key.ToString()),
                            PTable.GetRange1(tmpDE.Key.ToString()), PTable.GetRange2(tmpDE.Key.ToString()),
                            PTable.GetSrange(tmpDE.Key.ToString()), PTable.GetSrange1(tmpDE.Key.ToString()),
                            PTable.GetSrange2(tmpDE.Key.ToString())))
						{
							tmpModifyArrayList_2.Add(tmpQry2);
						}
					}
                    
					// Family mode repeats only the phone, the three state fields, the state date
					// and the two option settings for each relative; other fields stay per member.
					if (chkFamily.Checked)
					{
						var tmpServerDate = DimodeDate.GetServerYearMonthDay10();
						var tmpServerTime = DimodeDate.GetCurrentDateTimeType5();
						var tmpTgCondition = new ArrayList();

						// The history entry carries one placeholder condition; it is written once
						// per selected member before the relatives are processed, and the list is
						// cleared after use.
						tmpTgCondition.Add(new DictionaryEntry("-1", "없음"));

						//Write History
						DataAccess.WriteHistory("가족단위진입", Name, ((DimodeFlatButton) sender).Text, Constants.Login.USERID,
                            Constants.Login.USERPID, Constants.Login.USERNAME, tmpTgCondition, tmpServerDate,
                            tmpServerTime);
						tmpTgCondition.Clear();
                        
						// The relatives returned for a member include that member, so the key
						// comparison below keeps the selected person from being updated twice.
						var tmpFamilyPIDsNAMEs = PTable.GetFamilyPIDsNAMEs(tmpDE.Key.ToString());
						foreach (DictionaryEntry mDe in tmpFamilyPIDsNAMEs)
						{
							//기준자가 아닌 것만
							if (tmpDE.Key.ToString().Equals(mDe.Key.ToString()))
							{
							}
							else
							{
								// Relatives are added to list 3 whether or not the permission
								// check below lets their queries through.
								tmpModifyArrayList_3.Add(new DictionaryEntry(mDe.Key.ToString(), mDe.Value.ToString()));

								var tmpUpdateItemsSecond = new ArrayList();
								var tmpSearchCriteriaSecond = new ArrayList();

								// Same phone encryption rule as the main record, written directly
								// into the list instead of going through FillUpdateItemsType1.
								if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
								{
									if (!txtTel.Text.Equals(""))
										tmpUpdateItemsSecond.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + txtTel.Text.Replace("'", "") + "')")); //전화
								}
								else if (StDf.USEENCYPTOPT.Equals("PART"))
								{
									tmpUpdateItemsSecond.Add(new DictionaryEntry("TEL", txtTel.Text.Replace("'", ""))); //전화
								}

								tmpUpdateItemsSecond.Add(new DictionaryEntry("STATE", comboSTATE.Text));
								tmpUpdateItemsSecond.Add(new DictionaryEntry("STATE1", cboState1.Text));
								tmpUpdateItemsSecond.Add(new DictionaryEntry("STATE3", cboState3.Text));
								tmpUpdateItemsSecond.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
								tmpSearchCriteriaSecond.Add(new DictionaryEntry("ID", Convert.ToDecimal(mDe.Key.ToString())));

								if (chkYoramDEF1.Checked)
								{
									var tmpVAuth = "1";
									if (rdoYoramAuth1.Checked)
									{
										tmpVAuth = "1";
									}
									else if (rdoYoramAuth2.Checked)
									{
										tmpVAuth = "2";
									}
									else if (rdoYoramAuth3.Checked)
									{
										tmpVAuth = "0";
									}
									tmpUpdateItemsSecond.Add(new DictionaryEntry("YORAMAUTH", tmpVAuth));
								}

								if (chkYoramDEF2.Checked)
								{
									var tmpViewPerm = string.Empty;
									for (var tmpK = 1; tmpK <= 21; tmpK++)
									{
										var tmpControlsFind = gbxYoramDEF2.Controls.Find("chkVIEWP" + tmpK, true);
										if (tmpControlsFind != null && tmpControlsFind.Length > 0)
										{
											var tmpchkVIEWP = tmpControlsFind[0] as DimodeCheckBox;
											tmpViewPerm += tmpchkVIEWP.Checked ? "1" : "0";
										}
										else
										{
											tmpViewPerm += "1";
										}
									}
									tmpUpdateItemsSecond.Add(new DictionaryEntry("VIEWP", tmpViewPerm));
								}

								var tmpQry = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, tmpUpdateItemsSecond, tmpSearchCriteriaSecond);

								// Relatives the user may not edit are skipped without a message,
								// unlike a refused selected member, which aborts everything.
								if (Constants.Login.IS_ADMIN || Constants.Login.IS_RANGE)
								{
									tmpModifyArrayList_1.Add(tmpQry); //실행
									if (!comboSTATE.Text.Trim().Equals("") || !comboSTATE.Text.Trim().Equals(""))
									{
										tmpQry2 = MakeAdjustStatehTableQuery(mDe.Key.ToString());
										tmpModifyArrayList_2.Add(tmpQry2);
									}

								}
								else if (Constants.Login.UseRange(_mdiForm.cboYear.Text, PTable.GetRange(mDe.Key.ToString()),
                                    PTable.GetRange1(mDe.Key.ToString()), PTable.GetRange2(mDe.Key.ToString()),
                                    PTable.GetSrange(mDe.Key.ToString()), PTable.GetSrange1(mDe.Key.ToString()),
                                    PTable.GetSrange2(mDe.Key.ToString())))
								{
									tmpModifyArrayList_1.Add(tmpQry); //실행

									if (!comboSTATE.Text.Trim().Equals("") || !comboSTATE.Text.Trim().Equals(""))
									{
										tmpQry2 = MakeAdjustStatehTableQuery(mDe.Key.ToString());
										tmpModifyArrayList_2.Add(tmpQry2);
									}
								}
							}
						} //가족----
					}
				}

				// Holds the result of whichever batch ran last; with both lists filled, the update
				// batch overwrites the history batch result.
				var mUnsafeRetVal = 0;
                //2건인 경우 생각해서 쿼리 재정비함.
				if (tmpModifyArrayList_2.Count > 0)
				{
					// History inserts run before the person updates, so the new state row is
					// recorded even if the update batch then fails and the exception reaches the
					// catch.
					mUnsafeRetVal = DataAccess.ExecuteMultiple(tmpModifyArrayList_2, Name, ((DimodeFlatButton) sender).Text,
                        tmpModifyArrayList_3);
				}

				if (tmpModifyArrayList_1.Count > 0)
				{
					mUnsafeRetVal = DataAccess.ExecuteMultiple(tmpModifyArrayList_1, Name, ((DimodeFlatButton) sender).Text,
                        tmpModifyArrayList_3);
				}

				일괄코드적용.SetVHidUpdate();

				InformationMessage("자료 처리가 완료되었습니다.");
				// Marks the form so the close handler refreshes the result grid with the changed
				// data.
				Dirty = true;
				Close();
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 폼 닫을 때 갱신
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 신상수정_FormClosed(object sender, FormClosedEventArgs e)
		{
			try
			{
				// Nothing is refreshed unless a modification completed; cancelling or failing
				// leaves the result pane as it was.
				if (Dirty)
				{
					// With the new state display on, counts are recomputed from the last stored
					// queries before the grid refresh, and nothing happens at all when no previous
					// search query exists.
					if (StDf.MAINNEWSTATESHOW.Equals("Y"))
					{
						if (!_mdiForm._lastQryFirst.Equals(""))
						{
							_mdiForm.ShowResForm("검색결과");
							_mdiForm.ShowPersonForm("개인신상");
							((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst,
                                _mdiForm._lastQryMainCount);
							((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
						}
					}
					else
					{
						_mdiForm.ShowResForm("검색결과");
						_mdiForm.ShowPersonForm("개인신상");
						((보기.검색결과) _mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
					}
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		/// <summary>
		/// SetMdiform - MdiForm에 대한 정보 개체 받아오기
		/// </summary>
		private void SetMdiform()
		{
			try
			{
				// An explicit cast: an Owner of another type throws InvalidCastException, and a
				// null Owner leaves _mdiForm null, which the handlers using it would then fail on.
				_mdiForm = (MDIForm) Owner;
			}
			finally
			{
			}
		}

		/// <summary>
		/// FillToolTip
		/// </summary>
		private void FillToolTip()
		{
			try
			{
				//여유
				var tmpTT1 = new ToolTip();
				tmpTT1.SetToolTip(txtFREE1, StDf.TFREE1);

				var tmpTT2 = new ToolTip();
				tmpTT2.SetToolTip(txtFREE2, StDf.TFREE2);

				var tmpTT3 = new ToolTip();
				tmpTT1.SetToolTip(txtFREE3, StDf.TFREE3);

				var tmpTT4 = new ToolTip();
				tmpTT4.SetToolTip(txtFREE4, StDf.TFREE4);

				var tmpTT5 = new ToolTip();
				tmpTT5.SetToolTip(txtFREE5, StDf.TFREE5);

				var tmpTT6 = new ToolTip();
				tmpTT6.SetToolTip(txtFREE6, StDf.TFREE6);
			}
			finally
			{
			}
		}

		/// <summary>
		/// MakeAdjustStatehTableQuery
		/// </summary>
		/// <param name="targetID"></param>
		/// <returns></returns>
		private string MakeAdjustStatehTableQuery(string targetID)
		{
			var mQryText = string.Empty;

			try
			{
				// Collects the three state fields, the state date and the member ID for one INSERT
				// into the state-history table, reading the same controls used for the update.
				var tmpVAL = new ArrayList();
				var tmpVALWHERE = new ArrayList();

				//#ID
				tmpVAL.Add(new DictionaryEntry("STATE", comboSTATE.Text));
				tmpVAL.Add(new DictionaryEntry("STATE1", cboState1.Text));
				tmpVAL.Add(new DictionaryEntry("STATE3", cboState3.Text));
				tmpVAL.Add(new DictionaryEntry("STATEDAY", timeSTATEDAY.timeDateValue));
				tmpVAL.Add(new DictionaryEntry("ID", Convert.ToDecimal(targetID.ToString())));

				mQryText = SQLStringBuilder.GetInsertClause(TblNm.STATEH, tmpVAL);
			}
			catch (Exception exc)
			{
				// On failure the error is shown and the empty string is returned to the caller
				// instead of a query.
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}

			return mQryText;
		}

		private void chkFamily_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				if (chkFamily.Checked)
				{
					// Shown only when the box gets ticked, warning that family mode covers phone
					// and state alone and that state-history rows may be saved twice.
					var sbQry = new StringBuilder();
					sbQry.AppendLine("전화번호와 교인구분 자료만 가족 단위로 수정됩니다.");
					sbQry.AppendLine(" 가족 리스트 검색 후 가족 단위로 자료를 수정하시는 경우");
					sbQry.AppendLine(" 교인 구분 자료가 중복되어 저장될 수 있습니다.");
					InformationMessage(sbQry.ToString());
				}
			}
			finally
			{
			}
		}

		private void txtTEL_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Only the characters '0' through '9' and '-' pass; any other key character is
				// marked handled so the box ignores it.
				if (e.KeyChar < 48 || e.KeyChar > 57)
				{
					if (e.KeyChar != 45)
					{
						e.Handled = true;
					}
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// SetPermcode
		/// </summary>
		private void SetPermcode()
		{
			try
			{
				// Starts hidden so that a short permission string, or an exception while reading
				// it, leaves the modify button unavailable.
				btnModify.Visible = false;

				if (_permcode.Length > 127)
				{
					if (_permcode.Substring(167, 1).Equals("1"))
					{
						btnModify.Visible = true;
					}
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void timeSTATEDAY_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				// Moves focus to the next control after a date is picked.
				SendKeys.Send("{TAB}");
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void timeREGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
		{
			try
			{
				SendKeys.Send("{TAB}");
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtLEADER_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Clearing the name also clears its ID, so the update cannot pair an empty name
				// with an old ID.
				if (txtLeader.Text.Equals("")) txtLEADERID.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtLEADER_Leave(object sender, EventArgs e)
		{
			try
			{
				// On leaving, a non-empty name is resolved to a member; when the lookup returns a
				// null key or value, both the typed name and the existing ID stay as they are.
				if (txtLeader.Text.Length == 0)
					txtLEADERID.Text = string.Empty;
				else
				{
					var tmpCtl = new 동명이인선택();
					var tmpPidNameLike = tmpCtl.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");
					if (tmpPidNameLike.Key == null || tmpPidNameLike.Value == null) return;
					// The ID is set before the name is replaced, and the TextChanged handler that
					// fires for the new name keeps the ID because the name is not empty.
					txtLEADERID.Text = tmpPidNameLike.Key.ToString();
					txtLeader.Text = tmpPidNameLike.Value.ToString();
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtLEADER1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (txtLeader1.Text.Equals("")) txtLEADER1ID.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtLEADER1_Leave(object sender, EventArgs e)
		{
			try
			{
				// Same lookup as the lead pastor field, filling the second pastor's ID and
				// replacing the typed text with the returned name.
				if (txtLeader1.Text.Length == 0)
					txtLEADER1ID.Text = string.Empty;
				else
				{
					var tmpCtl = new 동명이인선택();
					var tmpPidNameLike = tmpCtl.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader1.Text, "");
					if (tmpPidNameLike.Key == null || tmpPidNameLike.Value == null) return;

					txtLEADER1ID.Text = tmpPidNameLike.Key.ToString();
					txtLeader1.Text = tmpPidNameLike.Value.ToString();
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtCORE_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (txtCore.Text.Equals("")) txtHID.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtCORE_Leave(object sender, EventArgs e)
		{
			try
			{
				// Emptying the field clears the ID and skips the lookup entirely.
				if (txtCore.Text.Equals(""))
				{
					txtHID.Text = string.Empty;
					return;
				}
				var tmpCtl = new 동명이인선택();
				// The matched person's key becomes the ID and the returned name replaces what was
				// typed.
				var tmpPidNameLike = tmpCtl.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore.Text, "");
				if (tmpPidNameLike.Key == null || tmpPidNameLike.Value == null) return;
				txtHID.Text = tmpPidNameLike.Key.ToString();
				txtCore.Text = tmpPidNameLike.Value.ToString();
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void comboG_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Clears the sub-group choice first, then refills the list for the newly chosen
				// group within the main form's year and the configured code range.
				comboG1.SelectedIndex = -1;
				var tmpYEAR = _mdiForm.cboYear.Text;
				DefineLists.FillGroup1Type2(ref comboG1, tmpYEAR, StDf.TGCODEFROM, StDf.TGCODETO, comboG.Text, "", "", "", 2);
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}

		}

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

		private void chkYoramDEF1_CheckedChanged(object sender, EventArgs e)
		{
			// The authority radios can be changed only while their option is ticked, and only a
			// ticked option writes YORAMAUTH.
			gbxYoramDEF1.Enabled = chkYoramDEF1.Checked;
		}

		private void chkYoramDEF2_CheckedChanged(object sender, EventArgs e)
		{
			// Same pairing for the view-permission boxes and the VIEWP column.
			gbxYoramDEF2.Enabled = chkYoramDEF2.Checked;
		}

		private void txtRCORE_Leave(object sender, EventArgs e)
		{
			try
			{
				// Same name-to-ID resolution as the other contact fields, filling txtRID from the
				// lookup.
				if (txtRCORE.Text.Equals(""))
				{
					txtRID.Text = string.Empty;
					return;
				}
				var tmpCtl = new 동명이인선택();
				var tmpPidNameLike = tmpCtl.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtRCORE.Text, "");
				if (tmpPidNameLike.Key == null || tmpPidNameLike.Value == null) return;
				txtRID.Text = tmpPidNameLike.Key.ToString();
				txtRCORE.Text = tmpPidNameLike.Value.ToString();
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void txtRCORE_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Clearing this name also clears txtRID, matching the behaviour of the other name
				// fields.
				if (txtRCORE.Text.Equals("")) txtRID.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
	}
}
