/*
 * Keeps the members of one service group, or of one of its subgroups, in SERVICE_NAME and shows
 * them in a grid with each person's attendance count and completion mark. Load fills the year and
 * group lists and takes the owning MDIForm. Picking a group fills the subgroup list and loads the
 * group's members; picking a subgroup loads that subgroup's members. Adding, deleting and batch
 * loading all pick the key the same way (the subgroup if one is selected with text, otherwise the
 * group), write to the database, then reload the grid through FillMultiSeekNameInfo or
 * FillMultiSeekNameLevel2. The name box looks a person up through a same-name picker and adds them
 * at once. Other buttons send members to, or take people from, the shared search results window
 * reached through _mdiForm.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Linq;
using IxveNix.Win;
using IxveNix.Win.Structs;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using DimodeChurch;
using DimodeChurch.Forms;
using DimodeChurch.Properties;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// Screen for editing the member list of one service group or subgroup for the chosen year.
    /// Every change is written straight to SERVICE_NAME and the grid is then reloaded from the
    /// database.
    /// </summary>
    public class 섬김그룹관리대상자입력 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region 엔티티
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        /// <summary>
        /// Top-level group list. Its SelectedItemKey is the defid used for loading and writing
        /// members when no subgroup is chosen, and btnToResultForm_Click uses it even when a
        /// subgroup is chosen.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
        /// <summary>
        /// Total row count of the loaded list, written by the load methods and shown with thousands
        /// separators by txtTotal_TextChanged.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        /// <summary>
        /// Member grid, bound to the first table of DsMultiSeekName on each reload. The add, delete
        /// and double-click handlers read its U, ID, defid and NAME cells by column name, so those
        /// names must match what the queries return.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekName;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// These three radio buttons choose which people btnLoadResultForm_Click reads from the
        /// search results window.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radio선택된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio검색된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio현재교인;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        /// <summary>
        /// Holds the ID of the person chosen for adding. The box is read-only; the name lookup
        /// fills it, and typing in the name box or emptying it clears it again.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeTextBox txtPNAME;
        /// <summary>
        /// Name-distinction suffix filled by the lookup and stored as NAMEDistinct when a person is
        /// inserted.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNameDistinct;
        private IxveNix.Win.Controls.DimodeGroupBox gbxSorted;
        /// <summary>
        /// Sort choice used only by btnToResultForm_Click, for the list query sent to the results
        /// window.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_U;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_Name;
        /// <summary>
        /// Subgroup list for the chosen group. When it has a selection with text, its key replaces
        /// the group key for loading and writing members.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeletePerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewPerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnLoadResultForm;

        /// <summary>
        /// Owning main window, taken from Owner during Load. The result-window handlers,
        /// FillMainData and btnMulti_Click use it directly, so they depend on Load having found an
        /// owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSuryo;
        /// <summary>
        /// Number of loaded rows marked complete. The box is left blank when that number is zero.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTotal1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrintSuryo;
        /// <summary>
        /// Whether ended groups are included in the group list. Changing it refills that list.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Year the group list is built for. Changing it refills the group list.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        /// <summary>
        /// Result of the latest member query. Each reload replaces it and rebinds the grid, and the
        /// completion count is taken from its first table.
        /// </summary>
        private System.Data.DataSet DsMultiSeekName = null;

        /// <summary>
        /// Component container released by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 생성자
        /// <summary>
        /// Builds the controls, applies the permissions for this screen, locks the two total boxes
        /// and reveals the manual completion button to admins.
        /// </summary>
        public 섬김그룹관리대상자입력()
        {
            // Must run first: it creates every control used below and sets Name, which
            // SetPermissions reads.
            InitializeComponent();
            // Permissions are looked up by this form's Name.
            SetPermissions(this.Name);
            #region TextBox Set
            // Both totals are display only; the load methods are what write them.
            this.txtTotal.ReadOnly = true;
            this.txtTotal1.ReadOnly = true;
            #endregion

            // The manual completion button is hidden in the designer and shown only to admins.
            if (IxveNix.Win.Constants.Login.IS_ADMIN)
            {
                this.btnSuryo.Visible = true;
            }
        }
        #endregion

        #region 콤보분류 - 검색년도, 부서, 그룹 등
        /// <summary>
        /// 콤보분류 - 검색년도, 부서, 그룹 등
        /// </summary>
        private void FillComboBox()
        {
            // The selection is cleared before the list is refilled, so no stale group stays
            // chosen.
            try
            {
                // Setting -1 raises comboMultiSeekDef_SelectedIndexChanged, whose guards skip both
                // the subgroup fill and the reload for -1. Any error in this method is dropped by
                // the empty catch, so Load goes on without a message.
                comboMultiSeekDef.SelectedIndex = -1;
                comboMultiSeekDef.Text = "";

                // Only users with the admin or attendance-admin flag are passed as admins. The
                // list depends on the year and on whether ended groups are included.
                IxveNix.Win.DimodeUtils.ServiceAtt.FillMultiSeekDefAttLevel1New(Login.IS_ADMIN || Login.IS_ATTADMIN, ref comboMultiSeekDef, Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
            }
            catch { }
        }
        #endregion

        #region 폼 로드
        /// <summary>
        /// Picks the server year, builds the group list, takes the owner window, opens the grid to
        /// multi-row selection, then reads this group's menu row for the ServiceSpecial program. An
        /// exception is shown through DisplayError, and the steps after it are skipped.
        /// </summary>
        private void 특별관리대상자_Load(object sender, EventArgs e)
        {
            try
            {
                // The years list must hold int items, because the server year is selected as an
                // int.
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboSearchYear);
                // Selecting the year raises cboSearchYear_SelectedIndexChanged, which fills the
                // group list once before FillComboBox fills it again.
                this.cboSearchYear.SelectedItem = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());
                // Clears the selection and fills the group list again for the year just chosen and
                // the current chkEnd state.
                FillComboBox();
                // Must run during Load, once the form has an owner, so the result-window handlers
                // have _mdiForm to work with.
                SetMdiform();
                // Replaces the designer's single-row setting so several members can be selected
                // and deleted together.
                this.DvMultiSeekName.MultiSelect = true;

                // Builds the lookup of the GROUPMENUPROGRAM row for the user's group number, this
                // subsystem and the program ID ServiceSpecial.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(IxveNix.Win.Constants.Login.GROUPNO));
                sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                sb.AppendLine(" AND PROGRAMID = 'ServiceSpecial' ");
                // The CS = '*' term is added only when the CSMNUUSE setting is Y.
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    sb.AppendLine(" AND CS = '*' ");
                }

                DataSet checkDs = DataAccess.GetDataSet(sb.ToString());
                if (checkDs.Tables[0].Rows.Count > 0)
                {
                    if (IxveNix.Win.DimodeUtils.Code.GetFd(checkDs.Tables[0].Rows[0]["USE"]).Equals("*"))
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 검색 - 섬김그룹관리대상자입력
        /// <summary>
        /// Loads the members of the top-level group selected in comboMultiSeekDef and logs the
        /// query to the history table.
        /// </summary>
        private void FillMultiSeekNameInfo()
        {
            // There is no catch here. A failed query or history write goes up to the calling
            // handler's catch, the grid is not rebound and the totals are left as they were.
            try
            {
                // Reads the definition row of the selected group by its key U.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.SERVICE_DEF);
                sb.AppendLine(" WHERE U = " + comboMultiSeekDef.SelectedItemKey);
                DataSet qds = DataAccess.GetDataSet(sb.ToString());
                if (qds.Tables[0].Rows.Count > 0)
                {
                    int ISSECRET = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(qds.Tables[0].Rows[0]["ISSECRET"]));
                    string NAME = IxveNix.Win.DimodeUtils.Code.GetFd(qds.Tables[0].Rows[0]["NAME"]);
                }

                sb = new StringBuilder();
                // Each member row gets the number of attendance records with attendance = 1 for
                // the same defid. The LEFT JOIN keeps members who have none, and their cnt is NULL
                // rather than 0.
                sb.AppendLine(" select U, ID, name, namedistinct , defid, isnull(suryogbn, '0') suryogbn , cnt, suryoetc ");
                // A NULL suryogbn is read as '0'. Only the value '1' shows the completion label;
                // every other value shows an empty cell.
                sb.AppendLine(" , CASE WHEN isnull(suryogbn, '0') = '1' THEN '수료' ");
                sb.AppendLine("     WHEN isnull(suryogbn, '0') <> '1' THEN '' ");
                sb.AppendLine(" ELSE ''  ");
                sb.AppendLine(" END AS 'suryogbnname'");
                // Members come from SERVICE_NAME, and the attendance counts are joined in from
                // att_service by ID.
                sb.AppendLine(" from " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                // The derived table AA has one row per ID, so the join adds at most one count to
                // each member row and never duplicates a member.
                sb.AppendLine(" left join  ( select id id1, count(*) CNT from");
                sb.AppendLine(" att_service where defid = " + comboMultiSeekDef.SelectedItemKey);
                sb.AppendLine(" AND attendance = 1  ");
                sb.AppendLine(" group by id  ) AA");
                sb.AppendLine(" on SERVICE_NAME.id = aa.id1 ");
                // The inner and the outer filter use the same key, so attendance a person has in
                // other groups is not counted. A member with 4 att_service rows marked 1 for this
                // defid shows 4, and a member with none shows an empty cell.
                sb.AppendLine(" where defid = " + comboMultiSeekDef.SelectedItemKey);
                // This name order is what the grid shows, because ApplyStyle turns column sorting
                // off.
                sb.AppendLine(" order by name ");

                // The field is replaced, not merged, so the grid and the counts below always
                // reflect this query alone.
                DsMultiSeekName = DataAccess.GetDataSet(sb.ToString());

                // The server date and the current time stamp the history entry.
                String CHGDATE = DimodeDate.GetServerYearMonthDay10();
                String CHGTIME = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistory = new ArrayList();
                arrHistory.Add(new DictionaryEntry("-1", "없음"));
                // The exact query text is logged under this form's name with the search action
                // label and the user's ID, PID and name.
                DataAccess.WriteHistory(sb.ToString(), this.Name, "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrHistory, CHGDATE, CHGTIME);

                // The grid is bound before ApplyStyle because ApplyStyle looks up columns by the
                // names the query returns.
                this.DvMultiSeekName.DataSource = DsMultiSeekName.Tables[0];
                // Clearing the current cell leaves no row preselected after a reload.
                DvMultiSeekName.CurrentCell = null;
                ApplyStyle();
                // Setting the text runs txtTotal_TextChanged, which adds thousands separators.
                txtTotal.Text = this.DvMultiSeekName.Rows.Count.ToString();

                // This count relies on the query mapping NULL to '0', so only rows stored as '1'
                // are counted. With 12 rows, 3 of them '1', the boxes show 12 and 3.
                DataRow[] FintTable = DsMultiSeekName.Tables[0].Select("suryogbn = '1'");
                if (FintTable.Length > 0)
                {
                    // With 1,500 completed rows the handler turns "1500" into "1,500".
                    this.txtTotal1.Text = FintTable.Length.ToString();
                }
                else
                {
                    // Zero completions show a blank box, not "0". An empty string also skips the
                    // formatting handler.
                    this.txtTotal1.Text = "";
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Names, shows, orders and sizes the member grid's columns after each bind. Both load
        /// methods call it, and it expects the columns U, ID, name, namedistinct, suryogbnname,
        /// suryogbn, cnt and suryoetc. A missing column throws inside the try and is shown through
        /// DisplayError.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Layout is suspended while the eight columns are changed and resumed once they
                // are all set.
                DvMultiSeekName.SuspendLayout();
                // Every column starts hidden. Only those set visible below are shown, so defid
                // stays hidden but is still in the row for the delete handler.
                DvMultiSeekName.ColumnsInvisibleAll();

                // Display order follows the order of the blocks below, starting at 0.
                Int32 nInitDisplayIndex = 0;

                // U is hidden but kept in the row, because the delete handler reads it as the key
                // of the row to delete.
                this.DvMultiSeekName.Columns["U"].HeaderText = "번호";
                this.DvMultiSeekName.Columns["U"].Visible = false;
                this.DvMultiSeekName.Columns["U"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["U"].Width = 50;
                nInitDisplayIndex++;

                // The add handler's duplicate check, its reselection loop and FillMainData all
                // read this column by the name ID.
                this.DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                this.DvMultiSeekName.Columns["ID"].Visible = true;
                this.DvMultiSeekName.Columns["ID"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["ID"].Width = 80;
                nInitDisplayIndex++;

                this.DvMultiSeekName.Columns["name"].HeaderText = "이름";
                this.DvMultiSeekName.Columns["name"].Visible = true;
                this.DvMultiSeekName.Columns["name"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["name"].Width = 80;
                nInitDisplayIndex++;

                // The name-distinction column has a blank header and sits right after the name.
                this.DvMultiSeekName.Columns["namedistinct"].HeaderText = " ";
                this.DvMultiSeekName.Columns["namedistinct"].Visible = true;
                this.DvMultiSeekName.Columns["namedistinct"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["namedistinct"].Width = 35;
                nInitDisplayIndex++;

                // The visible completion column shows the label computed in the query, and the raw
                // flag below stays hidden.
                this.DvMultiSeekName.Columns["suryogbnname"].HeaderText = "수료";
                this.DvMultiSeekName.Columns["suryogbnname"].Visible = true;
                this.DvMultiSeekName.Columns["suryogbnname"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["suryogbnname"].Width = 50;
                nInitDisplayIndex++;

                // The raw flag stays hidden. The completion count in the load methods reads this
                // field from the DataTable, not from the grid.
                this.DvMultiSeekName.Columns["suryogbn"].HeaderText = "suryogbn";
                this.DvMultiSeekName.Columns["suryogbn"].Visible = false;
                this.DvMultiSeekName.Columns["suryogbn"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["suryogbn"].Width = 50;
                nInitDisplayIndex++;

                // The attendance count from the AA join. It counts only rows with attendance = 1
                // under the same key as the list.
                this.DvMultiSeekName.Columns["cnt"].HeaderText = "횟수";
                this.DvMultiSeekName.Columns["cnt"].Visible = true;
                this.DvMultiSeekName.Columns["cnt"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["cnt"].Width = 50;
                nInitDisplayIndex++;

                // The visible widths add up to 80 + 80 + 35 + 50 + 50 + 200 = 495, just inside the
                // grid width of 510 set in InitializeComponent. The hidden U and suryogbn widths
                // do not count.
                this.DvMultiSeekName.Columns["suryoetc"].HeaderText = "사유";
                this.DvMultiSeekName.Columns["suryoetc"].Visible = true;
                this.DvMultiSeekName.Columns["suryoetc"].DisplayIndex = nInitDisplayIndex;
                this.DvMultiSeekName.Columns["suryoetc"].Width = 200;
                nInitDisplayIndex++;

                DvMultiSeekName.ResumeLayout();
                // Sorting is turned off after layout resumes, so the rows stay in the query's name
                // order. The delete handler's row index after a reload refers to that order.
                DvMultiSeekName.SortDisable();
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
        /// Same query shape as FillMultiSeekNameInfo, keyed on the subgroup instead of the group.
        /// ApplyStyle depends on both returning the same column names.
        /// </summary>
        private void FillMultiSeekNameLevel2()
        {
            // There is no catch here either, so failures reach the caller's DisplayError. Unlike
            // the group-level load, it does not read the definition row first.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select U, ID, name, namedistinct , defid, isnull(suryogbn, '0') suryogbn , cnt, suryoetc ");
                sb.AppendLine(" , CASE WHEN isnull(suryogbn, '0') = '1' THEN '수료' ");
                sb.AppendLine("     WHEN isnull(suryogbn, '0') <> '1' THEN '' ");
                sb.AppendLine(" ELSE ''  ");
                sb.AppendLine(" END AS 'suryogbnname'");
                sb.AppendLine(" from " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                sb.AppendLine(" left join  ( select id id1, count(*) CNT from");
                // The subgroup key drives both the attendance count and the member filter. A
                // subgroup's counts therefore come only from attendance recorded under that
                // subgroup.
                sb.AppendLine(" att_service where defid = " + comboMultiSeekDefSub.SelectedItemKey);
                sb.AppendLine(" AND attendance = 1  ");
                sb.AppendLine(" group by id  ) AA");
                sb.AppendLine(" on SERVICE_NAME.id = aa.id1 ");
                sb.AppendLine(" where defid = " + comboMultiSeekDefSub.SelectedItemKey);
                sb.AppendLine(" ORDER BY NAME ");

                // Both levels fill the same field, so the binding, styling and totals below work
                // the same way at either level.
                DsMultiSeekName = DataAccess.GetDataSet(sb.ToString());

                String CHGDATE = DimodeDate.GetServerYearMonthDay10();
                String CHGTIME = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistory = new ArrayList();
                arrHistory.Add(new DictionaryEntry("-1", "없음"));
                // The query is logged with the same search action label as the group-level load.
                DataAccess.WriteHistory(sb.ToString(), this.Name, "검색", Login.USERID, Login.USERPID, Login.USERNAME, arrHistory, CHGDATE, CHGTIME);

                this.DvMultiSeekName.DataSource = DsMultiSeekName.Tables[0];
                DvMultiSeekName.CurrentCell = null;
                ApplyStyle();
                txtTotal.Text = this.DvMultiSeekName.Rows.Count.ToString();

                // Same count rule as the group level: only rows whose flag is '1' after the NULL
                // mapping are counted.
                DataRow[] FintTable = DsMultiSeekName.Tables[0].Select("suryogbn = '1'");
                if (FintTable.Length > 0)
                {
                    this.txtTotal1.Text = FintTable.Length.ToString();
                }
                else
                {
                    this.txtTotal1.Text = "";
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks that a group is chosen, and a subgroup too when the group needs one, then loads
        /// the members at the chosen level.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both the index and the text are tested, so a cleared box counts as no group even
                // if an index remains.
                if (comboMultiSeekDef.SelectedIndex == -1 || comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                // A subgroup is required only when the group has children.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (IxveNix.Win.DimodeUtils.ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // The subgroup key is used only when a subgroup is selected and its text is not
                // empty; otherwise the group key is used. The add, delete and load handlers repeat
                // this test, so rows are written under the same key the grid is reloaded with.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }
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
        /// Runs on every group change, including changes raised while the list is refilled. For a
        /// real selection it rebuilds the subgroup list for that group and then loads the group's
        /// own members.
        /// </summary>
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // The old subgroup selection is cleared before the list is refilled, so a
                    // subgroup key from the previous group is never used.
                    this.comboMultiSeekDefSub.SelectedIndex = -1;

                    // The subgroup list is filled from the new group's key, so it holds only the
                    // entries for that key.
                    IxveNix.Win.DimodeUtils.ServiceAtt.FillMultiSeekDefAttLevel2(ref comboMultiSeekDefSub, comboMultiSeekDef.SelectedItemKey);
                }

                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    // Changing the group shows the group-level list at once, before any subgroup
                    // is picked.
                    FillMultiSeekNameInfo();
                }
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
        /// Adds the person in txtPID and txtPNAME under the chosen key, then reloads the grid,
        /// clears the input boxes and moves the current row to the new person. The name-box lookup
        /// calls it too, passing its own sender and event arguments.
        /// </summary>
        private void btnNewPerson_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The ID is kept here because btnClear_Click empties txtPID before the new row is
                // searched for.
                string PID = this.txtPID.Text;

                // Only the index is tested here, while the search button also requires text.
                if (comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (IxveNix.Win.DimodeUtils.ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // A name is required; the ID is then checked by CheckIdName.
                if (this.txtPNAME.Text.Equals(""))
                {
                    InformationMessage("추가하려는 교인을 입력해주세요.");
                    return;
                }
                // CheckIdName shows its own message, so this branch just stops.
                if (!CheckIdName())
                {
                    return;
                }

                // Duplicates are checked only against the rows now in the grid, which are the
                // members of the selected key.
                if (this.DvMultiSeekName.ColumnContains("ID", this.txtPID.Text))
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }
                // Column and value pairs for GetInsertClause: ID, NAME, NAMEDistinct and the DEFID
                // chosen below.
                ArrayList arrValue = new ArrayList();
                // CheckIdName has already rejected an empty or "0" ID before this conversion.
                arrValue.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtPID.Text)));
                arrValue.Add(new DictionaryEntry("NAME", this.txtPNAME.Text));
                arrValue.Add(new DictionaryEntry("NAMEDistinct", this.txtNameDistinct.Text));

                // Same key rule as the search, so the new row belongs to the list that is reloaded
                // below.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    arrValue.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    arrValue.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                // The shared SQL builder turns the table name and the pairs into the INSERT text.
                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.SERVICE_NAME, arrValue);

                // Execute gets the form name, the action label and the person's ID and name for
                // its log, and its result is taken as the affected row count.
                int result = DataAccess.Execute(sql, this.Name, "추가", this.txtPID.Text, txtPNAME.Text);

                // No affected rows is treated as a failure. The throw lands in the catch below and
                // shows an error.
                if (result == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }
                else
                {
                    if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                    {
                        FillMultiSeekNameLevel2();
                    }
                    else
                    {
                        FillMultiSeekNameInfo();
                    }

                    // Empties the name, ID and suffix boxes so the next entry starts blank. The
                    // sender and event arguments are passed through as they came.
                    btnClear_Click(sender, e);
                    // After the reload the added person is found by ID and made current. If the ID
                    // is not found, no row is selected.
                    int CurrentRow = -1;
                    // Each ID cell is compared as text with the saved PID. For PID 1024, the first
                    // row whose ID cell reads 1024 becomes current.
                    foreach (DataGridViewRow dRow in DvMultiSeekName.Rows)
                    {
                        if (dRow.Cells["ID"].Value.ToString().Equals(PID))
                        {
                            CurrentRow = dRow.Index;
                            break;
                        }
                    }
                    if (CurrentRow > -1)
                    {
                        // In full-row selection mode, setting CurrentCell also selects that whole
                        // row.
                        this.DvMultiSeekName.CurrentCell = this.DvMultiSeekName.Rows[CurrentRow].Cells["ID"];
                    }

                    // Focus goes back to the name box, ready for the next entry.
                    this.txtPNAME.Focus();
                }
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
        /// Deletes each selected grid row from SERVICE_NAME by its U. Rows with attendance data are
        /// confirmed and backed up first. The grid is then reloaded, and the current row is moved
        /// when one row was deleted.
        /// </summary>
        private void btnDeletePerson_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The load methods clear the current cell, so right after a search no row is
                // current and this message appears until a row is clicked.
                if (DvMultiSeekName.CurrentRow == null)
                {
                    InformationMessage("삭제할 교인을 선택해주세요.");
                    return;
                }
                string nId = "";

                string defid = "";
                string id = "";
                // Each selected row is handled on its own, so a multi-row delete can prompt once
                // per row that has attendance data.
                int nRowSelected = DvMultiSeekName.SelectedRows.Count;
                int nRowIndex = 0;
                foreach (DataGridViewRow dRow in DvMultiSeekName.SelectedRows)
                {
                    // U is the key for the DELETE, while defid and ID are the keys for the
                    // attendance check and the backup.
                    nId = dRow.Cells["U"].Value.ToString();

                    defid = dRow.Cells["defid"].Value.ToString();
                    id = dRow.Cells["id"].Value.ToString();
                    // Rows with attendance records are deleted only after confirmation and after a
                    // copy is saved. Rows without attendance records are deleted without a prompt.
                    if (GetCountAttSpecial(defid, id))
                    {
                        // Any answer other than OK skips this row, and it stays in the group.
                        DialogResult dr = ConfirmMessage("그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");

                        if (dr == DialogResult.OK)
                        {
                            // The backup runs before the delete so the row still exists to be
                            // copied.
                            BackupMultiSeekName(defid, id);

                            ArrayList arrValue = new ArrayList();
                            // The delete is keyed on U, the row number, and not on defid plus ID.
                            arrValue.Add(new DictionaryEntry("U", nId));
                            // GetDeleteClause builds the DELETE from the single pair U = nId.
                            string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.SERVICE_NAME, arrValue);

                            int result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                        }
                    }
                    else
                    {
                        ArrayList arrValue = new ArrayList();
                        arrValue.Add(new DictionaryEntry("U", nId));
                        // Same U-keyed DELETE as the confirmed branch, without the prompt and the
                        // backup.
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.SERVICE_NAME, arrValue);

                        int result = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text, DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                    }
                    // After the loop this holds the index of the last row visited, which is the
                    // position used below when a single row was deleted.
                    nRowIndex = dRow.Index;
                }
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }
                // After a single-row delete, the row above the deleted position becomes current.
                // Deleting index 3 selects index 2; deleting index 0 selects index 0.
                if (nRowSelected < 2)
                {
                    if (nRowIndex == 0) nRowIndex++;
                    // If the delete emptied the grid, no current cell is set.
                    if (DvMultiSeekName.Rows.Count != 0) DvMultiSeekName.CurrentCell = DvMultiSeekName.Rows[nRowIndex - 1].Cells["ID"];
                }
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
        /// Doubles single quotes so a value can sit inside a SQL string literal, and turns null
        /// into an empty string. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns true when ATT_SERVICE holds at least one record for this defid and ID.
        /// </summary>
        private bool GetCountAttSpecial(string defid, string id)
        {
            // There is no catch here. A query error reaches the delete handler's catch, which ends
            // its loop; rows deleted before that stay deleted, and the grid is not reloaded.
            bool isRow = false;

            try
            {
                // An empty key is swapped for a fixed negative number before it goes into the
                // query.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }
                if (id.Equals(""))
                {
                    id = "-998877";
                }

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select COUNT(*) from " + IxveNix.Win.Constants.TblNm.ATT_SERVICE);
                // Both keys are compared as quoted strings after SqlQuote doubles any single quote
                // in them.
                sb.AppendLine(" WHERE DEFID = '" + SqlQuote(defid) + "' AND ID = '" + SqlQuote(id) + "'");

                // The COUNT(*) result is read as an int, and any value above 0 marks the row as
                // having attendance data.
                int CNT = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sb.ToString());

                if (CNT > 0)
                {
                    isRow = true;
                }

            }
            finally
            {
            }
            return isRow;
        }


        /// <summary>
        /// Copies the member rows into SERVICE_NAME_DELETE along with the current user's name
        /// before they are deleted.
        /// </summary>
        private void BackupMultiSeekName(string defid, string id)
        {
            // Its own catch shows any error and returns normally, so the delete handler deletes
            // the row even when the copy failed.
            try
            {
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }
                if (id.Equals(""))
                {
                    id = "-998877";
                }
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO " + IxveNix.Win.Constants.TblNm.SERVICE_NAME_DELETE);
                // U, ID, NAME, NAMEDISTINCT, DEFID, PID and suryogbn are copied as stored, and
                // username receives the current user's name as a quoted literal.
                sb.AppendLine(" ( U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn], username ) ");
                sb.AppendLine(" SELECT U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn] , '" + SqlQuote(Login.USERNAME) + "'");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                // The match is on DEFID and ID, so every row for that person in that group is
                // copied, not only the row that will be deleted.
                sb.AppendLine(" WHERE DEFID = '" + SqlQuote(defid) + "' AND ID = '" + SqlQuote(id) + "'");
                int result = 0;
                // The copy is logged with the delete action label and no person ID or name.
                result = DataAccess.Execute(sb.ToString(), this.Name, "삭제", "", "");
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
        /// Sends the members of the selected group to the shared search results window, as a person
        /// list and as counts per STATE.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here, before any query is built or logged.
                if (this.DvMultiSeekName.Rows.Count == 0)
                {
                    InformationMessage("검색된 분이 없습니다.");
                    return;
                }
                // Runs only when the DBDISCONNECTYN setting is "Y".
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }
                // This is always the top-level group key, even when a subgroup is selected.
                string defid = comboMultiSeekDef.SelectedItemKey.ToString();

                // DefID filter for the inner member query.
                ArrayList alWhere = new ArrayList { new DictionaryEntry("DefID", defid) };
                // Despite its name, alOrder holds conditions for the outer WHERE, not sort terms.
                ArrayList alOrder = new ArrayList();
                // Each entry is a condition that is always true. The entries add terms to the
                // WHERE clause but filter nothing.
                alOrder.Add(new DictionaryEntry("", "3=3"));
                alOrder.Add(new DictionaryEntry("", "4=4"));
                alOrder.Add(new DictionaryEntry("", "5=5"));
                alOrder.Add(new DictionaryEntry("", "6=6"));

                StringBuilder sb = new StringBuilder();
                // The configured select list is a template. Its PTABLE token becomes the alias A
                // used below, and its PWPWPWPW token becomes Constants.EVNKEY.
                string TPITEMSUSE = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", "A");
                sb.AppendLine(" SELECT " + TPITEMSUSE.Replace("PWPWPWPW", Constants.EVNKEY) );
                sb.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                sb.AppendLine(" JOIN ( ");
                sb.AppendLine("                SELECT U, ID  ");
                sb.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                // GetWhere turns alWhere into the inner query's WHERE clause, so B holds the U and
                // ID of the group's members and the join keeps only those people.
                sb.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine("      ) B ON A.ID = B.ID ");
                sb.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alOrder, SQLStringBuilder.AndOr.AND));

                // Counts members per STATE over the same join as the list query. It gets no ORDER
                // BY, because it is built before the sort is added.
                StringBuilder sb1 = new StringBuilder();

                // Counts people by STATE from the person table over the same member join, for the
                // per-state view of the results window.
                sb1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                sb1.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                sb1.AppendLine(" JOIN ( ");
                sb1.AppendLine("                SELECT U, ID  ");
                sb1.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                sb1.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                sb1.AppendLine("      ) B ON A.ID = B.ID ");
                sb1.AppendLine(" GROUP BY STATE ");

                // The sort is appended only to the list query. If neither option is checked, no
                // ORDER BY is added; by default the name option is checked.
                if (rdoSort_Name.Checked)
                    sb.AppendLine(" ORDER BY A.NAME");
                else if (rdoSort_U.Checked)
                    sb.AppendLine(" ORDER BY B.U");

                string CHGDATE = DimodeDate.GetServerYearMonthDay10();
                string CHGTIME = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistory = new ArrayList();
                arrHistory.Add(new DictionaryEntry("-1", "없음"));
                // Only the list query is logged, with the results-window action label.
                DataAccess.WriteHistory(sb.ToString(), this.Name, "검색결과창", Login.USERID, Login.USERPID, Login.USERNAME, arrHistory, CHGDATE, CHGTIME);

                // With MAINNEWSTATESHOW set to "Y", the existing result window is refilled with
                // the per-state counts. Otherwise the window is shown and filled with the plain
                // list.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string nLastBtn = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // _lastQry keeps the list query on the main window before the results window
                    // is refilled from it.
                    _mdiForm._lastQry = sb.ToString();

                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).FillMainStateCountNewNew(sb.ToString(), sb1.ToString());
                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).MainSelectStateData();
                }
                else
                {
                    // ShowResForm runs before the lookups so the results-window entry in
                    // _htDockingFormsNew exists to be cast.
                    _mdiForm.ShowResForm("검색결과");
                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).FillPerson(sb.ToString());
                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).SetDataToDetailForm();
                }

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
        /// Adds people from the shared search results window to the selected group or subgroup in
        /// one batch.
        /// </summary>
        private void btnLoadResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // A group is required, and a subgroup too when isParent reports that the group has
                // them.
                if (comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("특별 그룹을 선택해주세요.");
                    return;
                }

                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (IxveNix.Win.DimodeUtils.ServiceAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // alSQL gathers one INSERT per new person, and arrValue is rebuilt for each
                // person.
                ArrayList alSQL = new ArrayList();
                ArrayList arrValue;

                // The result window is shown before it is read, so its entry can be looked up in
                // _htDockingFormsNew.
                _mdiForm.ShowResForm("검색결과");
                ArrayList loadIds = null;
                // The radio buttons choose the source: selected rows, every searched row, or the
                // current row. Searched is checked by default.
                if (radio선택된교인.Checked)
                    loadIds = (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).GetSelectedPIDsNAMEsNAMEDISTINCTs();
                else if (radio검색된교인.Checked)
                    loadIds = (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).GetSearchedPIDsNAMEsNAMEDISTINCTs();
                else if (radio현재교인.Checked)
                    loadIds = (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).GetCurrentPIDsNAMEsNAMEDISTINCTs();
                if (loadIds.Count == 0)
                {
                    InformationMessage("불러올 교인이 없습니다.");
                    return;
                }

                ArrayList alAfter = new ArrayList();
                // Each TrioEntry gives the ID in Value1, the name in Value2 and the
                // name-distinction suffix in Value3, matching the insert pairs below.
                foreach (TrioEntry s in loadIds)
                {
                    // People already in the grid are skipped. Only new ones get an insert and a
                    // history entry.
                    if (DvMultiSeekName.ColumnContains("ID", s.Value1))
                    {
                        continue;
                    }

                    arrValue = new ArrayList();
                    arrValue.Add(new DictionaryEntry("ID", s.Value1));
                    arrValue.Add(new DictionaryEntry("NAME", s.Value2));
                    arrValue.Add(new DictionaryEntry("NAMEDISTINCT", s.Value3));

                    // ID and name pairs go to ExecuteMultiple for its log of what was added.
                    alAfter.Add(new DictionaryEntry(s.Value1, s.Value2));
                    // Same key rule as the other write paths, so every row in the batch goes under
                    // the key the grid is reloaded with.
                    if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                    {
                        arrValue.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                    }
                    else
                    {
                        arrValue.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                    }

                    string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.SERVICE_NAME, arrValue);
                    alSQL.Add(sql);
                }
                // An empty batch means everyone loaded was already a member.
                if (alSQL.Count == 0)
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }
                // All inserts are passed in one call, not executed one at a time.
                int result = DataAccess.ExecuteMultiple(alSQL, this.Name, ((DimodeFlatButton)sender).Text, alAfter);

                // The reload uses the same level as the key the rows were written under, so the
                // new members appear at once.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("") && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    FillMultiSeekNameLevel2();
                }
                else
                {
                    FillMultiSeekNameInfo();
                }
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
        /// Empties the name, ID and name-distinction boxes. The Clear button calls it, and so does
        /// the add handler after each insert.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Emptying the name first also raises txtPNAME_TextChanged, which empties txtPID
                // as well.
                this.txtPNAME.Text = string.Empty;
                this.txtPID.Text = string.Empty;
                this.txtNameDistinct.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // The owner must be an MDIForm. Other owner types make this cast throw, which Load
                // catches and reports; with no owner, _mdiForm stays null.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {
            }
        }

        private void txtPNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the ID, so an old ID is never paired with a new
                // name.
                if (txtPNAME.Text.Equals(""))
                    this.txtPID.Text = "";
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
        /// When focus leaves the name box and no ID is set yet, looks the name up through the
        /// same-name picker. If a person is picked, it fills the boxes and adds that person.
        /// </summary>
        private void txtPNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // A filled ID means a person is already chosen, so no lookup is done.
                if (!this.txtPID.Text.Trim().Equals(""))
                    return;//PID가 있으면 검색 안함

                // An empty name only keeps the ID empty, and nobody is looked up or added.
                if (txtPNAME.Text.Length == 0)
                    this.txtPID.Text = string.Empty;
                else
                {
                    // A new picker instance is made for each lookup.
                    DimodeChurch.Forms.공통.동명이인선택 findsamePerson = new DimodeChurch.Forms.공통.동명이인선택();
                    // A null key or value means no person was picked, and the box is left as
                    // typed.
                    DictionaryEntry de = findsamePerson.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPNAME.Text, "");
                    if (de.Key == null || de.Value == null)
                        return;

                    // Setting the name raises txtPNAME_TextChanged, but the name is not empty
                    // then, so the ID just set is kept.
                    this.txtPID.Text = de.Key.ToString();
                    this.txtPNAME.Text = de.Value.ToString();

                    // Reads the person row by the new ID to get the name-distinction suffix.
                    DataTable TablePN = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPID.Text);
                    // The name-distinction suffix is filled only when exactly one row comes back
                    // for the ID.
                    if (TablePN.Rows.Count == 1)
                    {
                        this.txtNameDistinct.Text = TablePN.Rows[0]["NAMEDISTINCT"].ToString();
                    }

                    if (!this.txtPID.Text.Equals(""))
                    {
                        // A successful lookup adds the person at once, with the same checks as the
                        // add button.
                        this.btnNewPerson_Click(sender, e);
                        return;
                    }
                }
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
        /// Rejects an empty or "0" ID, then checks that the ID and the name belong to the same
        /// person.
        /// </summary>
        private bool CheckIdName()
        {
            // Starts true and turns false on either failed check, and each failure shows the same
            // message.
            bool bResult = true;

            try
            {
                if (this.txtPID.Text.Equals("") || this.txtPID.Text.Equals("0"))
                {
                    bResult = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    // IsIdNameCheck compares the ID with the typed name. On a mismatch, focus goes
                    // back to the name box for a new entry.
                    if (!IxveNix.Win.DimodeUtils.PTable.IsIdNameCheck(this.txtPID.Text, this.txtPNAME.Text))
                    {
                        bResult = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtPNAME.Focus();
                    }
                }
            }
            finally
            {
            }
            return bResult;
        }
        /// <summary>
        /// Marks each KeyDown as handled for the control this handler is attached to.
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Marks each typed character as handled, so none reaches the box this handler is attached
        /// to.
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            {
            }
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
            finally
            {
            }
        }
        private void DvMultiSeekName_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows the person on the current grid row in the search results window.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                // With no current row, as right after a reload, there is nothing to show.
                if (this.DvMultiSeekName.CurrentRow == null)
                    return;
                string strPID = this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString();

                // A row with an empty ID is ignored.
                if (strPID == "")
                    return;

                // arrWhere holds the single ID condition, and arrOrder sorts by NAME ascending.
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("ID", strPID));
                ArrayList arrOrder = new ArrayList();
                arrOrder.Add(new DictionaryEntry("NAME", "ASC"));

                // With MAINNEWSTATESHOW set to Y, the results window is filled with the person and
                // the per-state counts. Otherwise the main window's FillPerson gets a plain
                // select.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList arrOrder1 = new ArrayList();
                    // The IN condition is built as a full WHERE clause, then the keyword is
                    // stripped so it can be one term among the others.
                    arrOrder1.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", arrWhere).Replace("WHERE", "") + ""));

                    //특수상태 쿼리 고려
                    arrOrder1.Add(new DictionaryEntry("", "3=3"));
                    arrOrder1.Add(new DictionaryEntry("", "4=4"));
                    arrOrder1.Add(new DictionaryEntry("", "5=5"));
                    arrOrder1.Add(new DictionaryEntry("", "6=6"));

                    StringBuilder sb1 = new StringBuilder();

                    // Counts by STATE over the rows that match the ID term and the always-true
                    // terms.
                    sb1.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb1.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sb1.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arrOrder1, SQLStringBuilder.AndOr.AND));
                    sb1.AppendLine(" GROUP BY STATE ");

                    // _lastQry is cleared, then read back after FillPerson, so the count call gets
                    // whatever FillPerson leaves there.
                    _mdiForm._lastQry = "";
                    // The results window is shown before its entry is cast.
                    _mdiForm.ShowResForm("검색결과");
                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).FillPerson(arrOrder1, arrOrder, SQLStringBuilder.AndOr.AND);

                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).FillMainStateCountNewNew(_mdiForm._lastQry, sb1.ToString());
                    (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).MainSelectStateData();
                }
                else
                {
                    // With a single condition, joining with OR matches on the ID alone.
                    string qry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", arrWhere, SQLStringBuilder.AndOr.OR);
                    // GetOrder appends the NAME ASC sort to the select.
                    qry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(arrOrder);
                    // In this branch the main window fills the person itself, not the results
                    // window.
                    _mdiForm.FillPerson(qry);
                }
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
        /// Double-clicking a cell runs FillMainData for the grid's current row.
        /// </summary>
        private void DvMultiSeekName_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            FillMainData();
        }
        #endregion

        #region 도움말
        private void 교인검색_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Opens the manual path with the shell's default handler.
            System.Diagnostics.Process.Start(IxveNix.Win.Constants.Manual.교적_교인검색);
        }
        #endregion

        private void txtPNAME_MouseLeave(object sender, EventArgs e)
        {
            // Runs only when both Win8Point1 settings are on. The Tab moves focus away, which
            // raises Leave and its lookup.
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {
                    // No Tab is sent when a person is already chosen or the name is blank.
                    if (!this.txtPID.Text.Trim().Equals(""))
                        return;
                    if (txtPNAME.Text.Trim().Equals(""))
                        return;
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        /// <summary>
        /// Sends everyone whose CVNAME is one of three fixed values to the results window, sorted
        /// by CVNAME then NAME, after logging the query.
        /// </summary>
        private void btnToResultForm1_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                ArrayList arrWhere = new ArrayList();
                ArrayList arrIN = new ArrayList();
                // The three CVNAME values become one IN condition below.
                arrIN.Add(new DictionaryEntry("CVNAME", "시무장로"));
                arrIN.Add(new DictionaryEntry("CVNAME", "시무권사"));
                arrIN.Add(new DictionaryEntry("CVNAME", "안수집사"));

                // Same IN-to-term step as in FillMainData, here over the three CVNAME values.
                arrWhere.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("CVNAME", arrIN).Replace("WHERE", "") + ""));
                ArrayList arrOrder = new ArrayList();
                // The sort columns are given here as plain names, not as name and direction pairs.
                arrOrder.Add("CVNAME");
                arrOrder.Add("NAME");

                string hQry = string.Empty;

                // With the IN term as the only condition, joining with OR does not widen the
                // match.
                hQry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", arrWhere, SQLStringBuilder.AndOr.OR);
                hQry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(arrOrder);

                String CHGDATE = DimodeDate.GetServerYearMonthDay10();
                String CHGTIME = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistory = new ArrayList();
                arrHistory.Add(new DictionaryEntry("-1", "없음"));
                // The query is logged with the results-window action label before the window is
                // filled.
                DataAccess.WriteHistory(hQry, this.Name, "검색결과창", Login.USERID, Login.USERPID, Login.USERNAME, arrHistory, CHGDATE, CHGTIME);

                _mdiForm.ShowResForm("검색결과");
                (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).FillPerson(hQry);
                (_mdiForm._htDockingFormsNew["검색결과"] as DimodeChurch.Forms.보기.검색결과).SetDataToDetailForm();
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
        /// Logs the entry, then opens the multi-group selection screen as a modal dialog owned by
        /// this form.
        /// </summary>
        private void btnMulti_Click(object sender, EventArgs e)
        {
            try
            {
                String CHGDATE = DimodeDate.GetServerYearMonthDay10();
                String CHGTIME = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrHistory = new ArrayList();
                arrHistory.Add(new DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory("그룹멀티선택진입", this.Name, "복수선택", Login.USERID, Login.USERPID, Login.USERNAME, arrHistory, CHGDATE, CHGTIME);


                DimodeChurch.Forms.검색.그룹멀티선택 form = new DimodeChurch.Forms.검색.그룹멀티선택();
                // Owner is set to this form, so the dialog can reach this screen through Owner.
                form.Owner = this;
                // The dialog gets the same main window that this form holds.
                form._mdiForm = _mdiForm;
                form.BringToFront();
                // ShowDialog returns only when the dialog closes, so this handler waits until
                // then.
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkISSECRET_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {

        }

        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the subgroup from the group handler raises this event with -1; the
                // guard skips a reload in that case.
                if (comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    // Loads only the subgroup's members, replacing the group-level list in the
                    // grid.
                    FillMultiSeekNameLevel2();
                }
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
        /// Opens 섬김그룹체크 when ServiceSpecial is permitted for the user's group number, and closes
        /// this form; otherwise shows a no-permission message.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                // Each setup button checks its own program ID. When allowed, it opens the target
                // screen and closes this one.
                isPerm = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("ServiceSpecial", Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    // The target form is shown modeless before this form closes.
                    섬김그룹체크 form = new 섬김그룹체크();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                // The permission is checked against the ServiceSpecialPermission program ID, under
                // the CSMNUUSE setting.
                isPerm = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("ServiceSpecialPermission", Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    섬김그룹권한설정 form = new 섬김그룹권한설정();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                isPerm = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("ServiceSpecialPerson", Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {

                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                // The permission is checked against the ServiceSpecialDef program ID.
                isPerm = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("ServiceSpecialDef", Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    섬김그룹관리 form = new 섬김그룹관리();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool isPerm = false;
                // The permission is checked against the ServiceSpecialStatistic program ID.
                isPerm = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("ServiceSpecialStatistic", Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);
                if (isPerm)
                {
                    섬김그룹통계 form = new 섬김그룹통계();
                    form.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSuryo_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reformats the total with thousands separators whenever its text changes, so the count
        /// written by the load methods is shown grouped.
        /// </summary>
        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTotal.Text != "")
                {
                    // Commas are stripped before parsing because the box already holds formatted
                    // text. For example, "1,234" parses to 1234 and is written back as "1,234", so
                    // a repeated event leaves it unchanged.
                    string sMoney = this.txtTotal.Text.Replace(",", "");
                    this.txtTotal.Text = string.Format("{0:#,##0}", Convert.ToDouble(sMoney));
                    // Rewriting Text moves the caret, so it is put back at the end.
                    this.txtTotal.SelectionStart = this.txtTotal.TextLength;
                    this.txtTotal.SelectionLength = 0;
                }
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
        /// Handles typing in the name box: any key clears the ID, and Enter runs the picker lookup
        /// and the add.
        /// </summary>
        private void txtPNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any keystroke in the name box drops the chosen ID, so edited text always needs a
                // new lookup.
                this.txtPID.Text = "";
                // Enter runs the same lookup-and-add as leaving the box.
                if (e.KeyChar == '\r')
                {
                    // Enter on an empty box leaves the ID empty and adds nobody.
                    if (txtPNAME.Text.Length == 0)
                        this.txtPID.Text = string.Empty;
                    else
                    {
                        DimodeChurch.Forms.공통.동명이인선택 findsamePerson = new DimodeChurch.Forms.공통.동명이인선택();
                        // Same picker call as txtPNAME_Leave; a null key or value means nothing
                        // was picked, and the box is left as typed.
                        DictionaryEntry de = findsamePerson.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPNAME.Text, "");
                        if (de.Key == null || de.Value == null)
                            return;

                        this.txtPID.Text = de.Key.ToString();
                        this.txtPNAME.Text = de.Value.ToString();

                        DataTable TablePN = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPID.Text);
                        // The suffix is filled only when exactly one row comes back for the ID.
                        if (TablePN.Rows.Count == 1)
                        {
                            this.txtNameDistinct.Text = TablePN.Rows[0]["NAMEDISTINCT"].ToString();
                        }

                        if (!this.txtPID.Text.Equals(""))
                        {
                            // The add receives this KeyPress sender and arguments and passes them
                            // on to btnClear_Click.
                            this.btnNewPerson_Click(sender, e);
                            return;
                        }
                    }
                }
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
        /// Same formatting as txtTotal_TextChanged, for the completion count. Empty text, used for
        /// zero completions, is left alone.
        /// </summary>
        private void txtTotal1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTotal1.Text != "")
                {
                    string sMoney = this.txtTotal1.Text.Replace(",", "");
                    this.txtTotal1.Text = string.Format("{0:#,##0}", Convert.ToDouble(sMoney));
                    this.txtTotal1.SelectionStart = this.txtTotal1.TextLength;
                    this.txtTotal1.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPrintSuryo_Click(object sender, EventArgs e)
        {
        }

        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same fill as FillComboBox, but without clearing the current selection first.
                IxveNix.Win.DimodeUtils.ServiceAtt.FillMultiSeekDefAttLevel1New(Login.IS_ADMIN || Login.IS_ATTADMIN, ref comboMultiSeekDef, Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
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
        /// Refills the group list for the current year with the new ended-groups setting, without
        /// clearing the selection first.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.DimodeUtils.ServiceAtt.FillMultiSeekDefAttLevel1New(Login.IS_ADMIN || Login.IS_ATTADMIN, ref comboMultiSeekDef, Login.USERPID, cboSearchYear.Text, chkEnd.Checked);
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
        /// Releases the component container when disposing, then lets the base form dispose itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and attaches every handler above by name; txtPNAME, for
        /// example, gets TextChanged, MouseLeave, Leave and KeyPress. The grid starts read-only
        /// with full-row selection, the completion buttons start hidden, and Name is set here,
        /// which the constructor's SetPermissions reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvMultiSeekName = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radio선택된교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio검색된교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio현재교인 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDeletePerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewPerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameDistinct = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnPrintSuryo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSuryo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxSorted = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoSort_U = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoSort_Name = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnLoadResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtTotal1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.gbxSorted.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrintSuryo);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSuryo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLoadResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxSorted);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1016, 771);
            this.dimodeGroupBoxFill1.TabStop = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(211, 708);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(95, 12);
            this.dimodeLabel5.TabIndex = 4;
            this.dimodeLabel5.Text = "총인원/수료인원";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // comboMultiSeekDef
            // 
            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(21, 36);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDef.TabIndex = 0;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(316, 704);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(81, 21);
            this.txtTotal.TabIndex = 25;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtTotal.TextChanged += new System.EventHandler(this.txtTotal_TextChanged);
            // 
            // DvMultiSeekName
            // 
            this.DvMultiSeekName.AllowUserToAddRows = false;
            this.DvMultiSeekName.AllowUserToDeleteRows = false;
            this.DvMultiSeekName.AllowUserToResizeRows = false;
            this.DvMultiSeekName.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvMultiSeekName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvMultiSeekName.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvMultiSeekName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvMultiSeekName.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvMultiSeekName.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvMultiSeekName.Location = new System.Drawing.Point(12, 198);
            this.DvMultiSeekName.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekName.MultiSelect = false;
            this.DvMultiSeekName.Name = "DvMultiSeekName";
            this.DvMultiSeekName.ReadOnly = true;
            this.DvMultiSeekName.RowHeadersVisible = false;
            this.DvMultiSeekName.RowTemplate.Height = 23;
            this.DvMultiSeekName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvMultiSeekName.Size = new System.Drawing.Size(510, 501);
            this.DvMultiSeekName.StandardTab = true;
            this.DvMultiSeekName.TabIndex = 23;
            this.DvMultiSeekName.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellDoubleClick);
            this.DvMultiSeekName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkEnd);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDefSub);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(999, 80);
            this.dimodeGroupBox1.TabIndex = 23;
            // 
            // chkEnd
            // 
            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new System.Drawing.Point(173, 12);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(96, 16);
            this.chkEnd.TabIndex = 336;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(22, 8);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel1.TabIndex = 335;
            this.dimodeLabel1.Text = "검색년도";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(89, 10);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
            this.cboSearchYear.TabIndex = 334;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(441, 35);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 38;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // comboMultiSeekDefSub
            // 
            this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDefSub.FormattingEnabled = true;
            this.comboMultiSeekDefSub.Location = new System.Drawing.Point(223, 36);
            this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
            this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDefSub.TabIndex = 34;
            this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radio선택된교인);
            this.dimodeGroupBox2.Controls.Add(this.radio검색된교인);
            this.dimodeGroupBox2.Controls.Add(this.radio현재교인);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(833, 367);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(135, 124);
            this.dimodeGroupBox2.TabIndex = 24;
            this.dimodeGroupBox2.TabStop = false;
            // 
            // radio선택된교인
            // 
            this.radio선택된교인.AutoSize = true;
            this.radio선택된교인.BackColor = System.Drawing.Color.Transparent;
            this.radio선택된교인.Location = new System.Drawing.Point(16, 88);
            this.radio선택된교인.Name = "radio선택된교인";
            this.radio선택된교인.Size = new System.Drawing.Size(87, 16);
            this.radio선택된교인.TabIndex = 2;
            this.radio선택된교인.Text = "선택된 교인";
            this.radio선택된교인.UseVisualStyleBackColor = true;
            // 
            // radio검색된교인
            // 
            this.radio검색된교인.AutoSize = true;
            this.radio검색된교인.BackColor = System.Drawing.Color.Transparent;
            this.radio검색된교인.Checked = true;
            this.radio검색된교인.Location = new System.Drawing.Point(16, 60);
            this.radio검색된교인.Name = "radio검색된교인";
            this.radio검색된교인.Size = new System.Drawing.Size(87, 16);
            this.radio검색된교인.TabIndex = 1;
            this.radio검색된교인.TabStop = true;
            this.radio검색된교인.Text = "검색된 교인";
            this.radio검색된교인.UseVisualStyleBackColor = true;
            // 
            // radio현재교인
            // 
            this.radio현재교인.AutoSize = true;
            this.radio현재교인.BackColor = System.Drawing.Color.Transparent;
            this.radio현재교인.Location = new System.Drawing.Point(16, 32);
            this.radio현재교인.Name = "radio현재교인";
            this.radio현재교인.Size = new System.Drawing.Size(75, 16);
            this.radio현재교인.TabIndex = 0;
            this.radio현재교인.Text = "현재 교인";
            this.radio현재교인.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.btnDeletePerson);
            this.dimodeGroupBox4.Controls.Add(this.btnNewPerson);
            this.dimodeGroupBox4.Controls.Add(this.txtNameDistinct);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox4.Controls.Add(this.txtPID);
            this.dimodeGroupBox4.Controls.Add(this.txtPNAME);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(12, 94);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(516, 99);
            this.dimodeGroupBox4.TabIndex = 28;
            // 
            // btnDeletePerson
            // 
            this.btnDeletePerson.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnDeletePerson.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnDeletePerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeletePerson.ForeColor = System.Drawing.Color.White;
            this.btnDeletePerson.Location = new System.Drawing.Point(113, 66);
            this.btnDeletePerson.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeletePerson.Name = "btnDeletePerson";
            this.btnDeletePerson.Size = new System.Drawing.Size(120, 23);
            this.btnDeletePerson.TabIndex = 98;
            this.btnDeletePerson.Text = "삭제(&D)";
            this.btnDeletePerson.UseVisualStyleBackColor = false;
            this.btnDeletePerson.Click += new System.EventHandler(this.btnDeletePerson_Click);
            // 
            // btnNewPerson
            // 
            this.btnNewPerson.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnNewPerson.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnNewPerson.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewPerson.ForeColor = System.Drawing.Color.White;
            this.btnNewPerson.Location = new System.Drawing.Point(113, 38);
            this.btnNewPerson.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewPerson.Name = "btnNewPerson";
            this.btnNewPerson.Size = new System.Drawing.Size(120, 23);
            this.btnNewPerson.TabIndex = 97;
            this.btnNewPerson.Text = "추가(&N)";
            this.btnNewPerson.UseVisualStyleBackColor = false;
            this.btnNewPerson.Click += new System.EventHandler(this.btnNewPerson_Click);
            // 
            // txtNameDistinct
            // 
            this.txtNameDistinct.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameDistinct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameDistinct.Location = new System.Drawing.Point(201, 11);
            this.txtNameDistinct.Name = "txtNameDistinct";
            this.txtNameDistinct.Size = new System.Drawing.Size(32, 21);
            this.txtNameDistinct.TabIndex = 2;
            this.txtNameDistinct.TabStop = false;
            this.txtNameDistinct.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(22, 16);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 96;
            this.dimodeLabel10.Text = "이름";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(55, 11);
            this.txtPID.Name = "txtPID";
            this.txtPID.ReadOnly = true;
            this.txtPID.Size = new System.Drawing.Size(56, 21);
            this.txtPID.TabIndex = 0;
            this.txtPID.TabStop = false;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtPNAME
            // 
            this.txtPNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtPNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPNAME.Location = new System.Drawing.Point(113, 11);
            this.txtPNAME.MaxLength = 20;
            this.txtPNAME.Name = "txtPNAME";
            this.txtPNAME.Size = new System.Drawing.Size(87, 21);
            this.txtPNAME.TabIndex = 1;
            this.txtPNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtPNAME.TextChanged += new System.EventHandler(this.txtPNAME_TextChanged);
            this.txtPNAME.MouseLeave += new System.EventHandler(this.txtPNAME_MouseLeave);
            this.txtPNAME.Leave += new System.EventHandler(this.txtPNAME_Leave);
            this.txtPNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPNAME_KeyPress);
            // 
            // btnPrintSuryo
            // 
            this.btnPrintSuryo.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnPrintSuryo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnPrintSuryo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSuryo.ForeColor = System.Drawing.Color.White;
            this.btnPrintSuryo.Location = new System.Drawing.Point(1150, 596);
            this.btnPrintSuryo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrintSuryo.Name = "btnPrintSuryo";
            this.btnPrintSuryo.Size = new System.Drawing.Size(120, 50);
            this.btnPrintSuryo.TabIndex = 100;
            this.btnPrintSuryo.Text = "수료증인쇄";
            this.btnPrintSuryo.UseVisualStyleBackColor = false;
            this.btnPrintSuryo.Visible = false;
            this.btnPrintSuryo.Click += new System.EventHandler(this.btnPrintSuryo_Click);
            // 
            // btnSuryo
            // 
            this.btnSuryo.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSuryo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnSuryo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuryo.ForeColor = System.Drawing.Color.White;
            this.btnSuryo.Location = new System.Drawing.Point(1022, 596);
            this.btnSuryo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSuryo.Name = "btnSuryo";
            this.btnSuryo.Size = new System.Drawing.Size(120, 50);
            this.btnSuryo.TabIndex = 99;
            this.btnSuryo.Text = "수동 수료처리";
            this.btnSuryo.UseVisualStyleBackColor = false;
            this.btnSuryo.Visible = false;
            this.btnSuryo.Click += new System.EventHandler(this.btnSuryo_Click);
            // 
            // gbxSorted
            // 
            this.gbxSorted.BackgroundColor = System.Drawing.Color.White;
            this.gbxSorted.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbxSorted.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbxSorted.BorderColor = System.Drawing.Color.Black;
            this.gbxSorted.BorderThickness = 1F;
            this.gbxSorted.Controls.Add(this.rdoSort_U);
            this.gbxSorted.Controls.Add(this.rdoSort_Name);
            this.gbxSorted.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxSorted.GroupImage = null;
            this.gbxSorted.GroupTitle = "검색->검색결과창으로 기능의 정렬순서";
            this.gbxSorted.Location = new System.Drawing.Point(736, 96);
            this.gbxSorted.Name = "gbxSorted";
            this.gbxSorted.Padding = new System.Windows.Forms.Padding(20);
            this.gbxSorted.PaintGroupBox = false;
            this.gbxSorted.RoundCorners = 3;
            this.gbxSorted.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxSorted.ShadowControl = true;
            this.gbxSorted.ShadowThickness = 4;
            this.gbxSorted.Size = new System.Drawing.Size(275, 52);
            this.gbxSorted.TabIndex = 31;
            this.gbxSorted.TabStop = false;
            // 
            // rdoSort_U
            // 
            this.rdoSort_U.AutoSize = true;
            this.rdoSort_U.BackColor = System.Drawing.Color.Transparent;
            this.rdoSort_U.Location = new System.Drawing.Point(97, 27);
            this.rdoSort_U.Name = "rdoSort_U";
            this.rdoSort_U.Size = new System.Drawing.Size(59, 16);
            this.rdoSort_U.TabIndex = 1;
            this.rdoSort_U.Text = "입력순";
            this.rdoSort_U.UseVisualStyleBackColor = true;
            // 
            // rdoSort_Name
            // 
            this.rdoSort_Name.AutoSize = true;
            this.rdoSort_Name.BackColor = System.Drawing.Color.Transparent;
            this.rdoSort_Name.Checked = true;
            this.rdoSort_Name.Location = new System.Drawing.Point(35, 27);
            this.rdoSort_Name.Name = "rdoSort_Name";
            this.rdoSort_Name.Size = new System.Drawing.Size(47, 16);
            this.rdoSort_Name.TabIndex = 0;
            this.rdoSort_Name.TabStop = true;
            this.rdoSort_Name.Text = "이름";
            this.rdoSort_Name.UseVisualStyleBackColor = true;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(553, 99);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(176, 40);
            this.btnToResultForm.TabIndex = 39;
            this.btnToResultForm.Text = "검색->검색결과창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(553, 147);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(176, 40);
            this.btnClear.TabIndex = 41;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(553, 192);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(176, 40);
            this.btnClose.TabIndex = 42;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnLoadResultForm
            // 
            this.btnLoadResultForm.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnLoadResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Load;
            this.btnLoadResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadResultForm.ForeColor = System.Drawing.Color.White;
            this.btnLoadResultForm.Location = new System.Drawing.Point(553, 371);
            this.btnLoadResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnLoadResultForm.Name = "btnLoadResultForm";
            this.btnLoadResultForm.Size = new System.Drawing.Size(262, 72);
            this.btnLoadResultForm.TabIndex = 44;
            this.btnLoadResultForm.Text = "*검색 결과 창의 교인 데이터를 그룹에 추가";
            this.btnLoadResultForm.UseVisualStyleBackColor = false;
            this.btnLoadResultForm.Click += new System.EventHandler(this.btnLoadResultForm_Click);
            // 
            // btnSetup4
            // 
            this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup4.ForeColor = System.Drawing.Color.White;
            this.btnSetup4.Location = new System.Drawing.Point(228, 737);
            this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new System.Drawing.Size(108, 22);
            this.btnSetup4.TabIndex = 65;
            this.btnSetup4.Text = "4.섬김체크";
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup3.ForeColor = System.Drawing.Color.White;
            this.btnSetup3.Location = new System.Drawing.Point(120, 737);
            this.btnSetup3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup3.Name = "btnSetup3";
            this.btnSetup3.Size = new System.Drawing.Size(108, 22);
            this.btnSetup3.TabIndex = 64;
            this.btnSetup3.Text = "3.권한설정";
            this.btnSetup3.UseVisualStyleBackColor = false;
            this.btnSetup3.Click += new System.EventHandler(this.btnSetup3_Click);
            // 
            // btnSetup1
            // 
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(12, 737);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(108, 22);
            this.btnSetup1.TabIndex = 62;
            this.btnSetup1.Text = "1.섬김그룹관리";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label5.Location = new System.Drawing.Point(12, 728);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(890, 1);
            this.label5.TabIndex = 306;
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(99, 107, 130);
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(337, 737);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(108, 22);
            this.btnSetup5.TabIndex = 307;
            this.btnSetup5.Text = "5.섬김통계";
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);
            // 
            // txtTotal1
            // 
            this.txtTotal1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal1.Location = new System.Drawing.Point(400, 704);
            this.txtTotal1.Name = "txtTotal1";
            this.txtTotal1.Size = new System.Drawing.Size(81, 21);
            this.txtTotal1.TabIndex = 308;
            this.txtTotal1.TabStop = false;
            this.txtTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Text;
            this.txtTotal1.TextChanged += new System.EventHandler(this.txtTotal1_TextChanged);
            // 
            // 섬김그룹관리대상자입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1016, 771);
            this.HelpButton = true;
            this.Name = "섬김그룹관리대상자입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2.섬김그룹관리 대상자 입력";
            this.Load += new System.EventHandler(this.특별관리대상자_Load);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.교인검색_HelpButtonClicked);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekName)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.gbxSorted.ResumeLayout(false);
            this.gbxSorted.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
