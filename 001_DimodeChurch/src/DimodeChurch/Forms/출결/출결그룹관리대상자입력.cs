/*
 * A Windows Forms screen that lists the members of an attendance group, chosen by year, top-level
 * group and optional sub-group. From it the user can add one person or a batch taken from the main
 * result form, delete checked members, mark checked members complete with a reason, edit a memo,
 * send the members to the result form, and open a certificate print form. Actions that touch a
 * group pick its key by one rule: the sub-group key when both combos hold a selection and text,
 * otherwise the top-level key. That key drives the insert, the reload through
 * FillMultiSeekNameInfo or FillMultiSeekNameLevel2, and the queries handed to the result form.
 * Each reload rebinds DsMultiSeekName, calls ApplyStyle to rebuild the checkbox column and the
 * layout, and refreshes the total and completed counts, while the result-form buttons work through
 * the main window held in _mdiForm.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Text;

using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.검색;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// Built on DimodeBaseSDI, which supplies the members used here without a declaration, among
    /// them SetPermissions, InformationMessage, ConfirmMessage, DisplayError and the
    /// dimodeGroupBoxFill1 panel that InitializeComponent fills with the controls.
    /// </summary>
    public class 출결그룹관리대상자입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the "Selected" checkbox column. ApplyStyle replaces it with a new instance on each
        /// reload, so the field refers only to the column of the current binding.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkcolumnSpec;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        /// <summary>
        /// The member grid. Besides the visible columns, each row carries the hidden U and defid
        /// values that delete, manual completion and memo saving read from the cells, so those
        /// columns must stay in the queries even though they are hidden.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekName;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Together with radio검색된교인 and radio현재교인, this decides which list btnLoadResultForm_Click
        /// requests from the result form. The designer checks radio검색된교인 at start.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radio선택된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio검색된교인;
        private IxveNix.Win.Controls.DimodeRadioButton radio현재교인;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        /// <summary>
        /// Receives the ID from a name lookup and is read-only in the designer. btnNewPerson_Click
        /// converts this value to a decimal and inserts it, so it must hold the numeric ID returned
        /// by the lookup.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPID;
        private IxveNix.Win.Controls.DimodeTextBox txtPNAME;
        /// <summary>
        /// Filled from the NAMEDISTINCT value of the looked-up person and inserted with the name.
        /// It is left unchanged when the lookup by ID does not return exactly one row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNameDistinct;
        private IxveNix.Win.Controls.DimodeGroupBox gbxSorted;
        /// <summary>
        /// Together with rdoSort_Name, picks the ORDER BY that btnToResultForm_Click appends: B.U
        /// for input order or A.NAME for name order. The designer selects name order at start.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_U;
        private IxveNix.Win.Controls.DimodeRadioButton rdoSort_Name;
        /// <summary>
        /// Lists the sub-groups of the selected top-level group. Whether it holds a selection and
        /// text decides if an action uses the sub-group key or the top-level key.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeletePerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnNewPerson;
        private IxveNix.Win.Controls.DimodeFlatButton btnToResultForm;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnLoadResultForm;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSuryo;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal1;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrintSuryo;
        /// <summary>
        /// When checked, ended groups are included in the top-level list. Toggling it rebuilds the
        /// list through chkEnd_CheckedChanged.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// The selected year goes to the group list filler and to the yearly course-limit query in
        /// isEreceiptMultiSeekNameCount.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        /// <summary>
        /// The main window. ReSetTime, _lastQry, ShowResForm and the docked result form are all
        /// reached through it.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Replaced on each reload by FillMultiSeekNameInfo or FillMultiSeekNameLevel2. Its first
        /// table is the grid's data source and the table searched for completed members.
        /// </summary>
        private DataSet DsMultiSeekName = null;
        private bool _allCheck = true;

        /// <summary>
        /// Released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls used below and
        /// sets Name, which SetPermissions receives.
        /// </summary>
        public 출결그룹관리대상자입력()
        {
            InitializeComponent();

            // 폼 권한 설정
            this.SetPermissions(Name);

            // Both totals are for display only. They are written by the reload methods and
            // reformatted by their TextChanged handlers.
            txtTotal.ReadOnly = true;

            txtTotal1.ReadOnly = true;

            // The designer hides the manual completion button; only administrators get it back.
            if (Constants.Login.IS_ADMIN)
            {
                btnSuryo.Visible = true;
            }
        }

        /// <summary>
        /// Called from Load after the year is set. The first argument is true for administrators
        /// and attendance administrators; the user's PID, the year text and the include-ended flag
        /// go to GroupAtt with it.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The selection is cleared before the list is refilled so no stale group key stays
                // selected.
                comboMultiSeekDef.SelectedIndex = -1;
                comboMultiSeekDef.Text = "";
                GroupAtt.FillMultiSeekDefAttLevel1New(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, this.cboSearchYear.Text, this.chkEnd.Checked);
            }
            finally
            { }
        }

        /// <summary>
        /// Runs when the form is first shown. The year list must be filled before a year can be
        /// selected, and the group list depends on that year, so these steps keep their order. A
        /// failure at any step is reported by the catch, and the form still opens.
        /// </summary>
        private void 특별관리대상자_Load(object sender, System.EventArgs e)
        {
            try
            {
                // These settings replace the designer's EditProgrammatically and ReadOnly = true.
                // Without them the checkboxes and the memo column could not be edited.
                this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
                this.DvMultiSeekName.ReadOnly = false;
                // FillYears takes the combo by reference and fills its items. The server year is
                // then selected among them.
                DefineLists.FillYears(ref cboSearchYear);
                // If the server year is in the list, this selection fires
                // cboSearchYear_SelectedIndexChanged, which fills the group list once before
                // FillComboBox fills it again.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                FillComboBox();
                // Owner is read in Load, not in the constructor, so the opener must set Owner
                // before showing the form. Every result-form action uses _mdiForm.
                SetMdiform();

                // Looks up this program's menu row for the login group and subsystem. When
                // CSMNUUSE is "Y", the row must also carry CS = '*'. Convert.ToInt32 on GROUPNO
                // throws for a non-numeric group number, and the catch reports it.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                sb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                sb.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                sb.AppendLine(" AND PROGRAMID = 'AttentionSpecial' ");
                // CS권한
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    sb.AppendLine(" AND CS = '*' ");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                    {
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        } // func end 

        /// <summary>
        /// Reloads the grid with the members of the top-level group. There is no catch here, so an
        /// error goes up to the calling handler and is shown by its DisplayError.
        /// </summary>
        private void FillMultiSeekNameInfo()
        {
            try
            {
                // Columns are cleared before every reload. ApplyStyle then rebuilds the "Selected"
                // checkbox column and the per-column settings from scratch for the new data
                // source.
                this.DvMultiSeekName.Columns.Clear();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                sb.AppendLine(" WHERE U = " + comboMultiSeekDef.SelectedItemKey);

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    int isSecret = Convert.ToInt32(IxveNix.Win.DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["ISSECRET"]));
                    string name = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["NAME"]);
                }

                sb = new StringBuilder();

                // Lists the group's members with cnt, the number of att_special rows with
                // attendance = 1 per ID. The left join keeps members with no attendance, and their
                // cnt is null. Null suryogbn is turned into '0', so the Select on suryogbn = '1'
                // below sees no nulls.
                sb.AppendLine(" select U, ID, name, namedistinct , defid, isnull(suryogbn, '0') suryogbn , cnt, suryomemo, suryoetc ");
                // suryogbnname turns the flag into display text. '1' gives the completed label,
                // and anything else, including a former null, gives an empty string.
                sb.AppendLine(" , CASE WHEN isnull(suryogbn, '0') = '1' THEN '수료' ");
                sb.AppendLine("     WHEN isnull(suryogbn, '0') <> '1' THEN '' ");
                sb.AppendLine(" ELSE ''  ");
                sb.AppendLine(" END AS 'suryogbnname'");
                sb.AppendLine(" from " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                // The subquery counts att_special rows per ID for this group only, so attendance
                // in other groups does not raise cnt. For example, a member with 7 rows of
                // attendance = 1 and 2 rows with another value gets cnt = 7.
                sb.AppendLine(" left join  ( select id id1, count(*) CNT from");
                sb.AppendLine(" att_special where defid = " + comboMultiSeekDef.SelectedItemKey);
                sb.AppendLine(" AND attendance = 1  ");
                sb.AppendLine(" group by id  ) AA");
                sb.AppendLine(" on multi_seek_name.id = aa.id1 ");
                sb.AppendLine(" where defid = " + comboMultiSeekDef.SelectedItemKey);
                sb.AppendLine(" order by name ");

                // The result replaces DsMultiSeekName. Because the columns were cleared first,
                // ticks in the old checkbox column do not carry over to the new binding.
                DsMultiSeekName = DataAccess.GetDataSet(sb.ToString());

                // The search is written to the history log with the SQL text, the form name, the
                // action label and the login user. It is stamped with the server date and a time
                // string, and the where list carries a single entry with key "-1".
                string dateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string dateTimeTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList wheres = new ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(sb.ToString(), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres, dateTime, dateTimeTime);

                this.DvMultiSeekName.DataSource = DsMultiSeekName.Tables[0];

                // No cell is current after rebinding, so CellEndEdit cannot fire for a cell from
                // the old data.
                this.DvMultiSeekName.CurrentCell = null;
                // ApplyStyle has to follow the binding, because it looks up the bound columns by
                // name and they exist only once DataSource is set.
                this.ApplyStyle();

                // AllowUserToAddRows is false in the designer, so Rows.Count equals the number of
                // members returned.
                this.txtTotal.Text = this.DvMultiSeekName.Rows.Count.ToString();

                // txtTotal1 is left blank instead of "0" when no member is marked complete.
                DataRow[] ftrows = DsMultiSeekName.Tables[0].Select("suryogbn = '1'");
                // For example, 12 members with 3 rows flagged '1' give txtTotal "12" and txtTotal1
                // "3". With no flagged rows, txtTotal1 is emptied.
                if (ftrows.Length > 0)
                {
                    this.txtTotal1.Text = ftrows.Length.ToString();
                }
                else
                {
                    this.txtTotal1.Text = "";
                }
            }
            finally
            { }
        }

        /// <summary>
        /// Hides every column, then shows the listed ones in a fixed display order. defid stays
        /// hidden but is still read when deleting. Only "Selected" and suryomemo are editable.
        /// </summary>
        private void ApplyStyle()
        {
            // Errors are caught here instead of passed up. A missing column stops the styling, but
            // the caller still goes on to fill the totals.
            try
            {
                // Layout is held while the columns are hidden, added and arranged. ResumeLayout
                // near the end redraws the grid once.
                this.DvMultiSeekName.SuspendLayout();
                //공통 칼럼 Visible 설정
                this.DvMultiSeekName.ColumnsInvisibleAll();
                //공통 ReadOnly 설정
                this.DvMultiSeekName.ColumnsReadOnly(false);

                // seq numbers the display positions in order: 0 for the checkbox, 1 for U, 2 for
                // ID, 3 for the name, and so on up to 9 for suryoetc.
                int seq = 0;
                // A fresh checkbox column is created on each call. It is appended after the bound
                // columns, so the bound columns keep their indexes U=0, ID=1, name=2 from the
                // SELECT order.
                checkcolumnSpec = new System.Windows.Forms.DataGridViewCheckBoxColumn(false);
                // The column is created with threeState false, so its cells hold a plain true or
                // false. The (bool) casts on EditedFormattedValue in the delete and completion
                // handlers depend on this.
                checkcolumnSpec.HeaderText = "선택";
                checkcolumnSpec.DataPropertyName = "Selected";
                checkcolumnSpec.Name = "Selected";
                checkcolumnSpec.Width = 45;
                checkcolumnSpec.DisplayIndex = seq;
                // The checkbox column is not made read-only, so with the EditOnEnter mode set in
                // Load the user can tick rows directly.
                this.DvMultiSeekName.Columns.Add(checkcolumnSpec);
                seq++;

                this.DvMultiSeekName.Columns["U"].HeaderText = "번호";
                // U stays hidden, but it is the key that delete, manual completion and memo saving
                // read from the row to build their WHERE clauses.
                this.DvMultiSeekName.Columns["U"].Visible = false;
                this.DvMultiSeekName.Columns["U"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["U"].Width = 50;
                this.DvMultiSeekName.Columns["U"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.Columns["ID"].HeaderText = "교번";
                this.DvMultiSeekName.Columns["ID"].Visible = true;
                this.DvMultiSeekName.Columns["ID"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["ID"].Width = 80;
                this.DvMultiSeekName.Columns["ID"].ReadOnly = true;
                seq++;

                // The query returns "name" in lower case. The grid's column lookup by name ignores
                // case, so "NAME" still finds it.
                this.DvMultiSeekName.Columns["NAME"].HeaderText = "이름";
                this.DvMultiSeekName.Columns["NAME"].Visible = true;
                this.DvMultiSeekName.Columns["NAME"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["NAME"].Width = 80;
                this.DvMultiSeekName.Columns["NAME"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.Columns["namedistinct"].HeaderText = " ";
                this.DvMultiSeekName.Columns["namedistinct"].Visible = true;
                this.DvMultiSeekName.Columns["namedistinct"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["namedistinct"].Width = 35;
                this.DvMultiSeekName.Columns["namedistinct"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.Columns["suryogbnname"].HeaderText = "수료";
                this.DvMultiSeekName.Columns["suryogbnname"].Visible = true;
                this.DvMultiSeekName.Columns["suryogbnname"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["suryogbnname"].Width = 50;
                this.DvMultiSeekName.Columns["suryogbnname"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.Columns["suryogbn"].HeaderText = "suryogbn";
                // The raw flag is hidden. The visible suryogbnname column shows its text form.
                this.DvMultiSeekName.Columns["suryogbn"].Visible = false;
                this.DvMultiSeekName.Columns["suryogbn"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["suryogbn"].Width = 50;
                this.DvMultiSeekName.Columns["suryogbn"].ReadOnly = true;
                seq++;

                // cnt comes from the left join, so a member without attendance rows shows an empty
                // cell instead of 0.
                this.DvMultiSeekName.Columns["cnt"].HeaderText = "횟수";
                this.DvMultiSeekName.Columns["cnt"].Visible = true;
                this.DvMultiSeekName.Columns["cnt"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["cnt"].Width = 50;
                this.DvMultiSeekName.Columns["cnt"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.Columns["suryomemo"].HeaderText = "메모";
                this.DvMultiSeekName.Columns["suryomemo"].Visible = true;
                this.DvMultiSeekName.Columns["suryomemo"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["suryomemo"].Width = 100;
                // This is the only data column left editable. Edits are written back in
                // DvMultiSeekName_CellEndEdit.
                this.DvMultiSeekName.Columns["suryomemo"].ReadOnly = false;
                seq++;

                this.DvMultiSeekName.Columns["suryoetc"].HeaderText = "사유";
                this.DvMultiSeekName.Columns["suryoetc"].Visible = true;
                this.DvMultiSeekName.Columns["suryoetc"].DisplayIndex = seq;
                this.DvMultiSeekName.Columns["suryoetc"].Width = 160;
                this.DvMultiSeekName.Columns["suryoetc"].ReadOnly = true;
                seq++;

                this.DvMultiSeekName.ResumeLayout();
                // With sorting turned off, the grid keeps the name order from the query's ORDER
                // BY.
                this.DvMultiSeekName.SortDisable();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Same as FillMultiSeekNameInfo but keyed on the sub-group. The column list must stay
        /// identical because ApplyStyle looks up every column by name.
        /// </summary>
        private void FillMultiSeekNameLevel2()
        {
            // No catch here either, so errors reach the calling handler, as with
            // FillMultiSeekNameInfo.
            try
            {
                this.DvMultiSeekName.Columns.Clear();

                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" select U, ID, name, namedistinct , defid, isnull(suryogbn, '0') suryogbn , cnt, suryomemo, suryoetc ");
                sb.AppendLine(" , CASE WHEN isnull(suryogbn, '0') = '1' THEN '수료' ");
                sb.AppendLine("     WHEN isnull(suryogbn, '0') <> '1' THEN '' ");
                sb.AppendLine(" ELSE ''  ");
                sb.AppendLine(" END AS 'suryogbnname'");
                sb.AppendLine(" from " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                sb.AppendLine(" left join  ( select id id1, count(*) CNT from");
                // The att_special subquery and the member filter both use the sub-group key, so
                // cnt counts only attendance recorded under the sub-group.
                sb.AppendLine(" att_special where defid = " + comboMultiSeekDefSub.SelectedItemKey);
                sb.AppendLine(" AND attendance = 1  ");
                sb.AppendLine(" group by id  ) AA");
                sb.AppendLine(" on multi_seek_name.id = aa.id1 ");
                sb.AppendLine(" where defid = " + comboMultiSeekDefSub.SelectedItemKey);
                sb.AppendLine(" ORDER BY NAME ");

                DsMultiSeekName = DataAccess.GetDataSet(sb.ToString());
                string dateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string dateTimeTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList wheres = new ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(sb.ToString(), Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres, dateTime, dateTimeTime);

                this.DvMultiSeekName.DataSource = DsMultiSeekName.Tables[0];

                this.DvMultiSeekName.CurrentCell = null;
                this.ApplyStyle();

                this.txtTotal.Text = this.DvMultiSeekName.Rows.Count.ToString();


                DataRow[] ftrows = DsMultiSeekName.Tables[0].Select("suryogbn = '1'");
                if (ftrows.Length > 0)
                {
                    this.txtTotal1.Text = ftrows.Length.ToString();
                }
                else
                {
                    this.txtTotal1.Text = "";
                }
            }
            finally
            { }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The top-level group is required. A parent group also needs a sub-group, because
                // its members are stored under the sub-group keys.
                if (this.comboMultiSeekDef.SelectedIndex == -1 || this.comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    this.comboMultiSeekDef.Focus();
                    return;
                }

                // With no sub-group chosen and a top-level group that is not a parent, the search
                // goes on with the top-level key.
                if (this.comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // Both combos need a selection and text to search the sub-group. Otherwise the
                // top-level group is searched.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    this.FillMultiSeekNameLevel2();
                }
                else
                {
                    this.FillMultiSeekNameInfo();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboMultiSeekDef.SelectedIndex > -1)
                {
                    // The sub-group is cleared first so a sub-group from the previous parent is
                    // never paired with the new one. Setting -1 also fires the sub-combo handler,
                    // which does nothing for -1.
                    this.comboMultiSeekDefSub.SelectedIndex = -1;
                    // FillMultiSeekDefAttLevel2 refills the sub combo with the children of the
                    // newly selected key.
                    GroupAtt.FillMultiSeekDefAttLevel2(ref comboMultiSeekDefSub, comboMultiSeekDef.SelectedItemKey);
                }
                // A selected top-level group loads its own member rows straight away. Picking a
                // sub-group afterwards reloads the grid with the sub key through the sub combo's
                // handler.
                if (this.comboMultiSeekDef.SelectedIndex > -1)
                {
                    this.FillMultiSeekNameInfo();
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 여러과목 수강체크
        private bool isEreceiptMultiSeekNameCount(string tdefid, string tpid)
        {
            // Returns true when tpid may not join tdefid under the course limit; the callers then
            // show a message and skip the insert. Exceptions are not caught here and reach the
            // calling handler.
            bool isChk = false;
            try
            {
                StringBuilder sb = new StringBuilder();

                // Counts the receipts for this group whose education code is not in category '기타'.
                sb.AppendLine("SELECT COUNT(*) ");
                sb.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.ERECEIPT);
                sb.AppendLine("WHERE DEFID = '" + tdefid.Replace("'", "''") + "' and ECODE not in ( select educode from EDUCATION where ECATEGORY = '기타') ");

                int EducheckCnt = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sb.ToString());

                // A group whose receipts are all '기타' (or that has none) is never limited, so the
                // member count query is skipped.
                if (EducheckCnt > 0)
                {
                    // Counts the member's rows in any group that has an open, non-'기타' receipt for
                    // the selected year. The group being checked is counted too if the member is
                    // already in it.
                    StringBuilder sbD = new StringBuilder();
                    sbD.AppendLine("select COUNT(*) from MULTI_SEEK_NAME ");
                    sbD.AppendLine(" where defid in  ");
                    sbD.AppendLine(" ( ");
                    sbD.AppendLine("  select defid ");
                    sbD.AppendLine("  from ereceipt ");
                    // A null EisCloseYn counts as 'O', so receipts with no close flag are left out
                    // of the count together with those marked 'O'. Only receipts for the year in
                    // cboSearchYear are counted.
                    sbD.AppendLine("  where eyear = '" + this.cboSearchYear.Text.Replace("'", "''") + "' and isnull(EisCloseYn, 'O') <> 'O' and ECODE not in ( select educode from EDUCATION where ECATEGORY = '기타') ");
                    sbD.AppendLine(" ) ");
                    // tpid is appended without quotes and compared with ID as a number.
                    sbD.AppendLine(" and ID = " + tpid);

                    int EduregCnt = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sbD.ToString());

                    // Three existing enrolments are enough to refuse, because the group being
                    // added would be the fourth. For example, a member already in 3 open non-'기타'
                    // courses of the selected year gives EduregCnt = 3 and returns true; with 2 it
                    // returns false.
                    if (EduregCnt >= 3)
                    {
                        isChk = true;
                    }
                }
            }
            finally
            { }

            return isChk;
        }

        /// <summary>
        /// Adds the single person in txtPID and txtPNAME to the chosen group. The checks run in
        /// this order: group selected, sub-group when needed, a name, a matching ID and name, not
        /// already in the grid, and the course limit for one C_ENV value. Then the row is inserted,
        /// the grid reloaded, the inputs cleared and the new row selected.
        /// </summary>
        private void btnNewPerson_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The ID is copied before btnClear_Click empties txtPID further down. The loop
                // that puts focus on the new row needs this copy.
                String id = txtPID.Text;
                if (this.comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    this.comboMultiSeekDef.Focus();
                    return;
                }

                if (this.comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // An empty name stops here, before CheckIdName can show its own message.
                if (txtPNAME.Text.Equals(""))
                {
                    InformationMessage("추가하려는 교인을 입력해주세요.");
                    return;
                }
                // CheckIdName shows its own message and returns false when the ID is empty, is
                // "0", or does not belong to the typed name.
                if (!CheckIdName())
                    return;
                // Duplicates are checked against the rows loaded in the grid, so the grid must
                // show the same group that DEFID below will target. This check runs before the
                // course limit, so a member already in the group gets the duplicate message.
                if (DvMultiSeekName.ColumnContains("ID", txtPID.Text))
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }

                // 4과목 제한
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // When a sub-group is chosen, the limit is checked against the sub-group key,
                    // the same key used as DEFID for the insert.
                    if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                    {
                        // 이미 수강하고 있는 과목의 차수
                        if (isEreceiptMultiSeekNameCount(this.comboMultiSeekDefSub.SelectedItemKey, this.txtPID.Text))
                        {
                            InformationMessage("4과목을 동시에 수강할 수 없습니다.");

                            return;
                        }
                    }
                    else
                    {
                        // 이미 수강하고 있는 과목의 차수
                        if (isEreceiptMultiSeekNameCount(this.comboMultiSeekDef.SelectedItemKey, this.txtPID.Text))
                        {
                            InformationMessage("4과목을 동시에 수강할 수 없습니다.");

                            return;
                        }
                    }
                }

                System.Collections.ArrayList columns = new System.Collections.ArrayList();

                // Convert.ToDecimal throws on a non-numeric ID. CheckIdName has already rejected
                // an empty ID and "0", and the exception is reported through DisplayError.
                columns.Add(new System.Collections.DictionaryEntry("ID", Convert.ToDecimal(this.txtPID.Text)));
                // The name and NAMEDistinct values go in as typed or as filled by the lookup. Only
                // the ID is converted.
                columns.Add(new System.Collections.DictionaryEntry("NAME", this.txtPNAME.Text));
                columns.Add(new System.Collections.DictionaryEntry("NAMEDistinct", this.txtNameDistinct.Text));
                // DEFID is the sub-group key only when both combos have a selection and non-empty
                // text. Otherwise it is the top-level key. Search, delete, completion and printing
                // all use this same rule.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    columns.Add(new System.Collections.DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    columns.Add(new System.Collections.DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                // GetInsertClause turns the column and value pairs into one INSERT for
                // MULTI_SEEK_NAME.
                string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, columns);

                // Execute receives the statement together with the form name, the action label and
                // the person's ID and name. It returns the affected row count, which is checked
                // next.
                int result = DataAccess.Execute(insertClause, this.Name, "추가", this.txtPID.Text, this.txtPNAME.Text);

                // An insert that touches no rows is raised as an error so the catch block reports
                // it and the grid is not reloaded.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The reload uses the same combo test as DEFID, so the grid shows the group the
                // row was just inserted into.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    this.FillMultiSeekNameLevel2();
                }
                else
                {
                    this.FillMultiSeekNameInfo();
                }

                // Clearing the inputs comes after the reload and before the focus loop, which is
                // why the ID was saved in id at the start.
                this.btnClear_Click(sender, e);

                // 방금추가된 사람 데이터그리드에 포커스하기
                int addListRow = -1;
                // If the ID is not in the reloaded grid, addListRow stays -1 and no cell is
                // selected.
                foreach (DataGridViewRow dgvRow in this.DvMultiSeekName.Rows)
                {
                    // IDs are compared as strings, so the saved text must match the grid value
                    // exactly, with no padding or separators.
                    if (dgvRow.Cells["ID"].Value.ToString().Equals(id))
                    {
                        addListRow = dgvRow.Index;
                        break;
                    }
                }

                if (addListRow > -1)
                {
                    this.DvMultiSeekName.CurrentCell = this.DvMultiSeekName.Rows[addListRow].Cells["ID"];
                }

                // Focus returns to the name box so the next person can be typed right away.
                this.txtPNAME.Focus();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Deletes each checked member of the shown group, one DELETE per row by U. A member with
        /// att_special rows is confirmed first and backed up into MULTI_SEEK_NAME_DELETE before the
        /// delete.
        /// </summary>
        private void btnDeletePerson_Click(object sender, System.EventArgs e)
        {
            try
            {
                int tDatacnt = 0;
                for (int i = 0; i < this.DvMultiSeekName.Rows.Count; i++)
                {
                    // EditedFormattedValue is used instead of Value so a checkbox the user has
                    // ticked but not yet committed still counts.
                    if ((bool)this.DvMultiSeekName.Rows[i].Cells["Selected"].EditedFormattedValue == true)
                    {
                        tDatacnt++;
                    }
                }

                string U;
                string defid;
                string selid;
                string selName;
                // With no rows checked, nothing is deleted but the grid is still reloaded. Since 0
                // is below 2, the cursor then lands on row 0 when rows remain.
                int selectedRowCount = tDatacnt;
                int SavedListRow = 0;

                U = "";
                defid = "";
                selid = "";
                selName = "";

                for (int i = 0; i < this.DvMultiSeekName.Rows.Count; i++)
                {
                    if ((bool)this.DvMultiSeekName.Rows[i].Cells["Selected"].EditedFormattedValue == true)
                    {
                        // The row key, group key, ID and name come from the grid cells, so they
                        // reflect the data as loaded by the last reload.
                        U = this.DvMultiSeekName.Rows[i].Cells["U"].Value.ToString();
                        defid = this.DvMultiSeekName.Rows[i].Cells["defid"].Value.ToString();
                        selid = this.DvMultiSeekName.Rows[i].Cells["id"].Value.ToString();
                        selName = this.DvMultiSeekName.Rows[i].Cells["NAME"].Value.ToString();

                        // Any att_special row for this member and group, whatever its attendance
                        // value, requires confirmation. Declining skips only this member and the
                        // loop continues with the next checked row.
                        if (GetCountAttSpecial(defid, selid))
                        {
                            // ConfirmMessage returns a DialogResult, and only OK deletes this
                            // member.
                            DialogResult result = ConfirmMessage(selName + "님의 그룹출결 데이터가 존재합니다. 정말 삭제하시겠습니까?");
                            if (result == DialogResult.OK)
                            {
                                // The backup has to run before the delete, because it copies the
                                // row from MULTI_SEEK_NAME with INSERT ... SELECT. Once the row is
                                // deleted there is nothing left to copy.
                                BackupMultiSeekName(defid, selid);
                                System.Collections.ArrayList columns1 = new System.Collections.ArrayList();
                                columns1.Add(new System.Collections.DictionaryEntry("U", U));
                                // GetDeleteClause builds a DELETE on MULTI_SEEK_NAME that matches
                                // U, so the row whose U matches is removed.
                                string deleteClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, columns1);
                                int result1 = DataAccess.Execute(deleteClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), this.DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                            }
                        }
                        else
                        {
                            // A member without att_special rows is deleted without a question and
                            // without a backup copy.
                            System.Collections.ArrayList columns1 = new System.Collections.ArrayList();
                            columns1.Add(new System.Collections.DictionaryEntry("U", U));
                            string deleteClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, columns1);
                            int result1 = DataAccess.Execute(deleteClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), this.DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                        }

                        // Holds the grid index of the last checked row and is used to place the
                        // cursor after the reload.
                        SavedListRow = this.DvMultiSeekName.Rows[i].Index;
                    }
                }

                // The reload happens after the loop, once all checked rows have been handled.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    this.FillMultiSeekNameLevel2();
                }
                else
                {
                    this.FillMultiSeekNameInfo();
                }

                // After a single delete the cursor moves to the row just above the deleted one.
                // For example, deleting index 5 puts it on index 4. Deleting index 0 first raises
                // SavedListRow to 1, so the cursor lands on the new index 0.
                if (selectedRowCount < 2)
                {
                    // 다음 셀로 이동
                    if (SavedListRow == 0) SavedListRow++;
                    if (this.DvMultiSeekName.Rows.Count != 0) this.DvMultiSeekName.CurrentCell = this.DvMultiSeekName.Rows[SavedListRow - 1].Cells["ID"];
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        // 그룹에서 삭제되는 성도의 그룹출결 데이터가 있는지 확인
        private bool GetCountAttSpecial(string defid, string id)
        {
            // Returns true when att_special holds at least one row for this group and ID. Unlike
            // the grid's cnt, rows with any attendance value are counted.
            bool isChk = false;
            try
            {
                // Empty keys are swapped for the same fixed value BackupMultiSeekName uses, so the
                // WHERE clause never compares against an empty literal.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }

                if (id.Equals(""))
                {
                    id = "-998877";
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + IxveNix.Win.Constants.TblNm.ATT_SPECIAL);
                // Both keys are quoted as strings, with single quotes doubled.
                sb.AppendLine(" WHERE DEFID = '" + defid.Replace("'", "''") + "' AND ID = '" + id.Replace("'", "''") + "'");

                // GetNumberFromDataBaseType2 runs the count query and returns the number compared
                // below.
                int ims = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBaseType2(sb.ToString());
                if (ims > 0)
                {
                    isChk = true;
                }
            }
            finally
            { }
            return isChk;
        }


        /// <summary>
        /// 성도가 그룹에서 삭제되기전에 백업 실행
        /// </summary>
        /// <param name="defid"></param>
        /// <param name="id"></param>
        private void BackupMultiSeekName(string defid, string id)
        {
            // Copies the member row, with the user's name, into MULTI_SEEK_NAME_DELETE. The catch
            // rethrows, so a failed copy stops the delete loop in btnDeletePerson_Click before
            // this member's DELETE, and that handler's catch reports the error.
            try
            {
                // Empty keys get the same replacement as in GetCountAttSpecial, so both queries
                // look up identical keys.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }

                if (id.Equals(""))
                {
                    id = "-998877";
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("INSERT INTO " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME_DELETE);
                sb.AppendLine(" ( U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn], username ) ");
                // USERNAME is inserted as a literal, so single quotes are doubled the same way as
                // the keys below.
                sb.AppendLine(" SELECT U, ID, NAME, NAMEDISTINCT, DEFID, PID, [suryogbn] , '" + Constants.Login.USERNAME.Replace("'", "''") + "'");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                sb.AppendLine(" WHERE DEFID = '" + defid.Replace("'", "''") + "' AND ID = '" + id.Replace("'", "''") + "'");

                int result = 0;
                // The copy is logged with the action label "삭제" and with no ID or name.
                result = DataAccess.Execute(sb.ToString(), this.Name, "삭제", "", "");
            }
            catch (System.Exception)
            {
                throw;
            }
            finally
            { }
        }


        /// <summary>
        /// Sends the shown group's members to the main result form by joining the person table to
        /// the member table on ID, ordered by the sort choice. MAINNEWSTATESHOW chooses between two
        /// display paths.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid stops here without a message.
                if (this.DvMultiSeekName.Rows.Count == 0)
                {
                    return;
                }

                // When DBDISCONNECTYN is "Y", ReSetTime is called on the main form before any
                // query runs.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                // The key comes from the same combo test as in btnNewPerson_Click and is turned
                // into a string for the DictionaryEntry.
                String defid = (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals("")) ? this.comboMultiSeekDefSub.SelectedItemKey.ToString() : this.comboMultiSeekDef.SelectedItemKey.ToString();

                // Members are selected by the same DEFID rule used when adding members.
                ArrayList column = new ArrayList() { new DictionaryEntry("DefID", defid) };
                ArrayList columnStates = new ArrayList();
                // Each of these terms is always true, so they add no filtering to the WHERE clause
                // they are joined into.
                columnStates.Add(new DictionaryEntry("", "3=3"));
                columnStates.Add(new DictionaryEntry("", "4=4"));
                columnStates.Add(new DictionaryEntry("", "5=5"));
                columnStates.Add(new DictionaryEntry("", "6=6"));
                StringBuilder selectClause = new StringBuilder();
                // TPITEMS refers to its table as PTABLE. That is replaced with the alias A used in
                // the FROM clause, and PWPWPWPW is replaced with EVNKEY.
                string tpitems = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", "A");
                selectClause.AppendLine(" SELECT " + tpitems.Replace("PWPWPWPW", Constants.EVNKEY));
                selectClause.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                selectClause.AppendLine(" JOIN ( ");
                selectClause.AppendLine("                SELECT U, ID  ");
                selectClause.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                // GetWhere turns the DefID pair into the WHERE of the subquery, so only this
                // group's member IDs are joined.
                selectClause.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(column, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                selectClause.AppendLine("      ) B ON A.ID = B.ID ");
                selectClause.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(columnStates, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));

                // The order matches the radio buttons; U gives insertion order because it is the
                // member row key.
                if (this.rdoSort_Name.Checked)
                    selectClause.AppendLine(" ORDER BY A.NAME");
                else if (this.rdoSort_U.Checked)
                    selectClause.AppendLine(" ORDER BY B.U");

                // Uses the same join as selectClause but without the always-true terms, and counts
                // members per STATE.
                StringBuilder qryStateCount = new StringBuilder();
                // Groups the same joined rows by STATE, giving one row per state with its member
                // count. It is passed with selectClause to FillMainStateCountNewNew.
                qryStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                qryStateCount.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "] A");
                qryStateCount.AppendLine(" JOIN ( ");
                qryStateCount.AppendLine("                SELECT U, ID  ");
                qryStateCount.AppendLine("                FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME);
                qryStateCount.AppendLine("                " + IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(column, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                qryStateCount.AppendLine("      ) B ON A.ID = B.ID ");
                qryStateCount.AppendLine(" GROUP BY STATE ");

                string ymd = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string time = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList wheres = new ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The history entry stores the SELECT sent to the result form under the action
                // label "검색결과창".
                IxveNix.Win.DataAccess.WriteHistory(selectClause.ToString(), this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres, ymd, time);

                // With MAINNEWSTATESHOW set to "Y", the result form receives both queries and then
                // MainSelectStateData. Otherwise the form is shown first and filled through
                // FillPerson and SetDataToDetailForm.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    String mmainsds = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    // _lastQry is set before the result form is filled so the main form keeps the
                    // query that was just shown.
                    _mdiForm._lastQry = selectClause.ToString();
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(selectClause.ToString(), qryStateCount.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // ShowResForm runs before the cast for the same reason as in
                    // btnLoadResultForm_Click.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(selectClause.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }


        /// <summary>
        /// Adds the people from the main result form to the chosen group in one batch. It runs the
        /// same group checks as btnNewPerson_Click, then the course-limit pass, then drops those
        /// already in the grid.
        /// </summary>
        private void btnLoadResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("특별 그룹을 선택해주세요.");
                    return;
                }

                if (this.comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                ArrayList sqlList = new ArrayList();
                ArrayList data = null;

                // The result form must be shown first so it exists in _htDockingFormsNew before it
                // is cast and read.
                _mdiForm.ShowResForm("검색결과");

                // Value1, Value2 and Value3 of each returned TrioEntry are used below as ID, name
                // and NAMEDISTINCT.
                if (this.radio선택된교인.Checked)
                    data = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEsNAMEDISTINCTs();
                else if (this.radio검색된교인.Checked)
                    data = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDsNAMEsNAMEDISTINCTs();
                else if (this.radio현재교인.Checked)
                    data = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetCurrentPIDsNAMEsNAMEDISTINCTs();

                // An empty list ends the load with a message, before any database work.
                if (data.Count == 0)
                {
                    InformationMessage("불러올 교인이 없습니다.");
                    return;
                }

                // softData collects one ID and name pair for each person queued for insert, in the
                // same order as sqlList.
                System.Collections.ArrayList softData = new System.Collections.ArrayList();
                int result;

                // 4과목 제한
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    StringBuilder sbSubMsg = new StringBuilder();
                    // The limit runs over the whole batch before any insert. Because the message
                    // is checked after each person, the first member over the limit stops the load
                    // and nothing is inserted. The check also runs before duplicates are filtered,
                    // so a member already in the group can still stop the load.
                    foreach (IxveNix.Win.Structs.TrioEntry el in data)
                    {
                        // The key checked is picked for each person with the same combo test as
                        // the insert key.
                        if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                        {
                            // 이미 수강하고 있는 과목의 차수
                            if (isEreceiptMultiSeekNameCount(this.comboMultiSeekDefSub.SelectedItemKey, el.Value1))
                            {
                                string pname = IxveNix.Win.DimodeUtils.PTable.GetNameById(el.Value2);
                                sbSubMsg.Append("[" + pname + "] ");
                            }
                        }
                        else
                        {
                            // 이미 수강하고 있는 과목의 차수
                            if (isEreceiptMultiSeekNameCount(this.comboMultiSeekDef.SelectedItemKey, el.Value1))
                            {
                                string pname = IxveNix.Win.DimodeUtils.PTable.GetNameById(el.Value2);
                                sbSubMsg.Append("[" + pname + "] ");
                            }
                        }

                        // A match appends "[name] ", which is at least three characters long, so
                        // this test fires right after the first person over the limit.
                        if (sbSubMsg.Length > 1)
                        {
                            InformationMessage("4과목을 동시에 수강할 수 없습니다." + sbSubMsg.ToString());
                            return;
                        }
                    }
                }

                foreach (IxveNix.Win.Structs.TrioEntry el in data)
                {
                    // Members already in the grid are skipped quietly. Only when every member is
                    // skipped does the duplicate message appear.
                    if (DvMultiSeekName.ColumnContains("ID", el.Value1))
                    {
                        continue;
                    }

                    // Each remaining person gets an INSERT with the same four columns as a single
                    // add.
                    System.Collections.ArrayList columns = new System.Collections.ArrayList();

                    columns.Add(new System.Collections.DictionaryEntry("ID", el.Value1));
                    columns.Add(new System.Collections.DictionaryEntry("NAME", el.Value2));
                    columns.Add(new System.Collections.DictionaryEntry("NAMEDISTINCT", el.Value3));
                    // Pairs each new ID with its name for the log written by ExecuteMultiple.
                    softData.Add(new System.Collections.DictionaryEntry(el.Value1, el.Value2));

                    if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                    {
                        columns.Add(new System.Collections.DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                    }
                    else
                    {
                        columns.Add(new System.Collections.DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                    }

                    string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, columns);
                    sqlList.Add(insertClause);
                }

                // sqlList is empty only when every person was skipped as already in the grid.
                if (sqlList.Count == 0)
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }

                // All inserts are handed over in one ExecuteMultiple call and the grid is reloaded
                // afterwards.
                result = DataAccess.ExecuteMultiple(sqlList, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, softData);

                // The grid is reloaded with the same key that the inserts used.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    this.FillMultiSeekNameLevel2();
                }
                else
                {
                    this.FillMultiSeekNameInfo();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Empties the name, ID and NAMEDISTINCT inputs. btnNewPerson_Click also calls it after a
        /// successful add.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Emptying the name also fires txtPNAME_TextChanged, which clears the ID a second
                // time.
                this.txtPNAME.Text = string.Empty;
                this.txtPID.Text = string.Empty;
                this.txtNameDistinct.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Called from Load. It sets the field that every result-form action reads.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // The hard cast throws if Owner is some other form type. A form opened without an
                // owner leaves _mdiForm null.
                this._mdiForm = (MDIForm)this.Owner;
            }
            finally
            { }
        }
        #region 이벤트 선언부
        private void txtPNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the name also clears the ID, so an old ID cannot remain alone in the
                // fields.
                if (this.txtPNAME.Text.Equals(""))
                    this.txtPID.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        /// <summary>
        /// When the name box loses focus with a name but no ID, the name is looked up. Once a
        /// person is chosen, that person is added at once through btnNewPerson_Click.
        /// </summary>
        private void txtPNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An ID that is already filled means the name was resolved before, so no second
                // lookup or add happens here.
                if (!this.txtPID.Text.Trim().Equals("")) return;

                if (this.txtPNAME.Text.Length == 0)
                {
                    this.txtPID.Text = string.Empty;
                }
                else
                {
                    // The 동명이인선택 instance here serves only to call FindPidByNameLike, which
                    // returns the chosen ID as Key and the name as Value. The typed name is passed
                    // with USEENCYPTOPT and EVNKEY.
                    DimodeChurch.Forms.공통.동명이인선택 ef = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry de = ef.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPNAME.Text, "");
                    // No person chosen leaves the name as typed and adds nothing.
                    if (de.Key == null || de.Value == null) return;
                    // The typed name is replaced with the name returned for the ID, so CheckIdName
                    // later compares a matching pair.
                    this.txtPID.Text = de.Key.ToString();
                    this.txtPNAME.Text = de.Value.ToString();

                    // GetPinfoByid reads the person by ID. NAMEDISTINCT is copied only when
                    // exactly one row comes back.
                    DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPID.Text);
                    if (dt.Rows.Count == 1)
                    {
                        this.txtNameDistinct.Text = dt.Rows[0]["NAMEDISTINCT"].ToString();
                    }

                    if (!this.txtPID.Text.Equals(""))
                    {
                        this.btnNewPerson_Click(sender, e);
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Returns false after a message when the ID is empty or "0", or when IsIdNameCheck finds
        /// that the ID and name do not match. Otherwise it returns true.
        /// </summary>
        private bool CheckIdName()
        {
            bool isCheck = true;
            try
            {
                // An ID of "0" is treated the same as a missing one.
                if (this.txtPID.Text.Equals("") || this.txtPID.Text.Equals("0"))
                {
                    isCheck = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    // The ID and name must belong to the same person, which catches a name edited
                    // after the ID was filled.
                    if (!IxveNix.Win.DimodeUtils.PTable.IsIdNameCheck(this.txtPID.Text, this.txtPNAME.Text))
                    {
                        isCheck = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        this.txtPNAME.Focus();
                    }
                }
            }
            finally
            { }
            return isCheck;
        }

        #region 이벤트 선언부
        /// <summary>
        /// ID는 텍스트를 입력할수 없습니다. 이벤트 처리부
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Every key is marked handled, so the ID box can only be filled by code.
                e.Handled = true;
            }
            finally
            { }
        }

        /// <summary>
        /// ID는 텍스트를 입력할수 없습니다. 이벤트 처리부
        /// </summary>
        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Typed characters are dropped as well, matching the KeyDown handler.
                e.Handled = true;
            }
            finally
            { }
        }
        #endregion

        #region 이벤트 선언부
        /// <summary>
        /// 사용자가 닫기를 선택했을때 창을 닫습니다.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        private void DvMultiSeekName_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Shows the person in the grid's current row in the result form, filtered by that ID and
        /// ordered by name. A double-click on the ID or name column runs it.
        /// </summary>
        private void FillMainData()
        {
            try
            {
                if (DvMultiSeekName.CurrentRow == null) return;

                // An empty ID text stops the method on the next line, before any query is built.
                string id = DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString();

                if (id == "") return;

                ArrayList where = new ArrayList();
                where.Add(new System.Collections.DictionaryEntry("ID", id));
                ArrayList orderBy = new ArrayList();
                // orderBy holds a NAME and ASC pair for GetOrder.
                orderBy.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // where2 holds the ID condition plus the always-true terms. FillPerson and the
                    // state count query both receive it.
                    ArrayList where2 = new ArrayList();
                    // GetInCondition returns a full WHERE clause. The keyword is removed so the
                    // condition can be one term among the others.
                    where2.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("ID", where).Replace("WHERE", "")));
                    where2.Add(new DictionaryEntry("", "3=3"));
                    where2.Add(new DictionaryEntry("", "4=4"));
                    where2.Add(new DictionaryEntry("", "5=5"));
                    where2.Add(new DictionaryEntry("", "6=6"));
                    // sbState counts the selected person by STATE in the person table, with where2
                    // as its WHERE.
                    StringBuilder sbState = new StringBuilder();
                    sbState.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sbState.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    sbState.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(where2, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And));
                    sbState.AppendLine(" GROUP BY STATE ");
                    // _lastQry is reset before FillPerson and read only after it, so
                    // FillMainStateCountNewNew gets whatever value FillPerson leaves there.
                    this._mdiForm._lastQry = "";
                    this._mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).FillPerson(where2, orderBy, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(this._mdiForm._lastQry, sbState.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                else
                {
                    // With a single condition the Or joiner has no effect; the query returns this
                    // one ID.
                    string basicSelectClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", where, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
                    basicSelectClause += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderBy);
                    // Without the state display, the main form's FillPerson runs the plain select
                    // directly.
                    _mdiForm.FillPerson(basicSelectClause);
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// 선택된 교인의 정보를 검색결과창에 보여준다.
        /// </summary>
        private void DvMultiSeekName_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int colIndex = e.ColumnIndex;
            int RowIndex = e.RowIndex;

            // ColumnIndex is the collection index, not DisplayIndex. Indexes 1 and 2 are ID and
            // name from the SELECT order, because the checkbox column was appended after them.
            if (colIndex == 1 || colIndex == 2)
            {
                FillMainData();
            }
        }

        /// <summary>
        /// Process.Start hands the manual path to the shell, which opens it with the associated
        /// program.
        /// </summary>
        private void 교인검색_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Process.Start(IxveNix.Win.Constants.Manual.교적_교인검색);
        }

        private void txtPNAME_MouseLeave(object sender, System.EventArgs e)
        {
            // Only when both Windows 8.1 flags are set, Tab moves focus away so txtPNAME_Leave
            // does the lookup, as long as a name is typed and no ID is filled.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!this.txtPID.Text.Trim().Equals("")) return;
                if (this.txtPNAME.Text.Trim().Equals("")) return;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }
        /// <summary>
        /// Shows everyone whose CVNAME is one of three fixed titles in the result form, after the
        /// query is logged.
        /// </summary>
        private void btnToResultForm1_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    this._mdiForm.ReSetTime();
                }

                // Lists members whose CVNAME is one of the three titles, sorted by CVNAME and then
                // NAME.
                ArrayList column = new ArrayList();
                ArrayList cvnames = new ArrayList();
                cvnames.Add(new DictionaryEntry("CVNAME", "시무장로"));
                cvnames.Add(new DictionaryEntry("CVNAME", "시무권사"));
                cvnames.Add(new DictionaryEntry("CVNAME", "안수집사"));
                // GetInCondition builds an IN condition over the three CVNAME values. The WHERE
                // keyword is removed so it fits in as one term for GetSelectClause.
                column.Add(new DictionaryEntry("", IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInCondition("CVNAME", cvnames).Replace("WHERE", "")));

                ArrayList orderBy = new ArrayList();
                // Here GetOrder gets plain column names, while FillMainData passes name and
                // direction pairs.
                orderBy.Add("CVNAME");
                orderBy.Add("NAME");


                string qry = string.Empty;

                qry = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(IxveNix.Win.DimodeUtils.PTable.BasicSelectItems, "[" + IxveNix.Win.Constants.TblNm.PTABLE + "]", column, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.Or);
                qry += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderBy);

                string ymd = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string time = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList wheres = new ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                IxveNix.Win.DataAccess.WriteHistory(qry, this.Name, "검색결과창", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres, ymd, time);

                _mdiForm.ShowResForm("검색결과");
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(qry);
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnMulti_Click(object sender, EventArgs e)
        {
            try
            {
                string ymd = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string time = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList wheres = new ArrayList();
                wheres.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The entry into the multi-select dialog is logged before it opens.
                IxveNix.Win.DataAccess.WriteHistory("그룹멀티선택진입", Name, "복수선택", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, wheres, ymd, time);

                그룹멀티선택 mlf = new 그룹멀티선택();
                mlf.Owner = this;
                mlf._mdiForm = _mdiForm;
                mlf.BringToFront();
                // The dialog is modal and gets this form as owner, along with the same main form.
                mlf.ShowDialog();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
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
                // Only a real selection reloads. Resetting to -1 from the parent handler leaves
                // the parent's list in place.
                if (this.comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    this.FillMultiSeekNameLevel2();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// The navigation buttons differ only in the program ID checked and the form opened. Here
        /// AttentionSpecial gates 출결그룹체크.
        /// </summary>
        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSCN = false;
                // Each navigation button checks its own program permission for the login group
                // before it opens the target form.
                isSCN = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("AttentionSpecial", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (isSCN)
                {
                    출결그룹체크 moveform = new 출결그룹체크();
                    // The target form is shown before this one closes, so the user always has a
                    // window open.
                    moveform.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSCN = false;
                // AttentionSpecialPermission gates 출결그룹권한설정.
                isSCN = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("AttentionSpecialPermission", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (isSCN)
                {
                    출결그룹권한설정 moveform = new 출결그룹권한설정();
                    moveform.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSCN = false;
                // AttentionSpecialPerson is the permission checked before a new copy of this
                // screen opens.
                isSCN = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (isSCN)
                {
                    // This opens a new copy of the same screen, which starts from the default year
                    // and group.
                    출결그룹관리대상자입력 moveform = new 출결그룹관리대상자입력();
                    moveform.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSCN = false;
                // AttentionSpecialDef gates 출결그룹관리.
                isSCN = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("AttentionSpecialDef", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (isSCN)
                {
                    출결그룹관리 moveform = new 출결그룹관리();
                    moveform.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool isSCN = false;
                // AttentionSpecialStatistic gates 출결그룹통계.
                isSCN = IxveNix.Win.DimodeUtils.ExtUtil.isPerm("AttentionSpecialStatistic", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (isSCN)
                {
                    출결그룹통계 moveform = new 출결그룹통계();
                    moveform.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        /// <summary>
        /// Marks the checked members as complete with a reason typed in 출결수동처리사유, after a
        /// confirmation that shows the reason. One UPDATE per checked row sets suryogbn to '1' and
        /// suryoetc to the reason, and then the grid is reloaded.
        /// </summary>
        private void btnSuryo_Click(object sender, EventArgs e)
        {
            try
            {
                int tDatacnt = 0;
                for (int i = 0; i < this.DvMultiSeekName.Rows.Count; i++)
                {
                    if ((bool)this.DvMultiSeekName.Rows[i].Cells["Selected"].EditedFormattedValue == true)
                    {
                        tDatacnt++;
                    }
                }
                // At least one checked row is required before the reason dialog opens.
                if (tDatacnt == 0)
                {
                    InformationMessage("수동으로 이수 처리할 대상자를 선택해주세요.");
                    return;
                }

                string U;


                U = "";

                for (int i = 0; i < this.DvMultiSeekName.Rows.Count; i++)
                {
                    if ((bool)this.DvMultiSeekName.Rows[i].Cells["Selected"].EditedFormattedValue == true)
                    {
                    }

                }

                // The reason form is modal. Its DialogResult is read after ShowDialog returns, and
                // its etc field carries the typed reason.
                출결수동처리사유 출결수동처리사유폼 = new 출결수동처리사유();
                출결수동처리사유폼.ShowDialog();
                if (출결수동처리사유폼.DialogResult == DialogResult.OK)
                {
                    Console.WriteLine(출결수동처리사유폼.etc);
                    string etc = 출결수동처리사유폼.etc;

                    // Cancelling either the reason form or this confirmation leaves every row
                    // unchanged.
                    DialogResult result = ConfirmMessage("정말로 입력한 [" + etc + "]로 수동 이수 처리하시겠습니까?");
                    if (result == DialogResult.OK)
                    {


                        System.Collections.ArrayList columnsSubsu = new System.Collections.ArrayList();
                        System.Collections.ArrayList columns = new System.Collections.ArrayList();

                        // SavedListRow is not changed in the loop, so with a single checked row
                        // the cursor goes back to the first row after the reload.
                        int SavedListRow = 0;

                        for (int i = 0; i < this.DvMultiSeekName.Rows.Count; i++)
                        {
                            if ((bool)this.DvMultiSeekName.Rows[i].Cells["Selected"].EditedFormattedValue == true)
                            {
                                U = this.DvMultiSeekName.Rows[i].Cells["U"].Value.ToString();

                                columnsSubsu = new System.Collections.ArrayList();

                                // Marks the member complete and stores the reason. Rows are
                                // matched by U, one update per checked row.
                                columnsSubsu.Add(new System.Collections.DictionaryEntry("suryogbn", "1"));
                                columnsSubsu.Add(new System.Collections.DictionaryEntry("suryoetc", etc));

                                columns = new System.Collections.ArrayList();
                                columns.Add(new System.Collections.DictionaryEntry("U", U));

                                if (columns.Count > 0 && columnsSubsu.Count > 0)
                                {


                                    // GetUpdateClause builds one UPDATE on MULTI_SEEK_NAME. The
                                    // two values go into SET, and U is the WHERE key, joined with
                                    // And.
                                    string insertClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_NAME, columnsSubsu, columns, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                                    int result1 = DataAccess.Execute(insertClause, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text, this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), this.DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
                                }
                            }

                        }

                        // The reload shows the new completion text and refreshes txtTotal1.
                        if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                        {
                            this.FillMultiSeekNameLevel2();
                        }
                        else
                        {
                            this.FillMultiSeekNameInfo();
                        }

                        // With two or more checked rows, the cursor is not moved after the reload.
                        if (tDatacnt < 2)
                        {
                            // 다음 셀로 이동
                            if (SavedListRow == 0) SavedListRow++;
                            if (this.DvMultiSeekName.Rows.Count != 0) this.DvMultiSeekName.CurrentCell = this.DvMultiSeekName.Rows[SavedListRow - 1].Cells["ID"];
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void txtTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtTotal.Text != "")
                {
                    string str = this.txtTotal.Text.Replace(",", "");
                    // Setting Text fires this handler again. For example, "1234" becomes "1,234";
                    // on the second pass the commas are removed and the result is again "1,234",
                    // the text does not change, and the recursion stops. Text that is not numeric
                    // throws and is reported.
                    this.txtTotal.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    // The caret moves to the end of the newly formatted text.
                    this.txtTotal.SelectionStart = this.txtTotal.TextLength;
                    this.txtTotal.SelectionLength = 0;
                } // if end
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        /// <summary>
        /// Handles Enter in the name box with the same lookup-and-add steps as txtPNAME_Leave.
        /// </summary>
        private void txtPNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Every keystroke clears the ID, so a changed name can never be added under an
                // earlier lookup's ID.
                this.txtPID.Text = "";

                // Enter looks the name up and, when a person is chosen, adds that person straight
                // away. btnNewPerson_Click then clears the fields, so the next Leave finds an
                // empty name and does nothing.
                if (e.KeyChar == '\r')
                {
                    if (this.txtPNAME.Text.Length == 0)
                    {
                        this.txtPID.Text = string.Empty;
                    }
                    else
                    {
                        DimodeChurch.Forms.공통.동명이인선택 ef = new DimodeChurch.Forms.공통.동명이인선택();
                        DictionaryEntry de = ef.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPNAME.Text, "");
                        // A null key or value means no person was chosen, and the field is left as
                        // typed.
                        if (de.Key == null || de.Value == null) return;
                        this.txtPID.Text = de.Key.ToString();
                        this.txtPNAME.Text = de.Value.ToString();

                        DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtPID.Text);
                        if (dt.Rows.Count == 1)
                        {
                            this.txtNameDistinct.Text = dt.Rows[0]["NAMEDISTINCT"].ToString();
                        }

                        if (!this.txtPID.Text.Equals(""))
                        {
                            this.btnNewPerson_Click(sender, e);
                            return;
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtTotal1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The empty text set when no member is complete is skipped, so the box stays
                // blank.
                if (this.txtTotal1.Text != "")
                {
                    string str = this.txtTotal1.Text.Replace(",", "");
                    // Same formatting as txtTotal, so the completed count shows with thousands
                    // separators.
                    this.txtTotal1.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    this.txtTotal1.SelectionStart = this.txtTotal1.TextLength;
                    this.txtTotal1.SelectionLength = 0;
                } // if end
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        /// <summary>
        /// Opens the certificate print form for the chosen group. It passes the group key, and the
        /// name and attendance start and end days read from MULTI_SEEK_DEF.
        /// </summary>
        private void btnPrintSuryo_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same group checks as btnSearch_Click: a top-level group with text, plus
                // a sub-group when the group is a parent.
                if (this.comboMultiSeekDef.SelectedIndex == -1 || this.comboMultiSeekDef.Text.Equals(""))
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    this.comboMultiSeekDef.Focus();
                    return;
                }

                if (this.comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (GroupAtt.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                string defid = "";
                // The certificate uses the same DEFID rule as adding members.
                if (this.comboMultiSeekDef.SelectedIndex > -1 && !this.comboMultiSeekDef.Text.Equals("") && this.comboMultiSeekDefSub.SelectedIndex > -1 && !this.comboMultiSeekDefSub.Text.Equals(""))
                {
                    defid = this.comboMultiSeekDefSub.SelectedItemKey;
                }
                else
                {
                    defid = this.comboMultiSeekDef.SelectedItemKey;
                }
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.AppendLine("SELECT * FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                // defid is placed without quotes and matched against U, the key of the group
                // definition row.
                sb.AppendLine("WHERE U = " + defid);

                string edsDay = "";
                string edeDay = "";
                string diskName = "";
                System.Data.DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // If the group row is missing, the print form gets empty name and date strings.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    diskName = ds.Tables[0].Rows[0]["NAME"].ToString();
                    edsDay = ds.Tables[0].Rows[0]["ATTSTARTDAY"].ToString();
                    edeDay = ds.Tables[0].Rows[0]["ATTENDDAY"].ToString();
                }

                // The four fields are set on the new form before Show is called.
                출결수료증인쇄 출결수료증인쇄폼 = new 출결수료증인쇄();
                출결수료증인쇄폼._defid = defid;
                출결수료증인쇄폼._defName = diskName;
                출결수료증인쇄폼._edeDay = edeDay;
                출결수료증인쇄폼._edsDay = edsDay;

                // The print form is opened modeless with the group details already set on its
                // fields.
                출결수료증인쇄폼.Show();

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The group list depends on the year and on whether ended groups are included, so
                // it is rebuilt whenever either changes.
                GroupAtt.FillMultiSeekDefAttLevel1New(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, this.cboSearchYear.Text, this.chkEnd.Checked);
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rebuild as for the year, so the list follows the include-ended checkbox.
                GroupAtt.FillMultiSeekDefAttLevel1New(Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN, ref comboMultiSeekDef, Constants.Login.USERPID, this.cboSearchYear.Text, this.chkEnd.Checked);
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        // 메모 수정 가능하도록
        private void DvMultiSeekName_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // The handler reads CurrentCell, which is the edited cell when CellEndEdit fires.
            try
            {
                // RowIndex -1 is the header. Only a finished edit of a suryomemo cell is saved.
                if (this.DvMultiSeekName.CurrentCell.OwningColumn.Name.Equals("suryomemo") == true && !(this.DvMultiSeekName.CurrentCell.RowIndex == -1))
                {
                    UpdateSuryoMemo(this.DvMultiSeekName.Columns["suryomemo"].Index, sender);
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            } // func end 
        }

        /// <summary>
        /// Writes the current row's suryomemo value to MULTI_SEEK_NAME, matching the row by U. The
        /// write is logged under "메모수정" with the row's ID and name.
        /// </summary>
        private void UpdateSuryoMemo(int ColumnIndex, object sender)
        {
            // Without a current row there is nothing to save.
            if (this.DvMultiSeekName.CurrentRow == null) return;

            ArrayList columns = new ArrayList();

            // A row with no U cannot be matched, so nothing is written.
            if (this.DvMultiSeekName.CurrentRow.Cells["U"].Value == null || this.DvMultiSeekName.CurrentRow.Cells["U"].Value.ToString().Equals(""))
            {
            }
            else
            {
                ArrayList columns1 = new ArrayList();

                // A DBNull memo turns into an empty string through ToString, so clearing the cell
                // stores empty text.
                columns1.Add(new System.Collections.DictionaryEntry("suryomemo", this.DvMultiSeekName.CurrentRow.Cells["suryomemo"].Value.ToString()));
                columns.Add(new System.Collections.DictionaryEntry(this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), this.DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString()));


                System.Collections.ArrayList whereColumns = new System.Collections.ArrayList();

                // The memo is written by U, the member row key, one row per edit.
                whereColumns.Add(new System.Collections.DictionaryEntry("U", this.DvMultiSeekName.CurrentRow.Cells["U"].Value.ToString()));

                string updateClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause("MULTI_SEEK_NAME", columns1, whereColumns);

                int result = DataAccess.Execute(updateClause, this.Name, "메모수정", this.DvMultiSeekName.CurrentRow.Cells["ID"].Value.ToString(), this.DvMultiSeekName.CurrentRow.Cells["NAME"].Value.ToString());
            }
        }

        /// <summary>
        /// Standard Dispose: on explicit disposal the container is released, and then the base
        /// class cleans up.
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
        /// Designer setup. The grid starts read-only with programmatic editing, which Load
        /// overrides, and users cannot add or delete grid rows. btnSuryo and btnPrintSuryo start
        /// hidden, and radio검색된교인 and rdoSort_Name start checked. The grid, combo, text box and
        /// button handlers, Load and the help-button handler are attached here.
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
            this.btnPrintSuryo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSuryo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeletePerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewPerson = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameDistinct = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPNAME = new IxveNix.Win.Controls.DimodeTextBox();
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
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal1);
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1057, 771);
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
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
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
            this.DvMultiSeekName.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvMultiSeekName.Location = new System.Drawing.Point(12, 198);
            this.DvMultiSeekName.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekName.MultiSelect = false;
            this.DvMultiSeekName.Name = "DvMultiSeekName";
            this.DvMultiSeekName.ReadOnly = true;
            this.DvMultiSeekName.RowHeadersVisible = false;
            this.DvMultiSeekName.RowTemplate.Height = 23;
            this.DvMultiSeekName.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvMultiSeekName.Size = new System.Drawing.Size(576, 501);
            this.DvMultiSeekName.StandardTab = true;
            this.DvMultiSeekName.TabIndex = 23;
            this.DvMultiSeekName.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellClick);
            this.DvMultiSeekName.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellDoubleClick);
            this.DvMultiSeekName.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekName_CellEndEdit);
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
            this.dimodeGroupBox1.Size = new System.Drawing.Size(1041, 80);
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
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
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
            this.dimodeGroupBox2.Location = new System.Drawing.Point(873, 367);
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
            this.dimodeGroupBox4.Controls.Add(this.btnPrintSuryo);
            this.dimodeGroupBox4.Controls.Add(this.btnSuryo);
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
            this.dimodeGroupBox4.Size = new System.Drawing.Size(575, 99);
            this.dimodeGroupBox4.TabIndex = 28;
            // 
            // btnPrintSuryo
            // 
            this.btnPrintSuryo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnPrintSuryo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnPrintSuryo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintSuryo.ForeColor = System.Drawing.Color.White;
            this.btnPrintSuryo.Location = new System.Drawing.Point(378, 39);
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
            this.btnSuryo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSuryo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Add;
            this.btnSuryo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSuryo.ForeColor = System.Drawing.Color.White;
            this.btnSuryo.Location = new System.Drawing.Point(250, 39);
            this.btnSuryo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSuryo.Name = "btnSuryo";
            this.btnSuryo.Size = new System.Drawing.Size(120, 50);
            this.btnSuryo.TabIndex = 99;
            this.btnSuryo.Text = "수동 수료처리";
            this.btnSuryo.UseVisualStyleBackColor = false;
            this.btnSuryo.Visible = false;
            this.btnSuryo.Click += new System.EventHandler(this.btnSuryo_Click);
            // 
            // btnDeletePerson
            // 
            this.btnDeletePerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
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
            this.btnNewPerson.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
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
            this.txtNameDistinct.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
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
            this.txtPNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtPNAME.TextChanged += new System.EventHandler(this.txtPNAME_TextChanged);
            this.txtPNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPNAME_KeyPress);
            this.txtPNAME.Leave += new System.EventHandler(this.txtPNAME_Leave);
            this.txtPNAME.MouseLeave += new System.EventHandler(this.txtPNAME_MouseLeave);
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
            this.gbxSorted.Location = new System.Drawing.Point(776, 96);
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
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(593, 99);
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
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(593, 147);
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
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(593, 192);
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
            this.btnLoadResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnLoadResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Load;
            this.btnLoadResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadResultForm.ForeColor = System.Drawing.Color.White;
            this.btnLoadResultForm.Location = new System.Drawing.Point(593, 371);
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
            this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup4.ForeColor = System.Drawing.Color.White;
            this.btnSetup4.Location = new System.Drawing.Point(228, 737);
            this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new System.Drawing.Size(108, 22);
            this.btnSetup4.TabIndex = 65;
            this.btnSetup4.Text = "4.출결체크";
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);
            // 
            // btnSetup3
            // 
            this.btnSetup3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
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
            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(12, 737);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(108, 22);
            this.btnSetup1.TabIndex = 62;
            this.btnSetup1.Text = "1.출결그룹관리";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(12, 728);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(890, 1);
            this.label5.TabIndex = 306;
            // 
            // btnSetup5
            // 
            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(337, 737);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(108, 22);
            this.btnSetup5.TabIndex = 307;
            this.btnSetup5.Text = "5.출결통계";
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
            this.txtTotal1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTotal1.TextChanged += new System.EventHandler(this.txtTotal1_TextChanged);
            // 
            // 출결그룹관리대상자입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1057, 771);
            this.HelpButton = true;
            this.Name = "출결그룹관리대상자입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "2.출결그룹관리 대상자 입력";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.교인검색_HelpButtonClicked);
            this.Load += new System.EventHandler(this.특별관리대상자_Load);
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
