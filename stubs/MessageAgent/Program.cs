// Stand-in for the message agents, outside programs that the church's message screens hand their messages to:
// LG's agent (database dimodelgsms: short messages queued in SC_TRAN, long ones in MMS_MSG) and Infobank's
// (dimodesms: em_smt_tran, em_mmt_tran). A real agent sends each queued row whose time has come and moves it,
// with its result, to the log table of its month (SC_LOG_yyyymm, MMS_LOG_yyyymm, em_smt_log_yyyymm,
// em_mmt_log_yyyymm), which the history and statistics screens read; it makes the current month's log tables as
// it runs. This one sends nothing: it files each due row in its month's log as delivered, once a second, through
// the SQL Server (stand-in) as the agents do.
//   mono MessageAgent.exe [--server 127.0.0.1,14330] [--interval <ms>]
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

namespace MessageAgent
{
    public static class Program
    {
        /// <summary>One agent queue: its table, key, time column, waiting status, log table and the result it files.</summary>
        sealed class Queue
        {
            public string Db, Table, Key, Time, Waiting, Log, Columns, Done;
        }

        const string ScColumns = "[TR_NUM] INT NOT NULL PRIMARY KEY, [TR_SENDDATE] DATETIME NULL, [TR_ID] NVARCHAR(16) NULL, [TR_SENDSTAT] NVARCHAR(1) NULL, " +
            "[TR_RSLTSTAT] NVARCHAR(2) NULL, [TR_MSGTYPE] NVARCHAR(1) NULL, [TR_PHONE] NVARCHAR(20) NULL, [TR_CALLBACK] NVARCHAR(20) NULL, [TR_RSLTDATE] DATETIME NULL, " +
            "[TR_MODIFIED] DATETIME NULL, [TR_MSG] NVARCHAR(160) NULL, [TR_NET] NVARCHAR(4) NULL, [TR_ETC1] NVARCHAR(160) NULL, [TR_ETC2] NVARCHAR(160) NULL, " +
            "[TR_ETC3] NVARCHAR(160) NULL, [TR_ETC4] NVARCHAR(160) NULL, [TR_ETC5] NVARCHAR(160) NULL, [TR_ETC6] NVARCHAR(160) NULL, [TR_REALSENDDATE] DATETIME NULL, " +
            "[TR_ROUTEID] NVARCHAR(20) NULL";
        const string MmsColumns = "[MSGKEY] INT NOT NULL PRIMARY KEY, [SUBJECT] NVARCHAR(120) NULL, [PHONE] NVARCHAR(15) NULL, [CALLBACK] NVARCHAR(15) NULL, " +
            "[STATUS] NVARCHAR(2) NULL, [REQDATE] DATETIME NULL, [MSG] NVARCHAR(4000) NULL, [FILE_CNT] INT NULL, [FILE_CNT_REAL] INT NULL, [FILE_PATH1] NVARCHAR(512) NULL, " +
            "[FILE_PATH1_SIZ] INT NULL, [FILE_PATH2] NVARCHAR(512) NULL, [FILE_PATH3] NVARCHAR(512) NULL, [EXPIRETIME] NVARCHAR(10) NULL, [SENTDATE] DATETIME NULL, " +
            "[RSLTDATE] DATETIME NULL, [REPORTDATE] DATETIME NULL, [TERMINATEDDATE] DATETIME NULL, [RSLT] NVARCHAR(10) NULL, [REPCNT] INT NULL, [TYPE] NVARCHAR(2) NULL, " +
            "[TELCOINFO] NVARCHAR(10) NULL, [ID] NVARCHAR(20) NULL, [POST] NVARCHAR(20) NULL, [ETC1] NVARCHAR(64) NULL, [ETC2] NVARCHAR(200) NULL, [ETC3] NVARCHAR(64) NULL, " +
            "[ETC4] NVARCHAR(64) NULL, [ETC5] NVARCHAR(64) NULL";
        const string EmSmtColumns = "[mt_pr] INT NOT NULL PRIMARY KEY, [mt_refkey] NVARCHAR(20) NULL, [priority] NVARCHAR(2) NULL, [date_client_req] DATETIME NULL, " +
            "[content] NVARCHAR(255) NULL, [callback] NVARCHAR(25) NULL, [service_type] NVARCHAR(2) NULL, [broadcast_yn] NVARCHAR(1) NULL, [msg_status] NVARCHAR(1) NULL, " +
            "[recipient_num] NVARCHAR(25) NULL, [date_mt_sent] DATETIME NULL, [date_rslt] DATETIME NULL, [date_mt_report] DATETIME NULL, [mt_report_code_ib] NVARCHAR(4) NULL, " +
            "[mt_report_code_ibtype] NVARCHAR(1) NULL, [carrier] INT NULL, [rs_id] NVARCHAR(20) NULL, [recipient_net] INT NULL, [recipient_npsend] NVARCHAR(1) NULL, " +
            "[country_code] NVARCHAR(8) NULL, [charset] NVARCHAR(20) NULL, [msg_type] INT NULL, [crypto_yn] NVARCHAR(1) NULL, [ttl] INT NULL, [emma_id] NVARCHAR(2) NULL, " +
            "[reg_date] DATETIME NULL, [tran_etc1] NVARCHAR(100) NULL, [tran_etc2] NVARCHAR(100) NULL, [tran_etc3] NVARCHAR(100) NULL, [tran_etc4] NVARCHAR(100) NULL";
        const string EmMmtColumns = "[mt_pr] INT NOT NULL PRIMARY KEY, [mt_refkey] NVARCHAR(20) NULL, [priority] NVARCHAR(2) NULL, [msg_class] NVARCHAR(1) NULL, " +
            "[date_client_req] DATETIME NULL, [subject] NVARCHAR(40) NULL, [content_type] INT NULL, [content] NVARCHAR(4000) NULL, [attach_file_group_key] INT NULL, " +
            "[callback] NVARCHAR(25) NULL, [service_type] NVARCHAR(2) NULL, [broadcast_yn] NVARCHAR(1) NULL, [msg_status] NVARCHAR(1) NULL, [recipient_num] NVARCHAR(25) NULL, " +
            "[date_mt_sent] DATETIME NULL, [date_rslt] DATETIME NULL, [date_mt_report] DATETIME NULL, [mt_report_code_ib] NVARCHAR(4) NULL, [carrier] INT NULL, " +
            "[country_code] NVARCHAR(8) NULL, [msg_type] INT NULL, [crypto_yn] NVARCHAR(1) NULL, [reg_date] DATETIME NULL, [tran_etc1] NVARCHAR(100) NULL, " +
            "[tran_etc2] NVARCHAR(100) NULL, [tran_etc3] NVARCHAR(100) NULL, [tran_etc4] NVARCHAR(100) NULL";

