/*
 * Looks up a display label for a caller's phone number from a user table that is loaded once into
 * memory. Building the shared instance reads every row of the VOIP user table into a DataTable.
 * GetVOIPUser then filters that cached table by extension or call number and formats the first
 * match. Rows added to the database later are not seen until a new instance is built.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    /// <summary>
    /// VOIP Call한 유저의 lookup 기능을 제공한다.
    /// Singleton Pattern
    /// </summary>
    class VOIPUserService
    {
        private static VOIPUserService _instance = null;
        private DataTable Datas = null;

        public static VOIPUserService Instance
        {
            get
            {
                // The instance is created lazily on the first read, and its constructor runs the
                // database query.
                if (_instance == null)
                {
                    _instance = new VOIPUserService();
                }
                return _instance;
            }
            set
            {
                if (_instance == null)
                {
                    _instance = new VOIPUserService();
                }
                // Assigning null makes the next get build a new instance, which reloads the table.
                _instance = value;
            }
        }

        public VOIPUserService()
        {
            LoadData();
        }

        /// <summary>
        /// 데이터 로드 
        /// </summary>
        private void LoadData()
        {
            try
            {
                string strTable = IxveNix.Win.Constants.TblNm.VOIP_USER;
                // Selects all columns, and the rows are read from the first table of the returned
                // DataSet.
                string selectSql = SQLStringBuilder.GetSelectClause(new ArrayList() { "*" }, strTable, new ArrayList());
                DataSet selectedData = DataAccess.GetDataSet(selectSql);
                Datas = selectedData.Tables[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 주어진 핸드폰 또는 내선으로 유저를 찾는다.
        /// </summary>
        /// <param name="CellerNumber"></param>
        /// <returns></returns>
        private DataRow FindUser(string CellerNumber)
        {
            // Doubling single quotes keeps the number a literal inside the filter expression, so
            // 0'1 becomes 0''1. A null number becomes an empty string.
            string safeNumber = (CellerNumber ?? string.Empty).Replace("'", "''");
            // The same number is matched against both columns, and only the first matching row is
            // used.
            string filter = string.Format("ExtensionNumber = '{0}' OR CallNumber = '{0}'", safeNumber);
            DataRow[] rows = Datas.Select(filter);
            if (rows == null) return null;
            if (rows.Length == 0) return null;
            return rows[0];
        }

        /// <summary>
        /// 주어진 핸드폰 또는 내선으로 찾은 유저에 한글 명칭을 제공한다.
        /// 주어진 핸드폰 또는 내선으로 유저를 찾지 못하면 EmptyString을 리턴한다.
        /// </summary>
        /// <param name="CellerNumber"></param>
        /// <returns></returns>
        public string GetVOIPUser(string CellerNumber)
        {
            DataRow row = FindUser(CellerNumber);
            if (row == null) return string.Empty;
            string returnValue = row["UserPlace"].ToString();
            // For example, place A, name B and CVName C give "A/B C님".
            returnValue = returnValue + "/" + row["UserName"].ToString() + " " + row["UserCVName"].ToString() + "님";
            return returnValue;
        }
    }
}
