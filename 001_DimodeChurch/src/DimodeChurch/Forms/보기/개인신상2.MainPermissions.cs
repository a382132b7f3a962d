/*
 * Decides which tabs, buttons and detail fields of the personal record form the logged-in user can
 * see. In the "landerel" environment, login-type flags first show the attendance tab, hide a long
 * list of detail fields, or hide the tab control and family controls. Every tab is then hidden,
 * and shared settings turn tabs back on: four menu-category queries for the message tabs, login
 * flags for the donation and visit tabs, and single characters of _permcode for the rest and for
 * the save buttons. Last, when range limits are on and this record is outside the user's range,
 * all of those tabs and buttons are hidden again. The range check reads the form's range and youth
 * text boxes, so the result depends on what they hold when the method runs.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Data;
using System.Net.Mail;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;


using System.Data.Sql;
using System.Drawing.Printing;
using ThoughtWorks.QRCode.Codec;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void SetMainPermcode()
        {
            // Every step runs inside this try, so a failing query, a non-numeric GROUPNO or a null
            // _permcode stops the method part way. Controls already changed keep their new
            // visibility, and the error goes to the catch below.
            try
            {
                // Only the "landerel" environment runs these login-type rules. C_ENV is trimmed
                // and lower-cased here. The "seltador" check further down compares without
                // trimming or changing case.
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // Nothing in this method hides 섬김. When IS_ATTADMIN is false, the tab keeps
                    // whatever visibility it already had.
                    if (Constants.Login.IS_ATTADMIN)
                    {
                        this.섬김.Visible = true;
                    }
                    
                    // This block only hides controls and nothing later in the method shows them
                    // again. Once IS_DANGHOI applies, these fields stay hidden for the life of the
                    // form unless other code changes them.
                    if (Constants.Login.IS_DANGHOI)
                    {
                        this.btnSaveHid.Visible = false;
                        this.btnFamily.Visible = false;
                        this.btnCashMemo.Visible = false;
                        this.txtMEMO.Visible = false;
                        this.btnEtc.Visible = false;
                        this.txtRID.Visible = false;
                        this.txtRCORE.Visible = false;
                        this.lblRCore.Visible = false;
                        this.comboRREL.Visible = false;
                        this.lblRrelaord.Visible = false;
                        this.lblRRel.Visible = false;
                        this.txtRrelOrd.Visible = false;
                        this.chkFamily.Visible = false;
                        this.txtRID1.Visible = false;
                        this.txtRCORE1.Visible = false;
                        this.lblRCore1.Visible = false;
                        this.comboRREL1.Visible = false;
                        this.lblRrelaord1.Visible = false;
                        this.txtRrelOrd1.Visible = false;
                        this.txtSRANGE.Visible = false;
                        this.txtSRANGE1.Visible = false;
                        this.txtSRANGE2.Visible = false;
                        this.txtSCELLATT.Visible = false;
                        this.txtSRVNAME.Visible = false;
                        this.txtSRANGE2BOSS.Visible = false;
                        this.txtGRADE.Visible = false;
                        this.timeBAPTDAY.Visible = false;
                        this.txtBAPTCHURCH.Visible = false;
                        this.txtBAPTIST.Visible = false;
                        this.txtLeader.Visible = false;
                        this.txtLeader1.Visible = false;
                        this.dimodeLabel57.Visible = false;
                        this.txtPRECHURCH.Visible = false;
                        this.txtPreCvname.Visible = false;
                        this.dimodeLabel1.Visible = false;
                        this.txtTaChurch.Visible = false;
                        this.dimodeLabel23.Visible = false;
                        this.txtBornFrom.Visible = false;
                        this.lblMAIL.Visible = false;
                        this.comboRELINLAW.Visible = false;
                        this.dimodeLabel10.Visible = false;
                        this.timeMARDAY.Visible = false;
                        this.dimodeLabel9.Visible = false;
                        this.dimodeLabel59.Visible = false;
                        this.cboCarKind.Visible = false;
                        this.txtCarnum.Visible = false;
                        this.cboCarKind1.Visible = false;
                        this.txtCarnum1.Visible = false;
                        this.lblMAIL.Visible = false;
                        this.txtEMAIL.Visible = false;
                        this.lblTG.Visible = false;
                        this.comboG.Visible = false;
                        this.comboG1.Visible = false;
                        this.dimodeLabel25.Visible = false;
                        this.txtUpdatedate.Visible = false;
                        this.dimodeLabel12.Visible = false;
                        this.timeINCLUDEDDAY.Visible = false;
                        this.lblTDECEASE.Visible = false;
                        this.timeSLEEPDAY.Visible = false;
                        this.dimodeLabel20.Visible = false;
                        this.cboOccu.Visible = false;
                        this.cboOccu1.Visible = false;
                        this.dimodeLabel21.Visible = false;
                        this.txtOFFNAME.Visible = false;
                        this.btnOfftel.Visible = false;
                        this.txtOFFTEL.Visible = false;
                        this.dimodeLabel26.Visible = false;
                        this.txtOffGrade.Visible = false;
                        this.dimodeLabel11.Visible = false;
                        this.txtOffZip.Visible = false;
                        this.dimodeLabel8.Visible = false;
                        this.txtOFFICE.Visible = false;
                        this.txtOFFICE1.Visible = false;
                        this.dimodeLabel7.Visible = false;
                        this.cboSchool.Visible = false;
                        this.dimodeLabel18.Visible = false;
                        this.txtLASTSCHOOL.Visible = false;
                        this.dimodeLabel22.Visible = false;
                        this.txtMAJOR.Visible = false;
                        this.btnAddVip.Visible = false;
                        this.txtVIP.Visible = false;
                        this.lblBongsa.Visible = false;
                        this.txtService.Visible = false;
                        this.dimodeLabel13.Visible = false;
                        this.txtEducation.Visible = false;
                        this.btnFamilyPicture.Visible = false;
                        this.chkNew1.Visible = false;
                        this.chkNew2.Visible = false;
                        this.chkNew3.Visible = false;
                        this.chkNew4.Visible = false;
                        this.chkNew5.Visible = false;
                        this.chkNew21.Visible = false;
                        this.chkNew22.Visible = false;
                        this.chkNew23.Visible = false;
                        this.chkNew24.Visible = false;
                        this.chkNew25.Visible = false;
                        this.chkNew26.Visible = false;
                        this.chkNew27.Visible = false;
                        this.chkNew28.Visible = false;
                        this.chkNew29.Visible = false;
                        this.chkNew30.Visible = false;
                        this.chkNew31.Visible = false;
                        this.chkNew41.Visible = false;
                        this.chkNew42.Visible = false;
                        this.chkNew43.Visible = false;
                        this.chkNew44.Visible = false;
                        this.chkNew45.Visible = false;
                        this.chkNew46.Visible = false;
                        this.chkNew47.Visible = false;
                        this.chkNew48.Visible = false;
                        this.chkNew49.Visible = false;
                        this.chkNew50.Visible = false;
                        this.chkNew61.Visible = false;
                        this.chkNew81.Visible = false;
                        this.chkNew82.Visible = false;
                        this.chkNew83.Visible = false;
                        this.chkNew84.Visible = false;
                        this.chkNew85.Visible = false;
                        this.chkNew86.Visible = false;
                        this.chkNew87.Visible = false;
                        this.chkNew88.Visible = false;
                        this.chkNew89.Visible = false;
                        this.chkNew90.Visible = false;
                        this.btnSaveYoram.Visible = false;
                        this.txtYORAMID.Visible = false;
                        this.txtYORAMNAME.Visible = false;
                        this.cboYORAMRELATIVE.Visible = false;
                        this.btnChangePersmfrm.Visible = false;
                    
                    }

                    // The login flags are tested one after another with no else. A login with
                    // several flags gets all of their effects combined.
                    if (Constants.Login.IS_ACADEMY)
                    {
                        this.dimodeTabControl1.Visible = false;
                        this.dimodePanelChkRFam.Visible = false;
                        this.DvFamily.Visible = false;
                    }
                }

                // Every tab is hidden first so that each later step only has to turn on what
                // applies. A tab that no rule below turns on stays hidden. 섬김 is not in this list,
                // so its state from above is kept.
                this.등록.Visible = false;
                this.가족등록.Visible = false;
                this.심방.Visible = false;
                this.관계.Visible = false;
                this.활동.Visible = false;
                this.기도환자.Visible = false;
                this.돌봄.Visible = false;
                this.인쇄.Visible = false;
                this.교육.Visible = false;
                this.메모.Visible = false;
                this.기타.Visible = false;
                this.보류.Visible = false;
                this.기부금.Visible = false;
                this.단문.Visible = false;
                this.장문.Visible = false;
                this.단문1.Visible = false;
                this.장문1.Visible = false;

                // With an empty GROUPNO the query asks for group 0 and category 'SMS'. Otherwise
                // GROUPNO goes through Convert.ToInt32, and a non-numeric value throws before any
                // query runs. For example, GROUPNO "3" gives "WHERE GROUPNO = 3 AND SUBSYSTEMNO =
                // ... AND CATEGORYID = 'LGSMS'".
                StringBuilder sb = new StringBuilder();

                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'SMS' ");

                    // The extra CS = '*' filter is added only when CSMNUUSE equals "Y" exactly,
                    // with the same case and no spaces. Any other value, "y" included, leaves the
                    // filter off.
                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                    sb.AppendLine(" AND CATEGORYID = 'LGSMS' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }

                // Only the first table of the result is read. Within it, only row 0 counts, so
                // when several rows match, the order the database returns them in decides the
                // result.
                System.Data.DataSet dataSet = DataAccess.GetDataSet(sb.ToString());

                // With no matching row, 단문 stays hidden from the reset above. Otherwise the USE
                // column of the first row, passed through Code.GetBoolByStar, sets its visibility.
                if (dataSet.Tables[0].Rows.Count > 0)
                    this.단문.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dataSet.Tables[0].Rows[0]["USE"].ToString());


                // This block repeats the same pattern for the long-message tab 장문. It uses
                // category 'LMS' for an empty GROUPNO and 'LGLMS' for a group.
                sb = new StringBuilder();

                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LMS' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                    sb.AppendLine(" AND CATEGORYID = 'LGLMS' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }

                dataSet = DataAccess.GetDataSet(sb.ToString());

                if (dataSet.Tables[0].Rows.Count > 0)
                    this.장문.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dataSet.Tables[0].Rows[0]["USE"].ToString());

                // For an empty GROUPNO this query is the same as the 단문 query ('SMS'), so 단문1
                // follows the same row. With a group it reads category 'Smsinfo' instead.
                sb = new StringBuilder();

                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'SMS' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                    sb.AppendLine(" AND CATEGORYID = 'Smsinfo' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }

                dataSet = DataAccess.GetDataSet(sb.ToString());

                if (dataSet.Tables[0].Rows.Count > 0)
                    this.단문1.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dataSet.Tables[0].Rows[0]["USE"].ToString());


                // This block sets 장문1 the same way. An empty GROUPNO reuses the 'LMS' query of 장문,
                // and a group reads category 'Lmsinfo'.
                sb = new StringBuilder();

                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND CATEGORYID = 'LMS' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }
                else
                {
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                    sb.AppendLine(" WHERE  GROUPNO = " + System.Convert.ToInt32(Constants.Login.GROUPNO));
                    sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                    sb.AppendLine(" AND CATEGORYID = 'Lmsinfo' ");

                    if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                        sb.AppendLine(" AND CS = '*' ");
                }

                dataSet = DataAccess.GetDataSet(sb.ToString());

                if (dataSet.Tables[0].Rows.Count > 0)
                    this.장문1.Visible = IxveNix.Win.DimodeUtils.Code.GetBoolByStar(dataSet.Tables[0].Rows[0]["USE"].ToString());



                // The donation tab depends only on the GIB flag here. When GIB is false, the tab
                // stays hidden from the reset unless the range check below also leaves it hidden.
                if (Constants.Login.GIB)
                {
                    this.기부금.Visible = true;
                }

                // An admin or visit login shows the visit tab. The else branch sets the same
                // hidden state the reset already gave.
                if (Constants.Login.IS_ADMIN)
                {
                    this.심방.Visible = true;
                }
                else if (Constants.Login.IS_VISIT)
                { 
                    this.심방.Visible = true;
                }
                else 
                {
                    this.심방.Visible = false;
                }

                // _permcode is read as a string of flag characters indexed from 0, and a position
                // counts as on only when its character is "1". The flags are read only when the
                // code is at least 128 characters long, which also keeps every index used below
                // (79 at most) in range. A shorter code leaves these tabs hidden and btnSave and
                // btnDeletePhoneAuth unchanged.
                if (_permcode.Length > 127)
                {
                    // For example, a '1' at index 2 turns on both the registration tab and the
                    // family registration tab.
                    if (_permcode.Substring(2, 1).Equals("1"))
                    {
                        this.등록.Visible = true;
                        this.가족등록.Visible = true;
                    }

                    // Index 4 controls the print tab.
                    if (_permcode.Substring(4, 1).Equals("1"))
                        this.인쇄.Visible = true;

                    // Each of the next checks maps one index to one tab: 55, 61, 73, 50, 67, 34
                    // and 79. These checks only turn tabs on, so any character other than "1",
                    // such as "0" or a space, leaves the tab hidden.
                    if (_permcode.Substring(55, 1).Equals("1"))
                        this.기도환자.Visible = true;

                    if (_permcode.Substring(61, 1).Equals("1"))
                        this.돌봄.Visible = true;

                    if (_permcode.Substring(73, 1).Equals("1"))
                        this.메모.Visible = true;

                    if (_permcode.Substring(50, 1).Equals("1"))
                        this.활동.Visible = true;

                    if (_permcode.Substring(67, 1).Equals("1"))
                        this.교육.Visible = true;

                    if (_permcode.Substring(34, 1).Equals("1"))
                        this.관계.Visible = true;

                    if (_permcode.Substring(79, 1).Equals("1"))
                        this.기타.Visible = true;

                    // Flag position 5 shows the hold button, except in the "seltador" environment,
                    // where this method never shows it.
                    if (_permcode.Substring(5, 1).Equals("1"))
                    {
                        if (!IxveNix.Win.Constants.StDf.C_ENV.Equals("seltador"))
                            this.보류.Visible = true;
                    }
                    if (_permcode.Substring(4, 1).Equals("1"))
                        this.인쇄.Visible = true;

                    // Unlike the tabs, index 1 sets the save and phone-auth delete buttons both
                    // ways. Here they are hidden explicitly, because the reset at the top does not
                    // cover them.
                    if (_permcode.Substring(1, 1).Equals("1"))
                    {
                        this.btnSave.Visible = true;
                        this.btnDeletePhoneAuth.Visible = true;
                    }
                    else
                    {
                        this.btnSave.Visible = false;
                        this.btnDeletePhoneAuth.Visible = false;
                    }
                }

                
                // This range check runs after all the grants above, so it can take back anything
                // they turned on. It does not touch 섬김 or the fields hidden in the "landerel"
                // block.
                if (Constants.Login.IS_RANGELIMITUSE)
                {
                    // Access is kept when either check passes. UseRange gets the year selected on
                    // the MDI form's cboYear plus the six range text boxes of this record.
                    // UseYouthca gets the youth text box and the same year. Only when both return
                    // false are the controls below hidden.
                    if (Constants.Login.UseRange(_mdiForm.cboYear.Text, txtRANGE.Text, txtRANGE1.Text, txtRANGE2.Text, txtSRANGE.Text, txtSRANGE1.Text, txtSRANGE2.Text) || Constants.Login.UseYouthca(this.txtYouth.Text, _mdiForm.cboYear.Text))
                    {

                    }
                    else
                    {
                        // This list hides every tab from the reset plus btnSave and
                        // btnDeletePhoneAuth. An out-of-range record can then be viewed but not
                        // saved or acted on through these tabs, whatever _permcode grants.
                        this.등록.Visible = false;
                        this.가족등록.Visible = false;
                        this.심방.Visible = false;
                        this.관계.Visible = false;
                        this.활동.Visible = false;
                        this.기도환자.Visible = false;
                        this.돌봄.Visible = false;
                        this.인쇄.Visible = false;
                        this.교육.Visible = false;
                        this.메모.Visible = false;
                        this.기타.Visible = false;
                        this.보류.Visible = false;
                        this.기부금.Visible = false;
                        this.단문.Visible = false;
                        this.장문.Visible = false;
                        this.단문1.Visible = false;
                        this.장문1.Visible = false;
                        this.btnSave.Visible = false;
                        this.btnDeletePhoneAuth.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is reported with the form's Name and the exception message. The method
                // then returns normally, so the caller cannot tell that the visibility setup
                // stopped part way.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
