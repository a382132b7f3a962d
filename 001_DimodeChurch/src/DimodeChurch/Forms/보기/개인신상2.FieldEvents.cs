/*
 * Holds field-event handlers and helper routines for the 개인신상2 person form. SetUpdatePAll writes
 * the phone value, and HID and CORE when txtHID holds a nonzero value, into every PTABLE row keyed
 * in _oldFamList, but only while chkFamily is checked. SetUpdateFamily and SetPartnerInfo pass
 * txtHID on to shared helpers. GetReistryInformation restores tab and visit-combo selections from
 * registry profile values, and the first tab control writes its index back to the same key on each
 * change. SetAge, SetCbirth, SetNameColor and SetPartnerColor recompute display fields from the
 * birth date, the state and the partner fields, and the static SetPersonInformation replaces NULLs
 * with empty strings in six columns of table P.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
	/// <summary>
	/// 신상 요약 폼입니다.
	/// </summary>
	public partial class 개인신상2 : DimodeBaseSDI
	{
		/// <summary>
		/// For each entry in _oldFamList, the key is read as a decimal ID and the PTABLE row with
		/// that ID is fetched. The same form values are then written into that row, and keys with
		/// no matching row are skipped. Any exception, including a non-numeric key, leaves the loop
		/// and goes to DisplayError, so entries after the failing one are not updated.
		/// </summary>
		private void SetUpdatePAll()
		{
			try
			{
				#region 가족상태 갱신
				// The whole family update depends on this checkbox; when it is unchecked the
				// method writes nothing.
				if (this.chkFamily.Checked == true)
				{	
					// 데이타 갱신
					foreach (DictionaryEntry ptems in this._oldFamList)
					{
						StringBuilder sb = new StringBuilder();
						sb.AppendLine(" SELECT * ");
						sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE );
						// The key is concatenated as a number, so key "1203" yields WHERE ID =
						// 1203, and a non-numeric key makes Convert.ToDecimal throw.
						sb.AppendLine(" WHERE ID = " + System.Convert.ToDecimal(ptems.Key.ToString()));
						DataSet adsPident = DataAccess.GetDataSet(sb.ToString());
						if(adsPident.Tables[0].Rows.Count > 0)
						{
							System.Collections.ArrayList Filters = new System.Collections.ArrayList();
							// The filter takes its ID from the fetched row rather than from the
							// loop key, converted through its string form back to decimal.
							Filters.Add(new DictionaryEntry("ID", Convert.ToDecimal(adsPident.Tables[0].Rows[0]["ID"].ToString())));
							
							ArrayList ColumnList = new ArrayList();
							ColumnList.Clear();
							
							//1. TELENC
							if( IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") 
								|| IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
							{	
								// When USEENCYPTOPT is empty or "ALL", TELENC gets a string
								// holding a call to ftnGetEncryptNData with EVNKEY and the phone
								// text with single quotes removed. Under "PART" the plain TEL
								// column gets the raw text, and any other option value adds no
								// phone column at all.
								ColumnList.Add(new DictionaryEntry("TELENC", string.Format("[dbo].[ftnGetEncryptNData]('{0}', '{1}')" , Constants.EVNKEY, txtTel.Text.Replace("'", ""))));
							}else if( IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART")){
								ColumnList.Add(new DictionaryEntry("TEL", txtTel.Text));					
							}
							
							// HID and CORE are written only when txtHID holds something other than
							// "" or "0". With "0", only the phone column is set, and non-numeric
							// text makes Convert.ToDecimal throw.
							if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
							{
							}
							else
							{
								ColumnList.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));
								ColumnList.Add(new DictionaryEntry("CORE", txtCore.Text));
							}
							
							// Combines the collected columns and the single ID filter, joined with
							// AND, into one update statement for PTABLE.
							string makeSql = DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, ColumnList , Filters, DimodeUtils.SQLStringBuilder.AndOr.AND);
							// Execute also receives the form label, the action label, and this
							// entry's key and value.
							int this_t = DataAccess.Execute(makeSql, "개인신상", "저장", ptems.Key.ToString(), ptems.Value.ToString());
						}
					}
				}
				#endregion
			}
			catch (Exception ee)
			{
				DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Returns without action when txtHID is empty or "0". Otherwise it hands the HID text and
		/// this form's Name to 가족전체적용.SetRan1Type2, and failures are shown through DisplayError.
		/// </summary>
		private void SetUpdateFamily()
		{
			try
			{
				if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
					return;

				// 호당상태 적용
				DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(txtHID.Text, this.Name);
			}
			catch (Exception ee)
			{
				DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Calls PTable.SetPartnerByHid with the HID text and the current login's USERID, USERPID
		/// and USERNAME whenever txtHID is not empty. Unlike SetUpdateFamily, a value of "0" is
		/// still passed through.
		/// </summary>
		private void SetPartnerInfo()
		{
			try
			{
				if (!txtHID.Text.Equals(""))
				{
					DimodeUtils.PTable.SetPartnerByHid(txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
					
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
		/// <summary>
		/// This handler and the KeyDown/KeyPress handlers below for txtCVNAME, txtHID, txtPARTNERID
		/// and txtRID each mark every key as handled. Keystrokes in these four boxes are therefore
		/// consumed here instead of reaching the control's own processing.
		/// </summary>
		private void txtCVNAME_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true;
			}
			finally
			{
			}
		}

		private void txtCVNAME_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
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

		private void txtRID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				e.Handled = true;
			}
			finally
			{
			}
		}

		private void txtRID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				e.Handled = true;
			}
			finally
			{
			}
		}
		#region GetReistryInformation 레지스트리로부터 정보 추출
		/// <summary>
		/// Each branch reads the registry profile again and compares it with one literal. A PDETAIL
		/// value outside "0" to "13" leaves dimodeTabControl1 as it is, and a PDETAILBOTTOM value
		/// other than "0" or "1" leaves dimodeTabControl2 as it is. VISIT and VISITBOTTOM values
		/// outside "0" to "6" fall back to index 0.
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				// The stored text maps directly to the index, so a stored "3" selects the fourth
				// tab of dimodeTabControl1.
				if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("0"))
				{
					this.dimodeTabControl1.SelectedIndex = 0;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("1"))
				{
					this.dimodeTabControl1.SelectedIndex = 1;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("2"))
				{
					this.dimodeTabControl1.SelectedIndex = 2;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("3"))
				{
					this.dimodeTabControl1.SelectedIndex = 3;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("4"))
				{
					this.dimodeTabControl1.SelectedIndex = 4;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("5"))
				{
					this.dimodeTabControl1.SelectedIndex = 5;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("6"))
				{
					this.dimodeTabControl1.SelectedIndex = 6;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("6"))
				{
					this.dimodeTabControl1.SelectedIndex = 6;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("7"))
				{
					this.dimodeTabControl1.SelectedIndex = 7;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("8"))
				{
					this.dimodeTabControl1.SelectedIndex = 8;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("9"))
				{
					this.dimodeTabControl1.SelectedIndex = 9;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("10"))
				{
					this.dimodeTabControl1.SelectedIndex = 10;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("11"))
				{
					this.dimodeTabControl1.SelectedIndex = 11;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("12"))
				{
					this.dimodeTabControl1.SelectedIndex = 12;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("13"))
				{
					this.dimodeTabControl1.SelectedIndex = 13;
				}

				// Only two positions are restored for the lower tab control.
				if (DimodeRegistry.GetRigistryProfile("PDETAILBOTTOM", "TABSELECT").Equals("0"))
				{
					this.dimodeTabControl2.SelectedIndex = 0;
				}
				else if (DimodeRegistry.GetRigistryProfile("PDETAILBOTTOM", "TABSELECT").Equals("1"))
				{
					this.dimodeTabControl2.SelectedIndex = 1;
				}

				// Any unmatched value, including an empty one, resets the combo to its first item
				// in the final else.
				if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
				{
					this.cboVisitGubun.SelectedIndex = 0;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
				{
					this.cboVisitGubun.SelectedIndex = 1;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
				{
					this.cboVisitGubun.SelectedIndex = 2;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
				{
					this.cboVisitGubun.SelectedIndex = 3;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
				{
					this.cboVisitGubun.SelectedIndex = 4;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
				{
					this.cboVisitGubun.SelectedIndex = 5;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
				{
					this.cboVisitGubun.SelectedIndex = 6;
				}
				else
				{
					this.cboVisitGubun.SelectedIndex = 0;
				}

				if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("0"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 0;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("1"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 1;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("2"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 2;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("3"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 3;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("4"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 4;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("5"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 5;
				}
				else if(DimodeRegistry.GetRigistryProfile("VISITBOTTOM", "GUBUN").Equals("6"))
				{
					this.cboVisitGubunBottom.SelectedIndex = 6;
				}
				else
				{
					this.cboVisitGubunBottom.SelectedIndex = 0;
				}
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		#endregion
		#region 레지스트리 설정
		/// <summary>
		/// Stores the current tab index as text under PDETAIL/TABSELECT, the key
		/// GetReistryInformation reads, so the last chosen tab is selected again on the next load.
		/// An index of -1 or above 13 matches no branch and leaves the previously stored value.
		/// </summary>
		private void dimodeTabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (dimodeTabControl1.SelectedIndex.ToString().Equals("0"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "0");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("1"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "1");

				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("2"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "2");

				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("3"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "3");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("4"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "4");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("5"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "5");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("6"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "6");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("7"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "7");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("8"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "8");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("9"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "9");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("10"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "10");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("11"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "11");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("12"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "12");
				}
				else if (dimodeTabControl1.SelectedIndex.ToString().Equals("13"))
				{
					DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "13");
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

		#region SetAge 나이 재계산
		/// <summary>
		/// Recomputes txtAGE from timeBIRTH with DimodeDate.CalAge, using AGETYPE "1", "2" or "3"
		/// as the mode. When USEDIEAGEYN is "Y", it always recomputes. Otherwise it recomputes only
		/// when TDEAD is set and IsIdPassAway returns false for this person, so ages reported as
		/// passed away, and every age when TDEAD is empty, are left as they are.
		/// </summary>
		private void SetAge()
		{
			try
			{
				if(IxveNix.Win.Constants.StDf.USEDIEAGEYN.Equals("Y"))
				{
					// Resetting to "0" before the checks means an empty birth value, one shorter
					// than 4 characters, or an AGETYPE outside "1" to "3" all end with "0".
					txtAGE.Text = "0";
					if (timeBIRTH.timeDateValue.Equals(""))
						return;
					if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("1"))
					{
						// 1.실제 나이
						if( ! (timeBIRTH.timeDateValue.Length < 4))
						{
							txtAGE.Text = DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
						}
					}
					else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("2"))
					{
						// 1.가까운 나이
						if( ! (timeBIRTH.timeDateValue.Length < 4))
						{
							txtAGE.Text = DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
						}
					}
					else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("3"))
					{
						// 1.한국식 빈나이 생년으로 계산
						if( ! (timeBIRTH.timeDateValue.Length < 4))
						{
							txtAGE.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
						}
					}
					// txtNewCurAge always uses mode "3" whatever AGETYPE is. Because it comes
					// after the early return, an empty birth date leaves txtNewCurAge untouched.
					if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
					{
						txtNewCurAge.Text = "";
						if( ! (timeBIRTH.timeDateValue.Length < 4))
						{
							txtNewCurAge.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
						}
					}
				}
				else
				{
					if (!IxveNix.Win.Constants.StDf.TDEAD.Equals(""))
					{
						// The passed-away check uses the ID and the name together. When it returns
						// true, the branch is empty and the shown age is kept.
						if(DimodeUtils.PTable.IsIdPassAway(txtPID.Text, this.txtName.Text))
						{
						}
						else
						{
							// Repeats the same reset and mode selection as the USEDIEAGEYN branch
							// above.
							txtAGE.Text = "0";
							if (timeBIRTH.timeDateValue.Equals(""))
								return;
							if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("1"))
							{
								// 1.실제 나이
								if( ! (timeBIRTH.timeDateValue.Length < 4))
								{
									txtAGE.Text = DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
								}
							}
							else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("2"))
							{
								// 1.가까운 나이
								if( ! (timeBIRTH.timeDateValue.Length < 4))
								{
									txtAGE.Text = DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
								}
							}
							else if (IxveNix.Win.Constants.StDf.AGETYPE.Equals("3"))
							{
								// 1.한국식 빈나이 생년으로 계산
								if( ! (timeBIRTH.timeDateValue.Length < 4))
								{
									txtAGE.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
								}
							}
							if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
							{
								txtNewCurAge.Text = "";
								if( ! (timeBIRTH.timeDateValue.Length < 4))
								{
									txtNewCurAge.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
								}
							}
						}
					}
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

		#region SetCbirth 음력을 양력으로 구한다
		/// <summary>
		/// Puts into timeCBIRTH this year's date for the birth month and day. Only a 10-character
		/// birth value is used, such as one in yyyy-MM-dd form. Substring(5, 5) takes its MM-dd
		/// part, which is appended to the current year and a dash.
		/// </summary>
		private void SetCbirth()
		{
			try
			{
				
				string curYear = System.DateTime.Now.Year.ToString();
				// With cboSolar showing "음", the built string goes through DefineLists.GetSun
				// before being stored; otherwise it is stored unchanged. A birth value of any
				// other length leaves timeCBIRTH as it was.
				if (this.cboSolar.Text.Equals("음")) 
				{
					if (timeBIRTH.timeDateValue.ToString().Length.ToString().Equals("10"))
					{
						string XDateString = curYear + "-" + timeBIRTH.timeDateValue.ToString().Substring(5, 5);
						timeCBIRTH.timeDateValue = DefineLists.GetSun(XDateString);
					}
				}
				else 
				{
					if (timeBIRTH.timeDateValue.ToString().Length.ToString().Equals("10"))
					{
						string XDateString = curYear + "-" + timeBIRTH.timeDateValue.ToString().Substring(5, 5);
						timeCBIRTH.timeDateValue = XDateString;
					}
				}
			}
			catch (Exception ee)
			{
				// Errors here are shown in a ConfirmMessage dialog rather than through
				// DisplayError.
				IxveNix.Win.DCMessageBox.ConfirmMessage v = new IxveNix.Win.DCMessageBox.ConfirmMessage(ee.Message);
				v.ShowDialog();
			}
			finally
			{
			}
		}

		#endregion

		#region SetNameColor 이름 색깔
		private void SetNameColor()
		{
			try
			{
				// The default colour is set before any early return, so a colour from the previous
				// person does not remain when PID or state is empty.
				this.txtName.BackColor = System.Drawing.Color.LightYellow;
				
				if (this.txtPID.Text.Equals(""))
				{
					return;
				}
                
				// 정지교인
				if (!this.txtSTATE.Text.Equals(""))
				{
					// Looks up ColumnColor in the STATE table for the row whose NAME equals the
					// state text and whose DEPTH is 1.
					ArrayList columnArLst = new ArrayList();
					columnArLst.AddRange(new object[]{"ColumnColor"});
					ArrayList filterArLst = new ArrayList();
					filterArLst.Add(new DictionaryEntry("NAME", this.txtSTATE.Text));
					filterArLst.Add(new DictionaryEntry("DEPTH", 1));
					System.Collections.ArrayList Sorts = new System.Collections.ArrayList();
											
					string sql = SQLStringBuilder.GetSelectClause(columnArLst, IxveNix.Win.Constants.TblNm.STATE, filterArLst, DimodeUtils.SQLStringBuilder.AndOr.AND, Sorts);
					DataSet ads = DataAccess.GetDataSet(sql);
					// With no row, or a blank colour value, the name keeps LightYellow. A
					// non-blank value goes to Color.FromName, which gives a colour with a zero
					// ARGB value when the name is not a known colour.
					if(ads.Tables[0].Rows.Count > 0)
					{
						string txt = ads.Tables[0].Rows[0]["ColumnColor"].ToString();
						if ( txt.Trim().Length != 0)
						{
							this.txtName.BackColor = System.Drawing.Color.FromName(txt);
						}
					}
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

		#region SetPartnerColor 배우자 색깔
		/// <summary>
		/// The partner box turns IndianRed only when the partner name and ID are both present,
		/// TDEAD is non-empty and IsIdPassAway returns true; in every other case it stays
		/// LightYellow.
		/// </summary>
		private void SetPartnerColor()
		{
			try
			{
				this.txtPARTNER.BackColor = System.Drawing.Color.LightYellow;

				if (this.txtPARTNER.Text.Equals(""))
				{
					return;
				}
                
				if (this.txtPARTNERID.Text.Equals(""))
				{
					return;
				}

				if (!IxveNix.Win.Constants.StDf.TDEAD.Equals(""))
				{
					if(DimodeUtils.PTable.IsIdPassAway(this.txtPARTNERID.Text, this.txtPARTNER.Text))
						this.txtPARTNER.BackColor = System.Drawing.Color.IndianRed;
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

		#region DvFamily_SelectionChanged 가족데이타뷰 선택변경
		/// <summary>
		/// Records the ID cell of the current family row in _strLastSelectedPid, and does nothing
		/// when there is no current row. A null ID cell value makes ToString throw, which is then
		/// reported through DisplayError.
		/// </summary>
		private void DvFamily_SelectionChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (((DataGridView)this.DvFamily).CurrentRow == null)
					return;
				_strLastSelectedPid =  ((DataGridView)this.DvFamily).CurrentRow.Cells["ID"].Value.ToString();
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

		/// <summary>
		/// With no selection (index -1), cboOccu1 is left as it is. Otherwise cboOccu1 is
		/// deselected and then refilled from the text of the selected occupation.
		/// </summary>
		private void cboOccu_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.cboOccu.SelectedIndex == -1) return;
				this.cboOccu1.SelectedIndex = -1;
				DefineLists.FillOccu1List(ref this.cboOccu1, this.cboOccu.Text.ToString());
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// These date-change handlers for the update, marriage, CBIRTH, sleep, baptism, CV and
		/// registration date controls take no action.
		/// </summary>
		private void timeUPDATEDATE_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}
		private void timeMARDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}
		private void timeCBIRTH_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}
		private void timeSLEEPDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}
		private void timeBAPTDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}	
		private void timeCVDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}	
		private void timeREGDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{
			
		}	
		#region 성도 사진 보기
		/// <summary>
		/// Each click flips the visibility of the photo group box.
		/// </summary>
		private void picFace_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.dimodeGroupBoxPic.Visible)
				{
					this.dimodeGroupBoxPic.Visible = false;
				}
				else
				{
					this.dimodeGroupBoxPic.Visible = true;
				}
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		/// <summary>
		/// Hides the enlarged picture along with the group box, so the next picFace_Click shows the
		/// group box with the enlarged picture hidden.
		/// </summary>
		private void btnPictureCancel_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.dimodeGroupBoxPic.Visible = false;
				this.picFaceEnlarged.Visible = false;
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Flips only the enlarged picture; the group box visibility is not changed.
		/// </summary>
		private void btnPictureEnlarged_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.picFaceEnlarged.Visible)
				{
					this.picFaceEnlarged.Visible = false;
				}
				else
				{
					this.picFaceEnlarged.Visible = true;
				}
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		#endregion
        
		#region SetPersonInformation 일반신상에 사용된 자료를 다른 곳과 연결
		//개인신상 정보 갱신
		public static void SetPersonInformation()
		{
			// Runs six separate UPDATE statements on table P, each turning NULL into an empty
			// string in one of STATE, STATE1, CVNAME, RANGE, RANGE1 and RANGE2. Being static, it
			// uses no form state. There is no catch, so an exception from any statement reaches
			// the caller, and the statements after it do not run.
			try
			{
				StringBuilder sb = new StringBuilder();

				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET STATE = '' WHERE STATE IS NULL ");
				int this_t4 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");

				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET STATE1 = '' WHERE STATE1 IS NULL ");
				int this_t5 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
                
				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET CVNAME = '' WHERE CVNAME IS NULL ");
				int this_t6 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
                
				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET RANGE = '' WHERE RANGE IS NULL ");
				int this_t7 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
                
				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET RANGE1 = '' WHERE RANGE1 IS NULL ");
				int this_t8 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
                
				sb = new StringBuilder();
				sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.P);
				sb.AppendLine(" SET RANGE2 = '' WHERE RANGE2 IS NULL ");
				int this_t9 = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
			}
			finally
			{
			}
		}
		#endregion

		#region txtHandPhone 핸드폰
		/// <summary>
		/// On leaving the field, the mobile number text is replaced with the result of
		/// Code.AdjustHandPhone.
		/// </summary>
		private void txtHandPhone_Leave(object sender, System.EventArgs e)
		{
			try
			{
				this.txtHandPhone.Text = Code.AdjustHandPhone(this.txtHandPhone.Text);
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		/// <summary>
		/// Sets NumberEntered for top-row or keypad digits, Backspace, Delete, Ctrl+C and the minus
		/// or subtract key. Every other key, and any key pressed with Shift (so Shift+1 as well),
		/// leaves it false. Each key code is also written to the console.
		/// </summary>
		private void txtHandPhone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				this.NumberEntered = false;
				if ((int)e.KeyCode >= (int)System.Windows.Forms.Keys.D0 & (int)e.KeyCode <= (int)System.Windows.Forms.Keys.D9)
				{
					this.NumberEntered = true;
				}
				if ((int)e.KeyCode >= (int)System.Windows.Forms.Keys.NumPad0 & (int)e.KeyCode <= (int)System.Windows.Forms.Keys.NumPad9)
				{
					this.NumberEntered = true;
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Back)
				{
					this.NumberEntered = true;
				}
				if (e.KeyCode == System.Windows.Forms.Keys.Delete)
				{
					this.NumberEntered = true;
				}
				if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.C))
				{
					this.NumberEntered = true;
				}
				Console.WriteLine(e.KeyCode.ToString());
				if (e.KeyCode == System.Windows.Forms.Keys.OemMinus || e.KeyCode == System.Windows.Forms.Keys.Subtract)
				{
					this.NumberEntered = true;
				}
				// This check comes last so that Shift overrides all the earlier matches.
				if (e.Shift == true)
				{
					this.NumberEntered = false;
				}
			}
			finally
			{
			}
		}




		#endregion
		#region TEL 전화번호
		/// <summary>
		/// Phone-number keys follow the same NumberEntered rules as the mobile field by calling its
		/// KeyDown handler with the same arguments.
		/// </summary>
		private void txtTEL_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				this.txtHandPhone_KeyDown(sender, e);
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		private void txtTEL_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// On leaving the field, the phone text is replaced with the result of
				// Code.AdjustTel.
				this.txtTel.Text = Code.AdjustTel(this.txtTel.Text);
			}
			catch (Exception ee)
			{
				this.DisplayError(this.Name, ee.Message, ee);
			}
			finally
			{
			}
		}
		#endregion

        void SaveJuminNumber()
        {
            try
            {
            }
            finally
            {

            }
        }

    }
}
