using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.개인신상
{
    /// <summary>
    /// 개인문자인포뱅크: the member card's short message (개인문자) for churches whose message agent is
    /// Infobank's: the rows go to em_smt_tran on DataBaseSMS, the table 문자전송.SMS writes and its
    /// history screen reads. Opened from 개인신상2/3 (단문); no file held it.
    /// </summary>
    public class 개인문자인포뱅크 : 개인문자
    {
        public 개인문자인포뱅크()
        {
            Name = "개인문자인포뱅크";
        }

        protected override bool IsAgentDuplicate(string table, string phone, string message, string date)
        {
            return 문자전송.SMS.IsSmsMessage(phone, message, date, InfobankAgent.TableFor(table));
        }

        protected override int InsertAgentRow(string table, ArrayList columns)
        {
            return InfobankAgent.Insert(table, columns, Name);
        }
    }

    /// <summary>
    /// 개인장문인포뱅크: the member card's long message (개인장문) for Infobank's agent: long texts go
    /// to em_mmt_tran, short ones to em_smt_tran, on DataBaseSMS. Opened from 개인신상2/3 (장문); no
    /// file held it.
    /// </summary>
    public class 개인장문인포뱅크 : 개인장문
    {
        public 개인장문인포뱅크()
        {
            Name = "개인장문인포뱅크";
        }

        protected override bool IsAgentDuplicate(string table, string phone, string message, string date)
        {
            return 문자전송.SMS.IsSmsMessage(phone, message, date, InfobankAgent.TableFor(table));
        }

        protected override int InsertAgentRow(string table, ArrayList columns)
        {
            return InfobankAgent.Insert(table, columns, Name);
        }
    }

    /// <summary>
    /// Writes a row built for LG's agent (SC_TRAN's TR_* columns, MMS_MSG's columns) into Infobank's
    /// tables with their column names, as 문자전송.SMS and ExcelToLMS fill them.
    /// </summary>
    internal static class InfobankAgent
    {
        static readonly Dictionary<string, string> Columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "TR_PHONE", "recipient_num" }, { "phone", "recipient_num" },
            { "TR_CALLBACK", "callback" }, { "callback", "callback" },
            { "TR_MSG", "content" }, { "msg", "content" },
            { "subject", "subject" },
            { "TR_SENDDATE", "date_client_req" }, { "reqdate", "date_client_req" },
            { "TR_ETC1", "tran_etc1" }, { "etc1", "tran_etc1" },
            { "TR_ETC2", "tran_etc2" }, { "etc2", "tran_etc2" },
            { "TR_ETC3", "tran_etc3" }, { "etc3", "tran_etc3" },
        };

        /// <summary>SC_TRAN (short) → em_smt_tran, MMS_MSG (long) → em_mmt_tran.</summary>
        public static string TableFor(string lgTable)
        {
            return lgTable.Equals("MMS_MSG", StringComparison.OrdinalIgnoreCase) ? "em_mmt_tran" : "em_smt_tran";
        }

        public static int Insert(string lgTable, ArrayList lgColumns, string formName)
        {
            string table = TableFor(lgTable);
            ArrayList row = new ArrayList();
            foreach (DictionaryEntry de in lgColumns)
            {
                string column;
                if (Columns.TryGetValue(de.Key.ToString().Trim(), out column))
                    row.Add(new DictionaryEntry(column, de.Value));
            }
            // service_type 0 = SMS, 2 = LMS; msg_status 1 = waiting for the agent.
            row.Add(new DictionaryEntry("service_type", table.Equals("em_mmt_tran") ? '2' : '0'));
            row.Add(new DictionaryEntry("broadcast_yn", 'N'));
            row.Add(new DictionaryEntry("msg_status", 1));

            string insertQuery = SQLStringBuilder.GetInsertClause(table, row);
            ArrayList htm = new ArrayList();
            htm.Add(new DictionaryEntry("-1", "없음"));
            IxveNix.Win.DataAccess.WriteHistory(insertQuery, formName, "cs발송쿼리", Constants.Login.USERID, Constants.Login.USERPID,
                Constants.Login.USERNAME, htm, DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());
            return IxveNix.Win.DataAccess.Execute(insertQuery, CommandType.Text, "DataBaseSMS");
        }
    }
}