        static readonly Queue[] Queues =
        {
            // LG: TR_SENDSTAT 0 waiting, 2 done; TR_RSLTSTAT 06 delivered
            new Queue { Db = "dimodelgsms", Table = "SC_TRAN", Key = "TR_NUM", Time = "TR_SENDDATE", Waiting = "TR_SENDSTAT = '0'", Log = "SC_LOG_", Columns = ScColumns,
                Done = "TR_SENDSTAT = '2', TR_RSLTSTAT = '06', TR_REALSENDDATE = GETDATE(), TR_RSLTDATE = GETDATE()" },
            // LG: STATUS 0 waiting, 3 done; RSLT 1000 delivered
            new Queue { Db = "dimodelgsms", Table = "MMS_MSG", Key = "MSGKEY", Time = "REQDATE", Waiting = "STATUS = '0'", Log = "MMS_LOG_", Columns = MmsColumns,
                Done = "STATUS = '3', RSLT = '1000', SENTDATE = GETDATE(), RSLTDATE = GETDATE(), REPORTDATE = GETDATE()" },
            // Infobank: msg_status 1 waiting, 3 done; mt_report_code_ib 1000 delivered
            new Queue { Db = "dimodesms", Table = "em_smt_tran", Key = "mt_pr", Time = "date_client_req", Waiting = "msg_status = '1'", Log = "em_smt_log_", Columns = EmSmtColumns,
                Done = "msg_status = '3', mt_report_code_ib = '1000', date_mt_sent = GETDATE(), date_rslt = GETDATE(), date_mt_report = GETDATE()" },
            new Queue { Db = "dimodesms", Table = "em_mmt_tran", Key = "mt_pr", Time = "date_client_req", Waiting = "msg_status = '1'", Log = "em_mmt_log_", Columns = EmMmtColumns,
                Done = "msg_status = '3', mt_report_code_ib = '1000', date_mt_sent = GETDATE(), date_rslt = GETDATE(), date_mt_report = GETDATE()" },
        };

