/*
 * Loads the people linked to one record into ten numbered slots on a DimodeBaseSDI form so their
 * relation, RID1, RCORE1 and RRELORD1 can be edited. On load it puts TR1NAME into several captions
 * and fills the relation combos. It then reads from the registry which docking form (개인신상2 or
 * 개인신상3) is active, and takes id, hid, rid and rid1 from that form through _mdiForm. Next it
 * selects from PTABLE, filtering by RID1 when rid1 is known and by ID otherwise, ordered by
 * RRELORD1 then BIRTH. The first ten rows are copied into slots 1 to 10, and each used slot is
 * made visible and checked. _mdiForm must be assigned before Load runs, and any exception during
 * the load is passed to DisplayError instead of being thrown.
 */
using System;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.보기;
using System.Data;
using System.Collections;
using IxveNix.Win.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;


namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2 : DimodeBaseSDI
    {
        #region 윈도우 폼 디자이너에서 생성한 코드

        /// <summary>
        /// Designer fields come in ten numbered sets, one set per slot. The suffix n on lblName,
        /// lblid, lblRelative, cboRelative, txtHid, txtCore, txtRrelOrd, chk, btnSearch,
        /// lblLeftRight, lblEtc and lblRight ties the control to the nth row loaded in 세대주변경_Load.
        /// Adding a slot therefore needs one control of each kind plus a matching rowCnt branch
        /// there.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRight10;
        private IxveNix.Win.Controls.DimodeLabel lblRight9;
        private IxveNix.Win.Controls.DimodeLabel lblRight8;
        private IxveNix.Win.Controls.DimodeLabel lblRight7;
        private IxveNix.Win.Controls.DimodeLabel lblRight6;
        private IxveNix.Win.Controls.DimodeLabel lblRight5;
        private IxveNix.Win.Controls.DimodeLabel lblRight4;
        private IxveNix.Win.Controls.DimodeLabel lblRight3;
        private IxveNix.Win.Controls.DimodeLabel lblRight2;
        private IxveNix.Win.Controls.DimodeLabel lblRight1;
        private IxveNix.Win.Controls.DimodeLabel lblEtc10;
        private IxveNix.Win.Controls.DimodeLabel lblEtc9;
        private IxveNix.Win.Controls.DimodeLabel lblEtc8;
        private IxveNix.Win.Controls.DimodeLabel lblEtc7;
        private IxveNix.Win.Controls.DimodeLabel lblEtc6;
        private IxveNix.Win.Controls.DimodeLabel lblEtc5;
        private IxveNix.Win.Controls.DimodeLabel lblEtc4;
        private IxveNix.Win.Controls.DimodeLabel lblEtc3;
        private IxveNix.Win.Controls.DimodeLabel lblEtc2;
        private IxveNix.Win.Controls.DimodeLabel lblEtc1;
        private IxveNix.Win.Controls.DimodeButton btnSearch10;
        private IxveNix.Win.Controls.DimodeButton btnSearch9;
        private IxveNix.Win.Controls.DimodeButton btnSearch8;
        private IxveNix.Win.Controls.DimodeButton btnSearch7;
        private IxveNix.Win.Controls.DimodeButton btnSearch6;
        private IxveNix.Win.Controls.DimodeButton btnSearch5;
        private IxveNix.Win.Controls.DimodeButton btnSearch4;
        private IxveNix.Win.Controls.DimodeButton btnSearch3;
        private IxveNix.Win.Controls.DimodeButton btnSearch2;
        private IxveNix.Win.Controls.DimodeButton btnSearch1;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight10;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight9;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight8;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight7;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight6;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight5;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight4;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight3;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight2;
        /// <summary>
        /// txtHid n receives the row's RID1 and txtCore n receives its RCORE1, so editing a slot
        /// starts from the values read for that person.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtHid10;
        private IxveNix.Win.Controls.DimodeTextBox txtCore10;
        private IxveNix.Win.Controls.DimodeTextBox txtHid9;
        private IxveNix.Win.Controls.DimodeTextBox txtCore9;
        private IxveNix.Win.Controls.DimodeTextBox txtHid8;
        private IxveNix.Win.Controls.DimodeTextBox txtCore8;
        private IxveNix.Win.Controls.DimodeTextBox txtHid7;
        private IxveNix.Win.Controls.DimodeTextBox txtCore7;
        private IxveNix.Win.Controls.DimodeTextBox txtHid6;
        private IxveNix.Win.Controls.DimodeTextBox txtCore6;
        private IxveNix.Win.Controls.DimodeTextBox txtHid5;
        private IxveNix.Win.Controls.DimodeTextBox txtCore5;
        private IxveNix.Win.Controls.DimodeTextBox txtHid4;
        private IxveNix.Win.Controls.DimodeTextBox txtCore4;
        private IxveNix.Win.Controls.DimodeTextBox txtHid3;
        private IxveNix.Win.Controls.DimodeTextBox txtCore3;
        private IxveNix.Win.Controls.DimodeTextBox txtHid2;
        private IxveNix.Win.Controls.DimodeTextBox txtCore2;
        private IxveNix.Win.Controls.DimodeTextBox txtHid1;
        private IxveNix.Win.Controls.DimodeTextBox txtCore1;
        /// <summary>
        /// Each cboRelative is filled by DefineLists.FillRelativeList at load, and its Text is then
        /// set to the row's RREL1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboRelative10;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative9;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative8;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative7;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative6;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative5;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative4;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative3;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative2;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative1;
        /// <summary>
        /// lblRelative n shows the row as "(RCORE1의 RREL1)". For example, RCORE1 "A" and RREL1 "B"
        /// give "(A의 B)".
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRelative10;
        private IxveNix.Win.Controls.DimodeLabel lblRelative9;
        private IxveNix.Win.Controls.DimodeLabel lblRelative8;
        private IxveNix.Win.Controls.DimodeLabel lblRelative7;
        private IxveNix.Win.Controls.DimodeLabel lblRelative6;
        private IxveNix.Win.Controls.DimodeLabel lblRelative5;
        private IxveNix.Win.Controls.DimodeLabel lblRelative4;
        private IxveNix.Win.Controls.DimodeLabel lblRelative3;
        private IxveNix.Win.Controls.DimodeLabel lblRelative2;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight1;
        private IxveNix.Win.Controls.DimodeLabel lblRelative1;
        private IxveNix.Win.Controls.DimodeLabel lblName10;
        private IxveNix.Win.Controls.DimodeLabel lblName9;
        private IxveNix.Win.Controls.DimodeLabel lblName8;
        private IxveNix.Win.Controls.DimodeLabel lblName7;
        private IxveNix.Win.Controls.DimodeLabel lblName6;
        private IxveNix.Win.Controls.DimodeLabel lblName5;
        private IxveNix.Win.Controls.DimodeLabel lblName4;
        private IxveNix.Win.Controls.DimodeLabel lblName3;
        private IxveNix.Win.Controls.DimodeLabel lblName2;
        private IxveNix.Win.Controls.DimodeLabel lblName1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        protected IxveNix.Win.Controls.DimodeGroupBox gbInfo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        /// <summary>
        /// lblStatus1 to lblStatus3 hold a designer caption into which TR1NAME is formatted at
        /// load.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblStatus2;
        private IxveNix.Win.Controls.DimodeLabel lblStatus1;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnAllSetting;
        /// <summary>
        /// lblid n holds the ID of the row placed in slot n. It is the only per-slot control
        /// carrying the record key.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblid10;
        private IxveNix.Win.Controls.DimodeLabel lblid9;
        private IxveNix.Win.Controls.DimodeLabel lblid8;
        private IxveNix.Win.Controls.DimodeLabel lblid7;
        private IxveNix.Win.Controls.DimodeLabel lblid6;
        private IxveNix.Win.Controls.DimodeLabel lblid5;
        private IxveNix.Win.Controls.DimodeLabel lblid4;
        private IxveNix.Win.Controls.DimodeLabel lblid3;
        private IxveNix.Win.Controls.DimodeLabel lblid2;
        private IxveNix.Win.Controls.DimodeLabel lblid1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtNewid;
        private IxveNix.Win.Controls.DimodeTextBox txtNewName;
        private IxveNix.Win.Controls.DimodeLabel lblStatus3;
        private IxveNix.Win.Controls.DimodeButton btnSearchOrg;
        /// <summary>
        /// chk n is checked for every slot the load fills, so each loaded person starts out
        /// selected.
        /// </summary>
        private DimodeCheckBox chk10;
        private DimodeCheckBox chk9;
        private DimodeCheckBox chk8;
        private DimodeCheckBox chk7;
        private DimodeCheckBox chk6;
        private DimodeCheckBox chk5;
        private DimodeCheckBox chk4;
        private DimodeCheckBox chk3;
        private DimodeCheckBox chk2;
        private DimodeCheckBox chk1;
        private DimodeCheckBox chkAll;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// txtRrelOrd n shows RRELORD1, the first sort key of the query, so slot order follows
        /// these values.
        /// </summary>
        private DimodeTextBox txtRrelOrd1;
        private DimodeTextBox txtRrelOrd2;
        private DimodeTextBox txtRrelOrd10;
        private DimodeTextBox txtRrelOrd9;
        private DimodeTextBox txtRrelOrd8;
        private DimodeTextBox txtRrelOrd7;
        private DimodeTextBox txtRrelOrd6;
        private DimodeTextBox txtRrelOrd5;
        private DimodeTextBox txtRrelOrd4;
        private DimodeTextBox txtRrelOrd3;
        #endregion

        /// <summary>
        /// Main window whose _htDockingFormsNew table is looked up by the key 개인신상2 or 개인신상3 at
        /// load. It stays null unless the creator sets it before the form is shown, and a null here
        /// makes the load fall into DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        private bool _Dirty = false;

        /// <summary>
        /// id, hid, rid and rid1 are copied from the active docking form at load. Only id and rid1
        /// shape the query: an empty rid1 means the form selects by ID instead of RID1.
        /// </summary>
        string id = "";
        string hid = "";
        string rid = "";
        string rid1 = "";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent only builds the controls and no data is read here. This leaves time
        /// to set _mdiForm between construction and the Load event.
        /// </summary>
        public 대가족변경2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler. It first sets captions and combo lists, then resolves the active docking
        /// form and reads its keys, then queries PTABLE. Finally it spreads the result rows over
        /// the ten slots in sort order, and all of this runs inside one try block.
        /// </summary>
        private void 세대주변경_Load(object sender, EventArgs e)
        {
            try
            {
                // 폼에서 사용할 수많은 언어를 정의한다.
                this.Text = string.Format(this.Text, StDf.TR1NAME);
                // string.Format puts TR1NAME into the {0} placeholder of each designer caption,
                // and a caption without a placeholder stays unchanged. A stray brace throws
                // FormatException, which skips everything after it, including the combo filling,
                // and lands in the catch.
                lblStatus1.Text = string.Format(lblStatus1.Text, StDf.TR1NAME);
                lblStatus2.Text = string.Format(lblStatus2.Text, StDf.TR1NAME);
                lblStatus3.Text = string.Format(lblStatus3.Text, StDf.TR1NAME);
                btnAllSetting.Text = string.Format(btnAllSetting.Text, StDf.TR1NAME);

                // 관계 콤보들에 내용을 채운다.
                DefineLists.FillRelativeList(ref cboRelative1);
                // The lists are filled before any row is read, so each combo already has its items
                // when its Text is set to RREL1 below.
                DefineLists.FillRelativeList(ref cboRelative2);
                DefineLists.FillRelativeList(ref cboRelative3);
                DefineLists.FillRelativeList(ref cboRelative4);
                DefineLists.FillRelativeList(ref cboRelative5);
                DefineLists.FillRelativeList(ref cboRelative6);
                DefineLists.FillRelativeList(ref cboRelative7);
                DefineLists.FillRelativeList(ref cboRelative8);
                DefineLists.FillRelativeList(ref cboRelative9);
                DefineLists.FillRelativeList(ref cboRelative10);

                // 현재 창이 개인신상2인지 개인신상3인지를 가져온다.
                string mdiForm = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString();
                // An empty registry value defaults to 개인신상2, so without a MDIFORM/PERSMFRM setting
                // the keys are still read from that form.
                if (mdiForm.Equals(""))
                {
                    mdiForm = "개인신상2";
                }

                // 창에 따라서 부를 폼을 바꾸고 필요한 값을 가져온다.
                if (mdiForm.Equals("개인신상2"))
                {
                    // The cast expects the entry under this key to be a 개인신상2. A missing key gives
                    // null from the Hashtable, and the Getid call then throws into the catch.
                    보기.개인신상2 형제검색 = (보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    id = 형제검색.Getid();
                    hid = 형제검색.GetHid();
                    rid = 형제검색.GetRid();
                    rid1 = 형제검색.GetRid1();
                }
                else if (mdiForm.Equals("개인신상3"))
                {
                    // Same four getters on 개인신상3. Any other registry value matches neither branch,
                    // so id, hid, rid and rid1 stay empty and the query filters on ID equal to an
                    // empty string.
                    보기.개인신상3 형제검색 = (보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    id = 형제검색.Getid();
                    hid = 형제검색.GetHid();
                    rid = 형제검색.GetRid();
                    rid1 = 형제검색.GetRid1();
                }

                // arrWhere holds DictionaryEntry pairs of column and value, joined with AND when
                // the select is built. arrOrderBy holds column names in priority order.
                ArrayList arrWhere = new ArrayList();
                ArrayList arrOrderBy = new ArrayList();

                // RID1이 없으면 ID로, 있으면 RID1로 where 절을 만든다.
                if (rid1.Equals(""))
                {
                    // Without rid1 the select targets rows whose ID equals id.
                    arrWhere.Add(new DictionaryEntry("ID", id));
                }
                else
                {
                    // With rid1 known, every row sharing that RID1 is loaded, which is how several
                    // people fill the slots.
                    arrWhere.Add(new DictionaryEntry("RID1", rid1));
                    // This entry has an empty key and carries the condition text itself. The
                    // condition drops rows whose RID1 is null or zero, so under AND a rid1 of "0"
                    // would match no row.
                    arrWhere.Add(new DictionaryEntry(string.Empty, "isnull(RID1, 0) <> 0"));
                }

                // 기본 OrderBy 절은 rrelord1, birth 순이다.
                arrOrderBy.Add("RRELORD1");
                // Slots follow RRELORD1 first and BIRTH second. For example, two rows that both
                // have RRELORD1 1 are placed by their BIRTH values.
                arrOrderBy.Add("BIRTH");

                // The select list must include ID, NAME, RREL1, RID1, RCORE1 and RRELORD1. Every
                // slot reads these columns by name, and a missing one throws ArgumentException
                // into the catch.
                string selectSql = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems,
                    TblNm.PTABLE,
                    arrWhere,
                    SQLStringBuilder.AndOr.AND,
                    arrOrderBy);

                // Only Tables[0] of the returned set is read below.
                DataSet ds = DataAccess.GetDataSet(selectSql);

                // rowCnt is 1-based and picks the slot. It keeps rising past 10, but rows after
                // the tenth match no branch, so at most ten people are shown. With no rows, no
                // slot is made visible or filled here.
                int rowCnt = 1;
                foreach (DataRow rw in ds.Tables[0].Rows)
                {
                    // Each branch makes its slot's controls visible, copies the row's columns into
                    // them and checks the slot's box. The ten branches differ only in the suffix,
                    // so a change to one must be repeated in all ten.
                    if (rowCnt == 1)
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
                        txtRrelOrd1.Visible = true;
                        chk1.Visible = true;

                        // ToString turns a database null into an empty string, so a missing value
                        // leaves the control blank instead of failing.
                        lblid1.Text = rw["ID"].ToString();
                        lblName1.Text = rw["NAME"].ToString();
                        // The concatenation converts RREL1 with ToString implicitly, so a null
                        // RREL1 gives "(A의 )" for an RCORE1 of "A".
                        lblRelative1.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative1.Text = rw["RREL1"].ToString();
                        txtHid1.Text = rw["RID1"].ToString();
                        txtCore1.Text = rw["RCORE1"].ToString();
                        txtRrelOrd1.Text = rw["RRELORD1"].ToString();
                        // Checking the box marks the loaded person as selected from the start.
                        chk1.Checked = true;
                    }

                    // Slot 2 takes the second row in RRELORD1 and BIRTH order, with the same
                    // column mapping as slot 1.
                    if (rowCnt == 2)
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
                        txtRrelOrd2.Visible = true;
                        chk2.Visible = true;

                        lblid2.Text = rw["ID"].ToString();
                        lblName2.Text = rw["NAME"].ToString();
                        lblRelative2.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative2.Text = rw["RREL1"].ToString();
                        txtHid2.Text = rw["RID1"].ToString();
                        txtCore2.Text = rw["RCORE1"].ToString();
                        txtRrelOrd2.Text = rw["RRELORD1"].ToString();
                        chk2.Checked = true;
                    }

                    // Slot 3, same mapping.
                    if (rowCnt == 3)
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
                        txtRrelOrd3.Visible = true;
                        chk3.Visible = true;

                        lblid3.Text = rw["ID"].ToString();
                        lblName3.Text = rw["NAME"].ToString();
                        lblRelative3.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative3.Text = rw["RREL1"].ToString();
                        txtHid3.Text = rw["RID1"].ToString();
                        txtCore3.Text = rw["RCORE1"].ToString();
                        txtRrelOrd3.Text = rw["RRELORD1"].ToString();
                        chk3.Checked = true;
                    }

                    // Slot 4, same mapping.
                    if (rowCnt == 4)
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
                        txtRrelOrd4.Visible = true;
                        chk4.Visible = true;

                        lblid4.Text = rw["ID"].ToString();
                        lblName4.Text = rw["NAME"].ToString();
                        lblRelative4.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative4.Text = rw["RREL1"].ToString();
                        txtHid4.Text = rw["RID1"].ToString();
                        txtCore4.Text = rw["RCORE1"].ToString();
                        txtRrelOrd4.Text = rw["RRELORD1"].ToString();
                        chk4.Checked = true;
                    }

                    // Slot 5, same mapping.
                    if (rowCnt == 5)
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
                        txtRrelOrd5.Visible = true;
                        chk5.Visible = true;

                        lblid5.Text = rw["ID"].ToString();
                        lblName5.Text = rw["NAME"].ToString();
                        lblRelative5.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative5.Text = rw["RREL1"].ToString();
                        txtHid5.Text = rw["RID1"].ToString();
                        txtCore5.Text = rw["RCORE1"].ToString();
                        txtRrelOrd5.Text = rw["RRELORD1"].ToString();
                        chk5.Checked = true;
                    }

                    // Slot 6, same mapping.
                    if (rowCnt == 6)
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
                        txtRrelOrd6.Visible = true;
                        chk6.Visible = true;

                        lblid6.Text = rw["ID"].ToString();
                        lblName6.Text = rw["NAME"].ToString();
                        lblRelative6.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative6.Text = rw["RREL1"].ToString();
                        txtHid6.Text = rw["RID1"].ToString();
                        txtCore6.Text = rw["RCORE1"].ToString();
                        txtRrelOrd6.Text = rw["RRELORD1"].ToString();
                        chk6.Checked = true;
                    }

                    // Slot 7, same mapping.
                    if (rowCnt == 7)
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
                        txtRrelOrd7.Visible = true;
                        chk7.Visible = true;

                        lblid7.Text = rw["ID"].ToString();
                        lblName7.Text = rw["NAME"].ToString();
                        lblRelative7.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative7.Text = rw["RREL1"].ToString();
                        txtHid7.Text = rw["RID1"].ToString();
                        txtCore7.Text = rw["RCORE1"].ToString();
                        txtRrelOrd7.Text = rw["RRELORD1"].ToString();
                        chk7.Checked = true;
                    }

                    // Slot 8, same mapping.
                    if (rowCnt == 8)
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
                        txtRrelOrd8.Visible = true;
                        chk8.Visible = true;

                        lblid8.Text = rw["ID"].ToString();
                        lblName8.Text = rw["NAME"].ToString();
                        lblRelative8.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative8.Text = rw["RREL1"].ToString();
                        txtHid8.Text = rw["RID1"].ToString();
                        txtCore8.Text = rw["RCORE1"].ToString();
                        txtRrelOrd8.Text = rw["RRELORD1"].ToString();
                        chk8.Checked = true;
                    }

                    // Slot 9, same mapping.
                    if (rowCnt == 9)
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
                        txtRrelOrd9.Visible = true;
                        chk9.Visible = true;

                        lblid9.Text = rw["ID"].ToString();
                        lblName9.Text = rw["NAME"].ToString();
                        lblRelative9.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative9.Text = rw["RREL1"].ToString();
                        txtHid9.Text = rw["RID1"].ToString();
                        txtCore9.Text = rw["RCORE1"].ToString();
                        txtRrelOrd9.Text = rw["RRELORD1"].ToString();
                        chk9.Checked = true;
                    }

                    // Slot 10 is the last slot. The eleventh row onward is still iterated but has
                    // no controls to go into.
                    if (rowCnt == 10)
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
                        txtRrelOrd10.Visible = true;
                        chk10.Visible = true;

                        lblid10.Text = rw["ID"].ToString();
                        lblName10.Text = rw["NAME"].ToString();
                        lblRelative10.Text = "(" + rw["RCORE1"].ToString() + "의 " + rw["RREL1"] + ")";
                        cboRelative10.Text = rw["RREL1"].ToString();
                        txtHid10.Text = rw["RID1"].ToString();
                        txtCore10.Text = rw["RCORE1"].ToString();
                        txtRrelOrd10.Text = rw["RRELORD1"].ToString();
                        chk10.Checked = true;
                    }

                    // The counter rises after every row, whether or not a branch matched it.
                    rowCnt++;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the registry read, form lookup, query or field copies ends
                // the load here. Slots filled before the failure keep their values, and later rows
                // are not shown.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
