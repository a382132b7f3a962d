using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.디모데문자전송;
using IxveNix.Win;
using Xunit;

namespace DimodeChurch.Tests
{
    /// <summary>
    /// Text messages: a short message to typed numbers lands in the agent's table (SC_TRAN), an empty
    /// text is refused, and the message-fee check reads the church's paid months.
    /// </summary>
    public class MessagesTests
    {
        class TypedSms : 번호넣어서단문보내기
        {
            public readonly List<string> Messages = new List<string>();
            public override void InformationMessage(string msg) { Messages.Add(msg); }
            public override DialogResult ConfirmMessage(string msg) { return DialogResult.OK; }
            public override DialogResult ConfirmMessageNew(string msg) { return DialogResult.OK; }
            public override void DisplayError(string formName, string userMessage, Exception ex) { Messages.Add("ERR " + userMessage); }
            public void Type(string control, string text) { ((Control)Field(control)).Text = text; }
            public object Field(string name) { return typeof(번호넣어서단문보내기).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(this); }
            public void Send() { typeof(번호넣어서단문보내기).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, new object[] { this, EventArgs.Empty }); }
        }

        static int Count(string sql, string db, params SqlParameter[] prms)
        {
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, prms, CommandType.Text, db);
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        static TypedSms NewForm(string text, params string[] phones)
        {
            TypedSms f = new TypedSms();
            f.Type("txtCallbackNum", "02-555-1234");
            f.Type("txtReservationDate", DateTime.Now.ToString("yyyy-MM-dd"));
            f.Type("memoMsg", text);
            string[] boxes = { "txtPhone", "txtPhone1", "txtPhone2" };
            for (int i = 0; i < phones.Length; i++) f.Type(boxes[i], phones[i]);
            return f;
        }

        [Fact]
        public void ShortMessageToTypedNumbersLandsOneRowEachInTheAgentTable()
        {
            string text = "예배 안내 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (TypedSms f = NewForm(text, "010-1111-2222", "010-3333-4444"))
            {
                f.Send();
                Assert.Contains(" 메세지가 발송되었습니다.", f.Messages);
            }
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_MSG = @M AND TR_CALLBACK = '02-555-1234' AND TR_PHONE IN ('01011112222', '01033334444')",
                "DataBaseLgSMS", new SqlParameter("@M", text)));
        }

        [Fact]
        public void EmptyTextIsRefusedAndNothingIsQueued()
        {
            using (TypedSms f = NewForm("   ", "010-5555-6666"))
            {
                f.Send();
                Assert.Contains(" 보내는 내용이 없습니다. 다시 확인하세요.", f.Messages);
            }
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SC_TRAN WHERE TR_PHONE = '01055556666'", "DataBaseLgSMS"));
        }

        [Fact]
        public void FeeCheckSeesAMonthUnpaidUntilItIsMarkedPaid()
        {
            DateTime month = new DateTime(2020, 3, 15);
            Assert.Equal(모바일비용.PayStatus.NoPaid, 모바일비용.GetPayInfo(month, "church01"));
            // Only this test marks a month paid, and only the month it checks.
            DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a3 = 'Y' WHERE cChurchID = 'church01' AND aYear = '2020'", CommandType.Text, "DimodeWChurch");
            try
            {
                Assert.Equal(모바일비용.PayStatus.Active, 모바일비용.GetPayInfo(month, "church01"));
            }
            finally
            {
                DataAccess.Execute("UPDATE V5CHURCHPAYINFO SET a3 = NULL WHERE cChurchID = 'church01' AND aYear = '2020'", CommandType.Text, "DimodeWChurch");
            }
        }
    }
}