        public static int Main(string[] args)
        {
            string server = "127.0.0.1,14330";
            int interval = 1000;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--server") server = args[i + 1];
                else if (args[i] == "--interval") interval = int.Parse(args[i + 1]);
            }
            Console.WriteLine("message agent stand-in: filing the queues on " + server);
            Dictionary<string, string> lastError = new Dictionary<string, string>();
            while (true)
            {
                foreach (Queue q in Queues)
                {
                    try
                    {
                        using (SqlConnection cn = new SqlConnection("Data Source=" + server + ";Initial Catalog=" + q.Db + ";User ID=sa;Password=standin"))
                        {
                            cn.Open();
                            MakeLog(cn, q, q.Log + DateTime.Now.ToString("yyyyMM"));
                            foreach (KeyValuePair<int, DateTime> row in Due(cn, q)) File(cn, q, row.Key, row.Value);
                        }
                        lastError.Remove(q.Table);
                    }
                    catch (Exception ex)
                    {
                        // the database may not be up yet (or was made anew): said once, tried again next round
                        if (!lastError.TryGetValue(q.Table, out string last) || last != ex.Message) Console.Error.WriteLine(q.Table + ": " + ex.Message);
                        lastError[q.Table] = ex.Message;
                    }
                }
                Thread.Sleep(interval);
            }
        }

        /// <summary>The waiting rows whose time has come (a reserved message waits for its time).</summary>
        static List<KeyValuePair<int, DateTime>> Due(SqlConnection cn, Queue q)
        {
            List<KeyValuePair<int, DateTime>> rows = new List<KeyValuePair<int, DateTime>>();
            using (SqlCommand cmd = new SqlCommand("SELECT " + q.Key + ", ISNULL(" + q.Time + ", GETDATE()) FROM " + q.Table +
                " WHERE " + q.Waiting + " AND (" + q.Time + " IS NULL OR " + q.Time + " <= GETDATE()) ORDER BY " + q.Key, cn))
            using (SqlDataReader r = cmd.ExecuteReader())
                while (r.Read()) rows.Add(new KeyValuePair<int, DateTime>(Convert.ToInt32(r[0]), Convert.ToDateTime(r[1])));
            return rows;
        }

        static void MakeLog(SqlConnection cn, Queue q, string log)
        {
            using (SqlCommand make = new SqlCommand("IF OBJECT_ID('" + log + "') IS NULL CREATE TABLE [" + log + "] (" + q.Columns + ")", cn))
                make.ExecuteNonQuery();
        }

        /// <summary>Moves one row to its month's log table (made when missing) with the result of a delivered message.</summary>
        static void File(SqlConnection cn, Queue q, int key, DateTime time)
        {
            string log = q.Log + time.ToString("yyyyMM");
            MakeLog(cn, q, log);
            using (SqlTransaction tran = cn.BeginTransaction())
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO [" + log + "] SELECT * FROM " + q.Table + " WHERE " + q.Key + " = @K AND " + q.Waiting, cn, tran);
                cmd.Parameters.AddWithValue("@K", key);
                if (cmd.ExecuteNonQuery() != 1) { tran.Rollback(); return; } // another agent took it
                cmd.CommandText = "UPDATE [" + log + "] SET " + q.Done + " WHERE " + q.Key + " = @K";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "DELETE FROM " + q.Table + " WHERE " + q.Key + " = @K";
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }
    }
}
