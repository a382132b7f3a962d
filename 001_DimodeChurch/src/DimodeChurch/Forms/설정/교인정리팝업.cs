/*
 * Lists members in a read-only grid, filtered by the AGE condition from the StDf settings, and
 * lets the user send the selected rows to the shared result window. On load, the form takes its
 * owner as the MDIForm, queries PTABLE, binds the first table to the grid, and then lays out the
 * columns with the view style chosen in the result window's combo box. The send button builds an
 * OR query over the selected IDs and passes it to the result window's FillPerson and
 * SetDataToDetailForm. The owner must be an MDIForm; errors in Load and the send button are caught
 * and shown through DisplayError.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Common;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 교인정리팝업.
    /// </summary>
    public class 교인정리팝업 : DimodeBaseSDI
    {
        private DimodeDataGridView grdData;
        private DimodeFlatButton btnToResultForm;
        private DimodeFlatButton btnClose;

        /// <summary>
        /// Set during Load by SetMdiform and stays null until then. Both ApplyPTableStyle and
        /// btnToResultForm_Click depend on it to reach the result window.
        /// </summary>
        private MDIForm _mdiForm = null;
        
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 생성자.
        /// </summary>
        public 교인정리팝업()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
        }

        /// <summary>
        /// MDIForm 설정.
        /// </summary>
        private void SetMdiform()
        {
            try
            {
                // Owner must be an MDIForm, or the cast throws InvalidCastException, which the
                // Load handler catches. A null Owner leaves _mdiForm null, so ApplyPTableStyle
                // then fails at ShowResForm.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            { }
        }

        #region 폼로드 이벤트
        /// <summary>
        /// 폼로드 이벤트.
        /// </summary>
        /// <param name="sender">이벤트 발생객체</param>
        /// <param name="e">이벤트 발생시 전달되는 아규먼트</param>
        private void 교인정리팝업_Load(object sender, EventArgs e)
        {
            try
            {
                SetMdiform();

                // Overrides the designer's MultiSelect = false so the send button can collect
                // several rows at once.
                grdData.MultiSelect = true;

                ArrayList alWhereGrid = new ArrayList();

                // The AGE key carries a nested DictionaryEntry of two ints built from
                // StDf.popUpAge1 and popUpAge2. A non-numeric setting makes Convert.ToInt32 throw
                // before any query runs.
                alWhereGrid.Add(new DictionaryEntry("AGE", new DictionaryEntry(Convert.ToInt32(StDf.popUpAge1), Convert.ToInt32(StDf.popUpAge2))));

                // The column list template is filled in two steps, first the table name for
                // "PTABLE" and then Constants.EVNKEY for "PWPWPWPW", both before it is placed
                // after SELECT.
                string strTPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                StringBuilder strSQL = new StringBuilder();
                
                strSQL.AppendLine(" SELECT " + strTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                strSQL.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                strSQL.AppendLine("                " + SQLStringBuilder.GetWhere(alWhereGrid, SQLStringBuilder.AndOr.All));

                strSQL.AppendLine(" ORDER BY AGE, NAME, NAMEDISTINCT ");
                
                System.Data.DataSet dataSet = DataAccess.GetDataSet(strSQL.ToString());
                grdData.DataSource = dataSet.Tables[0];

                ApplyPTableStyle();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region 보기셋팅(검색결과화면)
        /// <summary>
        /// 보기셋팅(검색결과화면)처리.
        /// </summary>
        private void ApplyPTableStyle()
        {
            System.Data.DataSet dataSet = null;
            try
            {
                // The result window is shown before it is looked up (a search may not have opened
                // it yet), as in btnToResultForm_Click.
                _mdiForm.ShowResForm("검색결과");

                // With no view style selected, the grid keeps its bound columns exactly as
                // generated.
                if (((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).comboPViewStyle.SelectedIndex == -1)
                {
                    return;
                }

                ToolStripComboBox combo = ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).comboPViewStyle;
                string style1 = ((DictionaryEntryPair)combo.SelectedItem).Key;

                if (style1.Equals(""))
                {
                    style1 = "-1";
                }

                // Any key that does not parse as an integer becomes "-1". For example, "12" stays
                // "12" and "abc" becomes "-1", so only digits reach the regmanid comparison.
                int regManId;
                style1 = int.TryParse(style1, out regManId) ? regManId.ToString() : "-1";

                string style2 = ((DictionaryEntryPair)combo.SelectedItem).Value;
                // A null style name becomes an empty string, and each single quote is doubled so
                // the name stays inside the SQL literal. For example, a'b becomes a''b.
                string safeStyle2 = style2 == null ? "" : style2.Replace("'", "''");

                dataSet = DataAccess.GetDataSet("SELECT FieldName, titlename, ColumnSize, ColumnColor, [Use], ord FROM " + TblNm.USERRES + " WHERE regmanid = " + style1 + " AND DEFNAME = '" + safeStyle2 + "' ORDER BY ORD ");

                // With no settings rows, the method returns and leaves the grid as bound; the
                // finally block still disposes the DataSet.
                if (dataSet.Tables.Count == 0) return;
                if (dataSet.Tables[0].Rows.Count == 0) return;


                //기존에 DataGrid에 등록된 Column들을 모두 Visible false 처리.
                grdData.ColumnsInvisibleAll();

                // After everything is hidden, ID, NAME and NAMEDISTINCT are shown again and pinned
                // to display positions 0 to 2, so configured columns start at position 3.
                grdData.Columns["ID"].Visible = true;
                grdData.Columns["NAME"].Visible = true;

                DataGridViewCellStyle styleHeaders1 = new DataGridViewCellStyle();
                styleHeaders1.BackColor = System.Drawing.Color.LightBlue;

                grdData.Columns["ID"].HeaderText = "ID";
                grdData.Columns["ID"].DefaultCellStyle = styleHeaders1;
                grdData.Columns["ID"].Width = 40;

                grdData.Columns["NAME"].HeaderText = "이름";
                grdData.Columns["NAME"].DefaultCellStyle = styleHeaders1;
                grdData.Columns["NAME"].Width = 80;

                //동명이인
                grdData.Columns["NAMEDISTINCT"].HeaderText = " ";
                grdData.Columns["NAMEDISTINCT"].Visible = true;
                grdData.Columns["NAMEDISTINCT"].Width = 25;

                grdData.Columns["ID"].ReadOnly = true;
                grdData.Columns["NAME"].ReadOnly = true;
                grdData.Columns["NAMEDISTINCT"].ReadOnly = true;
                grdData.Columns["ID"].DisplayIndex = 0;
                grdData.Columns["NAME"].DisplayIndex = 1;
                grdData.Columns["NAMEDISTINCT"].DisplayIndex = 2;

                int displayIndex = 3;
                //세팅된 보기셋팅 값에 따라 값설정 처리.
                foreach (System.Data.DataRow dr in dataSet.Tables[0].Rows)
                {
                    // Some fields take their header from StDf labels or fixed text, and all others
                    // use titlename. A FieldName with no matching grid column makes the Columns
                    // indexer return null, and the assignment then throws.
                    if (dr["FieldName"].ToString().Equals("RANGE"))
                        grdData.Columns["RANGE"].HeaderText = StDf.TRANGENAME;
                    else if (dr["FieldName"].ToString().Equals("RANGE1"))
                        grdData.Columns["RANGE1"].HeaderText = StDf.TRANGE1NAME;
                    else if (dr["FieldName"].ToString().Equals("RANGE2"))
                        grdData.Columns["RANGE2"].HeaderText = StDf.TRANGE2NAME;
                    else if (dr["FieldName"].ToString().Equals("FREE1"))
                        grdData.Columns["FREE1"].HeaderText = StDf.TFREE1;
                    else if (dr["FieldName"].ToString().Equals("FREE2"))
                        grdData.Columns["FREE2"].HeaderText = StDf.TFREE2;
                    else if (dr["FieldName"].ToString().Equals("FREE3"))
                        grdData.Columns["FREE3"].HeaderText = StDf.TFREE3;
                    else if (dr["FieldName"].ToString().Equals("FREE4"))
                        grdData.Columns["FREE4"].HeaderText = StDf.TFREE4;
                    else if (dr["FieldName"].ToString().Equals("FREE5"))
                        grdData.Columns["FREE5"].HeaderText = StDf.TFREE5;
                    else if (dr["FieldName"].ToString().Equals("FREE6"))
                        grdData.Columns["FREE6"].HeaderText = StDf.TFREE6;
                    else if (dr["FieldName"].ToString().Equals("RVORD"))
                        grdData.Columns["RVORD"].HeaderText = StDf.TRANGENAME + "직책순서";
                    else if (dr["FieldName"].ToString().Equals("CVNAME1"))
                        grdData.Columns["CVNAME1"].HeaderText = "상세" + Environment.NewLine + "직분";
                    else if (dr["FieldName"].ToString().Equals("RVNAME"))
                        grdData.Columns["RVNAME"].HeaderText = StDf.TRANGENAME + "직책";
                    else if (dr["FieldName"].ToString().Equals("BIRTH"))
                        grdData.Columns["BIRTH"].HeaderText = "생년" + Environment.NewLine + "월일";
                    else
                        grdData.Columns[dr["FieldName"].ToString()].HeaderText = dr["titlename"].ToString();

                    // The cast needs ColumnSize to arrive as an Int32 in the DataRow; any other
                    // stored type makes the unboxing throw.
                    grdData.Columns[dr["FieldName"].ToString()].Width = (int)dr["ColumnSize"];
                    grdData.Columns[dr["FieldName"].ToString()].Visible = Code.GetBoolByStar(dr["Use"].ToString());
                    grdData.Columns[dr["FieldName"].ToString()].DefaultCellStyle.BackColor = System.Drawing.Color.FromName(dr["ColumnColor"].ToString());
                    grdData.Columns[dr["FieldName"].ToString()].ReadOnly = true;
                    // Positions follow the ORD order of the query. For example, three settings
                    // rows receive display indexes 3, 4 and 5.
                    grdData.Columns[dr["FieldName"].ToString()].DisplayIndex = displayIndex++;
                }

                // The frozen columns are the three pinned at positions 0 to 2, so they stay in
                // view while the rest scroll horizontally.
                grdData.Columns["ID"].Frozen = true;
                grdData.Columns["NAME"].Frozen = true;
                grdData.Columns["NAMEDISTINCT"].Frozen = true;

                // The grid is checked for rows first, because Rows[0] would throw on an empty
                // result.
                if (grdData.Rows.Count != 0)
                    grdData.CurrentCell = grdData.Rows[0].Cells["ID"];
            }
            finally
            {
                // Runs on every exit path, including the early returns, so the settings DataSet is
                // always released.
                if (dataSet != null)
                    dataSet.Dispose();

            }
        }
        #endregion


        #endregion

        /// <summary>
        /// Each selected row adds one ID entry, and the entries are joined with Or. For example,
        /// selecting IDs 5 and 9 yields a WHERE that matches either ID. The results are sorted by
        /// name only, unlike the age-first order used on Load.
        /// </summary>
        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList alWhereGrid = new ArrayList();

                if (grdData.SelectedRows.Count == 0)
                {
                    // With nothing selected, a single ID entry with this fixed value is still
                    // added, so the WHERE clause is never built from an empty list.
                    alWhereGrid.Add(new DictionaryEntry("ID", Convert.ToInt32("-99887766")));
                }
                else
                {
                    foreach (DataGridViewRow gridRow in grdData.SelectedRows)
                    {
                        // The cell value is converted through its string form. An empty or
                        // non-numeric ID throws, and the catch block below reports it.
                        alWhereGrid.Add(new DictionaryEntry("ID", Convert.ToInt32(gridRow.Cells["ID"].Value.ToString())));
                    }
                }


                string strTPITEMS = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                StringBuilder strSQL = new StringBuilder();

                strSQL.AppendLine(" SELECT " + strTPITEMS.Replace("PWPWPWPW", Constants.EVNKEY));
                strSQL.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                strSQL.AppendLine(" " + SQLStringBuilder.GetWhere(alWhereGrid, SQLStringBuilder.AndOr.Or));
                strSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                // The result window is fetched from _htDockingFormsNew by key after this call.
                // FillPerson runs before SetDataToDetailForm, so the detail form is fed from the
                // freshly filled results.
                _mdiForm.ShowResForm("검색결과");

                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strSQL.ToString());
                ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing only affects this popup; the result window keeps whatever was last sent to
            // it.
            this.Close();
        }

        /// <summary>
        /// 사용되는 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose, while the base form
            // is disposed in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToResultForm);
            this.dimodeGroupBoxFill1.Controls.Add(this.grdData);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1236, 421);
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
            this.grdData.Location = new System.Drawing.Point(11, 11);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(1109, 399);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 428;
            // 
            // btnToResultForm
            // 
            this.btnToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnToResultForm.Location = new System.Drawing.Point(1125, 12);
            this.btnToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnToResultForm.Name = "btnToResultForm";
            this.btnToResultForm.Size = new System.Drawing.Size(98, 64);
            this.btnToResultForm.TabIndex = 429;
            this.btnToResultForm.Text = "선택내역검색결과창으로";
            this.btnToResultForm.UseVisualStyleBackColor = false;
            this.btnToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Exit;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1125, 82);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(98, 50);
            this.btnClose.TabIndex = 430;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 교인정리팝업
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1236, 421);
            this.Name = "교인정리팝업";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인정리팝업";
            this.Load += new System.EventHandler(this.교인정리팝업_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
