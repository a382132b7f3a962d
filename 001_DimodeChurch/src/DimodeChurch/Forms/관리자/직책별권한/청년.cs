/*
 * Edits the youth permission sets, one per grade and position name, stored in the PROOFSET_YTH
 * table. FillGridReport loads that table into grdReport and wraps each row in a YouthcaObject kept
 * in YouthcaItems. Clicking a row finds the matching object, stores it in grdReport.Tag and copies
 * its grade, name and flags onto the panel. Add, edit and delete copy the panel back into an
 * object, call InsertData, ModifyData or DeleteData, and then reload. Each reload also resets the
 * panel. Flags are held as the string "1" when checked and an empty string when not. Neither
 * constructor nor the Load handler loads data, so ReadyFunction must be called before the control
 * is used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.관리자.직책별권한
{
    public partial class 청년 : DimodeBaseUC
    {
        Form _owner;
        /// <summary>
        /// Holds one object per row of the last load, in the grid's row order. grdReport_CellClick
        /// searches this list by the row's idx value.
        /// </summary>
        List<YouthcaObject> YouthcaItems = new List<YouthcaObject>();

        public 청년(Form owner)
        {
            _owner = owner;
            InitializeComponent();
        }
        public 청년()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the position-name combo, hides the refresh button and does the first grid load.
        /// The shown code never calls this method, so whoever creates the control has to.
        /// </summary>
        public void ReadyFunction()
        {
            IxveNix.Win.DimodeUtils.DefineLists.FillJDList(ref cboSRVNAME);

            this.Text = "청년 직책별권한";

            btnGroupRefresh.Visible = false;

            FillGridReport();
        }

        private void FillGridReport()
        {
            // Clearing the columns removes the unbound NO column and the columns generated by the
            // previous binding. The new table's columns are then generated fresh and NO is added
            // once.
            grdReport.Columns.Clear();

            // Rows come back sorted by grade, then by position name. The NO numbering and
            // YouthcaItems both follow this order.
            string strSQL = "SELECT * FROM " + TblNm.PROOFSET_YTH + " ORDER BY PROOF, SRVNAME"; 

            DataTable dtbReport = DataAccess.GetDataSet(strSQL, base.Name, "검색").Tables[0];

            if (grdReport.DataSource != null) grdReport.DataSource = null;
            grdReport.DataSource = dtbReport;
            
            ArrayList arlList = new ArrayList();

            arlList.Add(new DictionaryEntry("-1", "없음"));

            DataAccess.WriteHistory(strSQL, base.Name, "검색",
                            Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                            arlList, DimodeUtils.DimodeDate.GetServerYearMonthDay10(), DimodeUtils.DimodeDate.GetCurrentDateTimeType5());

            grdReport.SuspendLayout();

            // Only PROOF and SRVNAME stay visible; the names are compared in upper case. The other
            // columns, including idx, are hidden but still hold values, and grdReport_CellClick
            // relies on the idx cell.
            foreach (DataGridViewColumn col in grdReport.Columns)
            {
                if (col.Name.ToUpper().Equals("PROOF"))
                {
                    col.HeaderText =  "등급";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.Width = 80;
                    col.ReadOnly = true;
                }
                else if (col.Name.ToUpper().Equals("SRVNAME"))
                {
                    col.HeaderText = "직책명칭";
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    col.Width = 120;
                    col.ReadOnly = true;
                }
                else col.Visible = false;
            }
            
            // NO is an unbound column that is shown first. Its values live only in the grid, not
            // in the DataTable. Because AllowUserToAddRows is false, three rows are numbered 1, 2
            // and 3 with no blank row at the end.
            grdReport.Columns.Add("NO", "순서");
            grdReport.Columns["NO"].DisplayIndex = 0;

            grdReport.Columns["NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdReport.Columns["NO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdReport.Columns["NO"].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdReport.Columns["NO"].ReadOnly = true;
            grdReport.Columns["NO"].Width = 75;

            int num = 1;

            foreach (DataGridViewRow dr in grdReport.Rows)
            {
                dr.Cells["NO"].Value = num++;
            }

            // A fresh list replaces the old one, so objects from before the reload can no longer
            // be found by clicking.
            YouthcaItems = null;
            YouthcaItems = new List<YouthcaObject>();

            foreach (DataRow dr in dtbReport.Rows)
                YouthcaItems.Add(new YouthcaObject(dr));

            grdReport.ResumeLayout();

            // Every reload, including those after add, edit and delete, ends with an empty panel
            // and no selected item.
            InitControls();
           
        }

        private void btnProofMenual_Click(object sender, EventArgs e)
        {
            string msg = "등급구분 A : 조직설정의 1단계 이하 부서 관리\r\n" +
                        "등급구분 B : 조직설정의 2단계 이하 부서 관리\r\n" +
                        "등급구분 C : 조직설정의 3단계 이하 부서 관리\r\n" +
                        "등급구분 D : 조직설정의 4단계 이하 부서 관리\r\n" +
                        "등급구분 E : 조직설정의 5단계 이하 부서 관리(현재지원안함)\r\n" +
                        "직분명칭 : 각 직분에 따라서 관리 권한을 다르게 설정할 수 있습니다.";
            InformationMessage(msg);


        }

        private void btnGroupRefresh_Click(object sender, EventArgs e)
        {
            FillGridReport();
        }

        private void grdReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int col = e.ColumnIndex;
            int row = e.RowIndex;

            // A header click gives row -1 and is ignored.
            if (row == -1) { return; }

            object idx = grdReport.Rows[row].Cells["idx"].Value;

            // Equals compares the boxed values, so IDX must hold the same type and value as the
            // idx cell. When nothing matches, Find returns null and BindingItemToPannel leaves the
            // panel as it was.
            YouthcaObject temp = YouthcaItems.Find(x => x.IDX.Equals(idx));

            BindingItemToPannel(temp);
        }

        private void BindingItemToPannel(YouthcaObject Item)
        {
            if (Item == null) return;

            // The Tag is the only record of the selected item. btnEdit_Click and btnDelete_Click
            // read it.
            grdReport.Tag = Item;

            cboProof.SelectedItem = Item.Proof;
            cboSRVNAME.SelectedItem = Item.Srvname;

            UtilBindingItemToPannel_Checked(chkYSEARCH, Item.YSearch);
            UtilBindingItemToPannel_Checked(chkYWRITE, Item.YWrite);
            UtilBindingItemToPannel_Checked(chkYMODIFY, Item.YModify);
            UtilBindingItemToPannel_Checked(chkYDELETE, Item.YDelete);
            UtilBindingItemToPannel_Checked(chkYPray, Item.YPray);
            UtilBindingItemToPannel_Checked(chkYSpecial, Item.YSpecial);
            UtilBindingItemToPannel_Checked(chkYVisit, Item.YVisit);
            UtilBindingItemToPannel_Checked(chkYAtt, Item.YAtt);
            UtilBindingItemToPannel_Checked(chkYLSearch, Item.YLSearch);
            UtilBindingItemToPannel_Checked(chkYLWRITE, Item.YLWrite);
            UtilBindingItemToPannel_Checked(chkRange, Item.RRange);
            UtilBindingItemToPannel_Checked(chkSms, Item.Sms);
            UtilBindingItemToPannel_Checked(chkMULTI_SEEK, Item.MultiSeek);
            UtilBindingItemToPannel_Checked(chkPaper, Item.Paper);
            UtilBindingItemToPannel_Checked(chkETC, Item.Etc);
            UtilBindingItemToPannel_Checked(chkConf, Item.Conf);
            UtilBindingItemToPannel_Checked(chkRSPrint, Item.RsPrint);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_ALL, Item.MyAll);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_SEARCH, Item.MySearch);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_WRITE, Item.MyWrite);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_ATT, Item.MyAtt);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_ATT_STATE, Item.MyAttState);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_BIRTH, Item.MyBirth);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_VISIT, Item.MyVisit);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_BAN_REPORT, Item.MyBanReport);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_BU_REPORT, Item.MyBuReport);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_PRAY, Item.MyPray);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_SMS, Item.MySms);
            UtilBindingItemToPannel_Checked(chkMOBILE_YOUTH_MESSAGE, Item.MyMessage);
        }
        /// <summary>
        /// Validation runs in order: selected item, then grade, then position name. The first
        /// failure throws. Each caller catches it and passes the message to DisplayError, so
        /// nothing is saved.
        /// </summary>
        private void BindingPannelToItem(YouthcaObject Item)
        {
            if (Item == null)
                throw new Exception("직분리스트에 직분을 선택해주세요");

            if (cboProof.SelectedItem == null)
                throw new Exception("등급구분을 설정해주세요.");

            if (cboSRVNAME.SelectedItem == null)
                throw new Exception("직분명칭을 설정해주세요.");

            Item.Proof = cboProof.SelectedItem.ToString();
            Item.Srvname = cboSRVNAME.SelectedItem.ToString();

            Item.YSearch = Util_Checked1ByStringEmtpy(chkYSEARCH);
            Item.YWrite = Util_Checked1ByStringEmtpy(chkYWRITE);
            Item.YModify = Util_Checked1ByStringEmtpy(chkYMODIFY);
            Item.YDelete = Util_Checked1ByStringEmtpy(chkYDELETE);
            Item.YAtt = Util_Checked1ByStringEmtpy(chkYAtt);
            Item.YVisit = Util_Checked1ByStringEmtpy(chkYVisit);
            Item.YPray = Util_Checked1ByStringEmtpy(chkYPray);
            Item.YSpecial = Util_Checked1ByStringEmtpy(chkYSpecial);
            Item.YLSearch = Util_Checked1ByStringEmtpy(chkYLSearch);
            Item.YLWrite = Util_Checked1ByStringEmtpy(chkYLWRITE);
            Item.RRange = Util_Checked1ByStringEmtpy(chkRange);
            Item.Sms = Util_Checked1ByStringEmtpy(chkSms);
            Item.MultiSeek = Util_Checked1ByStringEmtpy(chkMULTI_SEEK);
            Item.Paper = Util_Checked1ByStringEmtpy(chkPaper);
            Item.Etc = Util_Checked1ByStringEmtpy(chkETC);
            Item.Conf = Util_Checked1ByStringEmtpy(chkConf);
            Item.RsPrint = Util_Checked1ByStringEmtpy(chkRSPrint);
            Item.MyAll = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_ALL);
            Item.MySearch = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_SEARCH);
            Item.MyWrite = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_WRITE);
            Item.MyAtt = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_ATT);
            Item.MyAttState = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_ATT_STATE);
            Item.MyBirth = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_BIRTH);
            Item.MyVisit = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_VISIT);
            Item.MyBanReport = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_BAN_REPORT);
            Item.MyBuReport = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_BU_REPORT);
            Item.MyPray = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_PRAY);
            Item.MySms = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_SMS);
            Item.MyMessage = Util_Checked1ByStringEmtpy(chkMOBILE_YOUTH_MESSAGE);

        }
        private void UtilBindingItemToPannel_Checked(System.Windows.Forms.CheckBox CheckBoxControl, object Value)
        {
            // Only the exact string "1" checks the box. Any other value, such as an empty string
            // or "Y", clears it.
            CheckBoxControl.Checked = Value.Equals("1");
        }
        private string Util_Checked1ByStringEmtpy(System.Windows.Forms.CheckBox CheckBoxControl)
        {
            // This is the reverse of UtilBindingItemToPannel_Checked. A stored "1" comes back as
            // "1", but a stored "Y" comes back as an empty string.
            return CheckBoxControl.Checked ? "1" : string.Empty;
        }

        private void btnAllChecked_Click(object sender, EventArgs e)
        {
            DimodeFlatButton _button = sender as DimodeFlatButton;

            if (_button == null) return;
            // One handler serves both buttons. btnAllCheckedTrue checks every box and
            // btnAllCheckedFalse clears them, chosen by whether the button name contains "True".
            bool _checked = _button.Name.Contains("True");

            // The search goes only one level deep: top-level controls whose names contain "gbx",
            // then their direct children whose names contain "chk". The match is case-sensitive,
            // so dimodeGroupBox8 is skipped. A new checkbox is covered only if it follows both
            // naming rules.
            foreach (Control ctlGBX in this.Controls)
            {
                if (ctlGBX.Name.Contains("gbx"))
                {
                    foreach (Control ctl in ctlGBX.Controls)
                    {
                        if (ctl.Name.Contains("chk"))
                        {
                            System.Windows.Forms.CheckBox chk = ctl as System.Windows.Forms.CheckBox;
                            if (chk == null)
                                continue;

                            chk.Checked = _checked;
                        }
                    }
                }
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The new object is filled only from the panel, not from the selected row, so
                // nothing needs to be selected before adding.
                YouthcaObject temp = new YouthcaObject();
                BindingPannelToItem(temp);

                temp.InsertData();

                FillGridReport();
            }
            catch (Exception ex)
            {

                DisplayError( base.Name , ex.Message , ex);
                
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same object that sits in YouthcaItems. If nothing has been selected
                // since the last reload, Tag is null and BindingPannelToItem throws the "select a
                // position" message.
                YouthcaObject temp = grdReport.Tag as YouthcaObject;
                BindingPannelToItem(temp);

                temp.ModifyData();

                FillGridReport();
            }
            catch (Exception ex)
            {

                DisplayError(base.Name, ex.Message, ex);

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                YouthcaObject temp = grdReport.Tag as YouthcaObject;

                // Delete goes through the same validation as edit. A grade and a position name
                // must be selected, and the panel values are copied into the item before
                // DeleteData runs.
                BindingPannelToItem(temp);

                temp.DeleteData();

                FillGridReport();
            }
            catch (Exception ex)
            {

                DisplayError(base.Name, ex.Message, ex);

            }
        }

        private void InitControls()
        {
            // Clearing the Tag means edit and delete need a new row click after any reset.
            grdReport.Tag = null;

            cboProof.SelectedIndex = -1;
            cboSRVNAME.SelectedIndex = -1;

            // This reuses the uncheck path by passing the "False" button as sender. The EventArgs
            // are null, which the handler never reads.
            btnAllChecked_Click(btnAllCheckedFalse, null);

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnPannelInit_Click(object sender, EventArgs e)
        {
            InitControls();
        }

        /// <summary>
        /// Left empty; all loading happens in ReadyFunction.
        /// </summary>
        private void 청년_Load(object sender, EventArgs e)
        {

        }


    }
}
