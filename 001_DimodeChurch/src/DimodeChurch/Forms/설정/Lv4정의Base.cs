/*
 * Builds a settings form for a header list plus a four-level hierarchy, each shown as a grid
 * beside an edit group box. A subclass assigns the Lv4Data descriptors DataInfo and DataLv1 to
 * DataLv4, then calls Init. Init hides sections whose descriptor is null, loads the header grid,
 * titles each section from the header rows, and enables or disables levels from their use flag.
 * Selecting a row in the Lv1 or Lv2 grid copies it into that level's editor, empties the editor
 * below, and reloads the child grid filtered on the parent's primary-key column. Deeper grids are
 * unbound so they do not keep the old parent's rows.
 */
#region 사용 네임스페이스

using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

#endregion

namespace DimodeChurch.Forms.설정
{
	/// <summary>
	/// Lv4정의.
	/// </summary>
	public partial class Lv4정의Base : DimodeBaseSDI
	{

		/// <summary>
		/// Each level LvN has a grid DvLvN, a title label, up and down buttons, and a group box
		/// gbLvN holding an ID box, a name box and a use checkbox. The Info section has the same
		/// controls except the ID box and the up and down buttons.
		/// </summary>
		protected IxveNix.Win.Controls.DimodeButton btnDownLv1;
		protected IxveNix.Win.Controls.DimodeButton btnUpLv1;
		protected IxveNix.Win.Controls.DimodeLabel lbTitleLv1;
		protected IxveNix.Win.Controls.DimodeDataGridView DvInfo;
		protected IxveNix.Win.Controls.DimodeGroupBox gbLv1;
		protected IxveNix.Win.Controls.DimodeLabel lbIDLv1;
		protected IxveNix.Win.Controls.DimodeTextBox txtIDLv1;
		protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv1;
		protected IxveNix.Win.Controls.DimodeLabel lbNameLv1;
		protected IxveNix.Win.Controls.DimodeTextBox txtNameLv1;
		protected IxveNix.Win.Controls.DimodeGroupBox gbLv2;
		protected IxveNix.Win.Controls.DimodeLabel lbIDLv2;
		protected IxveNix.Win.Controls.DimodeTextBox txtIDLv2;
		protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv2;
		protected IxveNix.Win.Controls.DimodeLabel lbNameLv2;
		protected IxveNix.Win.Controls.DimodeTextBox txtNameLv2;
		protected IxveNix.Win.Controls.DimodeGroupBox gbLv4;
		protected IxveNix.Win.Controls.DimodeLabel lbIDLv4;
		protected IxveNix.Win.Controls.DimodeTextBox txtIDLv4;
		protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv4;
		protected IxveNix.Win.Controls.DimodeLabel lbNameLv4;
		protected IxveNix.Win.Controls.DimodeTextBox txtNameLv4;
		protected IxveNix.Win.Controls.DimodeGroupBox gbLv3;
		protected IxveNix.Win.Controls.DimodeLabel lbIDLv3;
		protected IxveNix.Win.Controls.DimodeTextBox txtIDLv3;
		protected IxveNix.Win.Controls.DimodeCheckBox chkUseLv3;
		protected IxveNix.Win.Controls.DimodeLabel lbNameLv3;
		protected IxveNix.Win.Controls.DimodeTextBox txtNameLv3;
		protected IxveNix.Win.Controls.DimodeGroupBox gbInfo;
		protected IxveNix.Win.Controls.DimodeCheckBox chkUseInfo;
		protected IxveNix.Win.Controls.DimodeLabel lbNameInfo;
		protected IxveNix.Win.Controls.DimodeTextBox txtNameInfo;
		protected IxveNix.Win.Controls.DimodeButton btnDownLv4;
		protected IxveNix.Win.Controls.DimodeLabel lbTitleLv4;
		protected IxveNix.Win.Controls.DimodeButton btnUpLv4;
		protected IxveNix.Win.Controls.DimodeButton btnDownLv3;
		protected IxveNix.Win.Controls.DimodeLabel lbTitleLv3;
		protected IxveNix.Win.Controls.DimodeButton btnUpLv3;
		protected IxveNix.Win.Controls.DimodeButton btnDownLv2;
		protected IxveNix.Win.Controls.DimodeLabel lbTitleLv2;
		protected IxveNix.Win.Controls.DimodeButton btnUpLv2;
		protected IxveNix.Win.Controls.DimodeLabel lbTitleInfo;
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv2;
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv1;
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv4;
		protected IxveNix.Win.Controls.DimodeDataGridView DvLv3;

