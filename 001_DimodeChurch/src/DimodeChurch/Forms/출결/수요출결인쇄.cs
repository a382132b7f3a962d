/*
 * Lets the user pick one of four report layouts with the radio buttons and opens a new 새레포트출력 form
 * for it, handing over the matching public table, the title typed in txtPrintTitle and
 * SelectedWeek. The caller must fill _printTable1 to _printTable4 and SelectedWeek before showing
 * this form; nothing here loads or checks them. The Print button passes printMode true and the
 * Preview button passes false. The window-keep check box only matters for previews. Through
 * CallBackGetCode, each report form it opens can close this form.
 */
using DimodeChurch.Forms.공통;
using Microsoft.Office.Interop.Excel;
using IxveNix;
using static IxveNix.Win.Constants;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DataTable = System.Data.DataTable;
using DataColumn = System.Data.DataColumn;
using Application = Microsoft.Office.Interop.Excel.Application;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    public partial class 수요출결인쇄 : DimodeBaseSDI
    {
        private global::IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private global::IxveNix.Win.Controls.DimodeRadioButton radioType2;
        private global::IxveNix.Win.Controls.DimodeRadioButton radioType1;
        private global::IxveNix.Win.Controls.DimodeRadioButton radioType3;
        private global::IxveNix.Win.Controls.DimodeRadioButton radioType4;
        private DimodeCheckBox chkPreview;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtPrintTitle;
        private DimodeFlatButton btnPreview;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnClose;
        /// <summary>
        /// One table per layout, matched by number to radioType1..4 and PrintDataType1..4. A table
        /// left null is passed on to the report form unchanged.
        /// </summary>
        public DataTable _printTable1 = null;
        public DataTable _printTable2 = null;
        public DataTable _printTable3 = null;
        public DataTable _printTable4 = null;        public string SelectedWeek = string.Empty;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 수요출결인쇄()
        {
            // Builds the controls declared above. It must run before the Load handler, which
            // writes to their Text properties.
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
                // Closing is wrapped like the other handlers, so any exception raised while
                // closing is shown through DisplayError instead of escaping the click event.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
      



        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The checks follow radio-button order and stop at the first checked one. If none is
            // checked, nothing is printed. There is no try here because each PrintDataType method
            // catches its own exceptions.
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

        private void PrintDataType1(bool printMode)
        {
            try
            {
                새레포트출력 frm = new 새레포트출력();

                // The subscription lets the report form call back into this form. A callback whose
                // close flag is true closes this selection dialog as well.
                frm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // Printing never keeps the window (false). A preview keeps it only when
                // chkPreview, which starts checked, is ticked. For example, preview with the box
                // cleared gives false.
                if (printMode)
                {
                    frm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frm._screenKeep = true;
                    }
                    else
                    {
                        frm._screenKeep = false;
                    }
                }

                // Only the layout file and the source table differ between the four PrintDataType
                // methods. The rest of the setup is the same in each.
                frm._reportName = "3ppreab_bdc.frx";

                frm._dataTable = _printTable1;

                frm._title = txtPrintTitle.Text;
                frm._weekDate = SelectedWeek;
                frm._printMode = printMode;

                // Show is modeless and returns at once. The report form runs on its own while this
                // dialog stays open.
                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void PrintDataType2(bool printMode)
        {
            try
            {
                새레포트출력 frm = new 새레포트출력();

                frm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    frm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frm._screenKeep = true;
                    }
                    else
                    {
                        frm._screenKeep = false;
                    }
                }

                frm._reportName = "3pab_bdc.frx";

                frm._dataTable = _printTable2;
                frm._printMode = printMode;
                frm._title = txtPrintTitle.Text;
                frm._weekDate = SelectedWeek;

                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void PrintDataType3(bool printMode)
        {
            try
            {
                새레포트출력 frm = new 새레포트출력();

                frm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    frm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frm._screenKeep = true;
                    }
                    else
                    {
                        frm._screenKeep = false;
                    }
                }

                frm._reportName = "weekly_attn_stat.frx";

                frm._dataTable = _printTable3;
                frm._printMode = printMode;
                frm._title = txtPrintTitle.Text;
                frm._weekDate = SelectedWeek;

                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void PrintDataType4(bool printMode)
        {
            try
            {
                새레포트출력 frm = new 새레포트출력();

                frm.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                if (printMode)
                {
                    frm._screenKeep = false;
                }
                else
                {
                    if (chkPreview.Checked)
                    {
                        frm._screenKeep = true;
                    }
                    else
                    {
                        frm._screenKeep = false;
                    }
                }

                frm._reportName = "3ppreab_seonchang.frx";

                frm._dataTable = _printTable4;
                frm._printMode = printMode;
                frm._title = txtPrintTitle.Text;
                frm._weekDate = SelectedWeek;

                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Window and option captions are built from StDf names at load time rather than in
                // the designer. The starting title matches what radioType1_CheckedChanged would
                // set, because radioType1 starts checked.
                this.Text = StDf.ATTWENNAME + "인쇄";
                radioType1.Text = "주일 출석 독려표(" + StDf.TRANGENAME + ")";
                radioType4.Text = StDf.TRANGE2NAME + "보고서";
                txtPrintTitle.Text = $"{StDf.TRANGE2NAME} 출석현황";
            }
            finally
            {
            }
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons are disabled while the report form is created and turned back on
                // right away. Since Show does not wait, they are usable again as soon as the
                // report form appears.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the close flag is used. The code and content strings from the report form are
        /// ignored.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            if (close) this.Close();
        }

        /// <summary>
        /// None of these handlers test Checked, so each one runs when its button is checked and
        /// also when it is unchecked. Changing the selection overwrites any title the user typed.
        /// </summary>
        private void radioType1_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = $"{StDf.TRANGE2NAME} 출석현황";
        }

        private void radioType2_CheckedChanged(object sender, EventArgs e)
        {
            // This is the only layout whose default title is a fixed string. The others are built
            // from StDf.TRANGE2NAME.
            txtPrintTitle.Text = "주간 결석 교인명단";
        }

        private void radioType3_CheckedChanged(object sender, EventArgs e)
        {
            // Layouts 1 and 3 share the same default title text.
            txtPrintTitle.Text = $"{StDf.TRANGE2NAME} 출석현황";
        }

        private void radioType4_CheckedChanged(object sender, EventArgs e)
        {
            txtPrintTitle.Text = $"{StDf.TRANGE2NAME} 보고서";
        }
    }
}
