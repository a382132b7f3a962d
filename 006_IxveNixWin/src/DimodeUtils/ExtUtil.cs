/*
 * Static helpers for the Windows client. They load stored image blobs into Bitmaps and write image
 * blobs out to files, optionally into nested folders. They also read and update values in the
 * DEFNAME table, build empty DataTables, check and rewrite strings, and provide small UI and
 * system utilities. Database reads go through DataAccess.GetDataSet, either with SQL text built
 * here or with the sp_GetDataSet procedure, which is given a table name and a condition from
 * SQLStringBuilder.GetWhere. Every picture loader ends in BitmapFromBytes, and every _R exporter
 * nests its target folder through CreateFolder. The only state is the WM_CLOSE constant used by
 * the auto-closing message box.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Text;
using System.Timers;
using System.Text.RegularExpressions;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Common;
using IxveNix.DataAccess;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// Has no instance state, and every member except the empty constructor is static, so callers
    /// use it without creating an instance.
    /// </summary>
    public class ExtUtil
    {
        /// <summary>
        /// Win32 message number for a close request; ShowAutoClosingMessageBox posts it to the
        /// message box window once the timer fires.
        /// </summary>
        private const uint WM_CLOSE = 0x10;
        /// <summary>
        /// Values are numbered from 0 in declaration order, so Win95 is 1 and Xbox is 13.
        /// GetCurrentWindowsVersion is the only shown producer, and it returns UnKnown for anything
        /// it does not match.
        /// </summary>
        public enum WindowsVersions
        {
            UnKnown = 0,
            Win95,
            Win98,
            WinMe,
            WinNT3or4,
            Win2000,
            WinXP,
            WinServer2003,
            WinVista,
            Win7,
            Win8,
            MacOSX,
            Unix,
            Xbox
        };

        /// <summary>
        /// Maps to the user32 FindWindow export. Callers pass IntPtr.Zero as the class name, so
        /// only the window title is matched, and the handle of a matching top-level window comes
        /// back, or zero when none matches.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "FindWindow", SetLastError = true)]
        private static extern IntPtr FindWindowByCaption(IntPtr ZeroOnly, string lpWindowName);

        /// <summary>
        /// PostMessage queues the message and returns at once without waiting for the target window
        /// to handle it. That is why it can be called from the timer thread while the UI thread is
        /// blocked inside MessageBox.Show.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.Dll")]
        //SendMessage와 인자만 다를뿐 하는 일은 SendMessage와 같다.
        private static extern int PostMessage(IntPtr hWnd, uint msg, int wParam, int lParam);

        public ExtUtil()
        {
        }

        //SQL 문자열 값의 작은따옴표 처리
        private static string SqlValue(string value)
        {
            // Doubles every single quote, so a value placed between quotes in SQL text keeps its
            // apostrophes; for example it's becomes it''s. Null yields an empty string rather than
            // an exception.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        // Decodes image bytes into a Bitmap copy, so the result does not depend on the stream.
        private static System.Drawing.Image BitmapFromBytes(byte[] bytes)
        {
            System.Drawing.Image retValue;
            System.IO.Stream _imgStream = new System.IO.MemoryStream(bytes);
            using (System.Drawing.Image _srcImage = System.Drawing.Image.FromStream(_imgStream))
            {
                // The copy is taken while the source image is still open. The using block then
                // disposes the source and the stream is closed, so the returned Bitmap no longer
                // needs either of them.
                retValue = new System.Drawing.Bitmap(_srcImage);
            }
            _imgStream.Close();
            return retValue;
        }

        /// <summary>
        /// Reads the JIKIN column of the CHURCHINFO table and returns it as a Bitmap. It returns
        /// null when the query gives no table, no rows or a DBNull value.
        /// </summary>
        public static System.Drawing.Image FillSignimage()
        {
            //초기화
            System.Drawing.Image retValue = null;
            try
            {
                byte[] _Value;
                //Query 생성
                StringBuilder _strQuery = new StringBuilder();
                // The query has no WHERE clause, and only the first returned row is read further
                // down, so any extra rows are ignored.
                _strQuery.AppendLine(" SELECT JIKIN FROM " + Constants.TblNm.CHURCHINFO);

                //쿼리문 실행하여 결과셋 가져오기.
                DataSet _dsImage = DataAccess.GetDataSet(_strQuery.ToString());

                // 에러 확인(1). 결과셋이 없으면 Pass
                if (_dsImage.Tables.Count == 0 ||
                    _dsImage.Tables[0].Rows.Count == 0) 
                    return retValue;

                // 에러 확인(2). 데이터가 Null이면 Pass
                if (_dsImage.Tables[0].Rows[0]["JIKIN"] == System.DBNull.Value) 
                    return retValue;

                //Blob 데이터를 Byte 타입으로 형변환.
                _Value = (byte[])_dsImage.Tables[0].Rows[0]["JIKIN"];

                //사진데이터 받아오기.
                retValue = BitmapFromBytes(_Value);
            }
            catch (Exception err)
            {
                // Every exception, such as an InvalidCastException when the column does not hold
                // binary data or an ArgumentException from image decoding, is thrown again to the
                // caller.
                throw err;
            }
            finally
            {
            }

            return retValue;
        }

        /// <summary>
        /// Loads the BAPT_RIMAGE1 image of the first BAPT row that matches the given U value, by
        /// calling the sp_GetDataSet procedure. It returns null when nothing matches or the cell is
        /// DBNull.
        /// </summary>
        public static System.Drawing.Image FillBaptPicture(string targetU)
        {
            //초기화
            System.Drawing.Image retValue = null;
            try
            {
                //사용자 ID조건 만들기
                ArrayList whereList = new ArrayList();
                // An empty string is swapped for the number -999999 before the condition is built,
                // so Convert.ToDecimal never receives it. A null targetU throws a
                // NullReferenceException here.
                if (targetU.Equals(""))
                {
                    whereList.Add(new DictionaryEntry("U", -999999));
                }
                else
                {
                    // A value that is not numeric, such as "12a", makes Convert.ToDecimal throw a
                    // FormatException, which the catch below throws on.
                    whereList.Add(new DictionaryEntry("U", Convert.ToDecimal(targetU)));
                }

                //Stored Procedure 파라메터 생성.
                SqlParameter[] _parms = new SqlParameter[2];

                //테이블명
                _parms[0] = new SqlParameter("@tableName", SqlDbType.NVarChar, 100);
                _parms[0].Value = Constants.TblNm.BAPT;

                //조건문
                _parms[1] = new SqlParameter("@whereQry", SqlDbType.NVarChar, 3400);
                // Removes the WHERE keyword from the clause that GetWhere builds, so only the
                // condition text is sent in @whereQry. Replace removes every occurrence of WHERE
                // in that text, not only the leading one.
                _parms[1].Value = SQLStringBuilder.GetWhere(whereList).Replace("WHERE", "");

                //쿼리문 실행하여 결과셋 가져오기.
                DataSet ds = new DataSet();
                // The procedure fills ds through the ref parameter; the code below checks the
                // table and row counts before reading anything.
                DataAccess.GetDataSet(ref ds, "sp_GetDataSet", _parms);

                // 에러 확인(1). 결과셋이 없으면 Pass
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // 에러 확인(2). 데이터가 Null이면 Pass
                    if (ds.Tables[0].Rows[0]["BAPT_RIMAGE1"] == System.DBNull.Value)
                        return retValue;

                    //Blob 데이터를 Byte 타입으로 형변환.
                    byte[] _Value = (byte[])ds.Tables[0].Rows[0]["BAPT_RIMAGE1"];

                    //사진데이터 받아오기.
                    retValue = BitmapFromBytes(_Value);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }

            return retValue;
        }

        /// <summary>
        /// Same flow as FillBaptPicture, but the condition is on ID and the image comes from the
        /// PIMAGE column of the PIMAGE table.
        /// </summary>
        public static System.Drawing.Image FillPicture(string targetId, string targetGubun)
        {
            //초기화
            System.Drawing.Image retValue = null;
            try
            {
                //사용자 ID조건 만들기
                ArrayList whereList = new ArrayList();
                if (targetId.Equals(""))
                {
                    whereList.Add(new DictionaryEntry("ID", -999999));
                }
                else
                {
                    whereList.Add(new DictionaryEntry("ID", Convert.ToDecimal(targetId)));
                }

                //Stored Procedure 파라메터 생성.
                SqlParameter[] _parms = new SqlParameter[2];

                //테이블명
                _parms[0] = new SqlParameter("@tableName", SqlDbType.NVarChar, 100);
                // The table name goes to the procedure as a parameter value; the procedure
                // receives the table and the condition separately.
                _parms[0].Value = Constants.TblNm.PIMAGE;

                //조건문
                _parms[1] = new SqlParameter("@whereQry", SqlDbType.NVarChar, 3400);
                _parms[1].Value = SQLStringBuilder.GetWhere(whereList).Replace("WHERE", "");

                //쿼리문 실행하여 결과셋 가져오기.
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, "sp_GetDataSet", _parms);

                // 에러 확인(1). 결과셋이 없으면 Pass
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // 에러 확인(2). 데이터가 Null이면 Pass
                    if (ds.Tables[0].Rows[0]["PIMAGE"] == System.DBNull.Value)
                        return retValue;

                    //Blob 데이터를 Byte 타입으로 형변환.
                    byte[] _Value = (byte[])ds.Tables[0].Rows[0]["PIMAGE"];

                    //사진데이터 받아오기.
                    retValue = BitmapFromBytes(_Value);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }

            return retValue;
        }

        /// <summary>
        /// Reads the FIMAGE blob for one HID from the FIMAGE table and decodes it into a Bitmap. It
        /// returns null on no rows or DBNull.
        /// </summary>
        public static System.Drawing.Image FillFamilyPicture(string targetHid, string targetName)
        {
            //초기화
            System.Drawing.Image retValue = null;
            try
            {

                byte[] _Value;
                //Query 생성
                StringBuilder _strQuery = new StringBuilder();
                _strQuery.AppendLine(" SELECT FIMAGE FROM " + Constants.TblNm.FIMAGE);
                // The HID is converted to decimal before it is put into the text, so only a
                // numeric value reaches the SQL. An empty or non-numeric string throws a
                // FormatException.
                _strQuery.AppendLine(" WHERE HID = " + Convert.ToDecimal(targetHid));

                //쿼리문 실행하여 결과셋 가져오기.
                DataSet _dsImage = DataAccess.GetDataSet(_strQuery.ToString());

                // 에러 확인(1). 결과셋이 없으면 Pass
                if (_dsImage.Tables.Count == 0 ||
                    _dsImage.Tables[0].Rows.Count == 0) 
                    return retValue;

                // 에러 확인(2). 데이터가 Null이면 Pass
                if (_dsImage.Tables[0].Rows[0]["FIMAGE"] == System.DBNull.Value) 
                    return retValue;

                //Blob 데이터를 Byte 타입으로 형변환.
                _Value = (byte[])_dsImage.Tables[0].Rows[0]["FIMAGE"];

                //사진데이터 받아오기.
                retValue = BitmapFromBytes(_Value);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }  

            return retValue;
        }

        /// <summary>
        /// Looks up an RIMAGE blob by the pair GUBUN and RFILENAME and returns it as a Bitmap, or
        /// null when nothing matches or the cell is DBNull.
        /// </summary>
        public static System.Drawing.Image FillEtcPicture(string targetId, string targetGubun)
        {

            //초기화
            System.Drawing.Image retValue = null;
            try
            {
                byte[] _Value;
                //Query 생성
                StringBuilder _strQuery = new StringBuilder();
                _strQuery.AppendLine(" SELECT RIMAGE FROM " + Constants.TblNm.RIMAGE);
                // Both string values are quoted through SqlValue, so a name containing an
                // apostrophe still forms a valid literal.
                _strQuery.AppendLine(" WHERE GUBUN = '" + SqlValue(targetGubun) + "' ");
                _strQuery.AppendLine(" AND RFILENAME = '" + SqlValue(targetId) + "' ");

                //쿼리문 실행하여 결과셋 가져오기.
                DataSet _dsImage = DataAccess.GetDataSet(_strQuery.ToString());

                // 에러 확인(1). 결과셋이 없으면 Pass
                if (_dsImage.Tables.Count == 0 ||
                    _dsImage.Tables[0].Rows.Count == 0) 
                    return retValue;

                // 에러 확인(2). 데이터가 Null이면 Pass
                if (_dsImage.Tables[0].Rows[0]["RIMAGE"] == System.DBNull.Value) 
                    return retValue;

                //Blob 데이터를 Byte 타입으로 형변환.
                _Value = (byte[])_dsImage.Tables[0].Rows[0]["RIMAGE"];

                //사진데이터 받아오기.
                retValue = BitmapFromBytes(_Value);
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }

            return retValue;
        }

        /// <summary>
        /// SerialNo로 부터 암호화된 스트링 얻기
        /// IxveNix.Common의 Encryptor 사용
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        public static string GetEncString(string strSource)
        {
            // Null or empty input returns string.Empty without calling Encryptor; only non-empty
            // text is encrypted.
            string strResult = string.Empty;

            if ((strSource != null) && (strSource.Length > 0))
            {
                strResult = Encryptor.Encrypt(strSource); // 암호화된 string
            }

            return strResult;
        }

        /// <summary>
        /// 복호화된 스트링 얻기
        /// </summary>
        /// <param name="strEncSource"></param>
        /// <returns></returns>
        public static string GetDecString(string strEncSource)
        {
            string strResult = string.Empty;

            // Mirrors GetEncString: null or empty input yields string.Empty, and anything else is
            // handed to Decryptor.Decrypt.
            if ((strEncSource != null) && (strEncSource.Length > 0))
            {
                strResult = Decryptor.Decrypt(strEncSource); // 복호화된 string
            }

            return strResult;
        }

        /// <summary>
        /// Turns each character into the decimal number (code + 73) mod 256 and joins the numbers
        /// with spaces. GetDecript reverses this by subtracting 73 from each number. Null or empty
        /// data yields an empty string.
        /// </summary>
        public static string SetEncript(string data)
        {
            string result = string.Empty;
            StringBuilder sbRabbit = new StringBuilder();
            try
            {
                if ((data != null) && (data.Length > 0))
                {
                    string compare = string.Empty;
                    for (int compareChar = 0, i = 0; i < data.Length; i++)
                    {
                        compareChar = data[i];

                        // Worked example: 'A' is 65, 65 + 73 = 138, so "AB" becomes "138 139". The
                        // mod 256 keeps each number in the range 0 to 255.
                        compareChar = (compareChar + 73) % 256;
                        sbRabbit.Append(" " + compareChar.ToString());

                    }
                }
                // Each number is appended with a leading space, so Trim removes the space before
                // the first one.
                return sbRabbit.ToString().Trim();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Splits the text on single spaces, subtracts 73 from each number and casts the result
        /// back to a char; "138 139" gives "AB".
        /// </summary>
        public static string GetDecript(string data)
        {
            StringBuilder sbDolphin = new StringBuilder();
            try
            {
                // A null argument throws a NullReferenceException at Trim. A blank or
                // whitespace-only string returns an empty result without splitting.
                if (!data.Trim().Equals(""))
                {
                    // Split(' ') keeps empty tokens, so two spaces in a row produce an empty
                    // token. That empty token, or any other token that is not an integer, makes
                    // Convert.ToInt32 throw.
                    string[] arry = data.Split(' ');
                    foreach (string temp in arry)
                    {
                        // Example: the token "138" gives 138 - 73 = 65, which is cast to 'A'.
                        int orignial = Convert.ToInt32(temp) - 73;
                        char result = (char)orignial;
                        sbDolphin.Append(result);
                    }
                }
            }
            finally
            {
            }
            return sbDolphin.ToString();
        }

        /// <summary>
        /// Builds an empty DataTable whose columns come from the paired arrays: columnList[i] is
        /// the name and columnType[i] is the type name. columnType must be at least as long as
        /// columnList, or indexing it throws.
        /// </summary>
        public static DataTable GetTable(string[] columnList, string[] columnType)
        {

            try
            {

                DataTable Vtable = new DataTable();

                for (int i = 0; i < columnList.Length; i++)
                {
                    // A null or empty column name always gets System.String, whatever columnType
                    // says, and DataTable gives such a column a default name. Type.GetType needs a
                    // full name such as "System.Int32" for framework types.
                    if (columnList[i] != null && columnList[i] != "")
                        Vtable.Columns.Add(columnList[i], Type.GetType(columnType[i]));
                    else
                        Vtable.Columns.Add(columnList[i], Type.GetType("System.String"));
                }

                return Vtable;

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }
        }

        /// <summary>
        /// ArrayList version of GetTable, with no empty-name fallback. Each entry is turned into a
        /// string with ToString, so a null entry throws a NullReferenceException, and the two lists
        /// are paired by index.
        /// </summary>
        public static DataTable GetTable(ArrayList columnList, ArrayList columnType)
        {

            try
            {

                DataTable Vtable = new DataTable();

                for (int i = 0; i < columnList.Count; i++)
                {
                    Vtable.Columns.Add(columnList[i].ToString(), Type.GetType(columnType[i].ToString()));
                }

                return Vtable;

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same column rules as the string-array overload, but the DataTable gets the given
        /// tableName.
        /// </summary>
        public static DataTable GetTable(string tableName, string[] columnList, string[] columnType)
        {

            try
            {
                DataTable Vtable = new DataTable(tableName);

                for (int i = 0; i < columnList.Length; i++)
                {
                    if (columnList[i] != null && columnList[i] != "")
                        Vtable.Columns.Add(columnList[i], Type.GetType(columnType[i]));
                    else
                        Vtable.Columns.Add(columnList[i], Type.GetType("System.String"));
                }

                return Vtable;

            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs SELECT key FROM DEFNAME and returns the first column of the first row as a string.
        /// key is placed into the SQL as written, so it must be a valid column expression.
        /// </summary>
        public static string GetDefnameValue(string key)
        {
            //초기화
            try
            {
                // A key such as "COLA" gives "SELECT COLA FROM" followed by the DEFNAME table
                // name. No quoting is applied to key.
                string _fieldNo = "SELECT " + key + " FROM " + Constants.TblNm.DEFNAME;

                DataSet _dsFieldNo = DataAccess.GetDataSet(_fieldNo);
                if (_dsFieldNo.Tables.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else if (_dsFieldNo.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else
                {
                    // A DBNull cell becomes an empty string through ToString. No table or no rows
                    // throws the same installation-error message from both branches above.
                    return _dsFieldNo.Tables[0].Rows[0][0].ToString();
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads a whole file into a byte array whose size is set from fileInfo.Length before the
        /// file is opened.
        /// </summary>
        public static byte[] ReadFile(FileInfo fileInfo)
        {
            //초기화
            byte[] retValue = new byte[fileInfo.Length];
            try
            {
                FileStream fileStream = fileInfo.OpenRead();

                // A single Read call is made. Convert.ToInt32 throws an OverflowException for
                // files longer than Int32.MaxValue bytes.
                fileStream.Read(retValue, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Close();
            }
            catch (Exception err)
            {
                throw err;
            }
            finally
            {
            }
            return retValue;
        }

        /// <summary>
        /// Runs an UPDATE on DEFNAME with key as the SET text, then returns the affected row count
        /// as a string.
        /// </summary>
        public static string SetDefnameValue(string key, string value)
        {

            //초기화
            try
            {
                // key must hold the whole SET part, for example "COL = 'x'", because no value
                // is added to it.
                string _fieldNo = "UPDATE " + Constants.TblNm.DEFNAME + " SET " + key + "; SELECT @@ROWCOUNT";

                // SELECT @@ROWCOUNT in the same batch returns the number of rows the UPDATE
                // changed, so the result set has one row with one number.
                DataSet _dsFieldNo = DataAccess.GetDataSet(_fieldNo);
                if (_dsFieldNo.Tables.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else if (_dsFieldNo.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else
                {
                    // For example, one updated row returns "1" and no matching row returns "0".
                    return _dsFieldNo.Tables[0].Rows[0][0].ToString();
                }

            }
            finally
            {

            }

        }

        /// <summary>
        /// Returns the name and ord columns of CASHLIST, ordered by ord. If the query returns no
        /// table or no rows, it throws an installation-error exception instead of returning an
        /// empty set.
        /// </summary>
        public static DataSet GetCashList()
        {
            //초기화


            try
            {
                string tablNm = Constants.TblNm.CASHLIST;

                ArrayList colLst = new ArrayList();
                colLst.AddRange(new object[] { "name", "ord" });

                ArrayList odrLst = new ArrayList();
                odrLst.Add("ord");

                // The null argument means no WHERE condition, so every row of the table is
                // selected.
                string strQuery = SQLStringBuilder.GetSelectClause(colLst, tablNm, null, odrLst);


                DataSet _dsFieldNo = DataAccess.GetDataSet(strQuery);
                if (_dsFieldNo.Tables.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else if (_dsFieldNo.Tables[0].Rows.Count == 0)
                {
                    throw new Exception("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                }
                else
                {
                    return _dsFieldNo;
                }

            }
            finally
            {

            }

        }

        /// <summary>
        /// Plain string.Replace of every occurrence. An empty findValue throws an ArgumentException
        /// and a null one throws an ArgumentNullException.
        /// </summary>
        public static string GetChangeData(string data, string findValue, string changeValue)
        {
            try
            {
                return data.Replace(findValue, changeValue);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns DATE1 from the given table for one YEAR and WETC pair, or string.Empty when no
        /// single non-null value exists.
        /// </summary>
        public static string GetDate1FromTBLDATENEW(string TBLDATETableName, string targetYear, string targetAtt)
        {
            //초기화
            try
            {
                StringBuilder sbDate = new StringBuilder();
                // The table name is put into the SQL as passed, without quoting, while the two
                // values below go through SqlValue.
                sbDate.AppendLine(" SELECT [DATE1] FROM " + TBLDATETableName);
                sbDate.AppendLine(" WHERE [YEAR] = '" + SqlValue(targetYear) + "' ");
                sbDate.AppendLine(" AND WETC = '" + SqlValue(targetAtt) + "'");

                DataSet ds = DataAccess.GetDataSet(sbDate.ToString());
                string strDate = string.Empty;
                // Only an exact count of one row is accepted. Zero rows or two or more rows both
                // leave strDate empty, and so does a DBNull cell.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    if (ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                        strDate = ds.Tables[0].Rows[0][0].ToString();
                }
                return strDate;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Convenience overload that uses the TBLDATENEW table from Constants.
        /// </summary>
        public static string GetDate1FromTBLDATENEW(string targetYear, string targetAtt)
        {
           return GetDate1FromTBLDATENEW(Constants.TblNm.TBLDATENEW, targetYear, targetAtt);
        }

        /// <summary>
        /// Reads SPECPASS from DEFNAME and returns it only when exactly one row comes back and the
        /// value is not DBNull; otherwise it returns an empty string.
        /// </summary>
        public static string GetSpecPass()
        {
            //초기화
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT SPECPASS FROM " + Constants.TblNm.DEFNAME);

                DataSet _ds = DataAccess.GetDataSet(_strQry.ToString());
                string strDate = string.Empty;
                if (_ds.Tables[0].Rows.Count == 1)
                {
                    if (_ds.Tables[0].Rows[0][0] != System.DBNull.Value)
                        strDate = _ds.Tables[0].Rows[0][0].ToString();
                }
                return strDate;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads SAINTPWD from DEFNAME and passes the text through Code.GetFd when exactly one row
        /// comes back; otherwise it returns an empty string.
        /// </summary>
        public static string GetSaintPwd()
        {
            //초기화
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT SAINTPWD FROM " + Constants.TblNm.DEFNAME);

                DataSet _ds = DataAccess.GetDataSet(_strQry.ToString());
                string strDate = string.Empty;
                if (_ds.Tables[0].Rows.Count == 1)
                {
                    // There is no DBNull check here, unlike GetSpecPass. A DBNull cell turns into
                    // an empty string through ToString before Code.GetFd sees it.
                    strDate = Code.GetFd(_ds.Tables[0].Rows[0][0].ToString());
                }
                return strDate;
            }
            finally
            {
            }
        }

        /// <summary>
        /// 입력된 문자열이 숫자인지 파악
        /// </summary>
        /// <param name="targetNumber"></param>
        /// <returns></returns>
        public static bool IsNumber(string targetNumber)
        {
            //초기화
            bool isNumber = false;

            // Strips every ASCII digit 0 to 9 and treats the input as a number only if nothing is
            // left. So "123" is true, while "-12", "1.5" and " 7" are false.
            try
            {
                //숫자만 들어간 문자열에서는 "" 문자열 리턴
                string CheckData = Regex.Replace(targetNumber, "[0-9]", "");

                // An empty input leaves nothing behind and so counts as a number. A null input
                // makes Regex.Replace throw an ArgumentNullException.
                if (CheckData.Length > 0)
                {
                    isNumber = false;
                }
                else
                {
                    isNumber = true;
                }
            }
            finally
            {
            }
            return isNumber;
        }

        /// <summary>
        /// 입력된 문자열이 날짜 형식인지 파악
        /// </summary>
        /// <param name="targetNumber"></param>
        /// <returns></returns>
        public static bool IsDateType1(string targetNumber)
        {
            //초기화
            bool isDateType = false;

            // Accepts an empty string, or a 10-character string that is all digits once the '-'
            // characters are removed. The dash positions are not checked, so "1234-56-78" is
            // accepted.
            try
            {
                // An empty string is treated as valid and returns true at once. A null input
                // throws at Equals.
                if (targetNumber.Equals(""))
                {
                    isDateType = true;
                    return isDateType;
                }
                //문자열 10이어야 함.

                if (targetNumber.Length != 10)
                {
                    isDateType = false;
                    return isDateType;
                }

                //문자열이 숫자인지 확인
                if (IsNumber(targetNumber.Replace("-", "")))
                {
                    // Once this check passes, isDateType is already true. The two checks below can
                    // only return true again, so they do not change the result.
                    isDateType = true;
                }
                else
                {
                    isDateType = false;
                    return isDateType;
                }
                
                //0000-00-00 이면 참 리턴
                if (targetNumber.Equals("0000-00-00"))
                {
                    isDateType = true;
                    return isDateType;
                }

                // Trace for "1234-56-78": the length is 10 and "12345678" is all digits, so the
                // result is true. Substring(5, 5) is "56-78", which is not "00-00", so execution
                // falls through and returns the same true.
                if (targetNumber.Substring(5, 5).Equals("00-00"))
                {
                    isDateType = true;
                    return isDateType;
                }
            }
            finally
            {
            }
            return isDateType;
        }

        /// <summary>
        /// 입력된 문자열이 날짜 형식인지 파악
        /// </summary>
        /// <param name="targetNumber"></param>
        /// <returns></returns>
        public static bool IsDateType2(string targetNumber)
        {
            //초기화
            bool isDateType = false;

            // Same rules as IsDateType1, plus any 4-character string is accepted.
            try
            {
                if (targetNumber.Equals(""))
                {
                    isDateType = true;
                    return isDateType;
                }
                // The 4-character case does no digit check, so "abcd" returns true just like
                // "1234".
                if (targetNumber.Length == 4)
                {
                    isDateType = true;
                    return isDateType;
                }
                //문자열 10이어야 함.

                if (targetNumber.Length != 10)
                {
                    isDateType = false;
                    return isDateType;
                }

                //문자열이 숫자인지 확인
                if (IsNumber(targetNumber.Replace("-", "")))
                {
                    isDateType = true;
                }
                else
                {
                    isDateType = false;
                    return isDateType;
                }

                //0000-00-00 이면 참 리턴
                if (targetNumber.Equals("0000-00-00"))
                {
                    isDateType = true;
                    return isDateType;
                }

                // As in IsDateType1, a string that reaches this point is already true, so this
                // check does not change the result.
                if (targetNumber.Substring(5, 5).Equals("00-00"))
                {
                    isDateType = true;
                    return isDateType;
                }
            }
            finally
            {
            }
            return isDateType;
        }


        /// <summary>
        /// Creates the directory only when it does not exist yet.
        /// </summary>
        public static void MakeDirectory(string targetDirectory)
        {
            //초기화
            try
            {
                if (!System.IO.Directory.Exists(targetDirectory))
                {
                    // Directory.CreateDirectory also creates every missing parent folder. The
                    // returned DirectoryInfo is not used further.
                    DirectoryInfo directoryinfo = System.IO.Directory.CreateDirectory(targetDirectory);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up one RIMAGE blob by GUBUN and RFILENAME and writes it to filePath + fileName.
        /// Nothing is written when no row matches.
        /// </summary>
        public static void GetDataFromServer(string fileName,string filePath , string gubun)
        {
            try
            {
                string _strQry = string.Empty;
                // This query names the RIMAGE table directly rather than through Constants.TblNm,
                // and quotes both values through SqlValue.
                _strQry = " SELECT * FROM RIMAGE WHERE GUBUN ='" + SqlValue(gubun) + "' AND RFILENAME = '" + SqlValue(fileName) + "' ";

                DataSet retValue = DataAccess.GetDataSet(_strQry);

                // No table or no rows ends the method silently, so the caller gets no signal that
                // no file was written.
                if (retValue.Tables.Count == 0 || retValue.Tables[0].Rows.Count == 0)
                    return;

                DataTable dTbl = retValue.Tables[0];

                // The as cast gives null for a DBNull cell instead of throwing, and the DBNull
                // check below prevents that null from being written.
                byte[] _Value = dTbl.Rows[0]["RIMAGE"] as byte[];

                if (dTbl.Rows[0]["RIMAGE"] != System.DBNull.Value)
                {
                    // The two parts are joined with no separator, so filePath must already end
                    // with a backslash, for example "C:\\docs\\" + "a.pdf".
                    string docPath = filePath + fileName;

                    // FileMode.Create replaces an existing file of the same name.
                    System.IO.FileStream fs = new System.IO.FileStream(docPath, System.IO.FileMode.Create);
                    fs.Write(_Value, 0, _Value.Length);

                    fs.Close();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Asks every process with the given name to close by sending a close request to its main
        /// window. The process is not killed.
        /// </summary>
        public static void SetProcessEnd(string proceeName)
        {
            try
            {
                // The name is matched without the ".exe" extension. No match gives an empty array,
                // and then nothing happens.
                System.Diagnostics.Process[] procs = System.Diagnostics.Process.GetProcessesByName(proceeName);
                foreach (System.Diagnostics.Process proc in procs)
                {
                    // CloseMainWindow only requests a close. A process with no main window, or one
                    // that ignores the request, keeps running.
                    proc.CloseMainWindow();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Removes every single quote from the text; for example "it's" becomes "its". A null
        /// target throws at Replace.
        /// </summary>
        public static string ReplaceChar(string target)
        {
            string result = string.Empty;
            try
            {
                result = target.Replace("'", "");
            }
            finally
            {

            }
            return result;
        }

        /// <summary>
        /// Replaces every strFrom with strTo and returns the result. The empty and null rules of
        /// string.Replace apply.
        /// </summary>
        public static string ReplaceCharType2(string strData, string strFrom, string strTo)
        {
            string result = string.Empty;
            try
            {
                result = strData.Replace(strFrom, strTo);
            }
            finally
            {

            }
            return result;
        }

        /// <summary>
        /// isPerm
        /// </summary>
        /// <param name="programid"></param>
        /// <param name="groupno"></param>
        /// <param name="csMenuUse"></param>
        /// <returns></returns>
        public static bool isPerm(string programid, string groupno, string csMenuUse)
        {
            //초기화

            bool bRetVal = false;

            // Returns true only when the GROUPMENUPROGRAM table has a row for this group, the
            // current SUBSYSTEMNO and this program, and Code.GetFd of its USE column equals "*".
            try
            {
                if (programid.Equals(""))
                {
                    // An empty programid is replaced with the fixed name testPg, so the query
                    // still has a program value to compare.
                    programid = "testPg";
                }

                if (groupno.Equals(""))
                {
                    // An empty groupno is replaced with -998877, so the Convert.ToInt32 call below
                    // still receives a number.
                    groupno = "-998877";
                }
                StringBuilder _strQry = new StringBuilder();

                _strQry.AppendLine(" SELECT * ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                // groupno must parse as an Int32. A non-numeric value throws a FormatException
                // before any query runs.
                _strQry.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(groupno));
                _strQry.AppendLine(" AND SUBSYSTEMNO = " + Constants.SUBSYSTEMNO);
                _strQry.AppendLine(" AND PROGRAMID = '" + SqlValue(programid) + "' ");
                // With csMenuUse equal to "Y" in any letter case, the row must also have CS = '*'.
                // A null csMenuUse throws at ToUpper.
                if (csMenuUse.ToUpper().Equals("Y")) { _strQry.AppendLine(" AND CS = '*' "); }

                DataSet ds = DataAccess.GetDataSet(_strQry.ToString());

                // Only the first matching row decides the result. With no rows, bRetVal stays
                // false.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (Code.GetFd(ds.Tables[0].Rows[0]["USE"]).Equals("*"))
                    {
                        bRetVal = true;
                    }
                }
            }
            finally
            {
            }
            return bRetVal;
        }

        /// <summary>
        /// Writes the PIMAGE blobs for one numeric ID into the folder path, naming each file NAME +
        /// ID + "." + EXTENTION.
        /// </summary>
        public static void GetImageToFile(string path, string tagergid)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT * ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                // tagergid is converted to decimal, so a non-numeric value throws a
                // FormatException before the query runs.
                _strQry.AppendLine(" AND ID = " + Convert.ToDecimal(tagergid));


                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // For example, NAME "Kim", ID 12 and EXTENTION "jpg" give the file name
                        // "Kim12.jpg".
                        string docname = dTbl.Rows[0]["NAME"].ToString() + dTbl.Rows[0]["ID"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();

                        // A backslash is inserted between path and the file name, and
                        // FileMode.Create overwrites an existing file.
                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same as GetImageToFile, but the file name is only ID + "." + EXTENTION.
        /// </summary>
        public static void GetImageToFileByid(string path, string tagergid)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT * ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND ID = " + Convert.ToDecimal(tagergid));


                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // With ID 12 and EXTENTION "png", the file is written as "12.png" under
                        // path.
                        string docname = dTbl.Rows[0]["ID"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same as GetImageToFile, but the file name is only NAME + "." + EXTENTION, so two rows
        /// with the same NAME would write to one file.
        /// </summary>
        public static void GetImageToFileByName(string path, string tagergid)
        { 
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT * ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND ID = " + Convert.ToDecimal(tagergid));


                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // For example, NAME "Kim" and EXTENTION "jpg" give "Kim.jpg".
                        string docname = dTbl.Rows[0]["NAME"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Like GetImageToFileByName, but it joins on ID to read CVNAME as well, and puts it after
        /// NAME with a space.
        /// </summary>
        public static void GetImageToFileByNameCVname(string path, string tagergid)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                // Only the five listed columns are selected, so each one read below must come from
                // this list.
                _strQry.AppendLine(" SELECT P.NAME, P.CVNAME, P.ID, PIMAGE, EXTENTION ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // NAME "Kim", CVNAME "B" and EXTENTION "jpg" give "Kim B.jpg".
                        string docname = dTbl.Rows[0]["NAME"].ToString() + " " + dTbl.Rows[0]["CVNAME"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }
        /// <summary>
        /// Exports the PIMAGE blob for one ID like GetImageToFile, but may first place the file in
        /// subfolders named by RANGE, RANGE1 and RANGE2, using the bRange1 and bRange2 flags.
        /// </summary>
        public static void GetImageToFile_R(string path, string tagergid, bool bRange, bool bRange1, bool bRange2)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT PIMAGE.PIMAGE, PIMAGE.EXTENTION, P.ID, P.NAME, P.RANGE, P.RANGE1, P.RANGE2 ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        string docname = dTbl.Rows[0]["NAME"].ToString() + dTbl.Rows[0]["ID"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();
                        string Range = dTbl.Rows[0]["RANGE"].ToString();
                        string Range1 = dTbl.Rows[0]["RANGE1"].ToString();
                        string Range2 = dTbl.Rows[0]["RANGE2"].ToString();

                        // A range counts as present only when its trimmed text is not empty. The
                        // untrimmed text is still used for the folder name.
                        bool range = Range.Trim().Length > 0;
                        bool range1 = Range1.Trim().Length > 0;
                        bool range2 = Range2.Trim().Length > 0;

                        // Folder choice: with bRange2 and all three ranges present, the file goes
                        // to path\RANGE\RANGE1\RANGE2. Otherwise, with bRange1 and the first two
                        // present, it goes to path\RANGE\RANGE1. Otherwise any non-blank RANGE
                        // gives path\RANGE, and a blank RANGE leaves path as it was. For example,
                        // RANGE "A", RANGE1 "B", bRange1 false and bRange2 false gives path\A.
                        if (bRange2 && range && range1 && range2)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\{3}\", path, Range, Range1, Range2));
                        else if (bRange1 && range && range1)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\", path, Range, Range1));
                        else if (range)
                            path = CreateFolder(string.Format(@"{0}\{1}\", path, Range));

                        // path may now end with a backslash from the format string, and another
                        // backslash is added before the file name.
                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same folder selection as GetImageToFile_R, but the file is named NAME + " " + CVNAME +
        /// "." + EXTENTION.
        /// </summary>
        public static void GetImageToFileByNameCVname_R(string path, string tagergid, bool bRange, bool bRange1, bool bRange2)
        {
            try
            {
                
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT PIMAGE.PIMAGE, PIMAGE.EXTENTION, P.ID, P.NAME, P.RANGE, P.RANGE1, P.RANGE2, P.CVNAME ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // CVNAME is part of the SELECT list above, so it is available here.
                        string docname = dTbl.Rows[0]["NAME"].ToString() + " " + dTbl.Rows[0]["CVNAME"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();
                        string Range = dTbl.Rows[0]["RANGE"].ToString();
                        string Range1 = dTbl.Rows[0]["RANGE1"].ToString();
                        string Range2 = dTbl.Rows[0]["RANGE2"].ToString();

                        bool range = Range.Trim().Length > 0;
                        bool range1 = Range1.Trim().Length > 0;
                        bool range2 = Range2.Trim().Length > 0;

                        if (bRange2 && range && range1 && range2)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\{3}\", path, Range, Range1, Range2));
                        else if (bRange1 && range && range1)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\", path, Range, Range1));
                        else if (range)
                            path = CreateFolder(string.Format(@"{0}\{1}\", path, Range));

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Creates the folder if it is missing and returns the same path string, so callers can
        /// assign the result straight back to path.
        /// </summary>
        private static string CreateFolder(string path)
        { 
            string retValue = string.Empty;
            
            DirectoryInfo dir = new DirectoryInfo(path);
            
            if (!dir.Exists)
            {
                // DirectoryInfo.Create also creates any missing parent folders, so a three-level
                // range path is made in one call.
                dir.Create();
            }
            return path;
        }
        /// <summary>
        /// Same folder selection as GetImageToFile_R, with the file named only by ID + "." +
        /// EXTENTION.
        /// </summary>
        public static void GetImageToFileByid_R(string path, string tagergid, bool bRange, bool bRange1, bool bRange2)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT PIMAGE.PIMAGE, PIMAGE.EXTENTION, P.ID, P.NAME, P.RANGE, P.RANGE1, P.RANGE2 ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // ID 12 with EXTENTION "jpg" gives "12.jpg" inside the chosen range
                        // folder.
                        string docname = dTbl.Rows[0]["ID"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();
                        string Range = dTbl.Rows[0]["RANGE"].ToString();
                        string Range1 = dTbl.Rows[0]["RANGE1"].ToString();
                        string Range2 = dTbl.Rows[0]["RANGE2"].ToString();

                        bool range = Range.Trim().Length > 0;
                        bool range1 = Range1.Trim().Length > 0;
                        bool range2 = Range2.Trim().Length > 0;

                        if (bRange2 && range && range1 && range2)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\{3}\", path, Range, Range1, Range2));
                        else if (bRange1 && range && range1)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\", path, Range, Range1));
                        else if (range)
                            path = CreateFolder(string.Format(@"{0}\{1}\", path, Range));

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same folder selection as GetImageToFile_R, with the file named only by NAME + "." +
        /// EXTENTION.
        /// </summary>
        public static void GetImageToFileByName_R(string path, string tagergid, bool bRange, bool bRange1, bool bRange2)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT PIMAGE.PIMAGE, PIMAGE.EXTENTION, P.ID, P.NAME, P.RANGE, P.RANGE1, P.RANGE2 ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // Two people with the same NAME in the same range folder would write to
                        // the same file name.
                        string docname = dTbl.Rows[0]["NAME"].ToString() + "." + dTbl.Rows[0]["EXTENTION"].ToString();
                        string Range = dTbl.Rows[0]["RANGE"].ToString();
                        string Range1 = dTbl.Rows[0]["RANGE1"].ToString();
                        string Range2 = dTbl.Rows[0]["RANGE2"].ToString();

                        bool range = Range.Trim().Length > 0;
                        bool range1 = Range1.Trim().Length > 0;
                        bool range2 = Range2.Trim().Length > 0;

                        if (bRange2 && range && range1 && range2)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\{3}\", path, Range, Range1, Range2));
                        else if (bRange1 && range && range1)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\", path, Range, Range1));
                        else if (range)
                            path = CreateFolder(string.Format(@"{0}\{1}\", path, Range));

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same folder selection as GetImageToFile_R, with NAMEDISTINCT (trimmed) added after NAME
        /// in the file name.
        /// </summary>
        public static void GetImageToFileByNameDistinct_R(string path, string tagergid, bool bRange, bool bRange1, bool bRange2)
        {
            try
            {
                StringBuilder _strQry = new StringBuilder();
                _strQry.AppendLine(" SELECT PIMAGE.PIMAGE, PIMAGE.EXTENTION, P.ID, P.NAME, P.NAMEDISTINCT, P.RANGE, P.RANGE1, P.RANGE2 ");
                _strQry.AppendLine(" FROM " + Constants.TblNm.PIMAGE);
                _strQry.AppendLine(" JOIN " + Constants.TblNm.P + " ON P.ID = PIMAGE.ID");
                _strQry.AppendLine(" WHERE PIMAGE IS NOT NULL");
                _strQry.AppendLine(" AND P.ID = " + Convert.ToDecimal(tagergid));

                DataSet retValue = DataAccess.GetDataSet(_strQry.ToString());
                DataTable dTbl = retValue.Tables[0];

                foreach (DataRow row in dTbl.Rows)
                {
                    byte[] _Value = (byte[])dTbl.Rows[0]["PIMAGE"];

                    if (dTbl.Rows[0]["PIMAGE"] != System.DBNull.Value)
                    {
                        // NAME "Kim", NAMEDISTINCT " 2 " and EXTENTION "jpg" give "Kim2.jpg",
                        // because only NAMEDISTINCT is trimmed.
                        string docname = dTbl.Rows[0]["NAME"].ToString() + dTbl.Rows[0]["NAMEDISTINCT"].ToString().Trim() + "." + dTbl.Rows[0]["EXTENTION"].ToString();
                        string Range = dTbl.Rows[0]["RANGE"].ToString();
                        string Range1 = dTbl.Rows[0]["RANGE1"].ToString();
                        string Range2 = dTbl.Rows[0]["RANGE2"].ToString();

                        bool range = Range.Trim().Length > 0;
                        bool range1 = Range1.Trim().Length > 0;
                        bool range2 = Range2.Trim().Length > 0;

                        if (bRange2 && range && range1 && range2)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\{3}\", path, Range, Range1, Range2));
                        else if (bRange1 && range && range1)
                            path = CreateFolder(string.Format(@"{0}\{1}\{2}\", path, Range, Range1));
                        else if (range)
                            path = CreateFolder(string.Format(@"{0}\{1}\", path, Range));

                        System.IO.FileStream fs = new System.IO.FileStream(path + "\\" + docname, System.IO.FileMode.Create);
                        fs.Write(_Value, 0, _Value.Length); fs.Close();
                    }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Shows a modal message box and closes it after time milliseconds by posting WM_CLOSE to
        /// the window whose title equals caption.
        /// </summary>
        public static void ShowAutoClosingMessageBox(double time, string message, string caption)
        {
            // AutoReset false makes the timer fire once. The constructor throws an
            // ArgumentException if time is zero or negative.
            System.Timers.Timer timer = new System.Timers.Timer(time) { AutoReset = false };
            timer.Elapsed += delegate
            {
                // This runs on a thread-pool thread. The box is found by its title alone, so
                // caption should be unique among open windows.
                IntPtr hWnd = FindWindowByCaption(IntPtr.Zero, caption);
                if (hWnd.ToInt32() != 0) PostMessage(hWnd, WM_CLOSE, 0, 0);
            };
            // The timer starts before the box is shown, so the delay counts from just before
            // display.
            timer.Enabled = true;
            // MessageBox.Show blocks until the box is closed, either by the user or by the posted
            // WM_CLOSE.
            MessageBox.Show(message, caption);
        }

        //사용자 운영체제 체크
        public static WindowsVersions GetCurrentWindowsVersion()
        {
            // The result depends on the platform and version numbers that Environment.OSVersion
            // reports.
            OperatingSystem vOSInfo = System.Environment.OSVersion;
            if (vOSInfo.Platform == System.PlatformID.Win32Windows)
            {
                // The Win32Windows family is told apart by its minor version: 0, 10 and 90. Any
                // other minor version falls through to UnKnown.
                switch (vOSInfo.Version.Minor)
                {
                    case 0:
                        return WindowsVersions.Win95;
                    case 10:
                        return WindowsVersions.Win98;
                    case 90:
                        return WindowsVersions.WinMe;
                }
            }
            else if (vOSInfo.Platform == System.PlatformID.Win32NT)
            {
                // On Win32NT, majors 3 and 4 map to WinNT3or4, and majors 5 and 6 map by minor
                // version. Any other major, such as 10, falls through to UnKnown.
                switch (vOSInfo.Version.Major)
                {
                    case 3:
                    case 4:
                        return WindowsVersions.WinNT3or4;

                    case 5:
                        switch (vOSInfo.Version.Minor)
                        {
                            case 2:
                                return WindowsVersions.WinServer2003;
                            case 1:
                                return WindowsVersions.WinXP;
                            case 0:
                                return WindowsVersions.Win2000;
                        }
                        // A major 5 with a minor version other than 0, 1 or 2 breaks out of the
                        // switch and ends as UnKnown. The same holds for major 6 below.
                        break;

                    case 6:
                        switch (vOSInfo.Version.Minor)
                        {
                            case 2:
                                return WindowsVersions.Win8;
                            case 1:
                                return WindowsVersions.Win7;
                            case 0:
                                return WindowsVersions.WinVista;
                        }
                        break;
                }
            }
            else if (vOSInfo.Platform == System.PlatformID.Unix)
            {
                return WindowsVersions.Unix;
            }
            else if (vOSInfo.Platform == System.PlatformID.MacOSX)
            {
                return WindowsVersions.MacOSX;
            }
            else if (vOSInfo.Platform == System.PlatformID.Xbox)
            {
                return WindowsVersions.Xbox;
            }

            // Reached for any platform or version not matched above.
            return WindowsVersions.UnKnown;
        }

        /// <summary>
        /// Digit에 입력한 소숫점까지 표시한다.
        /// </summary>
        /// <param name="_child">분자</param>
        /// <param name="_mother">분모</param>
        /// <param name="_digit">소숫점 자리수</param>
        /// <returns>String</returns>
        public static string MakePercent(int _child, int _mother, int _digit)
        {
            // Returns _child / _mother as a percentage rounded to _digit decimal places with a "%"
            // sign, or an empty string if rounding throws.
            string retVal = string.Empty;
            try
            {
                // For example 1, 3 and 2 give 1/3*100 = 33.333..., which rounds to 33.33.
                // Math.Round accepts 0 to 15 digits; any other _digit throws and the catch returns
                // an empty string.
                double dCalc = Math.Round(Convert.ToDouble(_child) / Convert.ToDouble(_mother) * 100, _digit);

                // 0/0 as doubles is NaN, so a zero numerator over a zero denominator is shown as
                // "0%".
                if (Double.IsNaN(dCalc)) dCalc = 0;

                // A non-zero numerator over zero gives infinity, which is capped: 5/0 becomes
                // "100%" and -5/0 becomes "-100%".
                if (Double.IsPositiveInfinity(dCalc))
                { dCalc = 100; }
                else if (Double.IsNegativeInfinity(dCalc))
                { dCalc = -100; }

                // ToString uses the current culture, so the decimal separator follows the machine
                // settings, for example "33.33%" or "33,33%".
                retVal = dCalc.ToString() + "%";
            }
            catch
            {
            }
            // retVal is still empty if an exception was swallowed above.
            return retVal;
        }

        /// <summary>
        /// 진행색션 텀 주기.
        /// </summary>
        /// <param name="MS"></param>
        public static DateTime Delay(int MS)
        {
            // Waits MS milliseconds in a loop while still handling window messages, so the UI
            // keeps repainting during the wait.
            DateTime ThisMoment = DateTime.Now;
            TimeSpan duration = new TimeSpan(0, 0, 0, 0, MS);
            DateTime AfterWards = ThisMoment.Add(duration);

            // The condition uses >=, so with MS = 0 the loop body runs at least once. A negative
            // MS puts the deadline in the past and returns without looping.
            while (AfterWards >= ThisMoment)
            {
                // DoEvents handles queued messages, so event handlers such as clicks or timers can
                // run inside this call before it returns.
                System.Windows.Forms.Application.DoEvents();
                ThisMoment = DateTime.Now;
            }

            // Returns the clock reading after the wait, which is at or slightly past the deadline.
            return DateTime.Now;
        }
    }
}