		/// <summary>
		/// Table descriptors, one per section. A null descriptor makes Init hide that section, and
		/// the matching FillList and FillInfo methods return at once. FillListLv2 to FillListLv4
		/// also read the parent level's FieldNamePK, so a child descriptor is used together with
		/// its parent's.
		/// </summary>
		public Lv4Data DataInfo = null;
		public Lv4Data DataLv1 = null;
		public Lv4Data DataLv2 = null;
		public Lv4Data DataLv3 = null;
		public Lv4Data DataLv4 = null;
		protected IxveNix.Win.Controls.DimodeFlatButton btnUseInfo;
		protected IxveNix.Win.Controls.DimodeFlatButton btnClearInfo;
		protected IxveNix.Win.Controls.DimodeFlatButton btnDeleteInfo;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyInfo;
		protected IxveNix.Win.Controls.DimodeFlatButton btnNewInfo;
		protected IxveNix.Win.Controls.DimodeFlatButton btnClearLv4;
		protected IxveNix.Win.Controls.DimodeFlatButton btnUseLv4;
		protected IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv4;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyLv4;
		protected IxveNix.Win.Controls.DimodeFlatButton btnNewLv4;
		protected IxveNix.Win.Controls.DimodeFlatButton btnClearLv3;
		protected IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv3;
		protected IxveNix.Win.Controls.DimodeFlatButton btnUseLv3;
		protected IxveNix.Win.Controls.DimodeFlatButton btnNewLv3;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyLv3;
		protected IxveNix.Win.Controls.DimodeFlatButton btnNewLv2;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyLv2;
		protected IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv2;
		protected IxveNix.Win.Controls.DimodeFlatButton btnUseLv2;
		protected IxveNix.Win.Controls.DimodeFlatButton btnClearLv2;
		protected IxveNix.Win.Controls.DimodeFlatButton btnNewLv1;
		protected IxveNix.Win.Controls.DimodeFlatButton btnModifyLv1;
		protected IxveNix.Win.Controls.DimodeFlatButton btnDeleteLv1;
		protected IxveNix.Win.Controls.DimodeFlatButton btnUseLv1;
		protected IxveNix.Win.Controls.DimodeFlatButton btnClearLv1;

		/// <summary>
		/// 필수적인 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Lv4정의Base()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();

			// Runs after InitializeComponent because the buttons exist only once it has created
			// them. The header section starts with its new and delete buttons unavailable.
			btnNewInfo.Enabled = false;
			btnDeleteInfo.Enabled = false;
		}

		#region 컨트롤 숨기기

