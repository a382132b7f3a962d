/*
 * Loads the members of one household into up to ten editable rows and lets the user look up the
 * person each member's relation is stated against. On load it reads a registry setting to choose
 * which docked personal-profile form to ask, takes the household id (HID) from that form, and
 * queries the person table for every member with that HID. The nth row returned, sorted by
 * relation order and then birth date, fills row n. The search handlers for rows one to four turn a
 * typed name into an id and a stored name, using the same-name selection form. The save button is
 * shown only to administrators or to users with a matching permission code, and errors in loading
 * or searching go to DisplayError instead of being thrown.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    /// <summary>
    /// 세대주변경
    /// </summary>
    public partial class 세대주변경 : DimodeBaseSDI
    {
        #region Private Variables & Constants


        /// <summary>
        /// The owning MDI form, read during Load to reach its docked-form table; it starts as null,
        /// so the creator must set it before the form loads, or Load throws and the error is shown
        /// through DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;

        private bool _Dirty = false;

        /// <summary>
        /// Designer-managed component container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private Variables & Constants

        /// <summary>
        /// Builds the controls first, then calls GetPermCode once, so the permission state is in
        /// place before Load reads _permcode to decide the save button's visibility.
        /// </summary>
        public 세대주변경()
        {
            InitializeComponent();
            GetPermCode();
        }

        #region 컨트롤 이벤트 핸들링
        #region 화면로드시 시작하는 부분입니다.
        /// <summary>
        /// Fills the ten rows from the current household; any exception in the whole sequence is
        /// caught at the end and passed to DisplayError, leaving the rows filled up to that point.
        /// </summary>
        private void 세대주변경_Load(object sender, System.EventArgs e)
        {
            try
            {
                // All ten relation combo boxes get the same list before any row is bound, so the
                // RELATIVE text set later can match an item whichever row it lands in.
                DefineLists.FillRelativeList(ref this.cboRelative1);
                DefineLists.FillRelativeList(ref this.cboRelative2);
                DefineLists.FillRelativeList(ref this.cboRelative3);
                DefineLists.FillRelativeList(ref this.cboRelative4);
                DefineLists.FillRelativeList(ref this.cboRelative5);
                DefineLists.FillRelativeList(ref this.cboRelative6);
                DefineLists.FillRelativeList(ref this.cboRelative7);
                DefineLists.FillRelativeList(ref this.cboRelative8);
                DefineLists.FillRelativeList(ref this.cboRelative9);
                DefineLists.FillRelativeList(ref this.cboRelative10);

                #region 개인 신상 PID를 구한다.
                // strID and HID start empty; if the registry names neither profile form, both
                // branches below are skipped and the query filters on the initial HID value.
                string strID = "";
                string HID = "";
                // The registry value picks which personal-profile form is the active docked one,
                // and so which form holds the person whose household is being edited.
                string str개인신상구분 = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                                    "MDIFORM", "PERSMFRM").ToString();
                // A missing or blank setting falls back to the 개인신상2 form, so the first branch
                // below is taken by default.
                if (str개인신상구분.Equals(""))
                {
                    str개인신상구분 = "개인신상2";
                }
                if (str개인신상구분.Equals("개인신상2"))
                {
                    // The form is looked up by key in the MDI form's docked-form table and cast;
                    // if that form is not docked, the result is null and the Getid call throws
                    // into the catch block.
                    DimodeChurch.Forms.보기.개인신상2 f개인신상2 = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    strID = f개인신상2.Getid();
                    HID = f개인신상2.GetHid();
                }
                else if (str개인신상구분.Equals("개인신상3"))
                {
                    DimodeChurch.Forms.보기.개인신상3 f개인신상3 = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    strID = f개인신상3.Getid();
                    HID = f개인신상3.GetHid();
                }
                #endregion

                #region 해당 PID에 대한 세대주정보를 쿼리한다.

                // The where list holds DictionaryEntry column/value pairs and the order-by list
                // holds column names; both go to SQLStringBuilder to build a single SELECT.
                System.Collections.ArrayList alWhereClause
                    = new System.Collections.ArrayList();
                System.Collections.ArrayList alOrderByClause
                    = new System.Collections.ArrayList();

                // Only one condition is added, so the AND operator passed below has nothing to
                // join; the query returns every person row whose HID equals the current household
                // id.
                alWhereClause.Add(
                    new DictionaryEntry("HID", HID));

                // Sorting by RELAORD and then BIRTH fixes which member lands in which row: for
                // example, two members with the same RELAORD fill consecutive rows, the earlier
                // birth date first.
                alOrderByClause.Add("RELAORD");
                alOrderByClause.Add("BIRTH");

                string selectQuery
                    =
                    IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
                    IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, // OUTPUT ITEM
                    IxveNix.Win.Constants.TblNm.PTABLE, //SOURCETABLE
                    alWhereClause, // WHERE CLAUSE
                    IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND, //JOIN OPERATOR
                    alOrderByClause); // ORDER BY CLAUSE

                // Only the first table of the returned DataSet is read below.
                DataSet ds = DataAccess.GetDataSet(selectQuery);
                #endregion

                // iIdx is the one-based row slot for the current record; each record fills exactly
                // one slot.
                System.Int32 iIdx = 1;
                // Records past the tenth still raise iIdx but match no branch, so at most ten
                // members are shown, and rows with no record keep the state they had before.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    #region 필요한 각 줄에 대해서만 컨트롤을 보이게 만든다.
                    // Each branch shows the row's controls and copies ID, NAME, HID, CORE and
                    // RELATIVE from the record; every row follows the same pattern with its own
                    // numbered controls.
                    if (iIdx == 1)
                    {
                        lblLeftRight1.Visible = true;
                        btnSearch1.Visible = true;
                        lblEtc1.Visible = true;
                        lblRight1.Visible = true;
                        lblName1.Visible = true;
                        lblRelative1.Visible = true;
                        cboRelative1.Visible = true;
                        txtHid1.Visible = true;
                        txtCore1.Visible = true;
                        chk1.Visible = true;
                        // The person id goes to a label, not a text box, so the user cannot edit
                        // it in this form.
                        lblid1.Text = row["ID"].ToString();
                        lblName1.Text = row["NAME"].ToString();
                        // The caption is built as "(" + CORE + "의 " + RELATIVE + ")"; for CORE "A"
                        // and RELATIVE "B" it reads "(A의 B)".
                        lblRelative1.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        // Setting Text rather than SelectedItem shows the stored relation even
                        // when it is not in the list filled at the start of Load.
                        cboRelative1.Text = row["RELATIVE"].ToString();
                        // txtHid and txtCore start with the stored values; the matching search
                        // button can replace both.
                        txtHid1.Text = row["HID"].ToString();
                        txtCore1.Text = row["CORE"].ToString();
                        // Every row bound from the query starts checked.
                        chk1.Checked = true;
                    }
                    if (iIdx == 2)
                    {
                        lblLeftRight2.Visible = true;
                        btnSearch2.Visible = true;
                        lblEtc2.Visible = true;
                        lblRight2.Visible = true;
                        lblName2.Visible = true;
                        lblRelative2.Visible = true;
                        cboRelative2.Visible = true;
                        txtHid2.Visible = true;
                        txtCore2.Visible = true;
                        chk2.Visible = true;
                        lblid2.Text = row["ID"].ToString();
                        lblName2.Text = row["NAME"].ToString();
                        lblRelative2.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative2.Text = row["RELATIVE"].ToString();
                        txtHid2.Text = row["HID"].ToString();
                        txtCore2.Text = row["CORE"].ToString();
                        chk2.Checked = true;
                    }
                    if (iIdx == 3)
                    {
                        lblLeftRight3.Visible = true;
                        btnSearch3.Visible = true;
                        lblEtc3.Visible = true;
                        lblRight3.Visible = true;
                        lblName3.Visible = true;
                        lblRelative3.Visible = true;
                        cboRelative3.Visible = true;
                        txtHid3.Visible = true;
                        txtCore3.Visible = true;
                        chk3.Visible = true;
                        lblid3.Text = row["ID"].ToString();
                        lblName3.Text = row["NAME"].ToString();
                        lblRelative3.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative3.Text = row["RELATIVE"].ToString();
                        txtHid3.Text = row["HID"].ToString();
                        txtCore3.Text = row["CORE"].ToString();
                        chk3.Checked = true;
                    }
                    if (iIdx == 4)
                    {
                        lblLeftRight4.Visible = true;
                        btnSearch4.Visible = true;
                        lblEtc4.Visible = true;
                        lblRight4.Visible = true;
                        lblName4.Visible = true;
                        lblRelative4.Visible = true;
                        cboRelative4.Visible = true;
                        txtHid4.Visible = true;
                        txtCore4.Visible = true;
                        chk4.Visible = true;
                        lblid4.Text = row["ID"].ToString();
                        lblName4.Text = row["NAME"].ToString();
                        lblRelative4.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative4.Text = row["RELATIVE"].ToString();
                        txtHid4.Text = row["HID"].ToString();
                        txtCore4.Text = row["CORE"].ToString();
                        chk4.Checked = true;
                    }
                    // Row five copies the same five columns in the same order as the other rows.
                    if (iIdx == 5)
                    {
                        lblLeftRight5.Visible = true;
                        btnSearch5.Visible = true;
                        lblEtc5.Visible = true;
                        lblRight5.Visible = true;
                        lblName5.Visible = true;
                        lblRelative5.Visible = true;
                        cboRelative5.Visible = true;
                        txtHid5.Visible = true;
                        txtCore5.Visible = true;
                        chk5.Visible = true;
                        lblid5.Text = row["ID"].ToString();
                        lblName5.Text = row["NAME"].ToString();
                        lblRelative5.Text = "("
                                  + row["CORE"].ToString()
                                  + "의 "
                                  + row["RELATIVE"].ToString()
                                  + ")";
                        cboRelative5.Text = row["RELATIVE"].ToString();
                        txtHid5.Text = row["HID"].ToString();
                        txtCore5.Text = row["CORE"].ToString();
                        chk5.Checked = true;
                    }
                    if (iIdx == 6)
                    {
                        lblLeftRight6.Visible = true;
                        btnSearch6.Visible = true;
                        lblEtc6.Visible = true;
                        lblRight6.Visible = true;
                        lblName6.Visible = true;
                        lblRelative6.Visible = true;
                        cboRelative6.Visible = true;
                        txtHid6.Visible = true;
                        txtCore6.Visible = true;
                        chk6.Visible = true;
                        lblid6.Text = row["ID"].ToString();
                        lblName6.Text = row["NAME"].ToString();
                        lblRelative6.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative6.Text = row["RELATIVE"].ToString();
                        txtHid6.Text = row["HID"].ToString();
                        txtCore6.Text = row["CORE"].ToString();
                        chk6.Checked = true;
                    }
                    if (iIdx == 7)
                    {
                        lblLeftRight7.Visible = true;
                        btnSearch7.Visible = true;
                        lblEtc7.Visible = true;
                        lblRight7.Visible = true;
                        lblName7.Visible = true;
                        lblRelative7.Visible = true;
                        cboRelative7.Visible = true;
                        txtHid7.Visible = true;
                        txtCore7.Visible = true;
                        chk7.Visible = true;
                        lblid7.Text = row["ID"].ToString();
                        lblName7.Text = row["NAME"].ToString();
                        lblRelative7.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative7.Text = row["RELATIVE"].ToString();
                        txtHid7.Text = row["HID"].ToString();
                        txtCore7.Text = row["CORE"].ToString();
                        chk7.Checked = true;
                    }
                    if (iIdx == 8)
                    {
                        lblLeftRight8.Visible = true;
                        btnSearch8.Visible = true;
                        lblEtc8.Visible = true;
                        lblRight8.Visible = true;
                        lblName8.Visible = true;
                        lblRelative8.Visible = true;
                        cboRelative8.Visible = true;
                        txtHid8.Visible = true;
                        txtCore8.Visible = true;
                        chk8.Visible = true;
                        lblid8.Text = row["ID"].ToString();
                        lblName8.Text = row["NAME"].ToString();
                        lblRelative8.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative8.Text = row["RELATIVE"].ToString();
                        txtHid8.Text = row["HID"].ToString();
                        txtCore8.Text = row["CORE"].ToString();
                        chk8.Checked = true;
                    }
                    if (iIdx == 9)
                    {
                        lblLeftRight9.Visible = true;
                        btnSearch9.Visible = true;
                        lblEtc9.Visible = true;
                        lblRight9.Visible = true;
                        lblName9.Visible = true;
                        lblRelative9.Visible = true;
                        cboRelative9.Visible = true;
                        txtHid9.Visible = true;
                        txtCore9.Visible = true;
                        chk9.Visible = true;
                        lblid9.Text = row["ID"].ToString();
                        lblName9.Text = row["NAME"].ToString();
                        lblRelative9.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative9.Text = row["RELATIVE"].ToString();
                        txtHid9.Text = row["HID"].ToString();
                        txtCore9.Text = row["CORE"].ToString();
                        chk9.Checked = true;
                    }
                    // Tenth and last slot; records after this one are not shown.
                    if (iIdx == 10)
                    {
                        lblLeftRight10.Visible = true;
                        btnSearch10.Visible = true;
                        lblEtc10.Visible = true;
                        lblRight10.Visible = true;
                        lblName10.Visible = true;
                        lblRelative10.Visible = true;
                        cboRelative10.Visible = true;
                        txtHid10.Visible = true;
                        txtCore10.Visible = true;
                        chk10.Visible = true;
                        lblid10.Text = row["ID"].ToString();
                        lblName10.Text = row["NAME"].ToString();
                        lblRelative10.Text = "("
                                      + row["CORE"].ToString()
                                      + "의 "
                                      + row["RELATIVE"].ToString()
                                      + ")";
                        cboRelative10.Text = row["RELATIVE"].ToString();
                        txtHid10.Text = row["HID"].ToString();
                        txtCore10.Text = row["CORE"].ToString();
                        chk10.Checked = true;
                    }
                    // The counter advances once per record, whichever branch ran.
                    iIdx++;
                    #endregion
                }

                // Hidden by default, so a non-admin user whose permission code is 127 characters
                // or shorter never sees the save button.
                btnSave.Visible = false;
                // 관리자는 저장 버튼이 보입니다.
                if (Constants.Login.IS_ADMIN)
                {
                    btnSave.Visible = true;
                }
                else if (this._permcode.Length > 127)
                {
                    // Substring(1, 1) is the second character: a 128-character code starting "01"
                    // shows the button, and one starting "00" hides it.
                    if (this._permcode.Substring(1, 1).Equals("1"))
                    {
                        btnSave.Visible = true;
                    }
                    else
                    {
                        btnSave.Visible = false;
                    }
                }

            }
            catch (System.Exception Exp)
            {
                // Load errors are shown with this form's name instead of being rethrown, so the
                // form still opens with whatever rows were filled.
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion

        #region Search Parents 1
        /// <summary>
        /// Turns the name typed in row one's related-person box into a household id and a stored
        /// name.
        /// </summary>
        private void btnSearch1_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty name clears the row's HID and skips the lookup, so blanking the name
                // also removes the link.
                if (this.txtCore1.Text.Equals(""))
                {
                    txtHid1.Text = string.Empty;
                    return;
                }
                // A new same-name selection form is created for each click, so no selection state
                // carries over between searches.
                DimodeChurch.Forms.공통.동명이인선택 f동명이인선택 = new DimodeChurch.Forms.공통.동명이인선택();
                // The encryption option and key are passed along with the typed text, so the
                // lookup compares against stored names in their stored form; the last argument is
                // passed empty.
                DictionaryEntry entry
                    = f동명이인선택.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    Constants.EVNKEY,
                    this.txtCore1.Text,
                    "");
                // If either half of the returned entry is null, the row keeps both its current HID
                // and its typed name.
                if (entry.Key == null || entry.Value == null) return;
                // Key becomes the HID and Value replaces the typed text, so a partial name is
                // overwritten with the full stored name.
                this.txtHid1.Text = entry.Key.ToString();
                this.txtCore1.Text = entry.Value.ToString();
            }
            catch (System.Exception Exp)
            {
                // Lookup failures are shown, not thrown, and the row's values stay as they were
                // before the click.
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion

        #region Search Parents 2
        /// <summary>
        /// Same lookup as row one, applied to row two's boxes.
        /// </summary>
        private void btnSearch2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing the name in row two also clears its HID.
                if (this.txtCore2.Text.Equals(""))
                {
                    txtHid2.Text = string.Empty;
                    return;
                }
                DimodeChurch.Forms.공통.동명이인선택 f동명이인선택 = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry entry
                    = f동명이인선택.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    Constants.EVNKEY,
                    this.txtCore2.Text,
                    "");
                if (entry.Key == null || entry.Value == null) return;
                this.txtHid2.Text = entry.Key.ToString();
                this.txtCore2.Text = entry.Value.ToString();
            }
            catch (System.Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion

        #region Search Parents 3
        /// <summary>
        /// Same lookup as row one, applied to row three's boxes.
        /// </summary>
        private void btnSearch3_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtCore3.Text.Equals(""))
                {
                    txtHid3.Text = string.Empty;
                    return;
                }
                DimodeChurch.Forms.공통.동명이인선택 f동명이인선택 = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry entry
                    = f동명이인선택.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    Constants.EVNKEY,
                    this.txtCore3.Text,
                    "");
                // No change is made to row three unless both the id and the name came back.
                if (entry.Key == null || entry.Value == null) return;
                this.txtHid3.Text = entry.Key.ToString();
                this.txtCore3.Text = entry.Value.ToString();
            }
            catch (System.Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion

        #region Search Parents 4
        /// <summary>
        /// Same lookup as row one, applied to row four's boxes.
        /// </summary>
        private void btnSearch4_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtCore4.Text.Equals(""))
                {
                    txtHid4.Text = string.Empty;
                    return;
                }
                DimodeChurch.Forms.공통.동명이인선택 f동명이인선택 = new DimodeChurch.Forms.공통.동명이인선택();
                DictionaryEntry entry
                    = f동명이인선택.FindPidByNameLike(
                    IxveNix.Win.Constants.StDf.USEENCYPTOPT,
                    Constants.EVNKEY,
                    this.txtCore4.Text,
                    "");
                // No change is made to row four unless both the id and the name came back.
                if (entry.Key == null || entry.Value == null) return;
                this.txtHid4.Text = entry.Key.ToString();
                this.txtCore4.Text = entry.Value.ToString();
            }
            catch (System.Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            {
            }
        }
        #endregion

        #endregion
    }
}
