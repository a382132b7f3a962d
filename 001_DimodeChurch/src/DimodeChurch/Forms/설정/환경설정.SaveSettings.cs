/*
 * Saves the settings screen and runs its other controls. The save handler turns each text box,
 * radio group and combo box into one SqlParameter, then sends a single UPDATE on the TblNm.DEFNAME
 * table through DataAccess.Execute. Afterwards it either restarts the application or calls
 * StDf.FillDefname. Three BackgroundWorker handlers share toolStripProgressBar1: the worker
 * reports a tick every 100 ms, each tick steps the bar and wraps it, and completion re-enables
 * btnChangeCbirth. Other handlers relabel the age formula, flip two MDIFORM registry switches and
 * restart, open the manual and a consent dialog, and close this screen and _frmYou.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Microsoft.Win32;
using IxveNix.Common;
using Microsoft.Office.Interop;
using Microsoft.Office.Interop.Excel;
using System.Web;
using System.Diagnostics;
using FastReport;
using FastReport.Data;
using System.Threading;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.설정
{
    public partial class 환경설정 : DimodeBaseSDI
    {
        # region 폼 이벤트 핸들러

        /// <summary>
        /// 수정버튼 클릭
        /// </summary>
        private void 수정_Click(object sender, EventArgs e)
        {
            // Collects every setting on the form into named parameters and writes them all in one
            // UPDATE. It then shows a confirmation and, depending on isRes, restarts the
            // application or calls StDf.FillDefname. An exception from building a value, from the
            // cast of sender or from the database call jumps to the catch block, so no later step
            // runs.
            try
            {
                // The array has exactly one slot per column in the UPDATE below: 12 FREE fields
                // plus 34 option columns make 46. Each block writes parameters[i] and then
                // advances i. Adding a setting means growing this size, adding a block here and
                // adding the column to the SET list; writing one slot past the end throws
                // IndexOutOfRangeException.
                SqlParameter[] parameters = new SqlParameter[46];

                // Running index into parameters; after the last block it equals 46.
                int i = 0;

                // FREE1 to FREE12 take the text of txtTFREE1 to txtTFREE12 as typed, without
                // trimming, declared as NVarChar(50).
                parameters[i] = new SqlParameter("@FREE1", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE1.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE2", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE2.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE3", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE3.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE4", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE4.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE5", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE5.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE6", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE6.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE7", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE7.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE8", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE8.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE9", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE9.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE10", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE10.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE11", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE11.Text;
                i += 1;

                parameters[i] = new SqlParameter("@FREE12", SqlDbType.NVarChar, 50);
                parameters[i].Value = txtTFREE12.Text;
                i += 1;

                // Yes/no radio pairs are stored as "Y" or "N". Only the Y radio is tested, so any
                // other state, including neither radio being checked, saves "N"; the later two-way
                // blocks follow the same rule.
                if (radioMSGDUPLICATEY.Checked)
                {
                    parameters[i] = new SqlParameter("@MSGDUPLICATEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@MSGDUPLICATEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                if (radioDBDISCONNECTY.Checked)
                {
                    parameters[i] = new SqlParameter("@DBDISCONNECTYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@DBDISCONNECTYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                // SALOAD stores "A" when radioSALOADA is checked and "M" in every other case;
                // DSALOAD below works the same way with radioDSALOADA.
                if (radioSALOADA.Checked)
                {
                    parameters[i] = new SqlParameter("@SALOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "A";
                }
                else
                {
                    parameters[i] = new SqlParameter("@SALOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "M";
                }
                i += 1;
                // The address type is a digit from "1" to "6" matching radioAddr1 to radioAddr6.
                // The first checked radio in that order wins, and when none is checked the value
                // falls back to "1", the same as radioAddr1.
                if (radioAddr1.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "1";
                }
                else if (radioAddr2.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "2";
                }
                else if (radioAddr3.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "3";
                }
                else if (radioAddr4.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "4";
                }
                else if (radioAddr5.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "5";
                }
                else if (radioAddr6.Checked)
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "6";
                }
                else
                {
                    parameters[i] = new SqlParameter("@ZIPROADTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "1";
                }
                i += 1;

                if (radioTODAYBIRTHY.Checked)
                {
                    parameters[i] = new SqlParameter("@TODAYBIRTHYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@TODAYBIRTHYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                if (radioDSALOADA.Checked)
                {
                    parameters[i] = new SqlParameter("@DSALOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "A";
                }
                else
                {
                    parameters[i] = new SqlParameter("@DSALOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "M";
                }

                i += 1;
                // RANGEOPT turns the combo text into fixed codes: StDf.TRANGENAME becomes "RANGE",
                // "전화번호" (phone number) becomes "TEL" and "주소" (address) becomes "ADDR". A
                // selection of "주소" is therefore saved as "ADDR". The replacements run in that
                // order over the whole string, and the parameter is sized 20.
                parameters[i] = new SqlParameter("@RANGEOPT", SqlDbType.NVarChar, 20);
                string optstr = cboSelectOption.Text;
                optstr = optstr.Replace(StDf.TRANGENAME, "RANGE").Replace("전화번호", "TEL").Replace("주소", "ADDR");
                parameters[i].Value = optstr;
                i += 1;

                if (radioSEARCHALLOPTY.Checked)
                {
                    parameters[i] = new SqlParameter("@SEARCHALLOPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@SEARCHALLOPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                if (radioLEADERCONTINUEOPTY.Checked)
                {
                    parameters[i] = new SqlParameter("@LEADERCONTINUEOPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@LEADERCONTINUEOPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                if (radioAUTOUSERIDY.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTOUSERID", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@AUTOUSERID", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";

                }

                i += 1;

                // AUTONUM has three states, "Y", "N" or "Z", one per radio; the first checked
                // radio in Y, N, Z order decides the value.
                if (radioAUTONUMY.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTONUM", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else if (radioAUTONUMN.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTONUM", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                else if (radioAUTONUMZ.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTONUM", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Z";
                }

                i += 1;

                if (rdoPERSCONSTATEY.Checked)
                {
                    parameters[i] = new SqlParameter("@PERSCONSTATEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@PERSCONSTATEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                if (rdoAUTOGY.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTOGYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@AUTOGYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                


                // AGETYPE saves "1", "2" or "3" for the three age formulas that the radioAgeType
                // handlers below describe on lblFam.
                if (radioAgeType1.Checked)
                {
                    parameters[i] = new SqlParameter("@AGETYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "1";
                }
                else if (radioAgeType2.Checked)
                {
                    parameters[i] = new SqlParameter("@AGETYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "2";
                }
                else if (radioAgeType3.Checked)
                {
                    parameters[i] = new SqlParameter("@AGETYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "3";
                }
                i += 1;

                if (rdoAUTOPARTNERY.Checked)
                {
                    parameters[i] = new SqlParameter("@AUTOPARTNERYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@AUTOPARTNERYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                
                if (rdoD12Y.Checked)
                {
                    parameters[i] = new SqlParameter("@D12YN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@D12YN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                

                if (rdoWORKCARPLANLOADY.Checked)
                {
                    parameters[i] = new SqlParameter("@WORKCARPLANLOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@WORKCARPLANLOAD", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                if (radioPERSONPARTNEROPTY.Checked)
                {
                    parameters[i] = new SqlParameter("@PERSONPARTNEROPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@PERSONPARTNEROPT", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;

                if (rdoSHOWVGUBUNY.Checked)
                {
                    parameters[i] = new SqlParameter("@SHOWVGUBUN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@SHOWVGUBUN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";

                }
                i += 1;

                // LINKEDCASHUSEYN comes from a check box rather than a radio pair: checked saves
                // "Y", unchecked saves "N".
                if (chkLinkedCashUseYn.Checked)
                {
                    parameters[i] = new SqlParameter("@LINKEDCASHUSEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@LINKEDCASHUSEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                if (rdoMSGINITY.Checked)
                {
                    parameters[i] = new SqlParameter("@MSGINITYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@MSGINITYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                i += 1;
                // IS_SMARTYORAM receives the integer 1 when radioIS_SMARTYORAM is checked and 0
                // otherwise, sent through an NVarChar(1) parameter.
                parameters[i] = new SqlParameter("@IS_SMARTYORAM", SqlDbType.NVarChar, 1);
                parameters[i].Value = radioIS_SMARTYORAM.Checked == true ? 1 : 0;
                i += 1;
                // SetSmartYoramMenu runs here, before the UPDATE is sent. If the later database
                // call fails, it has already run.
                if (radioIS_SMARTYORAM.Checked)
                {
                    SetSmartYoramMenu();
                }
                // isRes chooses the follow-up after the save: true restarts the whole application,
                // false only calls StDf.FillDefname. It is assigned in the MAINRANGEUSEYN and
                // USERESIZING blocks below.
                bool isRes = false;
                if (rdoMainRangeUseY.Checked)
                {
                    parameters[i] = new SqlParameter("@MAINRANGEUSEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                    isRes = true;
                }
                else
                {
                    parameters[i] = new SqlParameter("@MAINRANGEUSEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                    isRes = true;
                }
                i += 1;

                // NAMEDISTINCTAUTO is sized 2 because its codes are "N", "Y1" or "YA". The three
                // ifs are independent, so if more than one of these radios were checked, the last
                // one tested would set the value.
                parameters[i] = new SqlParameter("@NAMEDISTINCTAUTO", SqlDbType.NVarChar, 2);

                if (rdoNAMEDISTINCTAUTO_N.Checked)
                    parameters[i].Value = "N";

                if (rdoNAMEDISTINCTAUTO_Y1.Checked)
                    parameters[i].Value = "Y1";

                if (rdoNAMEDISTINCTAUTO_YA.Checked)
                    parameters[i].Value = "YA";

                i += 1;

                // The three birthday state filters save the combo boxes' display text unchanged,
                // up to 200 characters each; cboState2 feeds the TODAYBIRTH_STATE3 column.
                parameters[i] = new SqlParameter("@TODAYBIRTH_STATE", SqlDbType.NVarChar, 200);
                parameters[i].Value = cboState.Text;
                i += 1;

                parameters[i] = new SqlParameter("@TODAYBIRTH_STATE1", SqlDbType.NVarChar, 200);
                parameters[i].Value = cboState1.Text;
                i += 1;

                parameters[i] = new SqlParameter("@TODAYBIRTH_STATE3", SqlDbType.NVarChar, 200);
                parameters[i].Value = cboState2.Text;
                i += 1;


                
                if (rdoUseSrvnameY.Checked)
                {
                    parameters[i] = new SqlParameter("@USEPSRVNAMEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@USEPSRVNAMEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }

                i += 1;

                if (rdoWebPayCheckY.Checked)
                {
                    parameters[i] = new SqlParameter("@WEBPAYCHECKYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@WEBPAYCHECKYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }

                i += 1;

                if (rdoUseDieAgeY.Checked)
                {
                    parameters[i] = new SqlParameter("@USEDIEAGEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@USEDIEAGEYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }
                
                i += 1;


                if (rdoFullGospelY.Checked)
                {
                    parameters[i] = new SqlParameter("@FULLGOSPELYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                }
                else
                {
                    parameters[i] = new SqlParameter("@FULLGOSPELYN", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                }

                i += 1;

                
                // FullGospelStatistics is the only integer parameter. The trimmed text goes
                // through Code.GetZero and then Convert.ToInt32. If that result is not a valid
                // integer, Convert.ToInt32 throws, the catch block shows the error and the UPDATE
                // never runs.
                parameters[i] = new SqlParameter("@FullGospelStatistics", SqlDbType.Int, 1);
                parameters[i].Value = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(txtFullGospelStatistics.Text.Trim()));

                i += 1;

                // USESMSSENDTYPE stores "1" when rdoUSESMSENDTYPE1 is checked and "2" in every
                // other case.
                if (rdoUSESMSENDTYPE1.Checked)
                {
                    parameters[i] = new SqlParameter("@USESMSSENDTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "1";
                }
                else
                {
                    parameters[i] = new SqlParameter("@USESMSSENDTYPE", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "2";
                }
                i += 1;
                
                if (rdoResizingY.Checked)
                {
                    parameters[i] = new SqlParameter("@USERESIZING", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "Y";
                    isRes = true;
                }
                else
                {
                    parameters[i] = new SqlParameter("@USERESIZING", SqlDbType.NVarChar, 1);
                    parameters[i].Value = "N";
                    isRes = true;
                }
                i += 1;

                // The SET list names each parameter built above once. The statement has no WHERE
                // clause, so every row in the TblNm.DEFNAME table receives these values.
                System.Text.StringBuilder sbVal = new System.Text.StringBuilder();
                sbVal.AppendLine(" UPDATE " + TblNm.DEFNAME);
                sbVal.AppendLine(" SET FREE1=@FREE1,FREE2=@FREE2,FREE3=@FREE3");
                sbVal.AppendLine(", FREE4=@FREE4,FREE5=@FREE5,FREE6=@FREE6,FREE7=@FREE7,FREE8=@FREE8,FREE9=@FREE9,FREE10=@FREE10,FREE11=@FREE11,FREE12=@FREE12");
                sbVal.AppendLine(", MSGDUPLICATEYN=@MSGDUPLICATEYN, DBDISCONNECTYN=@DBDISCONNECTYN ");
                sbVal.AppendLine(", SALOAD=@SALOAD, ZIPROADTYPE=@ZIPROADTYPE, TODAYBIRTHYN=@TODAYBIRTHYN, DSALOAD=@DSALOAD, RANGEOPT=@RANGEOPT");
                sbVal.AppendLine(", SEARCHALLOPT=@SEARCHALLOPT, LEADERCONTINUEOPT=@LEADERCONTINUEOPT, AUTOUSERID = @AUTOUSERID, AUTONUM = @AUTONUM ");
                sbVal.AppendLine(", PERSCONSTATEYN=@PERSCONSTATEYN, AUTOGYN = @AUTOGYN, AGETYPE=@AGETYPE ");
                sbVal.AppendLine(", AUTOPARTNERYN=@AUTOPARTNERYN, D12YN=@D12YN, WORKCARPLANLOAD = @WORKCARPLANLOAD, PERSONPARTNEROPT = @PERSONPARTNEROPT  ");
                sbVal.AppendLine(", SHOWVGUBUN = @SHOWVGUBUN, LINKEDCASHUSEYN=@LINKEDCASHUSEYN, MSGINITYN=@MSGINITYN, IS_SMARTYORAM = @IS_SMARTYORAM");
                sbVal.AppendLine(", MAINRANGEUSEYN = @MAINRANGEUSEYN, NAMEDISTINCTAUTO = @NAMEDISTINCTAUTO ");
                sbVal.AppendLine(", TODAYBIRTH_STATE = @TODAYBIRTH_STATE, TODAYBIRTH_STATE1 = @TODAYBIRTH_STATE1, TODAYBIRTH_STATE3 = @TODAYBIRTH_STATE3");
                sbVal.AppendLine(", USEPSRVNAMEYN = @USEPSRVNAMEYN, WEBPAYCHECKYN = @WEBPAYCHECKYN, USEDIEAGEYN = @USEDIEAGEYN , FULLGOSPELYN = @FULLGOSPELYN ");
                sbVal.AppendLine(", FullGospelStatistics = @FullGospelStatistics, USESMSSENDTYPE = @USESMSSENDTYPE, USERESIZING = @USERESIZING ");
                       

                // sender is cast to DimodeFlatButton so its caption can be passed along with the
                // form Name. This handler must therefore be attached only to such a button; any
                // other sender raises InvalidCastException before the UPDATE is sent.
                int nRet = DataAccess.Execute(sbVal.ToString(), parameters, Name, ((DimodeFlatButton)sender).Text, "-1", "없음");

                // The confirmation is shown before any restart, so the message comes up even when
                // the application restarts right after it.
                InformationMessage("저장하였습니다.");

                if (isRes)
                {
                    // Application.Restart shuts down the running instance, closing this form with
                    // the rest, and starts a new one.
                    System.Windows.Forms.Application.Restart();
                }
                else
                {
                    StDf.FillDefname();
                }
                                
            }
            catch (Exception err)
            {
                // Errors from every step, from parameter building to the database call, are
                // reported here with the form name.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Produces timed ticks for the progress bar. e.Argument must be a boxed int giving the
        /// number of ticks, and each tick reports progress and then sleeps 100 ms, so an argument
        /// of 50 takes about 5 seconds. A non-int argument throws at the cast before the loop
        /// starts.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                int MaxValue = (int)e.Argument;

                for (int i = 0; i < MaxValue; i++)
                {
                    // sender is the worker raising DoWork; its CancellationPending turns true
                    // after CancelAsync, which needs WorkerSupportsCancellation enabled.
                    BackgroundWorker worker = sender as BackgroundWorker;

                    // Once cancellation is requested, e.Cancel stays true. Later iterations then
                    // skip both the report and the sleep, the loop runs out quickly, and the
                    // worker finishes with Cancelled set.
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                    }

                    if (!e.Cancel)
                    {
                        // The loop index is passed as the percent value, but the ProgressChanged
                        // handler ignores it and just steps the bar. ReportProgress requires
                        // WorkerReportsProgress to be enabled.
                        this.backgroundWorker1.ReportProgress(i);
                        System.Threading.Thread.Sleep(100);
                    }
                }
            }
            catch (Exception err)
            {
                // An exception caught here stays inside DoWork, so RunWorkerCompleted sees no
                // Error for the run.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Each report advances the bar by its Step, and reaching Maximum sends it back to
                // Minimum, so the bar loops instead of showing real completion. With Minimum 0,
                // Maximum 100 and Step 10, the tenth report reaches 100 and resets the bar to 0.
                this.toolStripProgressBar1.PerformStep();
                if (toolStripProgressBar1.Value >= toolStripProgressBar1.Maximum)
                {
                    toolStripProgressBar1.Value = toolStripProgressBar1.Minimum;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // btnChangeCbirth is re-enabled whatever the outcome, including an error or a
                // cancellation.
                this.btnChangeCbirth.Enabled = true;

                // Only a run with neither an error nor a cancellation resets and hides the bar and
                // shows the status text, which means "data processing is complete"; the other two
                // outcomes leave the bar as it was.
                if (e.Error != null)
                {
                }
                else if (e.Cancelled)
                {
                }
                else
                {
                    toolStripProgressBar1.Value = toolStripProgressBar1.Minimum;
                    toolStripProgressBar1.Visible = false;
                    SetLabelStatus(true);
                    lblStatus.Text = "자료 처리가 완료되었습니다.";
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void 환경설정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // _frmYou is closed together with this screen whenever it is still referenced, so
                // it does not stay open after the settings form closes.
                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void 환경설정_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the screen. Keys pressed inside child controls reach this handler
                // only if the form's KeyPreview is on.
                if (e.KeyCode == Keys.Escape)
                    this.Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Shows the formula for age type 1 on two labels: current year minus birth year once the
        /// birthday has passed, and one less before it. For someone born in year Y, in year Y+30
        /// that gives 30 after the birthday and 29 before it. The handler also fires on unchecking,
        /// which the Checked test ignores.
        /// </summary>
        private void radioAgeType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioAgeType1.Checked)
                {
                    lblFam.Text = "현재년도 - 태어난년도     (생일이 지난 경우)";
                    lblFam1.Text = "현재년도 - 태어난년도 - 1 (생일이 지나지 않은 경우)";
                    lblFam1.Visible = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Type 2 is plain current year minus birth year, so year Y+30 gives 30 on any day; lblFam1
        /// is hidden because there is no second case.
        /// </summary>
        private void radioAgeType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioAgeType2.Checked)
                {
                    lblFam.Text = "현재년도 - 태어난년도";
                    lblFam1.Visible = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Type 3 adds one to the difference, so someone born in year Y counts as 31 throughout
        /// year Y+30.
        /// </summary>
        private void radioAgeType3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioAgeType3.Checked)
                {
                    lblFam.Text = "현재년도 - 태어난년도 + 1";
                    lblFam1.Visible = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the manual by passing Manual.설정_환경설정 as the argument to explorer.exe, which opens
        /// that path with the handler the system assigns to it.
        /// </summary>
        private void 환경설정_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            System.Diagnostics.Process.Start("explorer.exe", Manual.설정_환경설정);
        }

        /// <summary>
        /// Opens the 개인정보위탁안내동의 form modally with _guGun set to "2" and returns when the user
        /// closes it.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.공통.개인정보위탁안내동의 frm = new DimodeChurch.Forms.공통.개인정보위탁안내동의();
                frm._guGun = "2";
                frm.ShowDialog();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Toggles the MENUARRANGE value under MDIFORM in the registry and then restarts the
        /// application. A stored "1" becomes "0" and any other stored value becomes "1", and the
        /// caption changes to match until the restart closes the form.
        /// </summary>
        private void btnSetupMenu_Click(object sender, EventArgs e)
        {
            try
            {
                string menuarrange = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                if (menuarrange.Equals("1"))
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "MENUARRANGE", "0");
                    btnSetupMenu.Text = "메뉴펼쳐보기";
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "MENUARRANGE", "1");
                    btnSetupMenu.Text = "메뉴나열하여보기";
                }

                // The registry write happens before Restart, so the new value is already stored
                // when the next instance starts.
                System.Windows.Forms.Application.Restart();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same toggle pattern for SEARCHTREEVIEW: a stored "1" becomes "0" with the caption
        /// "트리보기X", and any other value becomes "1" with "트리보기O", followed by a restart.
        /// </summary>
        private void btnSetupTreeView_Click(object sender, EventArgs e)
        {
            try
            {
                string searchtreeview = DimodeRegistry.GetRigistryProfile("MDIFORM", "SEARCHTREEVIEW");
                if (searchtreeview.Equals("1"))
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "0");
                    btnSetupTreeView.Text = "트리보기X";
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("MDIFORM", "SEARCHTREEVIEW", "1");
                    btnSetupTreeView.Text = "트리보기O";
                }

                System.Windows.Forms.Application.Restart();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void 환경설정_Leave(object sender, EventArgs e)
        {

        }

         
    }
}