		/// <summary>
		/// Hides the header grid, its edit box and its title; Init calls this when DataInfo is null
		/// so an unconfigured section is not shown.
		/// </summary>
		private void InvisibleControlsInfo()
		{
			try
			{
				this.DvInfo.Visible = false;
				this.gbInfo.Visible = false;
				this.lbTitleInfo.Visible = false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// The level versions also hide the up and down buttons, which the header section does not
		/// have.
		/// </summary>
		private void InvisibleControlsLv1()
		{
			try
			{
				this.DvLv1.Visible = false;
				this.gbLv1.Visible = false;
				this.lbTitleLv1.Visible = false;
				this.btnUpLv1.Visible = false;
				this.btnDownLv1.Visible = false;
			}
			finally
			{
			}
		}

		private void InvisibleControlsLv2()
		{
			try
			{
				this.DvLv2.Visible = false;
				this.gbLv2.Visible = false;
				this.lbTitleLv2.Visible = false;
				this.btnUpLv2.Visible = false;
				this.btnDownLv2.Visible = false;
			}
			finally
			{
			}
		}

		private void InvisibleControlsLv3()
		{
			try
			{
				this.DvLv3.Visible = false;
				this.gbLv3.Visible = false;
				this.lbTitleLv3.Visible = false;
				this.btnUpLv3.Visible = false;
				this.btnDownLv3.Visible = false;
			}
			finally
			{
			}
		}

		private void InvisibleControlsLv4()
		{
			try
			{
				this.DvLv4.Visible = false;
				this.gbLv4.Visible = false;
				this.lbTitleLv4.Visible = false;
				this.btnUpLv4.Visible = false;
				this.btnDownLv4.Visible = false;
			}
			finally
			{
			}
		}
		#endregion

		#region 컨트롤 비활성화

		/// <summary>
		/// Disabling, unlike hiding, keeps the section visible but inert.
		/// </summary>
		private void DisableControlsInfo()
		{
			try
			{
				this.DvInfo.Enabled = false;
				this.gbInfo.Enabled = false;
				this.lbTitleInfo.Enabled = false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// ActiveLv calls the level versions of this for levels whose header row is not flagged in
		/// use.
		/// </summary>
		private void DisableControlsLv1()
		{
			try
			{
				this.DvLv1.Enabled = false;
				this.gbLv1.Enabled = false;
				this.lbTitleLv1.Enabled = false;
				this.btnUpLv1.Enabled = false;
				this.btnDownLv1.Enabled = false;
			}
			finally
			{
			}
		}

		private void DisableControlsLv2()
		{
			try
			{
				this.DvLv2.Enabled = false;
				this.gbLv2.Enabled = false;
				this.lbTitleLv2.Enabled = false;
				this.btnUpLv2.Enabled = false;
				this.btnDownLv2.Enabled = false;
			}
			finally
			{
			}
		}

		private void DisableControlsLv3()
		{
			try
			{
				this.DvLv3.Enabled = false;
				this.gbLv3.Enabled = false;
				this.lbTitleLv3.Enabled = false;
				this.btnUpLv3.Enabled = false;
				this.btnDownLv3.Enabled = false;
			}
			finally
			{
			}
		}

		private void DisableControlsLv4()
		{
			try
			{
				this.DvLv4.Enabled = false;
				this.gbLv4.Enabled = false;
				this.lbTitleLv4.Enabled = false;
				this.btnUpLv4.Enabled = false;
				this.btnDownLv4.Enabled = false;
			}
			finally
			{
			}
		}
		#endregion

		#region 컨트롤 활성화

		private void EnableControlsInfo()
		{
			try
			{
				this.DvInfo.Enabled = true;
				this.gbInfo.Enabled = true;
				this.lbTitleInfo.Enabled = true;
			}
			finally
			{
			}
		}

		/// <summary>
		/// ActiveLv calls this when the level's header row carries the '*' use flag, undoing an
		/// earlier disable.
		/// </summary>
		private void EnableControlsLv1()
		{
			try
			{
				this.DvLv1.Enabled = true;
				this.gbLv1.Enabled = true;
				this.lbTitleLv1.Enabled = true;
				this.btnUpLv1.Enabled = true;
				this.btnDownLv1.Enabled = true;
			}
			finally
			{
			}
		}

		private void EnableControlsLv2()
		{
			try
			{
				this.DvLv2.Enabled = true;
				this.gbLv2.Enabled = true;
				this.lbTitleLv2.Enabled = true;
				this.btnUpLv2.Enabled = true;
				this.btnDownLv2.Enabled = true;
			}
			finally
			{
			}
		}

		private void EnableControlsLv3()
		{
			try
			{
				this.DvLv3.Enabled = true;
				this.gbLv3.Enabled = true;
				this.lbTitleLv3.Enabled = true;
				this.btnUpLv3.Enabled = true;
				this.btnDownLv3.Enabled = true;
			}
			finally
			{
			}
		}

		private void EnableControlsLv4()
		{
			try
			{
				this.DvLv4.Enabled = true;
				this.gbLv4.Enabled = true;
				this.lbTitleLv4.Enabled = true;
				this.btnUpLv4.Enabled = true;
				this.btnDownLv4.Enabled = true;
			}
			finally
			{
			}
		}

		#endregion
		

		#region 컨트롤 정보 지우기

		/// <summary>
		/// Leaves the use box checked, so a cleared editor defaults to in use.
		/// </summary>
		public virtual void ClearInfoInfo()
		{
			try
			{
				this.txtNameInfo.Text = string.Empty;
				this.chkUseInfo.Checked = true;
			}
			finally
			{
			}
		}

		/// <summary>
		/// The level versions also clear the ID box. The DvLv1 and DvLv2 handlers call the next
		/// level's clear before reloading that level's grid.
		/// </summary>
		public virtual void ClearInfoLv1()
		{
			try
			{
				this.txtIDLv1.Text = string.Empty;
				this.txtNameLv1.Text = string.Empty;
				this.chkUseLv1.Checked = true;
			}
			finally
			{
			}
		}

		public virtual void ClearInfoLv2()
		{
			try
			{
				this.txtIDLv2.Text = string.Empty;
				this.txtNameLv2.Text = string.Empty;
				this.chkUseLv2.Checked = true;
			}
			finally
			{
			}
		}

		public virtual void ClearInfoLv3()
		{
			try
			{
				this.txtIDLv3.Text = string.Empty;
				this.txtNameLv3.Text = string.Empty;
				this.chkUseLv3.Checked = true;
			}
			finally
			{
			}
		}

		public virtual void ClearInfoLv4()
		{
			try
			{
				this.txtIDLv4.Text = string.Empty;
				this.txtNameLv4.Text = string.Empty;
				this.chkUseLv4.Checked = true;
			}
			finally
			{
			}
		}

		#endregion

		#region 인터페이스

		/// <summary>
		/// Loads the whole header table with no condition, ordered by FieldNameOrder, and binds the
		/// first table of the result. Row order matters because FillLabel and ActiveLv treat row 0
		/// as the header itself and rows 1 to 4 as Lv1 to Lv4, so the order column decides which
		/// row names which level.
		/// </summary>
		public void FillListInfo()
		{
			try
			{
				if (DataInfo==null) return;
				ArrayList arrayListOrder = new ArrayList();
				arrayListOrder.Add(DataInfo.FieldNameOrder);
				string strSQL = SQLStringBuilder.GetSelectClause(DataInfo.SelectItems, DataInfo.TableName, null, SQLStringBuilder.AndOr.And, arrayListOrder);
				DataInfo.Ds = DataAccess.GetDataSet(strSQL);
				DvInfo.DataSource = DataInfo.Ds.Tables[0];
				// Column labels, widths, hidden columns and centred alignment are applied after
				// binding so they act on the new table's columns. Sorting is turned off so the
				// grid keeps the FieldNameOrder sequence.
				DvInfo.SortDisable();
				DvInfo.ColumnsLabelText(DataInfo.SelectItemsLabel);
				DvInfo.ColumnsSize(DataInfo.SelectItemsSize);
				DvInfo.ColumnsInvisible(DataInfo.SelectItemsInvisible);
				DvInfo.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataInfo.SelectItemsAlignCenter);
			}
			finally
			{
			}            
		}

		/// <summary>
		/// Filters by the descriptor's own _arrayListWhereCondition rather than a parent key, since
		/// Lv1 has no parent level. SuspendLayout and ResumeLayout bracket binding and column setup
		/// so the grid lays out once.
		/// </summary>
		public void FillListLv1()
		{
			try
			{
				if (DataLv1==null) return;
				ArrayList arrayListOrder = new ArrayList();
				arrayListOrder.Add(DataLv1.FieldNameOrder);
				string strSQL = SQLStringBuilder.GetSelectClause(DataLv1.SelectItems, DataLv1.TableName, DataLv1._arrayListWhereCondition, SQLStringBuilder.AndOr.And, arrayListOrder);
				DataLv1.Ds = DataAccess.GetDataSet(strSQL);
				DvLv1.SuspendLayout();
				DvLv1.DataSource = DataLv1.Ds.Tables[0];
				DvLv1.SortDisable();
				DvLv1.ColumnsLabelText(DataLv1.SelectItemsLabel);
				DvLv1.ColumnsSize(DataLv1.SelectItemsSize);
				DvLv1.ColumnsInvisible(DataLv1.SelectItemsInvisible);
				DvLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv1.SelectItemsAlignCenter);
				DvLv1.ResumeLayout();
			}
			finally
			{
			}            
		}

		/// <summary>
		/// Builds a single condition pairing the Lv1 primary-key column name with PKLv1, so the Lv2
		/// table must carry a column of that same name. Example: with DataLv1.FieldNamePK set to
		/// LV1_ID and PKLv1 set to "3", only Lv2 rows whose LV1_ID is 3 are loaded, ordered by
		/// DataLv2.FieldNameOrder.
		/// </summary>
		public void FillListLv2(string PKLv1)
		{
			try
			{
				if (DataLv2 == null) return;
				ArrayList arrayListPK = new ArrayList();
				arrayListPK.Add(new DictionaryEntry(DataLv1.FieldNamePK, PKLv1));
				ArrayList arrayListOrder = new ArrayList();
				arrayListOrder.Add(DataLv2.FieldNameOrder);
				string strSQL = SQLStringBuilder.GetSelectClause(DataLv2.SelectItems, DataLv2.TableName, arrayListPK, SQLStringBuilder.AndOr.And, arrayListOrder);
				DataLv2.Ds = DataAccess.GetDataSet(strSQL);
				DvLv2.SuspendLayout();
				DvLv2.DataSource = DataLv2.Ds.Tables[0];
				DvLv2.SortDisable();
				DvLv2.ColumnsLabelText(DataLv2.SelectItemsLabel);
				DvLv2.ColumnsSize(DataLv2.SelectItemsSize);
				DvLv2.ColumnsInvisible(DataLv2.SelectItemsInvisible);
				DvLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv2.SelectItemsAlignCenter);
				DvLv2.ResumeLayout();
			}
			finally
			{
			}            
		}

		/// <summary>
		/// Same scheme one level down: the condition pairs DataLv2.FieldNamePK with the selected
		/// Lv2 key.
		/// </summary>
		public void FillListLv3(string PKLv2)
		{
			try
			{
				if (DataLv3==null) return;
				ArrayList arrayListPK = new ArrayList();
				arrayListPK.Add(new DictionaryEntry(DataLv2.FieldNamePK, PKLv2));
				ArrayList arrayListOrder = new ArrayList();
				arrayListOrder.Add(DataLv3.FieldNameOrder);
				string strSQL = SQLStringBuilder.GetSelectClause(DataLv3.SelectItems, DataLv3.TableName, arrayListPK, SQLStringBuilder.AndOr.And, arrayListOrder);
				DataLv3.Ds = DataAccess.GetDataSet(strSQL);
				DvLv3.SuspendLayout();
				DvLv3.DataSource = DataLv3.Ds.Tables[0];
				DvLv3.SortDisable();
				DvLv3.ColumnsLabelText(DataLv3.SelectItemsLabel);
				DvLv3.ColumnsSize(DataLv3.SelectItemsSize);
				DvLv3.ColumnsInvisible(DataLv3.SelectItemsInvisible);
				DvLv3.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv3.SelectItemsAlignCenter);
				DvLv3.ResumeLayout();
			}
			finally
			{
			}            
		}

