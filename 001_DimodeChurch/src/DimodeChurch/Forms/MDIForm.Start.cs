using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.BaseForms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// The main window's start-up, its fixed toolbar buttons and shortcut keys.
    /// </summary>
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Start-up: program constants, menu rows, the menus and toolbars of the login's group,
        /// the controls' lists, the saved settings, the daily backup and the idle timer.
        /// </summary>
        private void MDIForm_Load(object sender, EventArgs e)
        {
            try
            {
                InitVariable();
                FillConstants();
                SetMenu();
                SetMenuColor();

                // ConstructMenu sets Login.GROUPNO, which the rights below read.
                ConstructMenu();
                GetPermCode();
                SetPermcode();
                SetMenuShowHide();
                // Category toolbars start hidden in both layouts; with MENUARRANGE "1" hovering a
                // top menu shows its own (ToolStripMouse_Over), toolStripMyMenu stays.
                SetButtonMenuHide();

                SetControls();
                CreateStateFilters();
                FillControls();

                _widthMdiForm = this.ClientSize.Width;
                _widthResForm = _widthMdiForm / 2;

                GetReistryInformation();
                initMainNewStateCode();
                SetSmsGet();
                BackUpDb();

                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    StarTimer();
                }
                OpenStartUpPrograms();
                _formLoadSuccess = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Marks the program as exiting, so the screens that refuse to close on their own let go.
        /// </summary>
        private void MDIForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            _isExit = true;
        }

        /// <summary>
        /// Paints the MDI client area in the window's background colour.
        /// </summary>
        private void MDIForm_Paint(object sender, PaintEventArgs e)
        {
            foreach (Control ctl in this.Controls)
            {
                if (ctl is MdiClient && ctl.BackColor != this.BackColor)
                {
                    ctl.BackColor = this.BackColor;
                }
            }
        }

        /// <summary>
        /// The member-state filters (상태, 상태1, 상태3, 교구 필터) and the district-depth radios that the
        /// searches and the attendance screens read (cboState.GetItemChecked ...): the designer declares
        /// them but creates none, so they are made here, on the district strip beside cboRange..cboRange3,
        /// and filled from the state tables.
        /// </summary>
        private void CreateStateFilters()
        {
            cboState = new DimodeCheckedComboBox { Name = "cboState", Width = 110 };
            cboState1 = new DimodeCheckedComboBox { Name = "cboState1", Width = 110 };
            cboState3 = new DimodeCheckedComboBox { Name = "cboState3", Width = 110 };
            cboRangeFilter = new DimodeCheckedComboBox { Name = "cboRangeFilter", Width = 110, Visible = StDf.C_ENV.Trim().ToLower().Equals("cs_manna") };
            cboRangeFilter.DropDownClosed += new EventHandler(cboRangeFilter_DropDownClosed);
            rdoRange1 = new DimodeRadioButton { Name = "rdoRange1", Text = "1단계", AutoSize = true };
            rdoRange2 = new DimodeRadioButton { Name = "rdoRange2", Text = "2단계", AutoSize = true };
            rdoRange3 = new DimodeRadioButton { Name = "rdoRange3", Text = "3단계", AutoSize = true, Checked = true };
            int at = dimodeToolStrip2.Items.IndexOf(cboRange3) + 1;
            foreach (Control c in new Control[] { rdoRange1, rdoRange2, rdoRange3, cboState, cboState1, cboState3, cboRangeFilter })
                dimodeToolStrip2.Items.Insert(at++, new ToolStripControlHost(c) { Name = "host" + c.Name, Visible = c.Visible });

            DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
            DefineLists.FillState1New(ref cboState1, TblNm.STATE);
            DefineLists.FillDefineItemLv1List(ref cboState3, TblNm.STATE3);
        }

        /// <summary>
        /// The shortcut keys (F2-F9, Ctrl+U 새가족등록) are the ShortcutKeys of the menu items that
        /// ConstructMenu makes from the menu rows, and ProcessCmdKey handles F1 and Ctrl+Delete; the
        /// form's own KeyDown adds nothing to them.
        /// </summary>
        private void MDIForm_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #region 메뉴 사용 통계, 창 닫기

        /// <summary>
        /// Counts one use of the program by the logged-in user (GROUPMENUPROGRAM_STATISTICS, read
        /// by SetMyMenu for the most used screens).
        /// </summary>
        public void MenuClikeStatistics(string programID)
        {
            SqlParameter[] keys =
            {
                new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO),
                new SqlParameter("@GROUPNO", Code.GetFd(Constants.Login.GROUPNO)),
                new SqlParameter("@USERID", Constants.Login.USERID ?? ""),
                new SqlParameter("@PROGRAMID", programID ?? "")
            };
            int updated = IxveNix.Win.DataAccess.Execute(
                " UPDATE " + TblNm.GROUPMENUPROGRAM_STATISTICS + " SET CLICKCNT = CLICKCNT + 1 " +
                " WHERE SUBSYSTEMNO = @SUBSYSTEMNO AND GROUPNO = @GROUPNO AND USERID = @USERID AND PROGRAMID = @PROGRAMID AND CS = '*' ",
                keys, CommandType.Text, "");
            if (updated == 0)
            {
                SqlParameter[] values =
                {
                    new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO),
                    new SqlParameter("@GROUPNO", Code.GetFd(Constants.Login.GROUPNO)),
                    new SqlParameter("@USERID", Constants.Login.USERID ?? ""),
                    new SqlParameter("@PROGRAMID", programID ?? "")
                };
                IxveNix.Win.DataAccess.Execute(
                    " INSERT INTO " + TblNm.GROUPMENUPROGRAM_STATISTICS + " (SUBSYSTEMNO, GROUPNO, CS, USERID, PROGRAMID, CLICKCNT) " +
                    " VALUES (@SUBSYSTEMNO, @GROUPNO, '*', @USERID, @PROGRAMID, 1) ",
                    values, CommandType.Text, "");
            }
        }

        /// <summary>
        /// Closes the open window of that name (docking, modeless or any other) and forgets it.
        /// </summary>
        public void ExistFormClose(string formName)
        {
            ArrayList toClose = new ArrayList();
            foreach (Form form in Application.OpenForms)
            {
                if (form != this && form.Name.Equals(formName)) toClose.Add(form);
            }
            foreach (Form form in toClose)
            {
                form.Close();
            }
            if (_htDockingFormsNew != null) _htDockingFormsNew.Remove(formName);
            if (_htModalLessFormsNew != null) _htModalLessFormsNew.Remove(formName);
        }

        #endregion

        #region 고정 툴바 버튼

        /// <summary>
        /// Opens the program that the group's menu rows name by PROGRAMID, the way its menu item
        /// would (모달: dialog, 모달리스: one reusable window).
        /// </summary>
        private void OpenProgram(string programID)
        {
            if (_use_barcode_only) return;
            if (StDf.DBDISCONNECTYN.Equals("Y")) ReSetTime();

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT GP.PROGRAMFORMNAME, GP.OPENTYPE, GC.CATEGORYNAMESPACE ");
            sb.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM + " GP ");
            sb.AppendLine(" INNER JOIN " + TblNm.GROUPMENUCATEGORY + " GC ON GC.CATEGORYNO = GP.CATEGORYNO AND GC.GROUPNO = GP.GROUPNO AND GC.SUBSYSTEMNO = GP.SUBSYSTEMNO ");
            sb.AppendLine(" WHERE GP.SUBSYSTEMNO = @SUBSYSTEMNO AND GP.GROUPNO = @GROUPNO AND GP.PROGRAMID = @PROGRAMID ");
            SqlParameter[] ps =
            {
                new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO),
                new SqlParameter("@GROUPNO", Code.GetFd(Constants.Login.GROUPNO)),
                new SqlParameter("@PROGRAMID", programID)
            };
            DataSet ds = new DataSet();
            IxveNix.Win.DataAccess.GetDataSet(ref ds, sb.ToString(), ps, CommandType.Text, "");
            if (ds.Tables[0].Rows.Count == 0)
            {
                InformationMessage("사용 권한이 없는 메뉴입니다.");
                return;
            }
            DataRow row = ds.Tables[0].Rows[0];
            string nameSpace = row["CATEGORYNAMESPACE"].ToString();
            string formName = row["PROGRAMFORMNAME"].ToString();

            MenuClikeStatistics(programID);
            if (row["OPENTYPE"].ToString().Equals("모달"))
            {
                Type objType = Type.GetType(Constants.Menu.BaseFormNameSpace + nameSpace + "." + formName);
                Form page = (Form)Activator.CreateInstance(objType);
                page.Owner = this;
                page.StartPosition = FormStartPosition.CenterScreen;
                page.ShowDialog();
            }
            else
            {
                ActivateModalLessForm(nameSpace, formName);
            }
        }

        /// <summary>
        /// Opens the login group's windows (모달, 모달리스) that 메뉴관리 marks 시작시 보임 (MENUPROGRAM.STARTUPSHOW '*'),
        /// category by category, the way their menu items would.
        /// </summary>
        private void OpenStartUpPrograms()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT GP.PROGRAMID FROM " + TblNm.GROUPMENUPROGRAM + " GP ");
            sb.AppendLine(" INNER JOIN " + TblNm.MENUPROGRAM + " MP ON MP.SUBSYSTEMNO = GP.SUBSYSTEMNO AND MP.PROGRAMNO = GP.PROGRAMNO ");
            sb.AppendLine(" WHERE GP.SUBSYSTEMNO = @SUBSYSTEMNO AND GP.GROUPNO = @GROUPNO AND GP.[USE] = '*' AND MP.STARTUPSHOW = '*' AND GP.OPENTYPE IN (N'모달', N'모달리스') ");
            if (StDf.CSMNUUSE.Equals("Y")) sb.AppendLine(" AND GP.CS = '*' ");
            sb.AppendLine(" ORDER BY GP.CATEGORYNO, GP.ORDERNUM ");
            SqlParameter[] ps =
            {
                new SqlParameter("@SUBSYSTEMNO", SUBSYSTEMNO),
                new SqlParameter("@GROUPNO", Code.GetFd(Constants.Login.GROUPNO))
            };
            DataSet ds = new DataSet();
            IxveNix.Win.DataAccess.GetDataSet(ref ds, sb.ToString(), ps, CommandType.Text, "");
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                ToolButton_Open(row["PROGRAMID"].ToString());
            }
        }

        private void ToolButton_Open(string programID)
        {
            try
            {
                OpenProgram(programID);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 사역_Click(object sender, EventArgs e) { ToolButton_Open("ReportAll"); }
        private void 업무계획_Click(object sender, EventArgs e) { ToolButton_Open("ReportVisitAndWork"); }
        private void 사역보고_Click(object sender, EventArgs e) { ToolButton_Open("DayReport"); }
        private void toolWorkPlan_Click(object sender, EventArgs e) { ToolButton_Open("WokrCarPlan"); }
        private void 출결_Click(object sender, EventArgs e) { ToolButton_Open("Attention"); }
        private void 심방출결_Click(object sender, EventArgs e) { ToolButton_Open("AttentionVisit"); }
        private void 목장_Click(object sender, EventArgs e) { ToolButton_Open("AttentionCell"); }
        private void 수요출결_Click(object sender, EventArgs e) { ToolButton_Open("AttentionWednesday"); }
        private void 금요출결_Click(object sender, EventArgs e) { ToolButton_Open("AttentionFriday"); }
        private void toolStripD12_Click(object sender, EventArgs e) { ToolButton_Open("SearchD12"); }

        private void 검색_Click(object sender, EventArgs e) { 검색1_Click(sender, e); }
        private void 복수검색_Click(object sender, EventArgs e) { 복수검색1_Click(sender, e); }

        /// <summary>
        /// 이름검색 with the name box of the upper bar (txtName); the new state bar has its own box.
        /// </summary>
        private void 이름검색_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0) return;
            txtNameNew.Text = txtName.Text;
            이름검색1_Click(sender, e);
            txtName.Text = txtNameNew.Text;
        }

        /// <summary>
        /// Right button on 이름검색 offers the other keys to search by.
        /// </summary>
        private void 이름검색_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ctmsSearch.Show(Cursor.Position);
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 이름검색_Click(sender, e);
        }

        /// <summary>
        /// Search by a column of the person table holding exactly the text of the name box.
        /// </summary>
        private void SearchByColumn(string column)
        {
            try
            {
                string value = txtName.Text.Trim();
                if (value.Length == 0) return;
                ArrayList whereCond = new ArrayList();
                whereCond.Add(new DictionaryEntry(column, value));
                ArrayList orderCond = new ArrayList();
                orderCond.Add("NAME");
                FillPerson(whereCond, orderCond);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void ctmstsSearch_Number_Click(object sender, EventArgs e) { SearchByColumn("ID"); }
        private void ctmstsSearch_CarNumber_Click(object sender, EventArgs e) { SearchByColumn("CARNUMBER"); }
        private void ctmstsSearch_HTC_Click(object sender, EventArgs e) { SearchByColumn("HANDPHONE"); }

        /// <summary>
        /// 이름선택: the list holds the names like the one typed; choosing one searches it.
        /// </summary>
        private void comboNameList_Click(object sender, EventArgs e)
        {
            try
            {
                comboNameList.Items.Clear();
                if (txtName.Text.Trim().Length == 0 || TblNm.PTABLE.Length == 0) return;
                DataSet ds = new DataSet();
                IxveNix.Win.DataAccess.GetDataSet(ref ds,
                    " SELECT DISTINCT NAME FROM [" + TblNm.PTABLE + "] WHERE NAME LIKE @NAME ORDER BY NAME ",
                    new SqlParameter[] { new SqlParameter("@NAME", "%" + txtName.Text.Trim() + "%") }, CommandType.Text, "");
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    comboNameList.Items.Add(row["NAME"].ToString());
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboNameList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboNameList.SelectedIndex < 0) return;
            txtName.Text = comboNameList.Text;
            이름검색_Click(sender, e);
        }

        /// <summary>
        /// 가족검색: finds the person by name (동명이인선택 when several) and lists the family.
        /// </summary>
        private void btnName1_Click(object sender, EventArgs e)
        {
            if (sender == txtName1 && txtName1.Text.Length == 0) return;
            btnName11_Click(sender, e);
        }

        private void txtName1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnName11_Click(sender, e);
        }

        private void txtName1_TextChanged(object sender, EventArgs e)
        {
            txtHId1.Text = "";
        }

        /// <summary>
        /// 신앙세대주검색: the household of the person found by name, householder first.
        /// </summary>
        private void btnSearchHouseHolder_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.DBDISCONNECTYN.Equals("Y")) ReSetTime();
                txtHId2.Text = "";
                if (txtName2.Text.Equals("")) return;

                동명이인선택 frm = new 동명이인선택();
                DictionaryEntry de = frm.FindPHidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtName2.Text);
                if (de.Key == null || de.Value == null) return;
                txtHId2.Text = de.Key.ToString();

                ArrayList whereCond = new ArrayList();
                whereCond.Add(new DictionaryEntry("HID", de.Key.ToString()));
                ArrayList orderCond = new ArrayList();
                orderCond.Add("RELAORD");
                FillPerson(whereCond, orderCond);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtName2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSearchHouseHolder_Click(sender, e);
        }

        private void txtName2_TextChanged(object sender, EventArgs e)
        {
            txtHId2.Text = "";
        }

        /// <summary>
        /// ◀ ▶ step the district lists to the previous / next entry.
        /// </summary>
        private static void StepCombo(ToolStripComboBox combo, int step)
        {
            int index = combo.SelectedIndex + step;
            if (index >= 0 && index < combo.Items.Count) combo.SelectedIndex = index;
        }

        private void Range1RR_Click(object sender, EventArgs e) { StepCombo(cboRange1, -1); }
        private void Range1FF_Click(object sender, EventArgs e) { StepCombo(cboRange1, 1); }
        private void Range2RR_Click(object sender, EventArgs e) { StepCombo(cboRange2, -1); }
        private void Range2FF_Click(object sender, EventArgs e) { StepCombo(cboRange2, 1); }

        /// <summary>
        /// The district list follows the chosen year.
        /// </summary>
        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboYear.SelectedItem == null) return;
                DefineLists.FillGroup1Type3(ref cboRange, cboYear.SelectedItem.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Which person table the searches read: 0 the members (P), 1 the held members (PDELETE).
        /// </summary>
        public void comboPTableSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            TblNm.PTABLE = comboPTableSelect.SelectedIndex == 1 ? TblNm.PDELETE : TblNm.P;
        }

        /// <summary>The name of the person table chosen (교인, or StDf.PDELETENAME).</summary>
        public string GetPTableSelect()
        {
            return comboPTableSelect.Text;
        }

        /// <summary>
        /// 임시: the scratch list window.
        /// </summary>
        private void toolStripButtonTmp_Click(object sender, EventArgs e)
        {
            try
            {
                ShowTmpForm("임시");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 코드: the code settings program of the menu rows.
        /// </summary>
        private void toolStripButtonCode_Click(object sender, EventArgs e) { ToolButton_Open("CodeManager"); }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://remote-support.example/update/");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void toolStripStatusLabel3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://remote-support.example/manual/");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion
    }
}
