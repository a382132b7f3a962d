/*
 * Loads the ATT_DEF rows, sorted by ORD, into a grid where the name and sort order can be edited
 * and three flags can be toggled, then writes every row back in one call. The Load handler calls
 * FillData, which rebuilds the rows and then calls ApplyStyleGrid to unlock the two text columns.
 * Edits start only from grdData_CellClick, which begins text edits or flips flag values in code.
 * btnSave_Click checks every row's ORD, then builds and runs the updates. It then calls FillData
 * again and refreshes the shared name list. Flags are stored as "*" or an empty string and read
 * back as booleans.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Collections;

using IxveNix.Common;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// Lists the ATT_DEF attendance categories for editing. Staff can change each display name,
    /// sort order and group flags, and save all rows at once.
    /// </summary>
    public class 출결명칭정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds one row per ATT_DEF record. The column fields below are named like the table's
        /// columns, and the code finds them through Columns[...] by those same names.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView grdData;
        private System.Windows.Forms.DataGridViewTextBoxColumn U;
        private System.Windows.Forms.DataGridViewTextBoxColumn DNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn ONAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ORD;
        private System.Windows.Forms.DataGridViewCheckBoxColumn RANGE;
        private System.Windows.Forms.DataGridViewCheckBoxColumn YOUTH;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SCHOOL;

        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        /// <summary>
        /// Global Constructor
        /// </summary>
        public 출결명칭정의()
        {
            // Only builds the controls. The data is loaded later, in the Load handler.
            InitializeComponent();
        }
        #endregion
        #region 화면이벤트 - Form Activated, Deactivated, Closing ...
        /// <summary>
        /// Form Load 상황에서 부수적인 화면 구성등의 초기화 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 출결명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                FillData();
            }
            catch (Exception oExp)
            {
                this.DisplayError(this.Name, oExp.Message, oExp);
            }
            finally
            {
            }
        }
        #endregion

        #region 화면컨트롤이벤트 - Save, Cancel, Add, Modify, Delete ...
        private void ApplyStyleGrid()
        {            
            // The designer makes the whole grid read-only. Opening it here and locking columns one
            // by one leaves only TITLE and ORD editable.
            this.grdData.ReadOnly = false;
            this.grdData.SortDisable();

            this.grdData.Columns["ONAME"].ReadOnly = true;
            this.grdData.Columns["TITLE"].ReadOnly = false;
            this.grdData.Columns["ORD"].ReadOnly = false;
            this.grdData.Columns["RANGE"].ReadOnly = true;
            this.grdData.Columns["YOUTH"].ReadOnly = true;
            this.grdData.Columns["SCHOOL"].ReadOnly = true;             
        }

        private void FillData()
        {
            try
            {
                string strSQL = "SELECT * FROM ATT_DEF ORDER BY ORD";
                // Only the first table of the result is used. The ORDER BY gives the grid its
                // initial row order.
                System.Data.DataTable dt = DataAccess.GetDataSet(strSQL).Tables[0];

                //기존 row 초기화;
                this.grdData.Rows.Clear();

                // These locals are declared once and overwritten on every row, so no value carries
                // over from one row to the next.
                string u = "";
                string dname = "";
                string oname = "";
                string title = "";
                string ord = "";
                bool range = false;
                bool youth = false;
                bool school = false;

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    u = dr["U"].ToString();
                    dname = dr["DNAME"].ToString();
                    oname = dr["ONAME"].ToString();
                    title = dr["TITLE"].ToString();
                    ord = dr["ORD"].ToString();
                    range = IsStar(dr["RANGE"].ToString());
                    youth = IsStar(dr["YOUTH"].ToString());
                    school = IsStar(dr["SCHOOL"].ToString());
                                        
                    // The order of these values must match the column order given in
                    // InitializeComponent.
                    object[] gridContent = { u, dname, oname, title, ord, range, youth, school };
                    // Rows.Add with an object array fills the cells by column position, not by
                    // column name.
                    this.grdData.Rows.Add(gridContent);                   
                }

                // This runs after every fill, including the reload after a save. It sets the same
                // flags each time, so repeating it changes nothing.
                this.ApplyStyleGrid();
            }
            catch (Exception oExp)
            {
                this.DisplayError(this.Name, oExp.Message, oExp);
            }
        }

        /// <summary>
        /// The values come from DataRow fields through ToString, so item is a string here and not
        /// null.
        /// </summary>
        private bool IsStar(string item)
        {
            // Only an exact "*" counts as set. A DBNull reads as "" through ToString, so it counts
            // as unset.
            return item.Equals("*");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // This path does not save, so grid edits that were not applied with the save button
            // are not written.
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string query = string.Empty;
                // Collects the trimmed ORD of each row checked so far, so that each later row can
                // be tested against all earlier ones.
                ArrayList bindWith = new ArrayList();
                foreach (DataGridViewRow row in grdData.Rows)
                {
                    // An ORD cell that was never filled holds null. The message names the row by
                    // its U value.
                    if (row.Cells["ORD"].Value == null)
                    {
                        this.InformationMessage(string.Format("{0}번에 정렬 값이 들어간게 없습니다. 입력해주세요", row.Cells["U"].Value.ToString()));
                        return;
                    }

                    // Surrounding spaces are removed before every check. For example, " 12 " is
                    // checked and stored as "12".
                    string ord = row.Cells["ORD"].Value.ToString().Trim();                    

                    if (ord == string.Empty)
                    {
                        this.InformationMessage(string.Format("{0}번에 정렬 값이 들어간게 없습니다. 입력해주세요", row.Cells["U"].Value.ToString()));
                        return;
                    }

                    // char.IsDigit is checked one character at a time, so a sign or a decimal
                    // point is rejected.
                    foreach (char value in ord)
                    {
                        // The scan stops at the first non-digit. For example, "1a" fails at 'a'
                        // and the save ends with nothing written.
                        if (!char.IsDigit(value))
                        {
                            this.InformationMessage(string.Format("{0}번에 정렬 값이 숫자가 아닙니다.", row.Cells["U"].Value.ToString()));
                            return;
                        }
                    }

                    // Duplicates are compared as trimmed text, so "1" and "01" both pass as
                    // different values.
                    if (bindWith.Contains(ord))
                    {
                        // This message shows the duplicated ORD value itself, not the U number of
                        // the row.
                        this.InformationMessage(string.Format("{0}번 정렬 값이 중복됩니다.", ord));
                        return;
                    }
                    else
                    {
                        bindWith.Add(ord);
                    }

                    // A new list of column and value pairs is built for each row and passed to
                    // GetUpdateClause together with the key list.
                    ArrayList values = new ArrayList();
                    string title = row.Cells["TITLE"].Value.ToString().Trim();
                    if (row.Cells["TITLE"].Value == null)
                    {
                        // A blank name falls back to the fixed category name in ONAME.
                        values.Add(new DictionaryEntry("TITLE", row.Cells["ONAME"].Value.ToString()));
                    }
                    else if (title == string.Empty)
                    {
                        values.Add(new DictionaryEntry("TITLE", row.Cells["ONAME"].Value.ToString()));
                    }
                    else
                    {
                        values.Add(new DictionaryEntry("TITLE", title));
                    }
                    // DNAME comes from the hidden column and is written back as it was loaded,
                    // because the grid gives no way to edit it.
                    values.Add(new DictionaryEntry("DNAME", row.Cells["DNAME"].Value.ToString()));
                    values.Add(new DictionaryEntry("ORD", ord));
                    // These write back the "*" marker that IsStar reads when loading. An unticked
                    // box is stored as an empty string.
                    values.Add(new DictionaryEntry("RANGE", bool.Parse(row.Cells["RANGE"].Value.ToString())?"*":""));
                    values.Add(new DictionaryEntry("YOUTH", bool.Parse(row.Cells["YOUTH"].Value.ToString())?"*":""));
                    values.Add(new DictionaryEntry("SCHOOL", bool.Parse(row.Cells["SCHOOL"].Value.ToString())?"*":""));
                    
                    ArrayList keys = new ArrayList();
                    // U is passed in a separate key list, apart from the values being set, and is
                    // taken straight from the cell as it was loaded.
                    keys.Add(new DictionaryEntry("U", row.Cells["U"].Value));
                    // Every row's UPDATE is appended to one string and sent in a single Execute
                    // call. A validation failure returns before anything is written, so all rows
                    // are saved or none are.
                    query += IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause("ATT_DEF", values, keys);                                      
                }

                // This is reached only after every row has passed the checks above.
                DataAccess.Execute(query, this.Name, "적용");           
                
                // The grid is reloaded so it shows the saved values sorted by the new ORD.
                FillData();
                // The shared category name list is refreshed so other screens pick up the new
                // titles.
                IxveNix.Win.Constants.StDf.FillAttDefname();
                // This confirmation is shown only if the execute, reload and refresh calls all
                // finish without throwing. Otherwise the catch below reports the error.
                this.InformationMessage("완료되었습니다.");
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, "적용", err);
            }
        }
        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The indexes describe the clicked cell. The column name is resolved from the index,
            // so the checks below match on names and not on positions.
            int colIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            // The header row and the header column report an index of -1, so those clicks are
            // ignored.
            if (rowIndex == -1) return;
            if (colIndex == -1) return;

            DataGridViewRow row = this.grdData.Rows[rowIndex];
            DataGridViewCell cell = row.Cells[colIndex];
            string col = this.grdData.Columns[colIndex].Name;

            if (col.Equals("RANGE") || col.Equals("YOUTH") || col.Equals("SCHOOL"))
            {
                // Example: a row whose DNAME is neither "ATT" nor "ATT_S" with SCHOOL ticked
                // becomes unticked on one click. On an "ATT_S" row, a click on YOUTH or SCHOOL
                // reaches the break and changes nothing, just like a click on RANGE.
                switch (row.Cells["DNAME"].Value.ToString()) {
                    case "ATT":                        
                        break;
                    case "ATT_S":
                        if (col.Equals("RANGE")) return;
                        break;
                    default:
                        // The check box columns are read-only, so clicking never ticks them. This
                        // toggles the value in code instead. Rows with DNAME "ATT" and "ATT_S"
                        // never reach it, so their flags stay as loaded.
                        bool value = bool.Parse(cell.Value.ToString());
                        row.Cells[col].Value = !value;
                        break;
                 }
            }
            else
            {             
                // Clicks on U, ONAME or the hidden DNAME column start no edit.
                if (col.Equals("TITLE") || col.Equals("ORD"))
                {
                    // The grid's EditMode is EditProgrammatically, so this call is the only way a
                    // cell edit starts.
                    this.grdData.BeginEdit(true);
                }
            }
        }      
        #endregion

        /// <summary>
        /// Frees the designer's component container, if one was created, before the base form
        /// disposes itself.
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
        /// Adds eight columns in the order that FillData relies on, with DNAME hidden. It marks the
        /// grid and every column as read-only, sets EditMode to EditProgrammatically, and wires up
        /// the click, save, close and load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.U = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ONAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TITLE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ORD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RANGE = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.YOUTH = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SCHOOL = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(20, 30, 20, 20);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(572, 640);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.U,
            this.DNAME,
            this.ONAME,
            this.TITLE,
            this.ORD,
            this.RANGE,
            this.YOUTH,
            this.SCHOOL});
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(20, 30);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdData.Size = new System.Drawing.Size(539, 590);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 265;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
            // 
            // U
            // 
            this.U.Frozen = true;
            this.U.HeaderText = "번호";
            this.U.Name = "U";
            this.U.ReadOnly = true;
            this.U.Width = 60;
            // 
            // DNAME
            // 
            this.DNAME.Frozen = true;
            this.DNAME.HeaderText = "TableName";
            this.DNAME.Name = "DNAME";
            this.DNAME.ReadOnly = true;
            this.DNAME.Visible = false;
            // 
            // ONAME
            // 
            this.ONAME.Frozen = true;
            this.ONAME.HeaderText = "출결";
            this.ONAME.Name = "ONAME";
            this.ONAME.ReadOnly = true;
            // 
            // TITLE
            // 
            this.TITLE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TITLE.Frozen = true;
            this.TITLE.HeaderText = "명칭";
            this.TITLE.Name = "TITLE";
            this.TITLE.ReadOnly = true;
            this.TITLE.Width = 120;
            // 
            // ORD
            // 
            this.ORD.Frozen = true;
            this.ORD.HeaderText = "정렬";
            this.ORD.Name = "ORD";
            this.ORD.ReadOnly = true;
            this.ORD.Width = 60;
            // 
            // RANGE
            // 
            this.RANGE.Frozen = true;
            this.RANGE.HeaderText = "장년";
            this.RANGE.Name = "RANGE";
            this.RANGE.ReadOnly = true;
            this.RANGE.Width = 60;
            // 
            // YOUTH
            // 
            this.YOUTH.Frozen = true;
            this.YOUTH.HeaderText = "청년";
            this.YOUTH.Name = "YOUTH";
            this.YOUTH.ReadOnly = true;
            this.YOUTH.Width = 60;
            // 
            // SCHOOL
            // 
            this.SCHOOL.Frozen = true;
            this.SCHOOL.HeaderText = "교회학교";
            this.SCHOOL.Name = "SCHOOL";
            this.SCHOOL.ReadOnly = true;
            this.SCHOOL.Width = 60;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(481, 3);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 271;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(400, 3);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 26);
            this.btnSave.TabIndex = 270;
            this.btnSave.Text = "적용";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // 출결명칭정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 640);
            this.Name = "출결명칭정의";
            this.Text = "출결명칭정의";
            this.Load += new System.EventHandler(this.출결명칭정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
