/*
 * Lists the users flagged as online admins in a grid and lets a click on a permission cell switch
 * that permission on or off in the database. FillData builds the SELECT, which can be limited to
 * one login ID taken from the text box. It binds the result and restyles the grid, and both the
 * Load event and the search button call it. A cell click reads the row's UserNO and the clicked
 * cell's text, writes the opposite flag through Update, then calls FillData again, so the grid
 * always shows what is stored.
 */
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.온라인행정
{
    public class 사용자관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Stays null unless SetMDIForm runs while the owner is exactly an MDIForm.
        /// </summary>
        private MDIForm _mdiform = null;

        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtUserID;
        private DimodeDataGridView grdData;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSearch;
        private IContainer components = null;

        /// <summary>
        /// With no ID given the text box is empty, so the first fill lists every user who passes
        /// the WHERE clause.
        /// </summary>
        public 사용자관리()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The filter is set before Load, so the first fill already uses it.
        /// </summary>
        public 사용자관리(string USERID)
        {
            InitializeComponent();
            this.txtUserID.Text = USERID;
        }

        private void 사용자관리_Load(object sender, EventArgs e)
        {
            FillData();
        }

        public void SetMDIForm()
        {
            // This is an exact type match, so a subclass of MDIForm is not taken.
            if (this.Owner != null && this.Owner.GetType().Equals(typeof(MDIForm)))
                _mdiform = (MDIForm)this.Owner;
        }

        public void FillData()
        {

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT UserNO, USERID, USERPID, USERNAME");
            // A NULL is treated as 0 and shows '없음'; any nonzero value shows '사용'.
            sb.AppendLine(", CASE ISNULL(ONLINE_SUPER,0) WHEN 0 THEN '없음' ELSE '사용' END ONLINE_SUPER ");
            sb.AppendLine(", CASE ISNULL(ONLINE_ROOM,0) WHEN 0 THEN '없음' ELSE '사용' END ONLINE_ROOM ");
            sb.AppendLine(", CASE ISNULL(ONLINE_EDU,0) WHEN 0 THEN '없음' ELSE '사용' END ONLINE_EDU ");
            sb.AppendLine(", CASE ISNULL(ONLINE_GIBU,0) WHEN 0 THEN '없음' ELSE '사용' END ONLINE_GIBU ");
            sb.AppendLine(", CASE ISNULL(ONLINE_SMS,0) WHEN 0 THEN '없음' ELSE '사용' END ONLINE_SMS ");
            sb.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.WD);
            // Only users with both IS_ONLINE and ONLINE_ADMIN set to '1' are listed.
            sb.AppendLine("WHERE IS_ONLINE = '1' AND ONLINE_ADMIN = '1'");
            // The ID is matched exactly. Quotes are doubled so that input such as O'Neil becomes
            // 'O''Neil' and the literal stays closed.
            if (!this.txtUserID.Text.Equals(string.Empty))
                sb.AppendLine(string.Format("AND USERID = '{0}'", this.txtUserID.Text.Replace("'", "''")));

            // The grid columns below are looked up by the aliases in the SELECT, so renaming a
            // selected column breaks these lines.
            DataTable dt = DataAccess.GetDataSet(sb.ToString()).Tables[0];
            this.grdData.DataSource = dt;
            // UserNO stays in the table because it is the key for updates.
            this.grdData.Columns["UserNO"].Visible = false;
            this.grdData.Columns["USERID"].HeaderText = "ID";
            this.grdData.Columns["USERPID"].HeaderText = "교번";
            this.grdData.Columns["USERNAME"].HeaderText = "이름";

            // Only the three identity columns get a width here; the permission columns get theirs
            // in the column loop further down.
            this.grdData.Columns["USERID"].Width = 70;
            this.grdData.Columns["USERPID"].Width = 70;
            this.grdData.Columns["USERNAME"].Width = 70;
            this.grdData.Columns["ONLINE_SUPER"].HeaderText = "관리자메뉴";
            this.grdData.Columns["ONLINE_ROOM"].HeaderText = "룸/차량관리";
            this.grdData.Columns["ONLINE_EDU"].HeaderText = "교육관리";
            this.grdData.Columns["ONLINE_GIBU"].HeaderText = "기부금관리";
            this.grdData.Columns["ONLINE_SMS"].HeaderText = "SMS수신여부 ";
            // Rebinding creates new rows, so the red text is rebuilt from the current values on
            // every reload.
            foreach (DataGridViewRow row in this.grdData.Rows)
            {
                // The CASE never yields NULL, so Value is always one of the two strings.
                if (row.Cells["ONLINE_SUPER"].Value.Equals("사용"))
                    row.Cells["ONLINE_SUPER"].Style.ForeColor = Color.Red;
                if (row.Cells["ONLINE_ROOM"].Value.Equals("사용"))
                    row.Cells["ONLINE_ROOM"].Style.ForeColor = Color.Red;
                if (row.Cells["ONLINE_EDU"].Value.Equals("사용"))
                    row.Cells["ONLINE_EDU"].Style.ForeColor = Color.Red;
                if (row.Cells["ONLINE_GIBU"].Value.Equals("사용"))
                    row.Cells["ONLINE_GIBU"].Style.ForeColor = Color.Red;
                if (row.Cells["ONLINE_SMS"].Value.Equals("사용"))
                    row.Cells["ONLINE_SMS"].Style.ForeColor = Color.Red;
            }

            // The Contains test matches the five permission aliases, such as ONLINE_SUPER, giving
            // each a width of 115 and a yellow background. AutoSizeMode None is set on every
            // column so that the fixed widths hold.
            foreach (DataGridViewColumn column in this.grdData.Columns)
            {
                if (column.Name.Contains("ONLINE"))
                {
                    column.Width = 115;
                    column.DefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ffffb3");
                }
                column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
                column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            this.grdData.EnableHeadersVisualStyles = false; //헤더 스타일 적용
            this.grdData.ColumnHeadersHeight = 50;
            this.grdData.ColumnHeadersDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#ccffff");
            // The row template only affects rows created later, so rows that are already bound
            // keep their height until the next bind.
            this.grdData.RowTemplate.Height = 35;
            this.grdData.ClearSelection();
        }

        /// <summary>
        /// Writes 1 when Use is true and 0 otherwise into the column named by Filed, for the single
        /// row whose UserNO equals Key. Filed is used as a column name, so it must be a real field
        /// of the table.
        /// </summary>
        public void Update(string Key, string Filed, bool Use)
        {
            ArrayList Source = new ArrayList();
            Source.Add(new DictionaryEntry(Filed, Use ? 1 : 0));

            ArrayList Condition = new ArrayList();
            Condition.Add(new DictionaryEntry("UserNO", Key));

            string strSQL = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.WD, Source, Condition);
            DataAccess.Execute(strSQL, this.Name, "수정");
        }

        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            int ColIdx = e.ColumnIndex;
            int ROWIdx = e.RowIndex;

            // Header clicks arrive with index -1.
            if (ColIdx == -1 || ROWIdx == -1) return;

            string ColName = this.grdData.Columns[ColIdx].Name;
            // The query gives each permission column the same name as its table field, so the grid
            // column name is passed directly as the field to update.
            if (ColName.Contains("ONLINE"))
            {
                string Key = this.grdData.Rows[ROWIdx].Cells["UserNo"].Value.ToString();
                // The cell holds the text from the query, not the stored bit, so any value other
                // than '사용' is written back as on, and '사용' as off.
                bool Use = this.grdData.Rows[ROWIdx].Cells[ColName].Value.ToString() != "사용";
                Update(Key, ColName, Use);
                // Reloading is what updates the cell text and colour; the next click reads that
                // text to decide the new value.
                FillData();
            }

            // Selection is also cleared for clicks outside the permission columns, so no
            // highlighted row stays on screen.
            this.grdData.ClearSelection();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.FillData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and can be edited only from code, so a click never opens a cell
        /// for editing. CellClick is the only place where flags change. The controls go into
        /// dimodeGroupBoxFill1, which this class uses but does not create.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtUserID = new DimodeTextBox();
            this.grdData = new DimodeDataGridView();
            this.btnClose = new DimodeFlatButton();
            this.btnSearch = new DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtUserID);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new Size(844, 449);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
            this.dimodeLabel1.Location = new Point(13, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(52, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "로그인ID";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtUserID
            // 
            this.txtUserID.BackColor = SystemColors.Window;
            this.txtUserID.Font = new Font("굴림", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtUserID.Location = new Point(68, 10);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new Size(100, 23);
            this.txtUserID.TabIndex = 4;
            this.txtUserID.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = Color.GhostWhite;
            this.grdData.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdData.ContextUse_Excel = false;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = SystemColors.InactiveBorder;
            cellStyle.SelectionForeColor = Color.Black;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = cellStyle;
            this.grdData.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new Point(15, 38);
            this.grdData.Margin = new Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new Size(818, 400);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 5;
            this.grdData.CellClick += new DataGridViewCellEventHandler(this.grdData_CellClick);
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
            this.btnClose.Location = new Point(747, 8);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(85, 26);
            this.btnClose.TabIndex = 306;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = FlatStyle.Flat;
            this.btnSearch.Font = new Font("돋움", 9F);
            this.btnSearch.ForeColor = Color.White;
            this.btnSearch.Location = new Point(174, 7);
            this.btnSearch.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(85, 26);
            this.btnSearch.TabIndex = 305;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // 사용자관리
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(844, 449);
            this.Name = "사용자관리";
            this.Text = "온라인행정 사용자 권한설정";
            this.Load += new EventHandler(this.사용자관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
