/*
 * Builds a visit statistics report per minister and member for one chosen year and shows it in a
 * report viewer. On load, the year box is set to the current year. The preview button calls
 * Print001, which checks the year and sends one SQL batch of three statements. It copies the
 * detail rows and the per-minister totals into the third result's table, then passes that table to
 * the report. The three result sets are read by position, so the order of the statements in the
 * batch matters. Errors from parsing, the query or the report go to DisplayError, and no report
 * opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.인쇄
{
    /// <summary>
    /// 분당중앙교회인쇄.
    /// </summary>
    public class 분당중앙교회인쇄 : DimodeBaseSDI
    {
        #region Control

        private IxveNix.Win.Controls.DimodeGroupBox gbxPrint;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPrint001;
        /// <summary>
        /// The year is read from this box's Text, so a year typed in that is not in the list is
        /// still used.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear_Print001;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Wired to btnPrint_Click in InitializeComponent; it is the only control that starts the
        /// report.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btn_Preview;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        #endregion

        #region Constructor / Distructor

        /// <summary>
        /// 분당중앙교회인쇄.
        /// </summary>
        public 분당중앙교회인쇄()
        {
            // Creates the controls and hooks up the Load and Click handlers, so InitCombo and
            // Print001 can find the combo box they use.
            InitializeComponent();
        }

        /// <summary>
        /// 폼 로딩시.
        /// </summary>
        private void 분당중앙교회인쇄_Load(object sender, EventArgs e)
        {
            // Replaces the designer's fixed default year with the current year.
            InitCombo();
        }
        #endregion

        #region Init

        /// <summary>
        /// 콤보박스 생성.
        /// </summary>
        private void InitCombo()
        {
            // Text is set directly, so the current year shows even when it is not in Items.
            cboYear_Print001.Text = DateTime.Now.Year.ToString();
        }
        #endregion

        #region Inner Methods

        /// <summary>
        /// 교역자 구역별 심방통계 출력.
        /// </summary>
        private void Print001()
        {
            // Covers parsing, the query and the report display, so any failure ends in
            // DisplayError.
            try
            {
                // The Text is used, not the selected item, so the value only has to pass the
                // length check below.
                string year = cboYear_Print001.Text;
                // A four-character value that is not a year still passes here; DateTime.Parse then
                // throws and the catch below reports it.
                if (year == string.Empty || year.Length != 4)
                {
                    // Shows the message and returns before anything is sent to the database.
                    InformationMessage("년도가 잘못되어있습니다. 확인해주십시오!");
                    return;
                }

                // Starts one month before January 1 of the chosen year, so 2015 gives 2014-12-01.
                string startDay = DateTime.Parse(year + "-01-01").AddMonths(-1).ToString("yyyy-MM-dd");
                // November always has 30 days, so 2015 gives 2015-11-30; with BETWEEN, the range
                // is December through November inclusive.
                string endDay = year + "-" + "11" + "-" + DateTime.DaysInMonth(Convert.ToInt32(year), 11).ToString();

                // All three statements go in one batch, so a single GetDataSet call returns them
                // as separate tables.
                StringBuilder sbQuery = new StringBuilder();

                // First result set: one row per minister and member with that member's visit
                // count. Members with an empty or null RANGE are left out.
                sbQuery.AppendLine("SELECT B.WDNAME, C.[RANGE], C.ID, C.NAME, C.[PARTNER], C.RANGE2,COUNT(*) 'visit_cnt'");
                // In V, A.DAY holds the visit date, A.P1 and A.P2 hold minister names, and A.ID
                // links to the visited member in P.
                sbQuery.AppendLine("FROM V A");
                sbQuery.AppendLine(" JOIN (\t");
                // The minister set is WD joined to P by UserPID; the minister's P.NAME becomes
                // WDNAME, which is later compared by text with V.P1 and V.P2.
                sbQuery.AppendLine("\tSELECT [A1].ID, [A1].NAME AS 'WDNAME', [A1].[RANGE], [A1].RANGE1, [A1].RANGE2 FROM WD ");
                sbQuery.AppendLine("\t\tJOIN P [A1] ON WD.UserPID = A1.ID ");
                sbQuery.AppendLine("\tWHERE IS_VISIT = 1");
                // The parentheses opened here and closed two lines down keep the ORed conditions
                // under IS_VISIT = 1. The Replace points the CVNAME in the shared conditions at
                // WD's column.
                sbQuery.AppendLine("     AND ("+StDf.TBOSSTYPE1.Replace("CVNAME", "WD.CVNAME"));
                sbQuery.AppendLine("     OR " + StDf.TBOSSTYPE2.Replace("CVNAME", "WD.CVNAME"));
                sbQuery.AppendLine("     OR"+StDf.TBOSSTYPE3.Replace("CVNAME", "WD.CVNAME")+")");
                // A visit matches a minister as either P1 or P2, so one visit with two ministers
                // counts once for each.
                sbQuery.AppendLine("\t) B ON A.P1 = B.WDNAME OR A.P2 = B.WDNAME");
                sbQuery.AppendLine(" JOIN P C ON A.ID = C.ID ");
                // Both dates are put into the SQL text as yyyy-MM-dd strings.
                sbQuery.AppendLine(string.Format("WHERE A.[DAY] between '{0}' and '{1}'  AND ISNULL(C.[RANGE], '') != ''",
                                                startDay, endDay));
                // Grouping by minister and member gives one row per pair, so a member visited by
                // two ministers appears once under each.
                sbQuery.AppendLine("GROUP BY B.[WDNAME], C.ID, C.NAME, C.RANGE, C.[PARTNER], C.RANGE2");
                sbQuery.AppendLine("ORDER BY B.WDNAME, C.[RANGE], C.NAME");
                // Second result set repeats the first query as a derived table and sums it per
                // minister; its filters must stay identical, or the totals will not match the
                // detail rows.
                sbQuery.AppendLine("select A.WDNAME, SUM(A.visit_cnt) SUMVISITCNT FROM ");
                sbQuery.AppendLine("( SELECT B.WDNAME, C.[RANGE], C.ID, C.NAME, C.[PARTNER], C.RANGE2,COUNT(*) 'visit_cnt'");
                sbQuery.AppendLine("FROM V A");
                sbQuery.AppendLine(" JOIN (\t");
                sbQuery.AppendLine("\tSELECT [A1].ID, [A1].NAME AS 'WDNAME', [A1].[RANGE], [A1].RANGE1, [A1].RANGE2 FROM WD ");
                sbQuery.AppendLine("\t\tJOIN P [A1] ON WD.UserPID = A1.ID ");
                sbQuery.AppendLine("\tWHERE IS_VISIT = 1");
                sbQuery.AppendLine("     AND (" + StDf.TBOSSTYPE1.Replace("CVNAME", "WD.CVNAME"));
                sbQuery.AppendLine("     OR " + StDf.TBOSSTYPE2.Replace("CVNAME", "WD.CVNAME"));
                sbQuery.AppendLine("     OR" + StDf.TBOSSTYPE3.Replace("CVNAME", "WD.CVNAME") + ")");
                sbQuery.AppendLine("\t) B ON A.P1 = B.WDNAME OR A.P2 = B.WDNAME");
                sbQuery.AppendLine(" JOIN P C ON A.ID = C.ID ");
                sbQuery.AppendLine(string.Format("WHERE A.[DAY] between '{0}' and '{1}'  AND ISNULL(C.[RANGE], '') != ''",
                                                startDay, endDay));
                // The derived table is aliased A so the outer SUM can group the detail counts by
                // WDNAME.
                sbQuery.AppendLine("GROUP BY B.[WDNAME], C.ID, C.NAME, C.RANGE, C.[PARTNER], C.RANGE2 ) A");
                sbQuery.AppendLine("GROUP BY A.WDNAME");
                // Third result set supplies the table the report rows are added to, so it must
                // have every column filled below.
                sbQuery.AppendLine(PTable.GetPQueryNew(StDf.USEENCYPTOPT, Constants.EVNKEY, "-1", false));
                DataSet ds = DataAccess.GetDataSet(sbQuery.ToString(), this.Name, rdoPrint001.Text);

                // Table indexes follow the order of the statements in the batch.
                DataTable dt01 = ds.Tables[0];
                DataTable TotalData = ds.Tables[1];
                // The rows built below are added to whatever rows this third statement already
                // returned.
                DataTable dt = ds.Tables[2];
                DataRow dr1;

                // For example, if minister Kim visited member X three times and member Y twice,
                // this makes two rows with leader1count 3 and 2, and both get leader2count 5.
                for (int i = 0; i <= dt01.Rows.Count - 1; i++)//총원
                {
                    dr1 = dt.NewRow();
                    dr1["ID"] = dt01.Rows[i]["ID"];
                    dr1["NAME"] = dt01.Rows[i]["NAME"];
                    // CORE holds the minister's name, and the totals lookup below matches on it.
                    dr1["CORE"] = dt01.Rows[i]["WDNAME"];
                    dr1["PARTNER"] = dt01.Rows[i]["PARTNER"];
                    dr1["RANGE"] = dt01.Rows[i]["RANGE"];
                    dr1["RANGE2"] = dt01.Rows[i]["RANGE2"];
                    // COUNT comes back as a database value, so it is converted for the int column.
                    dr1["leader1count"] = Convert.ToInt32(dt01.Rows[i]["visit_cnt"]); 
                    // Every detail row carries its minister's total, so the report can print it
                    // per group.
                    foreach (DataRow dataRow in TotalData.Rows)
                    {
                        // The match compares the name strings. The totals are grouped by WDNAME,
                        // so there is at most one match, and break stops the scan. If nothing
                        // matches, leader2count stays unset.
                        if (dataRow["WDNAME"].ToString() == dr1["CORE"].ToString())
                        {
                            dr1["leader2count"] = dataRow["SUMVISITCNT"];
                            break;
                        }
                    }
                    dt.Rows.Add(dr1);
                 }
                
                // 레포트 출력
                새레포트출력 rf = new 새레포트출력();
                
                // The report layout reads the columns filled above, including CORE, leader1count
                // and leader2count.
                rf._reportName = "pastor_visit_stat1.frx";
                rf._dataTable = dt;
                // Show does not block, so this form stays open and can start another report.
                rf.Show();
            }
            catch (Exception ex)
            {
                // Passes the form name, the message and the exception on for display; nothing is
                // thrown back to the button handler.
                DisplayError(this.Name, ex.Message, ex);
                return;
            }
        }
        #endregion

        #region Event

        /// <summary>
        /// 인쇄 버튼 클릭.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Only one report exists, so the radio button's state is not checked.
            Print001();
        }

        /// <summary>
        /// 닫기.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closes the form; the designer also gives this button DialogResult.Cancel.
            this.Close();
        }
        #endregion


        /// <summary>
        /// 存储了所有组件的容器。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only when called from Dispose, not from a
            // finalizer, and only if one was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form still disposes its own controls after the container.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer支持所需的方法。不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gbxPrint = new IxveNix.Win.Controls.DimodeGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboYear_Print001 = new IxveNix.Win.Controls.DimodeComboBox();
            this.rdoPrint001 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbxPrint.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbxPrint);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(434, 152);
            // 
            // gbxPrint
            // 
            this.gbxPrint.BackgroundColor = System.Drawing.Color.White;
            this.gbxPrint.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxPrint.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxPrint.BorderColor = System.Drawing.Color.Gray;
            this.gbxPrint.BorderThickness = 1F;
            this.gbxPrint.Controls.Add(this.label1);
            this.gbxPrint.Controls.Add(this.cboYear_Print001);
            this.gbxPrint.Controls.Add(this.rdoPrint001);
            this.gbxPrint.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxPrint.GroupImage = null;
            this.gbxPrint.GroupTitle = "인쇄방법";
            this.gbxPrint.Location = new System.Drawing.Point(5, 5);
            this.gbxPrint.Name = "gbxPrint";
            this.gbxPrint.Padding = new System.Windows.Forms.Padding(20);
            this.gbxPrint.PaintGroupBox = false;
            this.gbxPrint.RoundCorners = 3;
            this.gbxPrint.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxPrint.ShadowControl = true;
            this.gbxPrint.ShadowThickness = 4;
            this.gbxPrint.Size = new System.Drawing.Size(290, 135);
            this.gbxPrint.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(229, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "년도";
            // 
            // cboYear_Print001
            // 
            this.cboYear_Print001.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear_Print001.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear_Print001.DisplayMember = "2015";
            this.cboYear_Print001.Items.AddRange(new object[] {
            "1985",
            "1986",
            "1987",
            "1988",
            "1989",
            "1990",
            "1991",
            "1992",
            "1993",
            "1994",
            "1995",
            "1996",
            "1997",
            "1998",
            "1999",
            "2000",
            "2001",
            "2002",
            "2003",
            "2004",
            "2005",
            "2006",
            "2007",
            "2008",
            "2009",
            "2010",
            "2011",
            "2012",
            "2013",
            "2014",
            "2015",
            "2016",
            "2017",
            "2018",
            "2019",
            "2020",
            "2021",
            "2022",
            "2023",
            "2024",
            "2025"});
            this.cboYear_Print001.Location = new System.Drawing.Point(180, 32);
            this.cboYear_Print001.Name = "cboYear_Print001";
            this.cboYear_Print001.Size = new System.Drawing.Size(49, 20);
            this.cboYear_Print001.TabIndex = 1;
            this.cboYear_Print001.Text = "2015";
            // 
            // rdoPrint001
            // 
            this.rdoPrint001.AutoSize = true;
            this.rdoPrint001.BackColor = System.Drawing.Color.Transparent;
            this.rdoPrint001.Checked = true;
            this.rdoPrint001.Location = new System.Drawing.Point(23, 32);
            this.rdoPrint001.Name = "rdoPrint001";
            this.rdoPrint001.Size = new System.Drawing.Size(151, 16);
            this.rdoPrint001.TabIndex = 0;
            this.rdoPrint001.TabStop = true;
            this.rdoPrint001.Text = "교역자 구역별 심방통계";
            this.rdoPrint001.UseVisualStyleBackColor = true;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Preview;
            this.btn_Preview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.Transparent;
            this.btn_Preview.Location = new System.Drawing.Point(318, 12);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(91, 41);
            this.btn_Preview.TabIndex = 336;
            this.btn_Preview.Text = "미리보기";
            this.btn_Preview.UseVisualStyleBackColor = false;
            this.btn_Preview.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("나눔고딕", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(318, 59);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 335;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 분당중앙교회인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 152);
            this.Name = "분당중앙교회인쇄";
            this.Text = "분당중앙교회인쇄";
            this.Load += new System.EventHandler(this.분당중앙교회인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.gbxPrint.ResumeLayout(false);
            this.gbxPrint.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
