/*
 * Builds the donation-receipt print forms on one base. The base form shows a summary label and an
 * amount box. Its Print asks the virtual Receipt for a table, loads the virtual ReportFile into a
 * FastReport report and shows it. The subclasses differ mainly in what Receipt returns: a new
 * receipt written to GIBUGUM, a reprint rebuilt from fields, or the year's issued list. Callers
 * set the public fields after construction and before the form loads, because Describe reads them
 * on Load.
 */
namespace DimodeChurch.Forms.인쇄
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using FastReport;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    /// <summary>
    /// What the donation-receipt prints share (기부금인쇄, 교번없는사람기부금인쇄, 기부금다시인쇄): the donor and amount
    /// on screen, and the receipt handed to the report (GIBUGUM: the receipt, DETAIL: the gifts behind it).
    /// </summary>
    public class 기부금영수증인쇄 : DimodeBaseSDI
    {
        public string _year = "";
        public string _name = "";
        public string _addr = "";
        /// <summary>
        /// Optional gift detail; when it is null, Print registers no DETAIL source.
        /// </summary>
        public DataTable _subDataTable = null;
        public DimodeTextBox txtMoney = new DimodeTextBox();
        protected DimodeLabel lblInfo = new DimodeLabel();
        protected DimodeFlatButton btnPrint = new DimodeFlatButton();
        protected DimodeFlatButton btnClose = new DimodeFlatButton();

        /// <summary>The report the last print handed its data to.</summary>
        public Report PrintedReport { get; private set; }

        public 기부금영수증인쇄()
        {
            lblInfo.SetBounds(12, 12, 460, 110);
            txtMoney.SetBounds(12, 130, 160, 23);
            txtMoney.TextAlign = HorizontalAlignment.Right;
            btnPrint.SetBounds(300, 128, 80, 28); btnPrint.Text = "인쇄";
            btnClose.SetBounds(390, 128, 80, 28); btnClose.Text = "닫기";
            btnPrint.Click += (s, e) => Print();
            btnClose.Click += (s, e) => Close();
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { lblInfo, txtMoney, btnPrint, btnClose });
            ClientSize = new Size(490, 170);
            Text = "기부금영수증";
            // Describe is virtual and runs on Load rather than in the constructor, so public
            // fields a caller sets between construction and Show already appear in the label.
            Load += (s, e) => lblInfo.Text = Describe();
        }

        protected virtual string Describe()
        {
            return _year + "년 기부금영수증\n기부자: " + _name + "\n주소: " + _addr;
        }

        /// <summary>The amount typed or handed in; 0 when it is not a number.</summary>
        protected decimal Money
        {
            // Commas are stripped before parsing, so "1,200,000" gives 1200000. Empty or
            // non-numeric text gives 0, which 기부금인쇄 treats as nothing to issue.
            get { decimal m; return decimal.TryParse(txtMoney.Text.Replace(",", ""), out m) ? m : 0; }
        }

        public void Print()
        {
            try
            {
                // A null table means the subclass declined (after telling the user why), so no
                // report is loaded.
                DataTable receipt = Receipt();
                if (receipt == null) return;
                Report report = new Report();
                report.Load(ReportFile);
                report.RegisterData(receipt, "GIBUGUM");
                if (_subDataTable != null) report.RegisterData(_subDataTable, "DETAIL");
                report.SetParameterValue("YEAR", _year);
                report.Show();
                // This is set only after Show returns. If any step throws, the error goes to
                // DisplayError and PrintedReport keeps the earlier report.
                PrintedReport = report;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        protected virtual string ReportFile { get { return "gibugum.frx"; } }

        /// <summary>The receipt's one row, or null when it must not be printed.</summary>
        protected virtual DataTable Receipt() { return null; }

        /// <summary>
        /// Every column is text except MONEY. The Rows.Add values follow the column order, so from
        /// lands in RANGE1, to in RANGE2 and money in MONEY.
        /// </summary>
        protected static DataTable ReceiptTable(string receit, string name, string addr, decimal money, string from, string to)
        {
            DataTable dt = new DataTable("GIBUGUM");
            foreach (string c in new[] { "RECEIT", "GIBNAME", "ADDR", "RANGE1", "RANGE2" }) dt.Columns.Add(c);
            dt.Columns.Add("MONEY", typeof(decimal));
            dt.Rows.Add(receit, name, addr, from, to, money);
            return dt;
        }
    }

    /// <summary>
    /// 기부금인쇄: issues the next receipt number of the year for a member's (or family's) gifts, records it
    /// in the receipt ledger (GIBUGUM) and prints it.
    /// </summary>
    public class 기부금인쇄 : 기부금영수증인쇄
    {
        public string _startDay = "";
        public string _endDay = "";
        public int _id = 0;
        public int _hid = 0;
        public string _idList = "";
        public string _persnalId = "";
        public string _offname = "";
        public bool _blFamily = false;
        public bool _isPartner = false;
        public string _part = "all";

        protected override string Describe()
        {
            return base.Describe() + "\n기간: " + _startDay + " ~ " + _endDay + (_blFamily ? " (가족)" : " (개인)");
        }

        protected override DataTable Receipt()
        {
            // This check runs before a number is taken or a row is inserted, so a zero or
            // unreadable amount leaves the ledger untouched.
            if (Money <= 0)
            {
                InformationMessage("발급할 금액이 없습니다.");
                return null;
            }
            // The receipt number is the year, a dash, and whatever CashCode.GetMaximnumReceit
            // returns for the year and kind "4".
            string receit = _year + "-" + CashCode.GetMaximnumReceit(_year, "4");
            // The ledger row is written before the report is built, so it stays even if Print
            // fails later. The address is encrypted by dbo.ftnGetEncryptNData with
            // Constants.EVNKEY, and a null address goes in as empty text. GUBUN takes the form's
            // Name, and IS_COMPANY is fixed to '개인'.
            DataAccess.Execute(
                "INSERT INTO GIBUGUM (USENAME, RECEIT, GIBNAME, GIBDAY, GUBUN, MONEY, RANGE1, RANGE2, IS_COMPANY, ADDRENC, GIBID, [YEAR]) "
                + "VALUES (@USENAME, @RECEIT, @GIBNAME, @GIBDAY, @GUBUN, @MONEY, @RANGE1, @RANGE2, '개인', dbo.ftnGetEncryptNData(@KEY, @ADDR), @GIBID, @YEAR)",
                new SqlParameter[] {
                    new SqlParameter("@USENAME", Constants.Login.USERNAME), new SqlParameter("@RECEIT", receit),
                    new SqlParameter("@GIBNAME", _name), new SqlParameter("@GIBDAY", DateTime.Now.ToString("yyyy-MM-dd")),
                    new SqlParameter("@GUBUN", Name), new SqlParameter("@MONEY", Money),
                    new SqlParameter("@RANGE1", _startDay), new SqlParameter("@RANGE2", _endDay),
                    new SqlParameter("@KEY", Constants.EVNKEY), new SqlParameter("@ADDR", _addr ?? ""),
                    new SqlParameter("@GIBID", _id), new SqlParameter("@YEAR", _year) }, CommandType.Text, "");
            DataTable dt = ReceiptTable(receit, _name, _addr, Money, _startDay, _endDay);
            // Columns added after the row exists start as DBNull on that row, so they are filled
            // in on the next line.
            dt.Columns.Add("PERSNALID"); dt.Columns.Add("OFFNAME");
            dt.Rows[0]["PERSNALID"] = _persnalId; dt.Rows[0]["OFFNAME"] = _offname;
            return dt;
        }
    }

    /// <summary>교번없는사람기부금인쇄: the same receipt for a giver with no member number (GIBID 0).</summary>
    public class 교번없는사람기부금인쇄 : 기부금인쇄
    {
    }

    /// <summary>기부금다시인쇄: prints an issued receipt again under its own number; the ledger is not changed.</summary>
    public class 기부금다시인쇄 : 기부금영수증인쇄
    {
        public string _startDay = "";
        public string _endDay = "";
        public decimal _orgMoney = 0;
        public int _id = 0;
        public string _is_company = "";
        public string _gold = "";
        public string _goldstringpum = "";
        public string _goldstringnum = "";
        public string _goldstringdan = "";
        public string _gibYear = "";
        public string _gibNo = "";
        public string _u = "";

        public 기부금다시인쇄()
        {
            // This handler runs after the base Load handler. The format groups thousands, so
            // 1234567 shows as "1,234,567" and 0 shows as "0".
            Load += (s, e) => txtMoney.Text = _orgMoney.ToString("###,###,###,##0");
            // The amount cannot be edited here, and Receipt prints _orgMoney rather than the box's
            // text.
            txtMoney.ReadOnly = true;
        }

        protected override DataTable Receipt()
        {
            // The receipt number is rebuilt from the stored year and number, so no new number is
            // drawn and nothing is inserted.
            DataTable dt = ReceiptTable(_gibYear + "-" + _gibNo, _name, _addr, _orgMoney, _startDay, _endDay);
            foreach (string c in new[] { "IS_COMPANY", "GOLD", "GOLDPUM", "GOLDNUM", "GOLDDAN" }) dt.Columns.Add(c);
            dt.Rows[0]["IS_COMPANY"] = _is_company; dt.Rows[0]["GOLD"] = _gold;
            dt.Rows[0]["GOLDPUM"] = _goldstringpum; dt.Rows[0]["GOLDNUM"] = _goldstringnum; dt.Rows[0]["GOLDDAN"] = _goldstringdan;
            return dt;
        }
    }

    /// <summary>기부금발급명세서인쇄2012: the year's list of issued receipts (discarded ones left out), printed.</summary>
    public class 기부금발급명세서인쇄2012 : 기부금영수증인쇄
    {
        public string year = "";

        public 기부금발급명세서인쇄2012()
        {
            txtMoney.Visible = false;
            Text = "기부금 발급명세서";
            // Copies year into _year so Print's YEAR parameter and Describe see the chosen year.
            Load += (s, e) => { _year = year; lblInfo.Text = year + "년 기부금영수증 발급명세서"; };
        }

        protected override string ReportFile { get { return "gibugum_list2012.frx"; } }

        protected override DataTable Receipt()
        {
            DataSet ds = new DataSet();
            // ISNULL lets rows with no ETC through, so only rows marked '폐기' are dropped. The rows
            // come back in receipt-number order.
            DataAccess.GetDataSet(ref ds,
                "SELECT RECEIT, GIBNAME, GIBDAY, MONEY, RANGE1, RANGE2 FROM GIBUGUM WHERE [YEAR] = @YEAR AND ISNULL(ETC, '') <> '폐기' ORDER BY RECEIT",
                new SqlParameter[] { new SqlParameter("@YEAR", year) }, CommandType.Text, "");
            // A year with no receipts stops Print with a message instead of showing an empty
            // report.
            if (ds.Tables[0].Rows.Count == 0)
            {
                InformationMessage("발급된 기부금영수증이 없습니다.");
                return null;
            }
            return ds.Tables[0];
        }
    }
}
