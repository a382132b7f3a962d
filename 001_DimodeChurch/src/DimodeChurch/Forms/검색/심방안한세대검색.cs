/*
 * A WinForms search dialog that finds people through two SQL queries built from the state, range
 * and title combo boxes and a start/end date pair taken from a month picker. On Load it stores its
 * Owner as the MDI form and fills the combo boxes, reading the year from the owner's cboYear. Each
 * search button builds a person-list query ordered by RANGE2CODE, NAME, NAMEDISTINCT and a
 * per-STATE count query over the same filter. It then logs the list query with WriteHistory and
 * hands the queries to the docked 검색결과 form, whose lookup goes through the MDI form's
 * _htDockingFormsNew table.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    /// <summary>
    /// Both search handlers share the same filter list, column template and result hand-off and
    /// differ only in the visit subquery, so a change to one usually belongs in the other too.
    /// </summary>
    public class 심방안한세대검색 : DimodeBaseSDI
    {
        #region ACCESS

        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel lblRangeName;
        private IxveNix.Win.Controls.DimodeComboBox cboRange;
        private IxveNix.Win.Controls.DimodeComboBox comboSTATE;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        /// <summary>
        /// Its timeStartValue and timeEndValue strings are pasted directly into both searches as
        /// inclusive BETWEEN bounds, e.g. the designer defaults 2018-07-01 and 2018-07-31.
        /// </summary>
        private IxveNix.Win.Controls.DimodeMonthPicker monRange;
        private IxveNix.Win.Controls.DimodeComboBox cboCvname;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeFlatButton btnClearSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnVNotSearch;
        private IxveNix.Win.Controls.DimodeFlatButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        #endregion
        /// <summary>
        /// Assigned only by SetMdiform during Load; both search handlers dereference it, so they
        /// depend on Load having run with a usable owner.
        /// </summary>
        private MDIForm _mdiForm = null;
        private System.ComponentModel.IContainer components = null;

        public 심방안한세대검색()
        {
            InitializeComponent();
            // Runs after InitializeComponent because Name is assigned there; before that the
            // permission lookup would see a different name.
            SetPermissions(this.Name);
        }

        /// <summary>
        /// Exceptions are not caught here; they propagate to the Load handler's catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Casts Owner directly rather than using _mdiForm, so an owner that is not an
                // MDIForm throws here, and a null owner fails when reading cboYear.
                string YYYY = ((MDIForm)this.Owner).cboYear.Text;

                DefineLists.FillCVNameList(ref this.cboCvname);
                DefineLists.FillStateList(ref comboSTATE);
                // The range list is limited to the codes between TRANGECODEFROM and TRANGECODETO
                // for the owner's selected year.
                DefineLists.FillGroup1Type2(ref cboRange, YYYY, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
            }
            finally
            {

            }
        }

        private void 결석자검색_Load(object sender, EventArgs e)
        {
            try
            {
                // Must precede FillComboBox and any search, since both later rely on the owner
                // being an MDIForm.
                this.SetMdiform();

                this.FillComboBox();
                // Replaces the designer placeholder text with the configured name for the range
                // level.
                this.lblRangeName.Text = StDf.TRANGENAME;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // Casting a null Owner yields null without throwing, so in that case the failure
                // surfaces later, as a NullReferenceException inside a search handler's catch.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {

            }
        }

        private void btnVNotSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty-key entries hold literal conditions: HID = ID keeps rows whose HID equals
                // their own ID, and 3=3 through 6=6 are always true. Keyed entries pair a column
                // with the combo's current text.
                ArrayList arNotInclude = new ArrayList();
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "HID = ID"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("STATE", comboSTATE.Text));
                arNotInclude.Add(new System.Collections.DictionaryEntry("RANGE", cboRange.Text));
                arNotInclude.Add(new System.Collections.DictionaryEntry("CVNAME", cboCvname.Text));

                arNotInclude.Add(new System.Collections.DictionaryEntry("", "3=3"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "4=4"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "5=5"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "6=6"));

                StringBuilder sb = new StringBuilder();
                string strPtList1, strPtList;
                // TPITEMS is a column-list template; its PTABLE placeholder becomes the real table
                // name and PWPWPWPW is replaced by EVNKEY on the next line.
                strPtList1 = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                strPtList = strPtList1;
                sb.AppendLine(" SELECT " + strPtList.Replace("PWPWPWPW", DimodeChurch.Constants.EVNKEY));
                sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                // The following line starts with AND, so this text must already open a WHERE
                // clause.
                sb.AppendLine(" " + SQLStringBuilder.GetWhere(arNotInclude, SQLStringBuilder.AndOr.AND));

                // Excludes every HID that has at least one row in TblNm.V dated inside the picker
                // range, leaving households with no visit row in that period.
                sb.AppendLine(" AND HID NOT IN");
                sb.AppendLine("               (");
                sb.AppendLine("                  SELECT HID ");
                sb.AppendLine("                  FROM " + TblNm.V);
                sb.AppendLine("                  WHERE [DAY] BETWEEN '" + monRange.timeStartValue + "' AND '" + monRange.timeEndValue + "' ");
                // In SQL, NOT IN against a set that contains a NULL matches no rows, so dropping
                // null HIDs here keeps the outer query from returning nothing.
                sb.AppendLine("                  AND HID IS NOT NULL ");
                sb.AppendLine("               )");

                sb.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                // Repeats the list query's FROM, WHERE and subquery exactly so the per-STATE
                // counts match the listed rows; edit both together.
                StringBuilder sbStateCount = new StringBuilder();
                sbStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                sbStateCount.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                sbStateCount.AppendLine(" " + SQLStringBuilder.GetWhere(arNotInclude, SQLStringBuilder.AndOr.AND));

                sbStateCount.AppendLine(" AND HID NOT IN");
                sbStateCount.AppendLine("               (");
                sbStateCount.AppendLine("                  SELECT HID ");
                sbStateCount.AppendLine("                  FROM " + TblNm.V);
                sbStateCount.AppendLine("                  WHERE [DAY] BETWEEN '" + monRange.timeStartValue + "' AND '" + monRange.timeEndValue + "' ");
                sbStateCount.AppendLine("                  AND HID IS NOT NULL ");
                sbStateCount.AppendLine("               )");

                sbStateCount.AppendLine(" GROUP BY STATE ");

                string curDate = DimodeDate.GetServerYearMonthDay10();
                string DateTypeFive = DimodeDate.GetCurrentDateTimeType5(); //yyyy-MM-dd HH:mm:ss 타입

                ArrayList paramData = new ArrayList();
                paramData.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // Only the list query is logged, with the label 검색1; the second handler uses 검색2,
                // so history shows which button ran.
                DataAccess.WriteHistory(sb.ToString(), this.Name, "검색1", DimodeChurch.Constants.Login.USERID,
                    DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, paramData, curDate, DateTypeFive);

                // The comparison is exact and case-sensitive; any value other than "Y", such as
                // "y", takes the else branch.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string STATEBTNTAGNAME = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // Saved on the MDI form only in this branch; the else branch leaves _lastQry
                    // unchanged.
                    _mdiForm._lastQry = sb.ToString();

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sb.ToString(), sbStateCount.ToString());

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // This branch opens the results form before looking it up and uses only the
                    // list query. The Y branch skips ShowResForm, so it relies on the 검색결과 entry
                    // already being in the table.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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
        /// Keeps people whose household's most recent visit row falls inside the picker range. A
        /// household visited in range but again later is excluded, and so is one with no visit
        /// rows.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arNotInclude = new ArrayList();
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "HID = ID"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("STATE", comboSTATE.Text));
                arNotInclude.Add(new System.Collections.DictionaryEntry("RANGE", cboRange.Text));
                arNotInclude.Add(new System.Collections.DictionaryEntry("CVNAME", cboCvname.Text));

                arNotInclude.Add(new System.Collections.DictionaryEntry("", "3=3"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "4=4"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "5=5"));
                arNotInclude.Add(new System.Collections.DictionaryEntry("", "6=6"));

                StringBuilder sb = new StringBuilder();
                string strPtList1, strPtList;
                        strPtList1 = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        strPtList = strPtList1;
                sb.AppendLine(" SELECT " + strPtList.Replace("PWPWPWPW", DimodeChurch.Constants.EVNKEY));
                sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                sb.AppendLine(" " + SQLStringBuilder.GetWhere(arNotInclude, SQLStringBuilder.AndOr.AND));

                // Unlike the first search, this tests [ID] rather than HID, and uses IN rather
                // than NOT IN.
                sb.AppendLine(" AND [ID] IN");
                sb.AppendLine("               (");
                sb.AppendLine("                  SELECT HID ");
                sb.AppendLine("                  FROM ");
                sb.AppendLine("                      (");
                sb.AppendLine("                          SELECT HID, [DAY] FROM " + TblNm.V + " AS A");
                // For each visit row A, keeps it only if its U is the U of the latest-dated row
                // for the same HID, leaving one row per household. With tied latest dates, TOP 1
                // without a tiebreaker picks either row.
                sb.AppendLine("                          WHERE U IN (");
                sb.AppendLine("                                      SELECT TOP 1 U FROM " + TblNm.V);
                sb.AppendLine("                                      WHERE HID = A.HID ");
                sb.AppendLine("                                      ORDER BY [DAY] DESC ");
                sb.AppendLine("                                      )");
                sb.AppendLine("                      ) AS C");
                // Example with a July range: HID 10 has visits on 2018-06-20 and 2018-07-15, so
                // its latest is 07-15 and it is kept. HID 11 has 07-05 and 08-02, so its latest is
                // outside July and it is dropped.
                sb.AppendLine("                  WHERE [DAY] BETWEEN '" + monRange.timeStartValue + "' AND '" + monRange.timeEndValue + "' ");
                sb.AppendLine("               )");

                sb.AppendLine(" ORDER BY RANGE2CODE, NAME, NAMEDISTINCT");

                StringBuilder sbStateCount = new StringBuilder();
                sbStateCount.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                sbStateCount.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                sbStateCount.AppendLine(" " + SQLStringBuilder.GetWhere(arNotInclude, SQLStringBuilder.AndOr.AND));

                // Mirrors the list query's subquery so the per-STATE totals describe the same
                // people.
                sbStateCount.AppendLine(" AND [ID] IN");
                sbStateCount.AppendLine("               (");
                sbStateCount.AppendLine("                  SELECT HID ");
                sbStateCount.AppendLine("                  FROM ");
                sbStateCount.AppendLine("                      (");
                sbStateCount.AppendLine("                          SELECT HID, [DAY] FROM " + TblNm.V + " AS A");
                sbStateCount.AppendLine("                          WHERE U IN (");
                sbStateCount.AppendLine("                                      SELECT TOP 1 U FROM " + TblNm.V);
                sbStateCount.AppendLine("                                      WHERE HID = A.HID ");
                sbStateCount.AppendLine("                                      ORDER BY [DAY] DESC ");
                sbStateCount.AppendLine("                                      )");
                sbStateCount.AppendLine("                      ) AS C");
                sbStateCount.AppendLine("                  WHERE [DAY] BETWEEN '" + monRange.timeStartValue + "' AND '" + monRange.timeEndValue + "' ");
                sbStateCount.AppendLine("               )");

                sbStateCount.AppendLine(" GROUP BY STATE ");

                string curDate = DimodeDate.GetServerYearMonthDay10();
                string DateTypeFive = DimodeDate.GetCurrentDateTimeType5(); //yyyy-MM-dd HH:mm:ss 타입

                ArrayList paramData = new ArrayList();
                paramData.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                DataAccess.WriteHistory(sb.ToString(), this.Name, "검색2", DimodeChurch.Constants.Login.USERID,
                    DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, paramData, curDate, DateTypeFive);

                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string STATEBTNTAGNAME = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    _mdiForm._lastQry = sb.ToString();

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(sb.ToString(), sbStateCount.ToString());

                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sb.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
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

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Both the selection and the text are reset on each combo, because the searches
                // read .Text and typed text would otherwise remain. The month picker and any shown
                // results are left as they are.
                comboSTATE.SelectedIndex = -1;
                comboSTATE.Text = String.Empty;
                cboRange.SelectedIndex = -1;
                cboRange.Text = String.Empty;
                cboCvname.SelectedIndex = -1;
                cboCvname.Text = String.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        #region CODE
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not during finalization; the
            // base class is disposed in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboCvname = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.monRange = new IxveNix.Win.Controls.DimodeMonthPicker();
            this.lblRangeName = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRange = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSTATE = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClearSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVNotSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVNotSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(660, 308);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnClearSearch);
            this.dimodeGroupBox1.Controls.Add(this.cboCvname);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.monRange);
            this.dimodeGroupBox1.Controls.Add(this.lblRangeName);
            this.dimodeGroupBox1.Controls.Add(this.cboRange);
            this.dimodeGroupBox1.Controls.Add(this.comboSTATE);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(409, 287);
            this.dimodeGroupBox1.TabIndex = 232;
            // 
            // cboCvname
            // 
            this.cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.Location = new System.Drawing.Point(82, 64);
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(131, 20);
            this.cboCvname.TabIndex = 2;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(50, 68);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 237;
            this.dimodeLabel6.Text = "직분";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // monRange
            // 
            this.monRange.comboMonthSelectedItem = 7;
            this.monRange.comboYearSelectedItem = 2018;
            this.monRange.Location = new System.Drawing.Point(21, 92);
            this.monRange.MonthLabelText = "단기";
            this.monRange.Name = "monRange";
            this.monRange.RangeLabelText = "기     간";
            this.monRange.Size = new System.Drawing.Size(296, 47);
            this.monRange.TabIndex = 3;
            this.monRange.timeEndValue = "2018-07-31";
            this.monRange.timeStartValue = "2018-07-01";
            this.monRange.YearLabelText = "해당년도";
            // 
            // lblRangeName
            // 
            this.lblRangeName.BackColor = System.Drawing.Color.Transparent;
            this.lblRangeName.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRangeName.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRangeName.Location = new System.Drawing.Point(19, 41);
            this.lblRangeName.Name = "lblRangeName";
            this.lblRangeName.Size = new System.Drawing.Size(60, 12);
            this.lblRangeName.TabIndex = 234;
            this.lblRangeName.Text = "1단계명칭";
            this.lblRangeName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRangeName.UseCustomBorder = false;
            // 
            // cboRange
            // 
            this.cboRange.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRange.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRange.FormattingEnabled = true;
            this.cboRange.Location = new System.Drawing.Point(82, 38);
            this.cboRange.Name = "cboRange";
            this.cboRange.Size = new System.Drawing.Size(131, 20);
            this.cboRange.TabIndex = 1;
            // 
            // comboSTATE
            // 
            this.comboSTATE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSTATE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSTATE.FormattingEnabled = true;
            this.comboSTATE.Location = new System.Drawing.Point(82, 12);
            this.comboSTATE.Name = "comboSTATE";
            this.comboSTATE.Size = new System.Drawing.Size(131, 20);
            this.comboSTATE.TabIndex = 0;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(26, 16);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 232;
            this.dimodeLabel8.Text = "교인구분";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // btnClearSearch
            // 
            this.btnClearSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Apply;
            this.btnClearSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearSearch.Location = new System.Drawing.Point(219, 12);
            this.btnClearSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.New;
            this.btnClearSearch.Name = "btnClearSearch";
            this.btnClearSearch.Size = new System.Drawing.Size(81, 46);
            this.btnClearSearch.TabIndex = 352;
            this.btnClearSearch.Text = "화면지움";
            this.btnClearSearch.UseVisualStyleBackColor = false;
            this.btnClearSearch.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnVNotSearch
            // 
            this.btnVNotSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnVNotSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnVNotSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVNotSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVNotSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnVNotSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnVNotSearch.Location = new System.Drawing.Point(427, 16);
            this.btnVNotSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.New;
            this.btnVNotSearch.Name = "btnVNotSearch";
            this.btnVNotSearch.Size = new System.Drawing.Size(217, 31);
            this.btnVNotSearch.TabIndex = 354;
            this.btnVNotSearch.Text = "심방 안한 세대 검색";
            this.btnVNotSearch.UseVisualStyleBackColor = false;
            this.btnVNotSearch.Click += new System.EventHandler(this.btnVNotSearch_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.dimodeButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.dimodeButton1.ForeColor = System.Drawing.Color.Transparent;
            this.dimodeButton1.Location = new System.Drawing.Point(427, 53);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.New;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(217, 31);
            this.dimodeButton1.TabIndex = 355;
            this.dimodeButton1.Text = "기간중 마지막 심방세대 검색";
            this.dimodeButton1.UseVisualStyleBackColor = false;
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(427, 90);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.New;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(217, 31);
            this.btnClose.TabIndex = 357;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 심방안한세대검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(660, 308);
            this.Name = "심방안한세대검색";
            this.Text = "심방안한세대검색";
            this.Load += new System.EventHandler(this.결석자검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}
