// Members the long-message send (LMS.SendProcess.cs and the LMS pieces beside it) calls and no piece held: written from their callers.
using System;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win;

namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS
    {
        /// <summary>
        /// How many times word occurs in text (occurrences do not overlap).
        /// </summary>
        private static int WordCheck(string text, string word)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(word)) return 0;
            int count = 0;
            for (int i = text.IndexOf(word, StringComparison.Ordinal); i >= 0; i = text.IndexOf(word, i + word.Length, StringComparison.Ordinal))
                count++;
            return count;
        }

        /// <summary>
        /// The member-card link key for uid (data folder/ID): the value encrypted by
        /// dbo.ftnGetEncryptNData with the same key as the fast send's SQL, written as upper-case
        /// hex with its 0X prefix, the form the fast send builds with fn_varbintohexstr.
        /// </summary>
        private static string GetSecureData(string uid)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, "SELECT dbo.ftnGetEncryptNData('ENCRYPTION_KEY', @UID) AS ENC",
                new SqlParameter[] { new SqlParameter("@UID", uid ?? string.Empty) }, CommandType.Text, "");
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return string.Empty;
            byte[] enc = ds.Tables[0].Rows[0]["ENC"] as byte[];
            return enc == null ? string.Empty : "0X" + BitConverter.ToString(enc).Replace("-", "");
        }
    }
}
