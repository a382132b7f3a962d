using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.검색결과;
using IxveNix.Win;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// The search area: several names at once (복수검색) and the batch edits started from 검색결과.
    /// </summary>
    public class SearchTests
    {
        class Offices : 직분수정
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
        }

        static void AddMember(int id, string name)
        {
            DataAccess.Execute("DELETE FROM P WHERE ID = @ID; INSERT INTO P (ID, NAME, STATE) VALUES (@ID, @NAME, '교인')",
                new IDataParameter[] { new SqlParameter("@ID", id), new SqlParameter("@NAME", name) }, CommandType.Text, "");
        }

        [Fact]
        public void SeveralNamesFindEachMemberOfThatName()
        {
            AddMember(90001, "복수가");
            AddMember(90002, "복수나");
            AddMember(90003, "복수가");
            Assert.Equal(new[] { "90001", "90003" }, 복수검색.FindIdsByName(" 복수가 ").ToArray());
            Assert.Equal(new[] { "90002" }, 복수검색.FindIdsByName("복수나").ToArray());
            Assert.Empty(복수검색.FindIdsByName("  "));
        }

        [Fact]
        public void OfficeEditWithNoMemberSelectedWritesNothing()
        {
            using (Offices form = new Offices())
            {
                form.comboCVNAME.Text = "집사";
                Assert.Empty(form.GetUpdateQueries(new ArrayList()));
                Assert.Equal(new[] { "교인을 선택하시고 사용하세요." }, form.Messages.ToArray());

                ArrayList one = new ArrayList { new DictionaryEntry("90001", "복수가") };
                ArrayList queries = form.GetUpdateQueries(one);
                Assert.Single(queries);
                Assert.Contains("CVNAME", queries[0].ToString());
            }
        }
    }
}
