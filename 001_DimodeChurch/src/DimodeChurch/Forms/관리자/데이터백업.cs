/*
 * An administrator screen that reads the backup settings from the first DEFNAME row, runs a SQL
 * Server BACKUP DATABASE to a file on the server, and writes settings back to DEFNAME. On load, a
 * password check runs first and then FillPanelInfo fills the three text boxes, proposes a
 * timestamped file name and ticks weekday boxes from the cached StDf values. Each button reads the
 * boxes as they are at click time, so edits take effect without saving. Only the weekday save
 * reloads StDf. The load, button and checkbox handlers report exceptions through DisplayError
 * instead of letting them escape.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// Administrator screen that backs up the database, stores the backup folder and database name
    /// in DEFNAME, and saves the automatic backup weekdays.
    /// </summary>
    public class 데이터백업 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeTextBox txtDataBaseName;
        /// <summary>
        /// Interpreted as a folder on the database server. It is filled from DEFNAME or from the
        /// folder dialog.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtBackupFolder;
        /// <summary>
        /// Editable. Its text becomes the file part of the backup path exactly as typed.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtBackupFileName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private IxveNix.Win.Controls.DimodeButton btnFolder;
        /// <summary>
        /// chkBack1 to chkBack7 map to the DEFNAME columns BACK1 to BACK7, and their CheckedByYN
        /// value is what gets saved.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkBack1;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack7;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack6;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack5;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack4;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack3;
        private IxveNix.Win.Controls.DimodeCheckBox chkBack2;
        /// <summary>
        /// Only drives the seven day boxes. Its own state is never loaded or stored.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnBackDay;
        private IxveNix.Win.Controls.DimodeFlatButton btnModifyBackupFolder;
        private IxveNix.Win.Controls.DimodeFlatButton btnBackup;
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        /// <summary>
        /// Built with the form and replaced by a new instance on each click of lblYou, so it always
        /// refers to the most recent guide window.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_백업 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_백업();

        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls only. Data is not read until the Load event.
        /// </summary>
        public 데이터백업()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads BACKUPFOLDER and BACKUPDBNAME from DEFNAME. It then derives the file name from the
        /// database name and ticks the weekday boxes from StDf. Any exception propagates to the
        /// Load handler.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                string connStr = IxveNix.Win.DataAccess.GetConnectionString();
                string sql = "SELECT BACKUPFOLDER, BACKUPDBNAME FROM DEFNAME";
                // Only the first row is used. If DEFNAME held several rows, whichever came first
                // would win.
                DataSet ds = DataAccess.GetDataSet(sql);

                // With no DEFNAME row, the text boxes stay blank and every day stays unchecked.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                txtBackupFolder.Text = ds.Tables[0].Rows[0][0].ToString();

                // A NULL column also lands here, because DBNull.ToString() returns an empty
                // string.
                if (ds.Tables[0].Rows[0][1].ToString().Equals(""))
                    txtDataBaseName.Text = "DIMODEMAIN_IMAGE";//기본 디모데교적DB의 실제 이름
                else
                    txtDataBaseName.Text = ds.Tables[0].Rows[0][1].ToString().Trim();

                // The timestamp is fixed when the form loads, not when the backup runs. Hyphens
                // stand in for colons in the time because Windows file names cannot contain
                // colons.
                txtBackupFileName.Text = txtDataBaseName.Text + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".BAK";

                // The weekday boxes come from the StDf values, not from this query. Only "Y"
                // checks a box, and nothing here unchecks one.
                if (StDf.BACK1.Equals("Y"))
                    chkBack1.Checked = true;
                if (StDf.BACK2.Equals("Y"))
                    chkBack2.Checked = true;
                if (StDf.BACK3.Equals("Y"))
                    chkBack3.Checked = true;
                if (StDf.BACK4.Equals("Y"))
                    chkBack4.Checked = true;
                if (StDf.BACK5.Equals("Y"))
                    chkBack5.Checked = true;
                if (StDf.BACK6.Equals("Y"))
                    chkBack6.Checked = true;
                if (StDf.BACK7.Equals("Y"))
                    chkBack7.Checked = true;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Runs once when the form loads. Both calls share one catch, so the first failure is shown
        /// and the rest of the step is skipped.
        /// </summary>
        private void 데이터백업_Load(object sender, EventArgs e)
        {
            try
            {
                // If this throws, FillPanelInfo is skipped and the fields stay empty.
                CheckInstallPassword();
                FillPanelInfo();
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Cancel leaves the text box as it was. A chosen folder is used by the next backup at once
        /// but reaches DEFNAME only through btnModifyBackupFolder.
        /// </summary>
        private void btnFolder_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult drResult = folderBrowserDialog1.ShowDialog();
                if (drResult == DialogResult.OK)
                {
                    txtBackupFolder.Text = folderBrowserDialog1.SelectedPath;
                }
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes both the folder and the database name in one update. StDf is not reloaded here,
        /// unlike the weekday save.
        /// </summary>
        private void btnModifyBackupFolder_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList entries = new ArrayList();
                // Saving the folder also saves whatever database name is in the box at that
                // moment.
                entries.Add(new DictionaryEntry("BACKUPFOLDER", txtBackupFolder.Text));
                entries.Add(new DictionaryEntry("BACKUPDBNAME", txtDataBaseName.Text));

                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause("DEFNAME", entries, null);
                int Result = DataAccess.Execute(sql, this.Name, btnModifyBackupFolder.Text);
                // A zero return is turned into an exception so that the same DisplayError path
                // reports it.
                if (Result == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs the backup synchronously with the current text box values. The file name still
        /// carries the load-time timestamp, so a second click in the same session targets the same
        /// file. Without WITH INIT, SQL Server appends another backup set to that file.
        /// </summary>
        private void btnBackup_Click(object sender, EventArgs e)
        {
            try
            {
                // SQL Server accepts variables for both the database name and the disk path, so
                // neither text box is pasted into the statement. The path is resolved on the
                // database server's file system, not on this PC.
                string sql = "BACKUP DATABASE @DataBaseName TO DISK=@BackupPath";

                System.Data.SqlClient.SqlConnection SqlConn = null;
                System.Data.SqlClient.SqlCommand cmdUpdCommand = null;

                cmdUpdCommand = new SqlCommand();
                // A backup of a large database can run past the default command timeout, so it is
                // allowed to run as long as it needs.
                cmdUpdCommand.CommandTimeout = 0;  // timeout을 무한정으로 처리
                cmdUpdCommand.CommandText = sql;
                cmdUpdCommand.CommandType = CommandType.Text;
                // Prepare needs an explicit size for variable-length parameters. 128 matches the
                // SQL Server identifier limit and 4000 is the largest non-max NVarChar.
                cmdUpdCommand.Parameters.Add("@DataBaseName", SqlDbType.NVarChar, 128).Value = txtDataBaseName.Text;
                // The folder and file name are joined with one backslash. For example, folder
                // D:\Bak and file A_yyyy-MM-dd HH-mm-ss.BAK give D:\Bak\A_yyyy-MM-dd HH-mm-ss.BAK
                // on the server.
                cmdUpdCommand.Parameters.Add("@BackupPath", SqlDbType.NVarChar, 4000).Value = txtBackupFolder.Text + "\\" + txtBackupFileName.Text;
                // The connection is opened and attached before Prepare because Prepare needs an
                // open connection.
                SqlConn = new SqlConnection(DataAccess.GetConnectionString());
                SqlConn.Open();
                cmdUpdCommand.Connection = SqlConn;
                cmdUpdCommand.Prepare();
                // Blocks the UI thread until the server finishes, because the call is synchronous
                // and the timeout is unlimited.
                int SqlResult = cmdUpdCommand.ExecuteNonQuery();
                SqlConn.Close();
                if (SqlResult == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");
                // Reached only when nothing above threw.
                InformationMessage("백업이 완료되었습니다.");
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Closing raises FormClosed, which also closes the guide window.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Saves the seven day flags as Y or N from CheckedByYN. It then reloads StDf so that the
        /// next FillPanelInfo sees the new days.
        /// </summary>
        private void btnBackDay_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList entries = new ArrayList();
                // BACK1 to BACK7 follow the checkbox order, Sunday through Saturday, as labelled
                // on the form.
                entries.Add(new DictionaryEntry("BACK1", this.chkBack1.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK2", this.chkBack2.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK3", this.chkBack3.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK4", this.chkBack4.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK5", this.chkBack5.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK6", this.chkBack6.CheckedByYN));
                entries.Add(new DictionaryEntry("BACK7", this.chkBack7.CheckedByYN));

                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause("DEFNAME", entries, null);
                // A zero result throws before StDf is refreshed, so the cached values stay as they
                // were.
                int Result = DataAccess.Execute(sql, this.Name, btnBackDay.Text);
                if (Result == 0) throw new System.Exception("DB처리시 문제가 발생하였습니다.");
                // This runs only after the update changed a row. A zero result throws first and
                // skips it.
                StDf.FillDefname();
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Wired only to chkAll. The day boxes have no handler here, so setting them triggers no
        /// further logic in this form.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking the every-day box clears all seven days, including ones picked one by
                // one. Checking the seven days by hand does not tick this box.
                if (chkAll.Checked)
                {
                    chkBack1.Checked = true;
                    chkBack2.Checked = true;
                    chkBack3.Checked = true;
                    chkBack4.Checked = true;
                    chkBack5.Checked = true;
                    chkBack6.Checked = true;
                    chkBack7.Checked = true;
                }
                else
                {
                    chkBack1.Checked = false;
                    chkBack2.Checked = false;
                    chkBack3.Checked = false;
                    chkBack4.Checked = false;
                    chkBack5.Checked = false;
                    chkBack6.Checked = false;
                    chkBack7.Checked = false;
                }
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void 데이터백업_FormClosed(object sender, FormClosedEventArgs e)
        {
            // _frmYou is created with the form, so it is closed here even if it was never shown.
            if (_frmYou != null) { _frmYou.Close(); }
        }

        /// <summary>
        /// Opens the video guide window. Unlike the other handlers, it has no catch, so an
        /// exception here goes to the application's own handling.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // Any guide window already open is closed first, so at most one is shown.
            if (_frmYou != null) { _frmYou.Close(); }

            _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_백업();
            // The guide opens as an MDI child of the form that owns this screen, at its top-left
            // corner.
            _frmYou.MdiParent = this.Owner;
            // Manual start position is what makes the (0, 0) location apply. Without it, the
            // default start position would override the location. If Owner is null, the guide
            // opens as an ordinary top-level window.
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new System.Drawing.Point(0, 0);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container when disposing, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and places them in dimodeGroupBoxFill1, which is inherited from the
        /// base form. It sets each day box to N and wires the button, chkAll, Load and FormClosed
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDataBaseName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBackupFolder = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBackupFileName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.btnFolder = new IxveNix.Win.Controls.DimodeButton();
            this.chkBack1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkBack7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnBackup = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyBackupFolder = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnBackDay = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.lblYou);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBackDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModifyBackupFolder);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnBackup);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack7);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack6);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack5);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkBack1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnFolder);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBackupFileName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtDataBaseName);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBackupFolder);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(574, 216);
            // 
            // txtDataBaseName
            // 
            this.txtDataBaseName.BackColor = System.Drawing.SystemColors.Window;
            this.txtDataBaseName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataBaseName.Location = new System.Drawing.Point(144, 16);
            this.txtDataBaseName.Name = "txtDataBaseName";
            this.txtDataBaseName.Size = new System.Drawing.Size(260, 21);
            this.txtDataBaseName.TabIndex = 0;
            this.txtDataBaseName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            
            // 
            // txtBackupFolder
            // 
            this.txtBackupFolder.BackColor = System.Drawing.SystemColors.Window;
            this.txtBackupFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupFolder.Location = new System.Drawing.Point(144, 99);
            this.txtBackupFolder.Name = "txtBackupFolder";
            this.txtBackupFolder.Size = new System.Drawing.Size(220, 21);
            this.txtBackupFolder.TabIndex = 1;
            this.txtBackupFolder.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // txtBackupFileName
            // 
            this.txtBackupFileName.BackColor = System.Drawing.SystemColors.Window;
            this.txtBackupFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBackupFileName.Location = new System.Drawing.Point(144, 58);
            this.txtBackupFileName.Name = "txtBackupFileName";
            this.txtBackupFileName.Size = new System.Drawing.Size(260, 21);
            this.txtBackupFileName.TabIndex = 3;
            this.txtBackupFileName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.일반;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(8, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(133, 12);
            this.dimodeLabel1.TabIndex = 7;
            this.dimodeLabel1.Text = "백업할 데이터 베이스명";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(44, 103);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(97, 12);
            this.dimodeLabel2.TabIndex = 8;
            this.dimodeLabel2.Text = "백업할 폴더 위치";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(68, 62);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(73, 12);
            this.dimodeLabel3.TabIndex = 9;
            this.dimodeLabel3.Text = "백업 파일 명";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnFolder
            // 
            this.btnFolder.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btnFolder.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.찾아보기;
            this.btnFolder.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnFolder.Location = new System.Drawing.Point(373, 99);
            this.btnFolder.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Question;
            this.btnFolder.Name = "btnFolder";
            this.btnFolder.Size = new System.Drawing.Size(31, 23);
            this.btnFolder.TabIndex = 2;
            this.btnFolder.TabStop = false;
            this.btnFolder.Text = "...";
            
            this.btnFolder.Click += new System.EventHandler(this.btnFolder_Click);
            // 
            // chkBack1
            // 
            this.chkBack1.AutoSize = true;
            this.chkBack1.BackColor = System.Drawing.Color.Transparent;
            this.chkBack1.CheckedByStar = "";
            this.chkBack1.CheckedByYN = "N";
            this.chkBack1.Location = new System.Drawing.Point(116, 141);
            this.chkBack1.Name = "chkBack1";
            this.chkBack1.Size = new System.Drawing.Size(36, 16);
            this.chkBack1.TabIndex = 5;
            this.chkBack1.Text = "일";
            this.chkBack1.UseVisualStyleBackColor = true;
            // 
            // chkBack2
            // 
            this.chkBack2.AutoSize = true;
            this.chkBack2.BackColor = System.Drawing.Color.Transparent;
            this.chkBack2.CheckedByStar = "";
            this.chkBack2.CheckedByYN = "N";
            this.chkBack2.Location = new System.Drawing.Point(158, 141);
            this.chkBack2.Name = "chkBack2";
            this.chkBack2.Size = new System.Drawing.Size(36, 16);
            this.chkBack2.TabIndex = 6;
            this.chkBack2.Text = "월";
            this.chkBack2.UseVisualStyleBackColor = true;
            // 
            // chkBack3
            // 
            this.chkBack3.AutoSize = true;
            this.chkBack3.BackColor = System.Drawing.Color.Transparent;
            this.chkBack3.CheckedByStar = "";
            this.chkBack3.CheckedByYN = "N";
            this.chkBack3.Location = new System.Drawing.Point(200, 141);
            this.chkBack3.Name = "chkBack3";
            this.chkBack3.Size = new System.Drawing.Size(36, 16);
            this.chkBack3.TabIndex = 7;
            this.chkBack3.Text = "화";
            this.chkBack3.UseVisualStyleBackColor = true;
            // 
            // chkBack4
            // 
            this.chkBack4.AutoSize = true;
            this.chkBack4.BackColor = System.Drawing.Color.Transparent;
            this.chkBack4.CheckedByStar = "";
            this.chkBack4.CheckedByYN = "N";
            this.chkBack4.Location = new System.Drawing.Point(242, 141);
            this.chkBack4.Name = "chkBack4";
            this.chkBack4.Size = new System.Drawing.Size(36, 16);
            this.chkBack4.TabIndex = 8;
            this.chkBack4.Text = "수";
            this.chkBack4.UseVisualStyleBackColor = true;
            // 
            // chkBack5
            // 
            this.chkBack5.AutoSize = true;
            this.chkBack5.BackColor = System.Drawing.Color.Transparent;
            this.chkBack5.CheckedByStar = "";
            this.chkBack5.CheckedByYN = "N";
            this.chkBack5.Location = new System.Drawing.Point(284, 141);
            this.chkBack5.Name = "chkBack5";
            this.chkBack5.Size = new System.Drawing.Size(36, 16);
            this.chkBack5.TabIndex = 9;
            this.chkBack5.Text = "목";
            this.chkBack5.UseVisualStyleBackColor = true;
            // 
            // chkBack6
            // 
            this.chkBack6.AutoSize = true;
            this.chkBack6.BackColor = System.Drawing.Color.Transparent;
            this.chkBack6.CheckedByStar = "";
            this.chkBack6.CheckedByYN = "N";
            this.chkBack6.Location = new System.Drawing.Point(326, 141);
            this.chkBack6.Name = "chkBack6";
            this.chkBack6.Size = new System.Drawing.Size(36, 16);
            this.chkBack6.TabIndex = 10;
            this.chkBack6.Text = "금";
            this.chkBack6.UseVisualStyleBackColor = true;
            // 
            // chkBack7
            // 
            this.chkBack7.AutoSize = true;
            this.chkBack7.BackColor = System.Drawing.Color.Transparent;
            this.chkBack7.CheckedByStar = "";
            this.chkBack7.CheckedByYN = "N";
            this.chkBack7.Location = new System.Drawing.Point(368, 141);
            this.chkBack7.Name = "chkBack7";
            this.chkBack7.Size = new System.Drawing.Size(36, 16);
            this.chkBack7.TabIndex = 11;
            this.chkBack7.Text = "토";
            this.chkBack7.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(62, 141);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 4;
            this.chkAll.Text = "매일";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // btnBackup
            // 
            this.btnBackup.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnBackup.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가;
            this.btnBackup.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackup.Font = new System.Drawing.Font("돋움", 9F);
            this.btnBackup.ForeColor = System.Drawing.Color.Transparent;
            this.btnBackup.Location = new System.Drawing.Point(428, 54);
            this.btnBackup.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Question;
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(134, 26);
            this.btnBackup.TabIndex = 276;
            this.btnBackup.Text = "백업하기(&B)";
            this.btnBackup.UseVisualStyleBackColor = false;
            
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnModifyBackupFolder
            // 
            this.btnModifyBackupFolder.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnModifyBackupFolder.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가;
            this.btnModifyBackupFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnModifyBackupFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyBackupFolder.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyBackupFolder.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyBackupFolder.Location = new System.Drawing.Point(428, 96);
            this.btnModifyBackupFolder.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Question;
            this.btnModifyBackupFolder.Name = "btnModifyBackupFolder";
            this.btnModifyBackupFolder.Size = new System.Drawing.Size(134, 26);
            this.btnModifyBackupFolder.TabIndex = 277;
            this.btnModifyBackupFolder.Text = "백업디렉터리 저장(&M)";
            this.btnModifyBackupFolder.UseVisualStyleBackColor = false;
            
            this.btnModifyBackupFolder.Click += new System.EventHandler(this.btnModifyBackupFolder_Click);
            // 
            // btnBackDay
            // 
            this.btnBackDay.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnBackDay.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.추가;
            this.btnBackDay.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnBackDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackDay.Font = new System.Drawing.Font("돋움", 9F);
            this.btnBackDay.ForeColor = System.Drawing.Color.Transparent;
            this.btnBackDay.Location = new System.Drawing.Point(428, 138);
            this.btnBackDay.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Question;
            this.btnBackDay.Name = "btnBackDay";
            this.btnBackDay.Size = new System.Drawing.Size(134, 26);
            this.btnBackDay.TabIndex = 278;
            this.btnBackDay.Text = "백업일자설정(&S)";
            this.btnBackDay.UseVisualStyleBackColor = false;
            
            this.btnBackDay.Click += new System.EventHandler(this.btnBackDay_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(428, 180);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Question;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(134, 26);
            this.btnClose.TabIndex = 279;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
            this.lblYou.Location = new System.Drawing.Point(421, 9);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(147, 39);
            this.lblYou.TabIndex = 426;
            this.lblYou.UseCustomBorder = false;
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            // 
            // 데이터백업
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(574, 216);
            this.Name = "데이터백업";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "데이터 백업";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.데이터백업_FormClosed);
            this.Load += new System.EventHandler(this.데이터백업_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
