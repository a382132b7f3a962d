/*
 * Loads a set of stored text settings for the server's current year into seven text boxes, lets
 * staff edit them, and saves them back with one parameterized UPDATE. On load, the fields are
 * filled from StDf first, and then the member-filter list is populated. Choosing a list item
 * rewrites the member condition box with a fixed state filter. The read button reloads only the
 * fields, and the save button sends the current text of all seven boxes together. Each handler
 * catches its own errors and shows them through DisplayError.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Common;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;


namespace DimodeChurch.Forms.관리자
{
    /// <summary>
    /// Settings screen that loads the stored naming and filter values for the server's current
    /// year, lets staff edit them, and writes them back.
    /// </summary>
    public class 관리자명칭정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Each of the seven text boxes holds one stored value and is multiline, with MaxLength set
        /// to 1024 in InitializeComponent.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTDAYPLAN;
        private IxveNix.Win.Controls.DimodeTextBox txtCMEMBERSQL;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel30;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel28;
        private IxveNix.Win.Controls.DimodeTextBox txtCVNAMESQL;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel31;
        private IxveNix.Win.Controls.DimodeTextBox txtTDEAD;
        private DimodeLabel dimodeLabel36;
        private DimodeTextBox txtTBOSSTYPE1;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtTBOSSTYPE3;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtTBOSSTYPE2;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Set to DropDownList, so its Text is either the selected item's text or empty when
        /// nothing is selected. Changing the selection overwrites txtCMEMBERSQL.
        /// </summary>
        private DimodeComboBox cboCmembersql;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnSave;
        private DimodeFlatButton btnSearch;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// SetPermissions must come after InitializeComponent, because Name is only assigned there.
        /// </summary>
        public 관리자명칭정의()
        {
            InitializeComponent();
            this.SetPermissions(this.Name);
        }

        /// <summary>
        /// Has no catch of its own, so a failure reaches the calling handler, which shows it.
        /// </summary>
        void FillPanelInfo()
        {
            try
            {
                // Uses the server's year rather than the client clock, so every workstation reads
                // the same settings.
                StDf.FillStephenDefine(DimodeDate.GetServerYear());
                // Copies the values that FillStephenDefine has just loaded into StDf. If it fails,
                // the boxes keep their earlier text.
                this.txtCMEMBERSQL.Text = StDf.CMEMBERSQL;
                this.txtTDAYPLAN.Text = StDf.TDAYPLAN;
                this.txtCVNAMESQL.Text = StDf.CVNAMESQL;
                this.txtTDEAD.Text = StDf.TDEAD;
                this.txtTBOSSTYPE1.Text = StDf.TBOSSTYPE1;
                this.txtTBOSSTYPE2.Text = StDf.TBOSSTYPE2;
                this.txtTBOSSTYPE3.Text = StDf.TBOSSTYPE3;
            }
            finally
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reloads from the database and replaces any unsaved edits in the boxes.
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each size of 1024 matches the MaxLength of its text box, so typed text fits
                // without being cut.
                SqlParameter[] parameters = new SqlParameter[7];
                // The parameters are matched by name, not by array position, so each name must
                // match a placeholder in the SET clause built below.
                parameters[0] = new SqlParameter("@CMEMBERSQL", SqlDbType.NVarChar, 1024);
                parameters[0].Value = this.txtCMEMBERSQL.Text;
                parameters[1] = new SqlParameter("@TDAYPLAN", SqlDbType.NVarChar, 1024);
                parameters[1].Value = this.txtTDAYPLAN.Text;
                parameters[2] = new SqlParameter("@CVNAMESQL", SqlDbType.NVarChar, 1024);
                parameters[2].Value = this.txtCVNAMESQL.Text;
                parameters[3] = new SqlParameter("@TDEAD", SqlDbType.NVarChar, 1024);
                parameters[3].Value = this.txtTDEAD.Text;
                parameters[4] = new SqlParameter("@TBOSSTYPE1", SqlDbType.NVarChar, 1024);
                parameters[4].Value = this.txtTBOSSTYPE1.Text;
                parameters[5] = new SqlParameter("@TBOSSTYPE2", SqlDbType.NVarChar, 1024);
                parameters[5].Value = this.txtTBOSSTYPE2.Text;
                parameters[6] = new SqlParameter("@TBOSSTYPE3", SqlDbType.NVarChar, 1024);
                parameters[6].Value = this.txtTBOSSTYPE3.Text;


                System.Text.StringBuilder sbReturnSql = new System.Text.StringBuilder();
                // Only the table name is joined into the text. Every value is bound through the
                // parameters above.
                sbReturnSql.AppendLine(" UPDATE " + TblNm.RDNAMEDEF);
                sbReturnSql.AppendLine(" SET CMEMBERSQL=@CMEMBERSQL,TDAYPLAN=@TDAYPLAN, CVNAMESQL=@CVNAMESQL, TDEAD = @TDEAD, TBOSSTYPE1 = @TBOSSTYPE1 ");
                sbReturnSql.AppendLine(" , TBOSSTYPE2 = @TBOSSTYPE2,  TBOSSTYPE3 = @TBOSSTYPE3");
                // The cast assumes this handler is only attached to a DimodeFlatButton. That
                // button's text is passed along with the form name.
                int returnvalue = DataAccess.Execute(sbReturnSql.ToString(), parameters, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                // A result of zero, such as when no row was updated, is treated as a failed save.
                if (returnvalue == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Reached only when Execute returns non-zero.
                this.InformationMessage("저장하였습니다.");
            }
            catch (Exception ex)
            {
                // Catches both database errors and the zero-result exception thrown above, so the
                // user sees either message the same way.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 구역명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                // Replaces the title that the designer set on the form.
                this.Text = "명칭 정의";
                // Fields are filled before the list. If filling the list changes its selection,
                // the handler below overwrites the loaded member condition.
                this.FillPanelInfo();
                // FillCode catches its own errors, so a failure to fill the list shows its own
                // message and does not reach the catch below.
                this.FillCode();             
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's DialogResult is Cancel, so when the form is shown modally the click
                // already closes it. This call also closes it when it is shown non-modally.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        void FillCode()
        {
            try
            {
                // Passed by ref, so the helper works on this form's field directly.
                DefineLists.FillCmemberSqlCode(ref this.cboCmembersql);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            } 
        }
        /// <summary>
        /// Turns the chosen list item into a member filter condition. The texts must match the list
        /// items exactly, since Equals compares case-sensitively.
        /// </summary>
        private void cboCmembersql_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, choosing "교인+새가족" skips the first two tests and sets the box to
                // "(state in ('교인', '새가족') )".
                if (this.cboCmembersql.Text.Equals("교인"))
                {
                    this.txtCMEMBERSQL.Text = "(state in ('교인') )";
                }
                else if (this.cboCmembersql.Text.Equals("새가족"))
                {
                    this.txtCMEMBERSQL.Text = "(state in ('새가족') )";
                }
                else if (this.cboCmembersql.Text.Equals("교인+새가족"))
                {
                    this.txtCMEMBERSQL.Text = "(state in ('교인', '새가족') )";
                }
                else
                {
                    // Any other text, including empty when nothing is selected, gets the same
                    // condition as "교인".
                    this.txtCMEMBERSQL.Text = "(state in ('교인') )";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            } 
        }
       
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The disposing flag is true only for an explicit Dispose, so managed components are
            // released only then. The base class then releases the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            txtCMEMBERSQL = new IxveNix.Win.Controls.DimodeTextBox();
            txtTDAYPLAN = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            txtCVNAMESQL = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            txtTDEAD = new IxveNix.Win.Controls.DimodeTextBox();
            dimodeLabel36 = new DimodeLabel();
            txtTBOSSTYPE1 = new DimodeTextBox();
            dimodeLabel1 = new DimodeLabel();
            dimodeLabel2 = new DimodeLabel();
            txtTBOSSTYPE2 = new DimodeTextBox();
            dimodeLabel3 = new DimodeLabel();
            txtTBOSSTYPE3 = new DimodeTextBox();
            cboCmembersql = new DimodeComboBox();
            btnSearch = new DimodeFlatButton();
            btnSave = new DimodeFlatButton();
            btnClose = new DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboCmembersql);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBOSSTYPE3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBOSSTYPE2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBOSSTYPE1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTDEAD);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel31);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCVNAMESQL);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTDAYPLAN);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCMEMBERSQL);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(675, 353);
            // 
            // txtCMEMBERSQL
            // 
            this.txtCMEMBERSQL.BackColor = System.Drawing.SystemColors.Window;
            this.txtCMEMBERSQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCMEMBERSQL.Location = new System.Drawing.Point(302, 9);
            this.txtCMEMBERSQL.MaxLength = 1024;
            this.txtCMEMBERSQL.Multiline = true;
            this.txtCMEMBERSQL.Name = "txtCMEMBERSQL";
            this.txtCMEMBERSQL.Size = new System.Drawing.Size(272, 41);
            this.txtCMEMBERSQL.TabIndex = 156;
            this.txtCMEMBERSQL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // txtTDAYPLAN
            // 
            this.txtTDAYPLAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtTDAYPLAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDAYPLAN.Location = new System.Drawing.Point(192, 59);
            this.txtTDAYPLAN.MaxLength = 1024;
            this.txtTDAYPLAN.Multiline = true;
            this.txtTDAYPLAN.Name = "txtTDAYPLAN";
            this.txtTDAYPLAN.Size = new System.Drawing.Size(383, 41);
            this.txtTDAYPLAN.TabIndex = 158;
            this.txtTDAYPLAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(86, 9);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel28.TabIndex = 159;
            this.dimodeLabel28.Text = "교인/새가족";
            this.dimodeLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(86, 59);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel30.TabIndex = 161;
            this.dimodeLabel30.Text = "일일업무보고";
            this.dimodeLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // txtCVNAMESQL
            // 
            this.txtCVNAMESQL.BackColor = System.Drawing.SystemColors.Window;
            this.txtCVNAMESQL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVNAMESQL.Location = new System.Drawing.Point(192, 106);
            this.txtCVNAMESQL.MaxLength = 1024;
            this.txtCVNAMESQL.Multiline = true;
            this.txtCVNAMESQL.Name = "txtCVNAMESQL";
            this.txtCVNAMESQL.Size = new System.Drawing.Size(383, 41);
            this.txtCVNAMESQL.TabIndex = 162;
            this.txtCVNAMESQL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Location = new System.Drawing.Point(86, 106);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel31.TabIndex = 163;
            this.dimodeLabel31.Text = "재직";
            this.dimodeLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel31.UseCustomBorder = false;
            // 
            // txtTDEAD
            // 
            this.txtTDEAD.BackColor = System.Drawing.SystemColors.Window;
            this.txtTDEAD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTDEAD.Location = new System.Drawing.Point(192, 153);
            this.txtTDEAD.MaxLength = 1024;
            this.txtTDEAD.Multiline = true;
            this.txtTDEAD.Name = "txtTDEAD";
            this.txtTDEAD.Size = new System.Drawing.Size(383, 41);
            this.txtTDEAD.TabIndex = 163;
            this.txtTDEAD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Location = new System.Drawing.Point(86, 153);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel36.TabIndex = 174;
            this.dimodeLabel36.Text = "출력제외";
            this.dimodeLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel36.UseCustomBorder = false;
            // 
            // txtTBOSSTYPE1
            // 
            this.txtTBOSSTYPE1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBOSSTYPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBOSSTYPE1.Location = new System.Drawing.Point(192, 200);
            this.txtTBOSSTYPE1.MaxLength = 1024;
            this.txtTBOSSTYPE1.Multiline = true;
            this.txtTBOSSTYPE1.Name = "txtTBOSSTYPE1";
            this.txtTBOSSTYPE1.Size = new System.Drawing.Size(383, 41);
            this.txtTBOSSTYPE1.TabIndex = 175;
            this.txtTBOSSTYPE1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(86, 200);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel1.TabIndex = 176;
            this.dimodeLabel1.Text = "담임목사";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(86, 247);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel2.TabIndex = 178;
            this.dimodeLabel2.Text = "부교역자";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtTBOSSTYPE2
            // 
            this.txtTBOSSTYPE2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBOSSTYPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBOSSTYPE2.Location = new System.Drawing.Point(192, 247);
            this.txtTBOSSTYPE2.MaxLength = 1024;
            this.txtTBOSSTYPE2.Multiline = true;
            this.txtTBOSSTYPE2.Name = "txtTBOSSTYPE2";
            this.txtTBOSSTYPE2.Size = new System.Drawing.Size(383, 41);
            this.txtTBOSSTYPE2.TabIndex = 177;
            this.txtTBOSSTYPE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(86, 294);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(100, 21);
            this.dimodeLabel3.TabIndex = 180;
            this.dimodeLabel3.Text = "전도사";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // txtTBOSSTYPE3
            // 
            this.txtTBOSSTYPE3.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBOSSTYPE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBOSSTYPE3.Location = new System.Drawing.Point(192, 294);
            this.txtTBOSSTYPE3.MaxLength = 1024;
            this.txtTBOSSTYPE3.Multiline = true;
            this.txtTBOSSTYPE3.Name = "txtTBOSSTYPE3";
            this.txtTBOSSTYPE3.Size = new System.Drawing.Size(383, 41);
            this.txtTBOSSTYPE3.TabIndex = 179;
            this.txtTBOSSTYPE3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MANDATORY1;
            // 
            // cboCmembersql
            // 
            this.cboCmembersql.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCmembersql.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCmembersql.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCmembersql.FormattingEnabled = true;
            this.cboCmembersql.Location = new System.Drawing.Point(192, 9);
            this.cboCmembersql.Name = "cboCmembersql";
            this.cboCmembersql.Size = new System.Drawing.Size(104, 20);
            this.cboCmembersql.TabIndex = 181;
            this.cboCmembersql.SelectedIndexChanged += new System.EventHandler(this.cboCmembersql_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Over;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(588, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 336;
            this.btnSearch.Text = "읽기";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(588, 41);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 337;
            this.btnSave.Text = "저장(&M)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(588, 70);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 338;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 관리자명칭정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(675, 353);
            this.Name = "관리자명칭정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "관리자 명칭 정의";
            this.Load += new System.EventHandler(this.구역명칭정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
