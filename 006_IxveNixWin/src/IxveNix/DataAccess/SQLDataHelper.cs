using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace IxveNix.DataAccess
{
    /// <summary>
    /// SQL Server access over System.Data.SqlClient. "conn" is either a connection string or the
    /// name of an appSettings key holding "MS^connection string" (FormDbpath passes "DimodeWChurch").
    /// Every call opens its own connection; errors reach the caller as SqlException, except in
    /// ExecuteNoneException. Each statement is written to the query log when logMode is on.
    /// </summary>
    public class SQLDataHelper
    {
        // Connection strings handed over encrypted by the main window (SMS server, write and read
        // accounts); kept as given.
        private static string _env = string.Empty;
        private static string _envR = string.Empty;

        public static void SetEnv(string encryptedConnectionString)
        {
            _env = encryptedConnectionString;
        }

        public static void SetEnvR(string encryptedConnectionString)
        {
            _envR = encryptedConnectionString;
        }

        public static string GetConnectionString(string conn)
        {
            string setting = ConfigurationManager.AppSettings[conn];
            if (setting == null)
                return conn;
            int sep = setting.IndexOf('^');
            return (sep >= 0 ? setting.Substring(sep + 1) : setting).Trim();
        }

        public static DataSet GetDataSet(ref DataSet ds, string conn, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string logMode, string logPath)
        {
            if (ds == null) ds = new DataSet();
            using (SqlConnection cn = new SqlConnection(GetConnectionString(conn)))
            using (SqlCommand cmd = CreateCommand(cn, commandText, sqlParameters, commandType))
            {
                WriteQueryLog(cmd, logMode, logPath);
                new SqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        public static object ExecuteScalar(string conn, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string logMode, string logPath)
        {
            using (SqlConnection cn = new SqlConnection(GetConnectionString(conn)))
            using (SqlCommand cmd = CreateCommand(cn, commandText, sqlParameters, commandType))
            {
                WriteQueryLog(cmd, logMode, logPath);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Execute(string conn, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string logMode, string logPath)
        {
            using (SqlConnection cn = new SqlConnection(GetConnectionString(conn)))
            using (SqlCommand cmd = CreateCommand(cn, commandText, sqlParameters, commandType))
            {
                WriteQueryLog(cmd, logMode, logPath);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the command and answers with text instead of throwing: the affected row count, or
        /// the error message when it fails (the script screen lists these answers).
        /// </summary>
        public static string ExecuteNoneException(string conn, string commandText, SqlParameter[] sqlParameters, CommandType commandType, string logMode, string logPath)
        {
            try
            {
                return Execute(conn, commandText, sqlParameters, commandType, logMode, logPath).ToString();
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Runs every statement in one transaction; answers the number of statements run. Any
        /// error rolls all of them back and is thrown on.
        /// </summary>
        public static int ExecuteMultiple(string conn, ArrayList commandTexts, string logMode, string logPath)
        {
            int count = 0;
            using (SqlConnection cn = new SqlConnection(GetConnectionString(conn)))
            {
                cn.Open();
                SqlTransaction tran = cn.BeginTransaction();
                try
                {
                    foreach (object commandText in commandTexts)
                    {
                        using (SqlCommand cmd = CreateCommand(cn, commandText.ToString(), null, CommandType.Text))
                        {
                            cmd.Transaction = tran;
                            WriteQueryLog(cmd, logMode, logPath);
                            cmd.ExecuteNonQuery();
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
            return count;
        }

        /// <summary>
        /// Runs one command (a procedure name, or SQL text) once per row of paramValues, binding
        /// column k of the row to sqlParameters[k]; the strings are converted to the parameters'
        /// types, and null or an unreadable number becomes NULL. All rows run in one transaction;
        /// answers the number of rows run.
        /// </summary>
        public static int ExecuteMultiple(string conn, string commandText, SqlParameter[] sqlParameters, string[,] paramValues, string logMode, string logPath)
        {
            int count = 0;
            CommandType commandType = commandText.Trim().IndexOf(' ') < 0 ? CommandType.StoredProcedure : CommandType.Text;
            using (SqlConnection cn = new SqlConnection(GetConnectionString(conn)))
            {
                cn.Open();
                SqlTransaction tran = cn.BeginTransaction();
                try
                {
                    for (int i = 0; i < paramValues.GetLength(0); i++)
                    {
                        using (SqlCommand cmd = new SqlCommand(commandText, cn, tran))
                        {
                            cmd.CommandType = commandType;
                            for (int k = 0; k < sqlParameters.Length; k++)
                            {
                                SqlParameter p = (SqlParameter)((ICloneable)sqlParameters[k]).Clone();
                                p.Value = ToParameterValue(p.SqlDbType, paramValues[i, k]);
                                cmd.Parameters.Add(p);
                            }
                            WriteQueryLog(cmd, logMode, logPath);
                            cmd.ExecuteNonQuery();
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    throw;
                }
            }
            return count;
        }

        private static object ToParameterValue(SqlDbType type, string value)
        {
            if (value == null) return DBNull.Value;
            switch (type)
            {
                case SqlDbType.Int:
                case SqlDbType.SmallInt:
                case SqlDbType.TinyInt:
                case SqlDbType.BigInt:
                    long n;
                    if (long.TryParse(value.Trim(), out n)) return n;
                    return DBNull.Value;
                default:
                    return value;
            }
        }

        private static SqlCommand CreateCommand(SqlConnection cn, string commandText, SqlParameter[] sqlParameters, CommandType commandType)
        {
            SqlCommand cmd = new SqlCommand(commandText, cn);
            cmd.CommandType = commandType;
            if (sqlParameters != null)
            {
                foreach (SqlParameter p in sqlParameters)
                {
                    if (p == null) continue;
                    // A parameter object can belong to one command only; callers reuse theirs.
                    SqlParameter c = (SqlParameter)((ICloneable)p).Clone();
                    if (c.Value == null && c.Direction == ParameterDirection.Input) c.Value = DBNull.Value;
                    cmd.Parameters.Add(c);
                }
            }
            return cmd;
        }

        /// <summary>
        /// Query log: with logMode "y"/"yes"/"true"/"1" every statement and its parameters are
        /// appended to Query_yyyyMMdd.log in the folder logPath (or the file, when logPath names
        /// a .log/.txt file).
        /// </summary>
        internal static void WriteQueryLog(IDbCommand cmd, string logMode, string logPath)
        {
            if (string.IsNullOrEmpty(logPath)) return;
            switch ((logMode ?? string.Empty).Trim().ToLower())
            {
                case "y": case "yes": case "true": case "1": break;
                default: return;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append(' ').Append(cmd.CommandType == CommandType.StoredProcedure ? "EXEC " : "").Append(cmd.CommandText);
            foreach (IDataParameter p in cmd.Parameters)
                sb.Append(" --").Append(p.ParameterName).Append(':').Append(p.Value is byte[] ? "(" + ((byte[])p.Value).Length + " bytes)" : Convert.ToString(p.Value));
            sb.AppendLine();

            string ext = Path.GetExtension(logPath).ToLower();
            string file = (ext == ".log" || ext == ".txt") ? logPath : Path.Combine(logPath, "Query_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(file));
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                lock (typeof(SQLDataHelper)) File.AppendAllText(file, sb.ToString(), Encoding.UTF8);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
        }
    }
}
