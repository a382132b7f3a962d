/*
 * Serves as a launcher for four attendance statistics windows and, on load, prepares a per-year
 * weekly attendance table in the database. Each button click creates a new window and shows it
 * without blocking, so repeated clicks open separate copies. Loading touches the database only
 * when the configured environment code equals "fggn". The year string stored in Load names the
 * table, so the table always matches the year the form was opened in.
 */
using System;
using System.Windows.Forms;
using IxveNix.Win;

namespace DimodeChurch.Forms.출결
{
    public partial class 순복음강남출석현황통계 : Form
    {
        /// <summary>
        /// Holds the current four-digit year as text; it stays empty until Load runs and is read
        /// only while building the table SQL.
        /// </summary>
        string _year = string.Empty;

        public 순복음강남출석현황통계()
        {
            InitializeComponent();
        }

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            // Show is modeless and the instance is not kept, so this form never closes or reuses
            // the window later.
            var mCOPResult = new DimodeChurch.Forms.출결.cyromex.교구별출석대비현황();
            mCOPResult.Show();
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            var mCOPResult = new DimodeChurch.Forms.출결.cyromex.주별출석현황();
            mCOPResult.Show();
        }

        private void btnSetup3_Click(object sender, EventArgs e)
        {
            var mCOPResult = new DimodeChurch.Forms.출결.cyromex.개인별출석현황();
            mCOPResult.Show();
        }

        private void btnSetup4_Click(object sender, EventArgs e)
        {
            var mCOPResult = new DimodeChurch.Forms.출결.cyromex.개인별출석현황전주대비();
            mCOPResult.Show();
        }

        private void 순복음강남출석현황통계_Load(object sender, EventArgs e)
        {
            // For example, when the form is opened during 2024 this gives "2024", so the SQL below
            // targets register_per_week_2024.
            _year = DateTime.Now.Year.ToString();

            DateTime cDate = new DateTime(DateTime.Now.Year, 1, 5);

            // The comparison is exact and case-sensitive, so any other environment code skips
            // table creation entirely.
            if (Constants.StDf.C_ENV.Equals("fggn"))
            {
                // cDate - 4 days is Jan 1 00:00, so the check passes on any day of the year
                // and the year's table is created whenever the form is first opened.
                if (cDate.AddDays(-4) <= DateTime.Now)
                {
                    System.Text.StringBuilder strSql = new System.Text.StringBuilder();

                    // The existence check lets the form be opened any number of times in the
                    // year, and it can be skipped if the table is already there.
                    strSql.AppendLine("IF NOT EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES with(nolock) WHERE TABLE_NAME = 'register_per_week_" + _year + "')");
                    strSql.AppendLine("BEGIN");
                    // Every column except ID allows NULL.
                    strSql.AppendLine("    CREATE TABLE [dbo].[register_per_week_" + _year + "](");
                    strSql.AppendLine("[ID] int NOT NULL, ");
                    strSql.AppendLine("[NAME] [nvarchar](30) NULL, ");
                    strSql.AppendLine("[NAMEDISTINCT] [nvarchar](2) NULL, ");
                    strSql.AppendLine("[GENDER] [nvarchar](3) NULL, ");
                    strSql.AppendLine("[RANGE] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[RANGE1] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[RANGE2] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[RANGE3] [nvarchar](100) NULL, ");
                    strSql.AppendLine("[STATE] [nvarchar](20) NULL, ");
                    strSql.AppendLine("[STATE1] [nvarchar](20) NULL, ");
                    strSql.AppendLine("[CVNAME] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[CVNAME1] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[YOUTH] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[YOUTH1] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[YOUTH2] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[YOUTH3] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[GNAME] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[GNAME1] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[GNAME2] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[GNAME3] [nvarchar](50) NULL, ");
                    strSql.AppendLine("[date1] [nvarchar](10) NULL, ");
                    strSql.AppendLine("[wyear] [nvarchar](4) NULL, ");
                    strSql.AppendLine("[wetc] [nvarchar](4) NULL, ");
                    strSql.AppendLine("[UPDATEDATE] [datetime] NULL ");
                    strSql.AppendLine(") ON [PRIMARY]");
                    // This statement is inside the BEGIN...END block, so the default is added only
                    // when the table has just been created. Rows inserted without UPDATEDATE are
                    // then stamped with the server time.
                    strSql.AppendLine("ALTER TABLE [dbo].[register_per_week_" + _year + "] ADD DEFAULT (getdate()) FOR [UPDATEDATE] ");
                    strSql.AppendLine("END");

                    // The whole batch, including the existence check, is sent to the server in one
                    // call, along with the form name and a label.
                    int res = DataAccess.Execute(strSql.ToString(), this.Name, "테이블 생성");
                }
            }
        }
    }
}
