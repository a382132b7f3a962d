/*
 * Searches two tables for people whose NAME contains a given text, and lets the user pick one row
 * from either of two grids in a modal dialog. FindPidByNameLike1 builds a column list, runs the
 * same SELECT against Constants.TblNm.P and Constants.TblNm.PDELETE, and binds the results to the
 * P and PDelete grids. When the caller asks for it, phone and address columns are decrypted on the
 * server with a caller-supplied key. The form is shown only when either query returned rows; a
 * double-click records which grid (_formGbn) and which row (selectedIndex), closes with OK, and
 * the method then reads ID and NAME from that row. The three cboOrder combo boxes chain so each
 * excludes earlier choices, and their indexes are restored from the registry on construction and
 * saved again when the form closes.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.BaseForms;
using IxveNix.Common;

namespace IxveNix.Win.CommonBoxs
{
    public partial class 교인보류동명이인선택 : BasicPageBase
    {
        /// <summary>
        /// Row index in P or PDelete captured by the double-click handlers. FindPidByNameLike1
        /// reads it only after ShowDialog returns OK, together with _formGbn, to know which grid
        /// the index belongs to. Nothing resets it, so it keeps its value from one call to the next
        /// on the same instance.
        /// </summary>
        int selectedIndex;
        public 교인보류동명이인선택()
        {
            // InitializeComponent wires the three SelectedIndexChanged handlers, so the list
            // filling and index assignments below already run the combo chaining logic.
            InitializeComponent();
            // The lists must be filled before the registry restore, because the saved values are
            // indexes into these lists.
            FillComboBox();
            // The heading over the PDelete grid takes its text from Constants.StDf.PDELETENAME in
            // place of the designer text.
            caldalixLabel2.Text = Constants.StDf.PDELETENAME;
            // An empty ORDERINDEX1 (nothing saved yet) selects index 1. ORDERINDEX2 and
            // ORDERINDEX3 have no such default: when empty they keep whatever the filling and the
            // earlier handlers left.
            if (DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX1").Equals("")) cboOrder1.SelectedIndex = 1;
            else
            {
                // Convert.ToInt32 throws on text that is not a number, and a combo index outside
                // the list throws as well; either way the catch leaves the combo with no
                // selection. A saved "2" selects the third item, while a saved "-1" (written by
                // FormClosed when nothing was chosen) parses and also clears the selection.
                try
                {
                    cboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX1"));
                }
                catch
                {
                    cboOrder1.SelectedIndex = -1;
                }
            }
            // cboOrder1 is restored first because its change handler rebuilds cboOrder2's list
            // without the item cboOrder1 chose. The saved ORDERINDEX2 is an index into that
            // shortened list, which matches how FormClosed saved it.
            if (!DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX2").Equals(""))
            {
                try
                {
                    cboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX2"));
                }
                catch
                {
                    cboOrder2.SelectedIndex = -1;
                }
            }
            // By this point cboOrder2's handler has rebuilt cboOrder3 without the two items
            // already chosen, so the saved ORDERINDEX3 is applied to the shortened list it was
            // taken from.
            if (!DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX3").Equals(""))
            {
                try
                {
                    cboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile("PERSONSEARCH", "ORDERINDEX3"));
                }
                catch
                {
                    cboOrder3.SelectedIndex = -1;
                }
            }
        }
        /// <summary>
        /// Records which grid the last double-click came from: "1" for P and "2" for PDelete. It
        /// stays empty until the first double-click, only the double-click handlers change it, and
        /// like selectedIndex it survives between calls.
        /// </summary>
        private string _formGbn = "";

        /// <summary>
        /// Doubles every single quote so that a value can sit inside a quoted SQL string literal;
        /// for example a'b becomes a''b. A null input is returned as null. It is applied to both
        /// the decryption key and the NAME search text before they are concatenated into the
        /// queries.
        /// </summary>
        private static string SqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// 콤보 박스 값 채우기
        /// </summary>
        private void FillComboBox()
        {
            // All three combos get the same list from PTable.FillDefaultOrderLIst2. The change
            // handlers depend on that, because they remove items by the index chosen in another
            // combo. Any failure is reported through DisplayError, and the constructor goes on.
            try
            {
                PTable.FillDefaultOrderLIst2(ref cboOrder1);
                PTable.FillDefaultOrderLIst2(ref cboOrder2);
                PTable.FillDefaultOrderLIst2(ref cboOrder3);
            }
            catch (Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// PID 찾기
        /// </summary>
        /// <param name="NAME"></param>
        /// <returns></returns>
        public DictionaryEntry FindPidByNameLike(String encType, String key, String NAME)
        {
            // Runs the NAME-contains search against Constants.TblNm.PTABLE and
            // Constants.TblNm.PDELETE and binds both grids, but does not show the form. It always
            // returns default(DictionaryEntry), whose Key and Value are null. Query errors are not
            // caught here: they reach the caller after the finally block has disposed any data set
            // already loaded.
            DataSet dsP = null;
            DataSet dsPDelete = null;
            try
            {
                // The key is quoted once here and then embedded in every dbo.ftnGetDecryptNData
                // call below.
                key = SqlLiteral(key);
                ArrayList fieldList_sel = new ArrayList();
                fieldList_sel.Add("ID");
                fieldList_sel.Add("NAME");
                fieldList_sel.Add("NAMEDISTINCT");
                fieldList_sel.Add("STATE");
                fieldList_sel.Add("STATE1");
                fieldList_sel.Add("RANGE");
                fieldList_sel.Add("RANGE1");
                fieldList_sel.Add("RANGE2");
                fieldList_sel.Add("RANGE3");
                fieldList_sel.Add("PARTNER");
                // An encType of "" or "ALL" selects TEL and HANDPHONE through
                // dbo.ftnGetDecryptNData on the TELENC and HANDPHONEENC columns, aliased back to
                // TEL and HANDPHONE. "PART" reads the plain TEL and HANDPHONE columns. Any other
                // value selects neither.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                }
                else if (encType.Equals("PART"))
                {
                    fieldList_sel.Add("TEL");
                    fieldList_sel.Add("HANDPHONE");
                }
                fieldList_sel.Add("CVNAME");
                fieldList_sel.Add("CVNAME1");
                fieldList_sel.Add("BIRTH");
                fieldList_sel.Add("AGE");
                fieldList_sel.Add("DONG");
                // The same three-way choice decides BUNJI. With "", "ALL" or "PART" the list ends
                // at 21 columns: the 19 that get labels plus HID and CORE.
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                }
                else if (encType.Equals("PART"))
                {
                    fieldList_sel.Add("BUNJI");
                }
                fieldList_sel.Add("RAN1");
                fieldList_sel.Add("HID");
                fieldList_sel.Add("CORE");

                // The search text is wrapped in % on both sides. For a NAME of ab the filter is
                // NAME like '%ab%', which matches every name containing ab, not only exact
                // matches.
                string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                ArrayList arrOrder = new ArrayList();
                // The ORDER BY follows the three combo choices, first to third, as they stand at
                // the moment of the call.
                arrOrder.Add(cboOrder1.SelectedItemKey); arrOrder.Add(cboOrder2.SelectedItemKey); arrOrder.Add(cboOrder3.SelectedItemKey);
                StringBuilder query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                // Both queries share the select list, filter and order and differ only in the
                // table, so the two grids get identical column layouts.
                dsP = DataAccess.GetDataSet(query.ToString());
                query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                dsPDelete = DataAccess.GetDataSet(query.ToString());
                // The label, width and hide calls act on the columns created by this binding, so
                // they come after it.
                P.DataSource = dsP.Tables[0];
                // The 19 labels and 19 widths cover the 19 columns before HID and CORE. Those two
                // stay in the data source but are hidden.
                P.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                P.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                P.ColumnsInvisible("HID", "CORE");
                P.SortDisable();
                PDelete.DataSource = dsPDelete.Tables[0];
                PDelete.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                PDelete.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                PDelete.ColumnsInvisible("HID", "CORE");
                PDelete.SortDisable();
            }
            finally
            {
                // The finally block runs on success and on exception alike. The grids stay bound
                // to the tables taken from these data sets.
                if (dsP != null) dsP.Dispose();
                if (dsPDelete != null) dsPDelete.Dispose();
            }
            // Reached on every path that does not throw, so callers always get an empty entry from
            // this method.
            return (DictionaryEntry)default(DictionaryEntry);
        }
        /// <summary>
        /// PID 찾기
        /// </summary>
        /// <param name="NAME"></param>
        /// <returns></returns>
        public DictionaryEntry FindPHidByNameLike(String encType, String key, String NAME)
        {
            // Uses the same search, columns, tables and sort as FindPidByNameLike, but also shows
            // the form modally when either table returned at least one row. The dialog's outcome
            // is not read: the method returns default(DictionaryEntry) whether the user
            // double-clicks a row, closes the form or no rows were found.
            DataSet dsP = null;
            DataSet dsPDelete = null;
            try
            {
                key = SqlLiteral(key);
                ArrayList fieldList_sel = new ArrayList();
                fieldList_sel.Add("ID");
                fieldList_sel.Add("NAME");
                fieldList_sel.Add("NAMEDISTINCT");
                fieldList_sel.Add("STATE");
                fieldList_sel.Add("STATE1");
                fieldList_sel.Add("RANGE");
                fieldList_sel.Add("RANGE1");
                fieldList_sel.Add("RANGE2");
                fieldList_sel.Add("RANGE3");
                fieldList_sel.Add("PARTNER");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                }
                else if (encType.Equals("PART"))
                {
                    fieldList_sel.Add("TEL");
                    fieldList_sel.Add("HANDPHONE");
                }
                fieldList_sel.Add("CVNAME");
                fieldList_sel.Add("CVNAME1");
                fieldList_sel.Add("BIRTH");
                fieldList_sel.Add("AGE");
                fieldList_sel.Add("DONG");
                if (encType.Equals("") || encType.Equals("ALL"))
                {
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                }
                else if (encType.Equals("PART"))
                {
                    fieldList_sel.Add("BUNJI");
                }
                fieldList_sel.Add("RAN1");
                fieldList_sel.Add("HID");
                fieldList_sel.Add("CORE");

                string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                ArrayList arrOrder = new ArrayList();
                arrOrder.Add(cboOrder1.SelectedItemKey); arrOrder.Add(cboOrder2.SelectedItemKey); arrOrder.Add(cboOrder3.SelectedItemKey);
                StringBuilder query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                query.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                dsP = DataAccess.GetDataSet(query.ToString());
                query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                dsPDelete = DataAccess.GetDataSet(query.ToString());
                P.DataSource = dsP.Tables[0];
                P.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                P.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                P.ColumnsInvisible("HID", "CORE");
                P.SortDisable();
                PDelete.DataSource = dsPDelete.Tables[0];
                PDelete.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                PDelete.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                PDelete.ColumnsInvisible("HID", "CORE");
                PDelete.SortDisable();
                // ShowDialog blocks until a double-click or a close ends the dialog. When both
                // tables are empty, the form is never shown.
                if (dsP.Tables[0].Rows.Count > 0 || dsPDelete.Tables[0].Rows.Count > 0)
                {
                    this.ShowDialog();
                }
            }
            finally
            {
                if (dsP != null) dsP.Dispose();
                if (dsPDelete != null) dsPDelete.Dispose();
            }
            return (DictionaryEntry)default(DictionaryEntry);
        }
        /// <summary>
        /// Returns the ID (as Key) and NAME (as Value) of the row the user double-clicks, both as
        /// strings, and sets formGubun to "1" for the P grid or "2" for PDelete. When no rows
        /// match, or the dialog ends with any result other than OK, it returns
        /// default(DictionaryEntry) and formGubun keeps the value passed in. Constants.StDf.C_ENV
        /// picks one of four branches that differ in select list, labels and sort; all four read
        /// Constants.TblNm.P rather than PTABLE.
        /// </summary>
        public DictionaryEntry FindPidByNameLike1(String encType, String key, String NAME, ref string formGubun)
        {
            DataSet dsP = null;
            DataSet dsPDelete = null;
            try
            {
                // The key is quoted once for all four branches.
                key = SqlLiteral(key);
                // The "lamp" branch always decrypts HANDPHONE, TEL, ADDR and BUNJI with the key,
                // whatever encType is. It also keeps the user's three cboOrder choices as the
                // sort, while the other branches sort by NAME ascending only.
                if (Constants.StDf.C_ENV.Equals("lamp"))
                {
                    // This list has 23 columns in this order. The first 17 get labels and widths,
                    // and the remaining six (CVNAME, DONG, BUNJI, RAN1, HID, CORE) are hidden
                    // further down.
                    ArrayList fieldList_sel = new ArrayList();
                    fieldList_sel.Add("ID");
                    fieldList_sel.Add("NAME");
                    fieldList_sel.Add("NAMEDISTINCT");
                    fieldList_sel.Add("CVNAME1");
                    fieldList_sel.Add("STATE");
                    fieldList_sel.Add("STATE1");
                    fieldList_sel.Add("BIRTH");
                    fieldList_sel.Add("AGE");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                    fieldList_sel.Add("PARTNER");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', ADDRENC) ADDR");
                    fieldList_sel.Add("RANGE");
                    fieldList_sel.Add("RANGE1");
                    fieldList_sel.Add("RANGE2");
                    fieldList_sel.Add("RANGE3");
                    fieldList_sel.Add("REGDAY");
                    fieldList_sel.Add("CVNAME");
                    fieldList_sel.Add("DONG");
                    fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    fieldList_sel.Add("RAN1");
                    fieldList_sel.Add("HID");
                    fieldList_sel.Add("CORE");

                    ArrayList arrOrder = new ArrayList();
                    arrOrder.Add(cboOrder1.SelectedItemKey); arrOrder.Add(cboOrder2.SelectedItemKey); arrOrder.Add(cboOrder3.SelectedItemKey);

                    string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                    StringBuilder query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                    dsP = DataAccess.GetDataSet(query.ToString());
                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(arrOrder));
                    dsPDelete = DataAccess.GetDataSet(query.ToString());
                    P.DataSource = dsP.Tables[0];
                    P.ColumnsLabelText("ID", "이름", " ", "상세직분", "등록구분", "교인구분", "생일", "나이", "휴대전화", "전화", "배우자", "전체주소", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "등록일");
                    P.ColumnsSize(50, 65, 30, 60, 60, 60, 70, 45, 85, 85, 65, 260, 55, 60, 60, 60, 70);
                    // Hiding these six leaves exactly the 17 labelled columns visible.
                    P.ColumnsInvisible("HID", "CORE", "DONG", "CVNAME", "BUNJI", "RAN1");
                    P.SortDisable();
                    PDelete.DataSource = dsPDelete.Tables[0];
                    PDelete.ColumnsLabelText("ID", "이름", " ", "상세직분", "등록구분", "교인구분", "생일", "나이", "휴대전화", "전화", "배우자", "전체주소", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "등록일");
                    PDelete.ColumnsSize(50, 65, 30, 60, 60, 60, 70, 45, 85, 85, 65, 260, 55, 60, 60, 60, 70);
                    PDelete.ColumnsInvisible("HID", "CORE", "DONG", "CVNAME", "BUNJI", "RAN1");
                    PDelete.SortDisable();
                    // The form is shown only when at least one of the two tables has a row.
                    // Otherwise control falls through to the default return at the end of the
                    // method.
                    if (dsP.Tables[0].Rows.Count > 0 || dsPDelete.Tables[0].Rows.Count > 0)
                    {
                        // DialogResult tells how the dialog ended. Cancel comes from the close
                        // button (its DialogResult is Cancel and it is the form's CancelButton),
                        // from 닫기_Click or from the window's close box. OK comes only from a grid
                        // double-click.
                        this.ShowDialog();
                        //1 교인, 2 보류
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return default(DictionaryEntry);
                        }
                        if (this.DialogResult == DialogResult.OK)
                        {
                            if (_formGbn.Equals("1"))
                            {
                                formGubun = "1";
                                // selectedIndex was taken from P.CurrentRow in P_CellDoubleClick.
                                // The ID and NAME cells are converted to strings here, before the
                                // finally block disposes the data sets. For example,
                                // double-clicking the row at index 3 of P returns that row's ID
                                // and NAME, with formGubun set to "1".
                                return new DictionaryEntry(P.Rows[selectedIndex].Cells["ID"].Value.ToString(), P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            {
                                formGubun = "2";
                                // Works the same way for PDelete, with formGubun set to "2";
                                // selectedIndex is then a row index in PDelete.
                                return new DictionaryEntry(PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());

                            }
                        }
                    }
                }
                else if (Constants.StDf.C_ENV.Equals("landerel"))
                {
                    // Selects the same columns as the fallback branch, except that BIRTH moves to
                    // fourth place right after NAMEDISTINCT, and the labels follow that order.
                    // encType chooses decrypted, plain or no TEL, HANDPHONE and BUNJI, as in
                    // FindPidByNameLike.
                    ArrayList fieldList_sel = new ArrayList();
                    fieldList_sel.Add("ID");
                    fieldList_sel.Add("NAME");
                    fieldList_sel.Add("NAMEDISTINCT");
                    fieldList_sel.Add("BIRTH");
                    fieldList_sel.Add("STATE");
                    fieldList_sel.Add("STATE1");
                    fieldList_sel.Add("RANGE");
                    fieldList_sel.Add("RANGE1");
                    fieldList_sel.Add("RANGE2");
                    fieldList_sel.Add("RANGE3");
                    fieldList_sel.Add("PARTNER");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("TEL");
                        fieldList_sel.Add("HANDPHONE");
                    }
                    fieldList_sel.Add("CVNAME");
                    fieldList_sel.Add("CVNAME1");
                    fieldList_sel.Add("AGE");
                    fieldList_sel.Add("DONG");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("BUNJI");
                    }
                    fieldList_sel.Add("RAN1");
                    fieldList_sel.Add("HID");
                    fieldList_sel.Add("CORE");

                    // The sort here is fixed to NAME ascending; this branch does not read the
                    // cboOrder selections.
                    ArrayList fieldList_ord = new ArrayList();
                    fieldList_ord.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                    StringBuilder query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsP = DataAccess.GetDataSet(query.ToString());

                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsPDelete = DataAccess.GetDataSet(query.ToString());
                    P.DataSource = dsP.Tables[0];
                    P.ColumnsLabelText("ID", "이름", " ", "생일", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "나이", "동", "번지", "가족전체");
                    P.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    P.ColumnsInvisible("HID", "CORE");
                    P.SortDisable();
                    PDelete.DataSource = dsPDelete.Tables[0];
                    PDelete.ColumnsLabelText("ID", "이름", " ", "생일", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "나이", "동", "번지", "가족전체");
                    PDelete.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    PDelete.ColumnsInvisible("HID", "CORE");
                    PDelete.SortDisable();
                    if (dsP.Tables[0].Rows.Count > 0 || dsPDelete.Tables[0].Rows.Count > 0)
                    {
                        // The dialog is read the same way as in the lamp branch: Cancel gives an
                        // empty entry, and OK returns the double-clicked row from the grid named
                        // by _formGbn.
                        this.ShowDialog();
                        //1 교인, 2 보류
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return default(DictionaryEntry);
                        }
                        if (this.DialogResult == DialogResult.OK)
                        {
                            if (_formGbn.Equals("1"))
                            {
                                formGubun = "1";
                                return new DictionaryEntry(P.Rows[selectedIndex].Cells["ID"].Value.ToString(), P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            {
                                formGubun = "2";
                                return new DictionaryEntry(PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                        }
                    }
                }
                else if (Constants.StDf.C_ENV.Equals("dalnoria"))
                {
                    // This setup uses the same columns, labels, sizes and fixed NAME sort as the
                    // landerel branch.
                    ArrayList fieldList_sel = new ArrayList();
                    fieldList_sel.Add("ID");
                    fieldList_sel.Add("NAME");
                    fieldList_sel.Add("NAMEDISTINCT");
                    fieldList_sel.Add("BIRTH");
                    fieldList_sel.Add("STATE");
                    fieldList_sel.Add("STATE1");
                    fieldList_sel.Add("RANGE");
                    fieldList_sel.Add("RANGE1");
                    fieldList_sel.Add("RANGE2");
                    fieldList_sel.Add("RANGE3");
                    fieldList_sel.Add("PARTNER");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("TEL");
                        fieldList_sel.Add("HANDPHONE");
                    }
                    fieldList_sel.Add("CVNAME");
                    fieldList_sel.Add("CVNAME1");
                    fieldList_sel.Add("AGE");
                    fieldList_sel.Add("DONG");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("BUNJI");
                    }
                    fieldList_sel.Add("RAN1");
                    fieldList_sel.Add("HID");
                    fieldList_sel.Add("CORE");

                    ArrayList fieldList_ord = new ArrayList();
                    fieldList_ord.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                    StringBuilder query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsP = DataAccess.GetDataSet(query.ToString());

                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsPDelete = DataAccess.GetDataSet(query.ToString());
                    P.DataSource = dsP.Tables[0];
                    P.ColumnsLabelText("ID", "이름", " ", "생일", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "나이", "동", "번지", "가족전체");
                    P.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    P.ColumnsInvisible("HID", "CORE");
                    P.SortDisable();
                    PDelete.DataSource = dsPDelete.Tables[0];
                    PDelete.ColumnsLabelText("ID", "이름", " ", "생일", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "나이", "동", "번지", "가족전체");
                    PDelete.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    PDelete.ColumnsInvisible("HID", "CORE");
                    PDelete.SortDisable();
                    if (dsP.Tables[0].Rows.Count > 0 || dsPDelete.Tables[0].Rows.Count > 0)
                    {
                        // The same show-and-read sequence applies here, with selectedIndex
                        // resolved against P or PDelete according to _formGbn.
                        this.ShowDialog();
                        //1 교인, 2 보류
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return default(DictionaryEntry);
                        }
                        if (this.DialogResult == DialogResult.OK)
                        {
                            if (_formGbn.Equals("1"))
                            {
                                formGubun = "1";
                                return new DictionaryEntry(P.Rows[selectedIndex].Cells["ID"].Value.ToString(), P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            {
                                formGubun = "2";
                                return new DictionaryEntry(PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    // Any other C_ENV value lands here. It uses the same 21-column list and labels
                    // as FindPidByNameLike, but reads Constants.TblNm.P and sorts by NAME
                    // ascending instead of by the combo choices.
                    ArrayList fieldList_sel = new ArrayList();
                    fieldList_sel.Add("ID");
                    fieldList_sel.Add("NAME");
                    fieldList_sel.Add("NAMEDISTINCT");
                    fieldList_sel.Add("STATE");
                    fieldList_sel.Add("STATE1");
                    fieldList_sel.Add("RANGE");
                    fieldList_sel.Add("RANGE1");
                    fieldList_sel.Add("RANGE2");
                    fieldList_sel.Add("RANGE3");
                    fieldList_sel.Add("PARTNER");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', TELENC) TEL");
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', HANDPHONEENC) HANDPHONE");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("TEL");
                        fieldList_sel.Add("HANDPHONE");
                    }
                    fieldList_sel.Add("CVNAME");
                    fieldList_sel.Add("CVNAME1");
                    fieldList_sel.Add("BIRTH");
                    fieldList_sel.Add("AGE");
                    fieldList_sel.Add("DONG");
                    if (encType.Equals("") || encType.Equals("ALL"))
                    {
                        fieldList_sel.Add("dbo.ftnGetDecryptNData('" + key + "', BUNJIENC) BUNJI");
                    }
                    else if (encType.Equals("PART"))
                    {
                        fieldList_sel.Add("BUNJI");
                    }
                    fieldList_sel.Add("RAN1");
                    fieldList_sel.Add("HID");
                    fieldList_sel.Add("CORE");

                    ArrayList fieldList_ord = new ArrayList();
                    fieldList_ord.Add(new System.Collections.DictionaryEntry("NAME", "ASC"));
                    string whereSQL = " NAME like '%" + SqlLiteral(NAME) + "%'";
                    ArrayList arrWhere = new ArrayList();
                    arrWhere.Add(new System.Collections.DictionaryEntry("", whereSQL));
                    StringBuilder query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.P);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsP = DataAccess.GetDataSet(query.ToString());

                    query = new StringBuilder();
                    query.AppendLine(SQLStringBuilder.GetSelect(fieldList_sel));
                    query.AppendLine(" FROM " + Constants.TblNm.PDELETE);
                    query.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.AND));
                    query.AppendLine(SQLStringBuilder.GetOrder(fieldList_ord));
                    dsPDelete = DataAccess.GetDataSet(query.ToString());
                    P.DataSource = dsP.Tables[0];
                    P.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                    P.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    P.ColumnsInvisible("HID", "CORE");
                    P.SortDisable();
                    PDelete.DataSource = dsPDelete.Tables[0];
                    PDelete.ColumnsLabelText("ID", "이름", " ", "교인구분1", "교인구분2", Constants.StDf.TRANGENAME, Constants.StDf.TRANGE1NAME, Constants.StDf.TRANGE2NAME, Constants.StDf.TRANGE3NAME, "배우자", "전화", "휴대전화", "직분", "상세직분", "생일", "나이", "동", "번지", "가족전체");
                    PDelete.ColumnsSize(50, 60, 30, 70, 70, 90, 90, 90, 90, 60, 90, 90, 70, 80, 80, 40, 120, 140, 100);
                    PDelete.ColumnsInvisible("HID", "CORE");
                    PDelete.SortDisable();
                    if (dsP.Tables[0].Rows.Count > 0 || dsPDelete.Tables[0].Rows.Count > 0)
                    {
                        this.ShowDialog();
                        //1 교인, 2 보류
                        if (this.DialogResult == DialogResult.Cancel)
                        {
                            return default(DictionaryEntry);
                        }
                        if (this.DialogResult == DialogResult.OK)
                        {
                            if (_formGbn.Equals("1"))
                            {
                                formGubun = "1";
                                return new DictionaryEntry(P.Rows[selectedIndex].Cells["ID"].Value.ToString(), P.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                            else if (_formGbn.Equals("2"))
                            {
                                formGubun = "2";
                                return new DictionaryEntry(PDelete.Rows[selectedIndex].Cells["ID"].Value.ToString(), PDelete.Rows[selectedIndex].Cells["NAME"].Value.ToString());
                            }
                        }
                    }
                }
            }
            finally
            {
                // The finally block runs after any return value above has been built, so disposing
                // the data sets does not change it. Exceptions from the queries are not caught and
                // reach the caller.
                if (dsP != null) dsP.Dispose();
                if (dsPDelete != null) dsPDelete.Dispose();
            }
            // Reached when no rows matched, or when the dialog closed with OK but _formGbn held
            // neither "1" nor "2".
            return (DictionaryEntry)default(DictionaryEntry);
        }

        /// <summary>
        /// Setting Cancel makes FindPidByNameLike1 return an empty entry. Close also raises
        /// FormClosed, which saves the sort choices.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// A header double-click has RowIndex -1 and is ignored. Otherwise the handler records grid
        /// "1" and the current row of P, then ends the modal dialog with OK so that
        /// FindPidByNameLike1 can read that row.
        /// </summary>
        private void P_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            _formGbn = "1";
            // CurrentRow is used rather than e.RowIndex. P_SelectionChanged removes only the
            // highlight, so CurrentRow still points at the row that was double-clicked.
            selectedIndex = P.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void P_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Every selection change is cleared at once, so the grid never shows a highlighted cell.
        /// ClearSelection leaves the current cell alone, and the double-click handler relies on
        /// that current cell.
        /// </summary>
        private void P_SelectionChanged(object sender, EventArgs e)
        {
            P.ClearSelection();
        }

        /// <summary>
        /// Same as P_SelectionChanged, for PDelete, whose double-click handler reads
        /// PDelete.CurrentRow in the same way.
        /// </summary>
        private void PDelete_SelectionChanged(object sender, EventArgs e)
        {
            PDelete.ClearSelection();
        }

        /// <summary>
        /// Mirrors P_CellDoubleClick for PDelete: it records grid "2" and PDelete's current row
        /// index, then ends the dialog with OK.
        /// </summary>
        private void PDelete_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            _formGbn = "2";
            selectedIndex = PDelete.CurrentRow.Index;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Saves the three combo indexes under PERSONSEARCH so the constructor can restore them
        /// next time. A combo with no selection is saved as "-1", which reads back as no selection.
        /// Registry errors are shown through DisplayError and do not leave the handler.
        /// </summary>
        private void 교인보류동명이인선택_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The indexes saved for cboOrder2 and cboOrder3 are positions in their shortened
                // lists, which is the form in which the constructor reapplies them after the
                // earlier combos have rebuilt those lists.
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX1", cboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX2", cboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile("PERSONSEARCH", "ORDERINDEX3", cboOrder3.SelectedIndex.ToString());
            }
            catch (Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds cboOrder2 from the full list and removes the entry at cboOrder1's index, so
        /// cboOrder2 no longer offers the key already chosen first. This depends on
        /// FillDefaultOrderLIst2 giving every combo the same list in the same order. For example,
        /// with cboOrder1 at index 1, cboOrder2 loses its item 1 and its later items move up one
        /// place.
        /// </summary>
        private void cboOrder1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // -1 means no selection: there is then nothing to exclude, and RemoveAt(-1) would
                // throw.
                if (cboOrder1.SelectedIndex == -1) return;
                PTable.FillDefaultOrderLIst2(ref cboOrder2);
                cboOrder2.Items.RemoveAt(cboOrder1.SelectedIndex);
            }
            catch (Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds cboOrder3 and removes two entries. The first removal, at cboOrder1's index,
        /// makes cboOrder3's list match cboOrder2's, so the second removal, at cboOrder2's index,
        /// drops exactly the item cboOrder2 shows. For example, with items A B C D E: cboOrder1
        /// picks B (index 1), so cboOrder2 holds A C D E; cboOrder2 then picks D (index 2), and
        /// cboOrder3 goes from A C D E to A C E.
        /// </summary>
        private void cboOrder2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder2.SelectedIndex == -1) return;
                PTable.FillDefaultOrderLIst2(ref cboOrder3);
                cboOrder3.Items.RemoveAt(cboOrder1.SelectedIndex);
                cboOrder3.Items.RemoveAt(cboOrder2.SelectedIndex);
            }
            catch (Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// cboOrder3 is last in the chain, so no further list needs rebuilding; its choice reaches
        /// the queries only through SelectedItemKey.
        /// </summary>
        private void cboOrder3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOrder3.SelectedIndex == -1) return;
            }
            catch (Exception Ex)
            {
                DisplayError(this.Name, Ex.Message, Ex);
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }
    }
}
