/*
 * A search window that looks up rows of the table named by TblNm.PTABLE by ID, name, car number
 * and phone numbers, and lists the matches in a read-only grid. Clicking the search button builds
 * three lists: the columns to select, pairs of column and filter value, and the sort columns.
 * SQLStringBuilder turns these lists into a SELECT, WHERE and ORDER BY query, and DataAccess runs
 * it. The encryption setting in StDf.USEENCYPTOPT decides whether phone and address values are
 * decrypted inside SQL with Constants.EVNKEY or read from plain columns. The first result table is
 * bound to the grid, whose columns are then relabelled, ordered and sized, and any failure goes to
 * DisplayError.
 */
using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// A single-document form built on DimodeBaseSDI, which supplies the outer fill group box and
    /// DisplayError.
    /// </summary>
    public class 차량검색 : DimodeBaseSDI
    {
        /// <summary>
        /// The result grid. Its columns are generated from the bound DataTable, so they exist only
        /// after a search has set DataSource.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvStatistic;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel22;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel34;
        private IxveNix.Win.Controls.DimodeTextBox txtHandPhone;
        private IxveNix.Win.Controls.DimodeTextBox txtTel;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel59;
        private IxveNix.Win.Controls.DimodeTextBox txtCarnum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Filter text for the ID column.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPIDStart;
        /// <summary>
        /// A hint label telling users that a car number can be searched by its last four digits.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblTleader1Name;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private System.ComponentModel.IContainer components = null;

        public 차량검색()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds and runs the search query from the current filter boxes, then formats the grid.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                //
                // 나열할 열 정의
                //
                ArrayList alSelectFields = new ArrayList();
                alSelectFields.Add("ID");
                alSelectFields.Add("NAME");
                alSelectFields.Add("BIRTH");
                alSelectFields.Add("CVNAME");
                alSelectFields.Add("RANGE");
                alSelectFields.Add("RANGE1");
                alSelectFields.Add("RANGE2");
                alSelectFields.Add("CARNUM");
                alSelectFields.Add("CARKIND");

                // An empty setting or ALL means the values are stored encrypted, so each one is
                // decrypted in SQL and aliased back to TEL, HANDPHONE and ADDR. The grid setup
                // below needs these three columns, and only this branch and the PART branch add
                // them.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelectFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', TELENC) TEL");
                    alSelectFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelectFields.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', ADDRENC) ADDR ");
                }
                else if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelectFields.Add("TEL");
                    alSelectFields.Add("HANDPHONE");
                    alSelectFields.Add("ADDR");
                }

                //
                // 검색 조건
                //
                ArrayList alWhereFields = new ArrayList();

                // Each entry pairs a column or SQL expression with the trimmed text of its box.
                // SQLStringBuilder.GetWhere joins the entries with AND.
                alWhereFields.Add(new DictionaryEntry("ID", this.txtPIDStart.Text.Trim()));
                alWhereFields.Add(new DictionaryEntry("NAME", this.txtName.Text.Trim()));

                // An entry of exactly four characters, such as "1234", is passed through
                // Code.GetRight with a count of 4. Any other length is used as trimmed.
                if (this.txtCarnum.Text.Trim().Length == 4)
                    alWhereFields.Add(new DictionaryEntry("CARNUM", IxveNix.Win.DimodeUtils.Code.GetRight(this.txtCarnum.Text.Trim(), 4)));
                else
                    alWhereFields.Add(new DictionaryEntry("CARNUM", this.txtCarnum.Text.Trim()));

                // This test differs from the select-list branches: every setting other than empty
                // or ALL, not just PART, filters on the plain TEL and HANDPHONE columns. In the
                // decrypt branch, the key is the same decrypt expression used in the select list.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alWhereFields.Add(new DictionaryEntry("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', TELENC)", this.txtTel.Text));
                    alWhereFields.Add(new DictionaryEntry("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC)", this.txtHandPhone.Text));
                }
                else
                {
                    alWhereFields.Add(new DictionaryEntry("TEL", this.txtTel.Text.Trim()));
                    alWhereFields.Add(new DictionaryEntry("HANDPHONE", this.txtHandPhone.Text.Trim()));
                }

                //
                // 나열할 순서 지정
                //
                ArrayList alOrders = new ArrayList();
                // Sorts by name, with ID breaking ties between equal names.
                alOrders.Add("NAME");
                alOrders.Add("ID");

                // The query has four parts in this order: the select list, the FROM clause, the
                // WHERE clause and the ORDER BY clause.
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(alSelectFields));
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);
                sbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhereFields, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND));
                sbSql.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrders));

                DataSet rDsTarget = DataAccess.GetDataSet(sbSql.ToString());

                // Binding the first table replaces any earlier results and creates one grid column
                // per selected field or alias.
                this.DvStatistic.DataSource = rDsTarget.Tables[0];

                // A running display position. ID gets 0, NAME 1, and so on through ADDR at 9,
                // CARNUM at 10 and CARKIND at 11. This keeps the on-screen order fixed whatever
                // order the query returns.
                int nDisplayRep = 0;

                this.DvStatistic.Columns["ID"].HeaderText = "교번";
                this.DvStatistic.Columns["ID"].Visible = true;
                this.DvStatistic.Columns["ID"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["ID"].Width = 70;
                nDisplayRep++;

                this.DvStatistic.Columns["NAME"].HeaderText = "이름";
                this.DvStatistic.Columns["NAME"].Visible = true;
                this.DvStatistic.Columns["NAME"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["NAME"].Width = 70;
                nDisplayRep++;

                this.DvStatistic.Columns["BIRTH"].HeaderText = "생년월일";
                this.DvStatistic.Columns["BIRTH"].Visible = true;
                this.DvStatistic.Columns["BIRTH"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["BIRTH"].Width = 80;
                nDisplayRep++;

                this.DvStatistic.Columns["CVNAME"].HeaderText = "직분";
                this.DvStatistic.Columns["CVNAME"].Visible = true;
                this.DvStatistic.Columns["CVNAME"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["CVNAME"].Width = 65;
                nDisplayRep++;

                // The three RANGE headers come from the configurable names in StDf, not from fixed
                // text.
                this.DvStatistic.Columns["RANGE"].HeaderText = IxveNix.Win.Constants.StDf.TRANGENAME;
                this.DvStatistic.Columns["RANGE"].Visible = true;
                this.DvStatistic.Columns["RANGE"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["RANGE"].Width = 80;
                nDisplayRep++;

                this.DvStatistic.Columns["RANGE1"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE1NAME;
                this.DvStatistic.Columns["RANGE1"].Visible = true;
                this.DvStatistic.Columns["RANGE1"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["RANGE1"].Width = 80;
                nDisplayRep++;

                this.DvStatistic.Columns["RANGE2"].HeaderText = IxveNix.Win.Constants.StDf.TRANGE2NAME;
                this.DvStatistic.Columns["RANGE2"].Visible = true;
                this.DvStatistic.Columns["RANGE2"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["RANGE2"].Width = 80;
                nDisplayRep++;

                this.DvStatistic.Columns["TEL"].HeaderText = "전화";
                this.DvStatistic.Columns["TEL"].Visible = true;
                this.DvStatistic.Columns["TEL"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["TEL"].Width = 100;
                nDisplayRep++;

                this.DvStatistic.Columns["HANDPHONE"].HeaderText = "핸드폰";
                this.DvStatistic.Columns["HANDPHONE"].Visible = true;
                this.DvStatistic.Columns["HANDPHONE"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["HANDPHONE"].Width = 100;
                nDisplayRep++;

                this.DvStatistic.Columns["ADDR"].HeaderText = "주소";
                this.DvStatistic.Columns["ADDR"].Visible = true;
                this.DvStatistic.Columns["ADDR"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["ADDR"].Width = 180;
                nDisplayRep++;

                // CARNUM and CARKIND are selected and can be filtered on, but they are hidden in
                // the grid.
                this.DvStatistic.Columns["CARNUM"].HeaderText = "차변";
                this.DvStatistic.Columns["CARNUM"].Visible = false;
                this.DvStatistic.Columns["CARNUM"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["CARNUM"].Width = 100;
                nDisplayRep++;

                this.DvStatistic.Columns["CARKIND"].HeaderText = "차종";
                this.DvStatistic.Columns["CARKIND"].Visible = false;
                this.DvStatistic.Columns["CARKIND"].DisplayIndex = nDisplayRep;
                this.DvStatistic.Columns["CARKIND"].Width = 100;
                nDisplayRep++;
            }
            catch (Exception ex)
            {
                // Any failure is reported through the inherited DisplayError, including a failed
                // query or a missing column name above. The grid keeps whatever it held before the
                // failure.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the form without checking the grid or the filters.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Form Dispose

        /// <summary>
        /// Disposes the designer component container before letting the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Form Dispose

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// Designer layout. dimodeGroupBoxFill1 is inherited from DimodeBaseSDI; the filter group
        /// box and the grid go inside it. Layout is suspended while the controls are added and
        /// resumed at the end. The search and close buttons are wired to their handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblTleader1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPIDStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCarnum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHandPhone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).BeginInit();
            this.SuspendLayout();

            this.dimodeGroupBoxFill1.Controls.Add(this.DvStatistic);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(929, 569);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.btnClose);
            this.dimodeGroupBox3.Controls.Add(this.btnSearch);
            this.dimodeGroupBox3.Controls.Add(this.lblTleader1Name);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox3.Controls.Add(this.txtPIDStart);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel59);
            this.dimodeGroupBox3.Controls.Add(this.txtCarnum);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel34);
            this.dimodeGroupBox3.Controls.Add(this.txtHandPhone);
            this.dimodeGroupBox3.Controls.Add(this.txtTel);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox3.Controls.Add(this.txtName);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(905, 125);
            this.dimodeGroupBox3.TabIndex = 235;
            // 
            // lblTleader1Name
            // 
            this.lblTleader1Name.BackColor = System.Drawing.Color.Transparent;
            this.lblTleader1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblTleader1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblTleader1Name.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblTleader1Name.Location = new System.Drawing.Point(80, 95);
            this.lblTleader1Name.Name = "lblTleader1Name";
            this.lblTleader1Name.Size = new System.Drawing.Size(300, 21);
            this.lblTleader1Name.TabIndex = 173;
            this.lblTleader1Name.Text = "** 차번은 끝 4자리 숫자만으로도 검색가능함";
            this.lblTleader1Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTleader1Name.UseCustomBorder = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(263, 62);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(21, 16);
            this.dimodeLabel1.TabIndex = 132;
            this.dimodeLabel1.Text = "ID";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtPIDStart
            // 
            this.txtPIDStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtPIDStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPIDStart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPIDStart.Location = new System.Drawing.Point(288, 57);
            this.txtPIDStart.Name = "txtPIDStart";
            this.txtPIDStart.Size = new System.Drawing.Size(108, 26);
            this.txtPIDStart.TabIndex = 131;
            this.txtPIDStart.TabStop = false;
            this.txtPIDStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel59.Location = new System.Drawing.Point(36, 62);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel59.TabIndex = 129;
            this.dimodeLabel59.Text = "차번";
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // txtCarnum
            // 
            this.txtCarnum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCarnum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCarnum.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCarnum.Location = new System.Drawing.Point(82, 57);
            this.txtCarnum.Name = "txtCarnum";
            this.txtCarnum.Size = new System.Drawing.Size(88, 26);
            this.txtCarnum.TabIndex = 130;
            this.txtCarnum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(450, 17);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel12.TabIndex = 28;
            this.dimodeLabel12.Text = "전화";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel34.Location = new System.Drawing.Point(228, 17);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(56, 16);
            this.dimodeLabel34.TabIndex = 30;
            this.dimodeLabel34.Text = "핸드폰";
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // txtHandPhone
            // 
            this.txtHandPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtHandPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHandPhone.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHandPhone.Location = new System.Drawing.Point(288, 13);
            this.txtHandPhone.Name = "txtHandPhone";
            this.txtHandPhone.Size = new System.Drawing.Size(108, 26);
            this.txtHandPhone.TabIndex = 31;
            this.txtHandPhone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.SystemColors.Window;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTel.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTel.Location = new System.Drawing.Point(496, 13);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(108, 26);
            this.txtTel.TabIndex = 29;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel22.Location = new System.Drawing.Point(36, 17);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel22.TabIndex = 27;
            this.dimodeLabel22.Text = "이름";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(82, 13);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(88, 26);
            this.txtName.TabIndex = 26;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // DvStatistic
            // 
            this.DvStatistic.AllowUserToAddRows = false;
            this.DvStatistic.AllowUserToDeleteRows = false;
            this.DvStatistic.AllowUserToResizeRows = false;
            this.DvStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DvStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvStatistic.DefaultCellStyle = dataGridViewCellStyle1;
            this.DvStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvStatistic.Location = new System.Drawing.Point(12, 142);
            this.DvStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvStatistic.MultiSelect = false;
            this.DvStatistic.Name = "DvStatistic";
            this.DvStatistic.ReadOnly = true;
            this.DvStatistic.RowHeadersVisible = false;
            this.DvStatistic.RowTemplate.Height = 23;
            this.DvStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvStatistic.Size = new System.Drawing.Size(901, 416);
            this.DvStatistic.StandardTab = true;
            this.DvStatistic.TabIndex = 236;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete_Color;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(634, 60);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 43);
            this.btnClose.TabIndex = 351;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Select_Color;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(634, 13);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NORMAL;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 43);
            this.btnSearch.TabIndex = 350;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 차량검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 569);
            this.Name = "차량검색";
            this.Text = "차량검색";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvStatistic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion 디자이너에서 생성한 코드
    }
}
