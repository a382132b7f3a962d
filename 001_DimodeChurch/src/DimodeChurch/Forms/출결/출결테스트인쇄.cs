/*
 * Lets the user pick one of four attendance report layouts and send the matching preloaded
 * DataTable either straight to the printer or to an on-screen viewer. The print and preview
 * buttons both dispatch on the checked radio button to a PrintDataType method, passing true for
 * direct printing and false for preview. Each such method creates a 새레포트출력 object, hooks its
 * FormSendEvent to CallBackGetCode, hands it a .frx report file name, its table, the mode and a
 * keep-window flag, and shows it. Callers must fill the _printTable fields before a button is
 * clicked, and no report is produced unless Constants.USEFASTREPORT is true.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using AxLGUBASEOPENAPILib;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Common;
using System.IO.Ports;
using System.Net.Mail;
using System.Management;
using DimodeChurch.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.출결
{
    public partial class 출결테스트인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Public so the opening code can assign the data; each field feeds exactly one report type
        /// (this one radioType1, the next ones radioType2 to radioType4) and stays null until set,
        /// in which case null is handed on as the report's data.
        /// </summary>
        public DataTable _printTable1 = null;
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;

        public 출결테스트인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Besides closing here, the designer gives this button DialogResult.Cancel.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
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

        /// <summary>
        /// The radio buttons share one group box, so at most one is checked, and radioType1 starts
        /// checked; if none were checked the click would do nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (radioType1.Checked)
            {
                PrintDataType1(true);
            }
            else if (radioType2.Checked)
            {
                PrintDataType2(true);
            }
            else if (radioType3.Checked)
                PrintDataType3(true);
            else if (radioType4.Checked)
                PrintDataType4(true);
        }

        /// <summary>
        /// Builds the report for the first layout. With printMode true the viewer never keeps its
        /// window; with false the 창유지 check box decides, e.g. preview with the box checked gives
        /// _screenKeep true, unchecked gives false.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                // When this flag is false the method returns without any output or message.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 자료 = new 새레포트출력();
                    // Subscribing before Show lets the viewer's close signal reach
                    // CallBackGetCode, which can then close this form as well.
                    자료.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true) //곧바로 인쇄
                    {
                        자료._screenKeep = false;
                    }
                    else //화면으로 인쇄
                    {
                        if (chkPreview.Checked == true)
                        {
                            자료._screenKeep = true;
                        }
                        else
                        {
                            자료._screenKeep = false;
                        }
                    }
                    자료._reportName = "3ppreab_bdc.frx";
                    자료._dataTable = _printTable1;
                    자료._printMode = printMode;
                    자료.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure while creating or showing the viewer is reported here instead of
                // reaching the button handler.
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, but with the 3pab_bdc.frx report and _printTable2.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 자료 = new 새레포트출력();
                    자료.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true) //곧바로 인쇄
                    {
                        자료._screenKeep = false;
                    }
                    else //화면으로 인쇄
                    {
                        if (chkPreview.Checked == true)
                        {
                            자료._screenKeep = true;
                        }
                        else
                        {
                            자료._screenKeep = false;
                        }
                    }
                    자료._reportName = "3pab_bdc.frx";
                    자료._dataTable = _printTable2;
                    자료._printMode = printMode;
                    자료.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, but with the weekly_attn_stat.frx report and _printTable3.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 자료 = new 새레포트출력();
                    자료.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true) //곧바로 인쇄
                    {
                        자료._screenKeep = false;
                    }
                    else //화면으로 인쇄
                    {
                        if (chkPreview.Checked == true)
                        {
                            자료._screenKeep = true;
                        }
                        else
                        {
                            자료._screenKeep = false;
                        }
                    }
                    자료._reportName = "weekly_attn_stat.frx";
                    자료._dataTable = _printTable3;
                    자료._printMode = printMode;
                    자료.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, using 3ppreab_evvelin.frx and _printTable4.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 자료 = new 새레포트출력();
                    자료.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true) //곧바로 인쇄
                    {
                        자료._screenKeep = false;
                    }
                    else //화면으로 인쇄
                    {
                        if (chkPreview.Checked == true)
                        {
                            자료._screenKeep = true;
                        }
                        else
                        {
                            자료._screenKeep = false;
                        }
                    }
                    자료._reportName = "3ppreab_evvelin.frx";
                    자료._dataTable = _printTable4;
                    자료._printMode = printMode;
                    자료.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the designer caption of the fourth option with the text in
                // Constants.StDf.TRANGE2NAME followed by "보고서", so the label follows that setting.
                radioType4.Text = Constants.StDf.TRANGE2NAME + "보고서";
            }
            finally
            {

            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both output buttons are disabled while the chosen report is created and
                // re-enabled after the call returns; the PrintDataType methods catch their own
                // exceptions, so the re-enable lines are reached even when creating the viewer
                // fails.
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;
                if (radioType1.Checked)
                {
                    PrintDataType1(false);
                }
                else if (radioType2.Checked)
                {
                    PrintDataType2(false);
                }
                else if (radioType3.Checked)
                {
                    PrintDataType3(false);
                }
                else if (radioType4.Checked)
                {
                    PrintDataType4(false);
                }

                btnPreview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Handler for the viewer's FormSendEvent; code and cont are not used, and only a true
        /// close flag closes this form.
        /// </summary>
        void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close == true)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