		/// <summary>
		/// Same scheme for the last level, keyed on DataLv3.FieldNamePK.
		/// </summary>
		public void FillListLv4(string PKLv3)
		{
			try
			{
				if (DataLv4==null) return;
				ArrayList arrayListPK = new ArrayList();
				arrayListPK.Add(new DictionaryEntry(DataLv3.FieldNamePK, PKLv3));
				ArrayList arrayListOrder = new ArrayList();
				arrayListOrder.Add(DataLv4.FieldNameOrder);
				string strSQL = SQLStringBuilder.GetSelectClause(DataLv4.SelectItems, DataLv4.TableName, arrayListPK, SQLStringBuilder.AndOr.And, arrayListOrder);
				DataLv4.Ds = DataAccess.GetDataSet(strSQL);
				DvLv4.SuspendLayout();
				DvLv4.DataSource = DataLv4.Ds.Tables[0];
				DvLv4.SortDisable();
				DvLv4.ColumnsLabelText(DataLv4.SelectItemsLabel);
				DvLv4.ColumnsSize(DataLv4.SelectItemsSize);
				DvLv4.ColumnsInvisible(DataLv4.SelectItemsInvisible);
				DvLv4.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv4.SelectItemsAlignCenter);
				DvLv4.ResumeLayout();
			}
			finally
			{
			}
		}
		#endregion

		#region 정보 채우기

		/// <summary>
		/// Copies the name and use flag of the given header grid row into the editor, with RowIndex
		/// taken from DvInfo.CurrentRow. A null cell value throws on ToString, and the calling
		/// handler reports that through DisplayError.
		/// </summary>
		private void FillInfoInfo(int RowIndex)
		{
			try
			{
				if (DataInfo==null) return;
				txtNameInfo.Text = DvInfo.Rows[RowIndex].Cells[DataInfo.FieldNameName].Value.ToString();
				// CheckedByStar receives the raw use-column text, the same value that ActiveLv
				// compares with '*'.
				chkUseInfo.CheckedByStar = DvInfo.Rows[RowIndex].Cells[DataInfo.FieldNameUse].Value.ToString();
			}
			finally
			{
			}
		}

		/// <summary>
		/// The level versions also fill the ID box. Cells are looked up by the column names the
		/// descriptor holds, so those names must match the bound table's columns.
		/// </summary>
		private void FillInfoLv1(int RowIndex)
		{
			try
			{
				if (DataLv1==null) return;
				txtIDLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameID].Value.ToString();
				txtNameLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameName].Value.ToString();
				chkUseLv1.CheckedByStar = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameUse].Value.ToString();
			}
			finally
			{
			}
		}

		private void FillInfoLv2(int RowIndex)
		{
			try
			{
				if (DataLv2==null) return;
				txtIDLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameID].Value.ToString();
				txtNameLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameName].Value.ToString();
				chkUseLv2.CheckedByStar = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameUse].Value.ToString();
			}
			finally
			{
			}
		}

		private void FillInfoLv3(int RowIndex)
		{
			try
			{
				if (DataLv3==null) return;
				txtIDLv3.Text = DvLv3.Rows[RowIndex].Cells[DataLv3.FieldNameID].Value.ToString();
				txtNameLv3.Text = DvLv3.Rows[RowIndex].Cells[DataLv3.FieldNameName].Value.ToString();
				chkUseLv3.CheckedByStar = DvLv3.Rows[RowIndex].Cells[DataLv3.FieldNameUse].Value.ToString();
			}
			finally
			{
			}
		}

		private void FillInfoLv4(int RowIndex)
		{
			try
			{
				if (DataLv4==null) return;
				txtIDLv4.Text = DvLv4.Rows[RowIndex].Cells[DataLv4.FieldNameID].Value.ToString();
				txtNameLv4.Text = DvLv4.Rows[RowIndex].Cells[DataLv4.FieldNameName].Value.ToString();
				chkUseLv4.CheckedByStar = DvLv4.Rows[RowIndex].Cells[DataLv4.FieldNameUse].Value.ToString();
			}
			finally
			{
			}
		}

		/// <summary>
		/// 라벨들의 이름을 초기화 시킴.
		/// </summary>
		protected virtual void FillLabel()
		{
			try
			{
				// Row n of the header grid names section n: row 0 titles the header section and
				// the form caption, and rows 1 to 4 title Lv1 to Lv4. Example: with three header
				// rows, only Info, Lv1 and Lv2 get new titles, and Lv3 and Lv4 keep their designer
				// text. DataInfo is read without a null check, so this relies on being reached
				// through Init after DataInfo is set.
				if (DvInfo.Rows.Count>0)
				{
					lbTitleInfo.Text = DvInfo.Rows[0].Cells[DataInfo.FieldNameName].Value.ToString();
					gbInfo.GroupTitle = DvInfo.Rows[0].Cells[DataInfo.FieldNameName].Value.ToString() + " 정보";
					this.Text = DvInfo.Rows[0].Cells[DataInfo.FieldNameName].Value.ToString() + " 설정";
				}
				if (DvInfo.Rows.Count>1)
				{
					lbTitleLv1.Text = DvInfo.Rows[1].Cells[DataInfo.FieldNameName].Value.ToString();
					gbLv1.GroupTitle = DvInfo.Rows[1].Cells[DataInfo.FieldNameName].Value.ToString() + " 정보";
				}
				if (DvInfo.Rows.Count>2)
				{
					lbTitleLv2.Text = DvInfo.Rows[2].Cells[DataInfo.FieldNameName].Value.ToString();
					gbLv2.GroupTitle = DvInfo.Rows[2].Cells[DataInfo.FieldNameName].Value.ToString() + " 정보";
				}
				if (DvInfo.Rows.Count>3)
				{
					lbTitleLv3.Text = DvInfo.Rows[3].Cells[DataInfo.FieldNameName].Value.ToString();
					gbLv3.GroupTitle = DvInfo.Rows[3].Cells[DataInfo.FieldNameName].Value.ToString() + " 정보";
				}
				if (DvInfo.Rows.Count>4)
				{
					lbTitleLv4.Text = DvInfo.Rows[4].Cells[DataInfo.FieldNameName].Value.ToString();
					gbLv4.GroupTitle = DvInfo.Rows[4].Cells[DataInfo.FieldNameName].Value.ToString() + " 정보";
				}					
			}
			finally
			{
			}
		}

		protected virtual void ActiveLv()
		{
			try
			{
				try
				{
					// A level is enabled only when its header row's use column is exactly '*'; any
					// other text, including an empty value, disables it. Row 0, the header itself,
					// is not checked, and levels with no header row keep their current state. A
					// failure such as a null cell stops the remaining checks and is shown through
					// DisplayError.
					if (DvInfo.Rows.Count>1)
					{
						if (!DvInfo.Rows[1].Cells[DataInfo.FieldNameUse].Value.ToString().Equals("*")) DisableControlsLv1();
					else EnableControlsLv1();
					}
					if (DvInfo.Rows.Count>2)
					{
						if (!DvInfo.Rows[2].Cells[DataInfo.FieldNameUse].Value.ToString().Equals("*")) DisableControlsLv2();
					else EnableControlsLv2();
					}
					if (DvInfo.Rows.Count>3)
					{
						if (!DvInfo.Rows[3].Cells[DataInfo.FieldNameUse].Value.ToString().Equals("*")) DisableControlsLv3();
					else EnableControlsLv3();
					}
					if (DvInfo.Rows.Count>4)
					{
						if (!DvInfo.Rows[4].Cells[DataInfo.FieldNameUse].Value.ToString().Equals("*")) DisableControlsLv4();
					else EnableControlsLv4();
					}
				}
				catch(Exception Exc)
				{
					DisplayError(Name, Exc.Message, Exc);
				}
			}
			finally
			{
			}
		}
		#endregion

		#region 초기화 하기

		/// <summary>
		/// Must be called after the descriptors are assigned, since every step reads them.
		/// Visibility is set first, then data is loaded only for the sections that stay visible.
		/// </summary>
		protected void Init()
		{
			try
			{
				//
				// Control들 가시성 초기화
				//
				if (DataInfo==null) InvisibleControlsInfo();
				if (DataLv1==null) InvisibleControlsLv1();
				if (DataLv2==null) InvisibleControlsLv2();
				if (DataLv3==null) InvisibleControlsLv3();
				if (DataLv4==null) InvisibleControlsLv4();

				//
				// Control들 정보 초기화
				//
				if (DataInfo != null)
				{
					// The header grid is filled before FillLabel and ActiveLv because both read
					// its rows.
					FillListInfo();
					FillLabel();
					
					ActiveLv();
				}
				if (DataLv1 != null)
				{
					// Only Lv1 is loaded here. Lv2 to Lv4 are loaded later from the row selected
					// in their parent grid.
					FillListLv1();
				}
			}
			finally
			{
			}
		}

		#endregion
		#region 폼로드

		private void Lv4정의Base_Load(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
				}
				catch(Exception Exc)
				{
					DisplayError(Name, Exc.Message, Exc);
				}
			}
			finally
			{
			}
		}        
		
		#endregion
		#region 이벤트		
		protected virtual void DvInfo_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					// Unbinds Lv2 to Lv4, whose rows were loaded from an earlier Lv1 selection,
					// and shows the new header row in the editor. Lv1 stays bound because its
					// filter does not depend on the header row.
					if (DvInfo.CurrentRow==null || DataInfo==null) return;
					DvLv2.DataSource = null;
					DvLv3.DataSource = null;
					DvLv4.DataSource = null;
					FillInfoInfo(DvInfo.CurrentRow.Index);
				}
				catch(Exception Exc)
				{
					DisplayError(Name, Exc.Message, Exc);
				}
			}
			finally
			{
			}
		}

		protected virtual void DvLv1_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					// Order matters here. Lv3 and Lv4 are unbound because their parent Lv2 list is
					// about to be replaced. Then the Lv1 editor is filled, the Lv2 editor is
					// emptied, and Lv2 is reloaded filtered on the selected row's primary-key
					// value. The handler returns at once when no row is current, for example while
					// the grid is empty.
					if (DvLv1.CurrentRow==null) return;
					DvLv3.DataSource = null;
					DvLv4.DataSource = null;
					FillInfoLv1(DvLv1.CurrentRow.Index);
					ClearInfoLv2();
					FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
				}
				catch(Exception Exc)
				{
					DisplayError(Name, Exc.Message, Exc);
				}
			}
			finally
			{
			}
		}

		protected virtual void DvLv2_CurrentCellChanged(object sender, System.EventArgs e)
		{
			try
			{
				try
				{
					// Same cascade one level down: only Lv4 is unbound, the Lv3 editor is emptied,
					// and Lv3 is reloaded filtered on the selected Lv2 key.
					if (DvLv2.CurrentRow==null) return;
					DvLv4.DataSource = null;
					FillInfoLv2(DvLv2.CurrentRow.Index);
					ClearInfoLv3();
					FillListLv3(DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString());
				}
				catch(Exception Exc)
				{
					DisplayError(Name, Exc.Message, Exc);
				}
			}
			finally
			{
			}
		}
		#endregion
	}
}
