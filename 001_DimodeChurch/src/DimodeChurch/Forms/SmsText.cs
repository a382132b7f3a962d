using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using IxveNix.Win;
using System.Text;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// Message-text checks shared by the message forms (점검 button, typing).
    /// </summary>
    public static class SmsText
    {
        /// <summary>
        /// The text without invisible characters: control characters other than line breaks and
        /// tabs, and format characters such as zero-width spaces and byte-order marks, which
        /// carriers refuse or count as bytes the user cannot see.
        /// </summary>
        public static string RemoveInvisible(string text)
        {
            if (string.IsNullOrEmpty(text)) return text ?? string.Empty;
            StringBuilder sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\r' || c == '\n' || c == '\t') { sb.Append(c); continue; }
                UnicodeCategory cat = char.GetUnicodeCategory(c);
                if (cat == UnicodeCategory.Control || cat == UnicodeCategory.Format) continue;
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// The church's message code (cSMSCode of its V5CHURCHINFO row on the vendor's central
        /// database) when the church uses the hosted message service; otherwise the forms' own
        /// placeholder code "-998877".
        /// </summary>
        public static string ChurchSmsCode()
        {
            string env = Constants.StDf.SMSISHOSTING;
            if (!(env.Equals("Y") || env.Equals("y")) || Constants.StDf.C_ENV.Equals("")) return "-998877";
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT cSMSCode FROM v5churchinfo WHERE cchurchid = @ID",
                new SqlParameter[] { new SqlParameter("@ID", Constants.StDf.C_ENV) }, CommandType.Text, "DimodeWChurch");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return "-998877";
            return ds.Tables[0].Rows[0]["cSMSCode"].ToString();
        }
    }
}
