/*
 * Shows every course as a grid row with two checkboxes, saves the ticked state back as per-course
 * flags, and recomputes per-member course counters from completion records. On load, the two
 * unbound checkbox columns are added, the course table is bound, the stored flags are copied into
 * the boxes, and only then are the columns styled. Cell clicks flip the boxes in code, and saving
 * reads them back row by row and writes both flags keyed on the hidden ID. The recount reads only
 * the stored flags, so boxes changed but not yet saved have no effect on it. Save and recount
 * disable the form while they run and enable it again in their finally blocks.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.항존직후보검색
{
    /// <summary>
    /// Lets staff flag each course as required (Hangjonjik) or optional (Hangjonjik1) for
    /// standing-office candidates, save those flags, and recount each member's completed required
    /// and optional courses.
    /// </summary>
    public class 항존직후보교육과정 : DimodeBaseSDI
    {
        /// <summary>
        /// Used only as a builder: the load handler replaces this instance twice, once for each
        /// checkbox column it adds, so the initial instance never reaches the grid.
        /// </summary>
        DataGridViewCheckBoxColumn _select = new DataGridViewCheckBoxColumn();
        private DimodeLabel dimodeLabel58;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeDataGridView DvEduDef;
        private DimodeFlatButton btnRange;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnCal;
        /// <summary>
        /// Dispose releases this container only when it is not null; InitializeComponent here never
        /// assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 항존직후보교육과정()
        {
            // This creates the controls and attaches the Load handler, so the columns, binding and
            // flags are set up later, when the form loads, not here.
            InitializeComponent();
        }

        /// <summary>
        /// Binds the course table sorted by EDUCODE. ID must be in the select because saving keys
        /// each update on it, and the two flag columns seed the checkboxes on load.
        /// </summary>
        private void FillEduInfo()
        {
            // There is no catch, so a failing query propagates to the caller; the load handler has
            // no catch either.
            try
            {
                StringBuilder query = new StringBuilder();
                // The bound columns take these selected names, which the load loop, ApplyStyle and
                // the save then look up by name.
                query.AppendLine(" SELECT NAME, NAME1, NAME2, EDUCODE, DEPTH , Hangjonjik, Hangjonjik1, ID ");
                query.AppendLine(" FROM " + TblNm.EDUCATION);
                query.AppendLine(" ORDER BY EDUCODE ");
                DataSet ds = DataAccess.GetDataSet(query.ToString());
                // With no result table the grid stays unbound and the load loop finds no rows.
                if (ds.Tables.Count == 0) return;
                // Binding comes after the checkbox columns were added, so each bound row already
                // has Selected and Selected1 cells for the load loop to fill.
                this.DvEduDef.DataSource = ds.Tables[0];
            }
            finally
            {
            }
        }

        /// <summary>
        /// Must run after binding. It hides every column, then shows only the three name levels and
        /// the two checkboxes. ID and the flags stay hidden but still readable by the save.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Suspending layout keeps the grid from re-laying itself out after each of the
                // many column changes below; ResumeLayout applies them together.
                this.DvEduDef.SuspendLayout();
                this.DvEduDef.ColumnsInvisibleAll();
                // Counts display positions, so the three name columns land at 0, 1 and 2, ahead of
                // the checkboxes at 3 and 4.
                int distIdx = 0;
                this.DvEduDef.Columns["NAME"].HeaderText = "1단계명칭";
                this.DvEduDef.Columns["NAME"].Width = 250;
                this.DvEduDef.Columns["NAME"].DisplayIndex = distIdx;
                this.DvEduDef.Columns["NAME"].Visible = true;
                this.DvEduDef.Columns["NAME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                distIdx++;
                this.DvEduDef.Columns["NAME1"].HeaderText = "2단계명칭";
                this.DvEduDef.Columns["NAME1"].Width = 250;
                this.DvEduDef.Columns["NAME1"].DisplayIndex = distIdx;
                this.DvEduDef.Columns["NAME1"].Visible = true;
                this.DvEduDef.Columns["NAME1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                distIdx++;
                this.DvEduDef.Columns["NAME2"].HeaderText = "3단계명칭";
                this.DvEduDef.Columns["NAME2"].Width = 250;
                this.DvEduDef.Columns["NAME2"].DisplayIndex = distIdx;
                this.DvEduDef.Columns["NAME2"].Visible = true;
                this.DvEduDef.Columns["NAME2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                distIdx++;

                // These two are unbound, so they keep the DisplayIndex set on load (3 and 4, just
                // after the three name columns).
                this.DvEduDef.Columns["Selected"].Visible = true;
                this.DvEduDef.Columns["Selected1"].Visible = true;
                this.DvEduDef.ResumeLayout();
            }
            catch (Exception ex)
            {
                // A missing column name, for example when binding produced no table, ends up here
                // as an error message instead of propagating out of the load handler.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Order matters. The checkbox columns must exist before the rows are read, binding must
        /// happen before the flags are copied, and styling comes last because it needs the bound
        /// columns.
        /// </summary>
        private void 교육과정_Load(object sender, EventArgs e)
        {
            try
            {
                // A separate instance is needed for each column, because one column object cannot
                // be added to a grid twice.
                _select = new DataGridViewCheckBoxColumn();
                _select.HeaderText = "기본";
                _select.Name = "Selected";
                _select.Width = 55;
                _select.DisplayIndex = 3;
                // With TrueValue and FalseValue set to bools and ThreeState off, each box holds
                // only true or false once set, which the save and the click handler compare
                // against.
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.ThreeState = false;
                this.DvEduDef.Columns.Add(_select);
                _select = new DataGridViewCheckBoxColumn();
                _select.HeaderText = "선택";
                _select.Name = "Selected1";
                _select.Width = 55;
                _select.DisplayIndex = 4;
                _select.TrueValue = true;
                _select.FalseValue = false;
                _select.ThreeState = false;
                this.DvEduDef.Columns.Add(_select);
            

                FillEduInfo();
                DataGridViewCheckBoxCell chk;
                // Reused for every row and overwritten before each test, so no value carries over
                // from one row to the next.
                int hang = 0;
                int hang1 = 0;
       
                // Only a stored value of exactly 1 ticks a box. Null goes through GetZero, and any
                // other value leaves the box unticked.
                foreach (DataGridViewRow row in DvEduDef.Rows)
                {
                    hang = Convert.ToInt32(Code.GetZero(row.Cells["Hangjonjik"].Value));
                    if (hang == 1)
                    {
                       // The cast holds because Selected was added as a checkbox column, so every
                       // row's cell in it is a checkbox cell.
                       chk = (DataGridViewCheckBoxCell) row.Cells["Selected"];
                       chk.Value = true;                       
                    }

                    hang1 = Convert.ToInt32(Code.GetZero(row.Cells["Hangjonjik1"].Value));
                    if (hang1 == 1)
                    {
                        chk = (DataGridViewCheckBoxCell)row.Cells["Selected1"];
                        chk.Value = true;
                    }
                }
                ApplyStyle();
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes without saving, so box changes not yet saved with the save button are
            // dropped.
            this.Close();
        }

        /// <summary>
        /// Writes both flags for every row, 1 if ticked and 0 otherwise. That is two single-row
        /// updates per course, keyed on ID. Unticking a box therefore clears the stored flag.
        /// </summary>
        private void btnRange_Click(object sender, EventArgs e)
        {
            try
            {
                // Both flag columns are rewritten for every row, so a confirmed save overwrites
                // the stored flags with exactly what the grid shows.
                DialogResult dlg = ConfirmMessage("정말 저장하시겠습니까?");
                // Nothing is written unless the confirmation returns OK.
                if (dlg != DialogResult.OK) return;
                // Keeps the user from clicking cells or pressing buttons while the row updates
                // run; the finally block turns it back on even when an update fails.
                this.Enabled = false;
                DataGridViewCheckBoxCell chk;
                decimal id = 0m;
                int bSuccess = 0;
                string query = "";
               ArrayList fieldValuup = new ArrayList();
                ArrayList uniquekeyup = new ArrayList();

               // Each row yields two separate update calls. If one fails, the catch shows the
               // error, and every row written before it stays saved.
               foreach (DataGridViewRow row in DvEduDef.Rows)
                {
                    if (row.IsNewRow) continue;
                    
                        // Worked case: a course with ID 7, required box ticked and optional box
                        // clear, gives Hangjonjik = 1 and then Hangjonjik1 = 0, both keyed on ID
                        // 7.
                        chk = (DataGridViewCheckBoxCell)row.Cells["Selected"];
                        id = Convert.ToDecimal(Code.GetZero(row.Cells["ID"].Value));
                        // Fresh lists for each update keep entries from earlier rows out of this
                        // row's SET and WHERE parts.
                        fieldValuup = new ArrayList();
                        uniquekeyup = new ArrayList();

                        // The box counts as ticked only when its formatted value reads "true" in
                        // any case. A null or false cell saves 0.
                        if (chk.FormattedValue.ToString().ToUpper().Equals("TRUE"))
                        {
                            // 기본  교육과정
                            fieldValuup.Add(new System.Collections.DictionaryEntry("Hangjonjik", 1));
                            uniquekeyup.Add(new System.Collections.DictionaryEntry("ID", id));
                            // Both lists hold exactly one entry at this point, so this test always
                            // passes and the update always runs.
                            if (uniquekeyup.Count > 0 && fieldValuup.Count > 0)
                            {
                                // SQLStringBuilder builds the UPDATE from the two lists: field
                                // entries for the values to set, key entries for the row to match.
                                query = SQLStringBuilder.GetUpdateClause(TblNm.EDUCATION, fieldValuup, uniquekeyup);
                                bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }
                        else
                        {
                            fieldValuup.Add(new System.Collections.DictionaryEntry("Hangjonjik", 0));
                            uniquekeyup.Add(new System.Collections.DictionaryEntry("ID", id));
                            if (uniquekeyup.Count > 0 && fieldValuup.Count > 0)
                            {
                                query = SQLStringBuilder.GetUpdateClause(TblNm.EDUCATION, fieldValuup, uniquekeyup);
                                bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }


                    // 선택의 교육과정  교육과정
                        chk = (DataGridViewCheckBoxCell)row.Cells["Selected1"];
                        id = Convert.ToDecimal(Code.GetZero(row.Cells["ID"].Value));
                        fieldValuup = new ArrayList();
                        uniquekeyup = new ArrayList();

                        // Same rule as the required flag, written to Hangjonjik1 in its own
                        // update.
                        if (chk.FormattedValue.ToString().ToUpper().Equals("TRUE"))
                        {
                            fieldValuup.Add(new System.Collections.DictionaryEntry("Hangjonjik1", 1));
                            uniquekeyup.Add(new System.Collections.DictionaryEntry("ID", id));
                            if (uniquekeyup.Count > 0 && fieldValuup.Count > 0)
                            {
                                query = SQLStringBuilder.GetUpdateClause(TblNm.EDUCATION, fieldValuup, uniquekeyup);
                                bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }
                        else
                        {
                            fieldValuup.Add(new System.Collections.DictionaryEntry("Hangjonjik1", 0));
                            uniquekeyup.Add(new System.Collections.DictionaryEntry("ID", id));
                            if (uniquekeyup.Count > 0 && fieldValuup.Count > 0)
                            {
                                query = SQLStringBuilder.GetUpdateClause(TblNm.EDUCATION, fieldValuup, uniquekeyup);
                                bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                            }
                        }
                    
                }


                // Reached only when every update returned without an exception; any failure goes
                // to the catch instead and skips this message.
                InformationMessage("완료하였습니다.");
                
           }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        /// <summary>
        /// The grid is ReadOnly, so a click does not toggle a checkbox by itself. This handler
        /// flips the stored value instead, treating a null value as unticked.
        /// </summary>
        private void DvEduDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on a column header has RowIndex -1 and is ignored here, so header clicks
                // never toggle a box.
                if (e.RowIndex < 0) return;
                string strColumnName = DvEduDef.Columns[e.ColumnIndex].Name;

                if (strColumnName.Equals("Selected"))
                {
                    if (DvEduDef.CurrentRow != null)
                    {
                        // Null is checked before Equals so a cell with no value yet counts as
                        // unticked, and the first click ticks it.
                        if (DvEduDef.CurrentRow.Cells["Selected"].FormattedValue == null || DvEduDef.CurrentRow.Cells["Selected"].FormattedValue.Equals(false))
                        {
                            // Setting Value from code works even though the grid is ReadOnly,
                            // since ReadOnly blocks only user edits.
                            DvEduDef.CurrentRow.Cells["Selected"].Value = true;
                        }
                        else
                        {
                            DvEduDef.CurrentRow.Cells["Selected"].Value = false;
                        }
                    }
                }

                // A separate if rather than else; a column has one name, so at most one of the two
                // branches runs per click.
                if (strColumnName.Equals("Selected1"))
                {
                    if (DvEduDef.CurrentRow != null)
                    {
                        if (DvEduDef.CurrentRow.Cells["Selected1"].FormattedValue == null || DvEduDef.CurrentRow.Cells["Selected1"].FormattedValue.Equals(false))
                        {
                            DvEduDef.CurrentRow.Cells["Selected1"].Value = true;
                        }
                        else
                        {
                            DvEduDef.CurrentRow.Cells["Selected1"].Value = false;
                        }
                    }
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
        /// Recounts e_essential and e_select per member from completion records. Example: a member
        /// with completed records for 2 of the 3 required courses and 1 of the 2 optional ones ends
        /// with e_essential = 2 and e_select = 1.
        /// </summary>
        private void btnCal_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form blocks a second click while DoEvents pumps messages inside
                // the loops. The finally block always re-enables it.
                this.Enabled = false;
                string query = "";
                int bSuccess = 0;

                //기본 교육과정 초기화
                StringBuilder queryEdu = new StringBuilder();
                // NAME2 is aliased in lower case but later read as drEdu["NAME2"]; a DataTable's
                // column lookup falls back to a case-insensitive match, so that read still finds
                // it.
                queryEdu.AppendLine(" select NAME, isnull(NAME1, '') NAME1, isnull(NAME2, '') name2  ");
                queryEdu.AppendLine(" FROM "+TblNm.EDUCATION);
                queryEdu.AppendLine(" where  Hangjonjik = 1 ");

                StringBuilder queryEdu1;
                // Reads the stored flags, not the grid, so ticked boxes count here only after a
                // save.
                DataSet ds = DataAccess.GetDataSet(queryEdu.ToString());
                // If no course is flagged required, the reset is skipped too, so the old
                // e_essential values stay as they were.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //항존직 필수교육  초기화----------------
                    ArrayList fieldValuup = new ArrayList();
                    // The reset must come before the loop. Each course only adds 1, so without
                    // zeroing a second run would double the counts.
                    fieldValuup.Add(new System.Collections.DictionaryEntry("e_essential", "0"));  
                    ArrayList uniquekeyup = new ArrayList();
                    // Called with an empty key list, unlike the save, which always passes an ID
                    // key.
                    query = SQLStringBuilder.GetUpdateClause(TblNm.P, fieldValuup, uniquekeyup);
                    bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                    //필수 교육과정
                    foreach (DataRow drEdu in ds.Tables[0].Rows)
                    {
                        uniquekeyup = new ArrayList();
                        // A completion record matches a course only when all three name levels are
                        // equal. Null second and third level names arrive here as empty text
                        // because of the isnull in the select.
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME", drEdu["NAME"]));
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME1", drEdu["NAME1"]));
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME2", drEdu["NAME2"]));
                        // Only records marked 수료 count as completed.
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("OKNOK", "수료"));

                        queryEdu1 = new StringBuilder();
                        queryEdu1.AppendLine(" UPDATE P SET e_essential = e_essential + 1 ");
                        queryEdu1.AppendLine(" where ID in ( ");
                        // distinct ID means a member with several matching records for one course
                        // still gains only 1 for that course.
                        queryEdu1.AppendLine(" select distinct ID FROM " + TblNm.E);
                        // GetWhere joins the four key entries with AND, so a record must match all
                        // three names and the 수료 value together.
                        queryEdu1.AppendLine(SQLStringBuilder.GetWhere(uniquekeyup, SQLStringBuilder.AndOr.AND));
                        queryEdu1.AppendLine("  ) ");
                        // Writes the statement to the console output only; it does not change what
                        // is executed.
                        Console.WriteLine(queryEdu1.ToString());

                        bSuccess = DataAccess.Execute(queryEdu1.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                        // Keeps the window painting between statements. Each statement runs on its
                        // own, so if one fails, the counts already added stay and the error is
                        // shown.
                        Application.DoEvents();
                    }
                }
                //선택 교육과정 초기화
                queryEdu = new StringBuilder();
                // The optional pass runs whether or not the required pass found any course, and
                // uses the same steps on e_select and Hangjonjik1.
                queryEdu.AppendLine(" select NAME, isnull(NAME1, '') NAME1, isnull(NAME2, '') name2   ");
                queryEdu.AppendLine(" FROM " + TblNm.EDUCATION);
                queryEdu.AppendLine(" where  Hangjonjik1 = 1 ");

                queryEdu1 = new StringBuilder();
                ds = DataAccess.GetDataSet(queryEdu.ToString());
                // Same as the required pass: no optional course flagged means e_select is neither
                // reset nor recounted.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    //선택 교육  초기화----------------
                    ArrayList fieldValuup = new ArrayList();
                    fieldValuup.Add(new System.Collections.DictionaryEntry("e_select", "0"));
                    ArrayList uniquekeyup = new ArrayList();
                    query = SQLStringBuilder.GetUpdateClause(TblNm.P, fieldValuup, uniquekeyup);
                    bSuccess = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text);
                    // Worked case: with two courses flagged optional, e_select is first zeroed,
                    // and a member who completed only the second ends with 0 + 1 = 1.
                    foreach (DataRow drEdu in ds.Tables[0].Rows)
                    {
                        uniquekeyup = new ArrayList();
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME", drEdu["NAME"]));
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME1", drEdu["NAME1"]));
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("EDNAME2", drEdu["NAME2"]));
                        uniquekeyup.Add(new System.Collections.DictionaryEntry("OKNOK", "수료"));

                        queryEdu1 = new StringBuilder();
                        queryEdu1.AppendLine(" UPDATE P SET e_select = e_select + 1 ");
                        queryEdu1.AppendLine(" where ID in ( ");
                        queryEdu1.AppendLine(" select distinct ID FROM " + TblNm.E);
                        queryEdu1.AppendLine(SQLStringBuilder.GetWhere(uniquekeyup, SQLStringBuilder.AndOr.AND));
                        queryEdu1.AppendLine("  ) ");
                        Console.WriteLine(queryEdu1.ToString());

                        bSuccess = DataAccess.Execute(queryEdu1.ToString(), this.Name, ((DimodeFlatButton)sender).Text);
                        Application.DoEvents();
                    }
                }
                // Shown only when both passes finish without an exception; otherwise the catch
                // reports the error, and counts already added stay.
                InformationMessage("일괄처리 완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // Runs on success and failure alike, so the form never stays disabled after a
                // recount.
                this.Enabled = true;
            }
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// Disposes the owned components container when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
         
        /// <summary>
        /// Builds and places the controls and wires all five handlers: the three button clicks, the
        /// grid's cell click and the form's Load. dimodeGroupBoxFill1 is not declared in this class
        /// but inherited from the base form, and it hosts the group box that holds the grid and
        /// buttons. The grid is set ReadOnly, with single-cell selection and with adding and
        /// deleting rows turned off, so the save never meets a new row, and box state changes only
        /// through the cell-click handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnRange = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvEduDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnCal = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvEduDef)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(990, 734);
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(990, 38);
            this.dimodeLabel58.TabIndex = 493;
            this.dimodeLabel58.Text = "교육과정";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnCal);
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnRange);
            this.dimodeGroupBox1.Controls.Add(this.DvEduDef);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 35);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 1;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(966, 687);
            this.dimodeGroupBox1.TabIndex = 324;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(183)))), ((int)(((byte)(192)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.이전;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(855, 614);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.안내;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 40);
            this.btnClose.TabIndex = 406;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnRange
            // 
            this.btnRange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnRange.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장;
            this.btnRange.FlatAppearance.BorderSize = 0;
            this.btnRange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRange.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRange.ForeColor = System.Drawing.Color.White;
            this.btnRange.Location = new System.Drawing.Point(749, 614);
            this.btnRange.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.안내;
            this.btnRange.Name = "btnRange";
            this.btnRange.Size = new System.Drawing.Size(100, 40);
            this.btnRange.TabIndex = 405;
            this.btnRange.Text = "저장";
            this.btnRange.UseVisualStyleBackColor = false;
            this.btnRange.Click += new System.EventHandler(this.btnRange_Click);
            // 
            // DvEduDef
            // 
            this.DvEduDef.AllowUserToAddRows = false;
            this.DvEduDef.AllowUserToDeleteRows = false;
            this.DvEduDef.AllowUserToResizeRows = false;
            this.DvEduDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvEduDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvEduDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvEduDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvEduDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvEduDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvEduDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DvEduDef.Location = new System.Drawing.Point(10, 22);
            this.DvEduDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvEduDef.MultiSelect = false;
            this.DvEduDef.Name = "DvEduDef";
            this.DvEduDef.ReadOnly = true;
            this.DvEduDef.RowHeadersVisible = false;
            this.DvEduDef.RowTemplate.Height = 23;
            this.DvEduDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvEduDef.Size = new System.Drawing.Size(946, 587);
            this.DvEduDef.StandardTab = true;
            this.DvEduDef.TabIndex = 9;
            this.DvEduDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvEduDef_CellClick);
            // 
            // btnCal
            // 
            this.btnCal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            this.btnCal.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.저장;
            this.btnCal.FlatAppearance.BorderSize = 0;
            this.btnCal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCal.ForeColor = System.Drawing.Color.White;
            this.btnCal.Location = new System.Drawing.Point(11, 614);
            this.btnCal.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.안내;
            this.btnCal.Name = "btnCal";
            this.btnCal.Size = new System.Drawing.Size(224, 40);
            this.btnCal.TabIndex = 407;
            this.btnCal.Text = "일괄처리(기본3개+선택2개과정)";
            this.btnCal.UseVisualStyleBackColor = false;
            this.btnCal.Click += new System.EventHandler(this.btnCal_Click);
            // 
            // 항존직후보교육과정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 734);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "항존직후보교육과정";
            this.Text = "";
            this.Load += new System.EventHandler(this.교육과정_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvEduDef)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
