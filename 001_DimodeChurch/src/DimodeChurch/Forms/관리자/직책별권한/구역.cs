/*
 * A user control that edits rows of the PROOFSET_RANGE table, where each row pairs a grade (A to
 * E) and a position name with a set of mobile-screen flags. FillGridReport loads the table into
 * the grid, rebuilds a matching list of RangeObject items and resets the panel. Clicking a row
 * copies its item into the combo boxes and check boxes and parks it in grdReport.Tag. Add builds a
 * new item from the panel, while Edit and Delete write the panel back into the parked item before
 * calling its data method. Every successful action reloads the grid, which clears the panel and
 * Tag again. ReadyFunction fills the position list and does the first load; the constructors only
 * build the controls.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Drawing.Text;
using System.Drawing.Printing;
using System.Web;
using System.Web.UI;

using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using System.Security.Cryptography;

using EvteNor;
using DimodeChurch;

using IxveNix.Common;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using IxveNix.DataAccess;

namespace DimodeChurch.Forms.관리자.직책별권한
{
    public partial class 구역 : DimodeBaseUC
    {
        #region CONSTANTS AND STATIC STRING
        private Form _owner;
        public 구역(Form owner)
        {
            _owner = owner;
            InitializeComponent();
        }

        public 구역()
        {
            InitializeComponent();
        }
        #endregion

        #region FIELDS & PROPERTIES

        #endregion

        #region MANUAL METHODS

        /// <summary>
        /// Hiding the refresh button means the grid is reloaded only here and after a successful
        /// add, edit or delete.
        /// </summary>
        public void ReadyFunction()
        {
            DefineLists.FillJDList(ref cboSRVNAME);
            Text = "구역 직책별권한";
            btnGroupRefresh.Visible = false;

            FillGridReport();
        }

        private void FillGridReport()
        {
            // Each load adds an unbound NO column further down, so the columns are cleared first;
            // without this every reload would stack another NO column.
            grdReport.Columns.Clear();

            string sql = "SELECT * FROM " + TblNm.PROOFSET_RANGE +" ORDER BY PROOF, SRVNAME";
            DataTable rs = DataAccess.GetDataSet(sql, Name, "검색").Tables[0];

            if (grdReport.DataSource != null) grdReport.DataSource = null;
            grdReport.DataSource = rs;

            // The query goes to the history log with one entry of key -1 and text 없음, together
            // with the logged-in user and the server date and time.
            ArrayList dataList = new ArrayList();
            dataList.Add(new DictionaryEntry("-1", "없음"));
            DataAccess.WriteHistory(sql, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, dataList, DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());

            grdReport.SuspendLayout();
            // Column names are compared in upper case, so PROOF and SRVNAME match in any casing.
            // Every other column, including the idx column read by the click handler, stays bound
            // but hidden.
            foreach (DataGridViewColumn col in grdReport.Columns)
            {
                if (col.Name.ToUpper().Equals("PROOF"))
                {
                    col.HeaderText = "등급";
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

            // NO is not bound to the table, so its values exist only in the grid cells and are
            // rewritten on each load; DisplayIndex 0 shows it first.
            grdReport.Columns.Add("NO", "순서");
            grdReport.Columns["NO"].DisplayIndex = 0;
            grdReport.Columns["NO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdReport.Columns["NO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grdReport.Columns["NO"].SortMode = DataGridViewColumnSortMode.NotSortable;
            grdReport.Columns["NO"].ReadOnly = true;
            grdReport.Columns["NO"].Width = 75;

            // Rows are numbered in the query's PROOF, SRVNAME order; for example, three rows get
            // 1, 2 and 3. Sorting is disabled on every shown column, so the numbers stay in line
            // with the rows.
            int NO = 1;
            foreach (DataGridViewRow dgvRow in grdReport.Rows)
            {
                dgvRow.Cells["NO"].Value = NO++;
            }
            
            // The item list is rebuilt from the same DataTable, one RangeObject per row, so the
            // click handler can match grid rows to items by idx.
            YouthcaItems = null;
            YouthcaItems = new List<RangeObject>();
            foreach (DataRow dr in rs.Rows) YouthcaItems.Add(new RangeObject(dr));

            grdReport.ResumeLayout();
            // This clears Tag, so after any reload Edit and Delete need a fresh row click.
            InitControls();
        }

        #endregion --------------> End of Manual Method

        #region EVENTS & DELEGATES

        private void btnProofMenual_Click(object sender, EventArgs e)
        {
            string text = "등급구분 A : 조직설정의 1단계 이하 부서 관리\r\n등급구분 B : 조직설정의 2단계 이하 부서 관리\r\n등급구분 C : 조직설정의 3단계 이하 부서 관리\r\n등급구분 D : 조직설정의 4단계 이하 부서 관리\r\n등급구분 E : 조직설정의 5단계 이하 부서 관리(현재지원안함)\r\n직분명칭 : 각 직분에 따라서 관리 권한을 다르게 설정할 수 있습니다.";
            InformationMessage(text);
        }

        private void btnGroupRefresh_Click(object sender, EventArgs e)
        {
            FillGridReport();
        }

        private void grdReport_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int iRow = e.RowIndex;
            int iCol = e.ColumnIndex;

            // RowIndex is -1 when a column header is clicked.
            if (iRow == -1) return;
            var idx = grdReport.Rows[iRow].Cells["idx"].Value;

            // Find returns null if no item's IDX equals the cell value, and BindingItemToPannel
            // then changes nothing.
            RangeObject item = YouthcaItems.Find(x => x.IDX.Equals(idx));
            BindingItemToPannel(item);
        }

        private void BindingItemToPannel(RangeObject Item)
        {
            if (Item == null) return;

            // The item kept in Tag is the one Edit and Delete later write back and save.
            grdReport.Tag = Item;
            cboProof.SelectedItem = Item.Proof;
            cboSRVNAME.SelectedItem = Item.Srvname;

            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_ALL, Item.MrAll);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_SEARCH, Item.MrSearch);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_ATT, Item.MrAtt);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_ATT_STATE, Item.MrAttState);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_REPORT, Item.MrReport);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_PRAY, Item.MrPray);
            UtilBindingItemToPannel_Checked(chkMOBILE_STU_NOTICE, Item.MrNotice);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_SMS,Item.MrSms);
            UtilBindingItemToPannel_Checked(chkMOBILE_RANGE_MESSAGE, Item.MrMessage);
        }

        /// <summary>
        /// Checks run in order (item, grade, position name). The first failure throws before
        /// anything is copied, and the button handlers show its message through DisplayError. Flags
        /// are stored as "1" when checked and as an empty string when not.
        /// </summary>
        private void BindingPannelToItem(RangeObject Item)
        {
            if (Item == null) throw new Exception("직분리스트에 직분을 선택해주세요");
            if (cboProof.SelectedItem == null) throw new Exception("등급구분을 설정해주세요.");
            if (cboSRVNAME.SelectedItem == null) throw new Exception("직분명칭을 설정해주세요.");
            
            Item.Proof = cboProof.SelectedItem.ToString();
            Item.Srvname = cboSRVNAME.SelectedItem.ToString();

            Item.MrAll = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_ALL);            
            Item.MrSearch = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_SEARCH);            
            Item.MrAtt = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_ATT);            
            Item.MrAttState = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_ATT_STATE);
            Item.MrReport = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_REPORT);
            Item.MrPray = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_PRAY);            
            Item.MrNotice = Util_Checked1ByStringEmtpy(chkMOBILE_STU_NOTICE);
            Item.MrSms = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_SMS);            
            Item.MrMessage = Util_Checked1ByStringEmtpy(chkMOBILE_RANGE_MESSAGE);
        }

        private void UtilBindingItemToPannel_Checked(CheckBox CheckBoxControl, object Value)
        {
            // The box is checked only when the value equals the string "1"; an empty string, any
            // other text or a non-string value leaves it unchecked, and a null value throws.
            CheckBoxControl.Checked = Value.Equals("1");
        }

        private string Util_Checked1ByStringEmtpy(CheckBox CheckBoxControl)
        {
            return CheckBoxControl.Checked ? "1" : string.Empty;
        }

        /// <summary>
        /// Both mass-check buttons share this handler and tell check from uncheck by whether the
        /// sender's name contains "True". It looks only at direct children whose name contains
        /// "gbx" and sets every CheckBox among their direct children whose name contains "chk". For
        /// example, btnAllCheckedFalse gives false and clears all flags in gbxMonitoring.
        /// </summary>
        private void btnAllChecked_Click(object sender, EventArgs e)
        {
            DimodeFlatButton btn = sender as DimodeFlatButton;
            if (btn == null) return;

            bool Check = btn.Name.Contains("True");

            foreach (System.Windows.Forms.Control ctl in Controls)
            {
                if (ctl.Name.Contains("gbx"))
                {
                    foreach (System.Windows.Forms.Control ctl2 in ctl.Controls)
                    {
                        if (ctl2.Name.Contains("chk"))
                        {
                            CheckBox chk = ctl2 as CheckBox;
                            if (chk == null) continue;

                            chk.Checked = Check;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// The new item is never null, so only the grade and position checks can stop the insert.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                RangeObject Item = new RangeObject();
                BindingPannelToItem(Item);
                Item.InsertData();

                FillGridReport();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// If no row was clicked since the last reload, Tag is null and the panel check throws
        /// before ModifyData runs.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                RangeObject Item = grdReport.Tag as RangeObject;
                BindingPannelToItem(Item);
                Item.ModifyData();

                FillGridReport();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete also copies the panel into the item first, so a grade and position must
                // be selected even to delete.
                RangeObject Item = grdReport.Tag as RangeObject;
                BindingPannelToItem(Item);
                Item.DeleteData();

                FillGridReport();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resets the panel to no selected item, no grade, no position and all flags off; it reuses
        /// the uncheck button's handler by passing that button as the sender.
        /// </summary>
        private void InitControls()
        {
            grdReport.Tag = null;
            cboProof.SelectedIndex = -1;
            cboSRVNAME.SelectedIndex = -1;

            btnAllChecked_Click(btnAllCheckedFalse, null);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPannelInit_Click(object sender, EventArgs e)
        {
            InitControls();
        }

        /// <summary>
        /// Filled by FillGridReport and searched by the row click handler.
        /// </summary>
        private List<RangeObject> YouthcaItems = new List<RangeObject>();

        private void gbxMonitoring_Load(object sender, EventArgs e)
        {

        }

        private void 구역_Load(object sender, EventArgs e)
        {

        }
    }
}
