/*
 * Lets the user pick one of three visit-report layouts and hands the caller-supplied data table,
 * reporter, picture flag and memo texts to a new 새레포트출력 form for preview or printing. The caller
 * sets dataTable, reporter and isPic before the form loads. On load, the print date is taken from
 * the server, and the memo boxes and their labels are shown only when Constants.Church.CHNAME
 * equals "quadabex". Each preview or print click builds its own report form. Preview leaves this
 * dialog open until the report form's callback asks it to close, while print closes it right after
 * showing the report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using ThoughtWorks.QRCode.Codec;
using System.Drawing.Imaging;
using IxveNix.DataAccess;
using System.Web;

namespace DimodeChurch.Forms.인쇄
{
    public partial class 심방보고서인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Passed unchanged to the report form as _dataTable on every preview or print, so rows
        /// must be filled before either button is clicked.
        /// </summary>
        public DataTable dataTable = null;
        public String reporter = String.Empty;
        /// <summary>
        /// Selects the "_pic" variant of each layout file; for example, radio2 with isPic true
        /// gives "vrpt2_pic.frx", and with false gives "vrpt2.frx".
        /// </summary>
        public bool isPic = false;
        /// <summary>
        /// The four stringmemo fields are refreshed from memo1 to memo4 on each click, just before
        /// being passed on. Their text is read even when the boxes are hidden.
        /// </summary>
        public String stringmemo1 = String.Empty;
        public String stringmemo2 = String.Empty;
        public String stringmemo3 = String.Empty;
        public String stringmemo4 = String.Empty;

        public 심방보고서인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Preview path: the report form gets _printMode false, and _screenKeep follows the "창유지"
        /// checkbox.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                #region 명단보고서 출력

                DimodeChurch.Forms.공통.새레포트출력 폼 = new DimodeChurch.Forms.공통.새레포트출력();
                // Subscribing CallBackGetCode lets the report form close this dialog by calling
                // back with close set to true.
                폼.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                // The three radios share one group box, so at most one is checked; radio1 starts
                // checked in the designer.
                if (radio1.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt1_pic.frx";
                    else
                        폼._reportName = "vrpt1.frx";
                }
                else if (radio2.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt2_pic.frx";
                    else
                        폼._reportName = "vrpt2.frx";
                }
                else if (radio3.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt3_pic.frx";
                    else
                        폼._reportName = "vrpt3.frx";
                }

                stringmemo1 = memo1.Text;
                stringmemo2 = memo2.Text;
                stringmemo3 = memo3.Text;
                stringmemo4 = memo4.Text;

                폼._memo1 = stringmemo1;
                폼._memo2 = stringmemo2;
                폼._memo3 = stringmemo3;
                폼._memo4 = stringmemo4;
                폼._dataTable = dataTable;
                // The print date is set on load from the server, even though the picker is not
                // shown.
                폼._printDate = timePrintDate.timeDateValue;
                폼._tReporter = reporter;
                폼._printMode = false;
                if (chkPreview.Checked)
                    폼._screenKeep = true;
                else
                    폼._screenKeep = false;


                #endregion
                // Show is non-modal, so the user can go back to this dialog and preview another
                // layout, which opens another report form.
                폼.Show();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
       

        private void timePrintDate_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Print path: this mirrors the preview setup but sets _printMode true and _screenKeep
        /// false. It then closes this dialog right after showing the report form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            try
            {
                #region 명단보고서 출력

                새레포트출력 폼 = new 새레포트출력();
                폼.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);

                if (radio1.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt1_pic.frx";
                    else
                        폼._reportName = "vrpt1.frx";
                }
                else if (radio2.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt2_pic.frx";
                    else
                        폼._reportName = "vrpt2.frx";
                }
                else if (radio3.Checked)
                {
                    if (isPic)
                        폼._reportName = "vrpt3_pic.frx";
                    else
                        폼._reportName = "vrpt3.frx";
                }
                
                stringmemo1 = memo1.Text;
                stringmemo2 = memo2.Text;
                stringmemo3 = memo3.Text;
                stringmemo4 = memo4.Text;

                폼._memo1 = stringmemo1;
                폼._memo2 = stringmemo2;
                폼._memo3 = stringmemo3;
                폼._memo4 = stringmemo4;
                폼._dataTable = dataTable;
                폼._printDate = timePrintDate.timeDateValue;
                폼._tReporter = reporter;
                폼._printMode = true;
                폼._screenKeep = false;
                폼.Show();
                this.Close();
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //폼 로드 이벤트
        private void 심방보고서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Both branches set the print date and the layout description the same way. They
                // differ only in whether the four memo boxes and their labels are visible.
                if (
                   Constants.Church.CHNAME.Equals("quadabex"))
                {
                    


                    memo1.Visible = true;
                    memo2.Visible = true;
                    memo3.Visible = true;
                    dimodeLabel1.Visible = true;
                    dimodeLabel2.Visible = true;
                    dimodeLabel3.Visible = true;

                    memo4.Visible = true;
                    dimodeLabel4.Visible = true;

                    // The date comes from the server through DimodeDate rather than from the local
                    // clock.
                    timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    // Called on load so that lblEtc matches radio1 before any CheckedChanged event
                    // has fired.
                    FillVisitCont();
                }
                else
                {
                    memo1.Visible = false;
                    memo2.Visible = false;
                    memo3.Visible = false;
                    dimodeLabel1.Visible = false;
                    dimodeLabel2.Visible = false;
                    dimodeLabel3.Visible = false;

                    memo4.Visible = false;
                    dimodeLabel4.Visible = false;
                    timePrintDate.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                    FillVisitCont();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //폼닫기 - 리턴값은 없다.
        private void CallBackGetCode(string code, string cont, bool close)
        {
            // Called back by the report form. It closes this dialog only when close is true, and
            // code and cont are not used.
            try
            {
                if (close)
                {
                    this.Close();
                }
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
        /// Rewrites lblEtc for whichever radio is checked and inserts Constants.StDf.TRANGE2NAME as
        /// the third column name. If no radio is checked, the text is left as it was.
        /// </summary>
        private void FillVisitCont()
        {
            try
            {
                if (radio1.Checked)
                {
                    lblEtc.Text = "심방일자, 대상자, " + Constants.StDf.TRANGE2NAME + ", 내용, 심방자를 출력합니다.";
                }
                else if (radio2.Checked)
                {
                    lblEtc.Text = "심방일자, 대상자, " + Constants.StDf.TRANGE2NAME + ", 주소, 전화, 심방내용을 출력합니다.";
                }
                else if (radio3.Checked)
                {
                    lblEtc.Text = "심방일자, 대상자, " + Constants.StDf.TRANGE2NAME + ", 주소, 심방내용을 출력합니다.";
                }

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
        /// CheckedChanged fires both on the radio losing its check and on the one gaining it.
        /// FillVisitCont may therefore run twice per switch, which gives the same result because it
        /// only reads the current state.
        /// </summary>
        private void radio1_CheckedChanged(object sender, EventArgs e)
        {
            FillVisitCont();
        }

        private void radio2_CheckedChanged(object sender, EventArgs e)
        {
            FillVisitCont();
        }

        private void radio3_CheckedChanged(object sender, EventArgs e)
        {
            FillVisitCont();
        }

        private void radio4_CheckedChanged(object sender, EventArgs e)
        {
            FillVisitCont();
        }

        /// <summary>
        /// btnClose also carries DialogResult Cancel from the designer, so a modal caller sees
        /// Cancel when this button closes the dialog.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
