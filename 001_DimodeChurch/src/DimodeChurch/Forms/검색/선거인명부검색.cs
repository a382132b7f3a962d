/*
 * Lists members whose STATE is '교인', whose GRADE is '세례' or '입교', and whose BIRTH lies between
 * '1900-01-01' and the picked date. The search button builds and runs the query, binds the result
 * to the grid and restyles its columns. It then walks the rows once to blank CORE on repeated
 * households and to shorten each address. Load sets the default date and locks the total box; the
 * Excel button hands the filled grid to DimodeExcel.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;
using System.Data.SqlClient;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using System.Data;
using System.Text;
using System.Drawing;
using DimodeChurch.Forms.설정;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// The form's only state is its controls; each search rebuilds the grid's data source from
    /// scratch.
    /// </summary>
    public class 선거인명부검색 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeTimePicker timeBirth;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Bound to the query's first table, so its columns take the SQL aliases; ApplyStyleDv and
        /// the row loop look them up by those names.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView gibigumDataGridView;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeFlatButton btnExcel;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private System.Windows.Forms.RadioButton rdoGu;
        /// <summary>
        /// Only this button's Checked value is read: when it is off, the other radio button is the
        /// one selected and addresses are shortened.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoAddrAll;
        private System.ComponentModel.IContainer components = null;

        public 선거인명부검색()
        {
            InitializeComponent();
        }

        private void timeBirth_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void 선거인명부검색_Load(object sender, EventArgs e)
        {
            try
            {
                // yyyy-MM-dd matters because the query compares BIRTH as text, and this layout
                // sorts in date order.
                this.timeBirth.timeDateValue = "1987-01-01";
                this.txtTotal.ReadOnly = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled for the whole search, and re-enabled in finally even after an error, so
                // DoEvents in the row loop cannot start a second search.
                btnSearch.Enabled = false;
                // Runs before the query on every search, with the server's year rather than the
                // client clock.
                설정.일괄코드적용.SetRangesCode(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT CORE, ISNULL(NAME, '') + ISNULL(NAMEDISTINCT, '') NAME, ISNULL(NAMEDISTINCT, '') NAMEDISTINCT, ISNULL(RELATIVE, '') RELATIVE ");
                sb.AppendLine(" , ISNULL(SEX, '') SEX, ISNULL(CVNAME, '') CVNAME, ISNULL(GRADE, '') GRADE , ISNULL(BIRTH, '') BIRTH, ISNULL(RANGE, '') RANGE, ISNULL(RANGE1, '') RANGE1, ");
                // Both branches alias the column as addr; the grid's name lookup ignores case, so
                // the loop's "ADDR" finds it. With "" or "ALL", the value comes from addrenc
                // through the database function, with EVNKEY as its first argument.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    sb.AppendLine("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', addrenc) addr, ");
                }
                else
                {
                    sb.AppendLine(" addr, ");
                }
                sb.AppendLine(" HID ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                // Quotes in the picked date are doubled so it stays inside the SQL literal. A NULL
                // or empty BIRTH fails the '1900-01-01' bound and drops out.
                sb.AppendLine(" WHERE BIRTH <= '" + (this.timeBirth.timeDateValue ?? string.Empty).Replace("'", "''") + "' AND birth >= '1900-01-01'  AND ISNULL(STATE, '') = '교인' AND ISNULL(GRADE, '') IN ('세례', '입교')  ");
                // The household test below compares each row only with the one before it, so this
                // ordering decides which same-HID rows end up adjacent.
                sb.AppendLine(" order by RANGE2CODE, RANGE, RANGE1, core,birth   ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // The first table drives the column set; assigning it generates the grid columns
                // that ApplyStyleDv styles next.
                this.gibigumDataGridView.DataSource = ds.Tables[0];
                ApplyStyleDv();

                this.gibigumDataGridView.SuspendLayout();

                string hid = string.Empty;
                string str_Addr = string.Empty;

                foreach (DataGridViewRow row in this.gibigumDataGridView.Rows)
                {
                    // Rows with HIDs A, A, B keep CORE on the first and third rows and blank it on
                    // the second. A DBNull HID reads as "" and matches the initial empty hid.
                    if (hid.Equals(row.Cells["HID"].Value.ToString()))
                    {
                        row.Cells["CORE"].Value = string.Empty;
                    }
                    hid = row.Cells["HID"].Value.ToString();

                    str_Addr = row.Cells["ADDR"].Value.ToString();
                    // Prefixes are removed anywhere in the text. "서울특별시 강남구 역삼동" becomes "강남구 역삼동"
                    // after Trim.
                    str_Addr = str_Addr.Replace("서울특별시", "");
                    str_Addr = str_Addr.Replace("경기도", "");
                    str_Addr = str_Addr.Replace("서울 ", "");
                    str_Addr = str_Addr.Replace("경기 ", "");

                    if (this.rdoAddrAll.Checked == true)
                    {
                        row.Cells["ADDR"].Value = str_Addr.Trim();
                    }
                    else
                    {
                        // Takes Code.GetFd's result, not the stripped address, split on single
                        // spaces. If it returned "A B C", the cell becomes "A B"; with fewer than
                        // two parts, the stripped address is kept.
                        string[] str_Adds = Code.GetFd(str_Addr).Trim().Split(' ');
                        if (str_Adds.Length >= 2)
                        {
                            row.Cells["ADDR"].Value = str_Adds[0].ToString() + " " + str_Adds[1].ToString();
                        }
                        else
                        {
                            row.Cells["ADDR"].Value = str_Addr.Trim();
                        }
                    }
                    // Lets the window repaint during long loops.
                    System.Windows.Forms.Application.DoEvents();
                }
                this.gibigumDataGridView.ResumeLayout();

                // Counts grid rows, e.g. 1234 becomes "1,234". Users cannot add rows, so no
                // placeholder row is counted.
                this.txtTotal.Text = string.Format("{0:#,##0}", this.gibigumDataGridView.Rows.Count);
                this.InformationMessage("검색을 완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnSearch.Enabled = true;
            }
        }

        /// <summary>
        /// For each column it sets the header, visibility, display position and width in turn. A
        /// column name missing from the query makes the lookup return null; the exception is shown
        /// here without stopping the search.
        /// </summary>
        private void ApplyStyleDv()
        {
            try
            {
                // Incremented after hidden columns too, so DisplayIndex always follows the order
                // written below.
                int visibleIndex = 0;

                this.gibigumDataGridView.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                this.gibigumDataGridView.Columns["RANGE"].Visible = true;
                this.gibigumDataGridView.Columns["RANGE"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["RANGE"].Width = 75;
                visibleIndex++;

                // NAME already has NAMEDISTINCT appended in the SQL, so the separate NAMEDISTINCT
                // column is hidden.
                this.gibigumDataGridView.Columns["NAME"].HeaderText = "성명";
                this.gibigumDataGridView.Columns["NAME"].Visible = true;
                this.gibigumDataGridView.Columns["NAME"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["NAME"].Width = 70;
                visibleIndex++;

                this.gibigumDataGridView.Columns["NAMEDISTINCT"].HeaderText = " ";
                this.gibigumDataGridView.Columns["NAMEDISTINCT"].Visible = false;
                this.gibigumDataGridView.Columns["NAMEDISTINCT"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["NAMEDISTINCT"].Width = 30;
                visibleIndex++;

                this.gibigumDataGridView.Columns["RELATIVE"].HeaderText = "관계";
                this.gibigumDataGridView.Columns["RELATIVE"].Visible = false;
                this.gibigumDataGridView.Columns["RELATIVE"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["RELATIVE"].Width = 60;
                visibleIndex++;

                this.gibigumDataGridView.Columns["BIRTH"].HeaderText = "생년월일";
                this.gibigumDataGridView.Columns["BIRTH"].Visible = true;
                this.gibigumDataGridView.Columns["BIRTH"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["BIRTH"].Width = 75;
                visibleIndex++;

                this.gibigumDataGridView.Columns["SEX"].HeaderText = "성별";
                this.gibigumDataGridView.Columns["SEX"].Visible = true;
                this.gibigumDataGridView.Columns["SEX"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["SEX"].Width = 40;
                visibleIndex++;

                this.gibigumDataGridView.Columns["CVNAME"].HeaderText = "직분";
                this.gibigumDataGridView.Columns["CVNAME"].Visible = true;
                this.gibigumDataGridView.Columns["CVNAME"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["CVNAME"].Width = 80;
                visibleIndex++;

                this.gibigumDataGridView.Columns["GRADE"].HeaderText = "신급";
                this.gibigumDataGridView.Columns["GRADE"].Visible = true;
                this.gibigumDataGridView.Columns["GRADE"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["GRADE"].Width = 60;
                visibleIndex++;

                this.gibigumDataGridView.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                this.gibigumDataGridView.Columns["RANGE1"].Visible = true;
                this.gibigumDataGridView.Columns["RANGE1"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["RANGE1"].Width = 70;
                visibleIndex++;

                this.gibigumDataGridView.Columns["ADDR"].HeaderText = "전체주소";
                this.gibigumDataGridView.Columns["ADDR"].Visible = true;
                this.gibigumDataGridView.Columns["ADDR"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["ADDR"].Width = 400;
                visibleIndex++;

                // CORE and HID stay in the grid so the row loop can read and blank them, but they
                // are not shown.
                this.gibigumDataGridView.Columns["CORE"].HeaderText = "세대주";
                this.gibigumDataGridView.Columns["CORE"].Visible = false;
                this.gibigumDataGridView.Columns["CORE"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["CORE"].Width = 70;
                visibleIndex++;

                this.gibigumDataGridView.Columns["HID"].HeaderText = "세대주ID";
                this.gibigumDataGridView.Columns["HID"].Visible = false;
                this.gibigumDataGridView.Columns["HID"].DisplayIndex = visibleIndex;
                this.gibigumDataGridView.Columns["HID"].Width = 70;
                visibleIndex++;
     
                gibigumDataGridView.SortDisable();
                gibigumDataGridView.ColumnHeadersHeight = 35;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid is skipped silently, with no message.
                if (this.gibigumDataGridView.Rows.Count > 0)
                {
                    DimodeExcel XL = new DimodeExcel();
                    XL.ShowExcel(this.gibigumDataGridView);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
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
        /// dimodeGroupBoxFill1 is not declared here, so it comes from DimodeBaseSDI; every control
        /// is placed inside it. rdoAddrAll starts checked, so full addresses are the default.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timeBirth = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.gibigumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.rdoGu = new System.Windows.Forms.RadioButton();
            this.rdoAddrAll = new System.Windows.Forms.RadioButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoGu);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoAddrAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBoxFill1.Controls.Add(this.gibigumDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeBirth);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(907, 694);
            // 
            // timeBirth
            // 
            this.timeBirth.BackColor = System.Drawing.Color.Transparent;
            this.timeBirth.Location = new System.Drawing.Point(82, 13);
            this.timeBirth.Name = "timeBirth";
            this.timeBirth.Size = new System.Drawing.Size(67, 21);
            this.timeBirth.TabIndex = 6;
            this.timeBirth.timeDateValue = "";
            this.timeBirth.userEventHandler_DateChanged += new System.EventHandler(this.timeBirth_userEventHandler_DateChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 17);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 5;
            this.dimodeLabel2.Text = "생년월일";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // gibigumDataGridView
            // 
            this.gibigumDataGridView.AllowUserToAddRows = false;
            this.gibigumDataGridView.AllowUserToDeleteRows = false;
            this.gibigumDataGridView.AllowUserToResizeRows = false;
            this.gibigumDataGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.gibigumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle35.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle35.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle35.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle35.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gibigumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle35;
            this.gibigumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gibigumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gibigumDataGridView.DefaultCellStyle = dataGridViewCellStyle36;
            this.gibigumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.gibigumDataGridView.Location = new System.Drawing.Point(9, 67);
            this.gibigumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.gibigumDataGridView.MultiSelect = false;
            this.gibigumDataGridView.Name = "gibigumDataGridView";
            this.gibigumDataGridView.ReadOnly = true;
            this.gibigumDataGridView.RowHeadersVisible = false;
            this.gibigumDataGridView.RowTemplate.Height = 23;
            this.gibigumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gibigumDataGridView.Size = new System.Drawing.Size(887, 616);
            this.gibigumDataGridView.StandardTab = true;
            this.gibigumDataGridView.TabIndex = 126;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel30.Location = new System.Drawing.Point(546, 17);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(233, 12);
            this.dimodeLabel30.TabIndex = 395;
            this.dimodeLabel30.Text = "교인구분은 [교인], 신급 [세례 또는 입교]";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Moccasin;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Location = new System.Drawing.Point(839, 14);
            this.txtTotal.MaxLength = 50;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(56, 21);
            this.txtTotal.TabIndex = 396;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUM;
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(369, 12);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(82, 23);
            this.btnExcel.TabIndex = 399;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(456, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(81, 23);
            this.btnClose.TabIndex = 398;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(282, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(81, 23);
            this.btnSearch.TabIndex = 397;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // rdoGu
            // 
            this.rdoGu.AutoSize = true;
            this.rdoGu.Location = new System.Drawing.Point(155, 37);
            this.rdoGu.Name = "rdoGu";
            this.rdoGu.Size = new System.Drawing.Size(71, 16);
            this.rdoGu.TabIndex = 401;
            this.rdoGu.Text = "주소일부";
            this.rdoGu.UseVisualStyleBackColor = true;
            // 
            // rdoAddrAll
            // 
            this.rdoAddrAll.AutoSize = true;
            this.rdoAddrAll.Checked = true;
            this.rdoAddrAll.Location = new System.Drawing.Point(155, 15);
            this.rdoAddrAll.Name = "rdoAddrAll";
            this.rdoAddrAll.Size = new System.Drawing.Size(71, 16);
            this.rdoAddrAll.TabIndex = 400;
            this.rdoAddrAll.TabStop = true;
            this.rdoAddrAll.Text = "주소전체";
            this.rdoAddrAll.UseVisualStyleBackColor = true;
            // 
            // 선거인명부검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 694);
            this.Name = "선거인명부검색";
            this.Text = "선거인명부검색";
            this.Load += new System.EventHandler(this.선거인명부검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gibigumDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
