using System.Collections;
using System.Data;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    public partial class 개인문자
    {
        /// <summary>
        /// The message agent that sends what the form queues: LG's agent (SC_TRAN on DataBaseLgSMS).
        /// 개인문자인포뱅크 hands the same rows to Infobank's agent instead.
        /// </summary>
        protected virtual bool IsAgentDuplicate(string table, string phone, string message, string date)
        {
            return 디모데문자전송.SMS.IsLgSmsMessage(phone, message, date);
        }

        protected virtual int InsertAgentRow(string table, ArrayList columns)
        {
            string insertQuery = SQLStringBuilder.GetInsertClause(table, columns);
            return IxveNix.Win.DataAccess.Execute(insertQuery, CommandType.Text, "DataBaseLgSMS");
        }
    }
}
