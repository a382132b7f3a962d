/*
 * Lets a user view and edit the unit and score for ten fixed scoring items, each stored as a pair
 * of columns in the RVSCORE table. When dimodeGroupBoxFill1 loads, the form closes if _blExit is
 * set after CheckInstallPassword; otherwise it creates the two Lv4Data holders and Init fills
 * DvLv1 with hard-coded labels. Selecting a row in DvLv1 copies its label into txtItem, queries
 * that item's two columns into DvLv2, and copies the first row into txtUnit and txtScore. The edit
 * button writes txtUnit and txtScore back into the column pair chosen by txtItem's text, then
 * reloads from the selected row. The label strings are the shared keys of FillListLv1, FillListLv2
 * and btnModifyLv1_Click, so the three must agree.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;


namespace DimodeChurch.Forms.설정 {	
	/// <summary>
	/// Settings screen: DvLv1 lists the scoring items, DvLv2 and the text boxes show the unit and
	/// score stored in RVSCORE for the selected item.
	/// </summary>
	public class 교구점수정의 : DimodeBaseSDI {
		/// <summary>
		/// Left grid of item labels; its current row decides what txtItem, DvLv2 and the unit and
		/// score boxes show.
		/// </summary>
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv1;
		protected IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        /// <summary>
        /// Unit value of the selected item, filled from the first RVSCORE row and written back to
        /// the unit column on save.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox txtUnit;
        protected IxveNix.Win.Controls.DimodeLabel lbIDLv1;
        /// <summary>
        /// Holds the label copied from DvLv1, and the save handler picks its column pair from this
        /// text.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeTextBox txtItem;
		protected IxveNix.Win.Controls.DimodeLabel lbNameLv1;
        /// <summary>
        /// Score value, filled from and saved to the second column of the selected pair.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeTextBox txtScore;
		/// <summary>
		/// Bound to the two-column query result built in FillListLv2.
		/// </summary>
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv2;
		protected IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyLv1;

		/// <summary>
		/// Holds a DataSet plus lists of column names, labels and sizes. This form reads only Ds
		/// and SelectItemsAlignCenter from it.
		/// </summary>
		public class Lv4Data {
			/// <summary>
			/// Result of the most recent query; FillListLv2 binds its first table to DvLv2.
			/// </summary>
			public DataSet Ds = null;
			public string TableName = string.Empty;
			public string FieldNamePK = string.Empty;
			public string FieldNameID = string.Empty;
			public string FieldNameName = string.Empty;
			public string FieldNameOrder = string.Empty;
			public string FieldNameUse = string.Empty;
			public string FieldNameCategoryNameSpace = string.Empty;
			public ArrayList SelectItems = null;
			public ArrayList SelectItemsLabel = null;
			public ArrayList SelectItemsSize = null;
			public ArrayList SelectItemsInvisible = null;
			public ArrayList SelectItemsAlignCenter = null;
			public ArrayList InsertItems = null;
			public ArrayList UpdateItems = null;

			/// <summary>
			/// Every list is created empty here, so the Add calls in the SetField methods never run
			/// on a null list.
			/// </summary>
			public Lv4Data() {
				try {
					SelectItems = new ArrayList();
					SelectItemsLabel = new ArrayList();
					SelectItemsSize = new ArrayList();
					SelectItemsInvisible = new ArrayList();
					SelectItemsAlignCenter = new ArrayList();
					InsertItems = new ArrayList();
					UpdateItems = new ArrayList();
				}
				finally {}
			}
			/// <summary>
			/// Arguments must not be null, because Length is read on each one; pass an empty string
			/// to leave a column out. Columns are added in the order Use, PK, ID, Name, Order, not
			/// in parameter order.
			/// </summary>
			public void SetFieldName(string PK, string ID, string Name, string Order, string Use) {
				try {
					FieldNamePK = PK;
					FieldNameID = ID;
					FieldNameName = Name;
					FieldNameOrder = Order;
					FieldNameUse = Use;
					if(Use.Length != 0) SelectItems.Add(Use);
					if(PK.Length != 0) SelectItems.Add(PK);
					if(ID.Length != 0) SelectItems.Add(ID);
					if(Name.Length != 0) SelectItems.Add(Name);
					if(Order.Length != 0) SelectItems.Add(Order);
				}
				finally {}
			}
			/// <summary>
			/// Labels are added in the same order as SetFieldName (Use first), so
			/// SelectItemsLabel[i] describes SelectItems[i] only when the same arguments are left
			/// empty in both calls.
			/// </summary>
			public void SetFieldLabel(string PK, string ID, string Name, string Order, string Use) {
				try {
					if(Use.Length != 0) SelectItemsLabel.Add(Use);
					if(PK.Length != 0) SelectItemsLabel.Add(PK);
					if(ID.Length != 0) SelectItemsLabel.Add(ID);
					if(Name.Length != 0) SelectItemsLabel.Add(Name);
					if(Order.Length != 0) SelectItemsLabel.Add(Order);
				}
				finally {}
			}
			/// <summary>
			/// -1 leaves a size out, keeping the list the same length and order as SelectItems when
			/// it matches the empty names given to SetFieldName.
			/// </summary>
			public void SetFieldSize(int PK, int ID, int Name, int Order, int Use) {
				try {
					if(Use != -1) SelectItemsSize.Add(Use);
					if(PK != -1) SelectItemsSize.Add(PK);
					if(ID != -1) SelectItemsSize.Add(ID);
					if(Name != -1) SelectItemsSize.Add(Name);
					if(Order != -1) SelectItemsSize.Add(Order);
				}
				finally {}
			}
		}

		public Lv4Data DataInfo = null;
		/// <summary>
		/// Its own lists stay empty in this form. Only whether it is null matters, as that decides
		/// if the item grid and edit box are shown and filled.
		/// </summary>
		public Lv4Data DataLv1 = null;
		/// <summary>
		/// Receives the dataset of each FillListLv2 query. While it is null, FillListLv2 returns
		/// without querying.
		/// </summary>
		public Lv4Data DataLv2 = null;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Builds only the controls. Data is loaded later by the group box Load handler.
		/// </summary>
		public 교구점수정의() {
			InitializeComponent();
		}
		/// <summary>
		/// Called by Init when DataLv1 is null, leaving only DvLv2 visible.
		/// </summary>
		private void InvisibleControlsLv1() {
			try {
				DvLv1.Visible = false;
				gbLv1.Visible = false;
			}
			finally {}
		}
		private void InvisibleControlsLv2() {
			try {
			}
			finally {}
		}
		/// <summary>
		/// Fills the item grid, then runs the same steps for the current row that
		/// DvLv1_CurrentCellChanged runs. With no catch of its own, any exception goes to the
		/// caller.
		/// </summary>
		protected void Init() {
			try {
				// A null DataLv1 hides the item grid and the edit box, so the Lv4Data objects must
				// be created before Init runs.
				if(DataLv1 == null) InvisibleControlsLv1();
				if(DataLv2 == null) InvisibleControlsLv2();
				if(DataLv1 != null) {
					FillListLv1();
				}
				// If the grid has no current row, the edit box and DvLv2 stay empty.
				if(this.DvLv1.CurrentRow == null) return;
	
				FillInfoLv1(this.DvLv1.CurrentRow.Index);
				ClearInfoLv2();
				if(this.DvLv1.CurrentRow.Cells[0].Value != null) FillListLv2(this.DvLv1.CurrentRow.Cells[0].Value.ToString());				
			}
			finally {}
		}
		/// <summary>
		/// Builds the grid unbound by setting RowCount and ColumnCount directly, so each call
		/// resets it to exactly ten rows and one column.
		/// </summary>
		private void FillListLv1() {
			try {
				if(DataLv1 == null) return;
				#region DataGridView 설정
				this.DvLv1.SuspendLayout();
				// These labels are also the keys in FillListLv2 and btnModifyLv1_Click and must
				// match them exactly, including the space in "교육 봉사". An item added here needs a
				// branch in both places.
				this.DvLv1.RowCount = 10;
				this.DvLv1.ColumnCount = 1;
				// DvLv1 is read-only and blocks adding and deleting rows, so these ten labels are
				// the only values a row can hold.
				this.DvLv1.Rows[0].Cells[0].Value = "구역예배";
				this.DvLv1.Rows[1].Cells[0].Value = "성미";
				this.DvLv1.Rows[2].Cells[0].Value = "수요예배참석";
				this.DvLv1.Rows[3].Cells[0].Value = "성경읽기";
				this.DvLv1.Rows[4].Cells[0].Value = "새가족참석";
				this.DvLv1.Rows[5].Cells[0].Value = "헌금액";
				this.DvLv1.Rows[6].Cells[0].Value = "보고서";
				this.DvLv1.Rows[7].Cells[0].Value = "구역장교육";
				this.DvLv1.Rows[8].Cells[0].Value = "구역탄생";
                this.DvLv1.Rows[9].Cells[0].Value = "교육 봉사";
                
				this.DvLv1.Columns[0].HeaderText = "항목";
				this.DvLv1.ResumeLayout();
				#endregion
			}
			finally {}
		}
        private void CheckDB()
        {
            
        }
		private void 교구점수정의_Load(object sender, EventArgs e) {
			try {		
				// This handler is attached to dimodeGroupBoxFill1.Load in InitializeComponent, not
				// to the form's Load event.
				CheckInstallPassword();		// 설치 비밀번호의 유무를 체크한다.

				if(_blExit) {	// 설치비밀번호가 맞지 않으면 
					// Returning after Close keeps Init from running on a form that is being
					// closed.
					this.Close();
					return; 
				}	
				DataLv1 = new Lv4Data();
				DataLv2 = new Lv4Data();
				Init();
			}
			catch(Exception ex) {
				// Exceptions from Init and FillListLv2 during the first load are reported here,
				// and the form stays open.
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Callers pass CurrentRow.Index, so the index is within the grid. The RowCount check
		/// covers a grid with no rows.
		/// </summary>
		private void FillInfoLv1(int RowIndex) {
			try {	
				if(DataLv1 == null) return;
				if(DvLv1.RowCount < 1) return;
				if(DvLv1.Rows[RowIndex].Cells[0].Value != null) {
					txtItem.Text = DvLv1.Rows[RowIndex].Cells[0].Value.ToString();
				}
			}
			finally {}
		}
		private void FillInfoLv2(int RowIndex) {
			try {
				if(DataLv2 == null) return;

			}
			finally {}
		}
		public virtual void ClearInfoInfo() {
			try {
			}
			finally {}
		}
		/// <summary>
		/// Clears txtItem and txtScore, but txtUnit keeps its text.
		/// </summary>
		public virtual void ClearInfoLv1() {
			try {
				txtItem.Text = string.Empty;
                txtScore.Text = string.Empty;
			}
			finally {}
		}
		/// <summary>
		/// Empty here. Callers invoke it before every FillListLv2 call, so an override can reset
		/// the Lv2 state at that point.
		/// </summary>
		public virtual void ClearInfoLv2() {
		}
		
		/// <summary>
		/// PKLv1 is the label text from DvLv1's first column, not a database key.
		/// </summary>
		private void FillListLv2(string PKLv1) {			
			try {
				if(DataLv2 == null) return;
                string readStr = string.Empty;
                string sFields = string.Empty;

                // Each item maps to two RVSCORE columns: the first is the unit, the second the
                // score. An unknown label returns and leaves DvLv2 and the text boxes unchanged.
                if (PKLv1 == "구역예배")
                {
                    // In every pair the score column name is the unit column name followed by 1.
                    sFields = "ATT,ATT1";
                }
                else if (PKLv1 == "성미")
                {
                    sFields = "SUNGMI,SUNGMI1";
                }
                else if (PKLv1 == "수요예배참석")
                {
                    sFields = "RSU,RSU1";
                }
                else if (PKLv1 == "성경읽기")
                {
                    sFields = "BIBLE,BIBLE1";
                }
                else if (PKLv1 == "새가족참석")
                {
                    sFields = "LEADER,LEADER1";
                }
                else if (PKLv1 == "헌금액")
                {
                    sFields = "MONEY,MONEY1";
                }
                else if (PKLv1 == "보고서")
                {
                    sFields = "BOGOSU,BOGOSU1";
                }
                else if (PKLv1 == "구역장교육")
                {
                    sFields = "TSU,TSU1";
                }
                else if (PKLv1 == "구역탄생")
                {
                    sFields = "NEW5R,NEW5R1";
                }
                else if (PKLv1 == "교육 봉사")
                {
                    sFields = "EUNSA,EUNSA1";
                }
                else
                    return;

                // sFields comes only from the fixed strings above, never from user text. For
                // example, "성미" yields " SELECT SUNGMI,SUNGMI1 FROM RVSCORE ". Without a WHERE
                // clause, all rows are returned.
                readStr = " SELECT " + sFields + " FROM RVSCORE ";   
                DataLv2.Ds = DataAccess.GetDataSet(readStr);

				#region DataGridView 설정
				this.DvLv2.SuspendLayout();
                // Binding replaces the previous columns, so Columns[0] and Columns[1] follow the
                // order in sFields: unit first, then score.
                this.DvLv2.DataSource = DataLv2.Ds.Tables[0];
				this.DvLv2.SortDisable();

                this.DvLv2.Columns[0].HeaderText = "단위";
                this.DvLv2.Columns[1].HeaderText = "점수";             
				
                // Only the first RVSCORE row is copied into the text boxes. An empty result throws
                // here, and the exception is reported by the caller's catch.
                this.txtUnit.Text = DvLv2.Rows[0].Cells[0].Value.ToString();
                this.txtScore.Text = DvLv2.Rows[0].Cells[1].Value.ToString();
                // This list was created empty by the Lv4Data constructor, and nothing in this form
                // adds to it.
                DvLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv2.SelectItemsAlignCenter);
				this.DvLv2.ResumeLayout();
				#endregion
			}
			finally {}
		}
		private void DvLv1_CellContentClick(object sender, DataGridViewCellEventArgs e) {

		}
		/// <summary>
		/// Wired to DvLv1.CurrentCellChanged. Because MultiSelect is off and whole rows are
		/// selected, at most one row is current when it runs.
		/// </summary>
		private void DvLv1_CurrentCellChanged(object sender, EventArgs e) {
			try {
				// This handler can fire while the grid has no current row or a row without a
				// value, so both cases are skipped.
				if(this.DvLv1.CurrentRow == null) return;

				FillInfoLv1(this.DvLv1.CurrentRow.Index);
				ClearInfoLv2();
				// These are the same three steps as in Init, and a failure is reported by this
				// handler's catch.
				if(this.DvLv1.CurrentRow.Cells[0].Value != null) FillListLv2(this.DvLv1.CurrentRow.Cells[0].Value.ToString());				
			}
			catch(Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		private void gbLv1_Load(object sender, EventArgs e) {

		}

		private void lbNameLv1_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// Saves the unit and score from the text boxes into RVSCORE, then reloads the lower grid.
		/// </summary>
		private void btnModifyLv1_Click(object sender, EventArgs e) {
			try {

                // The whole table is read only so that its row count can be checked below.
                string readStr = "SELECT * FROM RVSCORE";
                string sql = "";
                int iread;
                // Single quotes are doubled so each value stays one SQL string literal. For
                // example, 5'a is written as 5''a.
                string sUnit = txtUnit.Text.Replace("'", "''");
                string sScore = txtScore.Text.Replace("'", "''");

                DataSet ds = DataAccess.GetDataSet(readStr);
                // When RVSCORE has no rows, nothing is written and no row is inserted.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The column pair is chosen from the text in txtItem, not from the selected
                    // grid row. txtItem can be edited, so a different valid label updates that
                    // item's columns, and any other text returns without saving.
                    if (txtItem.Text == "구역예배")
                    {
                        // The UPDATE has no WHERE clause, so every row of RVSCORE receives the
                        // same unit and score.
                        sql = " UPDATE RVSCORE ";
                        // Values are always written as quoted strings. For example, unit 3 and
                        // score 10 give " UPDATE RVSCORE  SET ATT='3' , ATT1='10'".
                        sql = sql + " SET ATT='" + sUnit + "'";
                        sql = sql + " , ATT1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "성미")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET SUNGMI='" + sUnit + "'";
                        sql = sql + " , SUNGMI1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "수요예배참석")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET RSU='" + sUnit + "'";
                        sql = sql + " , RSU1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "성경읽기")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET BIBLE='" + sUnit + "'";
                        sql = sql + " , BIBLE1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "새가족참석")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET LEADER='" + sUnit + "'";
                        sql = sql + " , LEADER1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "헌금액")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET MONEY='" + sUnit + "'";
                        sql = sql + " , MONEY1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "보고서")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET BOGOSU='" + sUnit + "'";
                        sql = sql + " , BOGOSU1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "구역장교육")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET TSU='" + sUnit + "'";
                        sql = sql + " , TSU1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "구역탄생")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET NEW5R='" + sUnit + "'";
                        sql = sql + " , NEW5R1='" + sScore + "'";
                    }
                    else if (txtItem.Text == "교육 봉사")
                    {
                        sql = " UPDATE RVSCORE ";
                        sql = sql + " SET EUNSA='" + sUnit + "'";
                        sql = sql + " , EUNSA1='" + sScore + "'";
                    }
                    else
                        return;
                    iread = DataAccess.Execute(sql, this.Name, "교구점수", "", "");
                    // Runs only after Execute returns, so a failed update skips the reload and
                    // goes to the catch below.
                    ClearInfoLv2();
                    // DvLv2 and the text boxes are reloaded from the grid's selected row, which
                    // can differ from the item that was just saved.
                    if (this.DvLv1.CurrentRow.Cells[0].Value != null) FillListLv2(this.DvLv1.CurrentRow.Cells[0].Value.ToString());
                }
			}
			catch (Exception ex) {
				DisplayError(this.Name, ex.Message, ex);
			}
			finally {}
		}

		/// <summary>
		/// Attached to the form's own Load event, while the actual loading happens in 교구점수정의_Load.
		/// </summary>
		private void 교구점수정의_Load_1(object sender, EventArgs e)
		{

		}

        #region Windows Form Designer generated code
        /// <summary>
        /// InitializeComponent never assigns components, so here only base.Dispose releases
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Adds DvLv2, DvLv1 and gbLv1 to dimodeGroupBoxFill1, which is inherited from
        /// DimodeBaseSDI, and puts the edit boxes and the edit button inside gbLv1. It attaches
        /// 교구점수정의_Load to that group box and the empty 교구점수정의_Load_1 to the form. Both grids are
        /// read-only with full-row selection.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUnit = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtItem = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtScore = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(555, 580);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.교구점수정의_Load);
            // 
            // DvLv1
            // 
            this.DvLv1.AllowUserToAddRows = false;
            this.DvLv1.AllowUserToDeleteRows = false;
            this.DvLv1.AllowUserToResizeRows = false;
            this.DvLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv1.Location = new System.Drawing.Point(22, 42);
            this.DvLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv1.MultiSelect = false;
            this.DvLv1.Name = "DvLv1";
            this.DvLv1.ReadOnly = true;
            this.DvLv1.RowHeadersVisible = false;
            this.DvLv1.RowTemplate.Height = 23;
            this.DvLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv1.Size = new System.Drawing.Size(168, 380);
            this.DvLv1.StandardTab = true;
            this.DvLv1.TabIndex = 74;
            this.DvLv1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLv1_CellContentClick);
            this.DvLv1.CurrentCellChanged += new System.EventHandler(this.DvLv1_CurrentCellChanged);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnModifyLv1);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.txtUnit);
            this.gbLv1.Controls.Add(this.lbIDLv1);
            this.gbLv1.Controls.Add(this.txtItem);
            this.gbLv1.Controls.Add(this.lbNameLv1);
            this.gbLv1.Controls.Add(this.txtScore);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "";
            this.gbLv1.Location = new System.Drawing.Point(214, 429);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 1;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(316, 134);
            this.gbLv1.TabIndex = 73;
            this.gbLv1.Load += new System.EventHandler(this.gbLv1_Load);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.수정;
            this.btnModifyLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv1.Location = new System.Drawing.Point(225, 27);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(65, 26);
            this.btnModifyLv1.TabIndex = 256;
            this.btnModifyLv1.Text = "수정";
            this.btnModifyLv1.UseVisualStyleBackColor = false;
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(21, 88);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 38;
            this.dimodeLabel1.Text = "점수";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtUnit
            // 
            this.txtUnit.BackColor = System.Drawing.SystemColors.Window;
            this.txtUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnit.Location = new System.Drawing.Point(65, 57);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.Size = new System.Drawing.Size(130, 21);
            this.txtUnit.TabIndex = 5;
            this.txtUnit.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalString;
            // 
            // lbIDLv1
            // 
            this.lbIDLv1.AutoSize = true;
            this.lbIDLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv1.Location = new System.Drawing.Point(20, 31);
            this.lbIDLv1.Name = "lbIDLv1";
            this.lbIDLv1.Size = new System.Drawing.Size(29, 12);
            this.lbIDLv1.TabIndex = 37;
            this.lbIDLv1.Text = "항목";
            this.lbIDLv1.UseCustomBorder = false;
            // 
            // txtItem
            // 
            this.txtItem.BackColor = System.Drawing.SystemColors.Window;
            this.txtItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItem.Location = new System.Drawing.Point(65, 26);
            this.txtItem.Name = "txtItem";
            this.txtItem.Size = new System.Drawing.Size(130, 21);
            this.txtItem.TabIndex = 0;
            this.txtItem.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalString;
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv1.Location = new System.Drawing.Point(20, 61);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv1.TabIndex = 22;
            this.lbNameLv1.Text = "단위";
            this.lbNameLv1.UseCustomBorder = false;
            this.lbNameLv1.Click += new System.EventHandler(this.lbNameLv1_Click);
            // 
            // txtScore
            // 
            this.txtScore.BackColor = System.Drawing.SystemColors.Window;
            this.txtScore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScore.Location = new System.Drawing.Point(65, 86);
            this.txtScore.Name = "txtScore";
            this.txtScore.Size = new System.Drawing.Size(130, 21);
            this.txtScore.TabIndex = 1;
            this.txtScore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NormalString;
            // 
            // DvLv2
            // 
            this.DvLv2.AllowUserToAddRows = false;
            this.DvLv2.AllowUserToDeleteRows = false;
            this.DvLv2.AllowUserToResizeRows = false;
            this.DvLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv2.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv2.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv2.Location = new System.Drawing.Point(214, 44);
            this.DvLv2.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv2.MultiSelect = false;
            this.DvLv2.Name = "DvLv2";
            this.DvLv2.ReadOnly = true;
            this.DvLv2.RowHeadersVisible = false;
            this.DvLv2.RowTemplate.Height = 23;
            this.DvLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv2.Size = new System.Drawing.Size(316, 380);
            this.DvLv2.StandardTab = true;
            this.DvLv2.TabIndex = 76;
            // 
            // 교구점수정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(555, 580);
            this.Name = "교구점수정의";
            this.Text = "교구점수정의";
            this.Load += new System.EventHandler(this.교구점수정의_Load_1);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
