/*
 * Searches two person tables for a partial name match and shows the hits in two grids stacked on
 * one modal form, the upper one from the main table and the lower one from the PDELETE table. Each
 * finder method builds the same SELECT and WHERE for both tables, binds each result to its grid,
 * sets the column captions and widths, and in most variants opens the form with ShowDialog. A
 * double-click records which grid was used in _formGbn and the row in selectedIndex, then closes
 * the form with OK. After ShowDialog returns, FindPidByNameLike1 reads those two fields to return
 * the chosen ID and NAME. The DataSets are disposed in a finally block once the grids and any
 * return value have been read.
 */
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace IxveNix.Win.CommonBoxs
{
    /// <summary>
    /// Modal picker form whose public finder methods fill both grids; a finder must run before the
    /// form is shown, because the grids stay empty until then.
    /// </summary>
    public class 새문안교인보류동명이인선택 : BasicPageBase
    {
        /// <summary>
        /// Row index of the pick inside the grid named by _formGbn; it only has meaning after a
        /// double-click has closed the form with OK.
        /// </summary>
        private int selectedIndex;
        /// <summary>
        /// Upper grid, bound to the rows matched in the main person table; a double-click here sets
        /// _formGbn to "1".
        /// </summary>
        private Controls.DimodeDataGridView P;
        private Controls.CaldalixButton caldalixButton1;
        /// <summary>
        /// Lower grid, bound to the rows matched in Constants.TblNm.PDELETE; a double-click here
        /// sets _formGbn to "2".
        /// </summary>
        private Controls.DimodeDataGridView PDelete;
        private Controls.DimodeLabel caldalixLabel1;
        private Controls.DimodeLabel caldalixLabel2;

        /// <summary>
        /// "1" when the pick came from P, "2" when it came from PDelete; each double-click handler
        /// sets it before closing with OK, so an OK result always has a matching value.
        /// </summary>
        private string _formGbn = "";

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs the name search against both tables and fills both grids, but never shows the
        /// dialog and always returns an empty DictionaryEntry, so a caller has to show the form
        /// itself. encType must not be null, because it is compared with Equals on the instance.
        /// </summary>
        public  DictionaryEntry FindPidByNameLike( string encType, string key, string NAME)
        {
            DataSet dataSet = null;
            DataSet dataSetDelete = null;
            // The key is placed inside a quoted literal in every decrypt call, so it is escaped
            // the same way as the name.
            key = EscapeSql(key);
            NAME = EscapeSql(NAME);

            try
            {
                ArrayList selectColumns = new ArrayList();
                selectColumns.Add("ID");
                selectColumns.Add("NAME");
                selectColumns.Add("NAMEDISTINCT");
                selectColumns.Add("STATE");
                selectColumns.Add("STATE1");
                selectColumns.Add("RANGE");
                selectColumns.Add("RANGE1");
                selectColumns.Add("RANGE2");
                selectColumns.Add("RANGE3");
                selectColumns.Add("PARTNER");
                // "" or "ALL" selects the server-side decrypted values under the plain column
                // names, while "PART" reads the TEL and HANDPHONE columns directly. Any other
                // value selects neither pair, and so does the BUNJI check below, leaving three
                // fewer columns than the 19 captions.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                }
                else if (encType.Equals("PART"))
                {
                    selectColumns.Add("TEL");
                    selectColumns.Add("HANDPHONE");
                }
                selectColumns.Add("CVNAME");
                selectColumns.Add("CVNAME1");
                selectColumns.Add("BIRTH");
                selectColumns.Add("AGE");
                selectColumns.Add("DONG");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                }
                else if (encType.Equals("PART"))
                {
                    selectColumns.Add("BUNJI");
                }
                selectColumns.Add("RAN1");
                selectColumns.Add("HID");
                selectColumns.Add("CORE");

                // Substring match, e.g. NAME "Kim" gives " NAME like '%Kim%'" and matches every
                // name that contains Kim. A null NAME concatenates as nothing and gives '%%',
                // which matches every non-null name; % or _ typed in the name still act as LIKE
                // wildcards.
                string where = " NAME like '%" + NAME + "%'";
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("", where));

                StringBuilder query = new StringBuilder();

                query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                // The same column list and WHERE clause run against both tables, so both result
                // tables have the same column layout and one set of captions and widths serves
                // both grids.
                dataSet = DataAccess.GetDataSet(query.ToString());

                query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                dataSetDelete = DataAccess.GetDataSet(query.ToString());

                // Captions and widths are applied after binding, so they act on the columns
                // generated from this result; the 19 captions pair in order with the first 19
                // selected columns, ID through RAN1.
                P.DataSource = dataSet.Tables[0];
                // The label array and the size array must keep the same length, 19 each. HID and
                // CORE are fetched but hidden.
                P.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                P.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                P.ColumnsInvisible(new string[] { "HID", "CORE" });
                P.SortDisable();

                PDelete.DataSource = dataSetDelete.Tables[0];
                PDelete.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                PDelete.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                PDelete.ColumnsInvisible(new string[] { "HID", "CORE" });
                PDelete.SortDisable();
            }
            finally
            {
                // Either DataSet may still be null if a query threw, e.g. when the first query
                // fails neither one was assigned, hence the null checks.
                if (dataSet != null)
                    dataSet.Dispose();
                if (dataSetDelete != null)
                    dataSetDelete.Dispose();
            }

            // Key and Value are both null here, whatever the query found.
            return new DictionaryEntry();
        }

        /// <summary>
        /// Same search and grid setup as FindPidByNameLike, then opens the dialog when either table
        /// has a match. The user's pick is not read back, so the return value is always an empty
        /// DictionaryEntry.
        /// </summary>
        public DictionaryEntry FindPHidByNameLike(string encType, string key, string NAME)
        {
            DataSet dataSet = null;
            DataSet dataSetDelete = null;
            key = EscapeSql(key);
            NAME = EscapeSql(NAME);

            try
            {
                ArrayList selectColumns = new ArrayList();
                selectColumns.Add("ID");
                selectColumns.Add("NAME");
                selectColumns.Add("NAMEDISTINCT");
                selectColumns.Add("STATE");
                selectColumns.Add("STATE1");
                selectColumns.Add("RANGE");
                selectColumns.Add("RANGE1");
                selectColumns.Add("RANGE2");
                selectColumns.Add("RANGE3");
                selectColumns.Add("PARTNER");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                }
                else if (encType.Equals("PART"))
                {
                    selectColumns.Add("TEL");
                    selectColumns.Add("HANDPHONE");
                }
                selectColumns.Add("CVNAME");
                selectColumns.Add("CVNAME1");
                selectColumns.Add("BIRTH");
                selectColumns.Add("AGE");
                selectColumns.Add("DONG");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                }
                else if (encType.Equals("PART"))
                {
                    selectColumns.Add("BUNJI");
                }
                selectColumns.Add("RAN1");
                selectColumns.Add("HID");
                selectColumns.Add("CORE");

                string where = " NAME like '%" + NAME + "%'";
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new DictionaryEntry("", where));

                StringBuilder query = new StringBuilder();

                query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                dataSet = DataAccess.GetDataSet(query.ToString());

                query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                dataSetDelete = DataAccess.GetDataSet(query.ToString());

                P.DataSource = dataSet.Tables[0];
                P.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                P.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                P.ColumnsInvisible(new string[] { "HID", "CORE" });
                P.SortDisable();

                PDelete.DataSource = dataSetDelete.Tables[0];
                PDelete.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                PDelete.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                PDelete.ColumnsInvisible(new string[] { "HID", "CORE" });
                PDelete.SortDisable();

                // With no rows in either table the dialog is skipped and the method returns
                // straight away.
                if (dataSet.Tables[0].Rows.Count > 0 ||  dataSetDelete.Tables[0].Rows.Count > 0)
                {
                    ShowDialog();
                }

            }
            finally
            {
                if (dataSet != null)
                    dataSet.Dispose();
                if (dataSetDelete != null)
                    dataSetDelete.Dispose();
            }

            return new DictionaryEntry();
        }

        /// <summary>
        /// Only builds the controls; the grids get data from one of the finder methods.
        /// </summary>
        public 새문안교인보류동명이인선택()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the chosen row as (ID, NAME) and sets formGubun to "1" for the upper grid or "2"
        /// for the lower one. An empty entry comes back when nothing matched or the dialog closed
        /// with Cancel, and in those cases formGubun is left as the caller passed it.
        /// </summary>
        public DictionaryEntry FindPidByNameLike1(string encType, string key, string NAME, ref string formGubun)
        {
            DataSet dataSet = null;
            DataSet dataSetDelete = null;
            key = EscapeSql(key);
            NAME = EscapeSql(NAME);

            try
            {
                // In the "lamp" environment the column set is fixed and always decrypted, so
                // encType is ignored there. That branch also adds ADDR and REGDAY and sorts the
                // rows.
                if (Constants.StDf.C_ENV.Equals("lamp"))
                {
                    ArrayList selectColumns = new ArrayList();
                    selectColumns.Add("ID");
                    selectColumns.Add("NAME");
                    selectColumns.Add("NAMEDISTINCT");
                    selectColumns.Add("CVNAME1");
                    selectColumns.Add("STATE");
                    selectColumns.Add("STATE1");
                    selectColumns.Add("BIRTH");
                    selectColumns.Add("AGE");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    selectColumns.Add("PARTNER");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', ADDRENC) ADDR");
                    selectColumns.Add("RANGE");
                    selectColumns.Add("RANGE1");
                    selectColumns.Add("RANGE2");
                    selectColumns.Add("RANGE3");
                    selectColumns.Add("REGDAY");
                    selectColumns.Add("CVNAME");
                    selectColumns.Add("DONG");
                    selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    selectColumns.Add("RAN1");
                    selectColumns.Add("HID");
                    selectColumns.Add("CORE");

                    // Sort keys in priority order: NAME, then NAMEDISTINCT, STATE and RANGE, all
                    // ascending.
                    ArrayList orderColumns = new ArrayList();
                    orderColumns.Add(new DictionaryEntry("NAME", "ASC"));
                    orderColumns.Add(new DictionaryEntry("NAMEDISTINCT", "ASC"));
                    orderColumns.Add(new DictionaryEntry("STATE", "ASC"));
                    orderColumns.Add(new DictionaryEntry("RANGE", "ASC"));

                    // Same substring match as the other finders, with the same null and wildcard
                    // behaviour.
                    string where = " NAME like '%" + NAME + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new DictionaryEntry("", where));

                    StringBuilder query = new StringBuilder();

                    query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                    // This branch and the else branch below read Constants.TblNm.P, while the two
                    // methods above read Constants.TblNm.PTABLE.
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    // The ORDER BY is appended after the WHERE, and the same order is used for
                    // both tables.
                    query.AppendLine(SQLStringBuilder.GetOrder(orderColumns));
                    dataSet = DataAccess.GetDataSet(query.ToString());

                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(orderColumns));
                    dataSetDelete = DataAccess.GetDataSet(query.ToString());

                    P.DataSource = dataSet.Tables[0];
                    // The 17 captions and 17 widths pair in order with the first 17 selected
                    // columns, ID through REGDAY. The six columns hidden below are exactly the
                    // last six selected, CVNAME through CORE.
                    P.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "상세직분", "등록구분", "교인구분", "생일", "나이", "휴대전화", "전화", "배우자", "전체주소",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "등록일"});
                    P.ColumnsSize(new int[] { 50, 65, 30, 60, 60, 60, 70, 45, 85, 85, 65, 260, 55, 60, 60, 60, 70 });
                    P.ColumnsInvisible(new string[] { "HID", "CORE", "DONG", "CVNAME", "BUNJI", "RAN1" });
                    P.SortDisable();

                    PDelete.DataSource = dataSetDelete.Tables[0];
                    PDelete.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "상세직분", "등록구분", "교인구분", "생일", "나이", "휴대전화", "전화", "배우자", "전체주소",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "등록일"});
                    PDelete.ColumnsSize(new int[] { 50, 65, 30, 60, 60, 60, 70, 45, 85, 85, 65, 260, 55, 60, 60, 60, 70 });
                    PDelete.ColumnsInvisible(new string[] { "HID", "CORE", "DONG", "CVNAME", "BUNJI", "RAN1" });
                    PDelete.SortDisable();

                    // ShowDialog blocks until a double-click closes the form with OK or the close
                    // button or Esc closes it with Cancel.
                    if (dataSet.Tables[0].Rows.Count > 0 || dataSetDelete.Tables[0].Rows.Count > 0)
                    {
                        ShowDialog();
                        // Cancel comes from caldalixButton1, which is also the form's
                        // CancelButton, or from 닫기_Click, and means no choice was made.
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return new DictionaryEntry();
                        }
                        else if (this.DialogResult == DialogResult.OK)
                        {
                            // _formGbn tells which grid selectedIndex belongs to. Because
                            // ShowDialog only hides the form on close, both grids still hold their
                            // rows here.
                            if (_formGbn.Equals("1"))
                            { // 교인에서 선택
                                formGubun = "1";
                                // ID and NAME are read by column name, so they survive changes to
                                // column order or visibility, but a value that is null in the grid
                                // would throw on ToString.
                                return new DictionaryEntry(this.P.Rows[selectedIndex].Cells["ID"].Value.ToString(), this.P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            { // 보류에서 선택
                                formGubun = "2";
                                return new DictionaryEntry(this.PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), this.PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // Non-"lamp" path: same column rules as FindPidByNameLike, read from
                    // Constants.TblNm.P and with no ORDER BY.
                    ArrayList selectColumns = new ArrayList();
                    selectColumns.Add("ID");
                    selectColumns.Add("NAME");
                    selectColumns.Add("NAMEDISTINCT");
                    selectColumns.Add("STATE");
                    selectColumns.Add("STATE1");
                    selectColumns.Add("RANGE");
                    selectColumns.Add("RANGE1");
                    selectColumns.Add("RANGE2");
                    selectColumns.Add("RANGE3");
                    selectColumns.Add("PARTNER");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    }
                    else if (encType.Equals("PART"))
                    {
                        selectColumns.Add("TEL");
                        selectColumns.Add("HANDPHONE");
                    }
                    selectColumns.Add("CVNAME");
                    selectColumns.Add("CVNAME1");
                    selectColumns.Add("BIRTH");
                    selectColumns.Add("AGE");
                    selectColumns.Add("DONG");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        selectColumns.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    }
                    else if (encType.Equals("PART"))
                    {
                        selectColumns.Add("BUNJI");
                    }
                    selectColumns.Add("RAN1");
                    selectColumns.Add("HID");
                    selectColumns.Add("CORE");

                    string where = " NAME like '%" + NAME + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new DictionaryEntry("", where));

                    StringBuilder query = new StringBuilder();

                    query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    dataSet = DataAccess.GetDataSet(query.ToString());

                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(selectColumns));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    dataSetDelete = DataAccess.GetDataSet(query.ToString());

                    // The captions, widths and hidden columns here match those in
                    // FindPidByNameLike, since the column list is the same.
                    P.DataSource = dataSet.Tables[0];
                    P.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                    P.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                    P.ColumnsInvisible(new string[] { "HID", "CORE" });
                    P.SortDisable();

                    PDelete.DataSource = dataSetDelete.Tables[0];
                    PDelete.ColumnsLabelText(new string[] {
                        "ID", "이름", " ", "교인구분1", "교인구분2",
                        Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체"});
                    PDelete.ColumnsSize(new int[] { 50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100 });
                    PDelete.ColumnsInvisible(new string[] { "HID", "CORE" });
                    PDelete.SortDisable();

                    // Same dialog handling as the "lamp" branch; only the columns differ.
                    if (dataSet.Tables[0].Rows.Count > 0 || dataSetDelete.Tables[0].Rows.Count > 0)
                    {
                        ShowDialog();
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return new DictionaryEntry();
                        }
                        else if (this.DialogResult == DialogResult.OK)
                        {
                            if (_formGbn.Equals("1"))
                            { // 교인에서 선택
                                formGubun = "1";
                                return new DictionaryEntry(this.P.Rows[selectedIndex].Cells["ID"].Value.ToString(), this.P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            { // 보류에서 선택
                                formGubun = "2";
                                return new DictionaryEntry(this.PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), this.PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                        }
                    }
                }
            }
            finally
            {
                // The return expressions above are evaluated before this block runs, so the cell
                // values are read before either DataSet is disposed.
                if (dataSet != null)
                    dataSet.Dispose();
                if (dataSetDelete != null)
                    dataSetDelete.Dispose();
            }

            // Reached when nothing matched, or when the dialog ended with a result other than OK
            // or Cancel.
            return new DictionaryEntry();
        }
        /// <summary>
        /// Closes the form with Cancel, which the finder methods treat as no choice.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Uses CurrentRow rather than e.RowIndex, so the pick is whichever row is current in P;
        /// the null check covers an empty grid.
        /// </summary>
        private void P_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.P.CurrentRow == null)
                return;
            // Both fields are set before DialogResult, because setting DialogResult on a modal
            // form ends ShowDialog and the finder then reads them.
            _formGbn = "1";
            selectedIndex = this.P.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void P_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Clears any highlight as soon as it appears, so no row in P stays marked; CurrentRow,
        /// which the double-click handler reads, is not affected.
        /// </summary>
        private void P_SelectionChanged(object sender, EventArgs e)
        {
            P.ClearSelection();
        }

        /// <summary>
        /// Same highlight clearing for the lower grid.
        /// </summary>
        private void PDelete_SelectionChanged(object sender, EventArgs e)
        {
            PDelete.ClearSelection();
        }

        /// <summary>
        /// Mirror of P_CellDoubleClick for the lower grid; it marks the pick with "2" so the finder
        /// reads the row from PDelete.
        /// </summary>
        private void PDelete_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.PDelete.CurrentRow == null)
                return;
            _formGbn = "2";
            selectedIndex = this.PDelete.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Container for designer components; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base form
        /// release its controls.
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
        /// Builds both read-only grids with single selection; P uses cell selection and PDelete
        /// full-row selection. It wires the double-click and selection handlers, and makes
        /// caldalixButton1 the CancelButton with DialogResult Cancel, so the button or Esc ends the
        /// dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P = new IxveNix.Win.Controls.DimodeDataGridView();
            this.caldalixButton1 = new IxveNix.Win.Controls.CaldalixButton();
            this.PDelete = new IxveNix.Win.Controls.DimodeDataGridView();
            this.caldalixLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.caldalixLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            ((System.ComponentModel.ISupportInitialize)(this.P)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // P
            // 
            this.P.AllowUserToAddRows = false;
            this.P.AllowUserToDeleteRows = false;
            this.P.AllowUserToResizeRows = false;
            this.P.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.P.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.P.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.P.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.P.DefaultCellStyle = dataGridViewCellStyle2;
            this.P.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.P.Location = new System.Drawing.Point(11, 27);
            this.P.Margin = new System.Windows.Forms.Padding(2);
            this.P.MultiSelect = false;
            this.P.Name = "P";
            this.P.ReadOnly = true;
            this.P.RowHeadersVisible = false;
            this.P.RowTemplate.Height = 23;
            this.P.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.P.Size = new System.Drawing.Size(1003, 261);
            this.P.StandardTab = true;
            this.P.TabIndex = 0;
            this.P.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.P_CellDoubleClick);
            this.P.KeyDown += new System.Windows.Forms.KeyEventHandler(this.P_KeyDown);
            this.P.SelectionChanged += new System.EventHandler(this.P_SelectionChanged);
            // 
            // caldalixButton1
            // 
            this.caldalixButton1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.닫기;
            this.caldalixButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.caldalixButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixButton1.Location = new System.Drawing.Point(938, 2);
            this.caldalixButton1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.caldalixButton1.Name = "caldalixButton1";
            this.caldalixButton1.Size = new System.Drawing.Size(75, 23);
            this.caldalixButton1.TabIndex = 1;
            this.caldalixButton1.Text = "닫기(&X)";
            // 
            // PDelete
            // 
            this.PDelete.AllowUserToAddRows = false;
            this.PDelete.AllowUserToDeleteRows = false;
            this.PDelete.AllowUserToResizeRows = false;
            this.PDelete.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.PDelete.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PDelete.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.PDelete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PDelete.DefaultCellStyle = dataGridViewCellStyle4;
            this.PDelete.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.PDelete.Location = new System.Drawing.Point(10, 304);
            this.PDelete.Margin = new System.Windows.Forms.Padding(2);
            this.PDelete.MultiSelect = false;
            this.PDelete.Name = "PDelete";
            this.PDelete.ReadOnly = true;
            this.PDelete.RowHeadersVisible = false;
            this.PDelete.RowTemplate.Height = 23;
            this.PDelete.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PDelete.Size = new System.Drawing.Size(1003, 247);
            this.PDelete.StandardTab = true;
            this.PDelete.TabIndex = 2;
            this.PDelete.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PDelete_CellDoubleClick);
            this.PDelete.SelectionChanged += new System.EventHandler(this.PDelete_SelectionChanged);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel1.Location = new System.Drawing.Point(12, 9);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel1.TabIndex = 3;
            this.caldalixLabel1.Text = "교인";
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel2.Location = new System.Drawing.Point(12, 290);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel2.TabIndex = 4;
            this.caldalixLabel2.Text = "보류";
            // 
            // 교인보류동명이인선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.caldalixButton1;
            this.ClientSize = new System.Drawing.Size(1025, 562);
            this.Controls.Add(this.caldalixLabel2);
            this.Controls.Add(this.caldalixLabel1);
            this.Controls.Add(this.PDelete);
            this.Controls.Add(this.caldalixButton1);
            this.Controls.Add(this.P);
            this.Name = "교인보류동명이인선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교인/보류 확인 창";
            ((System.ComponentModel.ISupportInitialize)(this.P)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PDelete)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
