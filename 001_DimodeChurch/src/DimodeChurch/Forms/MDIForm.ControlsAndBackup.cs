/*
 * Holds the main window's toolbar, status-strip and search-bar fields, the helpers that set the
 * status text and the window title, and the daily database backup. MDIForm_Load calls BackUpDb
 * after the registry settings are read. BackUpDb first works out the database path and does
 * nothing more for the listed server hosts. Otherwise it checks the BACK1..BACK7 flag for the
 * server date's weekday and whether BACK_HIS already has a row for that day. When a backup is due,
 * it writes the history row first and then runs BACKUP DATABASE. If anything throws, that day's
 * row is marked 백업실패.
 */
using System;
using IxveNix.Win;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.BaseForms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;

using System.Collections;
using System.Windows.Forms.DataVisualization.Charting;


namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Static, so one list is shared by every MDIForm instance; it starts out null.
        /// </summary>
        public static ArrayList _listSearchHistory = null;
        /// <summary>
        /// ExistFormClose removes a closed window's name from this table and from
        /// _htModalLessFormsNew, and checks each one for null first.
        /// </summary>
        public FormStationHashTable _htDockingFormsNew;
        public FormStationHashTable _htModalLessFormsNew;
        public ArrayList _listSearchHistoryNew = null;

        private ToolStripContainer toolStripContainer1;
        /// <summary>
        /// Public so that SetStatusLabel and other screens can write the status text directly.
        /// </summary>
        public ToolStripStatusLabel lbStatus;
        private DimodeStatusStrip status;
        private System.Windows.Forms.Timer mainTimer;
        private DimodeToolStrip toolStripUser;
        private DimodeToolStrip toolStripPrint;
        private DimodeToolStrip toolStripPerson;
        private DimodeToolStrip toolStripAtt;
        private DimodeToolStrip toolStripSearch;
        private DimodeToolStrip toolStripStatistics;
        private DimodeToolStrip toolStripOrganization;
        private DimodeToolStrip toolStripTeach;
        private DimodeToolStrip toolStripEdu;
        private DimodeToolStrip toolStripReport;
        private DimodeToolStrip toolStripBarcode;
        private DimodeToolStrip toolStripinstall;
        private DimodeToolStrip toolStripAdmin;
        private DimodeToolStrip toolStripRfid;
        private DimodeToolStrip toolStripSms;
        private DimodeToolStrip toolStripLms;
        private DimodeToolStrip toolStripPastor;
        private DimodeToolStrip toolStripHomePage;
        private DimodeToolStrip toolStripSample;
        private DimodeToolStrip toolStripVisit;
        private DimodeToolStrip toolStripMyMenu;
        public DimodeMenuStrip dimodeMainMenu;
        private DimodeToolStrip toolStripSmsinfo;
        private DimodeToolStrip toolStripLmsinfo;
        private DimodeToolStrip toolStripPray;
        private DimodeToolStrip toolStripEtc16;
        private DimodeToolStrip dimodeToolStrip1;
        /// <summary>
        /// Choosing a year refills cboRange through cboYear_SelectedIndexChanged, using the
        /// TRANGECODEFROM..TRANGECODETO range.
        /// </summary>
        public ToolStripComboBox cboYear;
        private ToolStripComboBox comboMonth;
        private ToolStripComboBox comboDay;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton finishTime;
        private ToolStripButton 사역;
        private ToolStripButton 업무계획;
        private ToolStripButton 사역보고;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton 수요출결;
        private ToolStripButton 금요출결;
        private ToolStripButton 출결;
        private ToolStripButton 목장;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripComboBox comboNameList;
        private ToolStripButton 검색;
        private ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// 이름검색 copies this text into txtNameNew, runs 이름검색1_Click, then copies the result back;
        /// the right-click searches by number, car number and phone also read it.
        /// </summary>
        private ToolStripTextBox txtName;
        private ToolStripButton 이름검색;
        private ToolStripButton toolStripButtonTmp;
        private DimodeToolStrip dimodeToolStrip2;
        public ToolStripComboBox cboRange;
        /// <summary>
        /// ◀ ▶ (Range1RR/FF, Range2RR/FF) step cboRange1 and cboRange2 through StepCombo, which
        /// ignores a step past either end, e.g. index 0 with ◀ stays at 0.
        /// </summary>
        public ToolStripComboBox cboRange1;
        public ToolStripComboBox cboRange2;
        private ToolStripLabel lbAreaLv4;
        private ToolStripSeparator toolStripSeparator6;
        public ToolStripComboBox toolStripComboFamily;
        public ToolStripComboBox toolStripComboBoxOrder;
        private ToolStripButton btnAreaSearch;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripButton Range1RR;
        private ToolStripButton Range2RR;
        private ToolStripButton Range2FF;
        private ToolStripButton Range1FF;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton toolStripD12;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripButton toolStripButtonCode;
        private DimodeToolStrip familySearchToolStrip;
        private ToolStripLabel toolStripLabel2;
        private ToolStripTextBox txtName1;
        private ToolStripButton btnName1;
        /// <summary>
        /// Cleared whenever txtName1 changes, so an old person id never goes with a new name.
        /// </summary>
        private ToolStripTextBox txtHId1;
        private DimodeToolStrip householderSearchToolStrip;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txtName2;
        private ToolStripButton btnSearchHouseHolder;
        /// <summary>
        /// Receives the key that 동명이인선택 returns; FillPerson then lists that HID ordered by RELAORD,
        /// householder first.
        /// </summary>
        private ToolStripTextBox txtHId2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButtonRangeAdjust;
        private ToolStripLabel toolStripLabel3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton toolStripButtonRvname;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButtonAtt;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButtonAddr;
        /// <summary>
        /// The designer does not create these; CreateStateFilters builds them and the rdoRange
        /// radios, inserts them on dimodeToolStrip2 right after cboRange3, and fills them from
        /// STATE and STATE3.
        /// </summary>
        public DimodeCheckedComboBox cboState;
        public DimodeCheckedComboBox cboState1;
        public DimodeCheckedComboBox cboState3;
        public DimodeCheckedComboBox cboRangeFilter;
        public DimodeRadioButton rdoRange1;
        public DimodeRadioButton rdoRange2;
        public DimodeRadioButton rdoRange3;
        public DimodeRadioButton rdoRange4;
        private ToolStripLabel toolStripLabelState;
        private ToolStripSeparator toolStripSeparator8;
        private DimodeCheckBox chkSearchEqualName;
        private ToolStripButton toolWorkPlan;
        /// <summary>
        /// Index 1 points TblNm.PTABLE at PDELETE and any other index at P, so every later search
        /// reads the chosen table.
        /// </summary>
        public ToolStripComboBox comboPTableSelect;
        private ToolStripButton 전체출결;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripButton 복수검색;
        /// <summary>
        /// Shown at the cursor on a right click of 이름검색; its items search the ID, CARNUMBER or
        /// HANDPHONE column for the exact text in txtName.
        /// </summary>
        private ContextMenuStrip ctmsSearch;
        private ToolStripMenuItem ctmstsSearch_Number;
        private ToolStripMenuItem ctmstsSearch_CarNumber;
        private ToolStripMenuItem ctmstsSearch_HTC;
        private ToolStripButton btnName11;
        public ToolStripComboBox cboRange3;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel6;
        private DimodeToolStrip dimodeToolStrip3;
        public ToolStripButton tstbtnAll;
        public ToolStripButton tstbtn2;
        public ToolStripButton tstbtn3;
        public ToolStripButton tstbtn4;
        public ToolStripButton tstbtn5;
        private ToolStripLabel toolStripLabelMainState;
        private ToolStripTextBox txtNameNew;
        private ToolStripButton 이름검색1;
        private ToolStripButton 검색1;
        private ToolStripButton 복수검색1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton toolStripButton1;
        private ToolStripLabel toolStripLabel5;
        public ToolStripButton tstbtn6;
        public ToolStripButton tstbtn7;
        public ToolStripButton tstbtnEtc;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripLabel lbAreaLv4_11;
        public ToolStripComboBox toolStripComboBoxOrder11;
        private ToolStripStatusLabel toolStripStatusLabel7;
        private ToolStripTextBox txtBirth;
        private ToolStripStatusLabel toolStripStatusLabel8;
        private DimodeMenuStrip dimodeMenuStrip1;
        private ToolStripMenuItem 바코드ToolStripMenuItem;
        private ToolStripMenuItem 바코드출석저장ToolStripMenuItem;
        private ToolStripButton toolStripButtonReconnect;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripStatusLabel toolStripStatusLabel9;

        /// <summary>
        /// Plain accessor over _minute, with no range check, so any int is stored.
        /// </summary>
        public int Minute
        {
            get
            {
                return _minute;
            }
            set
            {
                _minute = value;
            }
        }

        /// <summary>
        /// Plain accessor over _second, with no range check, so any int is stored.
        /// </summary>
        public int Second
        {
            get
            {
                return _second;
            }
            set
            {
                _second = value;
            }
        }

        /// <summary>
        /// The empty finally adds nothing, so an exception from the assignment goes straight to the
        /// caller.
        /// </summary>
        public void SetStatusLabel(string Text)
        {


            try
            {
                lbStatus.Text = Text;
            }

            finally
            {


            }

        }

        /// <summary>
        /// Replaces the whole title: ("A", "B") gives "환영합니다. A B ", trailing space included, and
        /// no arguments give "환영합니다. ".
        /// </summary>
        private void DisplayTitle(params string[] list)
        {

            System.Text.StringBuilder sb = null;
            try
            {
                sb = new System.Text.StringBuilder();

                sb.Append("환영합니다. ");

                foreach (string a in list)
                {
                    sb.Append(a + " ");
                }
                this.Text = sb.ToString();
            }

            finally
            {




            }
        }

        /// <summary>
        /// Appends to the current title rather than replacing it, with no line break: a title of
        /// "환영합니다. A " plus ("B") becomes "환영합니다. A B ".
        /// </summary>
        private void DisplayTitleAppendLine(params string[] list)
        {
            System.Text.StringBuilder sb = null;
            try
            {
                sb = new System.Text.StringBuilder();

                foreach (string a in list)
                {
                    sb.Append(a + " ");
                }
                this.Text = this.Text + sb.ToString();
            }
            finally
            {


            }
        }

        /// <summary>
        /// Ends silently, with no backup, when the weekday flag is not "Y" or the day already has a
        /// BACK_HIS row; that row is what limits the backup to one per server day.
        /// </summary>
        private void BackUpDb()
        {
            try
            {
                try
                {
                    string dbPath = string.Empty;
                    // Three registry values under DATABASE: the plain path, the lease switch and
                    // the encrypted lease path.
                    string registryDbPath = DimodeRegistry.GetRigistryProfile("DATABASE", "DBPATH");
                    string leaseYn = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEYN");
                    string leaseEnv = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEENV");

                    // The lease path is used only when LEASEYN is "Y" in any case and LEASEENV is
                    // not blank; otherwise dbPath stays empty here.
                    if (leaseYn.ToUpper().Equals("Y") && !leaseEnv.Trim().Equals(""))
                    {
                        leaseEnv = DimodeRegistry.GetRigistryProfile("DATABASE", "LEASEENV");
                        dbPath = Decryptor.Decrypt(leaseEnv);
                    }

                    // Falls back to the registry DBPATH when the lease branch gave nothing,
                    // including a decrypted value that is empty.
                    if (dbPath == string.Empty) dbPath = registryDbPath;

                    // For a path containing any of these three hosts, only STSERVER is set to "Y"
                    // and the method returns before any history row or backup.
                    if (dbPath.Contains("203.0.113.26") || dbPath.Contains("203.0.113.70") || dbPath.Contains("203.0.113.144"))
                    {
                        StDf.STSERVER = "Y";
                        return;
                    }

                    // The weekday comes from the server date, not the local clock; a value that
                    // DateTime.Parse cannot read throws and lands in the catch below.
                    DayOfWeek dayOfWeek = DateTime.Parse(StDf.ServerYearMonth10).DayOfWeek;
                    bool doBackup = false;

                    // Sunday reads BACK1 through Saturday BACK7, so a server date on a Wednesday
                    // is decided by BACK4 alone.
                    switch (dayOfWeek)
                    {
                        case DayOfWeek.Sunday:
                            if (StDf.BACK1.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Monday:
                            if (StDf.BACK2.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Tuesday:
                            if (StDf.BACK3.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Wednesday:
                            if (StDf.BACK4.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Thursday:
                            if (StDf.BACK5.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Friday:
                            if (StDf.BACK6.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                        case DayOfWeek.Saturday:
                            if (StDf.BACK7.Equals("Y"))
                            {
                                doBackup = true;
                            }
                            break;
                    }

                    if (doBackup)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine(" SELECT * FROM BACK_HIS ");
                        // Single quotes are doubled so the date text cannot end the SQL literal
                        // early.
                        sb.AppendLine(" WHERE BACKUPDAY = '" + StDf.ServerYearMonth10.Replace("'", "''") + "'");

                        DataSet ds = DataAccess.GetDataSet(sb.ToString());

                        if (ds.Tables[0].Rows.Count == 0)
                        {
                            // The history row is written before the backup, so a second start on
                            // the same day finds it and does not try again, even when the backup
                            // then fails.
                            ArrayList insertValues = new ArrayList();
                            insertValues.Add(new DictionaryEntry("BACKUPDAY", StDf.ServerYearMonth10));
                            insertValues.Add(new DictionaryEntry("USERNAME", Constants.Login.USERNAME));
                            insertValues.Add(new DictionaryEntry("GUBUN", "교적"));

                            string sql = SQLStringBuilder.GetInsertClause("BACK_HIS", insertValues);
                            int result = DataAccess.Execute(sql, base.Name, "백업", "-1", "없음");

                            // Database name and file are passed as parameters; with BACKUPFOLDER
                            // C:\B the file is C:\B\DIMODEMAIN_IMAGE_ followed by the server date
                            // and .BAK.
                            sql = "BACKUP DATABASE @dbName TO DISK = @diskPath";

                            SqlConnection connection = null;
                            SqlCommand command = null;

                            command = new SqlCommand();
                            // A timeout of 0 lets SqlCommand wait with no limit while a large
                            // backup runs.
                            command.CommandTimeout = 0;
                            command.CommandText = sql;
                            command.CommandType = CommandType.Text;
                            command.Parameters.Add("@dbName", SqlDbType.NVarChar, 128).Value = StDf.BACKUPDBNAME;
                            command.Parameters.Add("@diskPath", SqlDbType.NVarChar, 4000).Value = StDf.BACKUPFOLDER + "\\DIMODEMAIN_IMAGE_" + StDf.ServerYearMonth10 + ".BAK";

                            // A separate connection is opened from the shared connection string
                            // just for this command, then closed after it.
                            connection = new SqlConnection(IxveNix.Win.DataAccess.GetConnectionString());
                            connection.Open();
                            command.Connection = connection;
                            command.Prepare();
                            result = command.ExecuteNonQuery();
                            connection.Close();

                            // A count of 0 is treated as a failure and thrown, so the catch marks
                            // the day's row.
                            if (result == 0)
                            {
                                throw new Exception("DB처리시 문제가 발생하였습니다.");
                            }

                            InformationMessage("백업이 완료되었습니다.");
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Sets ETC to 백업실패 on the row for the server day; if the failure came before
                    // the insert, no row matches and the update changes nothing, and then the
                    // error is shown.
                    ArrayList updateValues = new ArrayList();
                    updateValues.Add(new DictionaryEntry("ETC", "백업실패"));

                    ArrayList whereValues = new ArrayList();
                    whereValues.Add(new DictionaryEntry("BACKUPDAY", StDf.ServerYearMonth10));

                    string sql = SQLStringBuilder.GetUpdateClause("BACK_HIS", updateValues, whereValues);
                    DataAccess.Execute(sql, base.Name, "백업", "-1", "없음");

                    DisplayError(base.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

    }

}
