/*
 * Builds a member search query from the search form's controls and hands it to the search result
 * form. A click walks the form's sections in order, passing each control's value to the Fill*Cond
 * helpers or adding raw expressions straight to whereCond, then composes a row SELECT and a
 * per-STATE count query from the same whereCond. Subquery fragments that begin with AND are
 * appended identically to both statements, so the result rows and the state counts describe the
 * same set, before GROUP BY and ORDER BY close them. The finished query is written to history and
 * given to the result form in one of two modes, then the shared condition lists are cleared for
 * the next click.
 */
using IxveNix.Win;
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using IxveNix;
using static IxveNix.Win.Constants;
using ST= IxveNix.Win.DimodeUtils;
using SI= IxveNix.Win;

using DimodeChurch.Forms.보기;

namespace DimodeChurch.Forms.검색	
{
	/// <summary>
	/// 교인검색폼
	/// </summary>
	public partial class 교인검색 : DimodeBaseSDI
	{
		#region 기존버튼 검색버튼

		/// <summary>
		/// Does the whole search in one pass, and the order of its sections matters: rangeOnlyCond,
		/// srangeOnlyCond, cgnameCond and addCond are set up early and read later, and every AND
		/// fragment has to reach strSqlState before GROUP BY is appended near the end. Any
		/// exception anywhere in the build is reported through DisplayError and the result form is
		/// not updated.
		/// </summary>
		void btnSearch_Click(object sender, EventArgs e)
		{
            try
            {
                // The three lists are created empty on each click and are read only by the RVNAME
                // union subquery further down. Anything they hold there comes from the Fill calls
                // made in between, so values from an earlier search cannot carry over into it.
                rangeOnlyCond = new ArrayList();
                srangeOnlyCond = new ArrayList();
                cgnameCond = new ArrayList();
                // addCond holds the RVNAME/SRVNAME subquery text. It stays empty unless one of
                // those branches runs, and whatever it holds is appended to both statements after
                // their WHERE clause.
                StringBuilder addCond = new StringBuilder();

                #region 기본 정보
                FillRangeCond(CellNm.ID, txtPIDStart.Text, txtPIDEnd.Text);
				// BIRTH is filtered twice: as a range from the start and end pickers here, and as
				// an exact value from timeBIRTH a few lines below.
				FillRangeCond(CellNm.BIRTH, timeBirthStart.timeDateValue, timeBirthEnd.timeDateValue);
				FillRangeCond(CellNm.AGE, txtAgeStart.Text, txtAgeEnd.Text);
                FillRangeCond(CellNm.STATEDAY, timeStateDayStart.timeDateValue, timeStateDayEnd.timeDateValue);
                FillRangeCond(CellNm.CVDAY, timeCVDayStart.timeDateValue, timeCVDayEnd.timeDateValue);
				FillRangeCond(CellNm.REGDAY, timeRegDayStart.timeDateValue, timeRegDayEnd.timeDateValue);
				FillRangeCond(CellNm.INCLUDEDDAY, timeINCLUDEDDAYFrom.timeDateValue, timeINCLUDEDDAYTo.timeDateValue);
                // CASHID range is used only when C_ENV, trimmed and lower-cased, equals one of two
                // particular site values. The two ifs add the same condition, and for every other
                // value the cash id boxes are ignored.
                if (StDf.C_ENV.Trim().ToLower().Equals("calvirio"))
                {
                    FillRangeCond(CellNm.CASHID, txtcashidstart.Text, txtcashidend.Text);
                }
                if (StDf.C_ENV.Trim().ToLower().Equals("belvetra"))
                {
                    FillRangeCond(CellNm.CASHID, txtcashidstart.Text, txtcashidend.Text);
                }
                FillRangeCond(CellNm.FIRSTINPUTDAY, timeFirstInputDayStart.timeDateValue, timeFirstInputDayEnd.timeDateValue);
				// NAME goes through the LIKE helper, while NAMEDISTINCT, SOLAR and the exact birth
				// value use the plain helper.
				FillLikeCond(CellNm.NAME, txtName.Text);
				FillNormalCond(CellNm.NAMEDISTINCT, txtNameDistinct.Text);
				FillNormalCond(CellNm.SOLAR, cboSolar.Text);
				FillNormalCond(CellNm.BIRTH, timeBIRTH.timeDateValue);
				FillNormalCondNew(CellNm.SEX, cboSex.Text, false);

				// The checkbox state is forwarded as the third argument of FillNormalCondNew. The
				// same pairing of a combo with its check box repeats below for STATE, STATE1,
				// STATE3, CVNAME, CVNAME1, GRADE and the vaccine fields.
				if (chkRelative.Checked) {
					FillNormalCondNew(CellNm.RELATIVE, cboRelative.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.RELATIVE, cboRelative.Text, false);
				}

				// YORAMNAME is added only when the box is not blank after trimming, so spaces
				// alone add no filter.
				if (!txtYORAMNAME.Text.Trim().Equals("")) {
					FillLikeCond(CellNm.YORAMNAME, txtYORAMNAME.Text);
				}
				
				FillNormalCond(CellNm.YORAMRELATIVE, cboYORAMRELATIVE.Text);
				FillNormalCond(CellNm.CORE, txtCore.Text);
				// HID is sent to FillNumberCond only when the box is not exactly empty. The same
				// guard is used for LEADERID, LEADER1ID, LEADER2ID, PARTNERID and MASTERID.
				if (!txtHID.Text.Equals("")) FillNumberCond(CellNm.HID, txtHID.Text);

				// Contact fields are matched by USEENCYPTOPT. With an empty value or ALL, the
				// column passed to FillLikeCond is an expression that runs
				// [dbo].[ftnGetDecryptNData] on the ...ENC column with the EVNKEY constant, so the
				// LIKE compares decrypted text. With PART the plain columns are used. Any other
				// value adds no contact filter.
				if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL")) {
					FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', TELENC)", txtTel.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', HANDPHONEENC)", txtHandPhone.Text);
                    FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', EMAILENC)", txtEMAIL.Text);
					FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', BUNJIENC)", txtBUNJI.Text);
					FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', OFFTELENC)", txtOffTel.Text);
					FillLikeCond("[dbo].[ftnGetDecryptNData]('" + DimodeChurch.Constants.EVNKEY + "', ADDRENC)", txtAddr.Text);
				}
				else  if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART")) {
					FillLikeCond("TEL", txtTel.Text);
					FillLikeCond("HANDPHONE", txtHandPhone.Text);
					FillLikeCond("EMAIL", txtEMAIL.Text);
					FillLikeCond("BUNJI", txtBUNJI.Text);
					FillLikeCond("OFFTEL", txtOffTel.Text);
					FillLikeCond("ADDR", txtAddr.Text);
				}
				#endregion

