/*
 * Builds a table of address-label rows for members and, on the FastReport path, hands it with a
 * chosen template to a report window for preview or printing. Load restores the saved target mode,
 * layout, blank count and title from the registry, takes the owning MDIForm, and refreshes the
 * sample title and template name. A preview or print click goes to PrintDataFastReport or
 * PrintDataType1. These read member ids from docked forms, call InitDataFast to reset _printTable
 * and SetEmptyData to add blank rows, then call SetDataFast for each member. _printTable, _seqNo
 * and _reportName are shared across these calls, and closing writes the settings back.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.보기;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// 주소라벨인쇄에 대한 요약 설명입니다.
    /// </summary>
    public class 주소라벨인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Null until Load runs SetMdiform. Both print paths look up docked forms by name in its
        /// _htDockingFormsNew, so a print before Load would fail on a null reference.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Label rows for one run. InitDataFast replaces it with an empty clone, SetEmptyData adds
        /// blanks, and SetDataFast appends member rows. PrintDataFastReport then hands it to the
        /// report window.
        /// </summary>
        private DataTable _printTable = null;

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeTextBox txtShowTtitle;
        /// <summary>
        /// Controls both the sample text in SetTitle and which query SetDataFast runs for each
        /// member.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkCvname;
        private IxveNix.Win.Controls.DimodeCheckBox chkName;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioList2;
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// radioSELECT, radioSEARCH and radioCURRENT pick the print target. They share one group
        /// box, and each print method branches on whichever is checked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        private IxveNix.Win.Controls.DimodeRadioButton radioList4;
        private IxveNix.Win.Controls.DimodeRadioButton radioList3;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        /// <summary>
        /// Number of blank labels added ahead of the member rows. It is typed through a digit-only
        /// KeyPress filter and saved to the registry as raw text.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtEmptyCount;
        private IxveNix.Win.Controls.DimodeLabel lblEmpty;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeTextBox TextWhrrec;
        /// <summary>
        /// Fixed sample values shown in txtShowTtitle only. Real names come from the label queries.
        /// </summary>
        private string _firstName = "홍길동";
        private string _secondName = "직분";
        /// <summary>
        /// Template file handed to the report window. It stays empty until SetReportName finds a
        /// checked layout radio.
        /// </summary>
        private string _reportName = string.Empty;
        private IxveNix.Win.Controls.DimodeRadioButton radioList5;
        private IxveNix.Win.Controls.DimodeRadioButton radioList6;
        private IxveNix.Win.Controls.DimodeRadioButton radioList7;
        /// <summary>
        /// Read only on preview. Printing sets _screenKeep to false regardless of this box.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;

        /// <summary>
        /// Running value written into the SEQNO column. SetEmptyData and SetDataFast each raise it
        /// by one after they write their rows.
        /// </summary>
        private int _seqNo = 1;

        private IxveNix.Win.Controls.DimodeRadioButton radioList11;
        private IxveNix.Win.Controls.DimodeRadioButton radioList12;
        private IxveNix.Win.Controls.DimodeRadioButton radioList14;
        private IxveNix.Win.Controls.DimodeRadioButton radioList13;
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// Copies per member on the FastReport path. Its designer default is "1", and it is parsed
        /// on every loop test.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The Name passed to SetPermissions is the designer-set "주소라벨인쇄", so it is available only
        /// after InitializeComponent has run.
        /// </summary>
        public 주소라벨인쇄()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // 권한 설정
            this.SetPermissions(this.Name);
        }

        /// <summary>
        /// Preview passes false as printMode. The report window then opens for viewing, and
        /// chkPreview decides whether it stays open.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // Both buttons stay disabled while the table is built, so a second click cannot
                // start another run. The finally re-enables them after errors and early returns
                // too.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // Both print methods catch their own exceptions, so this catch mostly covers
                    // failures in the button state changes.
                    this.PrintDataFastReport(false);
                }
                else
                {
                    this.PrintDataType1(false);
                }

                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Print passes true as printMode. The rest of the path is the same as preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // As in preview, the finally re-enables both buttons whatever happens in between.
                this.btn_Preview.Enabled = false;
                this.btnPrint.Enabled = false;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    this.PrintDataFastReport(true);
                }
                else
                {
                    this.PrintDataType1(true);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.btn_Preview.Enabled = true;
                this.btnPrint.Enabled = true;
            }
        }

        /// <summary>
        /// Close raises FormClosed, whose handler saves the current choices to the registry.
        /// </summary>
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
        /// SetTitle does not read chkName, so the sample always starts with the name whatever this
        /// box shows.
        /// </summary>
        private void chkName_CheckStateChanged(object sender, EventArgs e)
        {
            this.SetTitle();
        }

        /// <summary>
        /// Toggling 직분 adds or removes the placeholder between name and 호칭 in the sample.
        /// </summary>
        private void chkCvname_CheckedChanged(object sender, EventArgs e)
        {
            this.SetTitle();
        }

        /// <summary>
        /// Every edit to 호칭, including the one made when Load restores it, refreshes the sample.
        /// </summary>
        private void txtTitle_TextChanged(object sender, EventArgs e)
        {
            this.SetTitle();
        }

        /// <summary>
        /// A radio switch fires CheckedChanged on both the old and the new radio. SetReportName
        /// reads every radio rather than the sender, so either call leaves the name of the one now
        /// checked.
        /// </summary>
        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList3_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList4_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        /// <summary>
        /// SetReportName
        /// </summary>
        private void SetReportName()
        {
            // Each layout radio maps to one fixed template name. Names with "_spouse" belong to
            // the radios labelled 배우자포함 in the designer.
            try
            {
                // The checks are separate ifs, not else-if. The shared group box allows only one
                // radio to be checked, so only one branch sets the name. If none is checked,
                // _reportName keeps its previous value.
                if (this.radioList1.Checked)
                {
                    // The FastReport setting picks the template extension: .frx for FastReport,
                    // .rpt otherwise.
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label4x.frx";
                    }
                    else
                    {
                        this._reportName = "3label4x.rpt";
                    }
                }
                if (this.radioList2.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label4x_spouse.frx";
                    }
                    else
                    {
                        this._reportName = "3label4x_spouse.rpt";
                    }
                }
                if (this.radioList3.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label3x7.frx";
                    }
                    else
                    {
                        this._reportName = "3label3x7.rpt";
                    }
                }
                if (this.radioList4.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label4x_name.frx";
                    }
                    else
                    {
                        this._reportName = "3label4x_name.rpt";
                    }
                }
                // radioList11 to radioList14 are the 2X8 and 2X9 layouts. Their templates follow
                // the same plain and _spouse pairing as the 2X7 pair.
                if (this.radioList11.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label2x8.frx";
                    }
                    else
                    {
                        this._reportName = "3label2x8.rpt";
                    }
                }
                if (this.radioList12.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label2x8_spouse.frx";
                    }
                    else
                    {
                        this._reportName = "3label2x8_spouse.rpt";
                    }
                }
                if (this.radioList13.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label2x9.frx";
                    }
                    else
                    {
                        this._reportName = "3label2x9.rpt";
                    }
                }
                if (this.radioList14.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label2x9_spouse.frx";
                    }
                    else
                    {
                        this._reportName = "3label2x9_spouse.rpt";
                    }
                }
                if (this.radioList5.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label5x12.frx";
                    }
                    else
                    {
                        this._reportName = "3label5x12.rpt";
                    }
                }
                if (this.radioList6.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label5x12_spouse.frx";
                    }
                    else
                    {
                        this._reportName = "3label5x12_spouse.rpt";
                    }
                }

                if (this.radioList7.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        this._reportName = "3label3x9.frx";
                    }
                    else
                    {
                        this._reportName = "3label3x9.frx";
                    }
                }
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
        /// SetTitle
        /// </summary>
        private void SetTitle()
        {
            try
            {
                // This builds only the on-screen sample, using the fixed placeholders in
                // _firstName and _secondName. For 호칭 "님" it shows "홍길동 직분 님" with 직분 checked, and
                // "홍길동 님" without. Printed labels get the title from the query in SetDataFast.
                string title = this.txtTitle.Text;
                if (this.chkCvname.Checked)
                {
                    // The parts are joined with single spaces, so an empty 호칭 leaves a trailing
                    // space. For example, "홍길동 직분 " with 직분 checked, or "홍길동 " without.
                    this.txtShowTtitle.Text = this._firstName + " " + this._secondName + " " + title;
                }
                else
                {
                    this.txtShowTtitle.Text = this._firstName + " " + title;
                }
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
        /// PrintDataType1
        /// </summary>
        private void PrintDataType1(bool printMode)
        {
            try
            {
                // This path builds _printTable the same way as PrintDataFastReport but opens no
                // report window and ignores printMode.
                bool hasData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (!hasData)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // In current-member mode this path calls SetDataFast once, with no repeat count.
                if (this.radioCURRENT.Checked)
                {
                    string OldPID = "";
                    // The registry value names the personal-info form last used. An empty value
                    // falls back to 개인신상2.
                    string lastForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (lastForm.Equals(""))
                    {
                        lastForm = "개인신상2";
                    }

                    if (lastForm.Equals("개인신상2"))
                    {
                        // If the entry is missing or is not a 개인신상2, the cast or the Getid call
                        // throws, and the catch below shows the error.
                        개인신상2 frm = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        OldPID = frm.Getid();
                    }
                    else if (lastForm.Equals("개인신상3"))
                    {
                        개인신상3 frm = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        OldPID = frm.Getid();
                    }

                    // The table must be rebuilt before the blanks are added, since SetEmptyData
                    // adds rows to _printTable. Blanks go in before any member rows, so they take
                    // the leading positions on the sheet.
                    this.InitDataFast();

                    this.SetEmptyData();

                    this.SetDataFast(OldPID);
                }
                else if (this.radioSEARCH.Checked)
                {
                    // The counter is reset so numbering starts at 1 for this run.
                    this._seqNo = 1;

                    this._mdiForm.ShowResForm("검색결과");
                    // ShowResForm is called before reading the PIDs, so the 검색결과 form is shown
                    // whenever its list is used.
                    ArrayList targetPIDs = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    this.InitDataFast();
                    this.SetEmptyData();

                    // Each searched id gets one SetDataFast call, so members get consecutive SEQNO
                    // values in the order the list returns them.
                    foreach (string targetPID in targetPIDs)
                    {
                        this.SetDataFast(targetPID);
                    }

                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    // This second check looks at the selection rather than the whole result list,
                    // so a non-empty search with nothing selected still stops here.
                    hasData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasData)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    this._mdiForm.ShowResForm("검색결과");
                    ArrayList targetPIDs = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    this.InitDataFast();
                    this.SetEmptyData();

                    foreach (string targetPID in targetPIDs)
                    {
                        this.SetDataFast(targetPID);
                    }
                }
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
        /// InitDataFast
        /// </summary>
        private void InitDataFast()
        {
            // Must run before SetEmptyData and SetDataFast, because both use _printTable as
            // created here.
            try
            {
                DataSet dsTarget = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPLable1Query(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", ""));
                DataTable dtTarget = dsTarget.Tables[0];
                // The query runs with PID "-1" only to get the column layout. Clone copies the
                // schema without rows, so each run starts with an empty table. If the query
                // throws, _printTable keeps its earlier value, which is null on the first run.
                this._printTable = dtTarget.Clone();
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
        /// SetDataFast
        /// </summary>
        /// <param name="targetPID"></param>
        private void SetDataFast(string targetPID)
        {
            try
            {
                // Runs one query per member. Every row it returns is imported into _printTable
                // with the current _seqNo.
                DataSet dsTarget = null;
                // The 직분 check box picks the query: Lable2 when checked, Lable1 otherwise. The 호칭
                // text goes to both as is. The print table's schema always comes from Lable1 in
                // InitDataFast.
                if (this.chkCvname.Checked)
                    dsTarget = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPLable2Query(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, this.txtTitle.Text));
                else
                    dsTarget = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPLable1Query(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, targetPID, this.txtTitle.Text));
                DataTable dtTarget = dsTarget.Tables[0];

                // Declared outside the loop and reassigned for each row, but only in the landerel
                // branch.
                string tADDR1 = string.Empty;
                foreach (DataRow dr in dtTarget.Rows)
                {
                    dr["SEQNO"] = this._seqNo;
                    // Only when C_ENV is "landerel" is ADDR1 split at its first "(". For example,
                    // "A B (C)" has "(" at 4, so ADDR2 = "A B" and ADDR3 = "(C)". The character
                    // just before "(" is dropped.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        // The split works on the result of DefineLists.CangeSido. ADDR1 itself is
                        // left as the query returned it.
                        tADDR1 = DefineLists.CangeSido(dr["ADDR1"].ToString());
                        // With no "(" IndexOf gives -1, and the else branch puts the whole text in
                        // ADDR2. ADDR3 then keeps whatever the query returned.
                        int idex = tADDR1.IndexOf("(", 0);
                        // idex must be above 0. With "(" at 0, Substring(0, -1) would throw, so
                        // that case keeps the whole text in ADDR2.
                        if (idex > 0)
                        {
                            dr["ADDR2"] = tADDR1.Substring(0, idex - 1);
                            dr["ADDR3"] = tADDR1.Substring(idex);
                        }
                        else
                        {
                            dr["ADDR2"] = tADDR1;
                        }
                    }
                    // ImportRow copies the row after the SEQNO and address edits above, so those
                    // edits reach the report.
                    this._printTable.ImportRow(dr);
                }

                // _seqNo goes up once per call, not once per row, so every row from one query
                // shares a SEQNO. It still goes up when the query returns no rows. Example: 2
                // blanks, members A and B, 3 copies each gives blanks = 1, A = 2,3,4 and B =
                // 5,6,7.
                this._seqNo = this._seqNo + 1;
            }
            catch (Exception ex)
            {
                // A failing query is reported here and skips the increment below, so the next
                // member reuses the same SEQNO.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// SetEmptyData
        /// </summary>
        private void SetEmptyData()
        {
            try
            {
                int emptyCount = 0;
                // An empty box or "0" means no blank labels. The KeyPress filter allows digits
                // only, and MaxLength 3 caps the count at 999.
                if (this.txtEmptyCount.Text.Equals("") || this.txtEmptyCount.Text.Equals("0")) return;

                // Text like "00" passes the early return and parses to 0. The loop then adds no
                // rows, but _seqNo still goes up. Restored or pasted text skips the KeyPress
                // filter, and non-digit text throws here and is reported below.
                emptyCount = Convert.ToInt32(this.txtEmptyCount.Text);
                for (int i = 0; i < emptyCount; i++)
                {
                    // NewRow takes the column layout that InitDataFast cloned. Columns not set
                    // below keep their column default.
                    DataRow tDr = this._printTable.NewRow();
                    tDr["SEQNO"] = this._seqNo;
                    tDr["ADDR1"] = string.Empty;
                    // WHRREC gets the number 0 while the text columns get empty strings. Each
                    // value must fit its column's type, or Rows.Add throws.
                    tDr["WHRREC"] = 0;
                    tDr["NAME"] = string.Empty;
                    tDr["ZIPCODE"] = string.Empty;
                    tDr["CVNAME"] = string.Empty;
                    tDr["OFFICE"] = string.Empty;
                    tDr["OFFZIP"] = string.Empty;
                    this._printTable.Rows.Add(tDr);
                }

                // All blank labels share one SEQNO, and the counter then moves past it. An empty
                // or "0" count returns above and leaves _seqNo alone.
                this._seqNo = this._seqNo + 1;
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
        /// PrintDataFastReport
        /// </summary>
        private void PrintDataFastReport(bool printMode)
        {
            try
            {
                // This check runs before the mode dispatch, so when the 검색결과 list is empty even
                // the current-member mode prints nothing.
                bool hasData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistData();
                if (!hasData)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }

                // Current-member mode prints the member whose id the last personal-info form
                // returns. Any other registry value leaves the id empty.
                if (this.radioCURRENT.Checked)
                {
                    string OldPID = "";
                    // The registry value says which personal-info form was last open, and empty
                    // means 개인신상2. For any other value OldPID stays "" and is passed on as is.
                    string lastForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                    if (lastForm.Equals(""))
                    {
                        lastForm = "개인신상2";
                    }

                    if (lastForm.Equals("개인신상2"))
                    {
                        개인신상2 frm = (개인신상2)this._mdiForm._htDockingFormsNew["개인신상2"];
                        OldPID = frm.Getid();
                    }
                    else if (lastForm.Equals("개인신상3"))
                    {
                        개인신상3 frm = (개인신상3)this._mdiForm._htDockingFormsNew["개인신상3"];
                        OldPID = frm.Getid();
                    }

                    this.InitDataFast();

                    this.SetEmptyData();

                    // Convert.ToInt32 runs on every loop test and throws on empty or non-digit
                    // text, because txtCount has no key filter. The catch below then shows the
                    // error and no report window opens. A count of 0 prints only the blank labels.
                    for (int i = 1; i <= Convert.ToInt32(this.txtCount.Text); i++)
                    {
                        // Each pass appends the same member's rows again with the next SEQNO. A
                        // count of 3 gives three copies with three consecutive numbers.
                        this.SetDataFast(OldPID);
                    }
                }
                else if (this.radioSEARCH.Checked)
                {
                    // The counter is reset so numbering starts at 1. SetEmptyData takes the first
                    // number when blank labels are requested.
                    this._seqNo = 1;

                    this._mdiForm.ShowResForm("검색결과");
                    // The ids are read after the result form is shown. The list reflects the
                    // search as it stands at the moment of the click.
                    ArrayList targetPIDs = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                    this.InitDataFast();
                    this.SetEmptyData();

                    // Each ArrayList item is cast to string. A non-string item would throw and be
                    // caught below.
                    foreach (string targetPID in targetPIDs)
                    {
                        // The inner loop finishes all copies of one member before moving on, so a
                        // member's copies sit next to each other in the table.
                        for (int i = 1; i <= Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataFast(targetPID);
                        }
                    }

                }
                else if (this.radioSELECT.Checked)
                {
                    this._seqNo = 1;
                    // The selection is checked before the result form is shown, so an empty
                    // selection stops here with a message.
                    hasData = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).IsExistSelectedData();
                    if (!hasData)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }
                    this._mdiForm.ShowResForm("검색결과");
                    // Only the rows selected in 검색결과 are used. The selection was confirmed
                    // non-empty above.
                    ArrayList targetPIDs = ((보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDs();

                    this.InitDataFast();
                    this.SetEmptyData();

                    foreach (string targetPID in targetPIDs)
                    {
                        for (int i = 1; i <= Convert.ToInt32(this.txtCount.Text); i++)
                        {
                            this.SetDataFast(targetPID);
                        }
                    }
                }

                // A new report window is created for every preview or print, even when earlier
                // ones are still open.
                새레포트출력 frm1 = new 새레포트출력();
                // The report window can call back with close = true, and CallBackGetCode then
                // closes this screen too.
                frm1.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                // The template name is read now, so the layout last chosen on screen is the one
                // used.
                frm1._reportName = this._reportName;
                // The next run does not clear this table. InitDataFast assigns a new clone to
                // _printTable instead.
                frm1._dataTable = this._printTable;
                frm1._printMode = printMode;
                // Printing never keeps the report window open. In preview, 창유지 (chkPreview)
                // decides.
                if (printMode)
                {
                    frm1._screenKeep = false;
                }
                else
                {
                    if (this.chkPreview.Checked)
                    {
                        frm1._screenKeep = true;
                    }
                    else
                    {
                        frm1._screenKeep = false;
                    }
                }
                // Show is modeless, so this method returns at once and the buttons are re-enabled
                // while the report window is still open.
                frm1.Show();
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
        /// SetMdiform
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // The Owner must be an MDIForm. This method has no catch, so a failed cast
                // propagates out of Load.
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This handler has no catch. Errors from SetMdiform, or anything else here that is not
        /// caught, leave Load.
        /// </summary>
        private void 주소라벨인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Restoring the radios and title fires their change handlers. The explicit
                // SetTitle and SetReportName calls below cover values that did not change and so
                // raised no event.
                this.GetReistryInformation();

                // _mdiForm must be set before any print, since both print paths read the docked
                // forms from it.
                this.SetMdiform();

                this.SetTitle();

                this.SetReportName();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Settings are saved only on close, so a crash before closing loses the choices made in
        /// this session.
        /// </summary>
        private void 주소라벨인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();
        }

        /// <summary>
        /// GetReistryInformation
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Stored "SEARCH" restores radioSELECT and stored "SELECT" restores radioSEARCH.
                // SetReistryInformation writes the same crossed pairs, so a saved choice
                // round-trips. Changing the strings on only one side would restore the other
                // radio.
                if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "SELECT").Equals("CURRENT")) this.radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "SELECT").Equals("SEARCH")) this.radioSELECT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "SELECT").Equals("SELECT")) this.radioSEARCH.Checked = true;
                else this.radioCURRENT.Checked = true;

                // Any other or missing TYPE value falls back to radioList1. Each assignment fires
                // that radio's handler and so updates _reportName.
                if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST1")) this.radioList1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST2")) this.radioList2.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST3")) this.radioList3.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST4")) this.radioList4.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST5")) this.radioList5.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST6")) this.radioList6.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST7")) this.radioList7.Checked = true;

                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST11")) this.radioList11.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST12")) this.radioList12.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST13")) this.radioList13.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TYPE").Equals("LIST14")) this.radioList14.Checked = true;
                else this.radioList1.Checked = true;


                // The saved count is put back as stored text. SetEmptyData treats an empty value
                // as no blank labels.
                this.txtEmptyCount.Text = DimodeRegistry.GetRigistryProfile("LABLEPRINT", "EMPTYCOUNT");

                // MaxLength 10 limits only typing, so a longer stored title is restored in full.
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile("LABLEPRINT", "TITLE");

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
        /// SetReistryInformation
        /// </summary>
        private void SetReistryInformation()
        {
            // If no target radio is checked, nothing is written and the earlier stored value
            // remains.
            try
            {
                // These strings must stay paired with the reads in GetReistryInformation, which
                // swap SEARCH and SELECT the same way.
                if (this.radioCURRENT.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "SELECT", "CURRENT");
                else if (this.radioSELECT.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "SELECT", "SEARCH");
                else if (this.radioSEARCH.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "SELECT", "SELECT");

                // The layout is stored under the same LIST names that GetReistryInformation reads
                // back. A radio added to one method must be added to the other.
                if (this.radioList1.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST1");
                else if (this.radioList2.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST2");
                else if (this.radioList3.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST3");
                else if (this.radioList4.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST4");
                else if (this.radioList5.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST5");
                else if (this.radioList6.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST6");
                else if (this.radioList7.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST7");

                else if (this.radioList11.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST11");
                else if (this.radioList12.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST12");
                else if (this.radioList13.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST13");
                else if (this.radioList14.Checked) DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TYPE", "LIST14");

                // The blank count is saved as raw text, so an empty box is stored as empty and
                // restored as empty.
                DimodeRegistry.SetRegistryProfile("LABLEPRINT", "EMPTYCOUNT", this.txtEmptyCount.Text);
                DimodeRegistry.SetRegistryProfile("LABLEPRINT", "TITLE", this.txtTitle.Text);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtEmptyCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (8) get through, so typed input is always a whole
                // number. Returning Handled = true drops the key.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioList5_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList6_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList7_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        /// <summary>
        /// This is subscribed to every report window that PrintDataFastReport opens, so any of them
        /// can close this form.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                // Only close = true acts. The code and cont arguments are ignored.
                if (close)
                {
                    // Closing this way also runs the FormClosed handler, so the settings are
                    // saved.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void radioList11_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList12_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList13_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        private void radioList14_CheckedChanged(object sender, EventArgs e)
        {
            this.SetReportName();
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true. base.Dispose always
            // runs so the form's own cleanup happens.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 코드출력!! : 추가된 부분!!

        /// <summary>
        /// These are the designer defaults: radioSEARCH checked, txtCount "1" and chkPreview
        /// checked. Load then overrides the mode, layout, blank count and title from the registry.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioList14 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList13 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList12 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList11 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtShowTtitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkCvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEmptyCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblEmpty = new IxveNix.Win.Controls.DimodeLabel();
            this.TextWhrrec = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.TextWhrrec);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(557, 514);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioList14);
            this.dimodeGroupBox1.Controls.Add(this.radioList13);
            this.dimodeGroupBox1.Controls.Add(this.radioList12);
            this.dimodeGroupBox1.Controls.Add(this.radioList11);
            this.dimodeGroupBox1.Controls.Add(this.radioList7);
            this.dimodeGroupBox1.Controls.Add(this.radioList6);
            this.dimodeGroupBox1.Controls.Add(this.radioList5);
            this.dimodeGroupBox1.Controls.Add(this.radioList4);
            this.dimodeGroupBox1.Controls.Add(this.radioList3);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 용지(폼텍기준)";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 11);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(192, 365);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // radioList14
            // 
            this.radioList14.AutoSize = true;
            this.radioList14.BackColor = System.Drawing.Color.Transparent;
            this.radioList14.Location = new System.Drawing.Point(20, 174);
            this.radioList14.Name = "radioList14";
            this.radioList14.Size = new System.Drawing.Size(143, 16);
            this.radioList14.TabIndex = 5;
            this.radioList14.TabStop = true;
            this.radioList14.Text = "A4용(2X9 배우자포함)";
            this.radioList14.UseVisualStyleBackColor = true;
            this.radioList14.CheckedChanged += new System.EventHandler(this.radioList14_CheckedChanged);
            // 
            // radioList13
            // 
            this.radioList13.AutoSize = true;
            this.radioList13.BackColor = System.Drawing.Color.Transparent;
            this.radioList13.Location = new System.Drawing.Point(20, 145);
            this.radioList13.Name = "radioList13";
            this.radioList13.Size = new System.Drawing.Size(79, 16);
            this.radioList13.TabIndex = 4;
            this.radioList13.TabStop = true;
            this.radioList13.Text = "A4용(2X9)";
            this.radioList13.UseVisualStyleBackColor = true;
            this.radioList13.CheckedChanged += new System.EventHandler(this.radioList13_CheckedChanged);
            // 
            // radioList12
            // 
            this.radioList12.AutoSize = true;
            this.radioList12.BackColor = System.Drawing.Color.Transparent;
            this.radioList12.Location = new System.Drawing.Point(20, 116);
            this.radioList12.Name = "radioList12";
            this.radioList12.Size = new System.Drawing.Size(143, 16);
            this.radioList12.TabIndex = 3;
            this.radioList12.TabStop = true;
            this.radioList12.Text = "A4용(2X8 배우자포함)";
            this.radioList12.UseVisualStyleBackColor = true;
            this.radioList12.CheckedChanged += new System.EventHandler(this.radioList12_CheckedChanged);
            // 
            // radioList11
            // 
            this.radioList11.AutoSize = true;
            this.radioList11.BackColor = System.Drawing.Color.Transparent;
            this.radioList11.Location = new System.Drawing.Point(20, 87);
            this.radioList11.Name = "radioList11";
            this.radioList11.Size = new System.Drawing.Size(79, 16);
            this.radioList11.TabIndex = 2;
            this.radioList11.TabStop = true;
            this.radioList11.Text = "A4용(2X8)";
            this.radioList11.UseVisualStyleBackColor = true;
            this.radioList11.CheckedChanged += new System.EventHandler(this.radioList11_CheckedChanged);
            // 
            // radioList7
            // 
            this.radioList7.AutoSize = true;
            this.radioList7.BackColor = System.Drawing.Color.Transparent;
            this.radioList7.Location = new System.Drawing.Point(20, 319);
            this.radioList7.Name = "radioList7";
            this.radioList7.Size = new System.Drawing.Size(79, 16);
            this.radioList7.TabIndex = 10;
            this.radioList7.TabStop = true;
            this.radioList7.Text = "A4용(3X9)";
            this.radioList7.UseVisualStyleBackColor = true;
            this.radioList7.CheckedChanged += new System.EventHandler(this.radioList7_CheckedChanged);
            // 
            // radioList6
            // 
            this.radioList6.AutoSize = true;
            this.radioList6.BackColor = System.Drawing.Color.Transparent;
            this.radioList6.Location = new System.Drawing.Point(20, 290);
            this.radioList6.Name = "radioList6";
            this.radioList6.Size = new System.Drawing.Size(149, 16);
            this.radioList6.TabIndex = 9;
            this.radioList6.TabStop = true;
            this.radioList6.Text = "A4용(5X12 배우자포함)";
            this.radioList6.UseVisualStyleBackColor = true;
            this.radioList6.CheckedChanged += new System.EventHandler(this.radioList6_CheckedChanged);
            // 
            // radioList5
            // 
            this.radioList5.AutoSize = true;
            this.radioList5.BackColor = System.Drawing.Color.Transparent;
            this.radioList5.Location = new System.Drawing.Point(20, 261);
            this.radioList5.Name = "radioList5";
            this.radioList5.Size = new System.Drawing.Size(85, 16);
            this.radioList5.TabIndex = 8;
            this.radioList5.TabStop = true;
            this.radioList5.Text = "A4용(5X12)";
            this.radioList5.UseVisualStyleBackColor = true;
            this.radioList5.CheckedChanged += new System.EventHandler(this.radioList5_CheckedChanged);
            // 
            // radioList4
            // 
            this.radioList4.AutoSize = true;
            this.radioList4.BackColor = System.Drawing.Color.Transparent;
            this.radioList4.Location = new System.Drawing.Point(20, 232);
            this.radioList4.Name = "radioList4";
            this.radioList4.Size = new System.Drawing.Size(125, 16);
            this.radioList4.TabIndex = 7;
            this.radioList4.TabStop = true;
            this.radioList4.Text = "이름출력라벨(2X7)";
            this.radioList4.UseVisualStyleBackColor = true;
            this.radioList4.CheckedChanged += new System.EventHandler(this.radioList4_CheckedChanged);
            // 
            // radioList3
            // 
            this.radioList3.AutoSize = true;
            this.radioList3.BackColor = System.Drawing.Color.Transparent;
            this.radioList3.Location = new System.Drawing.Point(20, 203);
            this.radioList3.Name = "radioList3";
            this.radioList3.Size = new System.Drawing.Size(79, 16);
            this.radioList3.TabIndex = 6;
            this.radioList3.TabStop = true;
            this.radioList3.Text = "A4용(3X7)";
            this.radioList3.UseVisualStyleBackColor = true;
            this.radioList3.CheckedChanged += new System.EventHandler(this.radioList3_CheckedChanged);
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(20, 58);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(143, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.TabStop = true;
            this.radioList2.Text = "A4용(2X7 배우자포함)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Location = new System.Drawing.Point(20, 29);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(79, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "A4용(2X7)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox4.Controls.Add(this.txtTitle);
            this.dimodeGroupBox4.Controls.Add(this.txtShowTtitle);
            this.dimodeGroupBox4.Controls.Add(this.chkCvname);
            this.dimodeGroupBox4.Controls.Add(this.chkName);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "받는 사람 호칭";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(15, 387);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(360, 124);
            this.dimodeGroupBox4.TabIndex = 10;
            this.dimodeGroupBox4.TabStop = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(205, 35);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 7;
            this.dimodeLabel1.Text = "호칭";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(240, 30);
            this.txtTitle.MaxLength = 10;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(100, 21);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Korean;
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // txtShowTtitle
            // 
            this.txtShowTtitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtShowTtitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShowTtitle.Enabled = false;
            this.txtShowTtitle.Location = new System.Drawing.Point(12, 71);
            this.txtShowTtitle.Name = "txtShowTtitle";
            this.txtShowTtitle.Size = new System.Drawing.Size(328, 21);
            this.txtShowTtitle.TabIndex = 3;
            this.txtShowTtitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Korean;
            // 
            // chkCvname
            // 
            this.chkCvname.AutoSize = true;
            this.chkCvname.BackColor = System.Drawing.Color.Transparent;
            this.chkCvname.CheckedByStar = "";
            this.chkCvname.CheckedByYN = "N";
            this.chkCvname.Location = new System.Drawing.Point(84, 35);
            this.chkCvname.Name = "chkCvname";
            this.chkCvname.Size = new System.Drawing.Size(48, 16);
            this.chkCvname.TabIndex = 1;
            this.chkCvname.Text = "직분";
            this.chkCvname.UseVisualStyleBackColor = true;
            this.chkCvname.CheckedChanged += new System.EventHandler(this.chkCvname_CheckedChanged);
            // 
            // chkName
            // 
            this.chkName.AutoSize = true;
            this.chkName.BackColor = System.Drawing.Color.Transparent;
            this.chkName.Checked = true;
            this.chkName.CheckedByStar = "*";
            this.chkName.CheckedByYN = "Y";
            this.chkName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkName.Enabled = false;
            this.chkName.Location = new System.Drawing.Point(12, 35);
            this.chkName.Name = "chkName";
            this.chkName.Size = new System.Drawing.Size(48, 16);
            this.chkName.TabIndex = 0;
            this.chkName.Text = "이름";
            this.chkName.UseVisualStyleBackColor = true;
            this.chkName.CheckStateChanged += new System.EventHandler(this.chkName_CheckStateChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(210, 11);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(162, 124);
            this.dimodeGroupBox2.TabIndex = 13;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(8, 86);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 2;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(8, 58);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 1;
            this.radioSEARCH.TabStop = true;
            this.radioSEARCH.Text = "검색된 교인";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            this.radioCURRENT.AutoSize = true;
            this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            this.radioCURRENT.Location = new System.Drawing.Point(8, 30);
            this.radioCURRENT.Name = "radioCURRENT";
            this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
            this.radioCURRENT.TabIndex = 0;
            this.radioCURRENT.Text = "현재 교인";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.txtEmptyCount);
            this.dimodeGroupBox3.Controls.Add(this.lblEmpty);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(210, 191);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(162, 47);
            this.dimodeGroupBox3.TabIndex = 27;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(96, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "개";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtEmptyCount
            // 
            this.txtEmptyCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmptyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmptyCount.Location = new System.Drawing.Point(53, 13);
            this.txtEmptyCount.MaxLength = 3;
            this.txtEmptyCount.Name = "txtEmptyCount";
            this.txtEmptyCount.Size = new System.Drawing.Size(40, 21);
            this.txtEmptyCount.TabIndex = 1;
            this.txtEmptyCount.TabStop = false;
            this.txtEmptyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmptyCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Korean;
            this.txtEmptyCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmptyCount_KeyPress);
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = true;
            this.lblEmpty.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpty.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEmpty.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEmpty.Location = new System.Drawing.Point(6, 16);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(41, 12);
            this.lblEmpty.TabIndex = 0;
            this.lblEmpty.Text = "빈라벨";
            this.lblEmpty.UseCustomBorder = false;
            // 
            // TextWhrrec
            // 
            this.TextWhrrec.BackColor = System.Drawing.SystemColors.Window;
            this.TextWhrrec.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextWhrrec.Location = new System.Drawing.Point(407, 343);
            this.TextWhrrec.MaxLength = 10;
            this.TextWhrrec.Name = "TextWhrrec";
            this.TextWhrrec.Size = new System.Drawing.Size(100, 21);
            this.TextWhrrec.TabIndex = 3;
            this.TextWhrrec.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Korean;
            this.TextWhrrec.Visible = false;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(378, 27);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 29;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(443, 68);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 301;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(443, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 300;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Print;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(443, 23);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.없음;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 302;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox5.Controls.Add(this.txtCount);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(211, 139);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(161, 49);
            this.dimodeGroupBox5.TabIndex = 303;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "개";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(73, 13);
            this.txtCount.MaxLength = 3;
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(40, 21);
            this.txtCount.TabIndex = 1;
            this.txtCount.TabStop = false;
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Korean;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(14, 16);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 0;
            this.dimodeLabel5.Text = "반복출력";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // 주소라벨인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(557, 514);
            this.Name = "주소라벨인쇄";
            this.Text = "주소 라벨 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.주소라벨인쇄_FormClosed);
            this.Load += new System.EventHandler(this.주소라벨인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
