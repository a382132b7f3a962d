using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win;
using Xunit;

namespace IxveNixWin.Tests
{
    /// <summary>IxveNix.Win.DataAccess over SQLDataHelper against the database of db/ (the stand-in on 14330).</summary>
    public class DataAccessTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test sets the login again. Execute
        /// writes this login's USERID into WRITEHISTORY.ID.
        /// </summary>
        public DataAccessTests()
        {
            Constants.Login.USERID = "admin";
            Constants.Login.USERPID = "0";
            Constants.Login.USERNAME = "관리자";
        }

        private static DataTable Rows(string sql) { return DataAccess.GetDataSet(sql).Tables[0]; }

        [Fact]
        public void ExecuteWritesHistoryFirstAndGetDataSetReadsTheRowBack()
        {
            string sql = "INSERT INTO P (ID, NAME, STATE) VALUES (99001, N'홍길동', N'재적')";
            Assert.Equal(1, DataAccess.Execute(sql, "새가족등록", "저장"));

            DataTable p = DataAccess.GetDataSet("SELECT NAME FROM P WHERE ID = 99001", "교인검색", "검색").Tables[0];
            Assert.Equal("홍길동", p.Rows[0]["NAME"].ToString());

            // The history row holds the SQL text as given. Execute without a target person records
            // TargetPID as "-1".
            DataTable h = Rows("SELECT ID, GUBUN, GUBUN1, TargetPID, TargetName, CONTENT FROM WRITEHISTORY WHERE GUBUN = N'새가족등록' AND CONTENT LIKE N'%99001%'");
            Assert.Equal(1, h.Rows.Count);
            Assert.Equal("admin", h.Rows[0]["ID"].ToString());
            Assert.Equal("저장", h.Rows[0]["GUBUN1"].ToString());
            Assert.Equal("-1", h.Rows[0]["TargetPID"].ToString());
            Assert.Equal(sql, h.Rows[0]["CONTENT"].ToString());
        }

        [Fact]
        public void EncryptedColumnsRoundTripWithTheProgramsKey()
        {
            // Encryption and decryption both go through the database functions with
            // Constants.EVNKEY. Under any other key the stored column would not decrypt to the
            // number.
            DataAccess.Execute("INSERT INTO P (ID, NAME, HANDPHONEENC) VALUES (99002, N'김철수', dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '010-1234-5678'))",
                               "개인신상", "수정", "99002", "김철수");
            object phone = DataAccess.ExecuteScalar("SELECT dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) FROM P WHERE ID = 99002",
                                                    CommandType.Text, "");
            Assert.Equal("010-1234-5678", phone.ToString());
        }

        [Fact]
        public void ExecuteMultipleRunsAllOrNothing()
        {
            // Rows left by an earlier run are removed first, so the row and history counts below
            // see only this run.
            DataAccess.Execute("DELETE FROM P WHERE ID IN (99003, 99004); DELETE FROM WRITEHISTORY WHERE GUBUN = N'일괄처리' AND CONTENT LIKE N'%99003%'", "정리", "삭제");
            ArrayList ok = new ArrayList { "INSERT INTO P (ID, NAME) VALUES (99003, N'가')", "UPDATE P SET NAME = N'나' WHERE ID = 99003" };
            Assert.Equal(2, DataAccess.ExecuteMultiple(ok, "일괄처리", "적용"));
            Assert.Equal("나", Rows("SELECT NAME FROM P WHERE ID = 99003").Rows[0][0].ToString());
            // One history row is written per statement: two statements give two rows.
            Assert.Equal(2, Rows("SELECT U FROM WRITEHISTORY WHERE GUBUN = N'일괄처리' AND CONTENT LIKE N'%99003%'").Rows.Count);

            ArrayList bad = new ArrayList { "INSERT INTO P (ID, NAME) VALUES (99004, N'다')", "INSERT INTO NO_SUCH_TABLE (ID) VALUES (1)" };
            // The second statement fails, and the first insert is rolled back with it, so no row
            // 99004 remains.
            Assert.ThrowsAny<Exception>(() => DataAccess.ExecuteMultiple(bad, "일괄처리", "적용", "99004", "다"));
            Assert.Equal(0, Rows("SELECT ID FROM P WHERE ID = 99004").Rows.Count);
        }

        [Fact]
        public void ImageParameterIsStoredAndReadBack()
        {
            // Seed 7 gives the same 3000 bytes on every run. The Image parameter's size is the
            // array length.
            byte[] photo = new byte[3000];
            new Random(7).NextBytes(photo);
            SqlParameter[] prms =
            {
                new SqlParameter("@ID", SqlDbType.Int) { Value = 99005 },
                new SqlParameter("@NAME", SqlDbType.NVarChar, 20) { Value = "이영희" },
                new SqlParameter("@PIMAGE", SqlDbType.Image, photo.Length) { Value = photo },
            };
            DataAccess.Execute("DELETE FROM PIMAGE WHERE ID = 99005", "정리", "삭제");
            DataAccess.Execute("INSERT INTO PIMAGE (ID, NAME, PIMAGE) VALUES (@ID, @NAME, @PIMAGE)", prms, "개인신상", "사진저장", "99005", "이영희");

            Assert.Equal(photo, (byte[])Rows("SELECT PIMAGE FROM PIMAGE WHERE ID = 99005").Rows[0]["PIMAGE"]);
            Assert.Equal("이영희", Rows("SELECT TargetName FROM WRITEHISTORY WHERE GUBUN1 = N'사진저장' AND TargetPID = '99005'").Rows[0][0].ToString());
        }

        [Fact]
        public void SqlErrorReachesTheCaller()
        {
            Assert.Throws<SqlException>(() => DataAccess.GetDataSet("SELECT * FROM NO_SUCH_TABLE"));
        }

        [Fact]
        public void SeededAdminPassesTheLoginQuery()
        {
            // The login query compares WDENC with the SHA1 of the password cast to varchar(512).
            // MEM must be '*' or 1. A wrong password matches no row.
            DataTable wd = Rows(" SELECT * FROM WD WHERE UserID = 'admin' AND (MEM = '*' OR MEM = 1) "
                              + " AND WDENC = HASHBYTES('SHA1', CAST('Church#2468' as varchar(512))) ");
            Assert.Equal(1, wd.Rows.Count);
            Assert.Equal(0, Rows(" SELECT * FROM WD WHERE UserID = 'admin' AND WDENC = HASHBYTES('SHA1', CAST('wrong' as varchar(512))) ").Rows.Count);
        }

        [Fact]
        public void ALeadingPlusOverStringColumnsConcatenatesThemAsSqlServerDoes()
        {
            DataAccess.Execute("DELETE FROM ATT WHERE ID IN (99021, 99022); INSERT INTO ATT (ID, [YEAR], W50, W51) VALUES (99021, 1999, 'X', 'O'), (99022, 1999, 'O', NULL)", "출결", "저장");
            // With the leading unary plus the expression stays a string concatenation of the two
            // columns: 'X' and 'O' give 'XO'.
            DataTable t = Rows("SELECT ID, +W50+W51 ATTTOTAL FROM ATT WHERE ID IN (99021, 99022) AND [YEAR] = 1999 ORDER BY ID");
            Assert.Equal(typeof(string), t.Columns["ATTTOTAL"].DataType);
            Assert.Equal("XO", t.Rows[0]["ATTTOTAL"]);
            Assert.Equal(DBNull.Value, t.Rows[1]["ATTTOTAL"]); // a NULL week gives NULL
            DataAccess.Execute("DELETE FROM ATT WHERE ID IN (99021, 99022)", "출결", "삭제");
        }
    }
}
