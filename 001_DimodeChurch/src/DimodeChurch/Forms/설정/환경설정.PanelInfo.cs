/*
 * Part of the 환경설정 settings form. One handler sets each member's CBIRTH in PTABLE to the date of
 * this year's birthday, and a utility loads the year's settings into the form's controls. The
 * handler reads the SUNLUN rows whose SUN falls between the two chosen dates. For each row it runs
 * two UPDATEs: members not marked '음' are matched on SUN, and members marked '음' are matched on
 * LUN. backgroundWorker1 is started before the query, so it runs alongside updates that happen on
 * the UI thread. FillPanelInfo first has StDf load the server year's settings, then maps each
 * stored code onto a text box, radio button or checked list item, falling back to a default choice
 * for most unmatched codes.
 */
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    using System;
    using System.Windows.Forms;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.DimodeUtils;
    using System.Data;
    using IxveNix.Win.Controls;

    public partial class 환경설정 : DimodeBaseSDI
    {
        #region Events
        /// <summary>
        /// Runs every query on the UI thread once the worker is started. ret keeps only the last
        /// UPDATE's result and is never checked.
        /// </summary>
        private void btnChangeCbirth_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops only when both date controls give an empty string. If just one is empty,
                // the query still runs using that control's Text.
                if (timeCurYearStart.Value.ToString().Equals("") && timeCurYearEnd.Value.ToString().Equals(""))
                {
                    InformationMessage(@"적용할 날짜를 선택해 주세요.");
                    return;
                }

                // Nothing in this method re-enables the button on success; only the catch below
                // does, so a failure lets the user try again.
                btnChangeCbirth.Enabled = false;
                this.toolStripProgressBar1.Visible = true;
                this.SetLabelStatus(false);
                int arg = 100;
                // RunWorkerAsync returns at once, and the loop below does not wait on it. If the
                // worker is already busy it throws InvalidOperationException, which the catch
                // reports.
                this.backgroundWorker1.RunWorkerAsync(arg);

                var sb = new System.Text.StringBuilder();
                var ret = 0;
                var customItems = new System.Collections.ArrayList();

                sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine($" FROM {TblNm.SUNLUN}");
                // Both bounds come from the controls' Text, with single quotes doubled for the SQL
                // literal, and BETWEEN includes both ends. DESC order means the earliest SUN is
                // applied last. So where two rows share a LUN month-day, the earlier SUN is what
                // stays in CBIRTH.
                sb.AppendLine($" WHERE SUN BETWEEN '{timeCurYearStart.Text.Replace("'", "''")}' AND '{timeCurYearEnd.Text.Replace("'", "''")}' ");
                sb.AppendLine($" ORDER BY SUN DESC ");
                var ds = DataAccess.GetDataSet(sb.ToString());

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    sb = new System.Text.StringBuilder();
                    sb.AppendLine($" UPDATE {TblNm.PTABLE}");
                    // SQL SUBSTRING counts from 1 and C# Substring from 0, so SUBSTRING(BIRTH,6,5)
                    // and Substring(5,5) take the same five characters. For example, SUN
                    // '2024-03-15' and BIRTH '1980-03-15' both give '03-15', so that member's
                    // CBIRTH becomes '2024-03-15'.
                    sb.AppendLine($" SET CBIRTH = '{dr["SUN"].ToString().Replace("'", "''")}'");
                    // isnull turns a NULL SOLAR into '', which places members with no SOLAR value
                    // in this SUN-matched group.
                    sb.AppendLine($" WHERE isnull(SOLAR, '') <> '음' ");
                    // A SUN shorter than 10 characters makes Substring throw. That ends the loop
                    // in the catch, and updates already issued for earlier rows stay in place.
                    sb.AppendLine($" AND SUBSTRING(BIRTH,6,5) = '{dr["SUN"].ToString().Substring(5,5).Replace("'", "''")}'");
                    ret = DataAccess.Execute(sb.ToString(), Name, "금년생일변경");

                    sb = new System.Text.StringBuilder();
                    // Members whose SOLAR is '음' are matched on the row's LUN month-day instead,
                    // but still receive the row's SUN as their CBIRTH.
                    sb.AppendLine($" UPDATE {TblNm.PTABLE}");
                    sb.AppendLine($" SET CBIRTH = '{dr["SUN"].ToString().Replace("'", "''")}'");
                    sb.AppendLine($" WHERE isnull(SOLAR, '') = '음'  ");
                    // LUN goes through the same Substring(5,5) as SUN, so it throws the same way
                    // if it is shorter than 10 characters.
                    sb.AppendLine($" AND SUBSTRING(BIRTH,6,5) = '{dr["LUN"].ToString().Substring(5,5).Replace("'", "''")}'");
                    ret = DataAccess.Execute(sb.ToString(), Name, "금년생일변경");

                }

            }
            catch (Exception ex)
            {
                // Shows the error and re-enables the button. Each UPDATE was its own Execute call,
                // so the ones issued before the failure are not undone here.
                DisplayError(Name, ex.Message, ex);
                btnChangeCbirth.Enabled = true;
            }
            finally
            {

            }

        }
        #endregion
        #region Utility
        /// <summary>
        /// Mostly sets radio buttons to true. It never unchecks list items or chkLinkedCashUseYn,
        /// so a value already checked stays checked whatever the stored setting. There is no catch,
        /// so an exception from loading or from reading any setting goes to the caller.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // Loads the settings for the server's year into StDf. Every read below depends on
                // this call running first.
                StDf.FillStephenDefine(DimodeDate.GetServerYear());

                txtTFREE1.Text = StDf.TFREE1;
                txtTFREE2.Text = StDf.TFREE2;
                txtTFREE3.Text = StDf.TFREE3;
                txtTFREE4.Text = StDf.TFREE4;
                txtTFREE5.Text = StDf.TFREE5;
                txtTFREE6.Text = StDf.TFREE6;
                txtTFREE7.Text = StDf.TFREE7;
                txtTFREE8.Text = StDf.TFREE8;
                txtTFREE9.Text = StDf.TFREE9;
                txtTFREE10.Text = StDf.TFREE10;
                txtTFREE11.Text = StDf.TFREE11;
                txtTFREE12.Text = StDf.TFREE12;

                // Each Y/N setting below selects its Y button only on an exact, case-sensitive
                // "Y". Any other value, including empty, selects the N button, except where noted.
                if (StDf.MSGDUPLICATEYN.Equals(@"Y"))
                {
                    radioMSGDUPLICATEY.Checked = true;
                }
                else
                {
                    radioMSGDUPLICATEN.Checked = true;

                }

                if (StDf.DBDISCONNECTYN.Equals(@"Y"))
                {
                    radioDBDISCONNECTY.Checked = true;
                }
                else
                {
                    radioDBDISCONNECTN.Checked = true;

                }


                if (StDf.SALOAD.Equals(@"A"))
                {
                    radioSALOADA.Checked = true;
                }
                else
                {
                    radioSALOADM.Checked = true;
                }


                // Codes "1" to "6" pick the matching address button; any other value falls back to
                // radioAddr1.
                if (StDf.ZIPROADTYPE.Equals(@"1"))
                {
                    radioAddr1.Checked = true;
                }
                else if (StDf.ZIPROADTYPE.Equals(@"2"))
                {
                    radioAddr2.Checked = true;
                }
                else if (StDf.ZIPROADTYPE.Equals(@"3"))
                {
                    radioAddr3.Checked = true;
                }
                else if (StDf.ZIPROADTYPE.Equals(@"4"))
                {
                    radioAddr4.Checked = true;
                }
                else if (StDf.ZIPROADTYPE.Equals(@"5"))
                {
                    radioAddr5.Checked = true;
                }
                else if (StDf.ZIPROADTYPE.Equals(@"6"))
                {
                    radioAddr6.Checked = true;
                }
                else
                {
                    radioAddr1.Checked = true;
                }


                if (StDf.TODAYBIRTHYN.Equals(@"Y"))
                {
                    radioTODAYBIRTHY.Checked = true;
                }
                else
                {
                    radioTODAYBIRTHN.Checked = true;
                }


                if (StDf.DSALOAD.Equals(@"A"))
                {
                    radioDSALOADA.Checked = true;
                }
                else
                {
                    radioDSALOADM.Checked = true;
                }


                // Contains is a substring test, so "RANGE,ADDR" checks items 0 and 2. Items are
                // only ever checked here, never unchecked.
                if (StDf.RANGEOPT.Contains("RANGE")) cboSelectOption.SetItemChecked(0, true);
                if (StDf.RANGEOPT.Contains("TEL")) cboSelectOption.SetItemChecked(1, true);
                if (StDf.RANGEOPT.Contains("ADDR")) cboSelectOption.SetItemChecked(2, true);

                var chkText = StDf.RANGEOPT;
                // The tokens are swapped for display text, so "RANGE,TEL" becomes TRANGENAME
                // followed by ",전화번호". RANGE is replaced first, so any TEL or ADDR inside
                // TRANGENAME is replaced as well.
                chkText = chkText.Replace("RANGE", StDf.TRANGENAME);
                chkText = chkText.Replace("TEL", "전화번호");
                chkText = chkText.Replace("ADDR", "주소");
                cboSelectOption.Text = chkText;


                if (StDf.SEARCHALLOPT.Equals(@"Y"))
                {
                    radioSEARCHALLOPTY.Checked = true;
                }
                else
                {
                    radioSEARCHALLOPTN.Checked = true;
                }
                //조회시 전체대상검색 설정

                if (StDf.LEADERCONTINUEOPT.Equals(@"Y"))
                {
                    radioLEADERCONTINUEOPTY.Checked = true;
                }
                else
                {
                    radioLEADERCONTINUEOPTN.Checked = true;
                }
                //연속입력기능 설정


                if (StDf.AUTOUSERID.Equals(@"Y") ||
                    StDf.AUTOUSERID.Equals(@""))
                {
                    // Unlike most Y/N settings here, an empty AUTOUSERID also selects the Y
                    // button.
                    radioAUTOUSERIDY.Checked = true;
                }
                else
                {
                    radioAUTOUSERIDN.Checked = true;
                }

                //사용자ID 자동 입력
                if (StDf.AUTONUM.Equals(@"Y") || StDf.AUTONUM.Equals(@""))
                {
                    // An empty AUTONUM also counts as Y. A value other than "Y", "", "N" or "Z"
                    // selects none of the three buttons and leaves them as they were.
                    radioAUTONUMY.Checked = true;
                }
                else if (StDf.AUTONUM.Equals(@"N"))
                {
                    radioAUTONUMN.Checked = true;
                }
                //가족번호 자동            
                else if (StDf.AUTONUM.Equals(@"Z"))
                {
                    radioAUTONUMZ.Checked = true;
                }


                if (StDf.PERSCONSTATEYN.Equals(@"Y"))
                {
                    rdoPERSCONSTATEY.Checked = true;
                }
                else
                {
                    rdoPERSCONSTATEN.Checked = true;
                }


                if (StDf.AUTOGYN.Equals(@"Y"))
                {
                    rdoAUTOGY.Checked = true;
                }
                else
                {
                    rdoAUTOGN.Checked = true;
                }


                if (StDf.AGETYPE.Equals(@"1"))
                {
                    // Codes "1" to "3" pick their button; any other value falls back to
                    // radioAgeType3, the same as code "3".
                    radioAgeType1.Checked = true;
                }
                else if (StDf.AGETYPE.Equals(@"2"))
                {
                    radioAgeType2.Checked = true;
                }
                else if (StDf.AGETYPE.Equals(@"3"))
                {
                    radioAgeType3.Checked = true;
                }
                else
                {
                    radioAgeType3.Checked = true;
                }


                if (StDf.AUTOPARTNERYN.Equals(@"Y"))
                {
                    rdoAUTOPARTNERY.Checked = true;
                }
                else
                {
                    rdoAUTOPARTNERN.Checked = true;
                }

                if (StDf.D12YN.Equals(@"Y"))
                {
                    rdoD12Y.Checked = true;
                }
                else
                {
                    rdoD12N.Checked = true;
                }


                if (StDf.WORKCARPLANLOAD.Equals(@"Y"))
                {
                    rdoWORKCARPLANLOADY.Checked = true;
                }
                else
                {
                    rdoWORKCARPLANLOADN.Checked = true;
                }


                if (StDf.PERSONPARTNEROPT.Equals(@"Y"))
                {
                    radioPERSONPARTNEROPTY.Checked = true;
                }
                else
                {
                    radioPERSONPARTNEROPTN.Checked = true;
                }

                if (StDf.SHOWVGUBUN.Equals(@"Y"))
                {
                    rdoSHOWVGUBUNY.Checked = true;
                }
                else
                {
                    rdoSHOWVGUBUNN.Checked = true;
                }

                if (StDf.USEDIEAGEYN.Equals(@"Y"))
                {
                    rdoUseDieAgeY.Checked = true;
                }
                else
                {
                    rdoUseDieAgeN.Checked = true;
                }

                if (StDf.LINKEDCASHUSEYN.Equals(@"Y"))
                {
                    // Only ever checked here; a value other than "Y" leaves the box as it was.
                    chkLinkedCashUseYn.Checked = true;
                }

                if (StDf.MSGINITYN.Equals(@"Y") || StDf.MSGINITYN.Equals(@""))
                {
                    // An empty MSGINITYN counts as Y, as with AUTOUSERID and AUTONUM.
                    rdoMSGINITY.Checked = true;
                }
                else
                {
                    rdoMSGINITN.Checked = true;
                }

                if (StDf.MAINRANGEUSEYN.Equals(@"Y"))
                {
                    rdoMainRangeUseY.Checked = true;
                }
                else
                {
                    rdoMainRangeUseN.Checked = true;
                }

                // This setting is a bool assigned straight to Checked, so false clears the button
                // rather than selecting another.
                radioIS_SMARTYORAM.Checked = StDf.IS_SMARTYORAM;


                switch (StDf.NAMEDISTINCTAUTO)
                {
                    // Only the exact codes "Y1" and "YA" choose their buttons; any other value,
                    // empty included, selects the N button.
                    case "Y1":
                        rdoNAMEDISTINCTAUTO_Y1.Checked = true;
                        break;
                    case "YA":
                        rdoNAMEDISTINCTAUTO_YA.Checked = true;
                        break;
                    default:
                        rdoNAMEDISTINCTAUTO_N.Checked = true;
                        break;
                }

                // Each setting is a comma-separated list, so " A, B" yields " A" and " B", which
                // are trimmed before comparing. cboState2 takes its list from TODAYBIRTH_STATE3.
                var arrState = StDf.TODAYBIRTH_STATE.Split(',');
                var arrState1 = StDf.TODAYBIRTH_STATE1.Split(',');
                var arrState2 = StDf.TODAYBIRTH_STATE3.Split(',');

                foreach (string str in arrState)
                {
                    for (int i = 0; i < cboState.Items.Count; i++)
                    {
                        // Checks only the first item whose text equals the token, then stops. A
                        // token that matches no item is ignored.
                        if (str.Trim() == cboState.Items[i].ToString())
                        {
                            cboState.SetItemChecked(i, true);
                            break;
                        }
                    }
                }

                foreach (string str in arrState1)
                {
                    for (int i = 0; i < cboState1.Items.Count; i++)
                    {
                        if (str.Trim() == cboState1.Items[i].ToString())
                        {
                            cboState1.SetItemChecked(i, true);
                            break;
                        }
                    }
                }

                foreach (string str in arrState2)
                {
                    for (int i = 0; i < cboState2.Items.Count; i++)
                    {
                        if (str.Trim() == cboState2.Items[i].ToString())
                        {
                            cboState2.SetItemChecked(i, true);
                            break;
                        }
                    }
                }


                if (StDf.USEPSRVNAMEYN.Equals(@"Y"))
                {
                    rdoUseSrvnameY.Checked = true;
                }
                else
                {
                    rdoUseSrvnameN.Checked = true;
                }

                if (StDf.WEBPAYCHECKYN.Equals(@"Y"))
                {
                    rdoWebPayCheckY.Checked = true;
                }
                else
                {
                    rdoWebPayCheckN.Checked = true;
                }

                if (StDf.FULLGOSPELYN.Equals(@"Y"))
                {
                    rdoFullGospelY.Checked = true;
                }
                else
                {
                    rdoFullGospelN.Checked = true;
                }

                if (StDf.FULLGOSPELSTATISTICS.Equals(@""))
                {
                    // An empty FULLGOSPELSTATISTICS shows "1" in the box; any other value is shown
                    // as stored.
                    txtFullGospelStatistics.Text = @"1";
                }
                else
                {
                    txtFullGospelStatistics.Text = StDf.FULLGOSPELSTATISTICS;
                }

                if (StDf.USESMSSENDTYPE.Equals(@"1"))
                {
                    // Only "1" selects the first send type; every other value, empty included,
                    // selects the second.
                    rdoUSESMSENDTYPE1.Checked = true;
                }
                else
                {
                    rdoUSESMSENDTYPE2.Checked = true;
                }

                if (StDf.USERESIZING.Equals(@"Y"))
                {
                    // Like the other Y/N settings, only an exact "Y" turns resizing on; anything
                    // else selects rdoResizingN.
                    rdoResizingY.Checked = true;
                }
                else
                {
                    rdoResizingN.Checked = true;
                }
            }

            finally
            {

            }
        }
        #endregion





    }
}
