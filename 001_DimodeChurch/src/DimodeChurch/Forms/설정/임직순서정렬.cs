/*
 * Lists members from the P table that match the checked state and position filters, sorted by up
 * to three chosen keys, so an order number can be set in the CV column and written back. On load,
 * FillCombobox fills the sort and filter lists and checks their defaults. Search runs FillData,
 * which rebuilds whereCond through FillNormalCondNew, composes the SELECT, binds the grid and then
 * calls ApplyStyle. btnFillORD numbers the rows in grid order, but only in memory. btnSave then
 * sends one UPDATE per row, matched on ID and NAME.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using Constants = IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public class 임직순서정렬 : DimodeBaseSDI
    {
        /// <summary>
        /// FillData reads the "검색결과" entry of this form's _htDockingFormsNew table on every search,
        /// so it must be assigned before Search is pressed; a null reference there is caught and
        /// shown by DisplayError.
        /// </summary>
        public MDIForm _mdiForm;
        private DimodeDataGridView grdData;
        private DimodeButton btnFillORD;
        private DimodeComboBox cboOrder1;
        private DimodeComboBox cboOrder2;
        private DimodeComboBox cboOrder3;
        private DimodeGroupBox gbxView;
        private DimodeLabel dimodeLabel1;
        private DimodeCheckedComboBox cboState1;
        private DimodeLabel dimodeLabel73;
        private DimodeCheckedComboBox cboState;
        private DimodeLabel lblState;
        private DimodeCheckedComboBox cboCvname1;
        private DimodeCheckedComboBox cboCvname;
        private DimodeLabel dimodeLabel2;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnSave;
        private DimodeFlatButton btnClose;
        /// <summary>
        /// WHERE fragments added by FillNormalCondNew, one per filter that has a value; FillData
        /// clears the list first so filters from an earlier search do not pile up.
        /// </summary>
        System.Collections.ArrayList whereCond = new System.Collections.ArrayList();
        private System.ComponentModel.IContainer components = null;

        public 임직순서정렬()
        {
            InitializeComponent();
        }

        private void 임직순서정렬_Load(object sender, EventArgs e)
        {
            FillCombobox();

        }

        /// <summary>
        /// Builds the query text in three parts: SELECT list, WHERE from whereCond joined with AND,
        /// and ORDER BY from the chosen sort keys. ApplyStyle runs only after binding, because the
        /// grid's columns come from the returned DataTable.
        /// </summary>
        private void FillData()
        {
            try
            {
                whereCond.Clear();
                System.Collections.ArrayList arrSelectedPIDs = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPIDs();

                System.Collections.ArrayList arrSub = new System.Collections.ArrayList();

                arrSub.Add("ID");
                arrSub.Add("NAME");
                // A null CV comes back as an empty string, which btnFillORD treats as not yet
                // numbered.
                arrSub.Add("ISNULL(CV, '') CV");
                // These aliases become the grid column names that ApplyStyle looks up, so renaming
                // one here makes ApplyStyle fail on that column.
                arrSub.Add("cast(BIRTH as nvarchar(50)) + ' >' + isnull(cast(AGE as nvarchar(50)), '??') AS '생일>나이'");
                arrSub.Add("STATE + '>' + STATE1 + '>' + STATE3 AS '교인구분'");
                arrSub.Add("CVNAME + '>' + CVNAME1 AS '직분'");
                arrSub.Add("RANGE + '>' + RANGE1 + '>' + RANGE2 AS '조직'");

                string query = "SELECT ";
                // Joins the items with ", " after all but the last one; the seven items above give
                // six separators.
                for (int i = 0; i < arrSub.Count; i++)
                {
                    query += arrSub[i].ToString() + Environment.NewLine;

                    if (i != arrSub.Count - 1)
                        query += ", ";
                }

                query += Environment.NewLine + " FROM " + Constants.TblNm.P + Environment.NewLine;

                // A checked combo's Text is its checked values joined by its ValueSeparator ", ".
                // A text of "교인, 성도" yields one IN condition on STATE over both values, and an
                // empty text adds no condition at all.
                FillNormalCondNew("STATE", cboState.Text, false);
                FillNormalCondNew("STATE1", cboState1.Text, false);
                FillNormalCondNew("CVNAME", cboCvname.Text, false);
                FillNormalCondNew("CVNAME1", cboCvname1.Text, false);

                // cboOrder1 is always the first key; the other two are appended only when not
                // already present. With all three on CV the ORDER BY has one key, and CV, NAME, CV
                // gives [CV, NAME].
                System.Collections.ArrayList ArrListOrders = new System.Collections.ArrayList();
                ArrListOrders.Add(cboOrder1.SelectedItemKey);
                if (ArrListOrders.Contains(cboOrder2.SelectedItemKey).Equals(false))
                    ArrListOrders.Add(cboOrder2.SelectedItemKey);
                if (ArrListOrders.Contains(cboOrder3.SelectedItemKey).Equals(false))
                    ArrListOrders.Add(cboOrder3.SelectedItemKey);

                string SQL = query
                                + DimodeUtils.SQLStringBuilder.GetWhere(whereCond, DimodeUtils.SQLStringBuilder.AndOr.And)
                                + DimodeUtils.SQLStringBuilder.GetOrder(ArrListOrders);

                DataSet ds = DataAccess.GetDataSet(SQL);
                DataTable dt = ds.Tables[0];

                grdData.DataSource = dt;

                ApplyStyle();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens the grid for editing and then locks every column except CV, so CV is the only
        /// editable cell. Disabling column sorting keeps the rows in the query's ORDER BY, which is
        /// the order btnFillORD numbers.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                grdData.ReadOnly = false;
                grdData.EditMode = DataGridViewEditMode.EditOnEnter;

                foreach (DataGridViewColumn dgvColumn in grdData.Columns)
                {
                    dgvColumn.ReadOnly = true;
                    dgvColumn.SortMode = DataGridViewColumnSortMode.NotSortable;

                    if (dgvColumn.Name == "CV")
                        dgvColumn.ReadOnly = false;
                }

                // Incremented after each use, this sets the display order ID, NAME, CV, 생일>나이,
                // 교인구분, 직분, 조직 (positions 0 to 6).
                int index = 0;

                grdData.Columns["ID"].Width = 60;
                grdData.Columns["ID"].HeaderText = "교번";
                grdData.Columns["ID"].DisplayIndex = index++;

                grdData.Columns["NAME"].Width = 80;
                grdData.Columns["NAME"].HeaderText = "이름";
                grdData.Columns["NAME"].DisplayIndex = index++;

                grdData.Columns["CV"].Width = 50;
                grdData.Columns["CV"].HeaderText = "직분순서";
                grdData.Columns["CV"].DefaultCellStyle.BackColor = System.Drawing.Color.LightSteelBlue;
                grdData.Columns["CV"].DisplayIndex = index++;

                grdData.Columns["생일>나이"].Width = 90;
                grdData.Columns["생일>나이"].DisplayIndex = index++;

                grdData.Columns["교인구분"].Width = 120;
                grdData.Columns["교인구분"].DisplayIndex = index++;

                grdData.Columns["직분"].Width = 70;
                grdData.Columns["직분"].DisplayIndex = index++;

                grdData.Columns["조직"].Width = 200;
                grdData.Columns["조직"].DisplayIndex = index++;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// All three sort combos start on CV (직분순서), so a first search is ordered by the stored
        /// number alone.
        /// </summary>
        private void FillCombobox()
        {
            DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder1);
            DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder2);
            DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder3);
            cboOrder1.SelectedItem = new IxveNix.Win.Structs.DictionaryEntryPair("CV", "직분순서");
            cboOrder2.SelectedItem = new IxveNix.Win.Structs.DictionaryEntryPair("CV", "직분순서");
            cboOrder3.SelectedItem = new IxveNix.Win.Structs.DictionaryEntryPair("CV", "직분순서");


            DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, Constants.TblNm.STATE);
            // Pre-checks every state whose text contains 교인, 성도 or 새가족; the same substring rule is
            // applied to cboState1 and cboCvname below.
            for (int i = 0; i < cboState.Items.Count; i++)
            {
                if ((cboState.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("교인")
                    || (cboState.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("성도")
                    || (cboState.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("새가족"))
                    cboState.SetItemChecked(i, true);
            }

            DimodeUtils.DefineLists.FillState1New(ref cboState1, Constants.TblNm.STATE);
            for (int i = 0; i < cboState1.Items.Count; i++)
            {
                if ((cboState1.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("장년")
                    || (cboState1.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("청년")
                    || (cboState1.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("교회학교"))
                    cboState1.SetItemChecked(i, true);
            }
            

            DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboCvname, Constants.TblNm.VD);
            for (int i = 0; i < cboCvname.Items.Count; i++)
            {
                if ((cboCvname.Items[i] as IxveNix.Win.Structs.DictionaryEntryPair).Value.ToString().Contains("목사"))
                    cboCvname.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Adds one IN (or NOT IN when isNot is true) fragment for FieldName to whereCond. Null or
        /// empty Value adds nothing. A comma-separated Value is split and each part trimmed, so "A,
        /// B" becomes two entries for FieldName. "WHERE" is removed from the builder's output so
        /// GetWhere can join the fragments. Every caller here passes false.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null)
                    return;
                if (Value.ToString().Length == 0)
                    return;

                System.Collections.ArrayList tmp = new System.Collections.ArrayList(Value.Split(','));
                System.Collections.ArrayList values = new System.Collections.ArrayList();

                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < tmp.Count; i++)
                    {
                        values.Add(new System.Collections.DictionaryEntry(FieldName, tmp[i].ToString().Trim()));
                    }
                    if (isNot)
                    {
                        whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, values).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, values).Replace("WHERE", "")));
                    }
                }
                else
                {
                    values.Add(new System.Collections.DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                    {
                        whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetNotInCondition(FieldName, values).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new System.Collections.DictionaryEntry("", DimodeUtils.SQLStringBuilder.GetInCondition(FieldName, values).Replace("WHERE", "")));
                    }
                }
            }
            finally { }
        }

        /// <summary>
        /// Issues one UPDATE per grid row, setting CV to the cell's text where ID and NAME match.
        /// Rows run one after another. If one row fails, the rows before it are already written,
        /// and the catch shows the error instead of the completion message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string UpdateSQLString = string.Empty;

                // With no rows, a message is shown and nothing is executed.
                if (grdData.Rows.Count == 0)
                {
                    InformationMessage("저장할 데이터가 보이지않습니다.");
                    return;
                }

                foreach (DataGridViewRow drTmp in grdData.Rows)
                {
                    string id = drTmp.Cells["ID"].Value.ToString();
                    string name = drTmp.Cells["NAME"].Value.ToString();
                    string cv = drTmp.Cells["CV"].Value.ToString();

                    System.Collections.ArrayList arrSet = new System.Collections.ArrayList();
                    arrSet.Add(new System.Collections.DictionaryEntry("CV", cv));

                    System.Collections.ArrayList arrWhere = new System.Collections.ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("ID", id));
                    arrWhere.Add(new System.Collections.DictionaryEntry("NAME", name));

                    UpdateSQLString = DimodeUtils.SQLStringBuilder.GetUpdateClause(Constants.TblNm.P, arrSet, arrWhere);
                    DataAccess.Execute(UpdateSQLString, Name, "저장", id, name);
                }

                InformationMessage("완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// First looks for any row whose CV is already non-empty; a row whose cell read throws is
        /// skipped by the empty catch. If one is found, the user must confirm before the numbers
        /// are replaced.
        /// </summary>
        private void btnFillORD_Click(object sender, EventArgs e)
        {
            bool isUpdate = false;
            foreach (DataGridViewRow drTmp in grdData.Rows)
            {
                try
                {
                    if (drTmp.Cells["CV"].Value.ToString() != string.Empty)
                    {
                        isUpdate = true;
                        break;
                    }
                }
                catch { }
            }

            if (isUpdate)
            {
                if (ConfirmMessage("이미 직분순서가 마추어진 교인이 존재합니다." + Environment.NewLine + "정말 바꾸시겠습니까?") != DialogResult.OK)
                    return;
            }

            // Numbers rows from 1 in their current grid order, so three rows get 1, 2, 3. Only the
            // grid changes; btnSave must be pressed to store the numbers.
            int CVORD = 1;
            foreach (DataGridViewRow drTmp in grdData.Rows)
            {
                drTmp.Cells["CV"].Value = CVORD++;
            }

            InformationMessage("완료되었습니다, 저장전까지 반영되지않사오니 반영을 원하시면 저장버튼을 눌러주세요!");
        }

        /// <summary>
        /// FillData catches its own errors, so this outer handler only sees failures raised outside
        /// it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillData();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds the second-level position list under "VD" from the first-level combo's current
        /// text. It is cleared first so entries for parents no longer checked do not remain.
        /// </summary>
        private void cboCvname_TextChanged(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    cboCvname1.Items.Clear();
                    DimodeUtils.DefineLists.FillDefineItemLv2ListType1(ref cboCvname1, "VD", cboCvname.Text);
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            { }
        }

        /// <summary>
        /// Fires when a CV cell edit cannot be stored in the bound column. Setting ThrowException
        /// to false keeps the grid from raising the exception after the message is shown.
        /// </summary>
        private void grdData_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            InformationMessage("숫자를 제외한 입력은 불가능합니다");
            e.ThrowException = false;
        }

        /// <summary>
        /// Disposes the designer container when disposing is true, then always hands off to the
        /// base form.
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
        /// Designer layout: the grid starts read-only with programmatic editing, and ApplyStyle
        /// later opens it so CV can be edited. It also wires the Load, button, TextChanged and
        /// DataError handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.cboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnFillORD = new IxveNix.Win.Controls.DimodeButton();
            this.lblState = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel73 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbxView = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboCvname1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.gbxView.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFillORD);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxView);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(809, 598);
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
            this.grdData.Location = new System.Drawing.Point(12, 167);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(689, 420);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 414;
            this.grdData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdData_DataError);
            // 
            // cboOrder1
            // 
            this.cboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder1.FormattingEnabled = true;
            this.cboOrder1.Location = new System.Drawing.Point(3, 28);
            this.cboOrder1.Name = "cboOrder1";
            this.cboOrder1.Size = new System.Drawing.Size(92, 20);
            this.cboOrder1.TabIndex = 416;
            // 
            // cboOrder2
            // 
            this.cboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder2.FormattingEnabled = true;
            this.cboOrder2.Location = new System.Drawing.Point(3, 49);
            this.cboOrder2.Name = "cboOrder2";
            this.cboOrder2.Size = new System.Drawing.Size(92, 20);
            this.cboOrder2.TabIndex = 417;
            // 
            // cboOrder3
            // 
            this.cboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrder3.FormattingEnabled = true;
            this.cboOrder3.Location = new System.Drawing.Point(3, 70);
            this.cboOrder3.Name = "cboOrder3";
            this.cboOrder3.Size = new System.Drawing.Size(92, 20);
            this.cboOrder3.TabIndex = 418;
            // 
            // btnFillORD
            // 
            this.btnFillORD.BackColor = System.Drawing.Color.White;
            this.btnFillORD.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnFillORD.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFillORD.ForeColor = System.Drawing.Color.Black;
            this.btnFillORD.Location = new System.Drawing.Point(505, 138);
            this.btnFillORD.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnFillORD.Name = "btnFillORD";
            this.btnFillORD.Size = new System.Drawing.Size(196, 23);
            this.btnFillORD.TabIndex = 420;
            this.btnFillORD.Text = "임직순서 부여";
            this.btnFillORD.Click += new System.EventHandler(this.btnFillORD_Click);
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.BackColor = System.Drawing.Color.Transparent;
            this.lblState.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblState.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblState.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblState.ForeColor = System.Drawing.Color.Black;
            this.lblState.Location = new System.Drawing.Point(10, 32);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(71, 14);
            this.lblState.TabIndex = 409;
            this.lblState.Text = "교인구분1";
            this.lblState.UseCustomBorder = false;
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(87, 28);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(242, 22);
            this.cboState.TabIndex = 407;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodeLabel73
            // 
            this.dimodeLabel73.AutoSize = true;
            this.dimodeLabel73.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel73.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel73.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel73.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel73.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel73.Location = new System.Drawing.Point(335, 32);
            this.dimodeLabel73.Name = "dimodeLabel73";
            this.dimodeLabel73.Size = new System.Drawing.Size(71, 14);
            this.dimodeLabel73.TabIndex = 411;
            this.dimodeLabel73.Text = "교인구분2";
            this.dimodeLabel73.UseCustomBorder = false;
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(412, 28);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(259, 22);
            this.cboState1.TabIndex = 408;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 60);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(71, 14);
            this.dimodeLabel1.TabIndex = 412;
            this.dimodeLabel1.Text = "직분구분1";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // gbxView
            // 
            this.gbxView.BackgroundColor = System.Drawing.Color.White;
            this.gbxView.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxView.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxView.BorderColor = System.Drawing.Color.Gray;
            this.gbxView.BorderThickness = 1F;
            this.gbxView.Controls.Add(this.cboCvname1);
            this.gbxView.Controls.Add(this.cboCvname);
            this.gbxView.Controls.Add(this.dimodeLabel2);
            this.gbxView.Controls.Add(this.dimodeLabel1);
            this.gbxView.Controls.Add(this.cboState1);
            this.gbxView.Controls.Add(this.dimodeLabel73);
            this.gbxView.Controls.Add(this.cboState);
            this.gbxView.Controls.Add(this.lblState);
            this.gbxView.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxView.GroupImage = null;
            this.gbxView.GroupTitle = "교인검색";
            this.gbxView.Location = new System.Drawing.Point(12, 6);
            this.gbxView.Name = "gbxView";
            this.gbxView.Padding = new System.Windows.Forms.Padding(20);
            this.gbxView.PaintGroupBox = false;
            this.gbxView.RoundCorners = 1;
            this.gbxView.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxView.ShadowControl = true;
            this.gbxView.ShadowThickness = 4;
            this.gbxView.Size = new System.Drawing.Size(689, 98);
            this.gbxView.TabIndex = 413;
            // 
            // cboCvname1
            // 
            this.cboCvname1.CheckOnClick = true;
            this.cboCvname1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname1.DropDownHeight = 1;
            this.cboCvname1.FormattingEnabled = true;
            this.cboCvname1.IntegralHeight = false;
            this.cboCvname1.Location = new System.Drawing.Point(412, 56);
            this.cboCvname1.Name = "cboCvname1";
            this.cboCvname1.Size = new System.Drawing.Size(259, 22);
            this.cboCvname1.TabIndex = 415;
            this.cboCvname1.UpListPosition = false;
            this.cboCvname1.ValueSeparator = ", ";
            // 
            // cboCvname
            // 
            this.cboCvname.CheckOnClick = true;
            this.cboCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboCvname.DropDownHeight = 1;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.IntegralHeight = false;
            this.cboCvname.Location = new System.Drawing.Point(87, 56);
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(242, 22);
            this.cboCvname.TabIndex = 414;
            this.cboCvname.UpListPosition = false;
            this.cboCvname.ValueSeparator = ", ";
            this.cboCvname.TextChanged += new System.EventHandler(this.cboCvname_TextChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel2.Location = new System.Drawing.Point(335, 60);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(71, 14);
            this.dimodeLabel2.TabIndex = 413;
            this.dimodeLabel2.Text = "직분구분2";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.cboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder3);
            this.dimodeGroupBox1.Controls.Add(this.cboOrder1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "정렬순서";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(701, 0);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(104, 104);
            this.dimodeGroupBox1.TabIndex = 424;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(12, 104);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(785, 28);
            this.btnSearch.TabIndex = 438;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(716, 138);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 435;
            this.btnSave.Text = "저장(&S)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(716, 172);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 434;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 임직순서정렬
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 598);
            this.Name = "임직순서정렬";
            this.Text = "임직순서정렬";
            this.Load += new System.EventHandler(this.임직순서정렬_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.gbxView.ResumeLayout(false);
            this.gbxView.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
