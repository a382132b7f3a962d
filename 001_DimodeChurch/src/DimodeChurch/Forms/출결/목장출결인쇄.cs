/*
 * Runs a small print dialog for attendance reports: the caller fills the four public DataTables
 * and SelectedWeek, and the user picks one of four radio-button layouts and a title. Print and
 * Preview both go through the matching PrintDataTypeN method, which opens a new 새레포트출력 form with a
 * report file, the matching table, the title and the week. Each report form is shown non-modally
 * and wired back to CallBackGetCode, through which it can close this dialog. The radio handlers
 * only rewrite the title text, and Load sets the initial captions from StDf values.
 */
using System;
using System.Windows.Forms;
using System.Data;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.출결;

namespace DimodeChurch.Forms.출결
{
    public partial class 목장출결인쇄 : DimodeBaseSDI
    {
        #region -- 전역변수 --

        /// <summary>
        /// The caller assigns each table before Print or Preview is pressed; PrintDataTypeN passes
        /// the matching table to the report form as is, with no null check here.
        /// </summary>
        public DataTable _printTable1 = null;
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;
        /// <summary>
        /// Passed unchanged to every report form as _weekDate.
        /// </summary>
        public string SelectedWeek = string.Empty;

        #endregion

        #region -- 생성자 --
        public 목장출결인쇄()
        {
            InitializeComponent();
        }
        #endregion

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
            finally
            {
            }
        }

        /// <summary>
        /// Sends printMode true, so the report form gets _screenKeep false whatever chkPreview
        /// says. Unlike Preview, this handler leaves the buttons enabled and has no catch of its
        /// own.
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
        /// printMode true means print and false means preview. _screenKeep follows chkPreview only
        /// in preview mode and is forced to false for printing. PrintDataType2 to PrintDataType4
        /// repeat these steps and differ only in the report file name and the source table.
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 f = new DimodeChurch.Forms.공통.새레포트출력();

                // Subscribing here lets the report form close this dialog by raising FormSendEvent
                // with close set to true.
                f.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode) f._screenKeep = false;
                else
                {
                    if (chkPreview.Checked) f._screenKeep = true;
                    else f._screenKeep = false;
                }

                f._reportName = "3ppreab_bdc.frx";
                f._dataTable = _printTable1;
                f._printMode = printMode;
                f._title = txtPrintTitle.Text;
                f._weekDate = SelectedWeek;
                // Show is non-modal, so the method returns as soon as the report form opens; any
                // exception is caught and shown through DisplayError.
                f.Show();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }
        private void PrintDataType2(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 f = new DimodeChurch.Forms.공통.새레포트출력();

                f.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode) f._screenKeep = false;
                else
                {
                    if (chkPreview.Checked) f._screenKeep = true;
                    else f._screenKeep = false;
                }

                f._reportName = "3pab_bdc.frx";
                f._dataTable = _printTable2;
                f._printMode = printMode;
                f._title = txtPrintTitle.Text;
                f._weekDate = SelectedWeek;
                f.Show();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void PrintDataType3(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 f = new DimodeChurch.Forms.공통.새레포트출력();

                f.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode) f._screenKeep = false;
                else
                {
                    if (chkPreview.Checked) f._screenKeep = true;
                    else f._screenKeep = false;
                }

                f._reportName = "weekly_attn_stat.frx";
                f._dataTable = _printTable3;
                f._printMode = printMode;
                f._title = txtPrintTitle.Text;
                f._weekDate = SelectedWeek;
                f.Show();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void PrintDataType4(bool printMode)
        {
            try
            {
                DimodeChurch.Forms.공통.새레포트출력 f = new DimodeChurch.Forms.공통.새레포트출력();

                f.FormSendEvent += new DimodeChurch.Forms.공통.새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (printMode) f._screenKeep = false;
                else
                {
                    if (chkPreview.Checked) f._screenKeep = true;
                    else f._screenKeep = false;
                }

                f._reportName = "3ppreab_seonchang.frx";
                f._dataTable = _printTable4;
                f._printMode = printMode;
                f._title = txtPrintTitle.Text;
                f._weekDate = SelectedWeek;
                f.Show();
            }
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Adds StDf.TRANGENAME to the first layout's caption, and TRANGE2NAME is used for
                // the fourth caption.
                radioType1.Text = "주일 출석 독려표(" + StDf.TRANGENAME + ")";
                radioType4.Text = StDf.TRANGE2NAME + "보고서";
                // When ATTNAME is empty the window title uses TRANGE2NAME, otherwise ATTSNAME.
                if (StDf.ATTNAME.Equals(""))
                {
                    this.Text = StDf.TRANGE2NAME + "인쇄";
                }
                else
                {
                    this.Text = StDf.ATTSNAME + "인쇄";
                }
                // This bracketed default stays until a radio selection changes. The handlers write
                // the title without brackets, so it does not return after that.
                txtPrintTitle.Text = string.Format("[{0}] 출석현황", StDf.TRANGE2NAME);
            }
            finally { }
        }

        /// <summary>
        /// Both buttons are disabled while the report form is being created and opened. Because
        /// Show does not wait for that form to close, they are enabled again right after it
        /// appears.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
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
            catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Only the close flag is used; code and cont are ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            if (close) Close();
        }

        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so any title the user typed is
        /// replaced whenever the selection changes. radioType3 sets the same text.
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
