/*
 * Routes SQL text to a SQL Server or Oracle helper picked from an appSettings value, and writes
 * audit rows before running commands issued from forms. Each core method (GetDataSet,
 * ExecuteScalar, Execute, ExecuteNoneException, ExecuteMultiple) resolves a setting key to a
 * provider tag and a connection value, then calls SQLDataHelper or OracleDataHelper with the
 * query-log constants. The logging overloads read the date and time, build one row per target
 * entry, and pass the rows to the history stored procedures through ExecuteMultiple. Only then do
 * they call the core method, so logging always comes first. GetDataSet(string, string) also
 * records some select statements in the static PrevQueryString, which every caller shares.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using IxveNix.DataAccess;
using System.Data.OracleClient;
using System.Configuration;

namespace IxveNix.Win
{
    public partial class DataAccess
    {
        public DataAccess()
        {
        }

        /// <summary>
        /// Fills a DataSet from the setting named by dataBase, with no command parameters, and
        /// returns the DataSet the helper produced.
        /// </summary>
        public static DataSet GetDataSet(ref DataSet ds, string commandText, CommandType commandType, string dataBase)
        {
            try
            {
                string[] arr_database;

                // A non-empty dataBase is used as the appSettings key, and an empty one falls back
                // to "DataBaseDefault". A null dataBase throws NullReferenceException on Length. A
                // key that is missing from the configuration gives null from AppSettings, so Trim
                // throws NullReferenceException before any query runs.
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                // Element 0 is the provider tag and element 1 is handed to the helper as its
                // connection argument. For a setting such as "MS^conn", "MS" picks the SQL Server
                // helper and "conn" becomes its second argument. The tag match is case-sensitive.
                switch (arr_database[0])
                {
                    case "MS":
                        // The null array is cast to SqlParameter[] to pick the helper overload
                        // that takes parameters. Because ds is passed by ref and also reassigned
                        // from the return value, the caller's variable ends up holding the
                        // helper's DataSet.
                        ds = SQLDataHelper.GetDataSet(ref ds, arr_database[1], commandText, (SqlParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        ds = OracleDataHelper.GetDataSet(ref ds, arr_database[1], commandText, (OracleParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    // The "My" and "Ole" tags run nothing, and neither does any unlisted tag. The
                    // caller's ds comes back as it was passed in, which may be null.
                    case "My":
                        break;
                    case "Ole":
                        break;
                }
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the parameterized form of the method above. The runtime array type of
        /// sqlParameters must match the provider named by the setting.
        /// </summary>
        public static DataSet GetDataSet(ref DataSet ds, string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            try
            {
                string[] arr_database;

                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        // An array cast succeeds only when the runtime array is a SqlParameter[]
                        // or null. An IDataParameter[] whose elements are all SqlParameter still
                        // throws InvalidCastException here.
                        SqlParameter[] prms = (SqlParameter[])sqlParameters;

                        ds = SQLDataHelper.GetDataSet(ref ds, arr_database[1], commandText, prms, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        // The same array-cast rule applies for Oracle: pass an OracleParameter[]
                        // or null, or InvalidCastException is thrown.
                        OracleParameter[] oracleParam = (OracleParameter[])sqlParameters;
                        ds = OracleDataHelper.GetDataSet(ref ds, arr_database[1], commandText, oracleParam, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;
                    case "Ole":
                        break;
                }
                return ds;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs plain text against the "DataBaseDefault" setting by passing an empty database name
        /// to the overload below.
        /// </summary>
        public static DataSet GetDataSet(string commandText)
        {
            try
            {
                return GetDataSet(commandText, string.Empty);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates a fresh DataSet, records qualifying selects in PrevQueryString, and fills the
        /// DataSet through the ref overload. For the "My" or "Ole" tags, the caller gets an empty
        /// DataSet rather than null.
        /// </summary>
        public static DataSet GetDataSet(string commandText, string database)
        {
            DataSet ds = null;

            try
            {
                // Both checks run on the upper-cased text, so the bracketed Constants.TblNm.P name
                // is found only in its upper-case form. "SELECT" matches in any letter case in the
                // original. A null commandText throws NullReferenceException here.
                if (commandText.ToUpper().Contains("[" + Constants.TblNm.P + "]") && commandText.ToUpper().Contains("SELECT"))
                {
                    // The stored copy overwrites whatever an earlier call left in the shared
                    // static field.
                    PrevQueryString = commandText;
                    // Every occurrence of the literal "caldalix100" is replaced with "PWPWPWPW" in
                    // the stored copy only. The query sent to the database keeps the original
                    // text.
                    PrevQueryString = PrevQueryString.Replace("caldalix100", "PWPWPWPW");
                }



                ds = new DataSet();


                // The return value is not needed, because ds is filled through the ref argument.
                GetDataSet(ref ds, commandText, CommandType.Text, database);
            }
            finally
            {
            }
            return ds;
        }

        /// <summary>
        /// Writes an audit row only when programType is "교적"; any other value, "재정" included, runs
        /// the query without logging. The query always runs on the default setting, whatever form
        /// or user is passed.
        /// </summary>
        public static DataSet GetDataSet(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID,
                                         string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            try
            {
                // The date and time strings are taken once, so every audit row written for this
                // call carries the same stamp.
                string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();
                if (programType == "교적")
                    WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                return GetDataSet(commandText, string.Empty);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the helper's scalar from the named or default setting. For the "My" or "Ole"
        /// tags, or any unlisted tag, it returns null.
        /// </summary>
        public static object ExecuteScalar(string commandText, CommandType commandType, string dataBase)
        {
            string[] arr_database;
            object executeScalar = null;

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        executeScalar = SQLDataHelper.ExecuteScalar(arr_database[1], commandText, (SqlParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        executeScalar = OracleDataHelper.ExecuteScalar(arr_database[1], commandText, (OracleParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;
                    case "Ole":
                        break;
                }
                return executeScalar;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the parameterized scalar call. It uses the same array-cast rules as the
        /// GetDataSet overload that takes parameters, so a mismatched array type throws
        /// InvalidCastException.
        /// </summary>
        public static object ExecuteScalar(string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            string[] arr_database;
            object executeScalar = null;

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        SqlParameter[] prms = (SqlParameter[])sqlParameters;
                        executeScalar = SQLDataHelper.ExecuteScalar(arr_database[1], commandText, prms, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        OracleParameter[] oracleParam = (OracleParameter[])sqlParameters;
                        executeScalar = OracleDataHelper.ExecuteScalar(arr_database[1], commandText, oracleParam, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;
                    case "Ole":

                        break;
                }
                return executeScalar;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }
        public static void WriteHistory(SqlCommand _cmd, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, ArrayList PIDsNAMEs)
        {
            string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
            string hhmmss = DimodeDate.GetCurrentDateTimeType5();


            StringBuilder builder = new StringBuilder();

            builder.AppendFormat("{0}:", _cmd.CommandText);


            for (int i = 0; i < _cmd.Parameters.Count; i++)
            {
                // A parameter whose Value is null throws NullReferenceException here. DBNull.Value
                // and empty strings give "" and are left out of the audit text.
                string paramValue = _cmd.Parameters[i].Value.ToString();

                if (!string.IsNullOrEmpty(paramValue))
                {
                    builder.AppendFormat("--{0}:{1},", _cmd.Parameters[i].ParameterName, paramValue);
                }
            }


            // The string overload then removes the literal token and applies the schema and
            // create-table skip filter to this composed text.
            WriteHistory(builder.ToString(), FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);
        }


        /// <summary>
        /// Writes one audit row per entry in PIDsNAMEs, all sharing the same command text, user,
        /// machine and timestamp.
        /// </summary>
        public static void WriteHistory(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID,
                                        string LoginName, ArrayList PIDsNAMEs, string yyyyMMdd, string hhmmss)
        {
            SqlParameter[] prms;
            string sp_Name_or_SQL = string.Empty;

            try
            {
                // The order of these 13 parameters must match the column order of paramValues,
                // because row values are paired with parameters by index. Sizes follow the
                // procedure's declarations; @CONTENT is VarChar 4000.
                prms = new SqlParameter[13];
                prms[0] = new SqlParameter("@ProcessType", SqlDbType.Char, 1);
                prms[1] = new SqlParameter("@U", SqlDbType.Int);
                prms[2] = new SqlParameter("@ID", SqlDbType.NVarChar, 20);
                prms[3] = new SqlParameter("@MYUSERNAME", SqlDbType.NVarChar, 200);
                prms[4] = new SqlParameter("@MYCOMPUTERNAME", SqlDbType.NVarChar, 200);
                prms[5] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 20);
                prms[6] = new SqlParameter("@STIME", SqlDbType.NVarChar, 20);
                prms[7] = new SqlParameter("@CONTENT", SqlDbType.VarChar, 4000);
                prms[8] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 40);
                prms[9] = new SqlParameter("@GUBUN1", SqlDbType.NVarChar, 40);
                prms[10] = new SqlParameter("@TargetPID", SqlDbType.Int);
                prms[11] = new SqlParameter("@TargetName", SqlDbType.NVarChar, 100);
                prms[12] = new SqlParameter("@MYUSERPID", SqlDbType.Int);


                // There is one row per target and one column per parameter. With three entries in
                // PIDsNAMEs the array is 3 by 13, which yields three audit rows.
                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    // Every row carries the fixed values "I" for @ProcessType and "0" for @U.
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = System.Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    // The literal token is removed from the logged content, unlike
                    // PrevQueryString, where it is replaced.
                    paramValues[i, 7] = commandText.Replace("caldalix100", "");
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    // Each element must be a DictionaryEntry, or the cast throws
                    // InvalidCastException. A null Key or Value throws NullReferenceException. The
                    // key feeds @TargetPID and the value feeds @TargetName.
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                sp_Name_or_SQL = "usp_WRITEHISTORY_Process";

                // Text whose lower-cased form contains "information_schema", "sys.object" or
                // "create table" is not logged, and no error is raised. For example, "SELECT *
                // FROM INFORMATION_SCHEMA.TABLES" is skipped.
                if (!commandText.ToLower().Contains("information_schema") && !commandText.ToLower().Contains("sys.object") && !commandText.ToLower().Contains("create table"))
                {
                    // The empty database name sends the audit rows to the default setting. A
                    // result of 0 throws, and since the Execute overloads log before running, the
                    // caller's command is then never executed.
                    int executeResult = ExecuteMultiple(sp_Name_or_SQL, prms, paramValues, string.Empty);
                    if (executeResult == 0)
                        throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Identical to WriteHistory, including the token removal and skip filter, except that it
        /// calls usp_WRITEHISTORY1_Process.
        /// </summary>
        public static void WriteHistory1(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID,
                                        string LoginName, ArrayList PIDsNAMEs, string yyyyMMdd, string hhmmss)
        {
            SqlParameter[] prms;
            string sp_Name_or_SQL = string.Empty;

            try
            {
                prms = new SqlParameter[13];
                prms[0] = new SqlParameter("@ProcessType", SqlDbType.Char, 1);
                prms[1] = new SqlParameter("@U", SqlDbType.Int);
                prms[2] = new SqlParameter("@ID", SqlDbType.NVarChar, 20);
                prms[3] = new SqlParameter("@MYUSERNAME", SqlDbType.NVarChar, 200);
                prms[4] = new SqlParameter("@MYCOMPUTERNAME", SqlDbType.NVarChar, 200);
                prms[5] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 20);
                prms[6] = new SqlParameter("@STIME", SqlDbType.NVarChar, 20);
                prms[7] = new SqlParameter("@CONTENT", SqlDbType.VarChar, 4000);
                prms[8] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 40);
                prms[9] = new SqlParameter("@GUBUN1", SqlDbType.NVarChar, 40);
                prms[10] = new SqlParameter("@TargetPID", SqlDbType.Int);
                prms[11] = new SqlParameter("@TargetName", SqlDbType.NVarChar, 100);
                prms[12] = new SqlParameter("@MYUSERPID", SqlDbType.Int);


                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = System.Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    paramValues[i, 7] = commandText.Replace("caldalix100", "");
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                sp_Name_or_SQL = "usp_WRITEHISTORY1_Process";

                if (!commandText.ToLower().Contains("information_schema") && !commandText.ToLower().Contains("sys.object") && !commandText.ToLower().Contains("create table"))
                {
                    int executeResult = ExecuteMultiple(sp_Name_or_SQL, prms, paramValues, string.Empty);
                    if (executeResult == 0)
                        throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
                }

            }
            finally
            {
            }
        }

        /// <summary>
        /// Pairs listSqlString[i] with PIDsNAMEs[i], one row each. A list shorter than PIDsNAMEs
        /// throws ArgumentOutOfRangeException, and extra SQL strings beyond the target count are
        /// not logged. Unlike the string overload, it applies no token removal and no skip filter.
        /// </summary>
        public static void WriteHistory(ArrayList listSqlString, string FormName, string ButtonName, string LoginID, string LoginPID,
                                        string LoginName, ArrayList PIDsNAMEs, string yyyyMMdd, string hhmmss)
        {
            SqlParameter[] prms;
            string sp_Name_or_SQL = string.Empty;

            try
            {
                prms = new SqlParameter[13];
                prms[0] = new SqlParameter("@ProcessType", SqlDbType.Char, 1);
                prms[1] = new SqlParameter("@U", SqlDbType.Int);
                prms[2] = new SqlParameter("@ID", SqlDbType.NVarChar, 20);
                prms[3] = new SqlParameter("@MYUSERNAME", SqlDbType.NVarChar, 200);
                prms[4] = new SqlParameter("@MYCOMPUTERNAME", SqlDbType.NVarChar, 200);
                prms[5] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 20);
                prms[6] = new SqlParameter("@STIME", SqlDbType.NVarChar, 20);
                prms[7] = new SqlParameter("@CONTENT", SqlDbType.VarChar, 4000);
                prms[8] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 40);
                prms[9] = new SqlParameter("@GUBUN1", SqlDbType.NVarChar, 40);
                prms[10] = new SqlParameter("@TargetPID", SqlDbType.Int);
                prms[11] = new SqlParameter("@TargetName", SqlDbType.NVarChar, 100);
                prms[12] = new SqlParameter("@MYUSERPID", SqlDbType.Int);

                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = System.Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    // Each row takes its own statement as-is.
                    paramValues[i, 7] = listSqlString[i].ToString();
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                sp_Name_or_SQL = "usp_WRITEHISTORY_Process";

                int executeResult = ExecuteMultiple(sp_Name_or_SQL, prms, paramValues, string.Empty);
                if (executeResult == 0)
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");

            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the audit rows to usp_WRITEHISTORY_CASH_Process and reads the date and time
        /// itself instead of taking them as arguments. The command text is logged unchanged and no
        /// statement kind is skipped.
        /// </summary>
        public static void WriteHistoryCash(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID,
                                        string LoginName, ArrayList PIDsNAMEs)
        {

            SqlParameter[] prms;
            string sp_Name_or_SQL = string.Empty;

            string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
            string hhmmss = DimodeDate.GetCurrentDateTimeType5();

            try
            {
                prms = new SqlParameter[13];
                prms[0] = new SqlParameter("@ProcessType", SqlDbType.Char, 1);
                prms[1] = new SqlParameter("@U", SqlDbType.Int);
                prms[2] = new SqlParameter("@ID", SqlDbType.NVarChar, 20);
                prms[3] = new SqlParameter("@MYUSERNAME", SqlDbType.NVarChar, 200);
                prms[4] = new SqlParameter("@MYCOMPUTERNAME", SqlDbType.NVarChar, 200);
                prms[5] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 20);
                prms[6] = new SqlParameter("@STIME", SqlDbType.NVarChar, 20);
                // @CONTENT is declared as VarChar 1000 here, against 4000 in the other history
                // writers.
                prms[7] = new SqlParameter("@CONTENT", SqlDbType.VarChar, 1000);
                prms[8] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 40);
                prms[9] = new SqlParameter("@GUBUN1", SqlDbType.NVarChar, 40);
                prms[10] = new SqlParameter("@TargetPID", SqlDbType.Int);
                prms[11] = new SqlParameter("@TargetName", SqlDbType.NVarChar, 100);
                prms[12] = new SqlParameter("@MYUSERPID", SqlDbType.Int);


                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = System.Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    // The text is stored without removing the literal token.
                    paramValues[i, 7] = commandText;
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                sp_Name_or_SQL = "usp_WRITEHISTORY_CASH_Process";

                int executeResult = ExecuteMultiple(sp_Name_or_SQL, prms, paramValues, string.Empty);
                if (executeResult == 0)
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
            }
            finally
            {
            }
        }

        /// <summary>
        /// This is the list form of WriteHistoryCash. Row i pairs listSqlString[i] with
        /// PIDsNAMEs[i], so the SQL list must have at least as many items as PIDsNAMEs.
        /// </summary>
        public static void WriteHistoryCash(ArrayList listSqlString, string FormName, string ButtonName, string LoginID, string LoginPID,
                                        string LoginName, ArrayList PIDsNAMEs)
        {

            SqlParameter[] prms;
            string sp_Name_or_SQL = string.Empty;

            string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
            string hhmmss = DimodeDate.GetCurrentDateTimeType5();

            try
            {
                prms = new SqlParameter[13];
                prms[0] = new SqlParameter("@ProcessType", SqlDbType.Char, 1);
                prms[1] = new SqlParameter("@U", SqlDbType.Int);
                prms[2] = new SqlParameter("@ID", SqlDbType.NVarChar, 20);
                prms[3] = new SqlParameter("@MYUSERNAME", SqlDbType.NVarChar, 200);
                prms[4] = new SqlParameter("@MYCOMPUTERNAME", SqlDbType.NVarChar, 200);
                prms[5] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 20);
                prms[6] = new SqlParameter("@STIME", SqlDbType.NVarChar, 20);
                prms[7] = new SqlParameter("@CONTENT", SqlDbType.VarChar, 1000);
                prms[8] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 40);
                prms[9] = new SqlParameter("@GUBUN1", SqlDbType.NVarChar, 40);
                prms[10] = new SqlParameter("@TargetPID", SqlDbType.Int);
                prms[11] = new SqlParameter("@TargetName", SqlDbType.NVarChar, 100);
                prms[12] = new SqlParameter("@MYUSERPID", SqlDbType.Int);


                string[,] paramValues = new string[PIDsNAMEs.Count, 13];

                for (int i = 0; i < PIDsNAMEs.Count; i++)
                {
                    paramValues[i, 0] = "I";
                    paramValues[i, 1] = "0";
                    paramValues[i, 2] = LoginID;
                    paramValues[i, 3] = LoginName;
                    paramValues[i, 4] = System.Environment.MachineName;
                    paramValues[i, 5] = yyyyMMdd;
                    paramValues[i, 6] = hhmmss;
                    paramValues[i, 7] = listSqlString[i].ToString();
                    paramValues[i, 8] = FormName;
                    paramValues[i, 9] = ButtonName;
                    paramValues[i, 10] = ((DictionaryEntry)PIDsNAMEs[i]).Key.ToString();
                    paramValues[i, 11] = ((DictionaryEntry)PIDsNAMEs[i]).Value.ToString();
                    paramValues[i, 12] = LoginPID;
                }

                sp_Name_or_SQL = "usp_WRITEHISTORY_CASH_Process";

                int executeResult = ExecuteMultiple(sp_Name_or_SQL, prms, paramValues, string.Empty);
                if (executeResult == 0)
                    throw new Exception("로그 DB처리시 문제가 발생하였습니다.");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Logs with WriteHistory for "교적" or with WriteHistoryCash for "재정", and does not log for
        /// any other type. It then runs the text on the default setting. An exception from logging
        /// stops the command from running, while a command that fails afterwards stays logged.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID,
                                 string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            int executeResult = 0;

            try
            {
                string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();

                if (programType == "교적")
                    DataAccess.WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                if (programType == "재정")
                    DataAccess.WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);


                // The command runs with no parameters and returns the helper's result, which is 0
                // for tags that are not handled.
                executeResult = Execute(commandText, CommandType.Text, string.Empty);
            }
            finally
            {
            }
            return executeResult;
        }

        /// <summary>
        /// Delegates to ExecuteType2 with "-1" as login ID, login PID and login name, and with the
        /// "교적" program type. This means the audit row is written unless the text contains
        /// "SMS_HISTORY".
        /// </summary>
        public static int Execute(string commandText, SqlParameter[] sqlParameters, string FormName, string ButtonName, ArrayList PIDsNAMEs)
        {
            try
            {
                return ExecuteType2(commandText, sqlParameters, FormName, ButtonName, "-1", "-1", "-1", PIDsNAMEs, "교적");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Wraps the single target into a one-entry list and passes a null parameter array, so it
        /// ends in ExecuteType2 with the "-1" login values.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string TargetPID, string TargetName)
        {
            try
            {
                ArrayList PIDsNAMEs = new ArrayList();
                PIDsNAMEs.Add(new DictionaryEntry(TargetPID, TargetName));

                return Execute(commandText, (SqlParameter[])null, FormName, ButtonName, PIDsNAMEs);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Same flow as the list-based Execute above, but for one target built from TargetPID and
        /// TargetName.
        /// </summary>
        public static int Execute(string commandText, string FormName, string ButtonName, string LoginID, string LoginPID, string LoginName, string TargetPID, string TargetName, string programType)
        {
            int executeResult = 0;

            try
            {
                string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();


                ArrayList PIDsNAMEs = new ArrayList();
                PIDsNAMEs.Add(new DictionaryEntry(TargetPID, TargetName));

                if (programType == "교적")
                    DataAccess.WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                if (programType == "재정")
                    DataAccess.WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);


                executeResult = Execute(commandText, CommandType.Text, string.Empty);
            }
            finally
            {
            }
            return executeResult;
        }

        /// <summary>
        /// For "교적", logging is skipped when the text contains "SMS_HISTORY"; this check is
        /// case-sensitive. "재정" logs in every case. Only the command text is logged, not the values
        /// in sqlParameters.
        /// </summary>
        public static int ExecuteType2(string commandText, SqlParameter[] sqlParameters, string FormName, string ButtonName, string LoginID, string LoginPID,
                                     string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            int executeResult = 0;

            try
            {
                if (programType == "교적")
                {
                    if (!commandText.Contains("SMS_HISTORY"))
                    {
                        string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                        string hhmmss = DimodeDate.GetCurrentDateTimeType5();

                        WriteHistory(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);
                    }
                }
                if (programType == "재정")
                    WriteHistoryCash(commandText, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);


                // A SqlParameter[] passes as IDataParameter[] through array covariance. Its
                // runtime type stays SqlParameter[], so the cast back in the core Execute
                // succeeds.
                executeResult = Execute(commandText, sqlParameters, CommandType.Text, string.Empty);
            }
            finally
            {
            }
            return executeResult;
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="commandText"></param>
        /// <returns></returns>
        public static int Execute(string commandText)
        {
            int executeResult = 0;

            try
            {
                executeResult = Execute(commandText, CommandType.Text, string.Empty);
            }
            finally
            {
            }
            return executeResult;
        }

        /// <summary>
        /// Core execution without parameters. It returns the helper's result, or 0 for the "My" or
        /// "Ole" tags and any unlisted tag.
        /// </summary>
        public static int Execute(string commandText, CommandType commandType, string dataBase)
        {
            string[] arr_database;

            int executeResult = 0;

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        executeResult = SQLDataHelper.Execute(arr_database[1], commandText, (SqlParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        executeResult = OracleDataHelper.Execute(arr_database[1], commandText, (OracleParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return executeResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only the "MS" tag is dispatched, to SQLDataHelper.ExecuteNoneException, and its string
        /// result is returned. Any other tag, "Ora" included, returns "".
        /// </summary>
        public static string ExecuteNoneException(string commandText, CommandType commandType, string dataBase)
        {
            string[] arr_database;
            string executeResult = "";

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        executeResult = SQLDataHelper.ExecuteNoneException(arr_database[1], commandText, (SqlParameter[])null, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;
                    case "Ole":
                        break;
                }

                return executeResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Parameterized execution. It uses the same array-cast rules as the parameterized
        /// GetDataSet, so a mismatched array type throws InvalidCastException.
        /// </summary>
        public static int Execute(string commandText, IDataParameter[] sqlParameters, CommandType commandType, string dataBase)
        {
            string[] arr_database;
            int executeResult = 0;

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":

                        SqlParameter[] prms = (SqlParameter[])sqlParameters;

                        executeResult = SQLDataHelper.Execute(arr_database[1], commandText, prms, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":

                        OracleParameter[] oracleParam = (OracleParameter[])sqlParameters;

                        executeResult = OracleDataHelper.Execute(arr_database[1], commandText, oracleParam, commandType, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return executeResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the key name "DataBaseDefault" explicitly, because the overload it calls does not
        /// fall back on its own.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts)
        {
            try
            {
                return ExecuteMultiple(commandTexts, "DataBaseDefault");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Logs the batch and then runs it on the default setting. For "교적" it uses the list
        /// WriteHistory, which does not apply the skip filter or token removal used on the
        /// single-command path. PIDsNAMEs and commandTexts must line up index by index.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName, string LoginID, string LoginPID,
                              string LoginName, ArrayList PIDsNAMEs, string programType)
        {
            try
            {
                string yyyyMMdd = DimodeDate.GetServerYearMonthDay10();
                string hhmmss = DimodeDate.GetCurrentDateTimeType5();

                if (programType == "교적")
                    DataAccess.WriteHistory(commandTexts, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs, yyyyMMdd, hhmmss);

                if (programType == "재정")
                    DataAccess.WriteHistoryCash(commandTexts, FormName, ButtonName, LoginID, LoginPID, LoginName, PIDsNAMEs);


                return ExecuteMultiple(commandTexts);
            }
            finally
            {
            }
        }

        /// <summary>
        /// database is used directly as the appSettings key, with no empty-name fallback. Only "MS"
        /// runs the batch; every other tag returns 0.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string database)
        {
            string[] arr_database;
            int executeResult = 0;

            try
            {
                arr_database = Common.Util.Split(ConfigurationManager.AppSettings[database].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":
                        executeResult = SQLDataHelper.ExecuteMultiple(arr_database[1], commandTexts, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return executeResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs one procedure or command with rows of values. Column j of paramValues lines up with
        /// sqlParameters[j]. The history writers call this overload with an empty database name, so
        /// it resolves to "DataBaseDefault".
        /// </summary>
        public static int ExecuteMultiple(string commandText, IDataParameter[] sqlParameters, string[,] paramValues, string dataBase)
        {
            string[] arr_database;
            int executeResult = 0;

            try
            {
                if (dataBase.Length > 0)
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings[dataBase].Trim(), "^");
                else
                    arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");

                switch (arr_database[0])
                {
                    case "MS":

                        SqlParameter[] prms = (SqlParameter[])sqlParameters;

                        executeResult = SQLDataHelper.ExecuteMultiple(arr_database[1], commandText, prms, paramValues, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);
                        break;

                    case "Ora":
                        OracleParameter[] oracleParam = (OracleParameter[])sqlParameters;

                        executeResult = OracleDataHelper.ExecuteMultiple(arr_database[1], commandText, oracleParam, paramValues, Constants.QUERY_LOG_MODE, Constants.QUERY_LOG_PATH);

                        break;

                    case "My":
                        break;

                    case "Ole":
                        break;
                }

                return executeResult;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the "DataBaseDefault" setting and passes its element 1 to SQLDataHelper, whatever
        /// provider tag element 0 holds.
        /// </summary>
        public static string GetConnectionString()
        {
            string[] arr_database = Common.Util.Split(ConfigurationManager.AppSettings["DataBaseDefault"].Trim(), "^");
            return SQLDataHelper.GetConnectionString(arr_database[1]);
        }
        /// <summary>
        /// Shared by all callers and starts empty. GetDataSet(string, string) overwrites it with
        /// each qualifying select, after replacing the literal token.
        /// </summary>
        public static string PrevQueryString = string.Empty;
        public static string PrevidList = string.Empty;
    }
}
