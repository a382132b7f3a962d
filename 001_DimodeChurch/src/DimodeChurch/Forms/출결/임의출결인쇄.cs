/*
 * Lets the user pick one of four attendance report layouts and either print it or preview it. It
 * does this by opening a 새레포트출력 form loaded with the matching .frx file, one of the four public
 * tables and SelectedWeek. The tables and SelectedWeek are public fields that this form never
 * fills, so they must be assigned before a button is pressed. Both buttons go through the same
 * PrintDataType methods and differ only in the printMode flag they pass. The opened report form
 * can close this one through CallBackGetCode.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;

using IxveNix.Common;
using static IxveNix.Win.Constants;

#endregion

namespace DimodeChurch.Forms.출결
{
    public partial class 임의출결인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region Variables Declarations
        /// <summary>
        /// Each table feeds one layout: table 1 goes to radioType1, table 2 to radioType2, and so
        /// on. A null table is handed to the report form as it is.
        /// </summary>
        public DataTable _printTable1 = null;
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;

        /// <summary>
        /// Passed to the report form as _weekDate; it stays empty unless the caller sets it.
        /// </summary>
        public string SelectedWeek = string.Empty;
        #endregion

        #region Constructor
        public 임의출결인쇄()
        {
            InitializeComponent();
        }
        #endregion

        #region Event Handler
        
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Prints directly, choosing the layout from the checked radio button. All four buttons sit
        /// in one group box, so at most one is checked; if none is, nothing happens.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (this.radioType1.Checked)
            {
                this.PrintDataType1(true);
            }
            else if (this.radioType2.Checked)
            {
                this.PrintDataType2(true);
            }
            else if (this.radioType3.Checked)
            {
                this.PrintDataType3(true);
            }
            else if (this.radioType4.Checked)
            {
                this.PrintDataType4(true);
            }
        }

        /// <summary>
        /// Opens the report form for layout 1. When printing (printMode true), _screenKeep is
        /// always false; when previewing, it follows the 창유지 check box. The form is shown
        /// non-modally, so this returns at once and several report forms can be open together.
        /// Exceptions are shown through DisplayError instead of reaching the caller.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 newReportPrint = new DimodeChurch.Forms.공통.새레포트출력();

                // Subscribing before Show lets the report form ask this selection form to close.
                newReportPrint.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode == true)
                {
                    newReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked == true)
                    {
                        newReportPrint._screenKeep = true;
                    }
                    else
                    {
                        newReportPrint._screenKeep = false;
                    }
                }

                // The other three PrintDataType methods differ from this one only in the .frx file
                // name and the table they pass.
                newReportPrint._reportName = "3ppreab_bdc.frx";
                newReportPrint._dataTable = _printTable1;
                newReportPrint._printMode = printMode;
                newReportPrint._weekDate = SelectedWeek;
                newReportPrint._printMode = printMode;

                newReportPrint.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, using 3pab_bdc.frx and _printTable2.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 newReportPrint = new DimodeChurch.Forms.공통.새레포트출력();

                newReportPrint.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode == true)
                {
                    newReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked == true)
                    {
                        newReportPrint._screenKeep = true;
                    }
                    else
                    {
                        newReportPrint._screenKeep = false;
                    }
                }

                newReportPrint._reportName = "3pab_bdc.frx";
                newReportPrint._dataTable = _printTable2;
                newReportPrint._printMode = printMode;
                newReportPrint._weekDate = SelectedWeek;
                newReportPrint._printMode = printMode;

                newReportPrint.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, using weekly_attn_stat.frx and _printTable3.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 newReportPrint = new DimodeChurch.Forms.공통.새레포트출력();

                newReportPrint.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode == true)
                {
                    newReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked == true)
                    {
                        newReportPrint._screenKeep = true;
                    }
                    else
                    {
                        newReportPrint._screenKeep = false;
                    }
                }

                newReportPrint._reportName = "weekly_attn_stat.frx";
                newReportPrint._dataTable = _printTable3;
                newReportPrint._printMode = printMode;
                newReportPrint._weekDate = SelectedWeek;
                newReportPrint._printMode = printMode;

                newReportPrint.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {   
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, using 3ppreab_seonchang.frx and _printTable4.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 newReportPrint = new DimodeChurch.Forms.공통.새레포트출력();

                newReportPrint.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode == true)
                {
                    newReportPrint._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked == true)
                    {
                        newReportPrint._screenKeep = true;
                    }
                    else
                    {
                        newReportPrint._screenKeep = false;
                    }
                }

                newReportPrint._reportName = "3ppreab_seonchang.frx";
                newReportPrint._dataTable = _printTable4;
                newReportPrint._printMode = printMode;
                newReportPrint._weekDate = SelectedWeek;
                newReportPrint._printMode = printMode;

                newReportPrint.Show();
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Replaces the designer captions of radioType1 and radioType4 with captions built from
        /// StDf names. It also sets the title to match radioType1, which the designer leaves
        /// checked. For example, if TRANGE2NAME were 구역, radioType4 would read 구역보고서 and the title
        /// 구역 출석현황.
        /// </summary>
        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                radioType4.Text = StDf.TRANGE2NAME + "보고서";
                radioType1.Text = "주일 출석 독려표(" + StDf.TRANGENAME + ")";
                txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
            }
            finally
            { }
        }

        /// <summary>
        /// Previews the chosen layout, disabling both buttons while the report form is created. The
        /// PrintDataType methods catch their own exceptions and Show does not block. So the
        /// re-enable lines run right after the report form opens, or right after a failure was
        /// displayed.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnPreview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (this.radioType1.Checked)
                {
                    this.PrintDataType1(false);
                }
                else if (this.radioType2.Checked)
                {
                    this.PrintDataType2(false);
                }
                else if (this.radioType3.Checked)
                {
                    this.PrintDataType3(false);
                }
                else if (this.radioType4.Checked)
                {
                    this.PrintDataType4(false);
                }

                this.btnPreview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handler for the report form's FormSendEvent. Only the close flag is read, and true
        /// closes this selection form; code and cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close == true)
                {
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each radio handler resets the title for its layout. None of them tests Checked, so each
        /// also runs when its button is being unchecked. Types 1 and 3 produce the same title.
        /// </summary>
        private void radioType1_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
        }

        private void radioType2_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = "주간 결석 교인명단";
        }

        private void radioType3_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
        }

        private void radioType4_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = string.Format("{0} 보고서", StDf.TRANGE2NAME);
        }
    }
}
