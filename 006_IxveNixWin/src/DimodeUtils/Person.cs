/*
 * Reads the ETC value for one ID from a caller-named table via DataAccess.GetDataSet, returning
 * the first matching row's trimmed text, or an empty string when the table name is rejected or no
 * row matches.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using IxveNix.DataAccess;

namespace IxveNix.Win.DimodeUtils
{
    public class Person
    {
        public static string GetPEtc(string tagetId, string tagetTable)
        {
            string result = "";

            try
            {
                if (tagetId.Equals(""))
                {
                    tagetId = "-998877";
                }

                // The table name is spliced into the SQL, so only letters, digits, underscore,
                // dot, dollar and hash pass; "PERSON;X" returns "".
                if (tagetTable == null || !Regex.IsMatch(tagetTable, @"^[A-Za-z0-9_\.\$#]+$"))
                {
                    return result;
                }
               
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("    SELECT ETC         "); 
                sb.AppendLine("      FROM "+tagetTable+"   ");
                // Doubling single quotes keeps the ID one literal: O'Neil becomes 'O''Neil'.
                sb.AppendLine("     WHERE ID = '" + tagetId.Replace("'", "''") + "' "); 

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    result = ds.Tables[0].Rows[0]["ETC"].ToString().Trim();
                }
                else
                {
                    result = "";
                }

                return result.Trim();
            }
            finally { }


        }

    }
}
