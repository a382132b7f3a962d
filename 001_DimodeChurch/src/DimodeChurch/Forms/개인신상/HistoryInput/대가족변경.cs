/*
 * Loads the members of one household into up to ten fixed rows of an editing form. On load it
 * formats the captions with StDf.TRNAME and fills all ten relation combo boxes. It then reads the
 * registry to choose which personal-info docking form to ask, and takes id, hid, rid and rid1 from
 * that open form, which means _mdiForm must already be set. It queries PTABLE by RID when rid is
 * non-empty and by ID otherwise, and copies each returned row into the next numbered slot, showing
 * and checking that slot.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;

using DimodeUtils = IxveNix.Win.DimodeUtils;
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경 : DimodeBaseSDI
    {
        /// <summary>
        /// The ten numbered control sets below make up one row each. The number N ties lblidN,
        /// lblNameN, lblRelativeN, cboRelativeN, txtHidN, txtCoreN, txtRrelOrdN and chkN to the Nth
        /// row of the load query. The N-suffixed side labels and search buttons are made visible
        /// when that row is filled.
        /// </summary>
        private DimodeLabel lblRight10;
        private DimodeLabel lblRight9;
        private DimodeLabel lblRight8;
        private DimodeLabel lblRight7;
        private DimodeLabel lblRight6;
        private DimodeLabel lblRight5;
        private DimodeLabel lblRight4;
        private DimodeLabel lblRight3;
        private DimodeLabel lblRight2;
        private DimodeLabel lblRight1;
        private DimodeLabel lblEtc10;
        private DimodeLabel lblEtc9;
        private DimodeLabel lblEtc8;
        private DimodeLabel lblEtc7;
        private DimodeLabel lblEtc6;
        private DimodeLabel lblEtc5;
        private DimodeLabel lblEtc4;
        private DimodeLabel lblEtc3;
        private DimodeLabel lblEtc2;
        private DimodeLabel lblEtc1;
        private DimodeButton btnSearch10;
        private DimodeButton btnSearch9;
        private DimodeButton btnSearch8;
        private DimodeButton btnSearch7;
        private DimodeButton btnSearch6;
        private DimodeButton btnSearch5;
        private DimodeButton btnSearch4;
        private DimodeButton btnSearch3;
        private DimodeButton btnSearch2;
        private DimodeButton btnSearch1;
        private DimodeLabel lblLeftRight10;
        private DimodeLabel lblLeftRight9;
        private DimodeLabel lblLeftRight8;
        private DimodeLabel lblLeftRight7;
        private DimodeLabel lblLeftRight6;
        private DimodeLabel lblLeftRight5;
        private DimodeLabel lblLeftRight4;
        private DimodeLabel lblLeftRight3;
        private DimodeLabel lblLeftRight2;
        /// <summary>
        /// txtHidN receives the row's RID and txtCoreN its RCORE, so each slot keeps the member's
        /// current household link next to the editable relation in cboRelativeN.
        /// </summary>
        private DimodeTextBox txtHid10;
        private DimodeTextBox txtCore10;
        private DimodeTextBox txtHid9;
        private DimodeTextBox txtCore9;
        private DimodeTextBox txtHid8;
        private DimodeTextBox txtCore8;
        private DimodeTextBox txtHid7;
        private DimodeTextBox txtCore7;
        private DimodeTextBox txtHid6;
        private DimodeTextBox txtCore6;
        private DimodeTextBox txtHid5;
        private DimodeTextBox txtCore5;
        private DimodeTextBox txtHid4;
        private DimodeTextBox txtCore4;
        private DimodeTextBox txtHid3;
        private DimodeTextBox txtCore3;
        private DimodeTextBox txtHid2;
        private DimodeTextBox txtCore2;
        private DimodeTextBox txtHid1;
        private DimodeTextBox txtCore1;
        private DimodeComboBox cboRelative10;
        private DimodeComboBox cboRelative9;
        private DimodeComboBox cboRelative8;
        private DimodeComboBox cboRelative7;
        private DimodeComboBox cboRelative6;
        private DimodeComboBox cboRelative5;
        private DimodeComboBox cboRelative4;
        private DimodeComboBox cboRelative3;
        private DimodeComboBox cboRelative2;
        private DimodeComboBox cboRelative1;
        private DimodeLabel lblRelative10;
        private DimodeLabel lblRelative9;
        private DimodeLabel lblRelative8;
        private DimodeLabel lblRelative7;
        private DimodeLabel lblRelative6;
        private DimodeLabel lblRelative5;
        private DimodeLabel lblRelative4;
        private DimodeLabel lblRelative3;
        private DimodeLabel lblRelative2;
        private DimodeLabel lblLeftRight1;
        private DimodeLabel lblRelative1;
        private DimodeLabel lblName10;
        private DimodeLabel lblName9;
        private DimodeLabel lblName8;
        private DimodeLabel lblName7;
        private DimodeLabel lblName6;
        private DimodeLabel lblName5;
        private DimodeLabel lblName4;
        private DimodeLabel lblName3;
        private DimodeLabel lblName2;
        private DimodeLabel lblName1;
        private DimodeLabel dimodeLabel2;
        protected DimodeGroupBox gbInfo;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel lblStatus2;
        private DimodeLabel lblStatus1;
        private DimodeButton btnSave;
        private DimodeButton btnAllSetting;
        private DimodeLabel lblid10;
        private DimodeLabel lblid9;
        private DimodeLabel lblid8;
        private DimodeLabel lblid7;
        private DimodeLabel lblid6;
        private DimodeLabel lblid5;
        private DimodeLabel lblid4;
        private DimodeLabel lblid3;
        private DimodeLabel lblid2;
        private DimodeLabel lblid1;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtNewid;
        private DimodeTextBox txtNewName;
        private DimodeLabel lblStatus3;
        private DimodeButton btnSearchOrg;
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
        /// Must be assigned before the form loads. The load handler indexes its _htDockingFormsNew
        /// table by the configured form key and calls getters on the result, so a null _mdiForm or
        /// an absent entry raises an exception that the catch block reports through DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        private bool _Dirty = false;  //폼의 내용물이 바뀌었는지
        /// <summary>
        /// id, hid, rid and rid1 are copied from the docked personal-info form during load. An
        /// empty rid switches the member query from RID to ID.
        /// </summary>
        private string id = "";
        private string hid = "";
        private string rid = "";
        private string rid1 = "";
        /// <summary>
        /// txtRrelOrdN shows the row's RRELORD, the first sort key of the load query, so the slot
        /// order follows these values.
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
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; no data is read here. The member keys come from _mdiForm, a
        /// public field that can only be set after construction, so the loading happens in the load
        /// handler.
        /// </summary>
        public 대가족변경()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the whole load: it formats captions, fills the lists, picks the source form, builds
        /// and runs the query, fills the slots and sets the final title. Any exception along the
        /// way goes to DisplayError, and slots filled before the failure stay as they were.
        /// </summary>
        private void 세대주변경_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The designer captions serve as format strings with StDf.TRNAME as the argument.
                // The window Text set here is replaced again at the end of the try block.
                Text = string.Format(Text, StDf.TRNAME);
                lblStatus1.Text = string.Format(lblStatus1.Text, StDf.TRNAME);
                lblStatus2.Text = string.Format(lblStatus2.Text, StDf.TRNAME);
                lblStatus3.Text = string.Format(lblStatus3.Text, StDf.TRNAME);
                btnAllSetting.Text = string.Format(btnAllSetting.Text, StDf.TRNAME);

                // FillRelativeList takes each combo by ref. All ten are filled before any row is
                // read, so every slot already has its list when its Text is set from RREL.
                DefineLists.FillRelativeList(ref cboRelative1);
                DefineLists.FillRelativeList(ref cboRelative2);
                DefineLists.FillRelativeList(ref cboRelative3);
                DefineLists.FillRelativeList(ref cboRelative4);
                DefineLists.FillRelativeList(ref cboRelative5);
                DefineLists.FillRelativeList(ref cboRelative6);
                DefineLists.FillRelativeList(ref cboRelative7);
                DefineLists.FillRelativeList(ref cboRelative8);
                DefineLists.FillRelativeList(ref cboRelative9);
                DefineLists.FillRelativeList(ref cboRelative10);

                // The MDIFORM/PERSMFRM registry value names the personal-info form to read from.
                // An empty value falls back to 개인신상2.
                string frmSeq = DimodeRegistry.GetRigistryProfile("MDIFORM", "PERSMFRM").ToString(); //11/1추가
                if (frmSeq.Equals(""))
                {
                    frmSeq = "개인신상2";
                }

                // Both branches read the same four values through identically named getters and
                // differ only in the docking key and the cast type. For any other frmSeq value
                // neither branch runs, and the four fields keep their current values, which are
                // empty on a first load.
                if (frmSeq.Equals("개인신상2"))
                {
                    //dock로 정상적으로 호출될 때
                    DimodeChurch.Forms.보기.개인신상2 frmMain = (DimodeChurch.Forms.보기.개인신상2)_mdiForm._htDockingFormsNew["개인신상2"];
                    this.id = frmMain.Getid();
                    this.hid = frmMain.GetHid();
                    this.rid = frmMain.GetRid();
                    this.rid1 = frmMain.GetRid1();
                }
                else if (frmSeq.Equals("개인신상3"))
                {
                    //dock로 정상적으로 호출될 때
                    DimodeChurch.Forms.보기.개인신상3 frmMain = (DimodeChurch.Forms.보기.개인신상3)_mdiForm._htDockingFormsNew["개인신상3"];
                    this.id = frmMain.Getid();
                    this.hid = frmMain.GetHid();
                    this.rid = frmMain.GetRid();
                    this.rid1 = frmMain.GetRid1();
                }
                // WHERE_VAL holds column/value pairs that are combined with AND in the select
                // clause below. ORDERBY_VAL lists the sort columns in priority order.
                System.Collections.ArrayList WHERE_VAL = new System.Collections.ArrayList();
                System.Collections.ArrayList ORDERBY_VAL = new System.Collections.ArrayList();
                // Example: with rid "" and id "123" the only filter is on ID 123, which gives the
                // one person. With rid "45" the filter is RID 45 plus a second entry whose empty
                // key carries its condition as text, excluding null or zero RID, so the form lists
                // everyone sharing that RID.
                if (rid.Equals("")) WHERE_VAL.Add(new System.Collections.DictionaryEntry("ID", id));
                else
                {
                    WHERE_VAL.Add(new System.Collections.DictionaryEntry("RID", rid));
                    WHERE_VAL.Add(new System.Collections.DictionaryEntry("", "isnull(RID, 0) <> 0")); 
                    //기존 rid가 0이면 병합안된 상태이므로 intID로 검색
                }
                // RRELORD comes first, so it decides which member lands in slot 1. BIRTH only
                // orders members whose RRELORD is equal.
                ORDERBY_VAL.Add("RRELORD");
                ORDERBY_VAL.Add("BIRTH"); //20210406 BRITH순으로 정렬 추가
                // BasicSelectItems supplies the selected columns. The loop reads ID, NAME, RCORE,
                // RREL, RID and RRELORD by name, so all of them must be in that list, or the
                // indexer throws and the catch block runs.
                string sql = SQLStringBuilder.GetSelectClause(DimodeUtils.PTable.BasicSelectItems, Constants.TblNm.PTABLE, WHERE_VAL, SQLStringBuilder.AndOr.AND, ORDERBY_VAL);
                // Only the first table of the returned DataSet is read.
                System.Data.DataSet ds = DataAccess.GetDataSet(sql);
                // iR is the 1-based slot number of the current row and grows with every row. Rows
                // past the tenth match no block and are not shown. Slots beyond the row count keep
                // their designer state: for example, three rows fill slots 1 to 3 and leave 4 to
                // 10 untouched.
                int iR = 1;
                foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
                {
                    // Each block shows the slot's controls, copies the row's fields and checks its
                    // box. Slots 2 to 10 repeat this same pattern, so adding or renaming a column
                    // means editing all ten blocks alike.
                    if (iR == 1)
                    {
                        lblLeftRight1.Visible = true; btnSearch1.Visible = true; lblEtc1.Visible = true; lblRight1.Visible = true; lblName1.Visible = true; lblRelative1.Visible = true; cboRelative1.Visible = true; txtHid1.Visible = true; txtCore1.Visible = true;  txtRrelOrd1.Visible = true; chk1.Visible = true;
                        lblid1.Text = dr["ID"].ToString();
                        lblName1.Text = dr["NAME"].ToString();
                        // The caption takes the form "(RCORE의 RREL)". For RCORE "A" and RREL "B"
                        // it reads "(A의 B)". DBNull.ToString() returns an empty string, so a null
                        // RCORE gives "(의 B)".
                        lblRelative1.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        // The combo starts on the stored relation. If RREL is not in the list
                        // filled earlier, the text is still set as given.
                        cboRelative1.Text = dr["RREL"].ToString();
                        // txtHid1 receives the RID column, the same key the query filters on when
                        // rid is set.
                        txtHid1.Text = dr["RID"].ToString();
                        txtCore1.Text = dr["RCORE"].ToString();
                        txtRrelOrd1.Text = dr["RRELORD"].ToString();
                        // Every loaded member starts checked, so an untouched form keeps all shown
                        // rows selected.
                        chk1.Checked = true;
                    }
                    if (iR == 2)
                    {
                        lblLeftRight2.Visible = true; btnSearch2.Visible = true; lblEtc2.Visible = true; lblRight2.Visible = true; lblName2.Visible = true; lblRelative2.Visible = true; cboRelative2.Visible = true; txtHid2.Visible = true; txtCore2.Visible = true;txtRrelOrd2.Visible = true; chk2.Visible = true;
                        lblid2.Text = dr["ID"].ToString();
                        lblName2.Text = dr["NAME"].ToString();
                        lblRelative2.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative2.Text = dr["RREL"].ToString();
                        txtHid2.Text = dr["RID"].ToString();
                        txtCore2.Text = dr["RCORE"].ToString();
                        txtRrelOrd2.Text = dr["RRELORD"].ToString();
                        chk2.Checked = true;
                    }

                    if (iR == 3)
                    {
                        lblLeftRight3.Visible = true; btnSearch3.Visible = true; lblEtc3.Visible = true; lblRight3.Visible = true; lblName3.Visible = true; lblRelative3.Visible = true; cboRelative3.Visible = true; txtHid3.Visible = true; txtCore3.Visible = true; txtRrelOrd3.Visible = true; chk3.Visible = true;
                        lblid3.Text = dr["ID"].ToString();
                        lblName3.Text = dr["NAME"].ToString();
                        lblRelative3.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative3.Text = dr["RREL"].ToString();
                        txtHid3.Text = dr["RID"].ToString();
                        txtCore3.Text = dr["RCORE"].ToString();
                        txtRrelOrd3.Text = dr["RRELORD"].ToString();
                        chk3.Checked = true;
                    }

                    if (iR == 4)
                    {
                        lblLeftRight4.Visible = true; btnSearch4.Visible = true; lblEtc4.Visible = true; lblRight4.Visible = true; lblName4.Visible = true; lblRelative4.Visible = true; cboRelative4.Visible = true; txtHid4.Visible = true; txtCore4.Visible = true; txtRrelOrd4.Visible = true; chk4.Visible = true;
                        lblid4.Text = dr["ID"].ToString();
                        lblName4.Text = dr["NAME"].ToString();
                        lblRelative4.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative4.Text = dr["RREL"].ToString();
                        txtHid4.Text = dr["RID"].ToString();
                        txtCore4.Text = dr["RCORE"].ToString();
                        txtRrelOrd4.Text = dr["RRELORD"].ToString();
                        chk4.Checked = true;
                    }

                    if (iR == 5)
                    {
                        lblLeftRight5.Visible = true; btnSearch5.Visible = true; lblEtc5.Visible = true; lblRight5.Visible = true; lblName5.Visible = true; lblRelative5.Visible = true; cboRelative5.Visible = true; txtHid5.Visible = true; txtCore5.Visible = true; txtRrelOrd5.Visible = true; chk5.Visible = true;
                        lblid5.Text = dr["ID"].ToString();
                        lblName5.Text = dr["NAME"].ToString();
                        lblRelative5.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative5.Text = dr["RREL"].ToString();
                        txtHid5.Text = dr["RID"].ToString();
                        txtCore5.Text = dr["RCORE"].ToString();
                        txtRrelOrd5.Text = dr["RRELORD"].ToString();
                        chk5.Checked = true;
                    }

                    if (iR == 6)
                    {
                        lblLeftRight6.Visible = true; btnSearch6.Visible = true; lblEtc6.Visible = true; lblRight6.Visible = true; lblName6.Visible = true; lblRelative6.Visible = true; cboRelative6.Visible = true; txtHid6.Visible = true; txtCore6.Visible = true; txtRrelOrd6.Visible = true; chk6.Visible = true;
                        lblid6.Text = dr["ID"].ToString();
                        lblName6.Text = dr["NAME"].ToString();
                        lblRelative6.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative6.Text = dr["RREL"].ToString();
                        txtHid6.Text = dr["RID"].ToString();
                        txtCore6.Text = dr["RCORE"].ToString();
                        txtRrelOrd6.Text = dr["RRELORD"].ToString();
                        chk6.Checked = true;
                    }
                    if (iR == 7)
                    {
                        lblLeftRight7.Visible = true; btnSearch7.Visible = true; lblEtc7.Visible = true; lblRight7.Visible = true; lblName7.Visible = true; lblRelative7.Visible = true; cboRelative7.Visible = true; txtHid7.Visible = true; txtCore7.Visible = true; txtRrelOrd7.Visible = true; chk7.Visible = true;
                        lblid7.Text = dr["ID"].ToString();
                        lblName7.Text = dr["NAME"].ToString();
                        lblRelative7.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative7.Text = dr["RREL"].ToString();
                        txtHid7.Text = dr["RID"].ToString();
                        txtCore7.Text = dr["RCORE"].ToString();
                        txtRrelOrd7.Text = dr["RRELORD"].ToString();
                        chk7.Checked = true;
                    }

                    if (iR == 8)
                    {
                        lblLeftRight8.Visible = true; btnSearch8.Visible = true; lblEtc8.Visible = true; lblRight8.Visible = true; lblName8.Visible = true; lblRelative8.Visible = true; cboRelative8.Visible = true; txtHid8.Visible = true; txtCore8.Visible = true; txtRrelOrd8.Visible = true; chk8.Visible = true;
                        lblid8.Text = dr["ID"].ToString();
                        lblName8.Text = dr["NAME"].ToString();
                        lblRelative8.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative8.Text = dr["RREL"].ToString();
                        txtHid8.Text = dr["RID"].ToString();
                        txtCore8.Text = dr["RCORE"].ToString();
                        txtRrelOrd8.Text = dr["RRELORD"].ToString();
                        chk8.Checked = true;
                    }

                    if (iR == 9)
                    {
                        lblLeftRight9.Visible = true; btnSearch9.Visible = true; lblEtc9.Visible = true; lblRight9.Visible = true; lblName9.Visible = true; lblRelative9.Visible = true; cboRelative9.Visible = true; txtHid9.Visible = true; txtCore9.Visible = true; txtRrelOrd9.Visible = true; chk9.Visible = true;
                        lblid9.Text = dr["ID"].ToString();
                        lblName9.Text = dr["NAME"].ToString();
                        lblRelative9.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative9.Text = dr["RREL"].ToString();
                        txtHid9.Text = dr["RID"].ToString();
                        txtCore9.Text = dr["RCORE"].ToString();
                        txtRrelOrd9.Text = dr["RRELORD"].ToString();
                        chk9.Checked = true;
                    }

                    // Slot 10 is the last one the form can show.
                    if (iR == 10)
                    {
                        lblLeftRight10.Visible = true; btnSearch10.Visible = true; lblEtc10.Visible = true; lblRight10.Visible = true; lblName10.Visible = true; lblRelative10.Visible = true; cboRelative10.Visible = true; txtHid10.Visible = true; txtCore10.Visible = true; txtRrelOrd10.Visible = true; chk10.Visible = true;
                        lblid10.Text = dr["ID"].ToString();
                        lblName10.Text = dr["NAME"].ToString();
                        lblRelative10.Text = "(" + dr["RCORE"].ToString() + "의 " + dr["RREL"].ToString() + ")";
                        cboRelative10.Text = dr["RREL"].ToString();
                        txtHid10.Text = dr["RID"].ToString();
                        txtCore10.Text = dr["RCORE"].ToString();
                        txtRrelOrd10.Text = dr["RRELORD"].ToString();
                        chk10.Checked = true;
                    }
                    // Advanced for every row, including rows that matched no slot.
                    iR++;
                }
                // Replaces the caption formatted at the start of the try block, so this is the
                // title the user sees after a successful load.
                Text = StDf.TRNAME + "변경관리";
            }
            catch (Exception ex)
            {
                // Reports the failure with the form Name and the exception message. Errors from
                // the registry read, the source-form lookup and the query all end here.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