				#region 회의관련 사항
				// With chkRangeOrSrange checked, the range hierarchy is searched by depth. At most
				// one of the four blocks matches, chosen by how many of cboRange, cboRange1,
				// cboRange2 and cboRange3 are filled from the left, and that count is the last
				// argument. Filling only cboRange and cboRange1 picks the block with 2. A blank
				// cboRange or a skipped level, such as levels 1 and 3 filled with 2 blank, matches
				// no block and adds no range condition.
				if (chkRangeOrSrange.Checked) {
					if (!cboRange.Text.Trim().Equals("") && cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals("") && cboRange3.Text.Trim().Equals("")) {
						// Each block makes three calls with the same depth. FillRangeOrCond and
						// FillRangeOrCondNew get the RANGE columns, and FillCgnameCondNew pairs
						// the CGNAME1–CGNAME4 columns with the same range combo values.
						FillRangeOrCond(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 1);
						FillRangeOrCondNew(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 1);
						FillCgnameCondNew(CellNm.CGNAME1, CellNm.CGNAME2, CellNm.CGNAME3, CellNm.CGNAME4, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 1);
					}

					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && cboRange2.Text.Trim().Equals("") && cboRange3.Text.Trim().Equals("")) {
						FillRangeOrCond(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 2);
						FillRangeOrCondNew(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 2);
						FillCgnameCondNew(CellNm.CGNAME1, CellNm.CGNAME2, CellNm.CGNAME3, CellNm.CGNAME4, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 2);
					}

					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals("") && cboRange3.Text.Trim().Equals("")) {
						FillRangeOrCond(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 3);
						FillRangeOrCondNew(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 3);
						FillCgnameCondNew(CellNm.CGNAME1, CellNm.CGNAME2, CellNm.CGNAME3, CellNm.CGNAME4, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 3);
					}

					if (!cboRange.Text.Trim().Equals("") && !cboRange1.Text.Trim().Equals("") && !cboRange2.Text.Trim().Equals("") && !cboRange3.Text.Trim().Equals("")) {
						FillRangeOrCond(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 4);
						FillRangeOrCondNew(CellNm.RANGE, CellNm.RANGE1, CellNm.RANGE2, CellNm.RANGE3, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 4);
						FillCgnameCondNew(CellNm.CGNAME1, CellNm.CGNAME2, CellNm.CGNAME3, CellNm.CGNAME4, cboRange.Text, cboRange1.Text, cboRange2.Text, cboRange3.Text, 4);
					}

					// For three particular C_ENV values, RVNAME goes through FillRvnameOrCond.
					// Every other site gets the union subquery below, which is built only when
					// cboRvname has non-blank text.
					if (StDf.C_ENV.Trim().ToLower().Equals("obmebex") || StDf.C_ENV.Trim().ToLower().Equals("belnera") || StDf.C_ENV.Trim().ToLower().Equals("elleto")) {
						FillRvnameOrCond(CellNm.RVNAME, cboRvname.Text);
					}
					else {
                        if ( !cboRvname.Text.Trim().Equals(""))
                        {
                            // The subquery keeps a row when its id appears in any of four UNION
                            // sources. These are PTABLE rows with RVNAME in the list plus the
                            // rangeOnlyCond filters, G rows with PRGGBN 1 and SRVNAME in the list
                            // plus cgnameCond, PTABLE rows with SRVNAME in the list plus
                            // srangeOnlyCond, and G rows with PRGGBN 2 plus cgnameCond. Both G
                            // selects also require AUTH_FLAG 1 and the cboGyoYear year.
                            addCond = new StringBuilder();
                            addCond.AppendLine(" AND [id] in ");
                            addCond.AppendLine(" (");

                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.PTABLE);
                            addCond.AppendLine(" WHERE ");
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("RVNAME", cboRvname.Text, false));
                            // Replace turns the WHERE emitted by GetWhere into AND, so the range
                            // filters chain onto the IN condition written on the line above
                            // instead of opening a second WHERE.
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(rangeOnlyCond, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                            addCond.AppendLine(" UNION ");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.G);
                            // GetYearNumber reduces cboGyoYear to its digits, and that digit
                            // string is written unquoted after [YEAR] =.
                            addCond.AppendLine(" WHERE  AUTH_FLAG = '1' AND  PRGGBN = '1' AND [YEAR] = " + GetYearNumber(cboGyoYear.Text));
                            addCond.AppendLine(" AND " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboRvname.Text, false));
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(cgnameCond, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));

                            addCond.AppendLine(" UNION ");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.PTABLE);
                            addCond.AppendLine(" WHERE ");
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboRvname.Text, false));
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(srangeOnlyCond, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                            addCond.AppendLine(" UNION ");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.G);
                            addCond.AppendLine(" WHERE AUTH_FLAG = '1' AND  PRGGBN = '2' AND [YEAR] = " + GetYearNumber(cboGyoYear.Text));
                            addCond.AppendLine(" AND " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboRvname.Text, false));
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(cgnameCond, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                            addCond.AppendLine(" ) ");

                        }
					}
				}
				else {
					// Without chkRangeOrSrange, each level is its own filter. Only the top level
					// of RANGE and SRANGE switches to LIKE, and only when its text contains a %
					// wildcard. Text with % goes to FillLikeCond, while text without one stays an
					// equality through FillNormalCondNew.
					if(cboRange.Text.Contains("%"))
						FillLikeCond("RANGE", cboRange.Text);
					else
						FillNormalCondNew("RANGE", cboRange.Text, false);
					FillNormalCondNew("RANGE1", cboRange1.Text, false);
					FillNormalCondNew("RANGE2", cboRange2.Text, false);
					FillNormalCondNew("RANGE3", cboRange3.Text, false);

					if (cboSrange.Text.Contains("%"))
						FillLikeCond("SRANGE", cboSrange.Text);
					else
						FillNormalCondNew("SRANGE", cboSrange.Text, false);

					FillNormalCondNew("SRANGE1", cboSrange1.Text, false);
					FillNormalCondNew("SRANGE2", cboSrange2.Text, false);
					FillNormalCondNew("SRANGE3", cboSrange3.Text, false);

					// Two particular C_ENV values use plain RVNAME and SRVNAME column filters with
					// their check box flags. This list is shorter than the three values tested in
					// the checked branch above.
					if (StDf.C_ENV.Trim().ToLower().Equals("obmebex") || StDf.C_ENV.Trim().ToLower().Equals("elleto")) {
						if (chkRvname.Checked) {
							FillNormalCondNew("RVNAME", cboRvname.Text, true);
						}
						else {
							FillNormalCondNew("RVNAME", cboRvname.Text, false);
						}

						if (chkSrvname.Checked) {
							FillNormalCondNew("SRVNAME", cboSrvname.Text, true);
						}
						else {
							FillNormalCondNew("SRVNAME", cboSrvname.Text, false);
						}
                    }
					else {
                        // Each non-empty name adds its own AND [id] IN block that unions PTABLE
                        // with G. RVNAME pairs with PRGGBN 1 and SRVNAME with PRGGBN 2. When both
                        // names are filled the two blocks are ANDed, so a member must match both.
                        // Unlike the checked branch, the text is compared here without trimming.
                        if (!cboRvname.Text.Equals(""))
                        {
                            // A fresh builder starts here. The SRVNAME block below appends to
                            // whatever addCond holds at that point: this builder, or the empty one
                            // created at the top of the method.
                            addCond = new StringBuilder();
                            addCond.AppendLine(" AND [id] in ");
                            addCond.AppendLine(" (");

                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.PTABLE);
                            addCond.AppendLine(" WHERE ");
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("RVNAME", cboRvname.Text, false));
                            addCond.AppendLine(" UNION ");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.G);
                            addCond.AppendLine(" WHERE PRGGBN = '1' AND [YEAR] = " + GetYearNumber(cboGyoYear.Text));
                            addCond.AppendLine(" AND AUTH_FLAG = '1' ");
                            addCond.AppendLine(" AND " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboRvname.Text, false));
                            addCond.AppendLine(" ) ");

                        }
                        if (!cboSrvname.Text.Equals(""))
                        {
                            addCond.AppendLine(" AND [id] in ");
                            addCond.AppendLine(" (");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.PTABLE);
                            addCond.AppendLine(" WHERE ");
                            addCond.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboSrvname.Text, false));
                            addCond.AppendLine(" UNION ");
                            addCond.AppendLine(" select id from " + IxveNix.Win.Constants.TblNm.G);
                            addCond.AppendLine(" WHERE PRGGBN = '2' AND [YEAR] = " + GetYearNumber(cboGyoYear.Text));
                            addCond.AppendLine(" AND AUTH_FLAG = '1' ");
                            addCond.AppendLine(" AND " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInConditionName("SRVNAME", cboSrvname.Text, false));
                            addCond.AppendLine(" ) ");
                        }

                    }
				}

				FillNormalCond(CellNm.CELLATT, comboAreaAttend.Text);
				FillNormalCond(CellNm.SCELLATT, comboSubAreaAttend.Text);
				#endregion

				#region 회원신상관련사항
				// SIDO and DONG are LIKE filters, while GUGUN is a plain filter between them.
				FillLikeCond(CellNm.SIDO, txtSIDO.Text);
				FillNormalCond(CellNm.GUGUN, txtGUGUN.Text);
				FillLikeCond(CellNm.DONG, txtDONG.Text);

				if (chkState.Checked) {
					FillNormalCondNew(CellNm.STATE, cboState.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.STATE, cboState.Text, false);
				}

				if (chkState1.Checked) {
					FillNormalCondNew(CellNm.STATE1, cboState1.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.STATE1, cboState1.Text, false);
				}

				if (chkState3.Checked) {
					FillNormalCondNew(CellNm.STATE3, cboState3.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.STATE3, cboState3.Text, false);
				}

				FillNormalCond(CellNm.TACHURCH, txtTaChurch.Text);
				FillNormalCond(CellNm.SLEEP, timeSleep.Value);

				if (chkCvname.Checked) {
					FillNormalCondNew(CellNm.CVNAME, cboCvname.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.CVNAME, cboCvname.Text, false);
				}

				if (chkCvname1.Checked) {
					FillNormalCondNew(CellNm.CVNAME1, cboCvname1.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.CVNAME1, cboCvname1.Text, false);
				}

                FillNormalCond(CellNm.APPOINTCHURCH, txtAppointChurch.Text);

				if (chkGrade.Checked) {
					FillNormalCondNew(CellNm.GRADE, cboGrade.Text, true);
				}
				else {
					FillNormalCondNew(CellNm.GRADE, cboGrade.Text, false);
				}

				FillRangeCond(CellNm.BAPTDAY, timeBaptDayFrom.timeDateValue, timeBaptDayTo.timeDateValue);
				FillLikeCond(CellNm.BAPTCHURCH, txtBaptChurch.Text);
				FillLikeCond(CellNm.BAPTIST, txtBaptist.Text);
				FillRangeCond(CellNm.HOLYBAPTDAY, timeHOLYBAPTDAYFrom.timeDateValue, timeHOLYBAPTDAYTo.timeDateValue);
				FillNormalCond(CellNm.LEADER, txtLeader.Text);
				FillNormalCond(CellNm.REGMOTIVE, cboRegmotive.Text);

				if (!txtLEADERID.Text.Equals("")) FillNumberCond(CellNm.LEADERID, txtLEADERID.Text);

				FillNormalCond(CellNm.LEADER1, txtLeader1.Text);
				if (!txtLEADER1ID.Text.Equals("")) FillNumberCond(CellNm.LEADER1ID, txtLEADER1ID.Text);

				FillNormalCond(CellNm.LEADER2, txtLeader2.Text);
				if (!txtLEADER2ID.Text.Equals("")) FillNumberCond(CellNm.LEADER2ID, txtLEADER2ID.Text);

				// The leader text, trimmed and with single quotes removed so it cannot end the
				// literal early, is searched in all three leader columns at once. For 'ab' the
				// fragment is ( LEADER Like '%ab%' OR LEADER1 Like '%ab%' OR LEADER2 Like '%ab%'
				// ). It is added through FillEtcCond with an empty column name.
				if (!txtLeaders.Text.Trim().Replace("'", "").Equals("")) {
					string etcStr = " ( LEADER Like '%" + txtLeaders.Text.Trim().Replace("'", "") + "%' OR LEADER1 Like '%" + txtLeaders.Text.Trim().Replace("'", "") + "%' OR LEADER2 Like '%" + txtLeaders.Text.Trim().Replace("'", "") + "%' )";
					FillEtcCond("", etcStr);
				}

				FillLikeCond(CellNm.SCHOOL, cboSchool.Text);
				FillLikeCond(CellNm.LASTSCHOOL, txtLastSchool.Text);
				FillLikeCond(CellNm.MAJOR, txtMajor.Text);
				FillLikeCond(CellNm.PRECHURCH, txtPreChurch.Text);
				FillNormalCond(CellNm.RELINLAW, comboRelInLaw.Text);

				// The same date pickers feed one of two columns. If an item is selected in
				// cboCurYearMarDay and its text is longer than one character, CURMARDAY is
				// filtered. A selected item with a one-character text adds nothing. With no
				// selection, MARDAY is filtered.
				if (cboCurYearMarDay.SelectedIndex > -1) {
					if (cboCurYearMarDay.Text.Trim().Length > 1) {
						FillRangeCond(CellNm.CURMARDAY, timeMarDayFrom.timeDateValue, timeMarDayTo.timeDateValue);
					}
				}
				else {
					FillRangeCond(CellNm.MARDAY, timeMarDayFrom.timeDateValue, timeMarDayTo.timeDateValue);
				}

				FillNormalCond(CellNm.PARTNER, txtPARTNER.Text);
				if (!txtPARTNERID.Text.Equals("")) FillNumberCond(CellNm.PARTNERID, txtPARTNERID.Text);
				FillNormalCond(CellNm.OCCU, cboOccu.Text);
				FillNormalCond(CellNm.OCCU1, cboOccu1.Text);

				// OFFNAME is wrapped in % on both sides before going to FillNormalCond, and only
				// when the box holds any text. For 'ab' the value passed is '%ab%'.
				if (txtOffName.Text.Length > 0) FillNormalCond(CellNm.OFFNAME, "%" + txtOffName.Text + "%");
				
				FillNormalCond(CellNm.OFFGRADE, txtOffGrade.Text);
				FillNormalCond(CellNm.OFFZIP, txtOffZip.Text);
				FillNormalCond(CellNm.OFFICE, txtOffice.Text);
				FillNormalCond(CellNm.OFFICE1, txtOffice1.Text);
				FillNormalCond(CellNm.ZIPCODE, txtZIPCODE.Text);

				//차량번호를 다중으로 검색가능토록 수정함.
				if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("caldavo")) {
					FillNormalCond(CellNm.CARKIND, cboCarKind.Text);
					FillNormalCond(CellNm.CARKIND1, cboCarKind1.Text);

					// For the one C_ENV value tested above, chkCarNumSearch makes txtCarnum a LIKE
					// over CARKIND, CARKIND1, CARNUM and CARNUM1 together, with quotes removed.
					// txtCarnum1 still searches only CARNUM1. Unchecked, each box is a LIKE on its
					// own column.
					if (chkCarNumSearch.Checked) {
						if (!txtCarnum.Text.Trim().Replace("'", "").Equals("")) {
							string etcStr = " ( CARKIND Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' OR CARKIND1 Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' OR CARNUM Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' OR CARNUM1 Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' )";
							FillEtcCond("", etcStr);
						}
						if (!txtCarnum1.Text.Trim().Equals("")) {
							FillLikeCond(CellNm.CARNUM1, txtCarnum1.Text);
						}
					}
					else {
						FillLikeCond(CellNm.CARNUM, txtCarnum.Text);
						FillLikeCond(CellNm.CARNUM1, txtCarnum1.Text);
					}
				}
				else {
					FillNormalCond(CellNm.CARKIND, cboCarKind.Text);
					FillNormalCond(CellNm.CARKIND1, cboCarKind1.Text);

					// Other sites join the two car number boxes into one OR group, with quotes
					// removed. Both filled gives CARNUM like the first OR CARNUM1 like the second.
					// Only one filled searches both columns for that value, so '12' in txtCarnum
					// alone gives ( CARNUM Like '%12%' OR CARNUM1 Like '%12%' ). Both empty adds
					// nothing.
					if (!txtCarnum.Text.Trim().Replace("'", "").Equals("") && !txtCarnum1.Text.Trim().Replace("'", "").Equals("")) {
						string etcStr = " ( CARNUM Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' OR CARNUM1 Like '%" + txtCarnum1.Text.Trim().Replace("'", "") + "%' )";
						FillEtcCond("", etcStr);
					}
					else if (!txtCarnum.Text.Trim().Replace("'", "").Equals("") && txtCarnum1.Text.Trim().Replace("'", "").Equals("")) {
						string etcStr = " ( CARNUM Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' OR CARNUM1 Like '%" + txtCarnum.Text.Trim().Replace("'", "") + "%' )";
						FillEtcCond("", etcStr);
					}
					else if (txtCarnum.Text.Trim().Replace("'", "").Equals("") && !txtCarnum1.Text.Trim().Replace("'", "").Equals("")) {
						string etcStr = " ( CARNUM Like '%" + txtCarnum1.Text.Trim().Replace("'", "") + "%' OR CARNUM1 Like '%" + txtCarnum1.Text.Trim().Replace("'", "") + "%' )";
						FillEtcCond("", etcStr);
					}
				}

				// SLEEP also has an exact filter from timeSleep.Value above and gets a range
				// filter from the sleep-day pickers here.
				FillRangeCond(CellNm.SLEEP, timeSleepDayFrom.timeDateValue, timeSleepDayTo.timeDateValue);
				FillRangeCond(CellNm.UPDATEDATE, timeUpdateDateFrom.timeDateValue, timeUpdateDateTo.timeDateValue);
				FillNormalCond(CellNm.MASTER, txtMASTER.Text);

				if (!txtMASTERID.Text.Equals("")) FillNumberCond(CellNm.MASTERID, txtMASTERID.Text);

				FillNormalCond(CellNm.NEWE, txtNEWE.Text);
				FillNormalCond(CellNm.E1, txtE1.Text);
				FillNormalCond(CellNm.E2, txtE2.Text);
				FillNormalCond(CellNm.E3, txtE3.Text);
				FillNormalCond(CellNm.E4, txtE4.Text);
				FillNormalCond(CellNm.E5, txtE5.Text);
				FillNormalCond(CellNm.G, comboG.Text);
				FillNormalCond(CellNm.G1, comboG1.Text);
				FillLikeCond(CellNm.ETC, txtETC.Text);
				FillNormalCond(CellNm.BornFrom, txtBornFrom.Text);
				FillLikeCond(CellNm.FREE1, txtFree1.Text);
				FillLikeCond(CellNm.FREE2, txtFree2.Text);
				FillLikeCond(CellNm.FREE3, txtFree3.Text);
				FillLikeCond(CellNm.FREE4, txtFree4.Text);
				FillLikeCond(CellNm.FREE5, txtFree5.Text);
				FillLikeCond(CellNm.FREE6, txtFree6.Text);
				FillLikeCond(CellNm.FREE7, txtFree7.Text);
				FillLikeCond(CellNm.FREE8, txtFree8.Text);
				FillLikeCond(CellNm.FREE9, txtFree9.Text);
				FillLikeCond(CellNm.FREE10, txtFree10.Text);
				FillLikeCond(CellNm.FREE11, txtFree11.Text);
				FillLikeCond(CellNm.FREE12, txtFree12.Text);

				FillRangeCond(CellNm.CBIRTH, timeCurYearStart.timeDateValue, timeCurYearEnd.timeDateValue);
				FillRangeCond(CellNm.LASTVISITDAY, timeLASTVISITDAYFrom.timeDateValue, timeLASTVISITDAYTo.timeDateValue);

				if (chkVaccineName.Checked) {
					// The vaccine filters pass literal column names instead of CellNm members.
					FillNormalCondNew("VaccineName", cboVaccineName.Text, true);
				}
				else {
					FillNormalCondNew("VaccineName", cboVaccineName.Text, false);
				}

				if (chkVaccineNumber.Checked) {
					FillNormalCondNew("VaccineNumber", cboVaccineNumber.Text, true);
				}
				else {
					FillNormalCondNew("VaccineNumber", cboVaccineNumber.Text, false);
				}

				FillRangeCond("VaccineDate", timeVaccineDateFrom.timeDateValue, timeVaccineDateTo.timeDateValue);
				#endregion

				#region 회원 추가 검색조건
				if (chkNew1.Checked) {
					// Each ticked box adds a raw expression with an empty key, testing one
					// character of NEWCHECK. SQL substring is 1-based, so chkNew21 checks the 21st
					// character. The boxes cover positions 1–5, 21–31, 41–50, 61 and 81–90.
					// Several ticked boxes add several separate expressions to whereCond.
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 1, 1) = '1' "));
				}
				if (chkNew2.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 2, 1) = '1' "));
				}
				if (chkNew3.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 3, 1) = '1' "));
				}
				if (chkNew4.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 4, 1) = '1' "));
				}
				if (chkNew5.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 5, 1) = '1' "));
				}
				if (chkNew21.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 21, 1) = '1' "));
				}
				if (chkNew22.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 22, 1) = '1' "));
				}
				if (chkNew23.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 23, 1) = '1' "));
				}
				if (chkNew24.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 24, 1) = '1' "));
				}
				if (chkNew25.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 25, 1) = '1' "));
				}
				if (chkNew26.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 26, 1) = '1' "));
				}
				if (chkNew27.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 27, 1) = '1' "));
				}
				if (chkNew28.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 28, 1) = '1' "));
				}
				if (chkNew29.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 29, 1) = '1' "));
				}
				if (chkNew30.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 30, 1) = '1' "));
				}
				if (chkNew31.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 31, 1) = '1' "));
				}
				if (chkNew41.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 41, 1) = '1' "));
				}
				if (chkNew42.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 42, 1) = '1' "));
				}
				if (chkNew43.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 43, 1) = '1' "));
				}
				if (chkNew44.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 44, 1) = '1' "));
				}
				if (chkNew45.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 45, 1) = '1' "));
				}
				if (chkNew46.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 46, 1) = '1' "));
				}
				if (chkNew47.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 47, 1) = '1' "));
				}
				if (chkNew48.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 48, 1) = '1' "));
				}
				if (chkNew49.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 49, 1) = '1' "));
				}
				if (chkNew50.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 50, 1) = '1' "));
				}
				if (chkNew61.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 61, 1) = '1' "));
				}
				if (chkNew81.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 81, 1) = '1' "));
				}
				if (chkNew82.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 82, 1) = '1' "));
				}
				if (chkNew83.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 83, 1) = '1' "));
				}
				if (chkNew84.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 84, 1) = '1' "));
				}
				if (chkNew85.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 85, 1) = '1' "));
				}
				if (chkNew86.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 86, 1) = '1' "));
				}
				if (chkNew87.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 87, 1) = '1' "));
				}
				if (chkNew88.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 88, 1) = '1' "));
				}
				if (chkNew89.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 89, 1) = '1' "));
				}
				if (chkNew90.Checked) {
					whereCond.Add(new DictionaryEntry("", "substring(NEWCHECK, 90, 1) = '1' "));
				}
				#endregion
				#region 요람 출력여부				
				// The three print-permission boxes map to codes 1, 2 and 0. GetInCondition builds
				// a condition on YORAMAUTH from the chosen codes, and the WHERE it emits is
				// stripped so the bare expression can sit in whereCond as a raw entry. Ticking
				// boxes 1 and 3, for example, lists codes 1 and 0.
				if (chkYoramAuth1.Checked || chkYoramAuth2.Checked || chkYoramAuth3.Checked) {
					ArrayList tempList = new ArrayList();
					if (chkYoramAuth1.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMAUTH, "1"));
					}
					if (chkYoramAuth2.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMAUTH, "2"));
					}
					if (chkYoramAuth3.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMAUTH, "0"));
					}					
					string st_whereClause = ST.SQLStringBuilder.GetInCondition(CellNm.YORAMAUTH, tempList).Replace("WHERE", "");
					whereCond.Add(new DictionaryEntry("", st_whereClause));
				}

				// Same construction for YORAMFLAG, with the apply, not-apply and not-checked boxes
				// mapping to 1, 2 and 0.
				if (chkYoramFlag_Apply.Checked || chkYoramFlag_NoApply.Checked || chkYoramFlag_NoChecked.Checked) {
					ArrayList tempList = new ArrayList();
					if (chkYoramFlag_Apply.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMFLAG, "1"));
					}
					if (chkYoramFlag_NoApply.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMFLAG, "2"));
					}
					if (chkYoramFlag_NoChecked.Checked) {
						tempList.Add(new DictionaryEntry(CellNm.YORAMFLAG, "0"));
					}
					string st_whereClause = ST.SQLStringBuilder.GetInCondition(CellNm.YORAMFLAG, tempList).Replace("WHERE", "");
					whereCond.Add(new DictionaryEntry("", st_whereClause));
				}
				#endregion
				#region 이 밑으로는 조건문이 없는 ROW. 본함수에서 사용
				// These are always-true expressions. The fragments appended after the generated
				// WHERE below each begin with AND, so the statements rely on a WHERE clause
				// existing even when no filter was filled.
				FillNormalCond("", "1 = 1");
				FillNormalCond("", "3=3");
				FillNormalCond("", "4=4");
				FillNormalCond("", "5=5");
				FillNormalCond("", "6=6");
				#endregion

				// chkHid limits results to rows whose RELATIVE is exactly '본인'.
				if (chkHid.Checked) whereCond.Add(new DictionaryEntry(CellNm.RELATIVE, "본인"));
				if (chkNoSms.Checked) {
					// CHKSMS is added with the integer 1 rather than a string.
					whereCond.Add(new DictionaryEntry(CellNm.CHKSMS, 1));
				}

				// Four sort keys are taken from the order combos in priority order. GetOrder turns
				// them into the ORDER BY that is appended only to strSql at the end.
				orderCond.Add(cboOrder1.SelectedItemKey);
				orderCond.Add(cboOrder2.SelectedItemKey);
				orderCond.Add(cboOrder3.SelectedItemKey);
				orderCond.Add(cboOrder4.SelectedItemKey);

				StringBuilder strSqlState = new StringBuilder();
				StringBuilder strSql = new StringBuilder();

				// The row query selects PTABLE's basic columns with whereCond. Every fragment
				// appended below must also be copied to strSqlState so the counts match the rows.
				strSql.AppendLine(ST.SQLStringBuilder.GetSelectClause(ST.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]" , whereCond));

				// The count query groups the same filtered rows by STATE. Its GROUP BY is added
				// only after every AND fragment.
				strSqlState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
				strSqlState.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
				strSqlState.AppendLine(ST.SQLStringBuilder.GetWhere(whereCond));

				if (chkNoPic.Checked) {
					// Excludes members whose id has a non-null image in PIMAGE.
					strSql.AppendLine(" AND [id] not in (SELECT [ID] FROM PIMAGE where  pimage is not null )  ");
					strSqlState.AppendLine(" AND [id] not in (SELECT [ID] FROM PIMAGE where  pimage is not null )  ");
				}

				// addCond is empty unless an RVNAME/SRVNAME branch ran. It is appended here, after
				// the WHERE and the picture filter.
				strSql.AppendLine(addCond.ToString());
				strSqlState.AppendLine(addCond.ToString());

				#region 사역및 학부

				// A ministry or school filter is added when a ministry name or a service grade is
				// chosen. comboSTCAGUBUN picks the scope, and text other than the two scope values
				// handled below adds no ministry filter.
				if (!cboGname.Text.Equals("") || !cboSchoolServiceGrade.Text.Equals("")) {
					// With '구성원만' or nothing chosen, only members whose own id appears in STCA
					// under the chosen names, grade and AUTH_FLAG 1 are kept.
					if (comboSTCAGUBUN.Text.Equals("구성원만") || comboSTCAGUBUN.Text.Equals("")) {
						strSql.AppendLine(" AND [ID] IN  ");
						strSql.AppendLine(" (");
						strSql.AppendLine(" SELECT [ID]  ");
						strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.STCA);

						strSqlState.AppendLine(" AND [ID] IN  ");
						strSqlState.AppendLine(" (");
						strSqlState.AppendLine(" SELECT [ID]  ");
						strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.STCA);
						

						ArrayList tempAddCond = new ArrayList();
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME, cboGname.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME1, cboGname1.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME2, cboGname2.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME3, cboGname3.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.ServiceGrade, cboSchoolServiceGrade.Text));
						// Ticking chkNoSchoolYear leaves YEAR out of the condition list, so
						// ministry rows from any year qualify.
						if (chkNoSchoolYear.Checked) {
							//아무것도 안한다
						} else {
							tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboYear.Text));
						}
						tempAddCond.Add(new DictionaryEntry(CellNm.AUTH_FLAG, "1"));

						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));

						strSql.AppendLine(" )");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine(" )");
					}

					// With '가족전체', the filter works through households. It finds the HID of every
					// P row whose id appears in STCA under the same conditions, then keeps every
					// member sharing one of those HIDs, so relatives of a matching member are
					// included too.
					if (comboSTCAGUBUN.Text.Equals("가족전체")) {
						strSql.AppendLine(" AND [HID] IN  ");
						strSql.AppendLine(" (  ");
						strSql.AppendLine("  SELECT HID  ");
						strSql.AppendLine("  FROM  ");
						strSql.AppendLine(IxveNix.Win.Constants.TblNm.P);
						strSql.AppendLine("  WHERE [ID] IN  ");

						strSql.AppendLine("  (");
						strSql.AppendLine("  SELECT [ID]  ");
						strSql.AppendLine("  FROM " + IxveNix.Win.Constants.TblNm.STCA);

						strSqlState.AppendLine(" AND [HID] IN  ");
						strSqlState.AppendLine(" (  ");
						strSqlState.AppendLine("  SELECT HID  ");
						strSqlState.AppendLine("  FROM  ");
						strSqlState.AppendLine(IxveNix.Win.Constants.TblNm.P);
						strSqlState.AppendLine("  WHERE [ID] IN  ");

						strSqlState.AppendLine("  (");
						strSqlState.AppendLine("  SELECT [ID]  ");
						strSqlState.AppendLine("  FROM " + IxveNix.Win.Constants.TblNm.STCA);

						ArrayList tempAddCond = new ArrayList();
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME, cboGname.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME1, cboGname1.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME2, cboGname2.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.GNAME3, cboGname3.Text));
						if (chkNoSchoolYear.Checked) {
							//아무것도 안한다
						}
						else {
							tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboYear.Text));
						}
						tempAddCond.Add(new DictionaryEntry(CellNm.ServiceGrade, cboSchoolServiceGrade.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.AUTH_FLAG, "1"));

						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSql.AppendLine("  )");
						strSql.AppendLine(" )  ");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine("  )");
						strSqlState.AppendLine(" )  ");
					}
				}

				// The youth department filter works the same way against YOUTHCA, with
				// chkNoYouthYear removing the year condition and AUTH_FLAG fixed at 1.
				if (!cboYouth.Text.Equals("") || !cboYouthServiceGrade.Text.Equals("")) {
					strSql.AppendLine(" AND [ID] IN  ");
					strSql.AppendLine(" (");
					strSql.AppendLine(" SELECT [ID]  ");
					strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);

					strSqlState.AppendLine(" AND [ID] IN  ");
					strSqlState.AppendLine(" (");
					strSqlState.AppendLine(" SELECT [ID]  ");
					strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.YOUTHCA);

					ArrayList tempAddCond = new ArrayList();
					tempAddCond.Add(new DictionaryEntry(CellNm.YOUTH, cboYouth.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.YOUTH1, cboYouth1.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.YOUTH2, cboYouth2.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.YOUTH3, comboYouth3.Text));
					if (chkNoYouthYear.Checked) {
						//아무것도 안한다
					}
					else {
						tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboYouthYear.Text));
					}
					tempAddCond.Add(new DictionaryEntry(CellNm.ServiceGrade, cboYouthServiceGrade.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.AUTH_FLAG, "1"));

					strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));

					strSql.AppendLine(" )");

					strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
					strSqlState.AppendLine(" )");
				}
				#endregion

				#region 성경공부
                
                // A Bible study filter is added when a course, a pass result or a prize result is
                // chosen. chkEDUCATION turns it into NOT IN, which keeps members who have no
                // matching record in E.
                if (!cboEdname.Text.Equals("") || !comboOKNOK.Text.Equals("") || !cboPrizeOkNok.Text.Equals("") )
                {
					if (chkEDUCATION.Checked) {
						strSql.AppendLine(" AND [ID] NOT IN  ");
						strSqlState.AppendLine(" AND [ID] NOT IN  ");
					}
					else {
						strSql.AppendLine(" AND [ID] IN  ");
						strSqlState.AppendLine(" AND [ID] IN  ");
					}
					strSql.AppendLine(" (");
					strSql.AppendLine(" SELECT [ID]  ");
					strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.E);

					strSqlState.AppendLine(" (");
					strSqlState.AppendLine(" SELECT [ID]  ");
					strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.E);

					ArrayList tempAddCond = new ArrayList();

                    // The course box may hold several names separated by StDf.COMMA. Each is
                    // trimmed and blanks are dropped, so 'A, B,,' yields A and B. These become one
                    // IN condition on EDNAME, and with no names left no EDNAME condition is added.
                    ArrayList edNames = new ArrayList(cboEdname.Text.Split(StDf.COMMA));
                    ArrayList edNameList = new ArrayList();

                    for (int i = 0; i < edNames.Count; i++)
                    {
                        if (!edNames[i].ToString().Trim().Equals(""))
                        {
                            edNameList.Add(new DictionaryEntry(CellNm.EDNAME, edNames[i].ToString().Trim()));
                        }
                    }

                    if (edNameList.Count > 0)
                    {
                        tempAddCond.Add(new DictionaryEntry("", ST.SQLStringBuilder.GetInCondition(CellNm.EDNAME, edNameList).Replace("WHERE", "")));
                    }
					
					tempAddCond.Add(new DictionaryEntry(CellNm.EDNAME1, cboEdname1.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.EDNAME2, cboEdname2.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.OKNOK, comboOKNOK.Text));
                    tempAddCond.Add(new DictionaryEntry(CellNm.PRIZEOKNOK, cboPrizeOkNok.Text));

					strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));

					strSql.AppendLine(" )");

					strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
					strSqlState.AppendLine(" )");
				}
				#endregion

				#region 속회
				// With chkYearAll the group subquery is always added, even when no group field is
				// filled. chkGROUP makes it NOT IN, and chkRealG picks REALG instead of G as the
				// source table.
				if (chkYearAll.Checked) {
					if (chkGROUP.Checked) {
						strSql.AppendLine(" AND [ID] NOT IN  ");
						strSqlState.AppendLine(" AND [ID] NOT IN  ");
					}
					else {
						strSql.AppendLine(" AND [ID] IN  ");
						strSqlState.AppendLine(" AND [ID] IN  ");
					}

					strSql.AppendLine(" (");
					strSql.AppendLine(" SELECT [ID]  ");

					strSqlState.AppendLine(" (");
					strSqlState.AppendLine(" SELECT [ID]  ");

					if (chkRealG.Checked) {
						strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.REALG);

						strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.REALG);
					}
					else {
						strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);

						strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
					}
					
					ArrayList tempAddCond = new ArrayList();
					tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME1, cboCgname1.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME2, cboCgname2.Text));
					tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME3, cboCgname3.Text));
                    tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME4, cboCgname4.Text));

                    // SRVNAME is split on StDf.COMMA and trimmed the same way as the course names.
                    // The IN list and the single cboSmaSrvname equality are both added, so when
                    // both are used a row must satisfy both.
                    ArrayList srvNames = new ArrayList(comboSrvname.Text.Trim().Split(StDf.COMMA));
                    ArrayList srvNameList = new ArrayList();
                    for (int i = 0; i < srvNames.Count; i++)
                    {
                        if (!srvNames[i].ToString().Trim().Equals(""))
                        {
                            srvNameList.Add(new DictionaryEntry(CellNm.SRVNAME, srvNames[i].ToString().Trim()));
                        }
                    }

                    if (srvNameList.Count > 0)
                    {
                        tempAddCond.Add(new DictionaryEntry("", ST.SQLStringBuilder.GetInCondition(CellNm.SRVNAME, srvNameList).Replace("WHERE", "")));
                    }
                    
					tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboGYear.Text));
                    tempAddCond.Add(new DictionaryEntry(CellNm.AUTH_FLAG, "1"));

					if (!cboSmaSrvname.Text.Trim().Equals("")) {
						tempAddCond.Add(new DictionaryEntry(CellNm.SRVNAME, cboSmaSrvname.Text.Trim()));
					}

					// Requires SRVNAME longer than one character in the group table.
					string whereClause = "(Len(SRVNAME) > 1)";
					tempAddCond.Add(new DictionaryEntry("", whereClause));

					strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
					strSql.AppendLine(" )");

					strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
					strSqlState.AppendLine(" )");
				}
				else {
					// Without chkYearAll, the group subquery is built only when a top group name,
					// a service name list or a small service name is given.
					if (!cboCgname1.Text.Equals("") || !comboSrvname.Text.Trim().Equals("") || !cboSmaSrvname.Text.Trim().Equals("")) {
						
						if (chkGROUP.Checked) {
							strSql.AppendLine(" AND [ID] NOT IN  ");
							strSqlState.AppendLine(" AND [ID] NOT IN  ");
						}
						else {
							strSql.AppendLine(" AND [ID] IN  ");
							strSqlState.AppendLine(" AND [ID] IN  ");
						}

						strSql.AppendLine(" (");
						strSql.AppendLine(" SELECT [ID]  ");

						strSqlState.AppendLine(" (");
						strSqlState.AppendLine(" SELECT [ID]  ");

						if (chkRealG.Checked) {
							strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.REALG);

							strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.REALG);
						}
						else {
							strSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);

							strSqlState.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.G);
						}

						ArrayList tempAddCond = new ArrayList();
						tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME1, cboCgname1.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME2, cboCgname2.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME3, cboCgname3.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.CGNAME4, cboCgname4.Text));

                        // chkGDepth restricts results to rows at exactly the chosen depth.
                        // Choosing only CGNAME1 requires CGNAME2–4 to be null or empty, choosing
                        // two levels requires CGNAME3–4 empty, and choosing three requires CGNAME4
                        // empty. With all four chosen, or with a gap between levels, nothing extra
                        // is added.
                        if (chkGDepth.Checked)
                        {
                            string whereClause = "";

                            if (!cboCgname1.Text.Equals("") && cboCgname2.Text.Equals("") && cboCgname3.Text.Equals("") && cboCgname4.Text.Equals(""))
                            {
                                whereClause = "(isnull(CGNAME2, '') = '' AND isnull(CGNAME3, '') = '' AND isnull(CGNAME4, '') = '')";
                                tempAddCond.Add(new DictionaryEntry("", whereClause));
                            }
                            else if (!cboCgname1.Text.Equals("") && !cboCgname2.Text.Equals("") && cboCgname3.Text.Equals("") && cboCgname4.Text.Equals(""))
                            {
                                whereClause = "(isnull(CGNAME3, '') = '' AND isnull(CGNAME4, '') = '')";
                                tempAddCond.Add(new DictionaryEntry("", whereClause));
                            }
                            else if (!cboCgname1.Text.Equals("") && !cboCgname2.Text.Equals("") && !cboCgname3.Text.Equals("") && cboCgname4.Text.Equals(""))
                            {
                                whereClause = "(isnull(CGNAME4, '') = '')";
                                tempAddCond.Add(new DictionaryEntry("", whereClause));
                            }

                        }

                        ArrayList srvNames = new ArrayList(comboSrvname.Text.Trim().Split(StDf.COMMA));
                        ArrayList srvNameList = new ArrayList();
                        for (int i = 0; i < srvNames.Count; i++)
                        {
                            if (!srvNames[i].ToString().Trim().Equals(""))
                            {
                                srvNameList.Add(new DictionaryEntry(CellNm.SRVNAME, srvNames[i].ToString().Trim()));
                            }
                        }

                        if (srvNameList.Count > 0)
                        {
                            tempAddCond.Add(new DictionaryEntry("", ST.SQLStringBuilder.GetInCondition(CellNm.SRVNAME, srvNameList).Replace("WHERE", "")));
                        }
                        
						tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboGYear.Text));
						tempAddCond.Add(new DictionaryEntry(CellNm.AUTH_FLAG, "1"));
						if (!cboSmaSrvname.Text.Trim().Equals("")) {
							tempAddCond.Add(new DictionaryEntry(CellNm.SRVNAME, cboSmaSrvname.Text.Trim()));
						}

						string whereClause1 = "(Len(SRVNAME) > 1)";
						tempAddCond.Add(new DictionaryEntry("", whereClause1));

						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSql.AppendLine(" )");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine(" )");
					}
				}
				#endregion

				#region 출석
				// The attendance column name comes from the selected position in cboAttDate,
				// padded to two digits: index 0 gives W01 and index 11 gives W12. With no
				// selection the index is -1, which gives W00.
				int attDate = cboAttDate.SelectedIndex + 1;
				string attDateStr = attDate.ToString();
				string WColName = "W" + string.Format("{0:D2}", int.Parse(attDateStr));
				string XColName = "X" + string.Format("{0:D2}", int.Parse(attDateStr));
				string attFlag = string.Empty;
				
				// An attendance filter is added only when cboAttGubun has text. The rows come from
				// SelAtt, always filtered by the year in cboAttYear.
				if (!cboAttGubun.Text.Equals("")) {
					strSql.AppendLine(" AND [ID] IN  ");
					strSqlState.AppendLine(" AND [ID] IN  ");
					strSql.AppendLine(" (");
					strSql.AppendLine(" SELECT [ID]  ");
					strSqlState.AppendLine(" (");
					strSqlState.AppendLine(" SELECT [ID]  ");
					strSql.AppendLine(" FROM " + SelAtt);
					strSqlState.AppendLine(" FROM " + SelAtt);

					ArrayList tempAddCond = new ArrayList();

					ArrayList whereCond1 = new ArrayList();
					tempAddCond.Add(new DictionaryEntry(CellNm.YEAR, cboAttYear.Text));
					// '출석' requires the W column for the chosen date to equal 'O'.
					if (cboAttYN.Text.Equals("출석")) {
						attFlag = "O";
						tempAddCond.Add(new DictionaryEntry(WColName, attFlag));

						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));

						strSql.AppendLine(" )");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine(" )");


					}
					else if (cboAttYN.Text.Equals("결석")) {
						// '결석' treats null and empty alike, keeping rows whose W column for that
						// date is blank.
						attFlag = "";
						tempAddCond.Add(new DictionaryEntry("", "isnull([" + WColName + "], '')  = ''"));

						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSql.AppendLine(" )");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine(" )");
					}
					else {
						// Any other value of cboAttYN filters on the year alone.
						strSql.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSql.AppendLine(" )");

						strSqlState.AppendLine("    " + ST.SQLStringBuilder.GetWhere(tempAddCond));
						strSqlState.AppendLine(" )");
					}
				}
				#endregion

				// GROUP BY closes the count query. It must come after every AND fragment, because
				// anything appended later would follow the GROUP BY.
				strSqlState.AppendLine(" GROUP BY STATE ");

				// ORDER BY is added to the row query only, since the count query is grouped.
				strSql.AppendLine(ST.SQLStringBuilder.GetOrder(orderCond));
								
				string svurDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
				string clientDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
				ArrayList writeHistWhereCond = new ArrayList();
				writeHistWhereCond.Add(new DictionaryEntry("-1", "없음"));

				// The full row SQL is logged with the form name, the search action label, the
				// login's id, pid and name, a one-entry condition list, and the server and client
				// timestamps.
				IxveNix.Win.DataAccess.WriteHistory(strSql.ToString(), Name, "검색", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, writeHistWhereCond, svurDateTime, clientDateTime);

				// With MAINNEWSTATESHOW set to Y, the query is kept in _mdiForm._lastQry and the
				// result form receives both statements to fill its per-state counts. Otherwise it
				// receives only the row query through FillPerson and then pushes data to the
				// detail form. In both modes ShowResForm is called before the form is looked up in
				// _htDockingFormsNew under the same key.
				if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y")) {
					string strRes = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
					_mdiForm._lastQry = strSql.ToString();
					_mdiForm.ShowResForm("검색결과");

					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(strSql.ToString(), strSqlState.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
				}
				else {
					_mdiForm.ShowResForm("검색결과");
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strSql.ToString());
					((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
				}

				// Unless chkSearchContinue is ticked, the search form hides after a successful
				// search.
				if (!chkSearchContinue.Checked) Hide();
				
				// whereCond and orderCond are shared fields that are added to during a click, so
				// they are emptied here to let the next click start from no conditions.
				whereCond.Clear();
				orderCond.Clear();

				// When DBDISCONNECTYN is Y, the main form's timer is reset after each search.
				if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y")) {
					_mdiForm.ReSetTime();
				}
			}
			catch (Exception exp)
			{
				// Reports the exception message with this form's name. The rest of the handler
				// after the failing step does not run.
				DisplayError(this.Name, exp.Message, exp);
			}
			
		}

		/// <summary>
		/// 연도 입력값에서 숫자만 남긴다
		/// </summary>
		private static string GetYearNumber(string year)
		{
			// Keeps only ASCII '0' to '9', in their order, and drops letters, spaces and signs.
			// 'ab12c3' returns '123', while null or a value with no digits returns an empty
			// string.
			StringBuilder digits = new StringBuilder();
			if (year != null) {
				foreach (char ch in year) {
					if (ch >= '0' && ch <= '9') digits.Append(ch);
				}
			}
			return digits.ToString();
		}

		
		#endregion
	}
}
