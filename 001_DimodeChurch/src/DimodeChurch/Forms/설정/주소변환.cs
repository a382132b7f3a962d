/*
 * Runs a bulk address conversion on table P in three steps: search, Excel export, then Excel
 * import. FillGrid loads the distinct old address strings into grdData. The export methods add
 * blank columns for the new values and pass the grid to DimodeExcel. The import methods read the
 * filled sheet back and match each row to P rows by the old address. For every match they insert a
 * row into ADDR marked ROADYN = 'Y', then copy that day's marked rows back into P. The
 * rdoADDR/rdoSIDO_GUGUN_DONG_BUNJI choice sets the address text in both search and import, so both
 * must use the same choice for rows to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Collections;

using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    public partial class 주소변환 : DimodeBaseSDI
    {
        public 주소변환()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills grdData with one column, 이전_전체주소, holding each distinct old address of P that is
        /// longer than 10 characters. The import methods later match sheet rows to P through this
        /// same text.
        /// </summary>
        private void FillGrid()
        {
            #region # Grid Column 컬럼 # 
            // Clearing the columns first drops any columns that an earlier export added. A failure
            // here is ignored so the query still runs.
            try
            {
                grdData.Columns.Clear();
            }
            catch { }
            #endregion

            StringBuilder sql = new StringBuilder();

            // rdoADDR uses the stored full address. rdoSIDO_GUGUN_DONG_BUNJI joins sido, gugun,
            // dong and bunji with spaces. If neither is checked, sql stays empty.
            if (this.rdoADDR.Checked)
            {
                // With the "PART" option the plain ADDR column is read. Otherwise the address is
                // decrypted from ADDRENC through dbo.ftnGetDecryptNData.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                {
                    sql.AppendLine("select LTRIM(RTRIM(ADDR)) as '이전_전체주소'");
                    sql.AppendLine("FROM P");
                    sql.AppendLine("group by ADDR ");
                    // GROUP BY makes each address appear once. The HAVING clause drops empty
                    // addresses and any of 10 characters or fewer after trimming.
                    sql.AppendLine("HAVING ISNULL(ADDR, '') != '' AND LEN(LTRIM(RTRIM(ADDR))) > 10 ");
                }
                else
                {
                    // The decrypt call is repeated in GROUP BY and HAVING because SQL cannot refer
                    // to the select alias there.
                    sql.AppendLine("select RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC))) as '이전_전체주소' FROM P");
                    sql.AppendLine("group by dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC)");
                    sql.AppendLine("HAVING RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC))) != ''");
                    sql.AppendLine("AND LEN(RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC)))) > 10");
                }
            }
            else if (this.rdoSIDO_GUGUN_DONG_BUNJI.Checked)
            {
                // str holds the bunji expression: decrypted BUNJIENC by default, or the plain
                // BUNJI column under "PART". It is spliced into all four clauses below.
                string str = "dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', BUNJIENC)";
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    str = "BUNJI";

                // ISNULL turns each missing part into an empty string, so a row with no dong still
                // yields text such as "A B  5". The trim then removes only the outer spaces.
                sql.AppendLine("select RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(" + str + ",''))) as '이전_전체주소'");
                sql.AppendLine("FROM P");
                sql.AppendLine("group by RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(" + str + ",'')))");
                sql.AppendLine("HAVING ISNULL(RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(" + str + ",''))), '') != ''");
                sql.AppendLine("AND LEN(ISNULL(RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(" + str + ",''))), '')) > 10");
            }
           

            #region # DataSet / DataTable 할당 #
            System.Data.DataSet dataSet = new System.Data.DataSet();
            System.Data.DataTable dataTable = new System.Data.DataTable();
            #endregion

            // Only the first table of the result set is used.
            dataSet = IxveNix.Win.DataAccess.GetDataSet(sql.ToString());
            dataTable = dataSet.Tables[0];

            // With no rows the grid keeps its cleared columns and only a message is shown.
            if (dataTable.Rows.Count == 0)
            {
                InformationMessage("교인 데이터가 존재하지않습니다");
            }
            else
            {
                // AllCells sizes each column to its widest cell, so long addresses stay readable.
                grdData.DataSource = dataTable;
                grdData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            }
        }

        /// <summary>
        /// Prepares the grid for the full export: the old address followed by seven empty columns.
        /// The header texts are the captions that ExcelImport_ALL checks on the way back in.
        /// </summary>
        private void ExcelExport_ALL()
        {
            #region # 엑셀출력 # 
            System.Data.DataTable dt = grdData.DataSource as System.Data.DataTable;

            // Without a prior search there is no bound DataTable, so the export stops here.
            if(dt == null)
            {
                InformationMessage("검색을 먼저 해주십시오");
                return;
            }

            // These are unbound columns added next to the bound one, so every cell starts empty.
            // Clicking export again without a new search adds them a second time.
            grdData.Columns.Add("ZIPCODE", "새우편번호");
            grdData.Columns.Add("SIDO", "시도");
            grdData.Columns.Add("GUGUN", "구군");
            grdData.Columns.Add("DONG","동");
            grdData.Columns.Add("BUNJI1", "번지1");
            grdData.Columns.Add("BUNJI2", "번지2");
            grdData.Columns.Add("BUNJI3", "나머지주소");

            // DisplayIndex sets the on-screen order without touching the DataTable. The old
            // address goes to position 0 and ZIPCODE through BUNJI3 take positions 1 to 7.
            int nOrder = 0;
            grdData.Columns["이전_전체주소"].DisplayIndex = nOrder++;
            grdData.Columns["ZIPCODE"].DisplayIndex = nOrder++;
            grdData.Columns["SIDO"].DisplayIndex = nOrder++;
            grdData.Columns["GUGUN"].DisplayIndex = nOrder++;
            grdData.Columns["DONG"].DisplayIndex = nOrder++;
            grdData.Columns["BUNJI1"].DisplayIndex = nOrder++;
            grdData.Columns["BUNJI2"].DisplayIndex = nOrder++;
            grdData.Columns["BUNJI3"].DisplayIndex = nOrder++;
            new IxveNix.Win.DimodeUtils.DimodeExcel().ShowExcel(grdData);
            #endregion
        }

        /// <summary>
        /// The same preparation as ExcelExport_ALL, but only one empty column is added, for the new
        /// zipcode.
        /// </summary>
        private void ExcelExport_ZIPCODE_Only()
        {
            #region # 엑셀출력 # 
            System.Data.DataTable dt = grdData.DataSource as System.Data.DataTable;

            if (dt == null)
            {
                InformationMessage("검색을 먼저 해주십시오");
                return;
            }

            grdData.Columns.Add("ZIPCODE", "새우편번호");
            
            int nOrder = 0;
            grdData.Columns["이전_전체주소"].DisplayIndex = nOrder++;
            grdData.Columns["ZIPCODE"].DisplayIndex = nOrder++;
            new IxveNix.Win.DimodeUtils.DimodeExcel().ShowExcel(grdData);
            #endregion
        }

        /// <summary>
        /// Imports the fully filled sheet. It checks the columns, reads the current rows of P,
        /// optionally backs up tables, and copies all of P into ADDR stamped with today's date. It
        /// then inserts one ROADYN = 'Y' row into ADDR for each matched P row and updates P from
        /// those rows. Any exception stops the rest of the steps and is shown through DisplayError.
        /// Earlier steps are not undone.
        /// </summary>
        private void ExcelImport_ALL()
        {
            try
            {

                #region # 엑셀 입력 #
                // The file the user picks is read into a DataTable. Column captions are taken to
                // be the sheet's header texts.
                System.Data.DataTable dtExcel = new IxveNix.Win.DimodeUtils.DimodeExcel().FileExcelOpenByDataTable();

                // The grid is emptied in three separate tries so that one failing step does not
                // stop the others.
                try
                {
                    grdData.Columns.Clear();
                }
                catch { }

                try
                {
                    grdData.Rows.Clear();
                }
                catch { }

                try
                {
                    grdData.DataSource = null;
                }
                catch { }
                #endregion

                #region # 콜럼 체크 #
                List<string> lstMakeColmns = new List<string>()
                                {

                                      "이전_전체주소"
                                     , "새우편번호"
                                     , "시도"
                                     , "구군"
                                     , "동"
                                     , "번지1"
                                     , "번지2"
                                     , "나머지주소"
                                };

                // nSequence counts the sheet columns whose caption is in lstMakeColmns. For
                // example, 8 known captions plus one extra column gives 8 against 9, and the
                // import stops.
                int nSequence = 0;
                foreach (System.Data.DataColumn Col in dtExcel.Columns)
                {
                    if (lstMakeColmns.Exists(x => x == Col.Caption))
                        nSequence++;
                }

                // This check rejects unknown columns but does not require every listed one. If a
                // listed caption is missing, reading it in the row loop throws, and the outer
                // catch reports the error.
                if (nSequence != dtExcel.Columns.Count)
                {
                    InformationMessage("Excel의 컬럼 내용이 일치하는것이 없습니다, 개발자에게 문의해주시기 바랍니다.");
                    return;
                }
                #endregion

                grdData.DataSource = dtExcel;

                #region # SELECT 기준정보 # 
                // All P rows are loaded once with three lookup keys: PARTADDR (plain ADDR),
                // ALLADDR (decrypted ADDRENC) and PART (the joined sido/gugun/dong/bunji text).
                // These match the address forms that FillGrid produces.
                StringBuilder sqlStdInfo = new StringBuilder();
                sqlStdInfo.AppendLine("SELECT ID, NAME, [RANGE], RANGE1, RANGE2, STATE, STATE1, CVNAME, ZIPCODE");
                sqlStdInfo.AppendLine(", BUNJI as 'PARTBUNJI', RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', BUNJIENC))) AS 'ALLBUNJI'");
                sqlStdInfo.AppendLine(", ADDR as 'PARTADDR', RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC))) AS 'ALLADDR'");
                sqlStdInfo.AppendLine(", RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(bunji,''))) as 'PART'");
                sqlStdInfo.AppendLine(", SIDO, GUGUN, DONG");
                sqlStdInfo.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);

                System.Data.DataTable dtStdInfo = IxveNix.Win.DataAccess.GetDataSet(sqlStdInfo.ToString()).Tables[0];
                #endregion

                #region # 테이블 백업 #

                // The backup runs only after the sheet has passed the column check and before
                // anything is written.
                if (this.chkAutoTableBackup.Checked)
                    Backup_Table();

                #endregion

                // Copies every current P address into ADDR with CONVDAY set to today, as a dated
                // snapshot before the conversion. No ROADYN value is given here.
                StringBuilder sqlAddrBackUp = new StringBuilder();
                sqlAddrBackUp.AppendLine("INSERT INTO ADDR ( [ID] , [SIDO] , [GUGUN] , [DONG] , [ZIPCODE] , [NAME] , [CVNAME] ,");
                sqlAddrBackUp.AppendLine(" [RANGE] , [RANGE1] , [RANGE2] , [STATE] , [STATE1] , [BUNJIENC] , [BUNJI] , [ADDR] , ");
                sqlAddrBackUp.AppendLine(" [ADDRENC] , [CONVDAY] ) ");

                sqlAddrBackUp.AppendLine("SELECT [ID] , [SIDO] , [GUGUN] , [DONG] , [ZIPCODE] , [NAME] , [CVNAME] ,");
                sqlAddrBackUp.AppendLine(" [RANGE] , [RANGE1] , [RANGE2] , [STATE] , [STATE1] , [BUNJIENC] , [BUNJI] , [ADDR] , ");
                sqlAddrBackUp.AppendLine(" [ADDRENC] , '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "'");
                sqlAddrBackUp.AppendLine(" FROM P ");

                IxveNix.Win.DataAccess.Execute(sqlAddrBackUp.ToString(), this.Name, "P주소데이터ADDR");

                #region # P테이블 업데이트 쿼리 작성 #

                ArrayList aListColumns = new ArrayList();
                ArrayList aListSource = new ArrayList();

                // Each sheet row is handled separately. A row whose address matches nothing in P
                // is skipped without a message.
                foreach (System.Data.DataRow DR in dtExcel.Rows)
                {
                    string strAddr = DR["이전_전체주소"].ToString();
                    string strSido = DR["시도"].ToString();
                    string strGugun = DR["구군"].ToString();
                    string strDong = DR["동"].ToString();
                    string strZipcode = DR["새우편번호"].ToString();

                    string strBunji = string.Empty;
                    string strBunji1 = DR["번지1"].ToString();
                    string strBunji2 = DR["번지2"].ToString();
                    string strBunji3 = DR["나머지주소"].ToString();

                    string strServer = string.Empty;

                    // The filter column follows the search mode. Under rdoADDR it also follows the
                    // encryption option, because FillGrid showed ADDR under "PART" and decrypted
                    // ADDRENC otherwise.
                    if (this.rdoADDR.Checked)
                    {
                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            strServer = "PARTADDR = '{0}'";
                        }
                        else
                        {
                            strServer = "ALLADDR = '{0}'";
                        }
                    }
                    else if (this.rdoSIDO_GUGUN_DONG_BUNJI.Checked)
                    {
                        strServer = "PART = '{0}'";
                    }

                    // Builds the bunji text. For 번지1 "12", 번지2 "3" and 나머지주소 "X" the result is
                    // "12-3 X". If 번지2 is "0" or empty, it is "12 X".
                    if (strBunji2.Equals("0") || strBunji2.Equals(""))
                    {
                        strBunji = strBunji1 + " " + strBunji3;
                    }
                    else
                    {
                        strBunji = strBunji1 + "-" + strBunji2 + " " + strBunji3;
                    }

                    // strSearch1 is the new full address written to ADDR and ADDRENC, with parts
                    // joined by single spaces.
                    string strSearch1 = strSido + " " + strGugun + " " + strDong + " " + strBunji;

                    #region # P에 시도 등이 없을경우 # 
                    // Applies when the sheet gives no sido but does give a zipcode. A
                    // whitespace-only zipcode also passes here, because it is not equal to "".
                    // Sido, gugun, dong and bunji are then taken from the first matching P row, so
                    // only the zipcode changes.
                    if ((strSido == string.Empty || strSido.Trim() == string.Empty) && (strZipcode.Trim() != string.Empty || strZipcode != string.Empty))
                    {
                        // Single quotes are removed from the address so the value stays a valid
                        // literal inside the DataTable.Select filter.
                        System.Data.DataRow[] dr = dtStdInfo.Select(string.Format(strServer, strAddr.Replace("'","")));

                        if (dr.Length == 0)
                        {
                            continue;
                        }

                        strSido = dr[0]["SIDO"].ToString();
                        strGugun = dr[0]["GUGUN"].ToString();
                        strDong = dr[0]["DONG"].ToString();

                        // Under "PART" the plain BUNJI is used. Otherwise the decrypted BUNJIENC
                        // is used, which matches how FillGrid read it.
                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            strBunji = dr[0]["PARTBUNJI"].ToString();
                        }
                        else
                        {
                            strBunji = dr[0]["ALLBUNJI"].ToString();
                        }

                        strSearch1 = strSido + " " + strGugun + " " + strDong + " " + strBunji;
                    }
                    else if (strSido == null || strSido == string.Empty || strSido.Trim() == string.Empty)
                    {
                        continue;
                    }
                    #endregion

                    // Several P rows can share one old address. Every one of them gets its own
                    // ADDR row below.
                    System.Data.DataRow[] drAddr = dtStdInfo.Select(string.Format(strServer, strAddr.Replace("'", "")));

                    if (drAddr.Length == 0)
                    {
                        continue;
                    }

                    foreach (System.Data.DataRow R in drAddr)
                    {
                        string sql = string.Empty;
                        
                        string strId = R["ID"].ToString();
                        string strName = R["NAME"].ToString();
                        string strRange = R["RANGE"].ToString();
                        string strRange1 = R["RANGE1"].ToString();
                        string strRange2 = R["RANGE2"].ToString();
                        string strState = R["STATE"].ToString();
                        string strState1 = R["STATE1"].ToString();
                        string strCvName = R["CVNAME"].ToString();
                        string OldZipcode = R["ZIPCODE"].ToString();

                        // A blank zipcode falls back to the matched row's current one. This
                        // assigns strZipcode itself, so the other matches in drAddr reuse the
                        // first match's zipcode.
                        if (strZipcode == null ||
                            strZipcode == string.Empty ||
                            strZipcode.Trim() == string.Empty)
                        {
                            strZipcode = OldZipcode;
                        }

                        // The list is cleared and reused for each insert. Each DictionaryEntry
                        // pairs an ADDR column with its value.
                        aListColumns.Clear();
                        aListColumns.Add(new DictionaryEntry("ID", strId));
                        aListColumns.Add(new DictionaryEntry("SIDO", strSido));
                        aListColumns.Add(new DictionaryEntry("GUGUN", strGugun));
                        aListColumns.Add(new DictionaryEntry("DONG", strDong));
                        aListColumns.Add(new DictionaryEntry("ZIPCODE", strZipcode));
                        aListColumns.Add(new DictionaryEntry("OLD_ZIPCODE", OldZipcode));
                        aListColumns.Add(new DictionaryEntry("NAME", strName));
                        aListColumns.Add(new DictionaryEntry("CVNAME", strCvName));
                        aListColumns.Add(new DictionaryEntry("RANGE", strRange));
                        aListColumns.Add(new DictionaryEntry("RANGE1", strRange1));
                        aListColumns.Add(new DictionaryEntry("RANGE2", strRange2));
                        aListColumns.Add(new DictionaryEntry("STATE", strState));
                        aListColumns.Add(new DictionaryEntry("STATE1", strState1));
                        // BUNJIENC and ADDRENC get the text of a dbo.ftnGetEncryptNData call built
                        // from Constants.EVNKEY and the quote-stripped value, not a plain value.
                        aListColumns.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strBunji.Replace("'", "") + "')"));
                        aListColumns.Add(new DictionaryEntry("BUNJI", strBunji.Replace("'", "")));
                        aListColumns.Add(new DictionaryEntry("ADDR", strSearch1.Replace("'", "")));
                        aListColumns.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strSearch1.Replace("'","") + "')"));
                        // CONVDAY uses the same yyyy-MM-dd format as the final UPDATE filter.
                        // ROADYN "Y" is what lets that UPDATE pick this row up.
                        aListColumns.Add(new DictionaryEntry("CONVDAY", System.DateTime.Now.ToString("yyyy-MM-dd")));
                        aListColumns.Add(new DictionaryEntry("UPDATEDATE", string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)));
                        aListColumns.Add(new DictionaryEntry("ROADYN", "Y"));

                        // One INSERT is built and executed for each matched P row. Rows inserted
                        // before a failure stay in ADDR.
                        sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, aListColumns);

                        IxveNix.Win.DataAccess.Execute(sql, this.Name, "주소ADDR삽입");
                    }
                }
                #endregion

                #region # P업데이트 # 
                // Copies today's ROADYN = 'Y' rows from ADDR into P by ID. The encrypted columns
                // are cast to varbinary for P.
                StringBuilder sqlCopyP = new StringBuilder();
                sqlCopyP.AppendLine("UPDATE A");
                sqlCopyP.AppendLine("SET ");
                sqlCopyP.AppendLine("	A.ZIPCODE = B.ZIPCODE,");
                // In SQL Server, SUBSTRING from position 0 returns one character fewer than the
                // length. So SIDO keeps at most 9 characters, GUGUN 12, DONG 42, BUNJI 79 and ADDR
                // 199.
                sqlCopyP.AppendLine("    A.SIDO = substring(B.SIDO, 0, 10),");
                sqlCopyP.AppendLine("	A.GUGUN= substring(B.GUGUN, 0, 13),");
                sqlCopyP.AppendLine("	A.DONG = substring(B.DONG, 0, 43),");
                sqlCopyP.AppendLine("	A.BUNJI = substring(B.BUNJI, 0 , 80),");
                sqlCopyP.AppendLine("	A.BUNJIENC = cast(B.BUNJIENC as varbinary(255)),");
                sqlCopyP.AppendLine("	A.ADDR = substring(B.ADDR,0,200),");
                sqlCopyP.AppendLine("	A.ADDRENC = cast(B.ADDRENC as varbinary(512))");
                sqlCopyP.AppendLine("FROM P A ");
                sqlCopyP.AppendLine(" JOIN ");
                sqlCopyP.AppendLine(" (");
                sqlCopyP.AppendLine(" SELECT ID, ZIPCODE, SIDO, GUGUN, DONG, BUNJI, BUNJIENC, ADDR, ADDRENC FROM ADDR ");
                // The date is computed again here, so only rows whose CONVDAY is the current date
                // when this line runs are joined.
                sqlCopyP.AppendLine(" WHERE CONVDAY = '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' AND ROADYN = 'Y'");
                sqlCopyP.AppendLine(" ) B ON A.ID = B.ID");

                IxveNix.Win.DataAccess.Execute(sqlCopyP.ToString(), this.Name, "주소ADDR을P업데이트");
                #endregion

            }
            catch (Exception ex)
            {
                // Errors from reading the file, the SQL steps or a missing column all end here.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Imports a sheet that carries only new zipcodes. For each matched P row it writes an ADDR
        /// row that keeps that row's own sido, gugun, dong and bunji, replaces only ZIPCODE, and
        /// rebuilds ADDR from those parts. It then updates P the same way as ExcelImport_ALL.
        /// </summary>
        private void ExcelImport_ZIPCODE_Only()
        {
            try
            {

                #region # 엑셀 입력 #
                System.Data.DataTable dtExcel = new IxveNix.Win.DimodeUtils.DimodeExcel().FileExcelOpenByDataTable();

                try
                {
                    grdData.Columns.Clear();
                }
                catch { }

                try
                {
                    grdData.Rows.Clear();
                }
                catch { }

                try
                {
                    grdData.DataSource = null;
                }
                catch { }
                #endregion

                #region # 콜럼 체크 #
                // Only these two captions are accepted. Any other column in the sheet makes
                // nSequence fall short and stops the import.
                List<string> lstMakeColmns = new List<string>()
                                {

                                      "이전_전체주소"
                                     , "새우편번호"
                              
                                };

                int nSequence = 0;
                foreach (System.Data.DataColumn Col in dtExcel.Columns)
                {
                    if (lstMakeColmns.Exists(x => x == Col.Caption))
                        nSequence++;
                }

                if (nSequence != dtExcel.Columns.Count)
                {
                    InformationMessage("Excel의 컬럼 내용이 일치하는것이 없습니다, 개발자에게 문의해주시기 바랍니다.");
                    return;
                }
                #endregion

                grdData.DataSource = dtExcel;

                #region # SELECT 기준정보 # 
                // This lookup also returns BUNJI, so the bunji of each matched P row can be reused
                // below.
                StringBuilder sqlStdInfo = new StringBuilder();
                sqlStdInfo.AppendLine("SELECT ID, NAME, [RANGE], RANGE1, RANGE2, STATE, STATE1, CVNAME, ZIPCODE");
                sqlStdInfo.AppendLine(", ADDR as 'PARTADDR', RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', ADDRENC))) AS 'ALLADDR'");
                sqlStdInfo.AppendLine(", RTRIM(LTRIM(isnull(sido,'') + ' ' + isnull(gugun,'') + ' ' + isnull(dong,'') + ' ' + isnull(bunji,''))) as 'PART'");
                sqlStdInfo.AppendLine(", SIDO, GUGUN, DONG");

                // Under "PART" BUNJI is the plain column. Otherwise the decrypted BUNJIENC is
                // returned under the same BUNJI name, so the loop reads one column name in both
                // cases.
                if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                    sqlStdInfo.AppendLine(", BUNJI");
                else
                    sqlStdInfo.AppendLine(",RTRIM(LTRIM(dbo.ftnGetDecryptNData('DECRYPT_KEY_PLACEHOLDER', BUNJIENC))) as BUNJI");

                sqlStdInfo.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.P);

                System.Data.DataTable dtStdInfo = IxveNix.Win.DataAccess.GetDataSet(sqlStdInfo.ToString()).Tables[0];
                #endregion

                #region # 테이블 백업 #

                if (this.chkAutoTableBackup.Checked)
                    Backup_Table();

                #endregion

                // The same dated full copy of P into ADDR as in ExcelImport_ALL, taken before the
                // new rows are written.
                StringBuilder sqlAddrBackUp = new StringBuilder();
                sqlAddrBackUp.AppendLine("INSERT INTO ADDR ( [ID] , [SIDO] , [GUGUN] , [DONG] , [ZIPCODE] , [NAME] , [CVNAME] ,");
                sqlAddrBackUp.AppendLine(" [RANGE] , [RANGE1] , [RANGE2] , [STATE] , [STATE1] , [BUNJIENC] , [BUNJI] , [ADDR] , ");
                sqlAddrBackUp.AppendLine(" [ADDRENC] , [CONVDAY] ) ");

                sqlAddrBackUp.AppendLine("SELECT [ID] , [SIDO] , [GUGUN] , [DONG] , [ZIPCODE] , [NAME] , [CVNAME] ,");
                sqlAddrBackUp.AppendLine(" [RANGE] , [RANGE1] , [RANGE2] , [STATE] , [STATE1] , [BUNJIENC] , [BUNJI] , [ADDR] , ");
                sqlAddrBackUp.AppendLine(" [ADDRENC] , '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "'");
                sqlAddrBackUp.AppendLine(" FROM P ");

                IxveNix.Win.DataAccess.Execute(sqlAddrBackUp.ToString(), this.Name, "P주소데이터ADDR");

                #region # P테이블 업데이트 쿼리 작성 #

                ArrayList aListColumns = new ArrayList();
                ArrayList aListSource = new ArrayList();

                // Rows are matched by the same key rules as ExcelImport_ALL. When nothing matches,
                // drAddr is empty and the inner loop does nothing.
                foreach (System.Data.DataRow DR in dtExcel.Rows)
                {
                    string strAddr = DR["이전_전체주소"].ToString();
                    string strZipcode = DR["새우편번호"].ToString();
                    string strServer = string.Empty;

                    if (this.rdoADDR.Checked)
                    {
                        if (IxveNix.Win.Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            strServer = "PARTADDR = '{0}'";
                        }
                        else
                        {
                            strServer = "ALLADDR = '{0}'";
                        }
                    }
                    else if (this.rdoSIDO_GUGUN_DONG_BUNJI.Checked)
                    {
                        strServer = "PART = '{0}'";
                    }

                    #region # P에 시도 등이 없을경우 # 
                    // A row without a new zipcode is skipped, because the zipcode is the only
                    // value this mode writes.
                    if (strZipcode == null)
                    {
                        continue;
                    }
                    else if (strZipcode == string.Empty)
                    {
                        continue;
                    }
                    else if (strZipcode.Trim() == string.Empty)
                    {
                        continue;
                    }
                    #endregion

                    System.Data.DataRow[] drAddr = dtStdInfo.Select(string.Format(strServer, strAddr.Replace("'", "")));

                    foreach (System.Data.DataRow R in drAddr)
                    {
                        string sql = string.Empty;

                        string strId = R["ID"].ToString();
                        string strName = R["NAME"].ToString();
                        string strRange = R["RANGE"].ToString();
                        string strRange1 = R["RANGE1"].ToString();
                        string strRange2 = R["RANGE2"].ToString();
                        string strState = R["STATE"].ToString();
                        string strState1 = R["STATE1"].ToString();
                        string strCvName = R["CVNAME"].ToString();

                        // The address parts come from P, not from the sheet, so the new ADDR row
                        // keeps the old location text.
                        string strSido = R["SIDO"].ToString();
                        string strGugun = R["GUGUN"].ToString();
                        string strDong = R["DONG"].ToString();
                        string strBunji = R["BUNJI"].ToString();
                        // The full address is rebuilt as sido, gugun, dong and bunji joined by
                        // spaces. This uses the separate columns, not the stored ADDR.
                        string strSarchAddr = strSido + " " + strGugun + " " + strDong + " " + strBunji;
                        string OldZipcode = R["ZIPCODE"].ToString();

                        aListColumns.Clear();
                        aListColumns.Add(new DictionaryEntry("ID", strId));
                        aListColumns.Add(new DictionaryEntry("SIDO", strSido));
                        aListColumns.Add(new DictionaryEntry("GUGUN", strGugun));
                        aListColumns.Add(new DictionaryEntry("DONG", strDong));
                        // Unlike ExcelImport_ALL, no fallback is needed here, because blank
                        // zipcodes were already skipped.
                        aListColumns.Add(new DictionaryEntry("ZIPCODE", strZipcode));
                        aListColumns.Add(new DictionaryEntry("OLD_ZIPCODE", OldZipcode));
                        aListColumns.Add(new DictionaryEntry("NAME", strName));
                        aListColumns.Add(new DictionaryEntry("CVNAME", strCvName));
                        aListColumns.Add(new DictionaryEntry("RANGE", strRange));
                        aListColumns.Add(new DictionaryEntry("RANGE1", strRange1));
                        aListColumns.Add(new DictionaryEntry("RANGE2", strRange2));
                        aListColumns.Add(new DictionaryEntry("STATE", strState));
                        aListColumns.Add(new DictionaryEntry("STATE1", strState1));
                        aListColumns.Add(new DictionaryEntry("BUNJIENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strBunji.Replace("'", "") + "')"));
                        aListColumns.Add(new DictionaryEntry("BUNJI", strBunji.Replace("'", "")));
                        aListColumns.Add(new DictionaryEntry("ADDR", strSarchAddr.Replace("'", "")));
                        aListColumns.Add(new DictionaryEntry("ADDRENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + strSarchAddr.Replace("'", "") + "')"));
                        aListColumns.Add(new DictionaryEntry("CONVDAY", System.DateTime.Now.ToString("yyyy-MM-dd")));
                        aListColumns.Add(new DictionaryEntry("UPDATEDATE", string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now)));
                        aListColumns.Add(new DictionaryEntry("ROADYN", "Y"));

                        sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ADDR, aListColumns);

                        IxveNix.Win.DataAccess.Execute(sql, this.Name, "주소ZIPCODE삽입");
                    }
                }
                #endregion

                #region # P업데이트 # 
                // This is the same update as in ExcelImport_ALL, applied to the rows this method
                // just inserted.
                StringBuilder sqlCopyP = new StringBuilder();
                sqlCopyP.AppendLine("UPDATE A");
                sqlCopyP.AppendLine("SET ");
                sqlCopyP.AppendLine("	A.ZIPCODE = B.ZIPCODE,");
                sqlCopyP.AppendLine("    A.SIDO       = substring(B.SIDO, 0, 10),");
                sqlCopyP.AppendLine("	A.GUGUN      = substring(B.GUGUN, 0, 13),");
                sqlCopyP.AppendLine("	A.DONG       = substring(B.DONG, 0, 43),");
                sqlCopyP.AppendLine("	A.BUNJI      = substring(B.BUNJI, 0 , 80),");
                sqlCopyP.AppendLine("	A.BUNJIENC   = cast(B.BUNJIENC as varbinary(255)),");
                sqlCopyP.AppendLine("	A.ADDR       = substring(B.ADDR,0,200),");
                sqlCopyP.AppendLine("	A.ADDRENC    = cast(B.ADDRENC as varbinary(512))");
                sqlCopyP.AppendLine("FROM P A ");
                sqlCopyP.AppendLine(" JOIN ");
                sqlCopyP.AppendLine(" (");
                sqlCopyP.AppendLine(" SELECT ID, ZIPCODE, SIDO, GUGUN, DONG, BUNJI, BUNJIENC, ADDR, ADDRENC FROM ADDR ");
                sqlCopyP.AppendLine(" WHERE CONVDAY = '" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' AND ROADYN = 'Y'");
                sqlCopyP.AppendLine(" ) B ON A.ID = B.ID");

                IxveNix.Win.DataAccess.Execute(sqlCopyP.ToString(), this.Name, "주소ADDR을P업데이트");
                #endregion

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies P and ADDR into new tables with SELECT INTO. It is called by the backup button
        /// and, when the checkbox is set, before an import.
        /// </summary>
        private void Backup_Table()
        {
            // A second-level timestamp makes the table names different on each run. SELECT INTO
            // fails if a table with that name already exists.
            string strP = "P_주소변환" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            string strADDR = "ADDR_주소변환" + System.DateTime.Now.ToString("yyyyMMddHHmmss");

            IxveNix.Win.DataAccess.Execute(string.Format("SELECT * INTO {0} FROM P", strP), this.Name, "P테이블백업");
            IxveNix.Win.DataAccess.Execute(string.Format("SELECT * INTO {0} FROM ADDR", strADDR), this.Name, "ADDR테이블백업");
        }

        /// <summary>
        /// Opens the database backup form modally, so this form waits until that form is closed.
        /// </summary>
        private void Backup_DB()
        {
            DimodeChurch.Forms.관리자.데이터백업 frmBackup = new DimodeChurch.Forms.관리자.데이터백업();
            frmBackup.ShowDialog();
        }

        /// <summary>
        /// Searching resets the grid, including any columns added by an earlier export.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillGrid();
        }

        /// <summary>
        /// The second group box chooses the export layout: all address parts, or only the zipcode.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if(this.rdoAllDataInput.Checked)
            {
                ExcelExport_ALL();
            }
            else if(this.rdoZipcodeOnlyInput.Checked)
            {
                ExcelExport_ZIPCODE_Only();
            }
        }

        /// <summary>
        /// The same group box chooses the import method, so the sheet must have the layout exported
        /// in that mode.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            if(this.rdoAllDataInput.Checked)
            {
                ExcelImport_ALL();
            }
            else if(this.rdoZipcodeOnlyInput.Checked)
            {
                ExcelImport_ZIPCODE_Only();
            }
        }

        /// <summary>
        /// A table backup on demand, separate from the automatic one tied to chkAutoTableBackup.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            Backup_Table();
        }

        private void btnDBBackup_Click(object sender, EventArgs e)
        {
            Backup_DB();
        }
    }
}
