/*
 * Event handlers for a person and family registration form. Name boxes for the household head,
 * partner and two leaders are resolved on Leave through a lookup dialog, which writes the chosen
 * key into a paired ID box; those ID boxes swallow every keystroke, so lookups are the only way to
 * fill them. Leaving the person's name box can suggest the next name-distinguishing suffix from
 * the database and open the search-result panel. The save-and-continue button validates, inserts,
 * updates the family, then clears the form and prepares the next ID. Address search, phone
 * formatting and checkbox or radio state saved in the registry complete the form's behaviour.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
using IxveNix.Win;

namespace DimodeChurch.Forms.교적
{
	public partial class 가족등록 : DimodeBaseSDI
	{
		#region 이벤트 
		/// <summary>
		/// Like every other handler here, any exception is passed to DisplayError instead of
		/// escaping the UI event.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try 
			{
				Close();
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		
		private void txtCORE_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Emptying the name also empties the paired ID box, so an ID is never left
				// attached to a blank name.
				if(txtCore.Text.Equals("")) txtHID.Text = "";
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtCORE_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				// An empty name clears the ID; any other text is sent to the lookup dialog, which
				// returns a DictionaryEntry whose Key is used as the ID and whose Value as the
				// display name.
				if (txtCore.Text.Length == 0)
					txtHID.Text = string.Empty;
				else
				{

					공통.동명이인선택 dlg = new 공통.동명이인선택();
					System.Collections.DictionaryEntry de = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtCore.Text, "");
					// A null Key or Value means nothing was chosen; the typed text and the current
					// ID box are left as they are.
					if(de.Key == null || de.Value == null)
						return;

					txtHID.Text = de.Key.ToString();
					// The typed text is replaced by the name from the lookup; because it is
					// non-empty, the TextChanged handler keeps the ID just written.
					txtCore.Text = de.Value.ToString();

					//수정 진행시 세대주 DB에 저장된 정보 가져오기
					if (!txtHID.Text.Equals("0"))
					{
						// Stored household-head details are loaded only when the returned key is
						// not "0".
						FillCoreInfo(txtHID.Text);
					}
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtPARTNER_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				if(txtPARTNER.Text.Equals("")) txtPARTNERID.Text = "";
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Same lookup pattern as the household head, but for the partner and without loading any
		/// further details.
		/// </summary>
		private void txtPARTNER_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (txtPARTNER.Text.Length == 0)
					txtPARTNERID.Text = string.Empty;
				else
				{

					공통.동명이인선택 dlg = new 공통.동명이인선택();
					System.Collections.DictionaryEntry de = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtPARTNER.Text, "");
					if(de.Key == null || de.Value == null)
						return;

					txtPARTNERID.Text = de.Key.ToString();
					txtPARTNER.Text = de.Value.ToString();
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtLEADER_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				if(txtLeader.Text.Equals("")) txtLEADERID.Text = "";
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Same lookup pattern, writing the leader's ID.
		/// </summary>
		private void txtLEADER_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (txtLeader.Text.Length == 0)
					txtLEADERID.Text = string.Empty;
				else
				{

					공통.동명이인선택 dlg = new 공통.동명이인선택();
					System.Collections.DictionaryEntry de = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtLeader.Text, "");
					if(de.Key == null || de.Value == null)
						return;

					txtLEADERID.Text = de.Key.ToString();
					txtLeader.Text = de.Value.ToString();
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtLEADER1_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				if(txtLeader1.Text.Equals("")) txtLEADER1ID.Text = "";
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Same lookup pattern, writing the second leader's ID.
		/// </summary>
		private void txtLEADER1_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				if (txtLeader1.Text.Length == 0)
					txtLEADER1ID.Text = string.Empty;
				else
				{

					공통.동명이인선택 dlg = new 공통.동명이인선택();
					System.Collections.DictionaryEntry de = dlg.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtLeader1.Text, "");
					if(de.Key == null || de.Value == null)
						return;

					txtLEADER1ID.Text = de.Key.ToString();
					txtLeader1.Text = de.Value.ToString();
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtNAME_Leave(object sender, System.EventArgs e)
		{
			try 
			{
				// In the "cs_manna" environment leaving the name box does nothing at all.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna")) return;

				if (txtName.Text.Length == 0)
					return;

				IxveNix.Win.CommonBoxs.교인보류동명이인선택 dlg = new IxveNix.Win.CommonBoxs.교인보류동명이인선택();

				string 보류인지 = "";
				// The suffix suggestion runs before the dialog opens, so txtNAMEDISTINCT can be
				// filled even when no person is then chosen.
				GetNameDistinctAuto();
				// Besides the key and name, FindPidByNameLike1 returns a flag through the ref
				// argument.
				System.Collections.DictionaryEntry de = dlg.FindPidByNameLike1(IxveNix.Win.Constants.StDf.USEENCYPTOPT,Constants.EVNKEY, txtName.Text.Trim(), ref 보류인지);
				if(de.Key == null || de.Value == null)
				{
					return;
				}

				// Flag "2" selects index 1 of the MDI table combo; "1", empty or any other value
				// selects index 0.
				if(보류인지.Equals("1"))
				{
					_mdiForm.comboPTableSelect.SelectedIndex = 0;
				}
				else if(보류인지.Equals("2"))
				{
					_mdiForm.comboPTableSelect.SelectedIndex = 1;

				}
				else
				{
					_mdiForm.comboPTableSelect.SelectedIndex = 0;
				}

				
				System.Collections.ArrayList al = new System.Collections.ArrayList();
				// The result search uses one criterion, ID equal to the chosen key; a non-numeric
				// key makes ToDecimal throw, and the catch below reports it.
				al.Add(new System.Collections.DictionaryEntry("ID", System.Convert.ToDecimal(de.Key.ToString())));

				System.Collections.ArrayList s = new System.Collections.ArrayList();
				s.Add("ID");

				// The result panel is shown first, then fetched from _htDockingFormsNew by the
				// same key, filled with the ID criterion, and its data pushed to the detail form.
				_mdiForm.ShowResForm("검색결과");
				((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(al, s, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
				((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void GetNameDistinctAuto()
		{
			// Does nothing when the setting is empty or "N"; "YA" yields letter suffixes, and any
			// other value yields numeric ones.
			if(IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == string.Empty || IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == "N") return;

			try
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				// Single quotes are doubled because the name is embedded as an SQL string literal.
				string 이름 = txtName.Text.Replace("'", "''");

				// The batch has two statements: a count of people with this exact name, then the
				// largest one-character letter or digit suffix for that name across both the
				// TblNm.P and TblNm.PDELETE tables.
				sb.AppendLine(string.Format("SELECT count(*) cnt  FROM {0} WHERE NAME = '{1}'", IxveNix.Win.Constants.TblNm.P, 이름));


				sb.AppendLine("SELECT ISNULL(MAX(NAMEDISTINCT), '') MMD");
				sb.AppendLine("FROM");
				sb.AppendLine("( SELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(string.Format("	WHERE NAME = '{0}'", 이름));
				sb.AppendLine("AND LEN(NAMEDISTINCT) = 1");
				sb.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
				sb.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
				sb.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");

				// With "Y1" only numeric suffixes count toward the maximum.
				if(IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sb.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");

				sb.AppendLine("	UNION ALL");
				sb.AppendLine("	SELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.PDELETE);
				sb.AppendLine(string.Format("	WHERE NAME = '{0}'", 이름));
				sb.AppendLine("AND LEN(NAMEDISTINCT) = 1");
				sb.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
				sb.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
				sb.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
				if(IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sb.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");

				sb.AppendLine(") A");

				// Table 0 holds the count and table 1 the maximum; ISNULL makes the maximum an
				// empty string when no suffix matches.
				DataSet ds = DataAccess.GetDataSet(sb.ToString());
				DataTable dt_CNT = ds.Tables[0];
				DataTable dt_MAXIMUM = ds.Tables[1];

				if(dt_CNT.Rows.Count == 0) return;
				// When nobody else has this name, no suffix is suggested and the box keeps its
				// value.
				if(dt_CNT.Rows[0][0].ToString() == "0")  return;

				if(dt_MAXIMUM.Rows.Count == 0) return;
				string 숫자 = dt_MAXIMUM.Rows[0][0].ToString();

				string 결과 = string.Empty;
				if(IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("YA"))
				{
					// Letter mode steps the character code: a maximum of "B" gives 66 + 1 = 67,
					// which is "C"; no existing suffix gives "A".
					if(숫자 == string.Empty) 결과 = "A";
					else
					{
						char test = (System.Convert.ToChar(숫자.Substring(0,1)));
						int qq = System.Convert.ToInt32(test);
						qq ++;
						결과 = System.Convert.ToChar(qq).ToString();
					}
				}
				else
				{
					// Numeric mode adds one, so "3" gives "4" and no existing suffix gives "1"; a
					// non-numeric maximum makes ToInt32 throw, which the catch reports.
					if(숫자 == string.Empty) 결과 = "1";
					else
					{
						int qq = System.Convert.ToInt32(숫자);
						qq ++;
						결과 = qq.ToString();
					}
				}

				txtNAMEDISTINCT.Text = 결과;

			}
			catch(Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}


		private void btnFamilySaveAndContinue_Click(object sender, System.EventArgs e)
		{
			try 
			{
				if(IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
				{
					// When the DBDISCONNECTYN setting is "Y", the MDI timer is reset on every
					// save.
					_mdiForm.ReSetTime();
				}

				//신환설정시 세대주 지정 체크
				if(IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
				{
					// With FULLGOSPELYN set, a relation is required, and unless it is "세대주" or
					// "본인" a household head must be chosen; the thrown message is shown by the
					// catch and nothing is saved.
					if(comboRELTIVE.Text.Equals("")) throw new Exception("세대주와의 관계를 꼭 넣어주세요.");

					if(!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals("")) 
					{
						txtCore.Focus(); 
						throw new Exception("세대주가 아닌경우 신앙세대주 정보를 넣어주세요");
					}
				}

				// AUTONUM "Y" or empty and "Z" need no pre-check; "N" runs CheckPassiveid, except
				// in the "the3rd2" environment, and aborts the save when it returns true.
				if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
				{
				}

				// 임시번호 설정시 임시번호 Index 검사
				else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("N"))
				{
					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2")) //the3rd2
					{
					}
					else if (CheckPassiveid() == true)
						 return;
				}
				else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z")) // newChurch
				{

				}

				//입력전 정보 입력 상태 검사
				if(CheckFirstStep() == true)
				{
					//ID 중복체크
					if(CheckidDuplicate() == false)
					{
						//기타정보 입력 상태검사
						if(CheckSecondStep() == true)
						{
							//DB SAVE
							InsertPersonInfo(sender);							

							// SetUpdateFamily runs in both branches; the partner option only adds
							// SetPartnerInfo before it.
							if(IxveNix.Win.Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
							{
								//배우자처리
								SetPartnerInfo();
								//세대주 세대수 갱신
								SetUpdateFamily();
							}
							else 
							{
								//세대주 세대수 갱신
								SetUpdateFamily();
							}
							FillRegisterPerson();
							// The chosen year is kept in _idYear before the form is cleared below.
							_idYear = cboYear.Text;

							//기본정보 말소
							btnClear_Click(this, new System.EventArgs());
							
							//ID Next Index 
							if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
							{
								// After clearing, the next ID depends on AUTONUM: FillNextPID for
								// "Y" or empty, FillPassiveid for "N", and an empty PID box for
								// "Z".
								FillNextPID();
							}
							else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("N"))
							{
								//임시번호 자동입력 기능
								FillPassiveid();
							}
							else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z")) // newChurch
							{
								txtPID.Text = string.Empty;							
							}

							//정보를 1건 입력후 추가버튼 누르기 
							bntCopy_Click(this,new System.EventArgs());

							//환경설정 메뉴의 세례,성찬,입교,학습,유아세례 입력창 날짜 지우기
							timeCVDAY.timeDateValue = string.Empty;
							// Three date pickers are blanked after the copy step.
							timeBAPTDAY.timeDateValue = string.Empty;
							timeHOLYBAPTDAY.timeDateValue = string.Empty;

							//포커스 위치 변경
							if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
							{
								// Focus returns to the name box in "Y", empty and "N" modes, and
								// to the PID box in "Z" mode, where the ID is typed by hand.
								this.ActiveControl = txtName;
							}
							else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("N")) 
							{
								this.ActiveControl = txtName;
							}
							else if(IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z")) // newChurch
							{
								this.ActiveControl = txtPID;
							}
						}
					}
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// The ID boxes set Handled in both KeyDown and KeyPress, because marking KeyDown handled
		/// alone does not stop KeyPress from inserting characters; only the lookup handlers write
		/// these boxes.
		/// </summary>
		private void txtLEADERID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtLEADERID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtLEADER1ID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtLEADER1ID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtHID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtHID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtPARTNERID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void txtPARTNERID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = true; 
			}
			finally
			{
			}
		}

		private void timeCVDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Picking a date moves focus to the next control by sending a TAB key.
				SendKeys.Send( "{TAB}" );
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeBAPTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				SendKeys.Send( "{TAB}" );
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeREGDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				SendKeys.Send( "{TAB}" );
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeBIRTH_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				// An empty birth date is ignored; otherwise the age is recomputed and focus goes
				// straight to cboSolar instead of tabbing.
				if (timeBIRTH.timeDateValue.Equals("")) return;

				SetAge();

				if(IxveNix.Win.Constants.StDf.AUTOGYN.Equals("Y"))
				{
				}

				this.ActiveControl = cboSolar ;
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeFIRSTINPUTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			try
			{
				SendKeys.Send( "{TAB}" );
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void timeSTATEDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
		}

		#endregion

		private void chkRange2_CheckedChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Clears the other two range combos and refills cboRange2 for _year within the
				// TRANGECODEFROM to TRANGECODETO range.
				cboRange.Text = string.Empty;
				cboRange1.Text = string.Empty;

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type5(
					ref cboRange2,
					_year,
					IxveNix.Win.Constants.StDf.TRANGECODEFROM,
					IxveNix.Win.Constants.StDf.TRANGECODETO,
					"", "", "","",-1);
				
				// The checkbox state is stored as "TRUE" or "FALSE" under
				// PERSONREGIST/SELECTRANGE2 and read back by GetReistryInformation.
				if (chkRange2.Checked) 
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PERSONREGIST","SELECTRANGE2","TRUE");
				else
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PERSONREGIST","SELECTRANGE2","FALSE");
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void chkSrange2_CheckedChanged(object sender, System.EventArgs e)
		{
			try 
			{
				// Same pattern as chkRange2 for the second range set, stored under SELECTSRANGE2.
				cboSrange.Text = string.Empty;
				cboSrange1.Text = string.Empty;

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type5(
					ref cboSrange2,
					_year,IxveNix.Win.Constants.StDf.TRANGECODEFROM,
					IxveNix.Win.Constants.StDf.TRANGECODETO,
					"", "", "","",-1);
				
				if (chkSrange2.Checked) 
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PERSONREGIST","SELECTSRANGE2","TRUE");
				else 
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("PERSONREGIST","SELECTSRANGE2","FALSE");
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void GetReistryInformation()
		{
			try 
			{
				// Setting Checked raises CheckedChanged only when the value changes, which clears
				// and refills the combos and writes the same value back to the registry.
				if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PERSONREGIST","SELECTRANGE2").Equals("TRUE"))
					chkRange2.Checked = true;
				else 
					chkRange2.Checked = false;

				if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("PERSONREGIST","SELECTSRANGE2").Equals("TRUE"))
					chkSrange2.Checked = true;
				else 
					chkSrange2.Checked = false;

				// Registry value "1" selects the old-address radio and "2" the new-address one;
				// any other value leaves the radios as they are; the form-closed handler writes
				// this value.
				if(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ADDRH","GETINFORMATION").Equals("1"))
				{
					radioADDR.Checked = true;
				}
				if(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("ADDRH","GETINFORMATION").Equals("2"))
				{
					radioADDRNew.Checked = true;
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void txtHandPhone_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// On leaving, the mobile number is rewritten by AdjustHandPhone.
				txtHandPhone.Text = IxveNix.Win.DimodeUtils.Code.AdjustHandPhone(txtHandPhone.Text);				
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 텍스트 박스에 번호만 입력되도록 처리
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void txtHandPhone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// The flag is reset on every key and set for top-row or keypad digits, Backspace,
				// Delete, Ctrl+C and minus keys.
				NumberEntered = false;
				
				if (e.KeyCode >= System.Windows.Forms.Keys.D0   && e.KeyCode <= System.Windows.Forms.Keys.D9) 
				{
					NumberEntered = true; 
				}
				if (e.KeyCode >= System.Windows.Forms.Keys.NumPad0   && e.KeyCode <= System.Windows.Forms.Keys.NumPad9) 
				{
					NumberEntered = true; 
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Back)       // backspace
				{
					NumberEntered = true; 
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					NumberEntered = true; 
				}
				if (e.Control && e.KeyCode == System.Windows.Forms.Keys.C)
				{
					NumberEntered = true; 
				}

				System.Console.WriteLine(e.KeyCode.ToString());

				if(e.KeyCode == System.Windows.Forms.Keys.OemMinus || e.KeyCode == System.Windows.Forms.Keys.Subtract)
				{
					NumberEntered = true; 
				}
				// Shift clears the flag again, so shifted top-row digits, which produce symbols,
				// are not counted as numbers.
				if(e.Shift)
				{
					NumberEntered = false;
				}
			}
			finally
			{
			}
		}

		private void txtTEL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// The landline box reuses the mobile key filter and so shares the same
				// NumberEntered flag.
				txtHandPhone_KeyDown(sender, e);				
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void txtTEL_Leave(object sender, System.EventArgs e)
		{
			try
			{
				txtTel.Text = IxveNix.Win.DimodeUtils.Code.AdjustTel(txtTel.Text);	
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void 새가족등록_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				// The chosen address mode is saved for the next session, and a secondary _frmYou
				// form is closed if one is open.
				if(radioADDR.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ADDRH","GETINFORMATION","1");
				if(radioADDRNew.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("ADDRH","GETINFORMATION","2");
						
				if(_frmYou != null)
				{
					_frmYou.Close();
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		#region 주소찾기
		private void btnZipSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				string 도로명타입 = string.Empty;
				// ZIPROADTYPE "2" to "6" map to "Zip2" to "Zip6"; "1" and any other value give an
				// empty type.
				if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("1"))
				{
					도로명타입 = "";
				}
				else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("2"))    // Y, zip2
				{
					도로명타입 = "Zip2";
				}
				else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("3"))   // N, zip3
				{
					도로명타입 = "Zip3";
				}
				else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("4"))    // zip4
				{
					도로명타입 = "Zip4";
				}
				else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("5"))    // zip5
				{
					도로명타입 = "Zip5";
				}
				else if (IxveNix.Win.Constants.StDf.ZIPROADTYPE.Equals("6"))    // zip6
				{
					도로명타입 = "Zip6";
				}
				else
				{
					도로명타입 = "";
				}

				// The Dong box holds the search text, so an empty box makes the search do nothing.
				if (txtDong.Text.Length == 0) return;

				if(radioADDR.Checked)
				{
					IxveNix.Win.CommonBoxs.주소찾기 dlg = new IxveNix.Win.CommonBoxs.주소찾기();

					System.Collections.Hashtable ht = dlg.FindAddress(txtDong.Text,도로명타입);

					// An empty table means no address was chosen; otherwise the address fields are
					// filled and the detail text is selected, so typing replaces it.
					if(ht.Count == 0) 
					{
						return;
					}
					else 
					{
						txtZipCode.Text = ht["ZIPCODE"].ToString();
						txtSido.Text = ht["SIDO"].ToString();
						txtGugun.Text = ht["GUGUN"].ToString();
						txtDong.Text = ht["DONG"].ToString();
						txtBunji.Text = ht["BUNJI"].ToString();
						if(!txtBunji.Text.Trim().Equals(""))
						{
							txtBunji.Select(0,txtBunji.Text.Length);
						}
					}
				}

				if(radioADDRNew.Checked)
				{
					IxveNix.Win.CommonBoxs.새주소찾기 dlg = new IxveNix.Win.CommonBoxs.새주소찾기();

					System.Collections.Hashtable ht = null;
					// Text splitting on single spaces into exactly two parts, such as "X 12", is
					// searched as ("X", "12") through FindAddress1; any other text is searched
					// whole.
					System.Collections.ArrayList vals = new System.Collections.ArrayList(txtDong.Text.Split(' '));
					if(vals.Count == 2)
					{
						ht = dlg.FindAddress1(vals[0].ToString(), vals[1].ToString(),도로명타입);
					}
					else
					{
 						ht = dlg.FindAddress(txtDong.Text,도로명타입);
					}
					
					if(ht.Count == 0) 
					{
						return;
					}
					else 
					{
						txtZipCode.Text = ht["ZIPCODE"].ToString();
						txtSido.Text = ht["SIDO"].ToString();
						txtGugun.Text = ht["GUGUN"].ToString();
						// In new-address mode the Dong box receives the road name.
						txtDong.Text = ht["ROADNAME"].ToString();

						string letter = ht["DONG"].ToString();//동이름
						string Jibun = ht["BUILDINGNUMBER"].ToString();//지번
						string Youngu = ht["BUILDINGNAME"].ToString();//건물명
					
						string 주소 = "";
						

						// The detail line is the building number followed by the area and building
						// name in parentheses, such as "12 (D, B)", and only the number is
						// selected.
						if(letter.Length>0 && Youngu.Length>0)
						{
							주소 = Jibun + " (" + letter + ", " + Youngu + ")";
							txtBunji.Text = 주소.Trim();
							txtBunji.Select(0,Jibun.Length);
						}
						if(letter.Length==0 && Youngu.Length>0)//동이 없으면서 건물명이 있을때
						{
							주소 = Jibun + " (" + Youngu + ")";
							txtBunji.Text = 주소.Trim();
							txtBunji.Select(0,Jibun.Length);
						}
						if(letter.Length>0 && Youngu.Length==0)//동이 있으면서 건물명이 없을때
						{
							주소 = Jibun + " (" + letter + ")";
							txtBunji.Text = 주소.Trim();
							txtBunji.Select(0,Jibun.Length);
						}
						// With neither area nor building name the line is just the number, and a
						// selection is made only when the number is non-empty.
						if(letter.Length==0 && Youngu.Length==0)//동도 건물명도 없을 때
						{
							주소 = Jibun;
							txtBunji.Text = 주소.Trim();
							if(Jibun.Length > 0)
							{
								txtBunji.Select(0,Jibun.Length);
							}
						}
					
					}

				}//end of radioADDRNew
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void txtDong_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Pressing Enter in the Dong box runs the address search.
				if (e.KeyCode == System.Windows.Forms.Keys.Return)
				{
					btnZipSearch_Click(sender, e);
				}
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		#endregion 주소찾기

		private void comboG_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Changing comboG clears comboG1's selection and refills it with the entries under
				// comboG's text for _year.
				comboG1.SelectedIndex = -1;

				IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(
				ref comboG1,
				_year,
				IxveNix.Win.Constants.StDf.TGCODEFROM,
				IxveNix.Win.Constants.StDf.TGCODETO,
				comboG.Text,"","","",2);
			}
			catch(Exception ex) 
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
	}
}
