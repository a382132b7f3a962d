/*
 * Registers one visitation record for every member selected in the search-results window in a
 * single action. Load sets the defaults: the server's date, the logged-in user as first visitor,
 * the visit-category list and visitor labels from settings. Each visitor name box resolves its
 * person ID on Leave through a name lookup, and clearing a name clears its ID. btnNew_Click reads
 * the selected members from the owner's search-results form, builds one column/value list per
 * member and runs one insert per member into the table named by TblNm.V.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 심방일괄등록 : DimodeBaseSDI
    {
        /// <summary>
        /// Set from Owner during Load and used by btnNew_Click to reach the search-results form, so
        /// the form must be shown with an MDIForm owner before registering.
        /// </summary>
        private MDIForm _mdiForm = null;

        public 심방일괄등록()
        {
            InitializeComponent();

            // Only when the C_ENV setting, trimmed and lower-cased, equals "skch_cs" is the
            // content box prefilled with five section headings, one per line; otherwise it starts
            // empty.
            if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
            {
                this.memoCONT.Text =
                    "▶ 영적 영역 :  "                + System.Environment.NewLine +
                    "▶ 신체적 영역 : "   + System.Environment.NewLine +
                    "▶ 사회정서적 영역 : " + System.Environment.NewLine +
                    "▶ 목양 영역 : " + System.Environment.NewLine +
                    "▶ 사역적 영역 : " + System.Environment.NewLine;
            }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }
        private void 심방일괄등록_Load(object sender, EventArgs e)
        {
            try
            {
                // The visit date defaults to the server's date, not the local clock.
                this.timeDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                _mdiForm = (MDIForm)this.Owner;

                //심방자
                this.txtP1.Text = Constants.Login.USERNAME;
                // Name and ID are set together so the first visitor's ID matches the name shown.
                this.txtP1ID.Text = Constants.Login.USERPID;

                // The ID boxes are made read-only so an ID changes only through the name lookups
                // in the Leave handlers or the TextChanged clearing; txtP1ID is not read-only in
                // the designer, so this line is what locks it.
                this.txtP1ID.ReadOnly = true;
                this.txtP2ID.ReadOnly = true;
                this.txtP5ID.ReadOnly = true;

                // Only the top-level category list is filled here; the sub-category list follows
                // from the category selection.
                FillCode();

                //심방자
                this.dimodeLabel2.Text = IxveNix.Win.Constants.StDf.TVISIT1NAME;
                this.dimodeLabel9.Text = IxveNix.Win.Constants.StDf.TVISIT2NAME;
                this.dimodeLabel1.Text = IxveNix.Win.Constants.StDf.TVISIT3NAME;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }

        }
        /// <summary>
        /// Has no catch, so a failure while filling the list reaches the catch in the Load handler.
        /// </summary>
        private void FillCode()
        {
            try
            {
                //심방구분
                IxveNix.Win.DimodeUtils.DefineLists.FillSecList(ref this.cboSec);
            }
            finally { }
        }
        private void cboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected; the sub-category list is then left
                // unchanged.
                if (cboSec.SelectedIndex == -1) return;

                // The sub-category list is filled from the selected category's text.
                IxveNix.Win.DimodeUtils.DefineLists.FillSec1List(ref this.cboSec1, this.cboSec.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }


        private void timeDAY_userEventHandler_DateChanged_1(object sender, EventArgs e)
        {

        }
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
            finally { }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The results form is shown first so it can be looked up in _htDockingFormsNew on
                // the next line.
                _mdiForm.ShowResForm("검색결과");

                // Each item is used as a DictionaryEntry whose Key is the member's ID and whose
                // Value is the name.
                ArrayList arylst = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();
                if (arylst.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");
                    return;
                }

                // Only the first visitor's ID is required; visitors 2 and 3 may be empty.
                if ((this.txtP1ID.Text).Length == 0)
                {
                    InformationMessage("심방자를 입력해 주세요.");
                    return;
                }

                // Any answer other than OK cancels without writing anything.
                System.Windows.Forms.DialogResult result = ConfirmMessage("일체 심방등록을 하시겠습니까?");
                if (result != System.Windows.Forms.DialogResult.OK) return;

                // Each selected member gets its own column list and its own executed insert.
                foreach (DictionaryEntry de in arylst)
                {
                    ArrayList alR = new ArrayList();

                    string strPid = de.Key.ToString();

                    // The key must convert to a decimal; a non-numeric key throws and the
                    // handler's catch reports it.
                    alR.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));
                    alR.Add(new DictionaryEntry("NAME", de.Value.ToString()));

                    // The member's row is loaded only to read the household ID.
                    DataTable dtER = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, strPid);
                    string strHId = string.Empty;

                    // A null or "0" household ID is stored as "-1"; for example, DBNull gives
                    // "-1", "0" gives "-1" and "42" stays "42".
                    if (dtER.Rows[0]["HID"] == DBNull.Value || dtER.Rows[0]["HID"].ToString() == "0")
                        strHId = "-1";
                    else
                        strHId = dtER.Rows[0]["HID"].ToString();

                    alR.Add(new DictionaryEntry("HID", strHId));

                    alR.Add(new DictionaryEntry("P1", this.txtP1.Text));

                    // For the first visitor both "" and "0" become 0; the second and third
                    // visitors below treat only "" as 0.
                    if ((this.txtP1ID.Text).Equals("") || (this.txtP1ID.Text).Equals("0")) { alR.Add(new DictionaryEntry("P1ID", 0)); }
                    else { alR.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text))); }
                    alR.Add(new DictionaryEntry("P2", this.txtP2.Text));
                    if ((this.txtP2ID.Text).Equals("")) alR.Add(new DictionaryEntry("P2ID", 0)); else alR.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));
                    alR.Add(new DictionaryEntry("P5", this.txtP5.Text));
                    if ((this.txtP5ID.Text).Equals("")) alR.Add(new DictionaryEntry("P5ID", 0)); else alR.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(this.txtP5ID.Text)));
                    alR.Add(new DictionaryEntry("Follow", this.txtFOLLOW.Text));
                    // The date is stored as the picker's string value.
                    alR.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                    alR.Add(new DictionaryEntry("SEC", this.cboSec.Text));
                    alR.Add(new DictionaryEntry("SEC1", this.cboSec1.Text));
                    alR.Add(new DictionaryEntry("P3", this.txtP3.Text));
                    alR.Add(new DictionaryEntry("P4", this.txtP4.Text));
                    alR.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCONT.Text.Replace("'", "") + "')"));
                    alR.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                    alR.Add(new DictionaryEntry("VPLACE", this.txtVPlace.Text));

                    // The column list is turned into an insert statement for the TblNm.V table.
                    string strQuery = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.V, alR);
                    // The form name, the action text and the member's ID and name are passed along
                    // with the query.
                    int intAffected = DataAccess.Execute(strQuery, this.Name, "등록", de.Key.ToString(), de.Value.ToString());
                }

                // The form closes after every selected member has been inserted.
                InformationMessage("일괄 등록을 완료하였습니다.");
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name also empties the ID, so a stale ID is not saved with a blank
                // name.
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Resolves the typed second-visitor name to a person ID when focus leaves the box.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the ID; otherwise a name-like lookup runs and, on a match,
                // writes both the ID and the name it returns.
                if ((txtP2.Text).Length == 0) this.txtP2ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 mr = new DimodeChurch.Forms.공통.동명이인선택();

                    DictionaryEntry de = mr.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP2.Text, "");
                    // With no match the current ID is kept only if it still maps to the typed
                    // name; for example, ID 12 stays when its stored name equals the text, and is
                    // cleared when the text was changed to another name.
                    if (de.Key == null || de.Value == null) { if (!PTable.GetNameById(this.txtP2ID.Text).Equals(this.txtP2.Text)) this.txtP2ID.Text = string.Empty; return; }

                    this.txtP2ID.Text = de.Key.ToString();
                    this.txtP2.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Same resolution as txtP2_Leave, applied to the third visitor's name and ID.
        /// </summary>
        private void txtP5_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.txtP5.Text).Length == 0) this.txtP5ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 mr = new DimodeChurch.Forms.공통.동명이인선택();

                    DictionaryEntry de = mr.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP5.Text, "");
                    if (de.Key == null || de.Value == null)
                    {
                        if (!PTable.GetNameById(this.txtP5ID.Text).Equals(this.txtP5.Text)) this.txtP5ID.Text = string.Empty;
                        return;
                    }
                    this.txtP5ID.Text = de.Key.ToString();
                    this.txtP5.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Emptying the third visitor's name clears its ID.
        /// </summary>
        private void txtP5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP5.Text.Equals("")) txtP5ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Emptying the first visitor's name clears its ID, which then makes registration stop at
        /// the required-visitor check.
        /// </summary>
        private void txtP1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals("")) txtP1ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        /// <summary>
        /// Same resolution as txtP2_Leave, applied to the first visitor, whose ID must be non-empty
        /// for registration.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((this.txtP1.Text).Length == 0) this.txtP1ID.Text = string.Empty;
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 mr = new DimodeChurch.Forms.공통.동명이인선택();

                    DictionaryEntry de = mr.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtP1.Text, "");
                    if (de.Key == null || de.Value == null) { if (!PTable.GetNameById(this.txtP1ID.Text).Equals(this.txtP1.Text)) this.txtP1ID.Text = string.Empty; return; }

                    this.txtP1ID.Text = de.Key.ToString();
                    this.txtP1.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
