/*
 * Resets the new-family registration form and keeps its dependent fields in step as the user edits
 * it. The clear handler blanks almost every input but the registration id and then stamps today's
 * date into two date fields. Leaving the sex, solar/lunar, birth or in-law fields can run
 * SetAutoG, which reads one row from the group definition table and copies its G and G1 into the
 * two group combos. Choosing a school year fills the top level of two four-level group trees; each
 * lower level is refilled from the levels above it and writes its item key into a code box. The
 * leader boxes turn a typed name into a person id, either directly on Leave or by sending Tab when
 * the mouse leaves.
 */
#region;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
#endregion;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.교적
{
	public partial class 새가족등록 : DimodeBaseSDI
	{
		/// <summary>
		/// Clears the form for a new entry. The three area cascades are blanked with their change
		/// handlers detached, and the state and first-input dates end on today's date, not blank.
		/// Any exception is shown through DisplayError rather than thrown.
		/// </summary>
		private void btnClearSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				
				// The registration id is read and written back unchanged, so txtPID keeps its
				// value while every other field below is reset.
				string regId = txtPID.Text;
				txtPID.Text = regId;
				txtName.Text = "";
				txtNAMEDISTINCT.Text = "";
				timeBIRTH.timeDateValue = "";
				cboSolar.SelectedIndex = -1;
				cboSolar.Text = "";
				txtAGE.Text = "";
				cboSex.SelectedIndex = -1;
				cboSex.Text = "";
				
				// With FULLGOSPELYN set to "Y", both state combos are preset to the "가입력" item;
				// otherwise they are left empty like the other fields.
				if(Constants.StDf.FULLGOSPELYN.Equals("Y"))
				{
					comboSTATE.SelectedItem   = "가입력";
					cboState1.SelectedItem = "가입력";
				} else {
					comboSTATE.SelectedIndex          = -1;
					comboSTATE.Text                   = "";
					cboState1.SelectedIndex           = -1;
					cboState1.Text                    = "";					
				}

				cboState3.SelectedIndex           = -1;
				cboState3.Text                    = "";

				timeSTATEDAY.timeDateValue = "";
				comboRELTIVE.SelectedIndex        = -1;
				comboRELTIVE.Text                 = "";
				txtCore.Text                      = "";
				txtHID.Text                       = "";
				// The handlers are removed from the lowest level up, so setting each area level to
				// -1 does not fire its cascade handler while the three levels are blanked.
				cboRange2.SelectedIndexChanged   -= new EventHandler(cboRange2_SelectedIndexChanged);
				cboRange1.SelectedIndexChanged   -= new EventHandler(comboAreaLv2_SelectedIndexChanged);
				cboRange .SelectedIndexChanged   -= new EventHandler(comboAreaLv1_SelectedIndexChanged);
				cboRange.SelectedIndex            = -1;
				cboRange.Text                     = "";
				cboRange1.SelectedIndex           = -1;
				cboRange1.Text                    = "";
				cboRange2.SelectedIndex           = -1;
				cboRange2.Text                    = "";
				// The handlers are reattached in the reverse order, so choices the user makes
				// afterwards cascade as before.
				cboRange.SelectedIndexChanged    += new EventHandler(comboAreaLv1_SelectedIndexChanged);
				cboRange1.SelectedIndexChanged   += new EventHandler(comboAreaLv2_SelectedIndexChanged);
				cboRange2.SelectedIndexChanged   += new EventHandler(cboRange2_SelectedIndexChanged);
				cboRange3.SelectedIndex           = -1;
				cboRange3.Text                    = "";
				comboCELLATT.SelectedIndex        = -1;
				comboCELLATT.Text                 = "";

				comboRVNAME.SelectedIndex         = -1;
				comboRVNAME.Text                  = "";
				// Same detach, clear and reattach pattern as the main area combos, applied to the
				// sub-area combos.
				cboSrange2.SelectedIndexChanged  -= new EventHandler(cboSrange2_SelectedIndexChanged);
				cboSrange1.SelectedIndexChanged  -= new EventHandler(comboSubAreaLv2_SelectedIndexChanged);
				cboSrange .SelectedIndexChanged  -= new EventHandler(comboSubAreaLv1_SelectedIndexChanged);
				cboSrange.SelectedIndex           = -1;
				cboSrange.Text                    = "";
				cboSrange1.SelectedIndex          = -1;
				cboSrange1.Text                   = "";
				cboSrange2.SelectedIndex          = -1;
				cboSrange2.Text                   = "";
				cboSrange .SelectedIndexChanged  += new EventHandler(comboSubAreaLv1_SelectedIndexChanged);
				cboSrange1.SelectedIndexChanged  += new EventHandler(comboSubAreaLv2_SelectedIndexChanged);
				cboSrange2.SelectedIndexChanged  += new EventHandler(cboSrange2_SelectedIndexChanged);
				cboSrange3.SelectedIndex          = -1;
				cboSrange3.Text                   = "";
				comboSCELLATT.SelectedIndex       = -1;
				comboSCELLATT.Text                = "";
				comboSRVNAME.SelectedIndex        = -1;
				comboSRVNAME.Text                 = "";
				cboRegmotive.SelectedIndex        = -1;
				cboRegmotive.Text                 = "";
				txtSido.Text                      = "";
				txtGugun.Text                     = "";
				txtDong.Text                      = "";
				txtBunji.Text                     = "";
				txtZipCode.Text                   = "";
				txtTel.Text                       = "";
				txtHandPhone.Text                 = "";
				timeREGDAY.timeDateValue = "";
				timeREGDAY1.timeDateValue = "";
				cboCvname.SelectedIndex           = -1;
				cboCvname.Text                    = "";
				cboCvname1.SelectedIndex          = -1;
				cboCvname1.Text                   = "";
				timeCVDAY.timeDateValue = "";
				txtAPPOINTCHURCH.Text             = "";
				cboGrade.SelectedIndex            = -1;
				cboGrade.Text                     = "";
				timeBAPTDAY.timeDateValue = "";
				txtBAPTCHURCH.Text                = "";
				txtBAPTIST.Text                   = "";
				timeHOLYBAPTDAY.timeDateValue = "";
				comboRELINLAW.SelectedIndex       = -1;
				comboRELINLAW.Text                = "";
				txtPARTNERID.Text                 = "";
				txtPARTNER.Text                   = "";
				txtPRECHURCH.Text                 = "";
				cboOccu.SelectedIndex             = -1;
				cboOccu.Text                      = "";
				cboOccu1.SelectedIndex            = -1;
				cboOccu1.Text                     = "";
				txtOFFNAME.Text                   = "";
				txtOFFTEL.Text                    = "";
				txtOffGrade.Text                  = "";
				txtEMAIL.Text                     = "";
				comboG.SelectedIndex              = -1;
				comboG.Text                       = "";
				comboG1.SelectedIndex             = -1;
				comboG1.Text                      = "";
				txtMEMO.Text                      = "";
				txtnewFREE1.Text                  = "";
				txtnewFREE2.Text                  = "";
				txtnewFREE3.Text                  = "";
				txtnewFREE4.Text                  = "";
				txtnewFREE5.Text                  = "";
				txtnewFREE6.Text                  = "";
				txtnewFREE7.Text                  = "";
				txtnewFREE8.Text                  = "";
				txtnewFREE9.Text                  = "";
				txtnewFREE10.Text                 = "";
				txtnewFREE11.Text                 = "";
				txtnewFREE12.Text                 = "";
				cboGname.SelectedIndex            = -1;
				cboGname.Text                     = "";
				cboGname1.SelectedIndex           = -1;
				cboGname1.Text                    = "";
				cboGname2.SelectedIndex           = -1;
				cboGname2.Text                    = "";
				cboGname3.SelectedIndex           = -1;
				cboGname3.Text                    = "";
				txtCode.Text                      = "";
				cboYouth.SelectedIndex            = -1;
				cboYouth.Text                     = "";
				cboYouth1.SelectedIndex           = -1;
				cboYouth1.Text                    = "";
				cboYouth2.SelectedIndex           = -1;
				cboYouth2.Text                    = "";
				comboYouth3.SelectedIndex         = -1;
				comboYouth3.Text                  = "";
				txtYouthCode.Text                 = "";
				// Overrides the blank set earlier, so both the state date and the first-input date
				// start as today's date, written as a four-digit year, month and day joined by
				// hyphens.
				timeSTATEDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
				timeFIRSTINPUTDAY.timeDateValue = System.DateTime.Now.ToString("yyyy'-'MM'-'dd");
				txtCarnum.Text                    = "";
				txtCarnum1.Text                   = "";
				cboCarKind.Text = string.Empty;
				cboCarKind.SelectedIndex = -1;
				cboCarKind1.Text = string.Empty;
				cboCarKind1.SelectedIndex = -1;
				txtLEADERID.Text                  = "";
				txtLeader.Text                    = "";
				txtLEADER1ID.Text                 = "";
				txtLeader1.Text                   = "";
				txtLEADER2ID.Text                 = "";
				txtLeader2.Text                   = "";
			}
			catch(Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		
		/// <summary>
		/// Only when AUTONUM is "N" and a year is chosen does a year change call FillPassiveid;
		/// "Y", "", "Z" and any other value leave the form unchanged.
		/// </summary>
		private void cboYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(Constants.StDf.AUTONUM.Equals("Y") || Constants.StDf.AUTONUM.Equals(""))
				{
				} else if(Constants.StDf.AUTONUM.Equals("N")) {
					if(!cboYear.Text.Equals(""))
					{
						FillPassiveid();
					}
				} else if(Constants.StDf.AUTONUM.Equals("Z")) {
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
		/// Works out the two group values from the birth date and sex. Nothing happens, and the
		/// current group values stay, when the birth date is empty or sex is blank. When a query
		/// runs, comboG and comboG1 take G and G1 from the first row returned, or are both cleared
		/// if no row matches.
		/// </summary>
		private void SetAutoG()
		{
			try
			{
				string gender = string.Empty;
				string relInLaw = string.Empty;
				string gState = string.Empty;
				string gState1 = string.Empty;
				string gState3 = string.Empty;

				// The "epch" environment filters on gender alone; all other environments also use
				// the in-law relation and the three state combos.
				if(Constants.StDf.C_ENV.Equals("epch"))
				{
					if(timeBIRTH.timeDateValue.Length > 0)
					{
						if(!cboSex.Text.Trim().Equals(""))
						{
							StringBuilder sb = new StringBuilder();
							ArrayList conditionals = new ArrayList();
							
							conditionals.Add(new DictionaryEntry("GENDER", cboSex.Text));
							
							sb.AppendLine(" SELECT TOP 1 G, G1 ");
							sb.AppendLine(" FROM " + Constants.TblNm.G_DEF);
							// The birth date is sent as a quoted literal, with any single quote
							// doubled, and must fall between birthyear1 and birthyear2 of a row.
							// For example, a birth of 1985-03-10 matches a row whose range is
							// 1980-01-01 to 1989-12-31.
							sb.AppendLine(" WHERE '" + timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
							// Every "WHERE" in the clause built from the conditions is turned into
							// "AND", so those conditions extend the birth-range WHERE already
							// written.
							sb.AppendLine(SQLStringBuilder.GetWhere(conditionals, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
							
							DataSet ds = DataAccess.GetDataSet(sb.ToString());
							
							if(ds.Tables[0].Rows.Count > 0)
							{
								comboG.Text = ds.Tables[0].Rows[0]["G"].ToString();
								comboG1.Text = ds.Tables[0].Rows[0]["G1"].ToString();
							} else {
								comboG.Text = string.Empty;
								comboG1.Text = string.Empty;
							}
						}
					}
					
				} else {
					// Same query as above, with RELINLAW from comboRELINLAW as well as GENDER,
					// plus one condition for each state setting that yields a non-empty condition.
					if(timeBIRTH.timeDateValue.Length > 0)
					{
						if(!cboSex.Text.Trim().Equals(""))
						{
							StringBuilder sb = new StringBuilder();
							ArrayList conditionals = new ArrayList();
							string str = string.Empty;
							
							conditionals.Add(new DictionaryEntry("GENDER", cboSex.Text));
							conditionals.Add(new DictionaryEntry("RELINLAW", comboRELINLAW.Text));
							
							// Each condition is built for a column name from the matching StDf
							// setting. A setting that yields an empty or blank string adds no
							// condition.
							string state = SQLStringBuilder.GetInConditionName("G_STATE", Constants.StDf.G_STATE, false);
							string state1 = SQLStringBuilder.GetInConditionName("G_STATE1", Constants.StDf.G_STATE1, false);
							string state3 = SQLStringBuilder.GetInConditionName("G_STATE3", Constants.StDf.G_STATE3, false);
							
							if(!state.Trim().Equals(""))
							{
								// The column name is stripped from the built condition and the
								// quoted text of comboSTATE is put in its place. The test is then
								// made on the value chosen on the form rather than on a table
								// column. The entry has an empty key and carries the whole
								// condition as its value.
								conditionals.Add(new DictionaryEntry("", "'" + comboSTATE.Text.Replace("'", "''") + "' " + state.Replace("G_STATE", "")));
							}
							
							if(!state1.Trim().Equals(""))
							{
								conditionals.Add(new DictionaryEntry("", "'" + cboState1.Text.Replace("'", "''") + "' " + state1.Replace("G_STATE1", "")));
							}
							
							if(!state3.Trim().Equals(""))
							{
								conditionals.Add(new DictionaryEntry("", "'" + cboState3.Text.Replace("'", "''") + "' " + state3.Replace("G_STATE3", "")));
							}
							
							sb.AppendLine(" SELECT TOP 1 G, G1 ");
							sb.AppendLine(" FROM " + Constants.TblNm.G_DEF);
							sb.AppendLine(" WHERE '" + timeBIRTH.timeDateValue.Replace("'", "''") + "' between birthyear1 and birthyear2 ");
							sb.AppendLine(SQLStringBuilder.GetWhere(conditionals, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
							
							DataSet ds = DataAccess.GetDataSet(sb.ToString());
							
							if(ds.Tables[0].Rows.Count > 0)
							{
								comboG.Text = ds.Tables[0].Rows[0]["G"].ToString();
								comboG1.Text = ds.Tables[0].Rows[0]["G1"].ToString();
							} else {
								comboG.Text = string.Empty;
								comboG1.Text = string.Empty;
							}
						}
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
		/// The leave handlers for sex, solar/lunar and birth date recompute the groups only when
		/// AUTOGYN is "Y", and never under "ralnoro". The in-law relation handler does not have
		/// that "ralnoro" exception.
		/// </summary>
		private void cboSex_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(Constants.StDf.AUTOGYN.Equals("Y"))
				{
					if(Constants.StDf.C_ENV.Equals("ralnoro"))
					{
					}
					else
					{
						SetAutoG();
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

		private void cboSolar_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(Constants.StDf.AUTOGYN.Equals("Y"))
				{
					if(Constants.StDf.C_ENV.Equals("ralnoro"))
					{
					}
					else
					{
						SetAutoG();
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
		/// The group recompute runs first and the duplicate-member check after it. An error in
		/// either is shown through DisplayError and ends the handler.
		/// </summary>
		private void timeBIRTH_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(Constants.StDf.AUTOGYN.Equals("Y"))
				{
					if(Constants.StDf.C_ENV.Equals("ralnoro"))
					{
					}
					else
					{
						SetAutoG();
					}
				}
				
				// Under "elleto", leaving the birth field looks for a member with the same
				// trimmed name and the same birth date. If one is found, an information message is
				// shown, but the entry is not blocked.
				if(Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
				{
					ArrayList conditionals = new ArrayList();
					StringBuilder sb = new StringBuilder();
					DataSet ds1 = new DataSet();
					// The name is trimmed but the birth value is passed exactly as the date
					// control holds it, so both must match stored values for the message to
					// appear.
					conditionals.Add(new DictionaryEntry("NAME", txtName.Text.Trim()));
					conditionals.Add(new DictionaryEntry("BIRTH", timeBIRTH.timeDateValue));
					sb.AppendLine(" SELECT ID ");
					sb.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
					sb.AppendLine(SQLStringBuilder.GetWhere(conditionals, SQLStringBuilder.AndOr.AND));
					ds1 = DataAccess.GetDataSet(sb.ToString());
					if(ds1.Tables[0].Rows.Count > 0)
					{
						InformationMessage(txtName.Text.Trim() + "(" + timeBIRTH.timeDateValue + ") 교인이 존재합니다.");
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
		/// Because SetAutoG reads comboRELINLAW only outside "epch", changing the in-law relation
		/// alters the groups only in those environments.
		/// </summary>
		private void comboRELINLAW_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(Constants.StDf.AUTOGYN.Equals("Y"))
				{
					SetAutoG();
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
		/// 교인등록 도움말 열기
		/// </summary>
		private void 교인등록_HelpButtonClicked(object sender, CancelEventArgs e)
		{
			// Opens the path held in Constants.Manual.교적_교인등록 through the shell, so the program
			// associated with that path shows the manual. No try/catch surrounds this call.
			System.Diagnostics.Process.Start(Constants.Manual.교적_교인등록);
		}

		/// <summary>
		/// First step of the school-group cascade: its key goes into txtCode, all lower levels are
		/// reset, and level 2 is refilled using the chosen year, the school code range and this
		/// level's text.
		/// </summary>
		private void cboGname_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Resetting a level to -1 from a higher handler raises this event again; the early
				// return keeps that reset from overwriting txtCode or refilling lists.
				if(cboGname.SelectedIndex == -1) return;
				txtCode.Text = cboGname.SelectedItemKey;
				cboGname1.SelectedIndex = -1;
				cboGname2.SelectedIndex = -1;
				cboGname3.SelectedIndex = -1;
				// The last argument is the level being filled (2 here, 3 and 4 below). The parent
				// texts passed grow by one per level, and unused parents are given as "".
				DefineLists.FillGroup1Type2(ref cboGname1, cboSchoolYear.Text, Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO, cboGname.Text, "", "", "", 2);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{				
			}
		}

		private void cboGname1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(cboGname1.SelectedIndex == -1) return;
				// txtCode always holds the key of the deepest level chosen. Choosing level 2
				// replaces the level-1 key written a moment earlier.
				txtCode.Text = cboGname1.SelectedItemKey;
				cboGname2.SelectedIndex = -1;
				cboGname3.SelectedIndex = -1;
				DefineLists.FillGroup1Type2(ref cboGname2, cboSchoolYear.Text, Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, "", "", 3);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{				
			}				
		}

		private void cboGname2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(cboGname2.SelectedIndex == -1) return;
				txtCode.Text = cboGname2.SelectedItemKey;
				cboGname3.SelectedIndex = -1;
				DefineLists.FillGroup1Type2(ref cboGname3, cboSchoolYear.Text, Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO, cboGname.Text, cboGname1.Text, cboGname2.Text, "", 4);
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
		/// A new school year refills level 1 of both trees, the school tree with the TSCHOOLCODE
		/// range and the youth tree with the TYOUTHCODE range. There is no catch here, so an
		/// exception leaves this handler.
		/// </summary>
		private void cboSchoolYear_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(cboSchoolYear.SelectedIndex == -1) return;
				DefineLists.FillGroup1Type2(ref cboGname, cboSchoolYear.Text, Constants.StDf.TSCHOOLCODEFROME, Constants.StDf.TSCHOOLCODETO, "", "", "", "", 1);
				DefineLists.FillGroup1Type2(ref cboYouth, cboSchoolYear.Text, Constants.StDf.TYOUTHCODEFROM, Constants.StDf.TYOUTHCODETO, "", "", "", "", 1);
			}
			finally
			{
			}			
		}

		private void cboYouth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Youth cascade with the same rules as the school groups, writing the deepest
				// chosen key into txtYouthCode instead of txtCode.
				if(cboYouth.SelectedIndex == -1) return;
				txtYouthCode.Text = cboYouth.SelectedItemKey;
				cboYouth1.SelectedIndex = -1;
				cboYouth2.SelectedIndex = -1;
				comboYouth3.SelectedIndex = -1;
				DefineLists.FillGroup1Type2(ref cboYouth1, cboSchoolYear.Text, Constants.StDf.TYOUTHCODEFROM, Constants.StDf.TYOUTHCODETO, cboYouth.Text, "", "", "", 2);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{				
			}
		}

		private void cboYouth1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(cboYouth1.SelectedIndex == -1) return;
				txtYouthCode.Text = cboYouth1.SelectedItemKey;
				cboYouth2.SelectedIndex = -1;
				comboYouth3.SelectedIndex = -1;
				DefineLists.FillGroup1Type2(ref cboYouth2, cboSchoolYear.Text, Constants.StDf.TYOUTHCODEFROM, Constants.StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, "", "", 3);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{				
			}				
		}

		private void cboYouth2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(cboYouth2.SelectedIndex == -1) return;
				txtYouthCode.Text = cboYouth2.SelectedItemKey;
				comboYouth3.SelectedIndex = -1;
				DefineLists.FillGroup1Type2(ref comboYouth3, cboSchoolYear.Text, Constants.StDf.TYOUTHCODEFROM, Constants.StDf.TYOUTHCODETO, cboYouth.Text, cboYouth1.Text, cboYouth2.Text, "", 4);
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
		/// Acts only when both Win8Point1 flags are set. If the leader id is already filled or the
		/// name is blank, nothing happens.
		/// </summary>
		private void txtLeader_MouseLeave(object sender, System.EventArgs e)
		{
			if(Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
			{
				if(!txtLEADERID.Text.Trim().Equals("")) return;

				if(txtLeader.Text.Trim().Equals("")) return;

				// Tab moves focus out of the box, so its Leave handling runs as if the user had
				// tabbed away and can resolve the typed name.
				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Same rule for the core name box, using txtHID as its id field.
		/// </summary>
		private void txtCore_MouseLeave(object sender, System.EventArgs e)
		{
			if(Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
			{
				if(!txtHID.Text.Trim().Equals("")) return;

				if(txtCore.Text.Trim().Equals("")) return;

				SendKeys.Send("{TAB}");
			}				
		}

		private void txtLeader1_MouseLeave(object sender, System.EventArgs e)
		{
			if(Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
			{
				if(!txtLEADER1ID.Text.Trim().Equals("")) return;

				if(txtLeader1.Text.Trim().Equals("")) return;

				SendKeys.Send("{TAB}");
			}
		}

		/// <summary>
		/// Clearing the name drops the linked id, so a blank name never keeps a stale id.
		/// </summary>
		private void txtLeader2_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(txtLeader2.Text.Equals("")) txtLEADER2ID.Text = "";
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
		/// Turns the typed second-leader name into an id. An empty box clears the id; otherwise a
		/// lookup that may let the user choose among people with the same name supplies both the id
		/// and the name.
		/// </summary>
		private void txtLeader2_Leave(object sender, System.EventArgs e)
		{
			try
			{
				if(txtLeader2.Text.Length == 0)
					txtLEADER2ID.Text = string.Empty;
				else
				{
					동명이인선택 FrmSearch = new 동명이인선택();

					// The name is matched with a LIKE search that may pick among people with the
					// same name. When no key or value comes back, the typed text is left as it is
					// and any earlier id is cleared.
					DictionaryEntry found = FrmSearch.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT,
						Constants.EVNKEY, txtLeader2.Text, "");

					if(found.Key == null || found.Value == null)
					{
						txtLEADER2ID.Text = string.Empty;
						return;
					}

					// The id is set before the name is replaced. The name that comes back is not
					// empty, so the TextChanged handler keeps the id it has just received.
					txtLEADER2ID.Text = found.Key.ToString();
					txtLeader2.Text = found.Value.ToString();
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
	}
}
