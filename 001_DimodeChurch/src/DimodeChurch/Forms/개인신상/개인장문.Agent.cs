using System.Collections;
using System.Data;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인장문
    {
        /// <summary>
        /// The message agent that sends what the form queues: LG's agent (MMS_MSG for long texts,
        /// SC_TRAN for short ones, on DataBaseLgSMS). 개인장문인포뱅크 hands the same rows to
        /// Infobank's agent instead.
        /// </summary>
        protected virtual bool IsAgentDuplicate(string table, string phone, string message, string date)
        {
            if (table.Equals("MMS_MSG"))
                return 디모데장문전송.LMS.IsLgLmsMessage(phone, message, date);
            return 디모데문자전송.SMS.IsLgSmsMessage(phone, message, date);
        }

        protected virtual int InsertAgentRow(string table, ArrayList columns)
        {
            string sql = SQLStringBuilder.GetInsertClause(table, columns);
            return IxveNix.Win.DataAccess.Execute(sql, CommandType.Text, "DataBaseLgSMS");
        }
    }
}
