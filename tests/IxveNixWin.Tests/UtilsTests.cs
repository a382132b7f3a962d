/*
 * Checks the static date, SQL-text, phone-number and encryption helpers against literal expected
 * values. No test touches a database, and none shares state with another.
 */
using System;
using System.Collections;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;
using Xunit;

namespace IxveNixWin.Tests
{
    /// <summary>IxveNix.Win.DimodeUtils / IxveNix.Common rules that need no database.</summary>
    public class UtilsTests
    {
        [Fact]
        public void CalAge_FullYearsOnlyAfterBirthday_KoreanAgeAddsOne()
        {
            // A fixed today keeps the expected ages independent of the clock.
            DateTime today = new DateTime(2024, 3, 15);
            // Mode "1" counts full years: born 1990-07-02, the birthday is not yet reached on
            // 03-15, so 2024−1990−1 = 33; born 1990-03-15 it is reached, giving 34.
            Assert.Equal(33, DimodeDate.CalAge("1", "1990-07-02", today));
            Assert.Equal(34, DimodeDate.CalAge("1", "1990-03-15", today));
            Assert.Equal(34, DimodeDate.CalAge("2", "1990-07-02", today));
            // Mode "3" takes only a year: 2024−1990+1 = 35.
            Assert.Equal(35, DimodeDate.CalAge("3", "1990", today));
        }

        [Fact]
        public void GetCashYear_PreNamesFiscalYearByItsStart()
        {
            // With "PRE", the same date 2024-02-10 is named 2023 under the "2월" setting but 2024
            // under "12월", and 2024-03-01 under "2월" is 2024.
            Assert.Equal("2023", DimodeDate.GetCashYear("2024-02-10", "2월", "PRE"));
            Assert.Equal("2024", DimodeDate.GetCashYear("2024-03-01", "2월", "PRE"));
            Assert.Equal("2024", DimodeDate.GetCashYear("2024-02-10", "12월", "PRE"));
        }

        [Fact]
        public void GetWhere_LowerCaseOrJoinsWithOr()
        {
            // Two conditions are needed so that a joiner appears between them; only AndOr.or may
            // produce " OR ".
            ArrayList cond = new ArrayList { new DictionaryEntry("A", "1"), new DictionaryEntry("B", "2") };
            Assert.Contains(" OR ", SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.or));
            Assert.DoesNotContain(" OR ", SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AndCondition));
        }

        [Fact]
        public void GetInsertClause_QuotesTypedTextContainingDbo()
        {
            ArrayList items = new ArrayList { new DictionaryEntry("EMAIL", "goodboy@naver.com") };
            Assert.EndsWith("VALUES ( 'goodboy@naver.com')", SQLStringBuilder.GetInsertClause("P", items));
        }

        [Fact]
        public void GetUpdateClause_QuotesTypedTextContainingDbo()
        {
            ArrayList items = new ArrayList { new DictionaryEntry("EMAIL", "goodboy@naver.com") };
            Assert.StartsWith("UPDATE P SET [EMAIL] = 'goodboy@naver.com' ", SQLStringBuilder.GetUpdateClause("P", items, new ArrayList { new DictionaryEntry("ID", "1") }));
        }

        [Fact]
        public void Phone_FormatsSeoulAndMobile_RejectsLetters()
        {
            // The nine digits after "02" split as 2-3-4, and the eleven-digit "010" number splits
            // as 3-4-4.
            Assert.Equal("02-123-4567", Code.AdjustTel("021234567"));
            Assert.Equal("010-1234-5678", Code.AdjustHandPhone("01012345678"));
            // One letter among the digits is enough to make the number invalid.
            Assert.False(Code.isValidSmsSendNum("010-12a4-5678"));
            Assert.True(Code.isDelegateNum("1588-1234"));
        }

        [Fact]
        public void Encryptor_RoundTripsConnectionString()
        {
            string plain = "server=127.0.0.1,14330;uid=sa;pwd=x;database=dimodemain_image";
            Assert.NotEqual(plain, Encryptor.Encrypt(plain));
            // Encrypting must change the text, and decrypting the result must give back the
            // original exactly.
            Assert.Equal(plain, Decryptor.Decrypt(Encryptor.Encrypt(plain)));
        }
    }
}
