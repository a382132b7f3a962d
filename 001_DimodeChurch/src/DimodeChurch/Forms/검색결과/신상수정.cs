/*
 * Backs a single-window form for editing a person's details. On load it clears the two date
 * pickers, fills every combo box from DefineLists, sets the free-field labels from StDf and sets
 * up tooltips and permissions. Two change handlers refill a dependent combo box whenever its
 * parent selection changes: church to other church, and occupation to detailed occupation.
 * FillUpdateItemsType1 and FillUpdateItemsType2 collect non-empty field/value pairs into an
 * ArrayList as text or as decimal.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Common;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Collections;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    ///  신상 수정 폼
    /// </summary>
    public partial class 신상수정 : DimodeBaseSDI
    {
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboState3;
        private DimodeComboBox comboSTATE;
        private DimodeComboBox cboState1;
        private DimodeTextBox txtTel;
        private DimodeComboBox cboRelative;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboSex;
        private DimodeTextBox txtFREE6;
        private DimodeTextBox txtFREE5;
        private DimodeTextBox txtFREE4;
        private DimodeTextBox txtFREE3;
        private DimodeTextBox txtFREE2;
        private DimodeTextBox txtFREE1;
        private DimodeComboBox cboOccu;
        private DimodeComboBox cboSchool;
        private DimodeComboBox comboRELINLAW;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel18;
        private DimodeCheckBox chkFamily;
        private DimodeTextBox txtLASTSCHOOL;
        private DimodeLabel dimodeLabel30;
        private DimodeComboBox cboOccu1;
        private DimodeTimePicker timeREGDAY;
        private DimodeTimePicker timeSTATEDAY;
        private DimodeLabel dimodeLabel21;
        private DimodeTextBox txtLEADER1ID;
        private DimodeTextBox txtLeader1;
        private DimodeTextBox txtLEADERID;
        private DimodeTextBox txtLeader;
        private DimodeTextBox txtHID;
        private DimodeTextBox txtCore;
        private DimodeLabel dimodeLabel2;
        private DimodeComboBox cboSolar;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel lblFREE6;
        private DimodeLabel lblFREE5;
        private DimodeLabel lblFREE4;
        private DimodeLabel lblFREE3;
        private DimodeLabel lblFREE2;
        private DimodeLabel lblFREE1;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel12;
        private DimodeComboBox comboG1;
        private DimodeComboBox comboG;
        private DimodeLabel lblGName;
        private DimodeLabel lblFREE12;
        private DimodeLabel lblFREE11;
        private DimodeLabel lblFREE10;
        private DimodeLabel lblFREE9;
        private DimodeLabel lblFREE8;
        private DimodeLabel lblFREE7;
        private DimodeTextBox txtFree12;
        private DimodeTextBox txtFree11;
        private DimodeTextBox txtFree10;
        private DimodeTextBox txtFree9;
        private DimodeTextBox txtFree8;
        private DimodeTextBox txtFree7;
        private DimodeGroupBox gbxYoramDEF1;
        private DimodeCheckBox chkYoramDEF1;
        private DimodeLabel dimodeLabel32;
        private DimodeRadioButton rdoYoramAuth1;
        private DimodeRadioButton rdoYoramAuth2;
        private DimodeRadioButton rdoYoramAuth3;
        private DimodeGroupBox gbxYoramDEF2;
        private DimodeCheckBox chkYoramDEF2;
        private DimodeCheckBox chkVIEWP22;
        private DimodeCheckBox chkVIEWP6;
        private DimodeCheckBox chkVIEWP11;
        private DimodeCheckBox chkVIEWP10;
        private DimodeCheckBox chkVIEWP8;
        private DimodeCheckBox chkVIEWP9;
        private DimodeCheckBox chkVIEWP7;
        private DimodeCheckBox chkVIEWP5;
        private DimodeCheckBox chkVIEWP3;
        private DimodeCheckBox chkVIEWP4;
        private DimodeCheckBox chkVIEWP2;
        private DimodeCheckBox chkVIEWP1;
        private DimodeCheckBox chkVIEWP13;
        private DimodeCheckBox chkVIEWP12;
        private DimodeCheckBox chkVIEWP14;
        private DimodeTextBox txtRCORE;
        private DimodeLabel lblRCore;
        private DimodeTextBox txtRID;
        private DimodeCheckBox chkVIEWP19;
        private DimodeCheckBox chkVIEWP18;
        private DimodeCheckBox chkVIEWP17;
        private DimodeCheckBox chkVIEWP16;
        private DimodeCheckBox chkVIEWP15;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnModify;
        private DimodeTextBox txtRCORE1;
        private DimodeTextBox txtRID1;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtOFFNAME;
        private DimodeLabel dimodeLabel14;
        private DimodeTextBox txtOFFTEL;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel26;
        private DimodeTextBox txtOffGrade;
        private DimodeLabel dimodeLabel16;
        private DimodeTextBox txtOffZip;
        private DimodeTextBox txtOFFICE;
        private DimodeTextBox txtOFFICE1;
        private DimodeLabel dimodeLabel17;
        private DimodeLabel dimodeLabel23;
        private DimodeTextBox txtBornFrom;
        private DimodeCheckBox chkVIEWP21;
        private DimodeCheckBox chkVIEWP20;

        /// <summary>
        /// Main form; FillComboBox reads its cboYear, so it must be assigned before FillComboBox
        /// runs.
        /// </summary>
        private MDIForm _mdiForm = null;                // 메인폼                                    
        private bool Dirty = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The checkbox caption is set after InitializeComponent so it replaces the designer text
        /// with the configured header plus "내역".
        /// </summary>
        public 신상수정()
        {
            InitializeComponent();

            // HEADER
            this.chkVIEWP12.Text = StDf.BONGSA_HEADERTEXT +"내역";
          
        }

        /// <summary>
        /// There is no catch here, so any error while filling combo boxes goes up to the caller;
        /// from 신상수정_Load that is its catch, which shows the error.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // 교적부
                DefineLists.FillSexList(ref this.cboSex);                   // 성별
                DefineLists.FillRelativeList(ref this.cboRelative);         // 표지 구분
                DefineLists.FillStateList(ref this.comboSTATE);             // 교회
                // The other-church list is filled up front only in this mode;
                // comboState_SelectedIndexChanged returns early in the same mode, so the list is
                // never refilled from the church selection.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                    DefineLists.FillStateList(ref this.cboState1);          // 타교회
                DefineLists.FillState3List(ref this.cboState3);             // 교회 세부사항
                DefineLists.FillSchoolList(ref this.cboSchool);             // 학교
                DefineLists.FillRelinLawList(ref this.comboRELINLAW);       // 출신대학
                DefineLists.FillOccuList(ref this.cboOccu);                 // 직위
                DefineLists.FillSolarList(ref this.cboSolar);               // 명력구분
                DefineLists.FillOccuList(ref this.cboOccu);                 // 직업
                // The department list below depends on the year currently chosen on the main form,
                // so changing that year later does not refill it.
                string year = _mdiForm.cboYear.Text;
                DefineLists.FillGroup1Type2(ref this.comboG, year, StDf.TGCODEFROM, StDf.TGCODETO, "", "", "", "", 1);       // 부서 (4)

                // Both Yoram groups start disabled whatever their visibility; enabling them is
                // left to other code.
                gbxYoramDEF1.Enabled = false;
                gbxYoramDEF2.Enabled = false;

                // One chained assignment gives all four controls the same visibility, so they are
                // shown or hidden together according to StDf.IS_SMARTYORAM.
                chkYoramDEF1.Visible = gbxYoramDEF1.Visible = chkYoramDEF2.Visible = gbxYoramDEF2.Visible = StDf.IS_SMARTYORAM;

            }
            finally
            {
            }
        }


        /// <summary>
        /// Keeps the other-church list in step with the selected church, except in the mode where
        /// both lists are filled from the same state list at load.
        /// </summary>
        private void comboState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (StDf.FULLGOSPELYN.Equals("Y")) return;

                // SelectedIndex is -1 when the selection is cleared; the dependent list then keeps
                // its current items.
                if (comboSTATE.SelectedIndex == -1)
                {
                    return;
                }
                else
                {
                    //교회명을 변경하면 타교회를 비운다
                    cboState1.SelectedIndex = -1;
                    // The list is refilled using the church's displayed text, not its index, so
                    // the sub-list depends on what the combo box shows.
                    DefineLists.FillState1List(ref this.cboState1, comboSTATE.Text);
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like comboState_SelectedIndexChanged: a new occupation clears the detailed
        /// occupation and refills it from the occupation text. There is no mode check here.
        /// </summary>
        private void cboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOccu.SelectedIndex == -1) return;

                //직위(부문)를 변경하면 (세부직위)을 비운다
                cboOccu1.SelectedIndex = -1;
                // Clearing the selection before refilling means no detailed occupation stays
                // selected from the previous parent.
                DefineLists.FillOccu1List(ref this.cboOccu1, cboOccu.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 라벨 설정
        /// </summary>
        private void SetLabel()
        {
            // The user-defined field captions and the group caption come from settings in StDf, so
            // the labels follow the configuration and not the designer text.
            try
            {
                lblFREE1.Text = StDf.TFREE1;
                lblFREE2.Text = StDf.TFREE2;
                lblFREE3.Text = StDf.TFREE3;
                lblFREE4.Text = StDf.TFREE4;
                lblFREE5.Text = StDf.TFREE5;
                lblFREE6.Text = StDf.TFREE6;
                lblFREE7.Text = StDf.TFREE7;
                lblFREE8.Text = StDf.TFREE8;
                lblFREE9.Text = StDf.TFREE9;
                lblFREE10.Text = StDf.TFREE10;
                lblFREE11.Text = StDf.TFREE11;
                lblFREE12.Text = StDf.TFREE12;
                lblGName.Text = StDf.TG;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// The order matters: the main form is set before FillComboBox reads its year, and
        /// GetPermCode runs before SetPermcode. Any exception in these steps is caught once here
        /// and shown, and the steps after the failing one are skipped.
        /// </summary>
        private void 신상수정_Load(object sender, EventArgs e)
        {
            try
            {
                // Both date pickers start empty, so no date is shown until one is entered.
                this.timeREGDAY.timeDateValue = string.Empty;
                this.timeSTATEDAY.timeDateValue = string.Empty;

                SetMdiform();

                FillComboBox();

                FillToolTip();

                GetPermCode();
                SetPermcode();

                SetLabel();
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
        /// Adds a text entry only when the value is not null and its string form is not empty, so
        /// blank fields add nothing to updateItems. For example, ("TEL", "") adds nothing, while
        /// ("TEL", "010") adds the entry TEL="010".
        /// </summary>
        private void FillUpdateItemsType1(string FieldName, object Value, ref ArrayList updateItems)
        {
            try
            {
                if (Value == null) return;

                if (Value.ToString().Length == 0) return;

                updateItems.Add(new DictionaryEntry(FieldName, Value.ToString()));
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same filter as FillUpdateItemsType1, but the value is stored as a decimal. For example,
        /// "12.5" becomes 12.5m, parsed with the current culture. Text that is not a number makes
        /// Convert.ToDecimal throw, and with no catch here the exception goes to the caller without
        /// adding an entry.
        /// </summary>
        private void FillUpdateItemsType2(string FieldName, object Value, ref ArrayList updateItems)
        {
            try
            {
                if (Value == null) return;

                if (Value.ToString().Length == 0) return;

                updateItems.Add(new DictionaryEntry(FieldName, Convert.ToDecimal(Value.ToString())));
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close goes through the normal form-closing events; any exception raised there is
                // shown by the catch below.
                this.Close();
            }
            catch (Exception ex)
            {
                //오류발생
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
