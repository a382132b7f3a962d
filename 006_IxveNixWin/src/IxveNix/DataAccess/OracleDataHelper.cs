/*
 * Runs Oracle queries and commands, each on its own connection created and disposed inside the
 * call. The connection text is resolved by SQLDataHelper.GetConnectionString, and each command is
 * passed to SQLDataHelper.WriteQueryLog before it runs. CreateCommand is the shared step that
 * builds every command, and ExecuteMultiple reuses one connection and transaction for many runs of
 * the same statement.
 */
#pragma warning disable 618 // System.Data.OracleClient is marked obsolete; the "Ora" settings still use it
using System;
using System.Collections;
using System.Data;
using System.Data.OracleClient;

namespace IxveNix.DataAccess
{
    /// <summary>
    /// Oracle access over System.Data.OracleClient, for settings of the form "Ora^connection";
    /// same manner as SQLDataHelper.
    /// </summary>
    public class OracleDataHelper
    {
        /// <summary>
        /// Parameters are cloned, so each command gets its own objects and the caller's array can
        /// be passed again; values set on a command, as in ExecuteMultiple, change only the clones.
        /// Null entries are skipped.
        /// </summary>
        private static OracleCommand CreateCommand(OracleConnection cn, string commandText, OracleParameter[] prms, CommandType commandType)
        {
            OracleCommand cmd = new OracleCommand(commandText, cn);
            cmd.CommandType = commandType;
            if (prms != null)
                foreach (OracleParameter p in prms)
                    if (p != null) cmd.Parameters.Add((OracleParameter)((ICloneable)p).Clone());
            return cmd;
        }

        public static DataSet GetDataSet(ref DataSet ds, string conn, string commandText, OracleParameter[] prms, CommandType commandType, string logMode, string logPath)
        {
            if (ds == null) ds = new DataSet();
            using (OracleConnection cn = new OracleConnection(SQLDataHelper.GetConnectionString(conn)))
            using (OracleCommand cmd = CreateCommand(cn, commandText, prms, commandType))
            {
                SQLDataHelper.WriteQueryLog(cmd, logMode, logPath);
                // There is no Open here because the adapter opens and closes the connection itself
                // around Fill, while ExecuteScalar and Execute must open it first.
                new OracleDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        public static object ExecuteScalar(string conn, string commandText, OracleParameter[] prms, CommandType commandType, string logMode, string logPath)
        {
            using (OracleConnection cn = new OracleConnection(SQLDataHelper.GetConnectionString(conn)))
            using (OracleCommand cmd = CreateCommand(cn, commandText, prms, commandType))
            {
                SQLDataHelper.WriteQueryLog(cmd, logMode, logPath);
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        public static int Execute(string conn, string commandText, OracleParameter[] prms, CommandType commandType, string logMode, string logPath)
        {
            using (OracleConnection cn = new OracleConnection(SQLDataHelper.GetConnectionString(conn)))
            using (OracleCommand cmd = CreateCommand(cn, commandText, prms, commandType))
            {
                SQLDataHelper.WriteQueryLog(cmd, logMode, logPath);
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the command once per paramValues row (column k bound to prms[k]) in one
        /// transaction; answers the number of rows run.
        /// </summary>
        public static int ExecuteMultiple(string conn, string commandText, OracleParameter[] prms, string[,] paramValues, string logMode, string logPath)
        {
            int count = 0;
            using (OracleConnection cn = new OracleConnection(SQLDataHelper.GetConnectionString(conn)))
            {
                cn.Open();
                OracleTransaction tran = cn.BeginTransaction();
                try
                {
                    for (int i = 0; i < paramValues.GetLength(0); i++)
                    {
                        // The command type is inferred from the text: text with no space after
                        // trimming, such as PKG.SAVE_ROW, runs as a stored procedure, while a
                        // statement like UPDATE T SET A = :A runs as text.
                        using (OracleCommand cmd = CreateCommand(cn, commandText, prms, commandText.Trim().IndexOf(' ') < 0 ? CommandType.StoredProcedure : CommandType.Text))
                        {
                            cmd.Transaction = tran;
                            for (int k = 0; k < cmd.Parameters.Count; k++)
                                cmd.Parameters[k].Value = (object)paramValues[i, k] ?? DBNull.Value;
                            SQLDataHelper.WriteQueryLog(cmd, logMode, logPath);
                            cmd.ExecuteNonQuery();
                            count++;
                        }
                    }
                    tran.Commit();
                }
                catch
                {
                    // Any failing row rolls back every earlier row and rethrows, so the count is
                    // returned only after a commit; an array with zero rows commits an empty
                    // transaction and answers 0.
                    tran.Rollback();
                    throw;
                }
            }
            return count;
        }
    }
}
