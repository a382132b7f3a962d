/*
 * Edits a two-level menu tree: categories in the MenuCategory table and, under each category,
 * programs in the MenuProgram table. Load fills a Lv4Data descriptor for each level with its
 * table, column names, grid labels and sizes, then Init binds the category grid. Moving the
 * current cell in the category grid copies that row into the level-1 editor and reloads the
 * program grid, filtered by the category key. Each button collects column/value pairs, turns them
 * into insert, update or delete SQL through SQLStringBuilder, and runs it with API_DAC.Execute. It
 * then reloads the affected grid and puts the selection back by row index. Every level-2 action
 * reads the key of DvLv1's current row, so a category must be selected first.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Drawing.Printing ;
using API_DAC = IxveNix.Win.DataAccess;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.관리자
{
    public partial class 메뉴관리 : DimodeBaseSDI
    {
        /// <summary>
        /// When non-null, Init calls the ActiveLv hook. A null DataLv1 or DataLv2 hides that
        /// level's controls in Init and makes its fill methods return at once.
        /// </summary>
        public Lv4Data DataInfo = null;
        public Lv4Data DataLv1 = null;
        public Lv4Data DataLv2 = null;
        public Lv4Data DataLv3 = null;
        public Lv4Data DataLv4 = null;

        /// <summary>
        /// Describes one level of the tree. It holds the table and key, ID, name, order and use
        /// column names, the lists used to build the SELECT and style its grid, and scratch lists
        /// of column/value pairs for inserts and updates.
        /// </summary>
        public class Lv4Data
        {
            /// <summary>
            /// Replaced on every FillListLv1/FillListLv2 call; the grid is bound to Tables[0] of
            /// the latest result.
            /// </summary>
            public DataSet Ds = null;

            /// <summary>
            /// Table name passed to every SELECT, INSERT, UPDATE, DELETE and order swap for this
            /// level.
            /// </summary>
            public string TableName = string.Empty;
            public string FieldNamePK = string.Empty;
            public string FieldNameID = string.Empty;
            public string FieldNameName = string.Empty;
            public string FieldNameOrder = string.Empty;
            public string FieldNameUse = string.Empty;

            /// <summary>
            /// Not set anywhere in this class; FillInfoLv1 and btnNewLv1_Click use the literal
            /// column name CATEGORYNAMESPACE instead.
            /// </summary>
            public string FieldNameCategoryNameSpace = string.Empty;

            /// <summary>
            /// Columns named in the SELECT, in the order SetFieldName adds them (Use, PK, ID, Name,
            /// Order), followed by extra columns the form appends. SetFieldLabel and SetFieldSize
            /// add their entries in the same sequence, so entry i of each list describes the same
            /// column as long as the same fields are skipped in all three calls.
            /// </summary>
            public ArrayList SelectItems = null;
            public ArrayList SelectItemsLabel = null;
            public ArrayList SelectItemsSize = null;
            /// <summary>
            /// These two lists hold column names, not positions, so their order does not matter.
            /// </summary>
            public ArrayList SelectItemsInvisible = null;
            public ArrayList SelectItemsAlignCenter = null;

            /// <summary>
            /// Filled by one click handler, turned into SQL, then cleared right after the SQL
            /// string is built, so the next click starts from an empty list.
            /// </summary>
            public ArrayList InsertItems = null; // 추가버튼시
            public ArrayList UpdateItems = null; // 수정버튼시

            /// <summary>
            /// Creates every list up front so callers can Add without null checks; Ds stays null
            /// until the first fill.
            /// </summary>
            public Lv4Data()
            {
                try
                {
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
            /// Stores the five column names and appends each non-empty one to SelectItems. For
            /// example, ("CATEGORYNO", "CATEGORYID", "CATEGORYNAME", "ORDERNUM", "USE") gives [USE,
            /// CATEGORYNO, CATEGORYID, CATEGORYNAME, ORDERNUM]. An empty name is still stored but
            /// left out of the SELECT. Calling this twice appends the columns a second time.
            /// </summary>
            public void SetFieldName(string PK, string ID, string Name, string Order, string Use)
            {
                try
                {
                    FieldNamePK = PK;
                    FieldNameID = ID;
                    FieldNameName = Name;
                    FieldNameOrder = Order;
                    FieldNameUse = Use;

                    if (Use.Length != 0) SelectItems.Add(Use);
                    if (PK.Length != 0) SelectItems.Add(PK);
                    if (ID.Length != 0) SelectItems.Add(ID);
                    if (Name.Length != 0) SelectItems.Add(Name);
                    if (Order.Length != 0) SelectItems.Add(Order);
                }
                finally { }
            }

            /// <summary>
            /// Grid header texts, in the same Use, PK, ID, Name, Order sequence as SetFieldName; an
            /// empty label is skipped.
            /// </summary>
            public void SetFieldLabel(string PK, string ID, string Name, string Order, string Use)
            {
                try
                {
                    if (Use.Length != 0) SelectItemsLabel.Add(Use);
                    if (PK.Length != 0) SelectItemsLabel.Add(PK);
                    if (ID.Length != 0) SelectItemsLabel.Add(ID);
                    if (Name.Length != 0) SelectItemsLabel.Add(Name);
                    if (Order.Length != 0) SelectItemsLabel.Add(Order);
                }
                finally { }
            }

            /// <summary>
            /// Column widths in the same sequence; -1 skips a column, while 0 is kept as a real
            /// entry. For example, (20, 0, 100, 20, 20) gives [20, 20, 0, 100, 20]: Use 20, PK 20,
            /// ID 0, Name 100, Order 20.
            /// </summary>
            public void SetFieldSize(int PK, int ID, int Name, int Order, int Use)
            {
                try
                {
                    if (Use != -1) SelectItemsSize.Add(Use);
                    if (PK != -1) SelectItemsSize.Add(PK);
                    if (ID != -1) SelectItemsSize.Add(ID);
                    if (Name != -1) SelectItemsSize.Add(Name);
                    if (Order != -1) SelectItemsSize.Add(Order);
                }
                finally { }
            }
        }
           
        /// <summary>
        /// Only builds the controls. Descriptors, combo items and grid data are all set up in
        /// Lv4정의Base_Load.
        /// </summary>
        public 메뉴관리()
        {            
            InitializeComponent();
        }

        /// <summary>
        /// Hides the grid, editor group, title and order buttons of level 1 together; Init calls it
        /// when DataLv1 is null.
        /// </summary>
        private void InvisibleControlsLv1()
        {
            try
            {
                DvLv1.Visible = false;
                gbLv1.Visible = false;
                lbTitleLv1.Visible = false;
                btnUpLv1.Visible = false;
                btnDownLv1.Visible = false;                            
            }
            finally { }
        }

        /// <summary>
        /// Level-2 counterpart of InvisibleControlsLv1; Init calls it when DataLv2 is null.
        /// </summary>
        private void InvisibleControlsLv2()
        {
            try
            {               
                DvLv2.Visible = false;
                gbLv2.Visible = false;
                lbTitleLv2.Visible = false;
                btnUpLv2.Visible = false;
                btnDownLv2.Visible = false;
                
            }
            finally { }
        }

        /// <summary>
        /// Acts on the same five level-1 controls as InvisibleControlsLv1, so the level is switched
        /// as a unit.
        /// </summary>
        private void DisableControlsLv1()
        {
            try
            {
                DvLv1.Enabled = false;
                gbLv1.Enabled = false;
                lbTitleLv1.Enabled = false;
                btnUpLv1.Enabled = false;
                btnDownLv1.Enabled = false;
            }
            finally { }
        }

        private void DisableControlsLv2()
        {
            try
            {
                DvLv2.Enabled = false;
                gbLv2.Enabled = false;
                lbTitleLv2.Enabled = false;
                btnUpLv2.Enabled = false;
                btnDownLv2.Enabled = false;
                
            }
            finally { }
        }

        /// <summary>
        /// Turns back on the same five controls that DisableControlsLv1 turns off.
        /// </summary>
        private void EnableControlsLv1()
        {
            try
            {
                DvLv1.Enabled = true;
                gbLv1.Enabled = true;
                lbTitleLv1.Enabled = true;
                btnUpLv1.Enabled = true;
                btnDownLv1.Enabled = true;
            }
            finally { }
        }

        private void EnableControlsLv2()
        {
            try
            {
                DvLv2.Enabled = true;
                gbLv2.Enabled = true;
                lbTitleLv2.Enabled = true;
                btnUpLv2.Enabled = true;
                btnDownLv2.Enabled = true;
                
            }
            finally { }
        }
       
        /// <summary>
        /// Empty virtual hook; btnClearInfo_Click calls it.
        /// </summary>
        public virtual void ClearInfoInfo() 
        {
            try
            {

            }
            finally { }
        }

        /// <summary>
        /// Resets the level-1 editor to its designer defaults: empty ID and name, Use checked.
        /// txtCategoryNameSpace keeps its text, so the next insert reuses it unless it is edited.
        /// </summary>
        public virtual void ClearInfoLv1()
        {
            try
            {
                txtIDLv1.Text = string.Empty;
                txtNameLv1.Text = string.Empty;
                chkUseLv1.Checked = true;
            }
            finally { }
        }

        /// <summary>
        /// Resets only ID, name and Use. The form-name box, the startup check box and both combos
        /// keep the values of the last row shown.
        /// </summary>
        public virtual void ClearInfoLv2()
        {
            try
            {
                txtIDLv2.Text = string.Empty;
                txtNameLv2.Text = string.Empty;
                chkUseLv2.Checked = true;
            }
            finally { }
        }

        /// <summary>
        /// Reloads the category grid from the database. Rows are filtered on SUBSYSTEMNO = 1 and,
        /// when CSMNUUSE is "Y", also on CS = "*"; they are sorted by the order column.
        /// </summary>
        private void FillListLv1()
        {
            try
            {
                if (DataLv1 == null) return;

                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                // The same CS filter is added on insert in btnNewLv1_Click, so rows added while
                // CSMNUUSE is "Y" match this query.
                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    wc.Add(new DictionaryEntry("CS", "*"));
                }

                // Sorting by the order column lets later code treat the last grid row as the one
                // with the highest order value.
                ArrayList ord = new ArrayList();
                ord.Add(DataLv1.FieldNameOrder);

                string SQL = SQLStringBuilder.GetSelectClause(DataLv1.SelectItems, DataLv1.TableName
                                                              , wc, SQLStringBuilder.AndOr.And, ord);
                DataLv1.Ds = API_DAC.GetDataSet(SQL);
                // Labels, sizes, visibility and alignment are reapplied after every bind, because
                // the column set comes from the newly loaded table.
                DvLv1.SuspendLayout();
                DvLv1.DataSource = DataLv1.Ds.Tables[0];
                DvLv1.SortDisable();
                DvLv1.ColumnsLabelText(DataLv1.SelectItemsLabel);
                DvLv1.ColumnsSize(DataLv1.SelectItemsSize);
                DvLv1.ColumnsInvisible(DataLv1.SelectItemsInvisible);
                DvLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv1.SelectItemsAlignCenter);               
                DvLv1.ResumeLayout();
            }
            finally {}
        }

        /// <summary>
        /// Reloads the program grid for one category. The filter uses DataLv1's key column name, so
        /// MenuProgram must have a column of that name. For example, PKLv1 "3" gives WHERE
        /// CATEGORYNO = 3 AND SUBSYSTEMNO = 1 (plus CS = "*" when enabled), ORDER BY ORDERNUM.
        /// DataLv1 must also be set, even though only DataLv2 is checked.
        /// </summary>
        private void FillListLv2(string PKLv1)
        {
            try
            {
                if (DataLv2 == null) return;

                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry(DataLv1.FieldNamePK, PKLv1));
                wc.Add(new DictionaryEntry("SUBSYSTEMNO", 1));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    wc.Add(new DictionaryEntry("CS", "*"));
                }

                ArrayList ord = new ArrayList();
                ord.Add(DataLv2.FieldNameOrder);

                string SQL = SQLStringBuilder.GetSelectClause(DataLv2.SelectItems, DataLv2.TableName
                    , wc, SQLStringBuilder.AndOr.And, ord);
                DataLv2.Ds = API_DAC.GetDataSet(SQL);
                DvLv2.SuspendLayout();
                DvLv2.DataSource = DataLv2.Ds.Tables[0];
                DvLv2.SortDisable();
                DvLv2.ColumnsLabelText(DataLv2.SelectItemsLabel);
                DvLv2.ColumnsSize(DataLv2.SelectItemsSize);
                DvLv2.ColumnsInvisible(DataLv2.SelectItemsInvisible);
                DvLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, DataLv2.SelectItemsAlignCenter);
                DvLv2.ResumeLayout();
            }
            finally {}
        }

        /// <summary>
        /// Copies the chosen category row into the level-1 editor by configured column name. The
        /// Use cell's string goes to CheckedByStar rather than Checked. A DBNull cell turns into an
        /// empty string through ToString.
        /// </summary>
        private void FillInfoLv1(int RowIndex)
        {
            try
            {
                if (DataLv1 == null) return;


                txtIDLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameID].Value.ToString();
                txtNameLv1.Text = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameName].Value.ToString();
                chkUseLv1.CheckedByStar = DvLv1.Rows[RowIndex].Cells[DataLv1.FieldNameUse].Value.ToString();
                txtCategoryNameSpace.Text = DvLv1.Rows[RowIndex].Cells["CATEGORYNAMESPACE"].Value.ToString();
            }
            finally {}
        }

        /// <summary>
        /// ID, name and Use come from RowIndex, and the other columns come from DvLv2.CurrentRow.
        /// The only caller passes CurrentRow.Index, so both refer to the same row.
        /// </summary>
        private void FillInfoLv2(int RowIndex)
        {
            try
            {
                if (DataLv2 == null) return;


                txtIDLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameID].Value.ToString();
                txtNameLv2.Text = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameName].Value.ToString();
                chkUseLv2.CheckedByStar = DvLv2.Rows[RowIndex].Cells[DataLv2.FieldNameUse].Value.ToString();
                txtProgramFormName.Text = DvLv2.CurrentRow.Cells["PROGRAMFORMNAME"].Value.ToString();
                chkStartUpShow.Checked = DimodeUtils.Code.GetBoolByStar(DvLv2.CurrentRow.Cells["STARTUPSHOW"].Value.ToString());
                // The index is cleared first because setting SelectedItem to a string that is not
                // in Items leaves the current selection unchanged. Without the reset, a stored
                // value missing from FillComboBox would keep showing the previous row's choice.
                comboOpenType.SelectedIndex = -1;
                comboOpenType.SelectedItem = DvLv2.CurrentRow.Cells["OPENTYPE"].Value.ToString();
                comboDockingPosition.SelectedIndex = -1;
                comboDockingPosition.SelectedItem = DvLv2.CurrentRow.Cells["DOCKINGPOSITION"].Value.ToString();
                
            }
            finally {}
        }

        /// <summary>
        /// Empty virtual hook, called from Init only when DataInfo is set.
        /// </summary>
        protected virtual void ActiveLv()
        {
            try
            {
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally { }
        }

        /// <summary>
        /// Hides levels that have no descriptor and loads the category list. The program grid is
        /// filled only indirectly, when binding DvLv1 gives it a current row and
        /// DvLv1_CurrentCellChanged runs FillListLv2.
        /// </summary>
        protected void Init()
        {
            try
            {
                if (DataLv1 == null) InvisibleControlsLv1();
                if (DataLv2 == null) InvisibleControlsLv2();

                if (DataInfo != null)
                {
                    ActiveLv();
                }

                if (DataLv1 != null)
                {
                    FillListLv1();
                }
            }
            finally {}
        }

        /// <summary>
        /// Runs in this order: install-password check, combo items, both descriptors, Init, then
        /// header and width tweaks for the extra columns. Any exception is shown through
        /// DisplayError, and the rest of the setup is skipped.
        /// </summary>
        private void Lv4정의Base_Load(object sender, EventArgs e)
        {
            try
            {
                // CheckInstallPassword sets _blExit when the form must not open; the form then
                // closes before any data is loaded.
                CheckInstallPassword();
                if (_blExit)
                {
                    this.Close();
                    return;
                }

                // Must run before any program row is shown, so that FillInfoLv2 can match the
                // stored OpenType and DockingPosition strings.
                FillComboBox();

                DataLv1 = new Lv4Data();
                DataLv2 = new Lv4Data();

                // The level-1 key column name (CATEGORYNO) is also used as the foreign-key column
                // when MenuProgram rows are filtered and inserted.
                DataLv1.TableName = "MenuCategory";
                DataLv2.TableName = "MenuProgram";

                DataLv1.SetFieldName("CATEGORYNO", "CATEGORYID", "CATEGORYNAME", "ORDERNUM", "USE");
                DataLv2.SetFieldName("PROGRAMNO", "PROGRAMID", "PROGRAMNAME", "ORDERNUM", "USE");


                DataLv1.SetFieldLabel("번호", "카테고리", "이름", "순서", "사용");
                DataLv2.SetFieldLabel("번호", "프로그램", "이름", "순서", "사용");

                // An ID width of 0 is still added, since SetFieldSize skips only -1.
                DataLv1.SetFieldSize(20, 0, 100, 20, 20);
                DataLv2.SetFieldSize(20, 0, 100, 20, 20);

                // Key and ID columns are hidden but stay in the bound table, because FillInfo and
                // every button handler read them from the grid cells.
                DataLv1.SelectItemsInvisible.Add("CategoryNO");
                DataLv1.SelectItemsInvisible.Add("CategoryID");

                DataLv2.SelectItemsInvisible.Add("ProgramNO");
                DataLv2.SelectItemsInvisible.Add("ProgramID");

                DataLv1.SelectItemsAlignCenter.Add("OrderNum");
                DataLv1.SelectItemsAlignCenter.Add("Use");

                DataLv2.SelectItemsAlignCenter.Add("OrderNum");
                DataLv2.SelectItemsAlignCenter.Add("Use");

                // Extra columns are appended after SetFieldName, so they come last in the SELECT
                // and have no label or size entries. Their headers and widths are set directly
                // after Init.
                DataLv1.SelectItems.Add("CategoryNameSpace");

                DataLv2.SelectItems.Add("ProgramFormName");
                DataLv2.SelectItems.Add("OpenType");
                DataLv2.SelectItems.Add("DockingPosition");
                DataLv2.SelectItems.Add("StartUpShow");
        
                // Must follow the descriptor setup; FillListLv1 builds its SELECT from the lists
                // filled above.
                Init();

                // Expects Init to have bound the category list. If the column is missing, an
                // exception is raised and shown by the catch below.
                DvLv1.Columns["CategoryNameSpace"].HeaderText = "메뉴이름";

                // DvLv2 has columns only if FillListLv2 has already run, which happens only when
                // DvLv1 got a current row during Init.
                if (DvLv2.Columns.Count != 0)
                {
                DvLv2.Columns["ProgramFormName"].HeaderText = "폼이름";
                DvLv2.Columns["OpenType"].HeaderText = "Open Type";
                DvLv2.Columns["StartUpshow"].HeaderText = "시작시보임";
                DvLv2.Columns["DockingPosition"].HeaderText = "도킹위치";


                DvLv2.Columns["OpenType"].Width = 50;
                DvLv2.Columns["StartUpshow"].Width = 30;
                DvLv2.Columns["DockingPosition"].Width = 100;
                }
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally {}
        }

        /// <summary>
        /// These strings are saved verbatim as OpenType and DockingPosition through SelectedItem,
        /// and read back by exact match in FillInfoLv2. Editing the text here changes what is
        /// written and what old rows can show. Calling this method again would add every item a
        /// second time.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                comboDockingPosition.Items.Add("Float");
                comboDockingPosition.Items.Add("Document");
                comboDockingPosition.Items.Add("DockTop");
                comboDockingPosition.Items.Add("DockLeft");
                comboDockingPosition.Items.Add("DockBottom");
                comboDockingPosition.Items.Add("DockRight");
                comboDockingPosition.Items.Add("DockTopAutoHide");
                comboDockingPosition.Items.Add("DockLeftAutoHide");
                comboDockingPosition.Items.Add("DockBottomAutoHide");
                comboDockingPosition.Items.Add("DockRightAutoHide");

                comboOpenType.Items.Add("창없음");
                comboOpenType.Items.Add("모달");
                comboOpenType.Items.Add("모달리스");
                comboOpenType.Items.Add("도킹");
                comboOpenType.Items.Add("링크");
                comboOpenType.Items.Add("메뉴구분");
            }
            finally {}
        }
        /// <summary>
        /// Runs on every current-cell move, including moves inside the same row, and each run
        /// reloads the program list from the database. The level-2 editor is cleared before the
        /// reload, so it does not keep showing a program from the previous category when the new
        /// list is empty.
        /// </summary>
        protected virtual void DvLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null) return;
                
                FillInfoLv1(DvLv1.CurrentRow.Index);
                ClearInfoLv2();
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
            }
            catch(Exception except)
            {
                DisplayError(this.Name,except.Message,except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keeps the level-2 editor in step with the selected program row; a null CurrentRow, as
        /// during rebinding, is ignored.
        /// </summary>
        protected virtual void DvLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null) return;

                FillInfoLv2(DvLv2.CurrentRow.Index);
            }
            catch(Exception except)
            {
                DisplayError(this.Name,except.Message,except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empty virtual handler; any exception from an override goes to DisplayError.
        /// </summary>
        protected virtual void btnNewInfo_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a category at the end of the list. The name is required, and the ID falls back to
        /// the name. The name and ID must not already appear in DvLv1. A SQL call that affects 0
        /// rows is raised as an error and shown through DisplayError.
        /// </summary>
        protected virtual void btnNewLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataLv1 == null) return;

                if (txtNameLv1.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                // The fallback ID is written back into the text box, so the duplicate check and
                // the insert both see it.
                if(txtIDLv1.Text.Length == 0) txtIDLv1.Text = txtNameLv1.Text;

                if (DvLv1.Rows.Count != 0)
                {
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;

                    }

                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                // The new order is the last row's order plus one. For example, if the last row has
                // ORDERNUM 4, the new row gets 5; an empty list gives 0. The cast expects the
                // order column to load as an int.
                int NewDocOrder = 0;

                if (DvLv1.Rows.Count != 0)
                {
                    NewDocOrder = (int)DvLv1.Rows[DvLv1.Rows.Count - 1].Cells[DataLv1.FieldNameOrder].Value;
                    NewDocOrder++;
                }

                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameID, txtIDLv1.Text));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameName, txtNameLv1.Text));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, chkUseLv1.CheckedByStar));
                DataLv1.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNameOrder, NewDocOrder.ToString()));
                DataLv1.InsertItems.Add(new DictionaryEntry("CATEGORYNAMESPACE", txtCategoryNameSpace.Text));
                // The insert uses Constants.SUBSYSTEMNO, while FillListLv1 filters on the literal
                // 1; a row is listed only when the two agree.
                DataLv1.InsertItems.Add(new DictionaryEntry("SUBSYSTEMNO", IxveNix.Win.Constants.SUBSYSTEMNO));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    DataLv1.InsertItems.Add(new DictionaryEntry("CS", "*"));
                }

                string SQL = SQLStringBuilder.GetInsertClause(DataLv1.TableName, DataLv1.InsertItems);

                // Cleared before Execute, so the pairs do not carry over into the next click even
                // if the insert fails.
                DataLv1.InsertItems.Clear();
                // The sender is cast to DimodeFlatButton for its text. This is why
                // txtNameLv1_KeyDown passes btnNewLv1 as the sender instead of the text box.
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("추가하기가 실패하였습니다.");

                FillListLv1();
                // The new row has the highest order value, and the list is sorted by order, so the
                // last row is the one just inserted.
                DvLv1.CurrentCell = DvLv1.Rows[DvLv1.Rows.Count - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds a program under the category currently selected in DvLv1, whose key becomes the
        /// parent column of the new row. Validation, default ID, order numbering and error handling
        /// work as in btnNewLv1_Click.
        /// </summary>
        protected virtual void btnNewLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataLv1 == null ||DataLv2 == null) return;

                if (txtNameLv2.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                if (txtIDLv2.Text.Length == 0) txtIDLv2.Text = txtNameLv2.Text;

                if (DvLv2.Rows.Count != 0)
                {
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;

                    }

                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                int NewDocOrder = 0;

                if (DvLv2.Rows.Count != 0)
                {
                    NewDocOrder = (int)DvLv2.Rows[DvLv2.Rows.Count - 1].Cells[DataLv2.FieldNameOrder].Value;
                    NewDocOrder++;
                }

                // Throws, and is reported by DisplayError, if DvLv1 has no current row.
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameID, txtIDLv2.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameName, txtNameLv2.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, chkUseLv2.CheckedByStar));
                DataLv2.InsertItems.Add(new DictionaryEntry(DataLv2.FieldNameOrder, NewDocOrder.ToString()));

                if (Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    DataLv2.InsertItems.Add(new DictionaryEntry("CS", "*"));
                }

                DataLv2.InsertItems.Add(new DictionaryEntry("SUBSYSTEMNO", IxveNix.Win.Constants.SUBSYSTEMNO));
                DataLv2.InsertItems.Add(new DictionaryEntry("ProgramFormName", txtProgramFormName.Text));
                DataLv2.InsertItems.Add(new DictionaryEntry("StartUpShow", chkStartUpShow.CheckedByStar));
                // SelectedItem is null when nothing is chosen; the pair then carries null for that
                // column.
                DataLv2.InsertItems.Add(new DictionaryEntry("OpenType", comboOpenType.SelectedItem));
                DataLv2.InsertItems.Add(new DictionaryEntry("DockingPosition", comboDockingPosition.SelectedItem));

                

                string SQL = SQLStringBuilder.GetInsertClause(DataLv2.TableName, DataLv2.InsertItems);

                DataLv2.InsertItems.Clear();
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("추가하기가 실패하였습니다.");

                // Reloads using the same parent key, so the new program appears as the last row of
                // the current category.
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[DvLv2.Rows.Count - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates ID, name and Use of the selected category by its key; order and
        /// CATEGORYNAMESPACE are not written. The row's own current name and ID are passed as a
        /// third argument, so the duplicate check is told which existing value belongs to the row
        /// being edited.
        /// </summary>
        protected virtual void btnModifyLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                if (DvLv1.Rows.Count != 0)
                {
                    if (DvLv1.ColumnContains(DataLv1.FieldNameName, txtNameLv1.Text, DvLv1.CurrentRow.Cells[DataLv1.FieldNameName].Value.ToString()))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv1.ColumnContains(DataLv1.FieldNameID, txtIDLv1.Text, DvLv1.CurrentRow.Cells[DataLv1.FieldNameID].Value.ToString()))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameID, txtIDLv1.Text));
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameName, txtNameLv1.Text));
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, chkUseLv1.CheckedByStar));

                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(DataLv1.TableName, DataLv1.UpdateItems, wc, SQLStringBuilder.AndOr.And);

                DataLv1.UpdateItems.Clear();
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("수정하기가 실패하였습니다.");

                // The index is read after the update and before the reload. The order is
                // unchanged, so the same index still points to the edited row.
                int CurrentRowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                DvLv1.CurrentCell = DvLv1.Rows[CurrentRowIndex].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the selected program by its key. Along with ID, name and Use, it writes
        /// SubSystemNO, form name, startup flag, open type and docking position from the editor.
        /// The parent category and order are left unchanged.
        /// </summary>
        protected virtual void btnModifyLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                if (DvLv2.Rows.Count != 0)
                {
                    if (DvLv2.ColumnContains(DataLv2.FieldNameName, txtNameLv2.Text, DvLv2.CurrentRow.Cells[DataLv2.FieldNameName].Value.ToString()))
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }

                    if (DvLv2.ColumnContains(DataLv2.FieldNameID, txtIDLv2.Text, DvLv2.CurrentRow.Cells[DataLv2.FieldNameID].Value.ToString()))
                    {
                        InformationMessage("중복된 아이디가 있습니다.");
                        return;
                    }
                }

                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameID, txtIDLv2.Text));
                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameName, txtNameLv2.Text));
                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, chkUseLv2.CheckedByStar));
                DataLv2.UpdateItems.Add(new DictionaryEntry("SubSystemNO", IxveNix.Win.Constants.SUBSYSTEMNO));

                DataLv2.UpdateItems.Add(new DictionaryEntry("ProgramFormName", txtProgramFormName.Text));
                DataLv2.UpdateItems.Add(new DictionaryEntry("StartUpShow", chkStartUpShow.CheckedByStar));
                DataLv2.UpdateItems.Add(new DictionaryEntry("OpenType", comboOpenType.SelectedItem));
                DataLv2.UpdateItems.Add(new DictionaryEntry("DockingPosition", comboDockingPosition.SelectedItem));



                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(DataLv2.TableName, DataLv2.UpdateItems, wc, SQLStringBuilder.AndOr.And);

                DataLv2.UpdateItems.Clear();
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("수정하기가 실패하였습니다.");

                // Reloads with DvLv1's current key, so it requires a category to still be
                // selected.
                int CurrentRowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[CurrentRowIndex].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        protected virtual void btnDeleteInfo_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally { }
        }

        /// <summary>
        /// Deletes the selected category only when DvLv2 is empty. DvLv2 always shows the programs
        /// of DvLv1's current row, so a category that still has programs is refused.
        /// </summary>
        protected virtual void btnDeleteLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                if (DvLv2.Rows.Count != 0)
                {
                    InformationMessage("하위 항목이 존재합니다.");
                    return;
                }

                ArrayList wc = new ArrayList();

                wc.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(DataLv1.TableName, wc, SQLStringBuilder.AndOr.And);

                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("삭제하기가 실패하였습니다.");

                int CurrentRowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();

                // Selects the row above the deleted one. For example, deleting index 3 selects
                // index 2, and deleting index 0 selects the new index 0, which was the old second
                // row. If the list is now empty, nothing is selected.
                if (CurrentRowIndex == 0) CurrentRowIndex++;
                if (DvLv1.Rows.Count != 0) DvLv1.CurrentCell = DvLv1.Rows[CurrentRowIndex - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected program by its key, with no check on other tables.
        /// </summary>
        protected virtual void btnDeleteLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
               

                ArrayList wc = new ArrayList();

                wc.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(DataLv2.TableName, wc, SQLStringBuilder.AndOr.And);

                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("삭제하기가 실패하였습니다.");

                int CurrentRowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());

                // Same reselection rule as btnDeleteLv1_Click: the row above, or the first row
                // when index 0 was deleted.
                if (CurrentRowIndex == 0) CurrentRowIndex++;
                if (DvLv2.Rows.Count != 0) DvLv2.CurrentCell = DvLv2.Rows[CurrentRowIndex - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes a new Use value for the selected category. The value comes from
        /// Code.GetUseValueByStarR applied to the Use value stored in the grid cell, not from
        /// chkUseLv1, so unsaved editor edits are ignored.
        /// </summary>
        protected virtual void btnUseLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // Only the Use column goes into UpdateItems; the other columns of the row are not
                // touched.
                DataLv1.UpdateItems.Add(new DictionaryEntry(DataLv1.FieldNameUse, Code.GetUseValueByStarR(DvLv1.CurrentRow.Cells[DataLv1.FieldNameUse].Value.ToString())));

                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry(DataLv1.FieldNamePK, DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(DataLv1.TableName, DataLv1.UpdateItems, wc, SQLStringBuilder.AndOr.And);

                DataLv1.UpdateItems.Clear();
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("수정하기가 실패하였습니다.");

                int CurrentRowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                DvLv1.CurrentCell = DvLv1.Rows[CurrentRowIndex].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level-2 counterpart of btnUseLv1_Click. It works from the program grid's stored Use cell
        /// and reloads with DvLv1's current key.
        /// </summary>
        protected virtual void btnUseLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                DataLv2.UpdateItems.Add(new DictionaryEntry(DataLv2.FieldNameUse, Code.GetUseValueByStarR(DvLv2.CurrentRow.Cells[DataLv2.FieldNameUse].Value.ToString())));

                ArrayList wc = new ArrayList();
                wc.Add(new DictionaryEntry(DataLv2.FieldNamePK, DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString()));

                string SQL = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(DataLv2.TableName, DataLv2.UpdateItems, wc, SQLStringBuilder.AndOr.And);

                DataLv2.UpdateItems.Clear();
                int iResult = API_DAC.Execute(SQL, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                if (iResult == 0) throw new Exception("수정하기가 실패하였습니다.");

                int CurrentRowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[CurrentRowIndex].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the ClearInfoInfo hook, which does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void btnClearInfo_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoInfo();
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Click handler of btnClearLv1; only resets the level-1 editor and does not touch the
        /// database or the grids.
        /// </summary>
        protected virtual void btnClearLv1_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoLv1();
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Click handler of btnClearLv2 (wired in InitializeComponent); only resets the level-2
        /// editor.
        /// </summary>
        protected virtual void d_Click(object sender, EventArgs e)
        {
            try
            {
                ClearInfoLv2();
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter in the name box inserts a category the same way the button does. It then empties
        /// the editor and puts the cursor back, ready for the next name. The reload after a
        /// successful insert selects the new row and fills the editor with it, so the clear is
        /// needed for a blank editor. btnNewLv1_Click handles its own errors, so the clear runs
        /// after a refused or failed insert as well.
        /// </summary>
        protected virtual void txtNameLv1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyCode == Keys.Return)
                {
                    btnNewLv1_Click(btnNewLv1, e);                    
                    ClearInfoLv1();
                    txtNameLv1.Focus();
                }
            }
            catch(Exception except)
            {
                DisplayError(this.Name,except.Message,except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter in the program name box inserts under the current category, then clears the editor
        /// and refocuses for the next entry, as with level 1.
        /// </summary>
        protected virtual void txtNameLv2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnNewLv2_Click(btnNewLv2, e);
                    ClearInfoLv2();
                    txtNameLv2.Focus();
                }
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves the selected category one place up. SwapOrd receives the table, the key and order
        /// column names, and the keys and order values of the selected row and the row above it. A
        /// result of 0 is raised as an error.
        /// </summary>
        protected virtual void btnUpLv1_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs at least two rows, and the first row cannot move up.
                if (DvLv1.Rows.Count < 2) return;
                if (DvLv1.CurrentRow.Index == 0) return;
                
                int iTmp = 0;

                iTmp = SQLUtil.SwapOrd(DataLv1.TableName, DataLv1.FieldNamePK, DataLv1.FieldNameOrder
                                       , DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString(),
                                       DvLv1.Rows[DvLv1.CurrentRow.Index - 1].Cells[DataLv1.FieldNamePK].Value.ToString(),
                                       DvLv1.CurrentRow.Cells[DataLv1.FieldNameOrder].Value.ToString(),
                                       DvLv1.Rows[DvLv1.CurrentRow.Index - 1].Cells[DataLv1.FieldNameOrder].Value.ToString());
                if (iTmp == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                // After the swap and reload, the moved row sits one index higher up. For example,
                // with orders [0, 1, 2] and index 2 selected, the reload selects index 1.
                int CurrentRowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                DvLv1.CurrentCell = DvLv1.Rows[CurrentRowIndex - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level-2 version of btnUpLv1_Click, working on the program grid; the reload uses DvLv1's
        /// current category key.
        /// </summary>
        protected virtual void btnUpLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.Rows.Count < 2) return;
                if (DvLv2.CurrentRow.Index == 0) return;

                int iTmp = 0;

                iTmp = SQLUtil.SwapOrd(DataLv2.TableName, DataLv2.FieldNamePK, DataLv2.FieldNameOrder
                                       , DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString(),
                                       DvLv2.Rows[DvLv2.CurrentRow.Index - 1].Cells[DataLv2.FieldNamePK].Value.ToString(),
                                       DvLv2.CurrentRow.Cells[DataLv2.FieldNameOrder].Value.ToString(),
                                       DvLv2.Rows[DvLv2.CurrentRow.Index - 1].Cells[DataLv2.FieldNameOrder].Value.ToString());
                if (iTmp == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentRowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[CurrentRowIndex - 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Moves the selected category one place down by swapping its order value with the next
        /// row's; the last row cannot move down.
        /// </summary>
        protected virtual void btnDownLv1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv1.Rows.Count < 2) return;
                if (DvLv1.CurrentRow.Index == DvLv1.Rows.Count - 1) return;

                int iTmp = 0;

                iTmp = SQLUtil.SwapOrd(DataLv1.TableName, DataLv1.FieldNamePK, DataLv1.FieldNameOrder
                                       , DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString(),
                                       DvLv1.Rows[DvLv1.CurrentRow.Index + 1].Cells[DataLv1.FieldNamePK].Value.ToString(),
                                       DvLv1.CurrentRow.Cells[DataLv1.FieldNameOrder].Value.ToString(),
                                       DvLv1.Rows[DvLv1.CurrentRow.Index + 1].Cells[DataLv1.FieldNameOrder].Value.ToString());
                if (iTmp == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                // The moved row now sits one index lower down, so index + 1 is selected after the
                // reload. For example, index 0 becomes index 1.
                int CurrentRowIndex = DvLv1.CurrentRow.Index;
                FillListLv1();
                DvLv1.CurrentCell = DvLv1.Rows[CurrentRowIndex + 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level-2 version of btnDownLv1_Click; the reload uses DvLv1's current category key, and
        /// index + 1 is selected afterwards.
        /// </summary>
        protected virtual void btnDownLv2_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLv2.Rows.Count < 2) return;
                if (DvLv2.CurrentRow.Index == DvLv2.Rows.Count - 1) return;                

                int iTmp = 0;

                iTmp = SQLUtil.SwapOrd(DataLv2.TableName, DataLv2.FieldNamePK, DataLv2.FieldNameOrder
                                       , DvLv2.CurrentRow.Cells[DataLv2.FieldNamePK].Value.ToString(),
                                       DvLv2.Rows[DvLv2.CurrentRow.Index + 1].Cells[DataLv2.FieldNamePK].Value.ToString(),
                                       DvLv2.CurrentRow.Cells[DataLv2.FieldNameOrder].Value.ToString(),
                                       DvLv2.Rows[DvLv2.CurrentRow.Index + 1].Cells[DataLv2.FieldNameOrder].Value.ToString());
                if (iTmp == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");

                int CurrentRowIndex = DvLv2.CurrentRow.Index;
                FillListLv2(DvLv1.CurrentRow.Cells[DataLv1.FieldNamePK].Value.ToString());
                DvLv2.CurrentCell = DvLv2.Rows[CurrentRowIndex + 1].Cells[0];
            }
            catch (Exception except)
            {
                DisplayError(this.Name, except.Message, except);
            }
            finally
            {
            }
        }
    }
}
