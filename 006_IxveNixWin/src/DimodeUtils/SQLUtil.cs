/*
 * Swaps the order values of two rows in a named table by running two SQL UPDATE statements through
 * DataAccess and returning the sum of both results.
 */
namespace IxveNix.Win.DimodeUtils
{
    using System;

    public class SQLUtil
    {
        public static int SwapOrd(string tableName, string PKFieldName, string ordFieldName, string targetName1, string targetName2, string ord1, string ord2)
        {
            int num = 0;
            try
            {
                // The values cross over: the row keyed by targetName2 gets ord1, and the row keyed
                // by targetName1 gets ord2.
                string strSQL = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + EscapeLiteral(ord1) + "' WHERE " + PKFieldName + " = '" + EscapeLiteral(targetName2) + "'";
                string str2 = "UPDATE " + tableName + " SET " + ordFieldName + " = '" + EscapeLiteral(ord2) + "' WHERE " + PKFieldName + " = '" + EscapeLiteral(targetName1) + "'";
                num += DataAccess.Execute(strSQL);
                num += DataAccess.Execute(str2);
            }
            finally
            {
            }
            return num;
        }

        private static string EscapeLiteral(string value)
        {
            // Doubling each quote turns O'Neil into O''Neil, so the value stays inside its quoted
            // SQL literal.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
