/*
 * Maintains the rows of the DISPLAY_PERSON_POPUP table, each pairing a person's ID and name with
 * an age range (age1 to age2) and a date range (FROMDAY to TODAY). The rows are shown in a grid
 * and edited through a panel above it. FillControls reloads and restyles the grid on Load, on
 * Search and after each insert, update or delete. Clicking a row copies it into the panel. Add
 * inserts the panel values as a new row, while Modify and Delete act on the selected grid row
 * through its hidden U key. Leaving the name box runs a name lookup that fills the read-only ID
 * box, so the ID normally comes from that lookup rather than from typing.
 */
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 교인정리팝업설정 폼에 대한 요약 설명입니다.
    /// </summary>
    public class 교인정리팝업설정 : DimodeBaseSDI
    {
        private DimodeDataGridView grdData;
        private DimodeFlatButton btnClose;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnNew;
        private DimodeTextBox txtAgeStart;
        private DimodeTextBox txtAgeEnd;
        private DimodeLabel dimodeLabel26;
        private DimodeLabel dimodeLabel4;
        private DimodeTimePicker timeBIRTHDAYStart;
        private DimodeTimePicker timeBIRTHDAYEnd;
        private DimodeLabel dimodeLabel28;
        private DimodeLabel dimodeLabel39;
        private DimodeTextBox txtPNAME;
        private DimodeLabel dimodeLabel21;
        private DimodeTextBox txtPID;
        private DimodeFlatButton btnSearch;
        /// <summary>
        /// These six fields are written only by btnNew_Click. They hold the values of the last Add
        /// attempt, and nothing else here reads them.
        /// </summary>
        private string PID = string.Empty;
        private string PNAME = string.Empty;
        private string AgeStart = string.Empty;
        private string AgeEnd = string.Empty;
        private string txttimeBIRTHDAYStart = string.Empty;
        private string txttimeBIRTHDAYEnd = string.Empty;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 폼의 생성자에 인스턴스 생성화 관련 코딩을 합니다.
        /// 생성자는 Windows Form 디자이너에 필요합니다.
        /// </summary>
        public 교인정리팝업설정()
        {
            // Creates the controls and wires the Load, click, TextChanged and Leave handlers. The
            // panel it lays out sits inside dimodeGroupBoxFill1, which is inherited from the base
            // form.
            InitializeComponent();
        }
        
        private void 교인정리팝업설정_Load(object sender, System.EventArgs e)
        {
            // The age boxes start empty, while the ID and name boxes keep whatever the designer
            // gave them.
            txtAgeStart.Text = "";
            txtAgeEnd.Text = "";
            // Both dates start as today in yyyy-MM-dd text, the same string form the pickers hold
            // and the queries send.
            timeBIRTHDAYStart.timeDateValue = DateTime.Now.ToString("yyyy-MM-dd");
            timeBIRTHDAYEnd.timeDateValue = DateTime.Now.ToString("yyyy-MM-dd");
            FillControls();
        }
        /// <summary>
        /// Copies the selected grid row into the edit panel, so Modify starts from that entry's
        /// current values.
        /// </summary>
        private void FillPanelInfo()
        {
            // Nothing is filled when no row is current, so the panel keeps its previous values.
            if (grdData.CurrentRow == null) return;

            // Each cell value is turned into text. A NULL column arrives as DBNull, whose ToString
            // is an empty string, so the box is cleared rather than an exception being thrown.
            txtPID.Text = grdData.CurrentRow.Cells["ID"].Value.ToString();
            txtPNAME.Text = grdData.CurrentRow.Cells["NAME"].Value.ToString();
            txtAgeStart.Text = grdData.CurrentRow.Cells["age1"].Value.ToString();
            txtAgeEnd.Text = grdData.CurrentRow.Cells["age2"].Value.ToString();
            timeBIRTHDAYStart.timeDateValue = grdData.CurrentRow.Cells["FROMDAY"].Value.ToString();
            timeBIRTHDAYEnd.timeDateValue = grdData.CurrentRow.Cells["TODAY"].Value.ToString();
        }
        /// <summary>
        /// Rebinding DataSource to a fresh table rebuilds the grid's columns, so the header text,
        /// widths and hiding of U below must run again after every reload.
        /// </summary>
        private void FillControls()
        {
            // Newest entries come first. The column names here must match the ones read in
            // FillPanelInfo and styled below.
            string query = "SELECT [U],[ID],[NAME],[age1],[age2],[FROMDAY],[TODAY] FROM  DISPLAY_PERSON_POPUP order by inserttime desc";
            DataSet dsDisp = DataAccess.GetDataSet(query, this.Name, "검색");
            // Only the first result table is used. An empty table leaves the grid with no rows,
            // and later code checks CurrentRow or Rows.Count before it reads a row.
            DataTable dtDisp = dsDisp.Tables[0];
            grdData.DataSource = dtDisp;

            // U stays in the bound table while hidden, so Modify and Delete can still read it from
            // the current row's cells.
            grdData.Columns["U"].Visible = false;
            grdData.Columns["ID"].Width = 70;
            grdData.Columns["ID"].HeaderText = "교번";
            grdData.Columns["NAME"].HeaderText = "이름";
            grdData.Columns["NAME"].Width = 70;
            grdData.Columns["age1"].HeaderText = "적용시작나이";
            grdData.Columns["age1"].Width = 110;
            grdData.Columns["age2"].HeaderText = "적용끝나이";
            grdData.Columns["age2"].Width = 110;
            grdData.Columns["FROMDAY"].HeaderText = "팝업시작기간";
            grdData.Columns["FROMDAY"].Width = 110;
            grdData.Columns["TODAY"].HeaderText = "팝업끝기간";
            grdData.Columns["TODAY"].Width = 110;
        }
        /// <summary>
        /// When the lookup in txtPNAME_Leave writes an empty name into the box, this handler also
        /// clears the ID.
        /// </summary>
        private void txtPNAME_TextChanged(object sender, EventArgs e)
        {
            // Clearing the name also clears the ID, so a later insert does not pair an empty name
            // with the previous person's ID.
            if (txtPNAME.Text == string.Empty) txtPID.Text = string.Empty;
        }

        /// <summary>
        /// The query takes no filter, so Search reloads the whole table whatever the panel holds.
        /// Failures are shown through DisplayError instead of being raised.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                
                FillControls();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only btnNew_Click uses this. Modify and Delete build their SQL through SQLStringBuilder
        /// from column/value pairs instead.
        /// </summary>
        private static string SqlText(string value)
        {
            // Single quotes are doubled, as SQL expects inside a quoted literal, so O'Brien
            // becomes O''Brien. Null becomes an empty string, so that column receives ''.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// The panel's current contents become a new row. Nothing is compared with the selected
        /// grid row, so Add after a row click creates a second entry with the same values.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {

                // Values are copied from the controls into fields first, and the query is built
                // from those copies.
                PID = txtPID.Text;
                PNAME = txtPNAME.Text;
                AgeStart = txtAgeStart.Text;
                AgeEnd = txtAgeEnd.Text;
                txttimeBIRTHDAYStart = timeBIRTHDAYStart.timeDateValue;
                txttimeBIRTHDAYEnd = timeBIRTHDAYEnd.timeDateValue;
                System.Text.StringBuilder query = new System.Text.StringBuilder();

                query.AppendLine(" insert into DISPLAY_PERSON_POPUP ([ID],[NAME],[age1],[age2],[FROMDAY],[TODAY]) ");
                // All six values, ages included, go in as quoted text. An empty age box inserts ''
                // rather than NULL.
                query.AppendLine(" values ( '" + SqlText(PID) + "' , '" + SqlText(PNAME) + "' , '" + SqlText(AgeStart) + "', '" + SqlText(AgeEnd) + "', '" + SqlText(txttimeBIRTHDAYStart) + "' , '"+ SqlText(txttimeBIRTHDAYEnd) + "' ) ");

                // The grid is reloaded only if the insert call returns. An exception skips
                // FillControls and goes to DisplayError.
                DataSet dsInputAdd = DataAccess.GetDataSet(query.ToString());

                FillControls();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Unlike Add, the values are read straight from the controls, so the fields filled by
        /// btnNew_Click are left unchanged.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {

                // Each entry pairs a column name with its new text. All six editable columns are
                // rewritten, so every panel box must hold the intended value, not just the ones
                // the user changed.
                ArrayList updateValues = new ArrayList();
                updateValues.Add(new DictionaryEntry("id", txtPID.Text));
                updateValues.Add(new DictionaryEntry("name", txtPNAME.Text));
                updateValues.Add(new DictionaryEntry("fromday", timeBIRTHDAYStart.timeDateValue));
                updateValues.Add(new DictionaryEntry("today", timeBIRTHDAYEnd.timeDateValue));
              
                // Ages are sent as the box text, so an empty box sends an empty string just as Add
                // does.
                updateValues.Add(new DictionaryEntry("age1", txtAgeStart.Text));
                updateValues.Add(new DictionaryEntry("age2", txtAgeEnd.Text));
          
                System.Collections.ArrayList whereCondUpdate = new System.Collections.ArrayList();
                // The row to change is the one selected in the grid, not the ID typed in the
                // panel, so the ID and name can be changed on an existing entry.
                whereCondUpdate.Add(new DictionaryEntry("U", grdData.CurrentRow.Cells["U"].Value.ToString()));


                string updateQryXXX = SQLStringBuilder.GetUpdateClause("[DISPLAY_PERSON_POPUP]", updateValues, whereCondUpdate);
                // If no row is selected, the CurrentRow read above throws before any SQL runs, and
                // the catch reports it.
                DataSet dsInputAdd = DataAccess.GetDataSet(updateQryXXX, this.Name, "수정");

                FillControls();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // This guard stops a click on an empty grid from reaching the U lookup. Modify has
                // no such check.
                if (grdData.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }
                // The confirmation comes before any SQL is built, so cancelling costs no database
                // call.
                System.Windows.Forms.DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                // Any answer other than OK cancels the delete before any SQL is built.
                if (result != DialogResult.OK) return;

                ArrayList deleteCond = new ArrayList();
                // U is the row key, hidden in the grid by FillControls; update and delete both
                // match on it alone.
                deleteCond.Add(new DictionaryEntry("U", grdData.CurrentRow.Cells["U"].Value.ToString()));


                // The delete matches only on U, so exactly the selected row is targeted even when
                // several rows share an ID or name.
                string deleteSQL = SQLStringBuilder.GetDeleteClause("[DISPLAY_PERSON_POPUP]", deleteCond);
                // The button caption is passed to Execute alongside the deleted row's ID and NAME,
                // read from the current row before the grid is reloaded.
                string conSN = ((DimodeFlatButton)sender).Text;

                int executeResult = DataAccess.Execute(deleteSQL, this.Name, conSN,grdData.CurrentRow.Cells["ID"].Value.ToString(),grdData.CurrentRow.Cells["NAME"].Value.ToString());
                // Zero affected rows counts as a failure; the throw sends it to the catch below,
                // and the grid is not refreshed.
                if (executeResult == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");

                // The index is read after the delete but before FillControls, so it still refers
                // to the grid as it was before the row was removed.
                int iDeleteIndex = grdData.CurrentRow.Index;

                // A first-row delete is nudged to index 1 so the next line selects Rows[0];
                // otherwise the row above is selected. Deleting row 3 selects row 2, and deleting
                // row 0 selects row 0.
                if (iDeleteIndex == 0) iDeleteIndex = iDeleteIndex + 1;
                // This selection is made on the old rows. FillControls then rebinds the grid, and
                // the new binding decides the current row afterwards.
                if (grdData.Rows.Count != 0) grdData.CurrentCell = grdData.Rows[iDeleteIndex - 1].Cells[1];
                FillControls();
           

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
        /// Closing drops any unsaved panel edits, since nothing is written until Add or Modify is
        /// pressed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        #region 동명이인 검색

        /// <summary>
        /// Runs when focus leaves the name box, so every departure from that box triggers a lookup
        /// even if the name was not edited.
        /// </summary>
        private void txtPNAME_Leave(System.Object sender, System.EventArgs e )
        {
            try
            {

                // An empty name skips the lookup and leaves the ID blank.
                if (txtPNAME.Text.Equals(""))
                {
                    txtPID.Text = string.Empty;
                    return;
                }
                


                동명이인선택 view = new 동명이인선택();
                // The lookup is given the typed name, so a partial name can resolve to a full one.
                // Its key becomes the ID and its value replaces the typed name.
                DictionaryEntry pInfo = view.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPNAME.Text, "");
                // If the lookup gives no key or value, both boxes keep what was already there.
                if (pInfo.Key == null || pInfo.Value == null) return;
                txtPID.Text = pInfo.Key.ToString();			//ID
                txtPNAME.Text = pInfo.Value.ToString();		//NAME

                // An empty ID ends the handler here, before the by-ID query below.
                if (txtPID.Text.Equals(""))
                {
                    return;
                }

                DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPID.Text);
            }
            catch (System.Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// FillPanelInfo reads the grid's current row, not e.RowIndex. A header click therefore
        /// refills the panel from the row that is already current.
        /// </summary>
        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
             
                     FillPanelInfo();
               
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is checked for null because it starts as null. The base call then
            // disposes the form and its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private  void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeBIRTHDAYEnd = new IxveNix.Win.Controls.DimodeTimePicker();
            this.timeBIRTHDAYStart = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtPNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPID = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAgeStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtAgeEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(694, 570);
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
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdData.Location = new System.Drawing.Point(11, 252);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(586, 307);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 427;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdData_CellClick);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.timeBIRTHDAYEnd);
            this.dimodeGroupBox1.Controls.Add(this.timeBIRTHDAYStart);
            this.dimodeGroupBox1.Controls.Add(this.txtPNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox1.Controls.Add(this.txtPID);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel39);
            this.dimodeGroupBox1.Controls.Add(this.txtAgeStart);
            this.dimodeGroupBox1.Controls.Add(this.txtAgeEnd);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(586, 235);
            this.dimodeGroupBox1.TabIndex = 428;
            // 
            // timeBIRTHDAYEnd
            // 
            this.timeBIRTHDAYEnd.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTHDAYEnd.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeBIRTHDAYEnd.Location = new System.Drawing.Point(183, 45);
            this.timeBIRTHDAYEnd.Name = "timeBIRTHDAYEnd";
            this.timeBIRTHDAYEnd.Size = new System.Drawing.Size(80, 23);
            this.timeBIRTHDAYEnd.TabIndex = 290;
            this.timeBIRTHDAYEnd.timeDateValue = "";
            // 
            // timeBIRTHDAYStart
            // 
            this.timeBIRTHDAYStart.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTHDAYStart.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeBIRTHDAYStart.Location = new System.Drawing.Point(85, 45);
            this.timeBIRTHDAYStart.Name = "timeBIRTHDAYStart";
            this.timeBIRTHDAYStart.Size = new System.Drawing.Size(80, 23);
            this.timeBIRTHDAYStart.TabIndex = 289;
            this.timeBIRTHDAYStart.timeDateValue = "";
            // 
            // txtPNAME
            // 
            this.txtPNAME.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPNAME.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPNAME.Location = new System.Drawing.Point(85, 11);
            this.txtPNAME.MaxLength = 20;
            this.txtPNAME.Name = "txtPNAME";
            this.txtPNAME.Size = new System.Drawing.Size(66, 23);
            this.txtPNAME.TabIndex = 292;
            this.txtPNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            this.txtPNAME.TextChanged += new System.EventHandler(this.txtPNAME_TextChanged);
            this.txtPNAME.Leave += new System.EventHandler(this.txtPNAME_Leave);
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel21.Location = new System.Drawing.Point(50, 15);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(35, 14);
            this.dimodeLabel21.TabIndex = 294;
            this.dimodeLabel21.Text = "이름";
            this.dimodeLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // txtPID
            // 
            this.txtPID.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtPID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPID.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPID.Location = new System.Drawing.Point(153, 11);
            this.txtPID.Name = "txtPID";
            this.txtPID.ReadOnly = true;
            this.txtPID.Size = new System.Drawing.Size(83, 23);
            this.txtPID.TabIndex = 293;
            this.txtPID.TabStop = false;
            this.txtPID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.숫자;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel28.Location = new System.Drawing.Point(165, 49);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(18, 14);
            this.dimodeLabel28.TabIndex = 291;
            this.dimodeLabel28.Text = "~";
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel39
            // 
            this.dimodeLabel39.AutoSize = true;
            this.dimodeLabel39.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel39.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel39.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel39.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel39.Location = new System.Drawing.Point(22, 49);
            this.dimodeLabel39.Name = "dimodeLabel39";
            this.dimodeLabel39.Size = new System.Drawing.Size(63, 14);
            this.dimodeLabel39.TabIndex = 288;
            this.dimodeLabel39.Text = "알림기간";
            this.dimodeLabel39.UseCustomBorder = false;
            // 
            // txtAgeStart
            // 
            this.txtAgeStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeStart.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAgeStart.Location = new System.Drawing.Point(378, 11);
            this.txtAgeStart.Name = "txtAgeStart";
            this.txtAgeStart.Size = new System.Drawing.Size(48, 23);
            this.txtAgeStart.TabIndex = 285;
            this.txtAgeStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtAgeEnd
            // 
            this.txtAgeEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtAgeEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAgeEnd.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAgeEnd.Location = new System.Drawing.Point(444, 11);
            this.txtAgeEnd.Name = "txtAgeEnd";
            this.txtAgeEnd.Size = new System.Drawing.Size(48, 23);
            this.txtAgeEnd.TabIndex = 284;
            this.txtAgeEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel26.Location = new System.Drawing.Point(426, 15);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(18, 14);
            this.dimodeLabel26.TabIndex = 286;
            this.dimodeLabel26.Text = "~";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(309, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(63, 14);
            this.dimodeLabel4.TabIndex = 287;
            this.dimodeLabel4.Text = "적용대상";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.종료;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(603, 154);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 429;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.신규;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(603, 52);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 28);
            this.btnNew.TabIndex = 430;
            this.btnNew.Text = "추가(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.변경;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(603, 86);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(80, 28);
            this.btnModify.TabIndex = 431;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.삭제;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(603, 120);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.TabIndex = 432;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.조회;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(603, 18);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.일반;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(80, 28);
            this.btnSearch.TabIndex = 433;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 교인정리팝업설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 570);
            this.Name = "교인정리팝업설정";
            this.Text = "교인정리팝업설정";
            this.Load += new System.EventHandler(this.교인정리팝업설정_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
