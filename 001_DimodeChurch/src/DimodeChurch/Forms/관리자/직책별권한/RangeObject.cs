/*
 * Holds one row of the proofset_range table: a PROOF value, a SRVNAME value and nine
 * MOBILE_RANGE_* strings, all kept as private fields behind properties. An instance is filled from
 * a DataRow through GetInfoOne, or through the constructor that calls it, or its fields are set
 * through the properties. InsertData, ModifyData and DeleteData then write the state back with
 * DataAccess.Execute, throw when Execute returns 0, and otherwise show a modal InfoMessage.
 * InsertData and ModifyData first build their parameters on a SqlCommand, which is later handed to
 * WriteHistory along with the logged-in user's id, pid and name.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.DCMessageBox;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace DimodeChurch.Forms.관리자.직책별권한
{
    /// <summary>
    /// 관리자>>직책별권한 정보를 처리
    /// </summary>
    class RangeObject
    {
        // 일련번호
        private int m_idx;
        /// <summary>
        /// 일련번호(Unq)
        /// </summary>
        public int IDX
        {
            get { return m_idx; }
            set { m_idx = value; }
        }

        // 웹구역명
        private string m_srvname;
        /// <summary>
        /// 웹구역명
        /// </summary>
        public string Srvname
        {
            get { return m_srvname; }
            set { m_srvname = value; }
        }

        // 년도
        private int m_year;

        // 직책그룹코드
        private int m_id;


        // 코드범위(fromCode)
        private string m_codeFrom;


        // 코드범위(toCode)
        private string m_codeTo;

        // 직분
        private string m_proof;
        /// <summary>
        /// 직분
        /// </summary>
        public string Proof
        {
            get { return m_proof; }
            set { m_proof = value; }
        }

        // 교인리스트
        private string m_mrAll;
        /// <summary>
        /// 교인리스트
        /// </summary>
        public string MrAll
        {
            get { return m_mrAll; }
            set { m_mrAll = value; }
        }

        // 조회현황
        private string m_mrSearch;
        /// <summary>
        /// 조회현황
        /// </summary>
        public string MrSearch
        {
            get { return m_mrSearch; }
            set { m_mrSearch = value; }
        }

        // 예배관리
        private string m_mrAtt;
        /// <summary>
        /// 예배관리
        /// </summary>
        public string MrAtt
        {
            get { return m_mrAtt; }
            set { m_mrAtt = value; }
        }

        // 예배통계
        private string m_mrAttState;
        /// <summary>
        /// 예배통계
        /// </summary>
        public string MrAttState
        {
            get { return m_mrAttState; }
            set { m_mrAttState = value; }
        }

        // 심방관리
        private string m_mrReport;
        /// <summary>
        /// 심방관리
        /// </summary>
        public string MrReport
        {
            get { return m_mrReport; }
            set { m_mrReport = value; }
        }

        // 중보기도
        private string m_mrPray;
        /// <summary>
        /// 중보기도
        /// </summary>
        public string MrPray
        {
            get { return m_mrPray; }
            set { m_mrPray = value; }
        }

        // 공지사항
        private string m_mrNotice;
        /// <summary>
        /// 공지사항
        /// </summary>
        public string MrNotice
        {
            get { return m_mrNotice; }
            set { m_mrNotice = value; }
        }

        // SMS/LMS
        private string m_mrSms;
        /// <summary>
        /// SMS/LMS
        /// </summary>
        public string MrSms
        {
            get { return m_mrSms; }
            set { m_mrSms = value; }
        }

        // 전체메시지전송
        private string m_mrMessage;
        /// <summary>
        /// 전체메시지전송
        /// </summary>
        public string MrMessage
        {
            get { return m_mrMessage; }
            set { m_mrMessage = value; }
        }

        private string m_mrSrvname;
        public string MrSrvname
        {
            get { return m_mrSrvname; }
            set { m_mrSrvname = value; }
        }
        /// <summary>
        /// 클래스 기본 생성자.
        /// </summary>
        public RangeObject() { }

        /// <summary>
        /// 클래스 생성자.
        /// </summary>
        /// <param name="idx"> 일련번호</param>
        public RangeObject(int idx)
        {
            // Only the row key is set; every string field stays null. That is enough for
            // DeleteData, which reads just m_idx and m_srvname.
            m_idx = idx;
        }

        /// <summary>
        /// 클래스 생성자.
        /// </summary>
        /// <param name="row">데이터정보가 담긴 DataRow객체</param>
        public RangeObject(DataRow row)
        {
            // Delegates to GetInfoOne, so the row must contain every column read there. A missing
            // column makes the DataRow indexer throw.
            GetInfoOne(row);
        }

        /// <summary>
        /// 데이터로우 정보를 읽어옴
        /// </summary>
        /// <param name="dr">데이터로우에서 정보를 읽어옴</param>
        public void GetInfoOne(DataRow dr)
        {
            // The direct cast needs IDX to be stored as a boxed int. A DBNull or another numeric
            // type throws InvalidCastException.
            m_idx = (int)dr["IDX"];
            // DBNull.ToString() yields an empty string, so null columns become "" rather than
            // null. Trim strips padding, so a value such as "A  " is stored as "A".
            m_proof = dr["PROOF"].ToString().Trim();
            m_srvname = dr["SRVNAME"].ToString().Trim();
            m_mrAll = dr["MOBILE_RANGE_ALL"].ToString().Trim();
            m_mrSearch = dr["MOBILE_RANGE_SEARCH"].ToString().Trim();
            m_mrAtt = dr["MOBILE_RANGE_ATT"].ToString().Trim();
            m_mrAttState = dr["MOBILE_RANGE_ATT_STATE"].ToString().Trim();
            m_mrReport = dr["MOBILE_RANGE_REPORT"].ToString().Trim();
            m_mrPray = dr["MOBILE_RANGE_PRAY"].ToString().Trim();
            m_mrNotice = dr["MOBILE_RANGE_NOTICE"].ToString().Trim();
            m_mrSms = dr["MOBILE_RANGE_SMS"].ToString().Trim();
            m_mrMessage = dr["MOBILE_RANGE_MESSAGE"].ToString().Trim();
        }

        /// <summary>
        /// 직책별권한정보를 저장
        /// </summary>
        public void InsertData()
        {
            // IDX is not in the column list, so the new row's key is left to the database. m_idx
            // is not refreshed from the insert.
            StringBuilder sb = new StringBuilder();
            sb.Append("INSERT INTO proofset_range ");
            sb.Append("(");
            sb.Append("[PROOF],[SRVNAME],");
            sb.Append("[MOBILE_RANGE_ALL],[MOBILE_RANGE_SEARCH],[MOBILE_RANGE_ATT],[MOBILE_RANGE_ATT_STATE],");
            sb.Append("[MOBILE_RANGE_REPORT],[MOBILE_RANGE_PRAY],[MOBILE_RANGE_NOTICE],[MOBILE_RANGE_SMS],[MOBILE_RANGE_MESSAGE]");
            sb.Append(")");
            sb.Append(" VALUES ");
            sb.Append("(");
            sb.Append("@PROOF,@SRVNAME,");
            sb.Append("@MOBILE_RANGE_ALL,@MOBILE_RANGE_SEARCH,@MOBILE_RANGE_ATT,@MOBILE_RANGE_ATT_STATE,");
            sb.Append("@MOBILE_RANGE_REPORT,@MOBILE_RANGE_PRAY,@MOBILE_RANGE_NOTICE,@MOBILE_RANGE_SMS,@MOBILE_RANGE_MESSAGE");
            sb.Append(")");

            // The command gets no text or connection. It only collects parameters so that
            // AddWithValue can infer each SqlDbType, and it is later passed to WriteHistory.
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@PROOF", m_proof);
            cmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ALL", m_mrAll);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_SEARCH", m_mrSearch);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ATT", m_mrAtt);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ATT_STATE", m_mrAttState);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_REPORT", m_mrReport);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_PRAY", m_mrPray);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_NOTICE", m_mrNotice);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_SMS", m_mrSms);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_MESSAGE", m_mrMessage);
            // Each parameter is copied into a new SqlParameter, because one SqlParameter cannot
            // belong to two parameter collections at once. The copies are fixed at size 50, so
            // string values longer than 50 characters are cut to that length when sent.
            SqlParameter[] argArr = new SqlParameter[cmd.Parameters.Count];
            for (int count = 0; count < cmd.Parameters.Count; count++)
            {
                string paramName = (string)cmd.Parameters[count].ParameterName;
                object paramObj = cmd.Parameters[count].Value;
                SqlDbType paramType = cmd.Parameters[count].SqlDbType;
                argArr[count] = new SqlParameter(paramName, paramType, 50);
                argArr[count].Value = paramObj;
            }
            // Execute's return value is the only success check. A result of 0 aborts before the
            // history write and before the confirmation dialog.
            int Result = DataAccess.Execute(sb.ToString(), argArr, "구역직책별권한", "저장", m_idx.ToString(), m_srvname);
            if (Result == 0)
            {
                // The command is disposed before the throw because the exception skips the cleanup
                // further down. Callers must catch this exception to keep the form running.
                cmd.Dispose();
                cmd = null;
                throw (new Exception("DB처리시 문제가 발생하였습니다."));
            }

            // WriteHistory receives a single-entry list of key "-1" with the accompanying text.
            ArrayList arrList = new ArrayList();
            arrList.Add(new DictionaryEntry("-1", "없음"));
            // History is written only after a non-zero Execute result. It reads the original cmd,
            // whose parameters still hold the uncapped values.
            IxveNix.Win.DataAccess.WriteHistory(cmd, "구역직책별권한", "저장", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrList);

            cmd.Dispose();
            cmd = null;

            // ShowDialog blocks the caller until the user closes the message, so code after
            // InsertData runs only after that.
            InfoMessage im = new InfoMessage("저장하였습니다.");
            im.ShowDialog();
        }

        /// <summary>
        /// 직책별권한정보를 수정
        /// </summary>
        public void ModifyData()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("UPDATE proofset_range SET ");
            sb.Append("[PROOF]=@PROOF,");
            sb.Append("[SRVNAME]=@SRVNAME,");
            sb.Append("[MOBILE_RANGE_ALL]=@MOBILE_RANGE_ALL,");
            sb.Append("[MOBILE_RANGE_SEARCH]=@MOBILE_RANGE_SEARCH,");
            sb.Append("[MOBILE_RANGE_ATT]=@MOBILE_RANGE_ATT,");
            sb.Append("[MOBILE_RANGE_ATT_STATE]=@MOBILE_RANGE_ATT_STATE,");
            sb.Append("[MOBILE_RANGE_REPORT]=@MOBILE_RANGE_REPORT,");
            sb.Append("[MOBILE_RANGE_PRAY]=@MOBILE_RANGE_PRAY,");
            sb.Append("[MOBILE_RANGE_NOTICE]=@MOBILE_RANGE_NOTICE,");
            sb.Append("[MOBILE_RANGE_SMS]=@MOBILE_RANGE_SMS,");
            sb.Append("[MOBILE_RANGE_MESSAGE]=@MOBILE_RANGE_MESSAGE");
            
            // m_idx picks the row, so it must hold the key loaded by GetInfoOne or by the idx
            // constructor. With the default constructor it is 0.
            sb.Append(" WHERE idx=@idx");

            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddWithValue("@PROOF", m_proof);
            cmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ALL", m_mrAll);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_SEARCH", m_mrSearch);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ATT", m_mrAtt);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_ATT_STATE", m_mrAttState);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_REPORT", m_mrReport);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_PRAY", m_mrPray);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_NOTICE", m_mrNotice);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_SMS", m_mrSms);
            cmd.Parameters.AddWithValue("@MOBILE_RANGE_MESSAGE", m_mrMessage);
            // @idx is added last and, being an int, is inferred as SqlDbType.Int. The size of 50
            // set in the copy loop does not affect fixed-size types.
            cmd.Parameters.AddWithValue("@idx", m_idx);

            SqlParameter[] argArr = new SqlParameter[cmd.Parameters.Count];
            for (int count = 0; count < cmd.Parameters.Count; count++)
            {
                string paramName = (string)cmd.Parameters[count].ParameterName;
                object paramObj = cmd.Parameters[count].Value;
                SqlDbType paramType = cmd.Parameters[count].SqlDbType;
                argArr[count] = new SqlParameter(paramName, paramType, 50);
                argArr[count].Value = paramObj;
            }

            // The same zero-result rule as InsertData applies, with the 수정 labels passed for
            // logging.
            int Result = DataAccess.Execute(sb.ToString(), argArr, "웹구역 직책별권한", "수정", m_idx.ToString(), m_srvname);
            if (Result == 0)
            {
                cmd.Dispose();
                cmd = null;
                throw (new Exception("DB처리시 문제가 발생하였습니다."));
            }

            ArrayList arrList = new ArrayList();
            arrList.Add(new DictionaryEntry("-1", "없음"));
            // History is recorded with the 수정 action and the same one-entry list as the insert
            // path.
            IxveNix.Win.DataAccess.WriteHistory(cmd, "웹구역 직책별권한", "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrList);

            InfoMessage im = new InfoMessage("수정 완료하였습니다.");
            im.ShowDialog();

        }

        /// <summary>
        /// 직책별권한정보를 삭제
        /// </summary>
        public void DeleteData()
        {
            // m_idx is an int, so the appended text is only its decimal digits. For example, idx
            // 12 gives "DELETE FROM proofset_range WHERE idx=12", and this overload of Execute
            // takes no parameter array.
            string sSql = "DELETE FROM proofset_range WHERE idx=" + m_idx;
            int Result = DataAccess.Execute(sSql, "웹구역 직책별권한", "삭제", m_idx.ToString(), m_srvname);
            // No WriteHistory call follows a delete; only the labels given to Execute accompany
            // it.
            if (Result == 0)
                throw (new Exception("DB처리시 문제가 발생하였습니다."));
            InfoMessage im = new InfoMessage("삭제 완료하였습니다.");
            im.ShowDialog();

        }
    }
}
