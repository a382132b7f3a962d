/*
 * Holds one row of the proofset_yth permission table and carries it to and from the database. The
 * row is either loaded through the DataRow constructor or GetInfoOne, which copy every column into
 * string fields, or it is filled in through the properties. InsertData and ModifyData build a
 * parameterized statement over the same 31 columns and copy the parameters into a fresh array with
 * size 50. They hand that array to DataAccess.Execute, record the change with WriteHistory, and
 * then show a modal confirmation. ModifyData and DeleteData act on the row whose idx equals m_idx,
 * so that key must be set first through the int or DataRow constructor or through IDX.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections;
using System.Data;

using DataAccess = IxveNix.Win.DataAccess;

namespace DimodeChurch.Forms.관리자.직책별권한
{
	/// <summary>
	/// Keeps all state in the private fields below. Nothing is validated between setting a value
	/// and saving it.
	/// </summary>
	class YouthcaObject
	{
		/// <summary>
		/// Row key used by the WHERE clause of ModifyData and DeleteData. InsertData's column list
		/// never writes it. It stays 0 after the parameterless constructor, and InsertData still
		/// passes it to Execute as "0".
		/// </summary>
		int m_idx;
		string m_srvname;
		string m_proof;
		/// <summary>
		/// Permission values for the non-mobile columns. Each one is bound to the column named
		/// beside it in GetInfoOne, for example m_rRange to REPORT_RANGE and m_Sms to SMS_USE.
		/// </summary>
		string m_ySearch;
		string m_yWrite;
		string m_yLSearch;
		string m_yLWrite;
		string m_yModify;
		string m_yDelete;
		string m_yAtt;
		string m_yVisit;
		string m_yPray;
		string m_ySpecial;
		string m_rRange;
		string m_Sms;
		string m_Paper;
		string m_Etc;
		string m_Conf;
		string m_RsPrint;
		string m_MultiSeek;

        /// <summary>
        /// Permission values for the MOBILE_YOUTH_* columns. Note that m_myBuReport pairs with
        /// MOBILE_YOUTH_BU_REPORT and m_myBanReport with MOBILE_YOUTH_BAN_REPORT.
        /// </summary>
        string m_myAll;
        string m_mySearch;
        string m_myWrite;
        string m_myAtt;
        string m_myAttState;
        string m_myBirth;
        string m_myVisit;
        string m_myBuReport;
        string m_myBanReport;
        string m_myPray;
        string m_mySms;
        string m_myMessage;

		#region 속성지정

		/// <summary>
		/// Plain pass-through accessors without checks or trimming. Only GetInfoOne trims values,
		/// so a string set here is saved exactly as given.
		/// </summary>
		public int IDX
		{
			get { return m_idx; }
			set { m_idx = value; }
		}

		public string Srvname
		{
			get { return m_srvname; }
			set { m_srvname = value; }
		}

		public string Proof
		{
			get { return m_proof; }
			set { m_proof = value; }
		}

		public string YSearch
		{
			get { return m_ySearch; }
			set { m_ySearch = value; }
		}

		public string YWrite
		{
			get { return m_yWrite; }
			set { m_yWrite = value; }
		}

		public string YLSearch
		{
			get { return m_yLSearch; }
			set { m_yLSearch = value; }
		}

		public string YLWrite
		{
			get { return m_yLWrite; }
			set { m_yLWrite = value; }
		}

		public string YModify
		{
			get { return m_yModify; }
			set { m_yModify = value; }
		}

		public string YDelete
		{
			get { return m_yDelete; }
			set { m_yDelete = value; }
		}

		public string YAtt
		{
			get { return m_yAtt; }
			set { m_yAtt = value; }
		}

		public string YVisit
		{
			get { return m_yVisit; }
			set { m_yVisit = value; }
		}

		public string YPray
		{
			get { return m_yPray; }
			set { m_yPray = value; }
		}

		public string YSpecial
		{
			get { return m_ySpecial; }
			set { m_ySpecial = value; }
		}

		public string RRange
		{
			get { return m_rRange; }
			set { m_rRange = value; }
		}

		public string Sms
		{
			get { return m_Sms; }
			set { m_Sms = value; }
		}

		public string Paper
		{
			get { return m_Paper; }
			set { m_Paper = value; }
		}

		public string Etc
		{
			get { return m_Etc; }
			set { m_Etc = value; }
		}

		public string Conf
		{
			get { return m_Conf; }
			set { m_Conf = value; }
		}

		public string RsPrint
		{
			get { return m_RsPrint; }
			set { m_RsPrint = value; }
		}

		public string MultiSeek
		{
			get { return m_MultiSeek; }
			set { m_MultiSeek = value; }
		}

        /// <summary>
        /// Mobile counterparts of the accessors above. They are read by InsertData and ModifyData
        /// through their backing fields.
        /// </summary>
        public string MyAll
        {
            get { return m_myAll; }
            set { m_myAll = value; }
        }

        public string MySearch
        {
            get { return m_mySearch; }
            set { m_mySearch = value; }
        }

        public string MyWrite
        {
            get { return m_myWrite; }
            set { m_myWrite = value; }
        }

        public string MyAtt
        {
            get { return m_myAtt; }
            set { m_myAtt = value; }
        }

        public string MyAttState
        {
            get { return m_myAttState; }
            set { m_myAttState = value; }
        }

        public string MyBirth
        {
            get { return m_myBirth; }
            set { m_myBirth = value; }
        }

        public string MyVisit
        {
            get { return m_myVisit; }
            set { m_myVisit = value; }
        }

        public string MyBuReport
        {
            get { return m_myBuReport; }
            set { m_myBuReport = value; }
        }

        public string MyBanReport
        {
            get { return m_myBanReport; }
            set { m_myBanReport = value; }
        }

        public string MyPray
        {
            get { return m_myPray; }
            set { m_myPray = value; }
        }

        public string MySms
        {
            get { return m_mySms; }
            set { m_mySms = value; }
        }

        public string MyMessage
        {
            get { return m_myMessage; }
            set { m_myMessage = value; }
        }

		#endregion
		#region 생성자

		/// <summary>
		/// Leaves every string field null and m_idx at 0 until the properties are set.
		/// </summary>
		public YouthcaObject()
		{
		}

		/// <summary>
		/// For callers that only know the key, such as before DeleteData. The permission fields
		/// stay null.
		/// </summary>
		public YouthcaObject(int idx)
		{
			this.m_idx = idx;
		}

		/// <summary>
		/// Fills every field from the row through GetInfoOne, so it throws in the same cases that
		/// method does.
		/// </summary>
		public YouthcaObject(DataRow row)
		{
			this.GetInfoOne(row);
		}

		#endregion
		#region 데이터삽입/수정/삭제

		/// <summary>
		/// Adds a new proofset_yth row from the current fields. If Execute returns 0 it throws.
		/// Otherwise it writes a history entry and shows a confirmation dialog.
		/// </summary>
		public void InsertData()
		{		
			StringBuilder strQuery = new StringBuilder();
		
			// 쿼리문 생성
			strQuery.Append("INSERT INTO proofset_yth "); 
			strQuery.Append("("); 
			// The column list here and the VALUES list below must pair up position by position.
			// Adding or removing a column means changing both lists and the AddWithValue block.
			strQuery.Append("[PROOF],[SRVNAME],[YOUTH_SEARCH],[YOUTH_WRITE],[YOUTH_MODIFY],[YOUTH_DELETE],[YOUTH_ATT],[YOUTH_VISIT],[YOUTH_PRAY],[YOUTH_SPECIAL],"); 
			strQuery.Append("[REPORT_RANGE],[SMS_USE],[PAPER_USE],"); 
			strQuery.Append("[MANAGE_ETC],[MANAGE_CONF],[RESULT_PRINT],[MULTI_SEEK],[YOUTH_LWRITE],[YOUTH_LSEARCH],");
            strQuery.Append("[MOBILE_YOUTH_ALL],[MOBILE_YOUTH_SEARCH],[MOBILE_YOUTH_WRITE],[MOBILE_YOUTH_ATT],[MOBILE_YOUTH_ATT_STATE],[MOBILE_YOUTH_BIRTH],");
            strQuery.Append("[MOBILE_YOUTH_VISIT],[MOBILE_YOUTH_BAN_REPORT],[MOBILE_YOUTH_BU_REPORT],[MOBILE_YOUTH_PRAY],[MOBILE_YOUTH_SMS],[MOBILE_YOUTH_MESSAGE]"); 
			strQuery.Append(")"); 
			strQuery.Append(" VALUES ");
            strQuery.Append("(");
            strQuery.Append("@PROOF,@SRVNAME,@YOUTH_SEARCH,@YOUTH_WRITE,@YOUTH_MODIFY,@YOUTH_DELETE,@YOUTH_ATT,@YOUTH_VISIT,@YOUTH_PRAY,@YOUTH_SPECIAL,"); 
			strQuery.Append("@REPORT_RANGE,@SMS_USE,@PAPER_USE,");
            strQuery.Append("@MANAGE_ETC,@MANAGE_CONF,@RESULT_PRINT,@MULTI_SEEK,@YOUTH_LWRITE,@YOUTH_LSEARCH,");
            strQuery.Append("@MOBILE_YOUTH_ALL,@MOBILE_YOUTH_SEARCH,@MOBILE_YOUTH_WRITE,@MOBILE_YOUTH_ATT,@MOBILE_YOUTH_ATT_STATE,@MOBILE_YOUTH_BIRTH,");
            strQuery.Append("@MOBILE_YOUTH_VISIT,@MOBILE_YOUTH_BAN_REPORT,@MOBILE_YOUTH_BU_REPORT,@MOBILE_YOUTH_PRAY,@MOBILE_YOUTH_SMS,@MOBILE_YOUTH_MESSAGE");
            strQuery.Append(")");

			// regCmd never receives CommandText or a connection. It only gathers the parameters,
			// so the loop below can read their inferred types and WriteHistory can record them.
			SqlCommand regCmd = new SqlCommand();

			// Parameter값 셋팅
			regCmd.Parameters.AddWithValue("@PROOF", m_proof);
			regCmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
			regCmd.Parameters.AddWithValue("@YOUTH_SEARCH", m_ySearch);
			regCmd.Parameters.AddWithValue("@YOUTH_WRITE", m_yWrite);
			regCmd.Parameters.AddWithValue("@YOUTH_MODIFY", m_yModify);
			regCmd.Parameters.AddWithValue("@YOUTH_DELETE", m_yDelete);
			regCmd.Parameters.AddWithValue("@YOUTH_ATT", m_yAtt);
			regCmd.Parameters.AddWithValue("@YOUTH_VISIT", m_yVisit);
			regCmd.Parameters.AddWithValue("@YOUTH_PRAY", m_yPray);
			regCmd.Parameters.AddWithValue("@YOUTH_SPECIAL", m_ySpecial);				
			regCmd.Parameters.AddWithValue("@REPORT_RANGE", m_rRange);
			regCmd.Parameters.AddWithValue("@SMS_USE", m_Sms);
			regCmd.Parameters.AddWithValue("@PAPER_USE", m_Paper);
			regCmd.Parameters.AddWithValue("@MANAGE_ETC", m_Etc);
			regCmd.Parameters.AddWithValue("@MANAGE_CONF", m_Conf);
			regCmd.Parameters.AddWithValue("@RESULT_PRINT", m_RsPrint);
			regCmd.Parameters.AddWithValue("@MULTI_SEEK", m_MultiSeek);
			regCmd.Parameters.AddWithValue("@YOUTH_LWRITE", m_yLWrite);
			regCmd.Parameters.AddWithValue("@YOUTH_LSEARCH", m_yLSearch);

            regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ALL", m_myAll);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_SEARCH", m_mySearch);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_WRITE", m_myWrite);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ATT", m_myAtt);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ATT_STATE", m_myAttState);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BIRTH", m_myBirth);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_VISIT", m_myVisit);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BAN_REPORT", m_myBanReport);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BU_REPORT", m_myBuReport);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_PRAY", m_myPray);				
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_SMS", m_mySms);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_MESSAGE", m_myMessage);
		
			// Rebuilds each parameter with its name, its value and the SqlDbType that AddWithValue
			// inferred, but with Size fixed at 50. For example, a string for @SRVNAME infers
			// NVarChar, so a 60-character value would be sent as only its first 50 characters.
			SqlParameter[] oSqlParameter = new SqlParameter[regCmd.Parameters.Count];

			for(int i=0; i<regCmd.Parameters.Count; i++)
			{
				// 매개변수 정보를 가져온다.
				String strName = regCmd.Parameters[i].ParameterName;
				Object oValue  = regCmd.Parameters[i].Value;
				SqlDbType oDbType = regCmd.Parameters[i].SqlDbType;
				
				// 매개변수 정보를 토대로 parameter 생성 
				oSqlParameter[i] = new SqlParameter(strName, oDbType, 50);

				// 새로생성한 매개변수에 값을 할당
				oSqlParameter[i].Value = oValue;
			}

			// Passes the parameter copies plus labels, the key as a string and the position name.
			// A return of 0 is treated as failure.
			int ret = DataAccess.Execute(strQuery.ToString(), oSqlParameter, "청년 직책별권한", "저장", m_idx.ToString(),m_srvname);
			// The command is disposed before the throw, so on failure no history is written and no
			// dialog appears.
			if (ret == 0)
			{
				regCmd.Dispose();
				regCmd = null;
				throw new Exception("DB처리시 문제가 발생하였습니다.");
			}

			// The extra history data is a single placeholder entry keyed "-1".
			ArrayList param = new ArrayList();
			param.Add(new DictionaryEntry("-1", "없음"));
			IxveNix.Win.DataAccess.WriteHistory(regCmd, "청년 직책별권한", "등록", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, param);
			
			regCmd.Dispose();
			regCmd = null;
			// Reached only after both Execute and WriteHistory return. ShowDialog blocks the
			// caller until the box is closed.
			IxveNix.Win.DCMessageBox.InfoMessage dcForm = new IxveNix.Win.DCMessageBox.InfoMessage("저장하였습니다.");
			dcForm.ShowDialog();
		}

		/// <summary>
		/// Overwrites all 31 columns of the row with idx = m_idx from the current fields. Every
		/// field should therefore be filled, typically by loading the row first, before calling it.
		/// Failure and success handling match InsertData.
		/// </summary>
		public void ModifyData()
		{		
			StringBuilder strQuery = new StringBuilder();
		
			// 쿼리문 생성
			strQuery.Append("UPDATE proofset_yth SET "); 
			strQuery.Append("[PROOF]=@PROOF,"); 
			strQuery.Append("[SRVNAME]=@SRVNAME,"); 
			strQuery.Append("[YOUTH_SEARCH]=@YOUTH_SEARCH,"); 
			strQuery.Append("[YOUTH_WRITE]=@YOUTH_WRITE,"); 
			strQuery.Append("[YOUTH_MODIFY]=@YOUTH_MODIFY,"); 
			strQuery.Append("[YOUTH_DELETE]=@YOUTH_DELETE,"); 
			strQuery.Append("[YOUTH_ATT]=@YOUTH_ATT,"); 
			strQuery.Append("[YOUTH_VISIT]=@YOUTH_VISIT,"); 
			strQuery.Append("[YOUTH_PRAY]=@YOUTH_PRAY,"); 
			strQuery.Append("[YOUTH_SPECIAL]=@YOUTH_SPECIAL,"); 
			strQuery.Append("[REPORT_RANGE]=@REPORT_RANGE,"); 
			strQuery.Append("[SMS_USE]=@SMS_USE,"); 
			strQuery.Append("[PAPER_USE]=@PAPER_USE,"); 
			strQuery.Append("[MANAGE_ETC]=@MANAGE_ETC,"); 
			strQuery.Append("[MANAGE_CONF]=@MANAGE_CONF,"); 
			strQuery.Append("[RESULT_PRINT]=@RESULT_PRINT,"); 
			strQuery.Append("[MULTI_SEEK]=@MULTI_SEEK,"); 
			strQuery.Append("[YOUTH_LSEARCH]=@YOUTH_LSEARCH,"); 
			strQuery.Append("[YOUTH_LWRITE]=@YOUTH_LWRITE,");
            strQuery.Append("[MOBILE_YOUTH_ALL]=@MOBILE_YOUTH_ALL,");
			strQuery.Append("[MOBILE_YOUTH_SEARCH]=@MOBILE_YOUTH_SEARCH,");
			strQuery.Append("[MOBILE_YOUTH_WRITE]=@MOBILE_YOUTH_WRITE,");
			strQuery.Append("[MOBILE_YOUTH_ATT]=@MOBILE_YOUTH_ATT,");
			strQuery.Append("[MOBILE_YOUTH_ATT_STATE]=@MOBILE_YOUTH_ATT_STATE,");
			strQuery.Append("[MOBILE_YOUTH_BIRTH]=@MOBILE_YOUTH_BIRTH,");
			strQuery.Append("[MOBILE_YOUTH_VISIT]=@MOBILE_YOUTH_VISIT,");
			strQuery.Append("[MOBILE_YOUTH_BAN_REPORT]=@MOBILE_YOUTH_BAN_REPORT,");
			strQuery.Append("[MOBILE_YOUTH_BU_REPORT]=@MOBILE_YOUTH_BU_REPORT,");
			strQuery.Append("[MOBILE_YOUTH_PRAY]=@MOBILE_YOUTH_PRAY,");
			strQuery.Append("[MOBILE_YOUTH_SMS]=@MOBILE_YOUTH_SMS,");
			strQuery.Append("[MOBILE_YOUTH_MESSAGE]=@MOBILE_YOUTH_MESSAGE");
			// The last SET item has no trailing comma, so the WHERE clause follows it directly.
			strQuery.Append(" WHERE idx=@idx");

			SqlCommand regCmd = new SqlCommand();

			// Parameter값 셋팅
			regCmd.Parameters.AddWithValue("@PROOF", m_proof);
			regCmd.Parameters.AddWithValue("@SRVNAME", m_srvname);
			regCmd.Parameters.AddWithValue("@YOUTH_SEARCH", m_ySearch);
			regCmd.Parameters.AddWithValue("@YOUTH_WRITE", m_yWrite);
			regCmd.Parameters.AddWithValue("@YOUTH_MODIFY", m_yModify);
			regCmd.Parameters.AddWithValue("@YOUTH_DELETE", m_yDelete);
			regCmd.Parameters.AddWithValue("@YOUTH_ATT", m_yAtt);
			regCmd.Parameters.AddWithValue("@YOUTH_VISIT", m_yVisit);
			regCmd.Parameters.AddWithValue("@YOUTH_PRAY", m_yPray);
			regCmd.Parameters.AddWithValue("@YOUTH_SPECIAL", m_ySpecial);				
			regCmd.Parameters.AddWithValue("@REPORT_RANGE", m_rRange);
			regCmd.Parameters.AddWithValue("@SMS_USE", m_Sms);
			regCmd.Parameters.AddWithValue("@PAPER_USE", m_Paper);
			regCmd.Parameters.AddWithValue("@MANAGE_ETC", m_Etc);
			regCmd.Parameters.AddWithValue("@MANAGE_CONF", m_Conf);
			regCmd.Parameters.AddWithValue("@RESULT_PRINT", m_RsPrint);
			regCmd.Parameters.AddWithValue("@MULTI_SEEK", m_MultiSeek);
			regCmd.Parameters.AddWithValue("@YOUTH_LWRITE", m_yLWrite);
			regCmd.Parameters.AddWithValue("@YOUTH_LSEARCH", m_yLSearch);
			// The second argument is replaced straight away by assigning m_idx to Value, so the
			// parameter carries the row key. Being added in the middle of the list is harmless,
			// because SqlClient binds named parameters by name. The size of 50 in the copy loop
			// does not restrict an integer.
			regCmd.Parameters.AddWithValue("@idx",System.Data.DbType.Int32).Value = m_idx;

			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ALL", m_myAll);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_SEARCH", m_mySearch);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_WRITE", m_myWrite);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ATT", m_myAtt);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_ATT_STATE", m_myAttState);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BIRTH", m_myBirth);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_VISIT", m_myVisit);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BAN_REPORT", m_myBanReport);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_BU_REPORT", m_myBuReport);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_PRAY", m_myPray);				
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_SMS", m_mySms);
			regCmd.Parameters.AddWithValue("@MOBILE_YOUTH_MESSAGE", m_myMessage);
			
			SqlParameter[] oSqlParameter = new SqlParameter[regCmd.Parameters.Count];

			for(int i=0; i<regCmd.Parameters.Count; i++)
			{
				// 매개변수 정보를 가져온다.
				String strName = regCmd.Parameters[i].ParameterName;
				Object oValue  = regCmd.Parameters[i].Value;
				SqlDbType oDbType = regCmd.Parameters[i].SqlDbType;
				
				// 매개변수 정보를 토대로 parameter 생성 
				oSqlParameter[i] = new SqlParameter(strName, oDbType, 50);

				// 새로생성한 매개변수에 값을 할당
				oSqlParameter[i].Value = oValue;
			}

			// Same call as in InsertData, but with the action label "수정" instead of "저장".
			int ret = DataAccess.Execute(strQuery.ToString(), oSqlParameter, "청년 직책별권한", "수정", m_idx.ToString(),m_srvname);
			if (ret == 0)
			{
				regCmd.Dispose();
				regCmd = null;
				throw new Exception("DB처리시 문제가 발생하였습니다.");
			}

			ArrayList param = new ArrayList();
			param.Add(new DictionaryEntry("-1", "없음"));
			// The history category here is "청년 직책별권한설정", which differs from the label passed to
			// Execute above.
			IxveNix.Win.DataAccess.WriteHistory(regCmd, "청년 직책별권한설정", "수정", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, param);
			
			regCmd.Dispose();
			regCmd = null;
			IxveNix.Win.DCMessageBox.InfoMessage dcForm = new IxveNix.Win.DCMessageBox.InfoMessage("저장하였습니다.");
			dcForm.ShowDialog();
		}

		/// <summary>
		/// Deletes the row with idx = m_idx. No parameter array is used and no history entry is
		/// written.
		/// </summary>
		public void DeleteData()
		{				
			// m_idx is an int, so the concatenation only yields digits. For example, idx 7 gives
			// "DELETE FROM proofset_yth WHERE idx=7".
			String strQuery = "DELETE FROM proofset_yth WHERE idx=" + m_idx;

			int ret = DataAccess.Execute(strQuery, "청년 직책별권한", "삭제", m_idx.ToString(),m_srvname);
			// A return of 0 throws the same generic exception as the other writes. Any other value
			// shows the completion dialog.
			if (ret == 0)
			{
				throw new Exception("DB처리시 문제가 발생하였습니다.");
			}
			else
			{
				IxveNix.Win.DCMessageBox.InfoMessage dcForm = new IxveNix.Win.DCMessageBox.InfoMessage("삭제 완료하였습니다.");
				dcForm.ShowDialog();
			}	
		}
		#endregion
		#region 데이터한건가져오기

		/// <summary>
		/// Copies one row into the fields. The row must contain every column named here, or the
		/// DataRow indexer throws. idx must hold a boxed int, so DBNull or another numeric type
		/// fails the cast. The constructor reaches this method too.
		/// </summary>
		public void GetInfoOne(System.Data.DataRow dr)
		{
			m_idx = (int)dr["idx"];
			// Each text column goes through ToString().Trim(). A DBNull value becomes "" and " Y "
			// becomes "Y", so these fields are never null after loading.
			m_proof = dr["PROOF"].ToString().Trim();
			m_srvname = dr["SRVNAME"].ToString().Trim();
			m_ySearch = dr["YOUTH_SEARCH"].ToString().Trim();
			m_yWrite = dr["YOUTH_WRITE"].ToString().Trim();
			m_yModify = dr["YOUTH_MODIFY"].ToString().Trim();
			m_yDelete = dr["YOUTH_DELETE"].ToString().Trim(); 
			m_yAtt = dr["YOUTH_ATT"].ToString().Trim(); 
			m_yVisit = dr["YOUTH_VISIT"].ToString().Trim(); 
			m_yPray = dr["YOUTH_PRAY"].ToString().Trim(); 
			m_ySpecial = dr["YOUTH_SPECIAL"].ToString().Trim();				
			m_rRange = dr["REPORT_RANGE"].ToString().Trim();
			m_Sms = dr["SMS_USE"].ToString().Trim();
			m_Paper = dr["PAPER_USE"].ToString().Trim();
			m_Etc = dr["MANAGE_ETC"].ToString().Trim();
			m_Conf = dr["MANAGE_CONF"].ToString().Trim();
			m_RsPrint = dr["RESULT_PRINT"].ToString().Trim();
			m_MultiSeek = dr["MULTI_SEEK"].ToString().Trim();
			m_yLWrite = dr["YOUTH_LWRITE"].ToString().Trim();
			m_yLSearch = dr["YOUTH_LSEARCH"].ToString().Trim();
			// If the row lacks the mobile columns, the exception is thrown here, after the fields
			// above have already been overwritten. The object is then left partly loaded.
			m_myAll = dr["MOBILE_YOUTH_ALL"].ToString().Trim();
			m_mySearch = dr["MOBILE_YOUTH_SEARCH"].ToString().Trim();
			m_myWrite = dr["MOBILE_YOUTH_WRITE"].ToString().Trim();
			m_myAtt = dr["MOBILE_YOUTH_ATT"].ToString().Trim();
			m_myAttState = dr["MOBILE_YOUTH_ATT_STATE"].ToString().Trim();
			m_myBirth = dr["MOBILE_YOUTH_BIRTH"].ToString().Trim();
			m_myVisit = dr["MOBILE_YOUTH_VISIT"].ToString().Trim();
			m_myBuReport = dr["MOBILE_YOUTH_BU_REPORT"].ToString().Trim();
			m_myBanReport = dr["MOBILE_YOUTH_BAN_REPORT"].ToString().Trim();
			m_myPray = dr["MOBILE_YOUTH_PRAY"].ToString().Trim();
			m_mySms = dr["MOBILE_YOUTH_SMS"].ToString().Trim();
			m_myMessage = dr["MOBILE_YOUTH_MESSAGE"].ToString().Trim();
		}
		#endregion
	}
}
