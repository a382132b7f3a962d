/*
 * Lets the user pick one of many church-roster layouts with radio buttons and then preview or
 * print it, as a partial WinForms dialog built on DimodeBaseSDI. On load it takes the owner MDI
 * form, fills the combo boxes, builds captions from the configured range names, and shows or hides
 * options by the user's permissions and by Constants.StDf.C_ENV. It then either embeds a
 * per-environment sub-form in dimodeGroupBox3, or hides that box and moves the other groups up
 * into its place. Each layout radio's CheckedChanged handler calls HideShowControl and then
 * SetReportName. Preview and Print share one flow: push the row count into Constants.StDf, clear
 * the cached DataTables, route to a print routine chosen by the checked radio and the
 * USEFASTREPORT flag, and re-enable the buttons in finally; Print also closes the form on success.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.인쇄
{
  public partial class 교적부인쇄 : DimodeBaseSDI
  {
    /// <summary>
    /// Designer-created controls; the radio buttons in this block pick the layout, and the Preview
    /// and Print handlers test their Checked states in a fixed order.
    /// </summary>
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType7;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType6;
    private IxveNix.Win.Controls.DimodeRadioButton radioList2;
    private IxveNix.Win.Controls.DimodeRadioButton radioList4;
    private IxveNix.Win.Controls.DimodeRadioButton radioList3;
    private IxveNix.Win.Controls.DimodeRadioButton radioList5;
    private IxveNix.Win.Controls.DimodeRadioButton radioList6;
    private IxveNix.Win.Controls.DimodeRadioButton radioList7;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType1;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType2;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType3;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType4;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType5;
    private IxveNix.Win.Controls.DimodeRadioButton radioList1;
    private IxveNix.Win.Controls.DimodeRadioButton radioList8;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType8;
    private IxveNix.Win.Controls.DimodeRadioButton radioList9;
    private IxveNix.Win.Controls.DimodeRadioButton radioList51;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType81;
    private IxveNix.Win.Controls.DimodeRadioButton radioList57;
    private IxveNix.Win.Controls.DimodeRadioButton radioList52;
    private IxveNix.Win.Controls.DimodeRadioButton radioList99;
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupTitle;
    private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
    /// <summary>
    /// These option controls are public, so code outside this form can read the scope, page and
    /// title choices directly.
    /// </summary>
    public IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
    public IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
    public IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
    public IxveNix.Win.Controls.DimodeCheckBox chkGuyukNewPage;
    public IxveNix.Win.Controls.DimodeCheckBox chkNoPrint;
    public IxveNix.Win.Controls.DimodeTextBox txtTitle;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
    private IxveNix.Win.Controls.DimodeTextBox txtVCount;
    private IxveNix.Win.Controls.DimodeLabel lblCnt;
    private IxveNix.Win.Controls.DimodeRadioButton radioList22;
    public IxveNix.Win.Controls.DimodeCheckBox chkPreview;
    public IxveNix.Win.Controls.DimodeRadioButton radioEmpty;
    public IxveNix.Win.Controls.DimodeCheckBox chkAutoEtcGrow;
    private IxveNix.Win.Controls.DimodeLabel lblVisitGubun;
    public IxveNix.Win.Controls.DimodeComboBox cboVisitGubun;
    private IxveNix.Win.Controls.DimodeRadioButton radioList199;
    private IxveNix.Win.Controls.DimodeRadioButton radioList58;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType11;
    private IxveNix.Win.Controls.DimodeCheckBox chkShowYouthcaHistory;
    private IxveNix.Win.Controls.DimodeCheckBox chkShowSTCAHistory;
    private IxveNix.Win.Controls.DimodeRadioButton radioList51_welsavik;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType44;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType55;
    private IxveNix.Win.Controls.DimodeRadioButton radioList7_division;
    private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
    private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
    private IxveNix.Win.Controls.DimodeFlatButton btnClose;
    private IxveNix.Win.Controls.DimodeFlatButton btnAllPreview;
    private IxveNix.Win.Controls.DimodeRadioButton radioList5Pray;
    private IxveNix.Win.Controls.DimodeRadioButton radioPicType7_dornezo;
    private IxveNix.Win.Controls.DimodeRadioButton radioListFG;
    private IxveNix.Win.Controls.DimodeLabel dimodeLabel73;
    private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
    /// <summary>
    /// Set only by SetMdiform during Load; the button handlers call ReSetTime on it when
    /// DBDISCONNECTYN is "Y", so they rely on Load having run first.
    /// </summary>
    private MDIForm _mdiForm = null;
    private string _reportName = string.Empty;
    /// <summary>
    /// Condition list kept on the form instance, so it lives as long as the dialog does.
    /// </summary>
    private System.Collections.ArrayList whereCond = new System.Collections.ArrayList();
    /// <summary>
    /// Cached result tables; each button handler sets most of them to null before routing, so every
    /// run starts from fresh data.
    /// </summary>
    private System.Data.DataTable _printTable = null;
    private System.Data.DataTable _familyTableH = null;
    private System.Data.DataTable _familyTableR = null;
    private System.Data.DataTable _vTable = null;
    private System.Data.DataTable _eTable = null;
    private System.Data.DataTable _eunsaTable = null;
    private System.Data.DataTable _prayTable = null;
    private System.Data.DataTable _gTable = null;
    private System.Data.DataTable _attTable = null;
    private System.Data.DataTable _stcaTable = null;
    private System.Data.DataTable _youthcaTable = null;
    /// <summary>
    /// Starts at 1.
    /// </summary>
    private int _seqNo = 1;
    private string _groupPermcode = "";
    /// <summary>
    /// A field initializer, so it captures the logged-in user id once, when the form is
    /// constructed; a later change to Constants.Login.USERPID does not reach this field.
    /// </summary>
    public string userPid = Constants.Login.USERPID;
    /// <summary>
    /// 필요한 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public 교적부인쇄()
    {
      // InitializeComponent runs first, so every designer control exists before GetPermCode is
      // called.
      InitializeComponent();
      this.GetPermCode();
    }

    #region 버튼 이벤트
    /// <summary>
    /// Prepares shared settings and routes to one print routine in preview mode (false); the
    /// routing chain mirrors btnPrint_Click except for the radioList6 and radioPicType81 branches.
    /// </summary>
    private void btn_Preview_Click(object sender, EventArgs e)
    {
      try
      {
        // Runs before any data work, and only when the disconnect option is "Y"; a null _mdiForm
        // here throws and ends in the catch below.
        if (Constants.StDf.DBDISCONNECTYN.Equals("Y")) { _mdiForm.ReSetTime(); }

        // A blank count only writes "3" back into the box; VMAXROWS and CELLPRAYMAXROWS keep the
        // values they already had. A non-blank entry such as "5" is copied unchanged, without a
        // numeric check, into both globals.
        if (this.txtVCount.Text.Trim().Equals("")) this.txtVCount.Text = "3";
        else
        {
          Constants.StDf.VMAXROWS = this.txtVCount.Text.Trim();
          Constants.StDf.CELLPRAYMAXROWS = this.txtVCount.Text.Trim();
        }
        // Unlike the print handler, this also clears _eunsaTable but leaves _stcaTable and
        // _youthcaTable as they are.
        this._printTable = null;
        // Disabled so a second click cannot start another run; the finally block turns both
        // buttons back on, even after an error.
        this.btn_Preview.Enabled = false;
        this.btnPrint.Enabled = false;
        this._printTable = null;
        this._familyTableH = null;
        this._vTable = null;
        this._eTable = null;
        this._gTable = null;
        this._eunsaTable = null;
        this._prayTable = null;

        // An if/else chain, so the first checked radio wins. Radios with no branch of their own
        // (radioList2, radioList3 and radioPicType1 to 6, 11, 44 and 55) fall through to the final
        // else and PrintDataPFast or PrintDataType2.
        if (this.radioList1.Checked == true)
        {
          // USEFASTREPORT chooses between the Fast routines and the older PrintDataType routines;
          // radioList1 and radioList4 share the same Fast routine.
          if(IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamFast(false);
          else
              PrintDataType1(false);
        }
        else if (this.radioList4.Checked == true)
        {
          if(IxveNix.Win.Constants.USEFASTREPORT)
            PrintDataPFamFast(false);
          else
            PrintDataType3(false);
        }
        else if (this.radioList5.Checked == true || this.radioList58.Checked == true || this.radioList9.Checked == true 
              || this.radioList51.Checked == true || this.radioList52.Checked == true
              || this.radioList99.Checked == true || this.radioList51_welsavik.Checked == true || this.radioList5Pray.Checked == true)
        {
          // Eight visit-related layouts share this one routine; the checked radio is read again
          // inside it or by SetReportName, which this chain does not show.
          if(IxveNix.Win.Constants.USEFASTREPORT)
            PrintDataPFamVisitFast(false);
         else
            PrintDataType4(false);
        }
        else if (this.radioList22.Checked == true)
        {
          // This branch has no else, so without USEFASTREPORT no routine is called and the handler
          // just re-enables the buttons.
          if(IxveNix.Win.Constants.USEFASTREPORT)
            PrintDataPFamVisitAtt(false);
        }
        else if (this.radioList57.Checked == true || this.radioList199.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitRid(false);
          else
              PrintDataType4(false);
        }
        else if (this.radioList6.Checked == true)
        {
          // Only this branch, and only in preview, checks C_ENV before it chooses the Fast
          // routine.
          if (IxveNix.Win.Constants.USEFASTREPORT)
          {
              // Only the preview path sends radioList6 to the bratazo1372 routine. The print path
              // always uses PrintDataPFamVisitFast, so what is printed for that environment may
              // differ from what was previewed.
              if (IxveNix.Win.Constants.StDf.C_ENV.Equals("bratazo1372"))
              {
                  PrintDataPFamRVisitFast_baleum1372(false);
              }
              else
              {
                  PrintDataPFamVisitFast(false);
              }
          }
          else
              PrintDataType4(false);
        }
        else if (this.radioList7.Checked == true ||this.radioList7_division.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitFast(false);
          else
              PrintDataType4(false);
        }
        else if (this.radioList8.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamEduGStcaYouthcaFast(false);
          else
              PrintDataType8(false);
        }
        else if (this.radioPicType7.Checked == true || this.radioPicType8.Checked == true || this.radioPicType7_dornezo.Checked == true)
        {
          // Like radioList22, the photo-list layouts call a routine only when USEFASTREPORT is
          // set.
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPicListFast(false);
        }
        else if (this.radioPicType81.Checked == true)
        {
          // The print handler has no radioPicType81 branch, so printing with it checked reaches
          // the final else instead of this routine.
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPicListVisitFast(false);
        }
        else if (this.radioListFG.Checked == true)
        {
            // The state filter is built from the combo's current text, such as "A, B" as set in
            // radioListFG_CheckedChanged, and it is added before the routine runs.
            FillNormalCondNew("STATE1", (string)cboState1.Text, false);
            // The print handler adds the same state filter and calls the same FG routine, so
            // printing applies the same condition as the preview.
            if (IxveNix.Win.Constants.USEFASTREPORT)
                PrintDataPFamFastFG(false);
            else
                PrintDataType1(false);
        }
        else
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFast(false);
          else
              PrintDataType2(false);
        }
      }
      catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
      finally
      {
        // Runs on success and on error alike, so the buttons never stay disabled.
        this.btn_Preview.Enabled = true;
        this.btnPrint.Enabled = true;
      }
    }

    /// <summary>
    /// Same preparation and routing as preview, but it passes true to each routine and closes the
    /// dialog once the routine returns.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        // Same session refresh as preview, gated on the same DBDISCONNECTYN flag.
        if (Constants.StDf.DBDISCONNECTYN.Equals("Y")) { _mdiForm.ReSetTime(); }

        if (this.txtVCount.Text.Trim().Equals("")) this.txtVCount.Text = "3";
        else
        {
          Constants.StDf.VMAXROWS = this.txtVCount.Text.Trim();
          Constants.StDf.CELLPRAYMAXROWS = this.txtVCount.Text.Trim();
        }
        // Unlike preview, this clears _stcaTable and _youthcaTable but leaves _eunsaTable
        // untouched.
        this._printTable = null;
        this.btn_Preview.Enabled = false;
        this.btnPrint.Enabled = false;
        this._printTable = null;
        this._familyTableH = null;
        this._vTable = null;
        this._eTable = null;
        this._gTable = null;
        this._stcaTable = null;
        this._youthcaTable = null;
        this._prayTable = null;

        // The same first-match-wins order as in preview; for example, with radioList3 checked no
        // branch matches, so PrintDataPFast(true) or PrintDataType2(true) runs.
        if (this.radioList1.Checked == true)
        {
          if(IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamFast(true);
          else
            PrintDataType1(true);
        }
        else if (this.radioList4.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamFast(true);
          else
              PrintDataType3(true);
        }
        else if (this.radioList5.Checked == true || this.radioList58.Checked == true || this.radioList9.Checked == true 
              || this.radioList51.Checked == true || this.radioList52.Checked == true
              || this.radioList99.Checked == true || this.radioList51_welsavik.Checked == true || this.radioList5Pray.Checked == true)
        {
          if(IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitFast(true);
          else
              PrintDataType4(true);
        }
        else if (this.radioList22.Checked == true)
        {
          if(IxveNix.Win.Constants.USEFASTREPORT)
            PrintDataPFamVisitAtt(true);
        }
        else if (this.radioList57.Checked == true || this.radioList199.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitRid(true);
          else
              PrintDataType4(true);
        }
        else if (this.radioList6.Checked == true)
        {
          // The print path for radioList6 has no C_ENV check.
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitFast(true);
          else
              PrintDataType4(true);
        }
        else if (this.radioList7.Checked == true || this.radioList7_division.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamVisitFast(true);
          else
              PrintDataType4(true);
        }
        else if (this.radioList8.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamEduGStcaYouthcaFast(true);
          else
              PrintDataType8(true);
        }
        else if (this.radioPicType7.Checked == true || this.radioPicType8.Checked == true || this.radioPicType7_dornezo.Checked == true)
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPicListFast(true);
        }
        else if (this.radioListFG.Checked == true)
        {
          // Adds the same STATE1 filter as preview, from cboState1.Text, before the FG routine
          // runs.
          FillNormalCondNew("STATE1", (string)cboState1.Text, false);
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFamFastFG(true);
          else
              PrintDataType1(true);
        }
        else
        {
          if (IxveNix.Win.Constants.USEFASTREPORT)
              PrintDataPFast(true);
          else
              PrintDataType2(true);
        }

        // Reached only if the routine returns without throwing; on an exception the catch shows
        // the error and the dialog stays open.
        this.Close();
      }
      catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
      finally
      {
        // The buttons are re-enabled even after Close has run above.
        this.btn_Preview.Enabled = true;
        this.btnPrint.Enabled = true;
      }
    }

    /// <summary>
    /// Only closes the dialog; any error from Close goes to DisplayError.
    /// </summary>
    private void btnClose_Click(object sender, EventArgs e)
    {
      try
      {
        this.Close();
      }
      catch (Exception ex){ DisplayError(this.Name, ex.Message, ex); }
      finally{}
    }
    #endregion

    #region 교적부 형식
    /// <summary>
    /// Each layout radio follows this pattern: first refresh which controls are visible, then
    /// choose the report name, so SetReportName runs with the visibility that matches the new
    /// choice.
    /// </summary>
    private void radioPicType1_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    /// <summary>
    /// This handler alone passes the sender to HideShowControl, so the refresh knows the group-page
    /// check box triggered it.
    /// </summary>
    private void chkGuyukNewPage_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl(sender);
      SetReportName();
    }

    private void radioPicType2_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType3_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType4_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType5_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType55_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType6_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType11_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType7_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }
    private void radioPicType7_dornezo_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType8_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioPicType81_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    /// <summary>
    /// CheckedChanged fires both on the radio being checked and on the one being unchecked, so
    /// these handlers usually run twice for each switch.
    /// </summary>
    private void radioList8_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList22_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList1_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList2_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList3_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList4_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList5_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList5Pray_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList58_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList55_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList51_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }
    private void radioList6_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList7_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }
    private void radioList7_division_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }
    private void radioList9_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    private void radioList99_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }

    /// <summary>
    /// After the shared refresh, FG always shows its state picker and resets the text to a default
    /// state list: "A, B, C" for soltafen and "A, B" for other environments. Any earlier choice is
    /// overwritten.
    /// </summary>
    private void radioListFG_CheckedChanged(object sender, EventArgs e)
    {
        HideShowControl();
        SetReportName();

        this.cboState1.Visible = true;
        this.dimodeLabel73.Visible = true;
        if (IxveNix.Win.Constants.StDf.C_ENV.Equals("soltafen"))
        {
            this.cboState1.Text = "A, B, C";
        }
        else
        {
            this.cboState1.Text = "A, B";
        }
    }

    private void radioList199_CheckedChanged(object sender, EventArgs e)
    {
      HideShowControl();
      SetReportName();
    }
    #endregion

    #region 초기화
    /// <summary>
    /// Order matters: the owner MDI form is set first, the combos and registry values are loaded,
    /// the captions are set, the permissions and environments decide visibility, and only then do
    /// HideShowControl and SetReportName run on the final layout.
    /// </summary>
    private void 교적부인쇄_Load(object sender, EventArgs e)
    {
      try
      {
        // Only radioList22's caption depends on the environment; every other caption comes from
        // the designer or from SetTitle.
        if (Constants.StDf.C_ENV.Equals("cs_zalrilix"))
        {
          this.radioList22.Text = "등록카드";
        }
        else
        {
          this.radioList22.Text = "출석부(A4-세로2개)";
        }
        // Must run before any code reads _mdiForm, including the embedded forms below, which copy
        // it.
        this.SetMdiform();
        // Passed by ref, so the helper works on this form's own combo field.
        DefineLists.FillVisitGubun(ref this.cboVisitGubun);
        this.GetReistryInformation();
        this.SetTitle();

        // Visit-related layouts and their count and category inputs are shown only to admins or
        // users with visit permission. radioList7_division is touched only in the lanlabex
        // environment and otherwise keeps its designer state.
        if (Constants.Login.IS_ADMIN || Constants.Login.IS_VISIT)
        {
          this.radioList5Pray.Visible = true;
          this.radioList5.Visible = true;
          this.radioList58.Visible = true;
          this.radioList6.Visible = true;
          this.radioList9.Visible = true;
          this.radioList99.Visible = true;
          this.radioList199.Visible = true;
          this.radioList51.Visible = true;
          this.radioList52.Visible = true;
          this.radioList57.Visible = true;
          this.radioList7.Visible = true;
          if (IxveNix.Win.Constants.StDf.C_ENV.Equals("lanlabex"))
              this.radioList7_division.Visible = true;
          this.radioPicType81.Visible = true;
          this.radioList22.Visible = true;
          this.lblCnt.Visible = true;
          this.txtVCount.Visible = true;
          this.lblVisitGubun.Visible = true;
          this.cboVisitGubun.Visible = true;
        }
        else
        {
          this.radioList5Pray.Visible = false;
          this.radioList5.Visible = false;
          this.radioList58.Visible = false;
          this.radioList6.Visible = false;
          this.radioList9.Visible = false;
          this.radioList99.Visible = false;
          this.radioList199.Visible = false;
          this.radioList51.Visible = false;
          this.radioList52.Visible = false;
          this.radioList57.Visible = false;
          this.radioList7.Visible = false;
          if (IxveNix.Win.Constants.StDf.C_ENV.Equals("lanlabex"))
              this.radioList7_division.Visible = false;
          this.radioPicType81.Visible = false;
          this.radioList22.Visible = false;
          this.lblCnt.Visible = false;
          this.txtVCount.Visible = false;
          this.lblVisitGubun.Visible = false;
          this.cboVisitGubun.Visible = false;
        }

        // Environment-specific radios are only ever turned on here; in any other environment they
        // keep their designer visibility.
        if (IxveNix.Win.Constants.StDf.C_ENV.Equals("welsavik"))
        {
            this.radioList51_welsavik.Visible = true;
        }

        if (IxveNix.Win.Constants.StDf.C_ENV.Equals("evvelin"))
        {
            this.radioPicType7_dornezo.Visible = true;
        }
        // The state combo is filled here only when FULLGOSPELYN is "Y", the same case in which
        // radioListFG is shown.
        if (IxveNix.Win.Constants.StDf.FULLGOSPELYN.Equals("Y"))
        {
            this.radioListFG.Visible = true;
            DefineLists.FillDefineItemLv1ListType1(ref this.cboState1, Constants.TblNm.STATE);
        }

        // The first two environment checks trim and lowercase C_ENV, but the "obsatec_cs" check
        // compares it exactly as stored.
        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
        {
          Forms.인쇄.새문안교회인쇄 frm = new 인쇄.새문안교회인쇄();
          // A Form must have TopLevel set to false before it can be added to another control's
          // Controls collection; WinForms throws otherwise.
          frm.TopLevel = false;
          frm.AutoScroll = true;
          frm.Width = this.dimodeGroupBox3.Width;
          frm.Height = this.dimodeGroupBox3.Height;
          // The sub-form gets the same MDI owner reference, and it is sized once to fill
          // dimodeGroupBox3, with AutoScroll for any overflow.
          frm._mdiForm = this._mdiForm;
          this.dimodeGroupBox3.Controls.Add(frm);
          frm.Show();
        }
        else if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("ixsavan"))
        {
          Forms.인쇄.노량진교회인쇄 frm = new 인쇄.노량진교회인쇄();
          frm.TopLevel = false;
          frm.AutoScroll = true;
          frm.Width = this.dimodeGroupBox3.Width;
          frm.Height = this.dimodeGroupBox3.Height;
          frm._mdiForm = this._mdiForm;
          this.dimodeGroupBox3.Controls.Add(frm);
          frm.Show();
        }
        else if (IxveNix.Win.Constants.StDf.C_ENV.Equals("obsatec_cs"))
        {
          Forms.인쇄.이리신광교회인쇄 frm = new 인쇄.이리신광교회인쇄();
          frm.TopLevel = false;
          frm.AutoScroll = true;
          frm.Width = this.dimodeGroupBox3.Width;
          frm.Height = this.dimodeGroupBox3.Height;
          frm._mdiForm = this._mdiForm;
          this.dimodeGroupBox3.Controls.Add(frm);
          frm.Show();
        }
        else
        {
          // With no embedded sub-form, the empty box is hidden and its space is reused.
          this.dimodeGroupBox3.Visible = false;

          // Point is a struct, so this is a copy of dimodeGroupBox3's position; dimodeGroupBox2
          // takes that place.
          System.Drawing.Point ptGuyuk = new System.Drawing.Point(this.dimodeGroupBox3.Location.X, this.dimodeGroupBox3.Location.Y);
          this.dimodeGroupBox2.Location = ptGuyuk;
          // The title group keeps dimodeGroupBox3's X and sits below the moved group. For example,
          // if dimodeGroupBox3 is at (10, 20) and the title group is 100 high, dimodeGroupBox2
          // moves to (10, 20) and the title group to (10, 180).
          System.Drawing.Point pt = new System.Drawing.Point(this.dimodeGroupBox3.Location.X, this.dimodeGroupBox2.Location.Y + this.dimodeGroupTitle.Height + 60);
          this.dimodeGroupTitle.Location = pt;
        }
        this.HideShowControl();
        this.SetReportName();
      }
      catch (Exception ex) { DisplayError(this.Name, ex.Message, ex); }
      finally
      {
      }
    }

    /// <summary>
    /// The try has only an empty finally, so any exception goes back to the Load handler's catch.
    /// </summary>
    private void SetMdiform()
    {
      try
      {
        // An explicit cast: a null Owner leaves _mdiForm null, and an Owner of another type throws
        // InvalidCastException.
        this._mdiForm = (MDIForm)this.Owner;
      }
      finally { }
    }

    /// <summary>
    /// Prefixes six captions (the group-page check box, the three roster radios and the two
    /// photo-list radios) with one configured range name.
    /// </summary>
    private void SetTitle()
    {
      try
      {
        // RANGEDEPTH "4" always uses TRANGE3NAME; in every other case the choice is between
        // TRANGE2NAME and TRANGE1NAME.
        if (Constants.StDf.RANGEDEPTH.Equals("4"))
        {
          this.chkGuyukNewPage.Text = Constants.StDf.TRANGE3NAME + "그룹 인쇄";
          this.radioList2.Text = Constants.StDf.TRANGE3NAME + "교적부1";
          this.radioList3.Text = Constants.StDf.TRANGE3NAME + "교적부2";
          this.radioList4.Text = Constants.StDf.TRANGE3NAME + "교적부3";
          this.radioPicType7.Text = Constants.StDf.TRANGE3NAME + "사진리스트(A5)";
          this.radioPicType8.Text = Constants.StDf.TRANGE3NAME + "사진리스트(A4)";
        }
        else
        {
          // Falls back to TRANGE1NAME when TRANGE2NAME is empty or equals the literal 사용안함; for
          // example, a TRANGE2NAME of "" with a TRANGE1NAME of "X" gives captions such as "X교적부1".
          if (Constants.StDf.TRANGE2NAME.Equals("") || Constants.StDf.TRANGE2NAME.Equals("사용안함"))
          {
            this.chkGuyukNewPage.Text = Constants.StDf.TRANGE1NAME + "그룹 인쇄";
            this.radioList2.Text = Constants.StDf.TRANGE1NAME + "교적부1";
            this.radioList3.Text = Constants.StDf.TRANGE1NAME + "교적부2";
            this.radioList4.Text = Constants.StDf.TRANGE1NAME + "교적부3";
            this.radioPicType7.Text = Constants.StDf.TRANGE1NAME + "사진리스트(A5)";
            this.radioPicType8.Text = Constants.StDf.TRANGE1NAME + "사진리스트(A4)";
          }
          else
          {
            this.chkGuyukNewPage.Text = Constants.StDf.TRANGE2NAME + "그룹 인쇄";
            this.radioList2.Text = Constants.StDf.TRANGE2NAME + "교적부1";
            this.radioList3.Text = Constants.StDf.TRANGE2NAME + "교적부2";
            this.radioList4.Text = Constants.StDf.TRANGE2NAME + "교적부3";
            this.radioPicType7.Text = Constants.StDf.TRANGE2NAME + "사진리스트(A5)";
            this.radioPicType8.Text = Constants.StDf.TRANGE2NAME + "사진리스트(A4)";
          }
        }
      }
      finally { }
    }
    #endregion
  }
}
