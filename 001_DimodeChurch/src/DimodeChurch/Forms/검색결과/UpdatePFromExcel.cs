/*
 * Reads the first worksheet of an Excel workbook through Office interop and writes each data row
 * into the person table and its side tables. CheckHeader checks the header row against the
 * template rows in headerDataSet and sets _existNameDistinct, which UpdateDataDefault reads later.
 * The caller must fill headerDataSet before calling CheckHeader or either update method. Each
 * public method opens Excel into the shared app, workbook and worksheet fields, and ReleaseExcel
 * closes them in a finally block. The two update methods choose insert or update for each row from
 * column A, sort the other columns into lists of DictionaryEntry, one list per target table, and
 * turn those into SQL with SQLStringBuilder. They run the SQL through DataAccess and write history
 * entries before the loop, after each person-table statement, and at the end.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.검색결과;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// Call order matters on one instance: CheckHeader first, so that the namedistinct flag
    /// reflects the template, then GetRegCount or an update method on the same file.
    /// </summary>
    public class UpdatePFromExcel
    {
        /// <summary>
        /// Held in fields rather than locals so ReleaseExcel can close whatever the current method
        /// opened, even after an exception part way through. Every public method overwrites these
        /// fields, so one instance can serve only one workbook operation at a time; they are null
        /// between calls.
        /// </summary>
        Excel.Application app = null;
        Excel._Workbook workbook = null;
        Excel._Worksheet worksheet = null;
        /// <summary>
        /// CheckHeader appends header texts here in column order and compares them by index; no
        /// other method reads this list.
        /// </summary>
        List<string> excelHeader = new List<string>();
        /// <summary>
        /// The caller fills this. Row k of Tables[0] describes the sheet column with zero-based
        /// index k + 3, so the first template row pairs with column D. CheckHeader reads that row's
        /// "titlename", and the update methods read its "FieldName".
        /// </summary>
        public System.Data.DataSet headerDataSet = new System.Data.DataSet();
        /// <summary>
        /// Set to true by CheckHeader when any template title is namedistinct. Nothing resets it,
        /// so it stays true for the rest of this instance's life.
        /// </summary>
        private bool _existNameDistinct = false;

        /// <summary>Releases an Excel object that is a COM object; the Excel stand-in's objects are plain
        /// managed ones, which Marshal.ReleaseComObject refuses.</summary>
        static void ReleaseComObject(object o)
        {
            if (Marshal.IsComObject(o)) Marshal.ReleaseComObject(o);
        }

        /// <summary>
        /// Returns true only when each header cell read matches its expected text in order: "id",
        /// then the name label, then "*", then each template titlename. Only the columns present
        /// are checked, so a header shorter than the template still passes. Exceptions from opening
        /// the file propagate to the caller once the finally block has released Excel.
        /// </summary>
        public bool CheckHeader(string FileName)
        {
            bool result = false;
            try
            {
                app = new Excel.Application();
                workbook = (Excel._Workbook)(app.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));

                worksheet = (Excel.Worksheet)workbook.Sheets[1];

                // The column count of the worksheet's current region decides how many header cells
                // are read from row 1. Cells is 1-based, hence the i + 1.
                for (int i = 0; i < worksheet.Columns.CurrentRegion.Columns.Count; i++)
                {
                    Excel.Range currentcell = (Excel.Range)(worksheet.Cells[1, i + 1]);
                    // Takes the raw Value2 of the header cell, not its formatted display text.
                    string strContentValue = currentcell.Rows.Value2.ToString();
                    excelHeader.Add(strContentValue);
                    // Each cell Range is released as soon as its value has been read, so COM
                    // references do not pile up across the loop.
                    ReleaseComObject(currentcell);
                }

                // Example: headers "ID | 이름 | * | X", with template row 0 titlename "x". Column A
                // passes "id", column B matches the literal, column C is "*", and column D (i = 3)
                // compares "x" with row 0, so the method returns true.
                for (int i = 0; i < excelHeader.ToArray().Length; i++)
                {
                    if (i == 0)
                    {
                        // Comparisons lowercase the header text (and, from column D on, the
                        // template title), so "ID", "Id" and "id" are all accepted.
                        if (!excelHeader.ToArray()[i].ToLower().Equals("id"))
                        {
                            result = false;
                            return result;
                        }
                    }
                    else if (i == 1)
                    {
                        if (!excelHeader.ToArray()[i].ToLower().Equals("이름"))
                        {
                            result = false;
                            return result;
                        }
                    }
                    else if (i == 2)
                    {
                        if (!excelHeader.ToArray()[i].ToLower().Equals("*"))
                        {
                            result = false;
                            return result;
                        }
                    }
                    else
                    {
                        // The first three sheet columns are fixed, so sheet column index i maps to
                        // template row i - 3. Column D (i = 3) maps to row 0.
                        int whererow = i - 3;
                        // A header with more columns than the template has rows fails here, before
                        // the template table is indexed out of range.
                        if (whererow >= headerDataSet.Tables[0].Rows.Count)
                        {
                            result = false;
                            return result;
                        }
                        string fieldname = headerDataSet.Tables[0].Rows[whererow]["titlename"].ToString();
                        // The flag is set before the comparison below. If this column then
                        // mismatches and the method returns false, the flag still stays true.
                        if (fieldname.ToLower().Equals("namedistinct"))
                        {
                            _existNameDistinct = true;
                        }

                        if (!excelHeader.ToArray()[i].ToLower().Equals(fieldname.ToLower()))
                        {
                            result = false;
                            return result;
                        }
                    }
                }

                // Reached only when no column returned early.
                result = true;
            }
            finally
            {
                // Runs on every early return and on exceptions, so Excel is released whatever the
                // outcome.
                ReleaseExcel();
            }
            return result;
        }

        /// <summary>
        /// Closes the workbook and quits Excel, then releases worksheet, workbook and application
        /// in that order. Nulling the fields makes a second call a no-op, which matters because the
        /// update methods call this both at the end of their try block and again in finally.
        /// </summary>
        private void ReleaseExcel()
        {
            if (workbook != null) workbook.Close(null, null, null);
            if (app != null) app.Quit();
            if (worksheet != null) ReleaseComObject(worksheet);
            if (workbook != null) ReleaseComObject(workbook);
            if (app != null) ReleaseComObject(app);
            workbook = null;
            worksheet = null;
            app = null;
        }

        #region FillNextPID
        /// <summary>
        /// Inserts a dummy row into NEXTPID and reads SCOPE_IDENTITY() in the same batch, so the
        /// identity returned is the one this insert generated. That number becomes the new person's
        /// ID. Convert.ToString turns a null scalar into an empty string.
        /// </summary>
        private string FillNextPID()
        {
            string result = string.Empty;
            try
            {
                StringBuilder sbQuery = null;
                sbQuery = new StringBuilder();
                sbQuery.AppendLine(" INSERT INTO NEXTPID (NAME) VALUES ('0000') ");
                sbQuery.AppendLine(" SELECT SCOPE_IDENTITY()");

                result = System.Convert.ToString(IxveNix.Win.DataAccess.ExecuteScalar(sbQuery.ToString(), System.Data.CommandType.Text, ""));

            }
            finally
            {

            }
            return result;
        }

        #endregion

        #region UpdateData
        /// <summary>
        /// Imports every data row of the first sheet. A blank column A means insert with a
        /// generated ID; a filled column A means update of that ID. Columns D onward are routed by
        /// template FieldName into the person table and the address, newcomer, baptism, generation
        /// and youth tables. Failures surface as exceptions rather than as a false return, because
        /// there is no catch.
        /// </summary>
        public bool UpdateDataDefault(string FileName)
        {
            bool result = false;
            try
            {
                // Declared outside the row loop but assigned from column A of each row, before
                // columns B onward read it.
                string insertorupdate = string.Empty;

                app = new Excel.Application();
                workbook = (Excel._Workbook)(app.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));

                worksheet = (Excel.Worksheet)workbook.Sheets[1];

                // Fetched once before the loop, so every row of one run shares the same server
                // year, date and timestamp in its generation rows and history entries.
                string yearstr = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear();
                string currentdateandtime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string currentdatetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // History condition list. It starts as a single placeholder pair and is replaced
                // by (id, name) each time a row is inserted. Update-row history and the final
                // summary therefore carry the pair of the last inserted row, if any insert has
                // happened.
                ArrayList arrWhereCon = new ArrayList();
                arrWhereCon.Add(new DictionaryEntry("-1", "없음"));

                //히스토리
                IxveNix.Win.DataAccess.WriteHistory(worksheet.Rows.CurrentRegion.Rows.Count.ToString() + "건 엑셀 업데이트 진행예정", "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);

                // i starts at 1 to skip the header row. Cells is 1-based, so i = 1 reads sheet row
                // 2, and i stops one short of the region count.
                for (int i = 1; i < worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    // Fresh lists for every row; each one becomes at most one INSERT into its own
                    // table after the column loop.
                    ArrayList arrAddr = new ArrayList();
                    ArrayList arrNewComer = new ArrayList();
                    ArrayList arrBapt = new ArrayList();
                    ArrayList arrGeneration = new ArrayList();
                    ArrayList arrPTableInsert = new ArrayList();
                    ArrayList arrPTableWhere = new ArrayList();
                    ArrayList arrYouth = new ArrayList();

                    string id = string.Empty;
                    string name = string.Empty;
                    string range = string.Empty;
                    string range1 = string.Empty;
                    string range2 = string.Empty;

                    string youth = string.Empty;
                    string youth1 = string.Empty;
                    string youth2 = string.Empty;
                    string youth3 = string.Empty;

                    //ID
                    for (int j = 0; j < worksheet.Columns.CurrentRegion.Columns.Count; j++)
                    {
                        Excel.Range currentcell = (Excel.Range)(worksheet.Cells[i + 1, j + 1]);
                        // Uses the cell's Text, the formatted string Excel displays, so number and
                        // date formatting on the sheet shape what is stored. UpdateDataZ and
                        // GetRegCount read Value2 instead.
                        string strContentValue = IxveNix.Win.DimodeUtils.Code.GetFd(currentcell.Text);
                        if (j == 0)
                        {
                            if (strContentValue.Equals("") || strContentValue.Equals(0))
                            {
                                // AUTONUM "Y" or empty takes the next identity from FillNextPID.
                                // "N" asks PTable.GetPassiveid for an ID based on the server year.
                                // "Z" throws and ends the whole import at this row.
                                if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Y") || IxveNix.Win.Constants.StDf.AUTONUM.Equals(""))
                                {
                                    //변경전에는 pid는 항상 값이 들어왔다 insert나 update가 요기에서 결정된다.
                                    id = FillNextPID();
                                    arrPTableInsert.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));

                                }
                                else if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("N"))
                                {
                                    id = IxveNix.Win.DimodeUtils.PTable.GetPassiveid(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());
                                    arrPTableInsert.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                }
                                else if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z"))
                                {
                                    throw new Exception("임의로 ID를 부여하는 경우는 지원하지 않습니다. ");
                                }
                                // Any blank column A marks the row as an insert, whichever AUTONUM
                                // branch ran.
                                insertorupdate = "insert";
                            }
                            else
                            {
                                insertorupdate = "update";
                                // Normalises the sheet ID through decimal, so "0012" becomes "12".
                                // The WHERE list keeps it as a string, while insert lists use the
                                // decimal value.
                                id = Convert.ToDecimal(strContentValue).ToString();
                                arrPTableWhere.Add(new DictionaryEntry("ID", id));
                            }
                            ReleaseComObject(currentcell);
                        }
                        else if (j == 1)
                        {
                            // Apostrophes are stripped from the name before it is used anywhere.
                            // On update rows the name goes into the WHERE list beside ID, so only
                            // a row whose ID and name both match is updated, and the name itself
                            // cannot be changed this way.
                            name = strContentValue.Replace("'", "");
                            if (insertorupdate.Equals("insert"))
                            {
                                arrPTableInsert.Add(new DictionaryEntry("NAME", name));
                                // When the template has its own namedistinct column, that column's
                                // value arrives through the generic field path below. Otherwise a
                                // suffix is computed from existing same-name rows.
                                if (_existNameDistinct)
                                {
                                }
                                else
                                {
                                    string namedistinct = GetNameDistinctAuto(name);
                                    arrPTableInsert.Add(new DictionaryEntry("NAMEDISTINCT", namedistinct));
                                }
                            }
                            if (insertorupdate.Equals("update"))
                            {
                                arrPTableWhere.Add(new DictionaryEntry("NAME", name));
                            }
                        }
                        else if (j == 2)
                        {
                            // Column C (the "*" column) carries no data and is skipped.
                            continue;
                        }
                        else
                        {
                            //양식 View에서 Title인덱싱 j는 엑셀의 Col순서와 같으므로 3을 빼준다
                            int whererow = j - 3;

                            // FieldName, not titlename, gives the database column that this sheet
                            // column feeds.
                            string fieldname = headerDataSet.Tables[0].Rows[whererow]["FieldName"].ToString();

                            // With the encryption option empty or "ALL", tel, handphone, bunji,
                            // addr, email and offtel are stored under their ...ENC column names.
                            // The value stored is the text of a call to the database function
                            // ftnGetEncryptNData with EVNKEY and the cell value, so encryption
                            // happens on the database side. Each branch ends with continue, so
                            // these fields skip the routing below.
                            if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                if (fieldname.ToLower().Equals("tel"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("handphone"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("bunji"))
                                {
                                    // bunji and addr are added to the address list here, already
                                    // in encrypted form, because continue bypasses the later
                                    // routing that would otherwise add them in plain form.
                                    arrPTableInsert.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    arrAddr.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("addr"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    arrAddr.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("email"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("offtel"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("updatedate"))
                                {
                                    // The sheet's updatedate is ignored because UPDATEDATE is set
                                    // by the code just before the person-table statement.
                                    // spousehandphone is dropped entirely in both encryption
                                    // modes.
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("spousehandphone"))
                                {
                                    continue;
                                }
                                else
                                {
                                    // Every other field goes into the person-table list after
                                    // apostrophe removal and ReplaceChar. Execution then falls
                                    // through to the routing below, so a field such as sido lands
                                    // in both the person table and the address list.
                                    arrPTableInsert.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                }
                            }
                            else
                            {
                                // Without that encryption option, contact and address fields pass
                                // through in plain form; bunji and addr then also reach the
                                // address list through the routing below.
                                if (fieldname.ToLower().Equals("updatedate"))
                                {
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("spousehandphone"))
                                {
                                    continue;
                                }
                                else
                                {
                                    arrPTableInsert.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                }
                            }

                            // Routes the field to at most one side table. The continue in each
                            // branch only ends this column's processing.
                            if (fieldname.ToLower().Equals("sido") || fieldname.ToLower().Equals("gugun") || fieldname.ToLower().Equals("dong") || fieldname.ToLower().Equals("bunji") || fieldname.ToLower().Equals("addr") || fieldname.ToLower().Equals("zipcode"))
                            {
                                arrAddr.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("cvname") || fieldname.ToLower().Equals("cvname1") || fieldname.ToLower().Equals("appointchurch") || fieldname.ToLower().Equals("cvday") || fieldname.ToLower().Equals("cv"))
                            {
                                arrNewComer.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("grade"))
                            {
                                arrBapt.Add(new DictionaryEntry("BAPTNAME", IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("baptday") || fieldname.ToLower().Equals("baptist") || fieldname.ToLower().Equals("baptchurch"))
                            {
                                arrBapt.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("range"))
                            {
                                // Each generation level is kept both as a CGNAME column and in a
                                // local, so GetRange2CodeType1 can resolve the group ID once all
                                // columns are read.
                                range = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrGeneration.Add(new DictionaryEntry("CGNAME1", IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("range1"))
                            {
                                range1 = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrGeneration.Add(new DictionaryEntry("CGNAME2", IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("range2"))
                            {
                                range2 = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrGeneration.Add(new DictionaryEntry("CGNAME3", IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("rvname"))
                            {
                                // rvname gives both SRVNAME and an order value from
                                // DefineLists.GetJdOrd.
                                arrGeneration.Add(new DictionaryEntry("SRVNAME", IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                arrGeneration.Add(new DictionaryEntry("SRVORD", IxveNix.Win.DimodeUtils.DefineLists.GetJdOrd(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("youth"))
                            {
                                // The youth levels are kept in locals the same way, for
                                // GetYouthCodeType1 after the column loop.
                                youth = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrYouth.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("youth1"))
                            {
                                youth1 = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrYouth.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("youth2"))
                            {
                                youth2 = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrYouth.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                            else if (fieldname.ToLower().Equals("youth3"))
                            {
                                youth3 = IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""));
                                arrYouth.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                continue;
                            }
                        }
                    }

                    // Side tables are written before the person-table statement, each only when at
                    // least one of its columns appeared on the row. NAME for these rows comes from
                    // PTable.GetNameById(id), not from the sheet.
                    if (arrAddr.Count > 0)
                    {
                        arrAddr.Add(new DictionaryEntry("NAME", IxveNix.Win.DimodeUtils.PTable.GetNameById(id)));
                        arrAddr.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        // CONVDAY records the server date of the import on the address row.
                        arrAddr.Add(new DictionaryEntry("CONVDAY", DimodeDate.GetServerYearMonthDay10()));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, arrAddr);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }
                    if (arrNewComer.Count > 0)
                    {
                        arrNewComer.Add(new DictionaryEntry("NAME", IxveNix.Win.DimodeUtils.PTable.GetNameById(id)));
                        arrNewComer.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        // The newcomer, baptism and generation rows all carry DELETE_FLAG "S";
                        // newcomer rows also get the current timestamp as UPDATEDATE.
                        arrNewComer.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                        arrNewComer.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.C, arrNewComer);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }
                    if (arrBapt.Count > 0)
                    {
                        arrBapt.Add(new DictionaryEntry("NAME", IxveNix.Win.DimodeUtils.PTable.GetNameById(id)));
                        arrBapt.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        arrBapt.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.BAPT, arrBapt);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }
                    if (arrGeneration.Count > 0)
                    {
                        // GID is the group code resolved from the range levels, or the default
                        // code when no levels were given. ENDDAY is the last day of the server
                        // year, so a run in year Y writes "Y-12-31".
                        arrGeneration.Add(new DictionaryEntry("GID", GetRange2CodeType1(yearstr, range, range1, range2)));
                        arrGeneration.Add(new DictionaryEntry("PRGGBN", "1"));
                        arrGeneration.Add(new DictionaryEntry("MOVEDDAY", currentdateandtime));
                        arrGeneration.Add(new DictionaryEntry("YEAR", yearstr));
                        arrGeneration.Add(new DictionaryEntry("ENDDAY", yearstr + "-12-31"));
                        arrGeneration.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                        arrGeneration.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                        arrGeneration.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        arrGeneration.Add(new DictionaryEntry("NAME", IxveNix.Win.DimodeUtils.PTable.GetNameById(id)));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.G, arrGeneration);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }
                    if (arrYouth.Count > 0)
                    {
                        // CODE is resolved from the four youth levels in the same way as GID.
                        arrYouth.Add(new DictionaryEntry("CODE", GetYouthCodeType1(yearstr, youth, youth1, youth2, youth3)));
                        arrYouth.Add(new DictionaryEntry("NAME", IxveNix.Win.DimodeUtils.PTable.GetNameById(id)));
                        arrYouth.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        arrYouth.Add(new DictionaryEntry("YEAR", yearstr));
                        arrYouth.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.YOUTHCA, arrYouth);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }

                    // Only update rows fill the WHERE list, so this test separates the two paths.
                    // The SET list gains UPDATEDATE, and ID and NAME are joined with AND in the
                    // WHERE clause.
                    if (arrPTableWhere.Count > 0)
                    {
                        if (insertorupdate.Equals("update"))
                        {
                            arrPTableInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrPTableInsert, arrPTableWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                            int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                            // The history text is built by rendering the SET list as condition
                            // text with EVNKEY and removing the word WHERE, so the log shows the
                            // values that were written.
                            sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrPTableInsert, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                            IxveNix.Win.DataAccess.WriteHistory(sql, "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                        }
                    }
                    else
                    {
                        // Insert rows stamp FIRSTINPUTDAY and UPDATEDATE, and replace the history
                        // condition with this row's (id, name).
                        if (insertorupdate.Equals("insert"))
                        {
                            arrPTableInsert.Add(new DictionaryEntry("FIRSTINPUTDAY", DimodeDate.GetServerYearMonthDay10()));
                            arrPTableInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            arrWhereCon = new ArrayList();
                            arrWhereCon.Add(new DictionaryEntry(id, name));

                            string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.PTABLE, arrPTableInsert);
                            int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                            sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrPTableInsert, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                            IxveNix.Win.DataAccess.WriteHistory(sql, "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                        }
                    }
                }

                // The closing history entry repeats the region row count, header included, and
                // adds the current timestamp.
                IxveNix.Win.DataAccess.WriteHistory("시간[" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "] " + worksheet.Rows.CurrentRegion.Rows.Count.ToString() + "건 엑셀 업데이트 진행완료", "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                // Excel is released here, before the process sweep, so this method's own instance
                // has already quit. The call in finally then finds the fields null.
                ReleaseExcel();

                //엑셀이 열려있는채가 남지 않도록 MainWindowTitle가 없는 엑셀은 강제종료한다.
                Process[] xlProcess = Process.GetProcessesByName("EXCEL");
                for (int j = 0; j < xlProcess.Length; j++)
                {
                    if (xlProcess[j].MainWindowTitle == "")
                    {
                        xlProcess[j].Kill();
                    }
                }

                // True is returned only after every row, the closing history entry and the process
                // sweep have finished.
                result = true;
            }
            finally
            {
                ReleaseExcel();
            }
            return result;
        }

        /// <summary>
        /// Import variant that keeps IDs given on the sheet. A filled column A is an update when
        /// PTable.isExistid finds that ID and an insert with that explicit ID when it does not. A
        /// blank column A is an insert with no ID column. Only the person table and the address
        /// table are written, and no name suffix is generated.
        /// </summary>
        public bool UpdateDataZ(string FileName)
        {
            bool result = false;
            try
            {
                string insertorupdate = string.Empty;

                app = new Excel.Application();
                workbook = (Excel._Workbook)(app.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));

                worksheet = (Excel.Worksheet)workbook.Sheets[1];

                // No server year is fetched here, because this variant writes no generation or
                // youth rows.
                string currentdateandtime = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string currentdatetime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrWhereCon = new ArrayList();
                arrWhereCon.Add(new DictionaryEntry("-1", "없음"));

                //히스토리
                IxveNix.Win.DataAccess.WriteHistory(worksheet.Rows.CurrentRegion.Rows.Count.ToString() + "건 엑셀 업데이트 진행예정", "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);

                for (int i = 1; i < worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    ArrayList arrAddr = new ArrayList();
                    ArrayList arrPTableInsert = new ArrayList();
                    ArrayList arrPTableWhere = new ArrayList();

                    string id = string.Empty;
                    string name = string.Empty;

                    //ID
                    for (int j = 0; j < worksheet.Columns.CurrentRegion.Columns.Count; j++)
                    {
                        Excel.Range currentcell = (Excel.Range)(worksheet.Cells[i + 1, j + 1]);
                        // Reads Value2 through GetFd, the raw cell value rather than the formatted
                        // text used by UpdateDataDefault.
                        string strContentValue = IxveNix.Win.DimodeUtils.Code.GetFd(currentcell.Rows.Value2);
                        if (j == 0)
                        {
                            if (strContentValue.Equals("") || strContentValue.Equals(0))
                            {
                                // With a blank ID, AUTONUM "Z" aborts the import; every other
                                // setting inserts the row without an ID entry and leaves id empty.
                                if (IxveNix.Win.Constants.StDf.AUTONUM.Equals("Z"))
                                {
                                    throw new Exception("임의로 ID를 부여하는 경우는 지원하지 않습니다. ");
                                }
                                insertorupdate = "insert";
                            }
                            else
                            {
                                // Example: "0012" becomes "12", and that string is both checked
                                // for existence and used as the ID.
                                id = Convert.ToDecimal(strContentValue).ToString();
                                if (IxveNix.Win.DimodeUtils.PTable.isExistid(id))
                                {
                                    insertorupdate = "update";
                                    arrPTableWhere.Add(new DictionaryEntry("ID", id));
                                }
                                else
                                {
                                    insertorupdate = "insert";
                                    // The sheet's own ID is used for the new person-table row.
                                    arrPTableInsert.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                }
                            }
                            ReleaseComObject(currentcell);
                        }
                        else if (j == 1)
                        {
                            name = strContentValue.Replace("'", "");
                            if (insertorupdate.Equals("insert"))
                            {
                                arrPTableInsert.Add(new DictionaryEntry("NAME", name));
                            }
                            if (insertorupdate.Equals("update"))
                            {
                                arrPTableWhere.Add(new DictionaryEntry("NAME", name));
                            }
                        }
                        else if (j == 2)
                        {
                            continue;
                        }
                        else
                        {
                            //양식 View에서 Title인덱싱 j는 엑셀의 Col순서와 같으므로 3을 빼준다
                            int whererow = j - 3;

                            string fieldname = headerDataSet.Tables[0].Rows[whererow]["FieldName"].ToString();

                            // Same encryption rule as UpdateDataDefault, with two differences:
                            // spousehandphone is not dropped here, and the plain-field address
                            // routing sits inside each branch.
                            if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                if (fieldname.ToLower().Equals("tel"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("handphone"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("HANDPHONEENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("bunji"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    arrAddr.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("addr"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    arrAddr.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("email"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("EMAILENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("offtel"))
                                {
                                    arrPTableInsert.Add(new DictionaryEntry("OFFTELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strContentValue.Replace("'", "") + "')"));
                                    continue;
                                }
                                else if (fieldname.ToLower().Equals("updatedate"))
                                {
                                    continue;
                                }
                                else
                                {
                                    arrPTableInsert.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                }
                                // Inside the encrypted branch only sido, gugun, dong and zipcode
                                // are added to the address list here, because bunji and addr were
                                // already added there in encrypted form.
                                if (fieldname.ToLower().Equals("sido") || fieldname.ToLower().Equals("gugun") || fieldname.ToLower().Equals("dong") || fieldname.ToLower().Equals("zipcode"))
                                {
                                    arrAddr.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                    continue;
                                }
                            }
                            else
                            {
                                if (fieldname.ToLower().Equals("updatedate"))
                                {
                                    continue;
                                }
                                else
                                {
                                    arrPTableInsert.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                }
                                // Without encryption, bunji and addr also reach the address list,
                                // in plain form.
                                if (fieldname.ToLower().Equals("sido") || fieldname.ToLower().Equals("gugun") || fieldname.ToLower().Equals("dong") || fieldname.ToLower().Equals("bunji") || fieldname.ToLower().Equals("addr") || fieldname.ToLower().Equals("zipcode"))
                                {
                                    arrAddr.Add(new DictionaryEntry(fieldname, IxveNix.Win.DimodeUtils.ExtUtil.ReplaceChar(strContentValue.Replace("'", ""))));
                                    continue;
                                }
                            }
                        }
                    }

                    if (arrAddr.Count > 0)
                    {
                        // NAME comes from the sheet rather than a database lookup. ID is added
                        // only when column A held one, so an address row for a blank-ID insert
                        // carries no ID.
                        arrAddr.Add(new DictionaryEntry("NAME", name));
                        if (!id.Equals("")) arrAddr.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                        arrAddr.Add(new DictionaryEntry("CONVDAY", DimodeDate.GetServerYearMonthDay10()));
                        string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, arrAddr);
                        int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                    }

                    // As in UpdateDataDefault, a non-empty WHERE list marks an update of an
                    // existing ID matched together with the sheet name.
                    if (arrPTableWhere.Count > 0)
                    {
                        if (insertorupdate.Equals("update"))
                        {
                            arrPTableInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrPTableInsert, arrPTableWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                            int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                            sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrPTableInsert, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                            IxveNix.Win.DataAccess.WriteHistory(sql, "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                        }
                    }
                    else
                    {
                        if (insertorupdate.Equals("insert"))
                        {
                            // Unlike UpdateDataDefault, inserts here stamp only UPDATEDATE and no
                            // FIRSTINPUTDAY.
                            arrPTableInsert.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                            arrWhereCon = new ArrayList();
                            arrWhereCon.Add(new DictionaryEntry(id, name));

                            string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.PTABLE, arrPTableInsert);
                            int cnt = DataAccess.Execute(sql, "엑셀로업데이트", "수정", id, name);
                            sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrPTableInsert, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And, Constants.EVNKEY).Replace("WHERE", "") ?? "";
                            IxveNix.Win.DataAccess.WriteHistory(sql, "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                        }
                    }
                }

                // The closing history entry and the Excel cleanup work as in UpdateDataDefault.
                IxveNix.Win.DataAccess.WriteHistory("시간[" + IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType1() + "] " + worksheet.Rows.CurrentRegion.Rows.Count.ToString() + "건 엑셀 업데이트 진행완료", "엑셀로업데이트", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrWhereCon, currentdateandtime, currentdatetime);
                ReleaseExcel();

                //엑셀이 열려있는채가 남지 않도록 MainWindowTitle가 없는 엑셀은 강제종료한다.
                Process[] xlProcess = Process.GetProcessesByName("EXCEL");
                for (int j = 0; j < xlProcess.Length; j++)
                {
                    if (xlProcess[j].MainWindowTitle == "")
                    {
                        xlProcess[j].Kill();
                    }
                }

                result = true;
            }
            finally
            {
                ReleaseExcel();
            }
            return result;
        }

        #endregion

        /// <summary>
        /// Counts data rows whose column A is blank, which is the number of rows UpdateDataDefault
        /// would insert. Example: 5 data rows, 2 of them with no ID, give 2. Rows with an unknown
        /// non-blank ID, which UpdateDataZ inserts, are not counted.
        /// </summary>
        public decimal GetRegCount(string FileName)
        {
            decimal result = 0M;
            try
            {
                app = new Excel.Application();
                workbook = (Excel._Workbook)(app.Workbooks.Open(FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing));

                worksheet = (Excel.Worksheet)workbook.Sheets[1];

                // Same row and column walk as the update methods, from sheet row 2 to one short of
                // the region count, with each cell released after it is read.
                for (int i = 1; i < worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    string id = string.Empty;
                    string name = string.Empty;

                    for (int j = 0; j < worksheet.Columns.CurrentRegion.Columns.Count; j++)
                    {
                        Excel.Range currentcell = (Excel.Range)(worksheet.Cells[i + 1, j + 1]);
                        string strContentValue = IxveNix.Win.DimodeUtils.Code.GetFd(currentcell.Rows.Value2);
                        if (j == 0)
                        {
                            if (strContentValue.Equals("") || strContentValue.Equals(0))
                            {
                                result = result + 1;
                            }
                        }
                        else if (j == 1)
                        {
                            name = strContentValue;
                        }
                        ReleaseComObject(currentcell);
                    }
                }
            }
            finally
            {
                ReleaseExcel();
            }
            return result;
        }

        /// <summary>
        /// Resolves a group ID from up to three generation levels and returns "99999999" when
        /// nothing resolves. Depth counts only the leading non-empty levels. Example: range "A",
        /// range1 "" and range2 "C" give depth 1, so only "A" takes part in the lookup.
        /// </summary>
        private string GetRange2CodeType1(string year, string range, string range1, string range2)
        {
            //디폴트 비상임 99999999
            string result = "99999999";

            try
            {
                DataTable dt = null;

                //range만 있고,range1, range2가 없을수도 있다.
                int maxlen = 0;

                // All three levels blank leaves the default code.
                if (range.Equals("") && range1.Equals("") && range2.Equals(""))
                {
                }
                else
                {
                    if (!range.Equals(""))
                    {
                        maxlen = 1;

                        if (!range1.Equals(""))
                        {
                            maxlen = 2;

                            if (!range2.Equals(""))
                                maxlen = 3;
                        }
                    }

                    // A blank first level gives depth 0 even when later levels are filled; no
                    // lookup is made, dt stays null and the default is returned.
                    if (maxlen > 0)
                    {
                        // The lookup receives the configured TRANGECODEFROM and TRANGECODETO
                        // bounds, the three names, an empty fourth level and the depth.
                        dt = IxveNix.Win.DimodeUtils.DefineLists.GetGroup1Information(year, IxveNix.Win.Constants.StDf.TRANGECODEFROM,
                                                                                                 IxveNix.Win.Constants.StDf.TRANGECODETO,
                                                                                                 range, range1, range2, "", maxlen);
                    }

                    // The first returned row's ID becomes the code.
                    if (dt != null) result = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// Same scheme as GetRange2CodeType1 with four youth levels. Depth stops at the first blank
        /// level, and "99999999" is returned when the first level is blank.
        /// </summary>
        private string GetYouthCodeType1(string year, string youth, string youth1, string youth2, string youth3)
        {
            //디폴트 비상임 99999999
            string result = "99999999";

            try
            {
                DataTable dt = null;

                int maxlen = 0;

                if (youth.Equals("") && youth1.Equals("") && youth2.Equals("") && youth3.Equals(""))
                {
                }
                else
                {
                    if (!youth.Equals(""))
                    {
                        maxlen = 1;

                        if (!youth1.Equals(""))
                        {
                            maxlen = 2;

                            if (!youth2.Equals(""))
                            {
                                maxlen = 3;
                                if (!youth3.Equals(""))
                                    maxlen = 4;
                            }
                        }
                    }

                    if (maxlen > 0)
                    {
                        // Unlike the generation lookup, all four levels go through here, with
                        // depth up to 4.
                        dt = IxveNix.Win.DimodeUtils.DefineLists.GetGroup1Information(year, IxveNix.Win.Constants.StDf.TRANGECODEFROM,
                                                                                                 IxveNix.Win.Constants.StDf.TRANGECODETO,
                                                                                                 youth, youth1, youth2, youth3, maxlen);
                    }

                    if (dt != null) result = dt.Rows[0]["ID"].ToString();
                }
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// Builds a one-character suffix to tell apart people with the same name. It returns ""
        /// when NAMEDISTINCTAUTO is empty or "N", or when nobody with this name exists yet.
        /// </summary>
        private string GetNameDistinctAuto(string name)
        {
            string result = "";

            if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == string.Empty || IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO == "N") return result;
            try
            {
                // Doubling apostrophes keeps the name inside the SQL string literals below.
                string safeName = (name ?? string.Empty).Replace("'", "''");

                StringBuilder sbQuery = null;
                sbQuery = new StringBuilder();

                // The first result set counts existing people with this name in table P.
                sbQuery.AppendLine(string.Format("SELECT count(*) cnt  FROM {0} WHERE NAME = '{1}'", IxveNix.Win.Constants.TblNm.P, safeName));

                // The second result set is the largest single-character NAMEDISTINCT, among values
                // matching the patindex filters, for this name in P and PDELETE together. Deleted
                // people still reserve their suffixes. ISNULL turns "no match" into an empty
                // string.
                sbQuery.AppendLine("SELECT ISNULL(MAX(NAMEDISTINCT), '') MMD");
                sbQuery.AppendLine("FROM");
                sbQuery.AppendLine("( SELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.P);
                sbQuery.AppendLine(string.Format("	WHERE NAME = '{0}'", safeName));
                sbQuery.AppendLine("AND LEN(NAMEDISTINCT) = 1");
                sbQuery.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sbQuery.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sbQuery.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");

                // Mode "Y1" limits candidates to numeric suffixes.
                if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sbQuery.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");

                sbQuery.AppendLine("	UNION ALL");

                sbQuery.AppendLine("	SELECT NAMEDISTINCT FROM " + IxveNix.Win.Constants.TblNm.PDELETE);
                sbQuery.AppendLine(string.Format("	WHERE NAME = '{0}'", safeName));
                sbQuery.AppendLine("AND LEN(NAMEDISTINCT) = 1");
                sbQuery.AppendLine("	AND (  patindex('%[A-Z%]', NAMEDISTINCT ) > 0");
                sbQuery.AppendLine("		OR patindex('%[a-z%]', NAMEDISTINCT ) > 0");
                sbQuery.AppendLine("		OR patindex('%[0-9%]', NAMEDISTINCT ) > 0)");
                if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("Y1")) sbQuery.AppendLine("AND ISNUMERIC(NAMEDISTINCT) = 1 AND ISNULL(NAMEDISTINCT,'') != '' ");

                sbQuery.AppendLine(") A");

                //두개의 테이블을 넘겨준다
                System.Data.DataSet ds = DataAccess.GetDataSet(sbQuery.ToString());

                DataTable dt1 = ds.Tables[0];
                DataTable dt2 = ds.Tables[1];

                // No same-name person means no suffix is needed, so the first holder of a name
                // gets "".
                if (dt1.Rows.Count == 0) return result;
                if (dt1.Rows[0][0].ToString() == "0") return result;
                if (dt2.Rows.Count == 0) return result;

                // MAX is a string comparison over single characters, for example "B" over "A".
                string minmaxNameDistinct = dt2.Rows[0][0].ToString();

                string distinctAuto = string.Empty;
                // Mode "YA" takes the next letter after the largest: "B" gives "C", and no
                // existing suffix gives "A". Every other active mode counts up numerically: "3"
                // gives "4", "9" gives "10", and no existing suffix gives "1".
                if (IxveNix.Win.Constants.StDf.NAMEDISTINCTAUTO.Equals("YA"))
                {
                    if (minmaxNameDistinct == string.Empty)
                        distinctAuto = "A";
                    else
                    {
                        char ch = minmaxNameDistinct[0];
                        int intch = Convert.ToInt32(ch);
                        intch++;
                        distinctAuto = ((char)intch).ToString();
                    }
                }
                else
                {
                    if (minmaxNameDistinct == string.Empty)
                        distinctAuto = "1";
                    else
                    {
                        int intcounter = Convert.ToInt32(minmaxNameDistinct);
                        intcounter++;
                        distinctAuto = intcounter.ToString();
                    }
                }
                result = distinctAuto;
            }
            finally
            {
            }
            return result;
        }
    }
}
