/*
 * Maintains the rows of GIBUGUM_DATE, each holding a year, a start and end date and a use flag,
 * through a grid and a few input controls. On load, the form runs the install check, reads a
 * group-menu row to decide whether to use a linked-server copy of the table, fills the year and
 * use combos, and loads the grid. Clicking a grid row copies its values into the inputs. The add,
 * update and delete buttons build SQL from those inputs with SQLStringBuilder, execute it and
 * reload the grid, and update and delete then reselect a row by its position. _LinkedCash and
 * _dbName are set once in Load and pick the table for every later query, so Load must finish
 * before any button is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;

using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using System.Drawing.Printing;///  출력
using IxveNix.DataAccess;
using CodeVendor.Controls;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.온라인행정
{
    /// <summary>
    /// Derives from DimodeBaseSDI, which supplies CheckInstallPassword, _blExit, the message
    /// helpers, DisplayError and dimodeGroupBoxFill1 used below.
    /// </summary>
    public class 기부금기간설정 : DimodeBaseSDI
    {
        private DimodeTextBox txtU;
        private DimodeComboBox cboUse;
        private DimodeComboBox cboYears;
        /// <summary>
        /// Bound to the GIBUGUM_DATE result. Its current row supplies the IDX key for update and
        /// delete and the values CellClick copies into the inputs.
        /// </summary>
        private DimodeDataGridView dvZundoDef;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// timeBirthYear1 holds the range start and timeBirthYear2 the range end. Both are read and
        /// written as strings through timeDateValue.
        /// </summary>
        private DimodeTimePicker timeBirthYear2;
        private DimodeTimePicker timeBirthYear1;
        private DimodeLabel dimodeLabel3;
        private DimodeStatusStrip dimodeStatusStrip1;
        /// <summary>
        /// Set to the completion message after a successful add, update or delete. The catch blocks
        /// do not touch it, so after a failure it keeps the earlier text.
        /// </summary>
        private ToolStripStatusLabel lbStatus;
        private DimodeLabel dimodeLabel38;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private System.ComponentModel.IContainer components = null;

        public 기부금기간설정()
        {
            // Creates the controls and attaches every handler, including Load, so events only
            // reach this form's methods after this call.
            InitializeComponent();
        }
        /// <summary>
        /// True only when the first matching 자료가져오기 menu row has USE "*". Every query then targets
        /// LKSVR.&lt;_dbName&gt;.dbo.GIBUGUM_DATE instead of the local GIBUGUM_DATE.
        /// </summary>
        bool _LinkedCash = false;
        /// <summary>
        /// Empty unless linked mode is on. It is used only to build the linked-server table name.
        /// </summary>
        string _dbName = string.Empty;
        /// <summary>
        /// Raw MAINDBNAME read from the registry in linked mode. It is kept only to derive _dbName.
        /// </summary>
        string _dbNameOrg = string.Empty;
        /// <summary>
        /// Runs once when the form loads. Each query the form runs later depends on the table
        /// choice made here.
        /// </summary>
        private void 기부금기간설정_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                // When the install check sets _blExit, the form closes before any query runs.
                if (_blExit)
                {
                    this.Close();
                    return;
                }
                StringBuilder oQuery = new StringBuilder();
                // An empty GROUPNO is looked up as group 0. Otherwise GROUPNO must be numeric, or
                // Convert.ToInt32 throws and the catch shows the error before the combos and grid
                // are filled.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    oQuery.AppendLine(" SELECT * ");
                    oQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    oQuery.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND programname = '자료가져오기' ");
                }
                else
                {
                    oQuery.AppendLine(" SELECT * ");
                    oQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                    oQuery.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    oQuery.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                    oQuery.AppendLine(" AND programname = '자료가져오기' ");
                }
                // Only the first returned row is examined, so any further rows for the same group
                // and program have no effect.
                DataSet ds = DataAccess.GetDataSet(oQuery.ToString());
                // Without a matching row, the form uses the local table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["USE"].ToString().Equals("*"))
                    {
                        _LinkedCash = true;
                        _dbNameOrg = DimodeUtils.DimodeRegistry.GetRigistryProfile("DATABASE", "MAINDBNAME");
                        // Replace removes every occurrence of "local", not only a suffix. For
                        // example, "ABClocal" becomes "ABC", which is the database name used on
                        // the linked server.
                        _dbName = _dbNameOrg.Replace("local", "");
                    }
                    else
                    {
                        _LinkedCash = false;
                    }
                }
                else
                {
                    _LinkedCash = false;
                }

                DefineLists.FillYears(ref cboYears);
                DefineLists.FillGibUse(ref cboUse);
                // Must come after the _LinkedCash decision above, because the table name it
                // queries is chosen from that flag.
                FillZundoDefInfo();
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
        /// Inserts a new range from the current inputs. No grid row needs to be selected, and after
        /// the insert the grid is reloaded without choosing a row in code.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Each picker is checked only for emptiness, and either empty picker stops the
                // insert with the same message before anything is sent.
                if (timeBirthYear1.timeDateValue.Equals(string.Empty))
                {
                    InformationMessage("기간을 입력해 주세요.");
                    return;
                }
                if (timeBirthYear2.timeDateValue.Equals(string.Empty))
                {
                    InformationMessage("기간을 입력해 주세요.");
                    return;
                }
                ArrayList arInput = new ArrayList();
                arInput.Add(new DictionaryEntry("dateS", timeBirthYear1.timeDateValue));
                arInput.Add(new DictionaryEntry("dateE", timeBirthYear2.timeDateValue));
                // "사용" is stored as "*" and every other choice as an empty string. CellClick reads
                // "*" back the same way.
                if (cboUse.Text.Equals("사용"))
                {
                    arInput.Add(new DictionaryEntry("cUSE", "*"));
                }
                else
                {
                    arInput.Add(new DictionaryEntry("cUSE", ""));
                }
                arInput.Add(new DictionaryEntry("CYEAR", cboYears.Text.Trim()));

                //★★★★★★★ 연결서버 고려 remote쿼리 dbname.dbo.기부금기간설정
                string table; ;
                if (_LinkedCash)
                {
                    // This name is built the same way in all four table choices. A change here
                    // must be repeated in each of them, or reads and writes will hit different
                    // tables.
                    table = "LKSVR." + _dbName + ".dbo.GIBUGUM_DATE ";
                }
                else
                {
                    table = "GIBUGUM_DATE";
                }
                // The table name and the key/value pairs are passed to SQLStringBuilder, which
                // forms the INSERT text.
                string oQuery = SQLStringBuilder.GetInsertClause(table, arInput);
                // The sender cast means this handler may only be attached to a DimodeFlatButton.
                // The button's text is passed as the action name.
                int iResult = DataAccess.Execute(oQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                FillZundoDefInfo();

                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// Overwrites the year, both dates and the use flag of the selected row with whatever the
        /// inputs hold now. Those inputs are normally filled by CellClick from that same row.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty or has no current cell, and then
                // nothing is sent.
                if (dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                // Any answer other than OK stops here and leaves the data unchanged.
                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (!result.Equals(DialogResult.OK)) return;

                ArrayList arInput = new ArrayList();
                // Unlike add, update sends the pickers without an emptiness check, and it sends
                // the year untrimmed.
                arInput.Add(new DictionaryEntry("DATES", timeBirthYear1.timeDateValue));
                arInput.Add(new DictionaryEntry("DATEE", timeBirthYear2.timeDateValue));

                arInput.Add(new DictionaryEntry("CYEAR", cboYears.Text));
                if (cboUse.Text.Equals("사용"))
                {
                    arInput.Add(new DictionaryEntry("CUSE", "*"));
                }
                else
                {
                    arInput.Add(new DictionaryEntry("CUSE", ""));
                }

                ArrayList arWhere = new ArrayList();
                // The key comes from the grid's current row, not from the hidden txtU.
                arWhere.Add(new DictionaryEntry("IDX", dvZundoDef.CurrentRow.Cells["IDX"].Value.ToString()));

                //★★★★★★★ 연결서버 고려 remote쿼리 dbname.dbo.기부금기간설정
                string table; ;
                if (_LinkedCash)
                {
                    table = "LKSVR." + _dbName + ".dbo.GIBUGUM_DATE ";
                }
                else
                {
                    table = "GIBUGUM_DATE";
                }
                string oQuery = SQLStringBuilder.GetUpdateClause( table, arInput, arWhere);
                int iResult = DataAccess.Execute(oQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // Zero affected rows is turned into an exception so the catch shows the failure
                // and the grid is not refreshed.
                if (iResult == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Capture the position before refilling, because FillZundoDefInfo rebinds the
                // grid's DataSource and drops the current row. The grid is ordered by IDX
                // descending and an update changes no row count, so the same index still points at
                // the edited row.
                int index = dvZundoDef.CurrentRow.Index;

                FillZundoDefInfo();

                // Cells[0] is the IDX column. Setting CurrentCell also moves CurrentRow, so a
                // following update or delete targets the same row.
                dvZundoDef.CurrentCell = dvZundoDef.Rows[index].Cells[0];

                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// Deletes the selected row by its IDX and then moves the selection to a neighbouring row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("삭제할 내역을 선택해 주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (!result.Equals(DialogResult.OK)) return;

                ArrayList arWhere = new ArrayList();
                arWhere.Add(new DictionaryEntry("IDX", dvZundoDef.CurrentRow.Cells["IDX"].Value.ToString()));

                //★★★★★★★ 연결서버 고려 remote쿼리 dbname.dbo.기부금기간설정
                string table; ;
                if (_LinkedCash)
                {
                    table = "LKSVR." + _dbName + ".dbo.GIBUGUM_DATE ";
                }
                else
                {
                    table = "GIBUGUM_DATE";
                }
                string oQuery = SQLStringBuilder.GetDeleteClause( table,  arWhere);
                int iResult = DataAccess.Execute(oQuery, this.Name, ((IxveNix.Win.Controls.DimodeFlatButton)sender).Text);

                // Zero means no row with that IDX was removed. The exception skips the reload, so
                // the grid keeps its previous contents.
                if (iResult == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                int index = dvZundoDef.CurrentRow.Index;

                FillZundoDefInfo();

                // After a delete, select the row just above the removed one. For example, deleting
                // index 3 selects index 2. Deleting index 0 bumps index to 1, so index 0 is
                // selected. If no rows remain, nothing is selected.
                if (index == 0) index++;

                if (dvZundoDef.Rows.Count != 0)
                    dvZundoDef.CurrentCell = dvZundoDef.Rows[index - 1].Cells[0];

                lbStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// btnClose also carries DialogResult.Cancel. Calling Close here ends the form whether it
        /// was shown modally or not.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Has no catch, so query errors propagate to the caller's handler. When the result has no
        /// tables, the grid keeps its previous contents.
        /// </summary>
        private void FillZundoDefInfo()
        {
            try
            {
                ArrayList fieldarr = new ArrayList();
                // CellClick reads these columns back by name, so a renamed field must also be
                // renamed there.
                fieldarr.AddRange(new object[] { "IDX", "CYEAR", "DATES", "DATEE", "CUSE" });

                ArrayList aOrderbys = new ArrayList();
                // The IDX DESC order puts the newest range first. The index-based reselect in
                // update and delete depends on this order staying fixed.
                aOrderbys.Add(new DictionaryEntry("IDX", "DESC"));

                //★★★★★ 연결서버 고려 remote쿼리 dbname.dbo.기부금기간설정
                string table;
                if (_LinkedCash)
                {
                    table = "LKSVR." + _dbName + ".dbo.GIBUGUM_DATE ";
                }
                else
                {
                    table = "GIBUGUM_DATE";
                }
                string oQuery = SQLStringBuilder.GetSelectClause(fieldarr, table, null, 0, aOrderbys);
                DataSet ds = DataAccess.GetDataSet(oQuery);
                if (ds.Tables.Count == 0)
                    return;

                dvZundoDef.DataSource = ds.Tables[0];
                // Labels and widths are matched by position to the field order above, so all three
                // lists must change together.
                dvZundoDef.ColumnsLabelText(new String[] { "번호" ,"해당년도", "시작일", "종료일", "사용여부" });
                dvZundoDef.ColumnsSize(new Int32[] { 60, 80, 100, 100, 80});
                // Header sorting is turned off so that the IDX DESC order stays in place, since
                // update and delete reselect rows by index.
                dvZundoDef.SortDisable();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the clicked row into the year, date and use inputs. A following update saves
        /// these inputs back to the selected row.
        /// </summary>
        private void dvZundoDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dvZundoDef.CurrentRow == null)
                {
                    return;
                }

                // Cleared first so no earlier row's selection survives when the new values are
                // set.
                cboYears.SelectedIndex = -1;
                cboYears.Text = string.Empty;
                cboUse.SelectedIndex = -1;
                cboUse.Text = string.Empty;

               
                // Hidden box that only mirrors the clicked row's IDX.
                txtU.Text = dvZundoDef.CurrentRow.Cells["IDX"].Value.ToString();

                // Stored date strings pass through Code.GetFd before they are assigned to the
                // pickers.
                timeBirthYear1.timeDateValue = Code.GetFd(dvZundoDef.CurrentRow.Cells["DATES"].Value.ToString());
                timeBirthYear2.timeDateValue = Code.GetFd(dvZundoDef.CurrentRow.Cells["DATEE"].Value.ToString());
                cboYears.Text = dvZundoDef.CurrentRow.Cells["CYEAR"].Value.ToString();
                // Any CUSE other than "*", including empty, shows as 사용하지않음.
                if(dvZundoDef.CurrentRow.Cells["CUSE"].Value.ToString().Equals("*"))
                {
                    cboUse.Text = "사용";
                }
                else
                {
                    cboUse.Text = "사용하지않음";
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
        /// This handler is empty, so changing the start date has no effect on the other controls.
        /// The same holds for the end-date handler below.
        /// </summary>
        private void timeBirthYear1_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        private void timeBirthYear2_userEventHandler_DateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer component container when it exists, then lets the base form
        /// dispose its controls.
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
        /// btnNew is wired to btnAdd_Click and btnModify to btnUpdate_Click.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.txtU = new DimodeTextBox();
            this.cboUse = new DimodeComboBox();
            this.cboYears = new DimodeComboBox();
            this.dvZundoDef = new DimodeDataGridView();
            this.dimodeLabel2 = new DimodeLabel();
            this.dimodeLabel1 = new DimodeLabel();
            this.timeBirthYear2 = new DimodeTimePicker();
            this.timeBirthYear1 = new DimodeTimePicker();
            this.dimodeLabel3 = new DimodeLabel();
            this.dimodeStatusStrip1 = new DimodeStatusStrip();
            this.lbStatus = new ToolStripStatusLabel();
            this.dimodeLabel38 = new DimodeLabel();
            this.btnClose = new DimodeFlatButton();
            this.btnDelete = new DimodeFlatButton();
            this.btnModify = new DimodeFlatButton();
            this.btnNew = new DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel38);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtU);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboUse);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYears);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvZundoDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthYear2);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBirthYear1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Size = new Size(468, 481);
            // 
            // txtU
            // 
            this.txtU.BackColor = SystemColors.Window;
            this.txtU.BorderStyle = BorderStyle.FixedSingle;
            this.txtU.Location = new Point(241, 19);
            this.txtU.Name = "txtU";
            this.txtU.Size = new Size(49, 21);
            this.txtU.TabIndex = 195;
            this.txtU.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            this.txtU.Visible = false;
            // 
            // cboUse
            // 
            this.cboUse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboUse.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboUse.FormattingEnabled = true;
            this.cboUse.Location = new Point(126, 76);
            this.cboUse.Name = "cboUse";
            this.cboUse.Size = new Size(109, 20);
            this.cboUse.TabIndex = 193;
            this.cboUse.TabStop = false;
            // 
            // cboYears
            // 
            this.cboYears.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cboYears.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cboYears.FormattingEnabled = true;
            this.cboYears.Location = new Point(126, 19);
            this.cboYears.Name = "cboYears";
            this.cboYears.Size = new Size(109, 20);
            this.cboYears.TabIndex = 192;
            this.cboYears.TabStop = false;
            // 
            // dvZundoDef
            // 
            this.dvZundoDef.AllowUserToAddRows = false;
            this.dvZundoDef.AllowUserToDeleteRows = false;
            this.dvZundoDef.AllowUserToResizeRows = false;
            this.dvZundoDef.BackgroundColor = Color.GhostWhite;
            this.dvZundoDef.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dvZundoDef.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dvZundoDef.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvZundoDef.ContextUse_Excel = false;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.InactiveBorder;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.dvZundoDef.DefaultCellStyle = cellStyle;
            this.dvZundoDef.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dvZundoDef.Location = new Point(15, 133);
            this.dvZundoDef.Margin = new Padding(2);
            this.dvZundoDef.MultiSelect = false;
            this.dvZundoDef.Name = "dvZundoDef";
            this.dvZundoDef.ReadOnly = true;
            this.dvZundoDef.RowHeadersVisible = false;
            this.dvZundoDef.RowTemplate.Height = 23;
            this.dvZundoDef.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dvZundoDef.Size = new Size(441, 326);
            this.dvZundoDef.StandardTab = true;
            this.dvZundoDef.TabIndex = 191;
            this.dvZundoDef.CellClick += new DataGridViewCellEventHandler(this.dvZundoDef_CellClick);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel2.Location = new Point(49, 22);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(29, 12);
            this.dimodeLabel2.TabIndex = 190;
            this.dimodeLabel2.Text = "년도";
            this.dimodeLabel2.TextAlign = ContentAlignment.TopRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Location = new Point(49, 79);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(53, 12);
            this.dimodeLabel1.TabIndex = 189;
            this.dimodeLabel1.Text = "사용유무";
            this.dimodeLabel1.TextAlign = ContentAlignment.TopRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // timeBirthYear2
            // 
            this.timeBirthYear2.BackColor = Color.Transparent;
            this.timeBirthYear2.Location = new Point(212, 46);
            this.timeBirthYear2.Name = "timeBirthYear2";
            this.timeBirthYear2.Size = new Size(65, 21);
            this.timeBirthYear2.TabIndex = 187;
            this.timeBirthYear2.timeDateValue = "";
            this.timeBirthYear2.userEventHandler_DateChanged += new EventHandler(this.timeBirthYear2_userEventHandler_DateChanged);
            // 
            // timeBirthYear1
            // 
            this.timeBirthYear1.BackColor = Color.Transparent;
            this.timeBirthYear1.Location = new Point(126, 46);
            this.timeBirthYear1.Name = "timeBirthYear1";
            this.timeBirthYear1.Size = new Size(65, 21);
            this.timeBirthYear1.TabIndex = 186;
            this.timeBirthYear1.timeDateValue = "";
            this.timeBirthYear1.userEventHandler_DateChanged += new EventHandler(this.timeBirthYear1_userEventHandler_DateChanged);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel3.Location = new Point(49, 50);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(41, 12);
            this.dimodeLabel3.TabIndex = 188;
            this.dimodeLabel3.Text = "헌금일";
            this.dimodeLabel3.TextAlign = ContentAlignment.TopRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new Point(0, 459);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new Size(468, 22);
            this.dimodeStatusStrip1.TabIndex = 7;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(0, 17);
            // 
            // dimodeLabel38
            // 
            this.dimodeLabel38.AutoSize = true;
            this.dimodeLabel38.BackColor = Color.Transparent;
            this.dimodeLabel38.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel38.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel38.Location = new Point(195, 49);
            this.dimodeLabel38.Name = "dimodeLabel38";
            this.dimodeLabel38.Size = new Size(14, 12);
            this.dimodeLabel38.TabIndex = 196;
            this.dimodeLabel38.Text = "~";
            this.dimodeLabel38.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("돋움", 9F);
            this.btnClose.ForeColor = Color.Transparent;
            this.btnClose.Location = new Point(371, 104);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 26);
            this.btnClose.TabIndex = 246;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = DimodeFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnDelete.FlatStyle = FlatStyle.Flat;
            this.btnDelete.Font = new Font("돋움", 9F);
            this.btnDelete.ForeColor = Color.Transparent;
            this.btnDelete.Location = new Point(371, 72);
            this.btnDelete.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(85, 26);
            this.btnDelete.TabIndex = 245;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = Color.FromArgb(7, 119, 201);
            this.btnModify.ButtonType = DimodeFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnModify.FlatStyle = FlatStyle.Flat;
            this.btnModify.Font = new Font("돋움", 9F);
            this.btnModify.ForeColor = Color.Transparent;
            this.btnModify.Location = new Point(371, 40);
            this.btnModify.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new Size(85, 26);
            this.btnModify.TabIndex = 244;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = Color.FromArgb(7, 119, 201);
            this.btnNew.ButtonType = DimodeFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnNew.FlatStyle = FlatStyle.Flat;
            this.btnNew.Font = new Font("돋움", 9F);
            this.btnNew.ForeColor = Color.Transparent;
            this.btnNew.Location = new Point(371, 8);
            this.btnNew.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(85, 26);
            this.btnNew.TabIndex = 243;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new EventHandler(this.btnAdd_Click);
            // 
            // 기부금기간설정
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(468, 481);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "기부금기간설정";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "기부금기간설정";
            this.Load += new EventHandler(this.기부금기간설정_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
