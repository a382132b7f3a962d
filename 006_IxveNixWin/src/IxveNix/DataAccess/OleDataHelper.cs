using System.Data;
using System.Data.OleDb;

namespace IxveNix.DataAccess
{
    /// <summary>
    /// Access (.mdb) files over OleDb: the screens pass the file's path, opened with the Jet
    /// provider.
    /// </summary>
    public class OleDataHelper
    {
        private static string GetConnectionString(string mdbFile)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + mdbFile + ";";
        }

        public static DataSet GetDataSet(ref DataSet ds, string mdbFile, string commandText)
        {
            if (ds == null) ds = new DataSet();
            using (OleDbConnection cn = new OleDbConnection(GetConnectionString(mdbFile)))
            using (OleDbDataAdapter da = new OleDbDataAdapter(commandText, cn))
            {
                da.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Runs one statement on the file; answers the affected row count.
        /// </summary>
        public static int ExTest(string mdbFile, string commandText)
        {
            using (OleDbConnection cn = new OleDbConnection(GetConnectionString(mdbFile)))
            using (OleDbCommand cmd = new OleDbCommand(commandText, cn))
            {
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
