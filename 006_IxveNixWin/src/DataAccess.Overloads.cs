using System.Collections;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win.DimodeUtils;

namespace IxveNix.Win
{
    /// <summary>
    /// The short forms the screens call: the logged-in user (Constants.Login) is the one recorded,
    /// the program type is the membership path ("교적"), so the history row is written through
    /// usp_WRITEHISTORY_Process first and the command runs after. Where no member is named the
    /// target is "-1" / "없음".
    /// </summary>
    public partial class DataAccess
    {
        private static ArrayList Targets(int count, string TargetPID, string TargetName)
        {
            ArrayList PIDsNAMEs = new ArrayList();
            for (int i = 0; i < count; i++)
                PIDsNAMEs.Add(new DictionaryEntry(TargetPID, TargetName));
            return PIDsNAMEs;
        }

        public static int Execute(string commandText, string FormName, string ButtonName)
        {
            return Execute(commandText, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, "-1", "없음", "교적");
        }

        public static int Execute(string commandText, SqlParameter[] sqlParameters, string FormName, string ButtonName, string TargetPID, string TargetName)
        {
            return ExecuteType2(commandText, sqlParameters, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                                Targets(1, TargetPID, TargetName), "교적");
        }

        public static DataSet GetDataSet(string commandText, string FormName, string ButtonName)
        {
            return GetDataSet(commandText, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                              Targets(1, "-1", "없음"), "교적");
        }

        /// <summary>
        /// The history row holds the bare command text; the parameters go to the query only.
        /// </summary>
        public static DataSet GetDataSet(string commandText, SqlParameter[] sqlParameters, string FormName, string ButtonName)
        {
            WriteHistory(commandText, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                         Targets(1, "-1", "없음"), DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());
            DataSet ds = new DataSet();
            return GetDataSet(ref ds, commandText, sqlParameters, CommandType.Text, string.Empty);
        }

        /// <summary>
        /// A stored procedure (e.g. sp_GetDataSet) on the default database; no history.
        /// </summary>
        public static DataSet GetDataSet(ref DataSet ds, string storedProcedureName, SqlParameter[] sqlParameters)
        {
            return GetDataSet(ref ds, storedProcedureName, sqlParameters, CommandType.StoredProcedure, string.Empty);
        }

        /// <summary>
        /// One history row per statement, none naming a member.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName)
        {
            return ExecuteMultiple(commandTexts, FormName, ButtonName, Targets(commandTexts.Count, "-1", "없음"));
        }

        /// <summary>
        /// PIDsNAMEs holds one DictionaryEntry (member id, name) per statement, paired by position.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName, ArrayList PIDsNAMEs)
        {
            return ExecuteMultiple(commandTexts, FormName, ButtonName, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, PIDsNAMEs, "교적");
        }

        /// <summary>
        /// Every statement is recorded against the one member.
        /// </summary>
        public static int ExecuteMultiple(ArrayList commandTexts, string FormName, string ButtonName, string TargetPID, string TargetName)
        {
            return ExecuteMultiple(commandTexts, FormName, ButtonName, Targets(commandTexts.Count, TargetPID, TargetName));
        }
    }
}
