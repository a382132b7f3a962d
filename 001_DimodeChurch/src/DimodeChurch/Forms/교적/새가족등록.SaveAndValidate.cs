/*
 * Saves a new-family registration from this form and validates it first. The save handler reads
 * site flags from Constants.StDf (AUTONUM, FULLGOSPELYN, F1000YN, C_ENV) on every call, settles
 * the member ID, and runs two validation passes. It then inserts the person, updates partner and
 * family data, and resets the form for the next entry. Helper methods turn the group combo boxes
 * into a group ID, returning "99999999" when nothing usable is selected. Name-field handlers
 * resolve a typed name to an ID through a same-name selection dialog, and cached household fields
 * feed the copy button and are emptied by ClearData.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Runtime.InteropServices;
namespace DimodeChurch.Forms.교적
{
	public partial class 새가족등록 : DimodeBaseSDI
	{
        #region ==========Methods Test====================

        /// <summary>
        /// Saves one person and leaves the form open for the next entry. The validations below
        /// throw on failure, and the catch at the end shows the message through DisplayError, so
        /// any throw ends the save before anything is inserted.
        /// </summary>
        private void btnSaveAndContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the MDI form's person-table selector back on its first entry before the
                // save starts.
                _mdiForm.comboPTableSelect.SelectedIndex = 0;

                // When DBDISCONNECTYN is "Y", ReSetTime on the MDI form runs before any database
                // call in this handler.
                if (Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                    _mdiForm.ReSetTime();

                // In FULLGOSPELYN mode the relationship rules are checked here by throwing, ahead
                // of the softer message-based checks in CheckFirstStep.
                if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
                {
                    if (comboRELTIVE.Text.Equals("")) throw new Exception("세대주와의 관계를 꼭 넣어주세요.");

                    // "세대주" and "본인" are the only relationship values that need no household-head
                    // ID. Any other value with an empty txtHID is rejected.
                    if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
                    {
                        txtCore.Focus();
                        throw new Exception("세대주가 아닌경우 신앙세대주 정보를 넣어주세요");
                    }
                }

                // Automatic numbering (AUTONUM "Y" or empty) steps past taken IDs with GetNextPid.
                // Loop counts the calls: on the 11th collision Loop becomes 11 and the throw
                // fires, without rechecking the ID just generated.
                if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                {
                    int Loop = 0;

                    while (PTable.isExistid(txtPID.Text))
                    {
                        GetNextPid();
                        Loop++;
                        if (Loop > 10) throw new Exception("등록 에러! 샘플소프트에 문의주시기 바랍니다!");
                    }
                }
                else if (Constants.StDf.AUTONUM.Equals("N"))
                {
                    // In manual mode the "the3rd2" environment skips the length check. Elsewhere a
                    // rejected ID ends the save quietly, because CheckPassiveid has already shown
                    // its message.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                    {
                    }
                    else if (CheckPassiveid())
                        return;
                }
                else if (Constants.StDf.AUTONUM.Equals("Z"))
                {
                    
                }

                // With F1000YN on, Get1000Count decides whether saving is still allowed. A count
                // of 1001 passes and 1002 blocks. Blocking hides all three save buttons, so this
                // form instance cannot save again.
                if (Constants.StDf.F1000YN.Equals("Y"))
                {
                    decimal ds = PTable.Get1000Count();

                    if (ds > 1001)
                    {
                        StringBuilder sb = new StringBuilder();

                        sb.AppendLine("귀 교회의 등록인원이 1000명이 넘는 교회로 성장한 것을 축하드립니다.");
                        sb.AppendLine("이 버전은 1000명까지만 사용가능한 버전입니다. ");
                        sb.AppendLine("더 이상의 추가등록이 불가하니 정식 버전 사용을 부탁드립니다. ");
                        sb.AppendLine("");
                        sb.AppendLine("(주)샘플소프트 02-000-0000 ");
                        sb.AppendLine("http://www.vendor.example");
                        MessageBox.Show(sb.ToString());

                        btnSaveAndContinue.Visible = false;
                        btnSaveAndClose.Visible = false;
                        btnFamilySaveAndContinue.Visible = false;

                        return;
                    }
                }

                // CheckFirstStep checks required fields and date formats. The && then runs
                // CheckSecondStep only when CheckidDuplicate finds no clash, so the name/ID
                // lookups happen only for an ID that is free. Each check shows its own message.
                if (CheckFirstStep())
                {
                    if (!CheckidDuplicate() && CheckSecondStep())
                    {
                        // After the insert, partner data is written only when PERSONPARTNEROPT is
                        // "Y". SetUpdateFamily runs in both branches.
                        InsertPersonInfo(sender);

                        if (Constants.StDf.PERSONPARTNEROPT.Equals("Y"))
                        {
                            SetPartnerInfo();

                            SetUpdateFamily();
                        }
                        else
                            SetUpdateFamily();


                        // _idYear is read from cboYear before btnClear_Click resets the form.
                        FillRegisterPerson();

                        _idYear = cboYear.Text;
                        btnClear_Click(this, new EventArgs());

                        // Prepares the next ID by numbering mode: FillNextPID for automatic,
                        // FillPassiveid for manual, and a blank box for "Z", where the user types
                        // the ID.
                        if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                        {
                            FillNextPID();
                        }
                        else if (Constants.StDf.AUTONUM.Equals("N"))
                        {
                            FillPassiveid();
                        }
                        else if (Constants.StDf.AUTONUM.Equals("Z"))
                        {
                            txtPID.Text = string.Empty;
                        }

                        // The "lampv6" environment gets default state and relationship values
                        // back, and its registration date is restored from _regDay after the
                        // clear.
                        if (Constants.StDf.C_ENV.Equals("lampv6"))
                        {
                            comboSTATE.SelectedItem = "새가족";
                            comboRELTIVE.SelectedItem = "본인";
                            timeREGDAY.timeDateValue = _regDay;
                        }

                        // These three dates are emptied here as well as by the clear, so they
                        // never carry over to the next person.
                        timeCVDAY.timeDateValue = string.Empty;
                        timeBAPTDAY.timeDateValue = string.Empty;
                        timeHOLYBAPTDAY.timeDateValue = string.Empty;

                        // Focus goes to the ID box in "Z" mode, because the user must type the ID
                        // there. The other modes start at the name.
                        if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
                        {
                            ActiveControl = txtName;
                        }
                        else if (Constants.StDf.AUTONUM.Equals("N"))
                        {
                            ActiveControl = txtName;
                        }
                        else if (Constants.StDf.AUTONUM.Equals("Z"))
                        {
                            ActiveControl = txtPID;
                        }
                    }
                }



                // This runs whenever the handler reaches this point, including after a failed
                // validation that returned false without throwing.
                if (Constants.StDf.C_ENV.Equals("cs_manna")) cboCvname.SelectedItem = "성도";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Counts how many group levels are selected in a row, starting at cboRange, and passes
        /// that count (1 to 4) as the query depth. Example: cboRange and cboRange1 selected,
        /// cboRange2 empty gives depth 2, even if cboRange3 is set. If cboRange itself is empty the
        /// depth stays 0, no query runs, and "99999999" is returned.
        /// </summary>
        private string GetRange2Code()
		{
			string result = "99999999";
			try
			{
				DataTable dt = null;
				int flag = 0;
				// Only selections in the first three combos let the block run; cboRange3 alone
				// does not.
				if (cboRange.SelectedIndex > -1 || cboRange1.SelectedIndex > -1 || cboRange2.SelectedIndex > -1)
				{
					if (cboRange.SelectedIndex > -1)
					{
						flag = 1;
						if (cboRange1.SelectedIndex > -1)
						{
							flag = 2;
							if (cboRange2.SelectedIndex > -1)
							{
								flag = 3;
								if (cboRange3.SelectedIndex > -1)
								{
									flag = 4;
								}
							}
						}
					}
					if (flag > 0)
					{
						dt = DefineLists.GetGroup1Information(_year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, (short)flag);
					}
					if (dt != null)
					{
						// The group ID comes from the "ID" column of the first returned row.
						result = dt.Rows[0]["ID"].ToString();
					}
				}
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Single-level version: when cboRange is selected it always queries at depth 1, passing
		/// cboRange1 and cboRange2 texts and an empty fourth level. Otherwise it returns
		/// "99999999".
		/// </summary>
		private string GetRangeCode()
		{
			string result = "99999999";
			try
			{
				DataTable dt = null;
				int flag = 0;
				if (cboRange.SelectedIndex > -1)
				{
					flag = 1;
					dt = DefineLists.GetGroup1Information(_year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboRange.Text, cboRange1.Text, cboRange2.Text, "", (short)flag);
					if (dt != null)
					{
						result = dt.Rows[0]["ID"].ToString();
					}
				}
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Same as GetRangeCode but for the cboSrange combos, and it passes cboSrange3's text
		/// instead of an empty fourth level.
		/// </summary>
		private string GetSrangeCode()
		{
			string result = "99999999";
			try
			{
				DataTable dt = null;
				int flag = 0;
				if (cboSrange.SelectedIndex > -1)
				{
					flag = 1;
					dt = DefineLists.GetGroup1Information(_year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, cboSrange3.Text, (short)flag);
					if (dt != null)
					{
						result = dt.Rows[0]["ID"].ToString();
					}
				}
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Mirrors GetRange2Code for the cboSrange combos: the depth is the number of selected
		/// levels in a row, starting at cboSrange.
		/// </summary>
		private string GetSrange2Code()
		{
			string result = "99999999";
			try
			{
				DataTable dt = null;
				int flag = 0;
				if (cboSrange.SelectedIndex > -1 || cboSrange1.SelectedIndex > -1 || cboSrange2.SelectedIndex > -1)
				{
					if (cboSrange.SelectedIndex > -1)
					{
						flag = 1;
						if (cboSrange1.SelectedIndex > -1)
						{
							flag = 2;
							if (cboSrange2.SelectedIndex > -1)
							{
								flag = 3;
								if (cboSrange3.SelectedIndex > -1)
								{
									flag = 4;
								}
							}
						}
					}
					if (flag > 0)
					{
						dt = DefineLists.GetGroup1Information(_year, Constants.StDf.TRANGECODEFROM, Constants.StDf.TRANGECODETO, cboSrange.Text, cboSrange1.Text, cboSrange2.Text, cboSrange3.Text, (short)flag);
					}
					if (dt != null)
					{
						result = dt.Rows[0]["ID"].ToString();
					}
				}
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Returns true when the ID is already taken, which blocks the save. This is the opposite
		/// sense from the other Check methods here, which return true to let the save go on.
		/// </summary>
		private bool CheckidDuplicate()
		{
			bool flag = false;
			try
			{
				if (PTable.isExistid(txtPID.Text))
				{
					InformationMessage("이미 등록되어 있는 번호입니다! 다시 확인해 주세요.");
					flag = true;
				}
			}
			finally
			{
			}
			return flag;
		}

		/// <summary>
		/// Returns false at the first failed rule, after showing a message and focusing that
		/// control. Date formats are checked only once the required selections have passed.
		/// </summary>
		private bool CheckFirstStep()
		{
			bool result = true;
			try
			{
				if (txtName.Text.Length == 0)
				{
					result = false;
					InformationMessage("이름을 입력하세요.");
					txtName.Focus();
				}
				else if (comboSTATE.SelectedIndex == -1)
				{
					result = false;
					if (Constants.StDf.FULLGOSPELYN.Equals("Y"))
					{
						InformationMessage("성도 구분을 선택하세요.");
					}
					else
					{
						InformationMessage("교인 구분을 선택하세요.");
					}
					comboSTATE.Focus();
				}
				else if (Constants.StDf.FULLGOSPELYN.Equals("Y") && cboState1.SelectedIndex == -1)
				{
					result = false;
					InformationMessage("세대 구분을 선택하세요.");
					cboState1.Focus();
				}
				else if (!Constants.StDf.C_ENV.Equals("cs_manna"))
				{
					if (cboSex.SelectedIndex == -1)
					{
						result = false;
						InformationMessage("성별을 선택하세요.");
						cboSex.Focus();
					}
					else if (comboRELTIVE.Text.Equals(""))
					{
						result = false;
						InformationMessage("세대주와의 관계를 선택하세요.");
						comboRELTIVE.Focus();
					}
					else if (!comboRELTIVE.Text.Equals("세대주") && !comboRELTIVE.Text.Equals("본인") && txtHID.Text.Equals(""))
					{
						result = false;
						InformationMessage("세대주가 아닌경우 신앙세대주 정보를 넣어주세요.");
						txtCore.Focus();
					}
				}
				if (!result)
				{
					return result;
				}
				// Birth, registration, 입교일 and appointment dates use IsDateType1, while the two
				// baptism dates use IsDateType2. The sample date in each message is today's server
				// date from GetServerYearMonthDay10.
				if (!ExtUtil.IsDateType1(timeBIRTH.timeDateValue))
				{
					result = false;
					InformationMessage(string.Concat(new string[]
					{
						"생일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 ",
						DimodeDate.GetServerYearMonthDay10(),
						" 형식으로 입력하십시오"
					}));
					timeBIRTH.Focus();
				}
				else if (!ExtUtil.IsDateType1(timeREGDAY.timeDateValue))
				{
					result = false;
					InformationMessage(string.Concat(new string[]
					{
						"등록일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 ",
						DimodeDate.GetServerYearMonthDay10(),
						" 형식으로 입력하십시오"
					}));
					timeREGDAY.Focus();
				}
				else if (!ExtUtil.IsDateType1(timeREGDAY1.timeDateValue))
				{
					result = false;
					InformationMessage(string.Concat(new string[]
					{
						"입교일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 ",
						DimodeDate.GetServerYearMonthDay10(),
						" 형식으로 입력하십시오"
					}));
					timeREGDAY1.Focus();
				}
				else if (!ExtUtil.IsDateType1(timeCVDAY.timeDateValue))
				{
					result = false;
					InformationMessage(string.Concat(new string[]
					{
						"임명일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 ",
						DimodeDate.GetServerYearMonthDay10(),
						" 형식으로 입력하십시오"
					}));
					timeCVDAY.Focus();
				}
				else if (!ExtUtil.IsDateType2(timeBAPTDAY.timeDateValue))
				{
					result = false;
					// This message takes its field name from lblBAPTDAY, so it follows whatever
					// that label shows.
					InformationMessage(lblBAPTDAY.Text + " 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 " + DimodeDate.GetServerYearMonthDay10() + " 형식으로 입력하십시오");
					timeBAPTDAY.Focus();
				}
				else if (!ExtUtil.IsDateType2(timeHOLYBAPTDAY.timeDateValue))
				{
					result = false;
					InformationMessage(string.Concat(new string[]
					{
						"성령세례일 입력 형식이 잘못되었습니다. yyyy-mm-dd, 예를 들면 ",
						DimodeDate.GetServerYearMonthDay10(),
						" 형식으로 입력하십시오"
					}));
					timeHOLYBAPTDAY.Focus();
				}
			}
			finally
			{
			}
			return result;
		}

		/// <summary>
		/// Returns true to reject a manual ID. Only the trimmed length is checked and it must be
		/// exactly 8; the message asks for a year followed by four digits, such as year + 0001.
		/// </summary>
		private bool CheckPassiveid()
		{
			bool flag = false;
			try
			{
				if (txtPID.Text.Trim().Length != 8)
				{
					InformationMessage("[년도+0001]과 같이 부여해 주세요.");
					txtPID.Focus();
					flag = true;
					return flag;
				}
			}
			finally
			{
			}
			return flag;
		}

		/// <summary>
		/// Checks each filled name field (household head, leader and two sponsors) against its ID
		/// with IsIdNameCheck. Empty names are skipped, and the first mismatch returns false after
		/// a message and focus.
		/// </summary>
		private bool CheckSecondStep()
		{
			bool flag = true;
            
			try
			{
				if (!txtCore.Text.Equals(""))
				{
					if (!PTable.IsIdNameCheck(txtHID.Text, txtCore.Text))
					{
						flag = false;
						InformationMessage("현재 입력된 신앙세대주의 아이디와 이름이 정확하지 않습니다. 신앙세대주 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						txtCore.Focus();
						return flag;
					}
				}
				if (!txtLeader.Text.Equals(""))
				{
					if (!PTable.IsIdNameCheck(txtLEADERID.Text, txtLeader.Text))
					{
						flag = false;
						InformationMessage("현재 입력된 인도자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						txtLeader.Focus();
						return flag;
					}
				}
				if (!txtLeader1.Text.Equals(""))
				{
					if (!PTable.IsIdNameCheck(txtLEADER1ID.Text, txtLeader1.Text))
					{
						flag = false;
						InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						txtLeader1.Focus();
						return flag;
					}
				}
				if (!txtLeader2.Text.Equals(""))
				{
					if (!PTable.IsIdNameCheck(txtLEADER2ID.Text, txtLeader2.Text))
					{
						flag = false;
						InformationMessage("현재 입력된 후원자의 아이디와 이름이 정확하지 않습니다. 입력된 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
						txtLeader2.Focus();
						return flag;
					}
				}
			}
			finally
			{
			}
			return flag;
		}

		/// <summary>
		/// Fills the household, address and leader fields from one of two sources. With txtHID
		/// empty or "0" it uses the cached values; otherwise it reads the person with that ID from
		/// the database.
		/// </summary>
		private void bntCopy_Click(object sender, EventArgs e)
		{
			try
			{
				if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
				{
					txtHID.Text = _coreId;
					txtCore.Text = _coreName;
					txtSido.Text = _sido;
					txtGugun.Text = _gugun;
					txtDong.Text = _dong;
					txtBunji.Text = _bunji;
					txtTel.Text = _tel;
					txtZipCode.Text = _zipcode;
					timeFIRSTINPUTDAY.Text = _firstInputDay;
					// Three environments copy the cached group values directly. Others call
					// FillCoreInfo with the cached household-head ID to fill them.
					if (Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan") || Constants.StDf.C_ENV.Trim().ToLower().Equals("imc") || Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_kyesan"))
					{
						cboRange.Text = _range;
						cboRange1.Text = _range1;
						cboRange2.Text = _range2;
						cboRange3.Text = _range3;
					}
					else
					{
						FillCoreInfo(txtHID.Text);
					}
					txtLeader.Text = _leader;
					txtLEADERID.Text = _leaderId;
					txtLeader1.Text = _leader1;
					txtLEADER1ID.Text = _leader1Id;
					txtLeader2.Text = _leader2;
					txtLEADER2ID.Text = _leader2Id;
				}
				else
				{
					DataTable dt = new DataTable();
					dt = PTable.GetPinfoByid(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtHID.Text);
					// The fields are overwritten only when exactly one row matches; zero or
					// several rows leave them unchanged. Here group values are copied only for
					// "saemoonan" and "imc".
					if (dt.Rows.Count == 1)
					{
						txtHID.Text = dt.Rows[0]["HID"].ToString();
						txtCore.Text = dt.Rows[0]["CORE"].ToString();
						txtSido.Text = dt.Rows[0]["SIDO"].ToString();
						txtGugun.Text = dt.Rows[0]["GUGUN"].ToString();
						txtDong.Text = dt.Rows[0]["DONG"].ToString();
						txtBunji.Text = dt.Rows[0]["BUNJI"].ToString();
						txtTel.Text = dt.Rows[0]["TEL"].ToString();
						txtZipCode.Text = dt.Rows[0]["ZIPCODE"].ToString();
						timeFIRSTINPUTDAY.timeDateValue = dt.Rows[0]["FIRSTINPUTDAY"].ToString();
						if (Constants.StDf.C_ENV.Trim().ToLower().Equals("saemoonan") || Constants.StDf.C_ENV.Trim().ToLower().Equals("imc"))
						{
							cboRange.Text = dt.Rows[0]["RANGE"].ToString();
							cboRange1.Text = dt.Rows[0]["RANGE1"].ToString();
							cboRange2.Text = dt.Rows[0]["RANGE2"].ToString();
							cboRange3.Text = dt.Rows[0]["RANGE3"].ToString();
						}
						txtLeader.Text = dt.Rows[0]["LEADER"].ToString();
						txtLEADERID.Text = dt.Rows[0]["LEADERID"].ToString();
						txtLeader1.Text = dt.Rows[0]["LEADER1"].ToString();
						txtLEADER1ID.Text = dt.Rows[0]["LEADER1ID"].ToString();
						txtLeader2.Text = dt.Rows[0]["LEADER2"].ToString();
						txtLEADER2ID.Text = dt.Rows[0]["LEADER2ID"].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Empties the cached household values, so a later copy with an empty txtHID fills these
		/// fields with blanks.
		/// </summary>
		private void ClearData()
		{
			try
			{
				_coreName = "";
				_coreId = "";
				_sido = "";
				_gugun = "";
				_dong = "";
				_bunji = "";
				_tel = "";
				_zipcode = "";
				_firstInputDay = "";
				_range = "";
				_range1 = "";
				_range2 = "";
				_range3 = "";
				_leader = "";
				_leaderId = "";
				_leader1 = "";
				_leader1Id = "";
			}
			finally
			{
			}
		}

		/// <summary>
		/// Swallows the keystroke by setting Handled when NumberEntered is false.
		/// </summary>
		private void txtHandPhone_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!NumberEntered)
				{
					e.Handled = true;
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// The phone box reuses the handphone key filter.
		/// </summary>
		private void txtTEL_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				try
				{
					txtHandPhone_KeyPress(sender, e);
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Recomputes the age through SetAge when this selection changes, but only once a birth
		/// date has been entered.
		/// </summary>
		private void cboSolar_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (timeBIRTH.timeDateValue.Equals(""))
					{
						return;
					}
					SetAge();
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Takes the owning MDI form that the save handler uses. A non-MDIForm owner makes the cast
		/// throw InvalidCastException.
		/// </summary>
		private void SetMdiform()
		{
			try
			{
				_mdiForm = (MDIForm)Owner;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Makes a fresh ID for the current numbering mode. In manual mode under "the3rd2",
		/// FillPassiveid runs first and the automatic GetNextPid/FillNextPID pair then runs as
		/// well.
		/// </summary>
		private void btnPID_Click(object sender, EventArgs e)
		{
			if (Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
			{
				GetNextPid();
			}
			else if (Constants.StDf.AUTONUM.Equals("N"))
			{
				FillPassiveid();
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    GetNextPid();
                    FillNextPID();

                }
			}
			else if (Constants.StDf.AUTONUM.Equals("Z"))
			{
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				try
				{
					Close();
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Emptying the name also clears its ID, so an old ID is not saved with a blank name.
		/// </summary>
		private void txtCORE_TextChanged(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtCore.Text.Equals(""))
					{
						txtHID.Text = "";
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resolves the typed name through the same-name dialog, whose result carries the ID as Key
		/// and the name as Value. A null Key or Value leaves both boxes as typed. A real ID (not
		/// "0") also loads the household-head details through FillCoreInfo.
		/// </summary>
		private void txtCORE_Leave(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtCore.Text.Length == 0)
					{
						txtHID.Text = string.Empty;
					}
					else
					{
						동명이인선택 siblingdialog = new 동명이인선택();
						DictionaryEntry Selected = siblingdialog.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore.Text, "");
						if (Selected.Key == null || Selected.Value == null)
						{
							return;
						}
						txtHID.Text = Selected.Key.ToString();
						txtCore.Text = Selected.Value.ToString();
						if (!txtHID.Text.Equals("0"))
						{
                            FillCoreInfo(txtHID.Text);
							
						}
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same clearing rule for the partner ID.
		/// </summary>
		private void txtPARTNER_TextChanged(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtPARTNER.Text.Equals(""))
					{
						txtPARTNERID.Text = "";
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same lookup as the household head, but no extra details are loaded.
		/// </summary>
		private void txtPARTNER_Leave(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtPARTNER.Text.Length == 0)
					{
						txtPARTNERID.Text = string.Empty;
					}
					else
					{
						동명이인선택 siblingdialog = new 동명이인선택();
						DictionaryEntry Selected = siblingdialog.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPARTNER.Text, "");
						if (Selected.Key == null || Selected.Value == null)
						{
							return;
						}
						txtPARTNERID.Text = Selected.Key.ToString();
						txtPARTNER.Text = Selected.Value.ToString();
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same clearing rule for the leader ID.
		/// </summary>
		private void txtLEADER_TextChanged(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtLeader.Text.Equals(""))
					{
						txtLEADERID.Text = "";
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same lookup for the leader. CheckSecondStep later verifies the pair.
		/// </summary>
		private void txtLEADER_Leave(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtLeader.Text.Length == 0)
					{
						txtLEADERID.Text = string.Empty;
					}
					else
					{
						동명이인선택 siblingdialog = new 동명이인선택();
						DictionaryEntry Selected = siblingdialog.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader.Text, "");
						if (Selected.Key == null || Selected.Value == null)
						{
							return;
						}
						txtLEADERID.Text = Selected.Key.ToString();
						txtLeader.Text = Selected.Value.ToString();
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same clearing rule for the first sponsor ID.
		/// </summary>
		private void txtLEADER1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtLeader1.Text.Equals(""))
					{
						txtLEADER1ID.Text = "";
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Same lookup for the first sponsor.
		/// </summary>
		private void txtLEADER1_Leave(object sender, EventArgs e)
		{
			try
			{
				try
				{
					if (txtLeader1.Text.Length == 0)
					{
						txtLEADER1ID.Text = string.Empty;
					}
					else
					{
						동명이인선택 siblingdialog = new 동명이인선택();
						DictionaryEntry Selected = siblingdialog.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtLeader1.Text, "");
						if (Selected.Key == null || Selected.Value == null)
						{
							return;
						}
						txtLEADER1ID.Text = Selected.Key.ToString();
						txtLeader1.Text = Selected.Value.ToString();
					}
				}
				catch (Exception ex)
				{
					DisplayError(Name, ex.Message, ex);
				}
			}
			finally
			{
			}
		}
        #endregion
    }
}
