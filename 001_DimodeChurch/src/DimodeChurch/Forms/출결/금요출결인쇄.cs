/*
 * Lets the user pick one of four attendance report layouts and either preview or print it by
 * opening a 새레포트출력 window. The four DataTables and SelectedWeek are public and nothing in this
 * class assigns them, so whoever creates the form must fill them before a button is pressed. Each
 * PrintDataType method hands the report window one table, a fixed .frx report name and the week.
 * Print and preview share those methods and differ only in the printMode flag, which also decides
 * whether the 창유지 check box counts. The report window answers through FormSendEvent, and that
 * answer can close this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.공통;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    public partial class 금요출결인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Report data in radio-button order: table 1 feeds layout 1, table 2 layout 2, and so on.
        /// A table that was never set reaches the report window as null.
        /// </summary>
        public DataTable _printTable1 = null;
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;
        /// <summary>
        /// Passed to every report as _weekDate, and still empty if the caller never set it.
        /// </summary>
        public string SelectedWeek = string.Empty;

        public 금요출결인쇄()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Prints the layout whose radio button is checked. radioType1 starts checked in the
        /// designer, so a branch normally runs. There is no try block here because each
        /// PrintDataType method catches its own errors.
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
            {
                PrintDataType3(true);
            }
            else if (radioType4.Checked)
            {
                PrintDataType4(true);
            }
        }

        /// <summary>
        /// Opens the report window for layout 1. When printMode is true (print), _screenKeep is
        /// always false. When it is false (preview), _screenKeep mirrors chkPreview.
        /// CallBackGetCode is subscribed before Show so the report window can close this form. Show
        /// does not wait, so this method returns once the window is opened.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                새레포트출력 af = new 새레포트출력();
                af.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    af._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        af._screenKeep = true;
                    else
                        af._screenKeep = false;
                }

                af._reportName = "3ppreab_bdc.frx";
                af._dataTable = this._printTable1;
                af._printMode = printMode;
                af._weekDate = this.SelectedWeek;
                af._printMode = printMode;
                af.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, with 3pab_bdc.frx and _printTable2.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                새레포트출력 af = new 새레포트출력();
                af.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    af._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        af._screenKeep = true;
                    else
                        af._screenKeep = false;
                }

                af._reportName = "3pab_bdc.frx";
                af._dataTable = this._printTable2;
                af._printMode = printMode;
                af._weekDate = this.SelectedWeek;
                af._printMode = printMode;
                af.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, with weekly_attn_stat.frx and _printTable3.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                새레포트출력 af = new 새레포트출력();
                af.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    af._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        af._screenKeep = true;
                    else
                        af._screenKeep = false;
                }

                af._reportName = "weekly_attn_stat.frx";
                af._dataTable = this._printTable3;
                af._printMode = printMode;
                af._weekDate = this.SelectedWeek;
                af._printMode = printMode;
                af.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as PrintDataType1, with 3ppreab_evvelin.frx and _printTable4.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                새레포트출력 af = new 새레포트출력();
                af.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode)
                {
                    af._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                        af._screenKeep = true;
                    else
                        af._screenKeep = false;
                }

                af._reportName = "3ppreab_evvelin.frx";
                af._dataTable = this._printTable4;
                af._printMode = printMode;
                af._weekDate = this.SelectedWeek;
                af._printMode = printMode;
                af.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Replaces the designer captions with names taken from StDf, so the window title, the
        /// layout 1 and layout 4 labels and the starting title all follow those values. The
        /// starting title is the same text radioType1_CheckedChanged sets, which fits radioType1
        /// being checked by default.
        /// </summary>
        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = StDf.ATTFNAME + "인쇄";
                this.radioType4.Text = StDf.TRANGE2NAME + "보고서";
                this.radioType1.Text = "주일 출석 독려표(" + StDf.TRANGENAME + ")";
                this.txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Both buttons are disabled while the report window is built and shown, then enabled
        /// again. Because Show does not block, they come back as soon as the window appears, not
        /// when it closes.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnPreview.Enabled = false;
                this.btnPrint.Enabled = false;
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
                this.btnPreview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handler for the report window's FormSendEvent. code and cont are ignored here, and only
        /// the close flag decides whether this form closes.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                //출석 출력에서 프린트 하지 않고 미리보기 상태에선 CLOSE된 후 종료된다
                if (close)
                    this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each CheckedChanged handler overwrites txtPrintTitle, so a title the user typed is lost
        /// whenever the layout selection changes.
        /// </summary>
        private void radioType1_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
        }

        private void radioType2_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPrintTitle.Text = "주간 결석 교인명단";
        }

        private void radioType3_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPrintTitle.Text = string.Format("{0} 출석현황", StDf.TRANGE2NAME);
        }

        /// <summary>
        /// Layout 4 puts 보고서 after the StDf name, where layouts 1 and 3 use 출석현황.
        /// </summary>
        private void radioType4_CheckedChanged(object sender, EventArgs e)
        {
            this.txtPrintTitle.Text = string.Format("{0} 보고서", StDf.TRANGE2NAME);
        }
    }
}
