/*
 * Maintains the Hangjonjikdef table, where each row holds a name, a year, an office name, a
 * gender, a birth-date range, a list of target offices and two 0/1 flags. The grid DvLevel1 shows
 * the rows for the year chosen in cboSearchYear. Selecting a row copies its values into the edit
 * fields below the grid. The register, modify and delete buttons turn those fields into lists of
 * column/value DictionaryEntry pairs, which SQLStringBuilder renders as SQL and DataAccess.Execute
 * runs. After a successful write, FillLevel1 reloads the grid and reapplies its column layout, and
 * the handlers report exceptions through DisplayError instead of letting them escape the form.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Drawing;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.항존직후보검색
{
    /// <summary>
    /// Single-document form built on DimodeBaseSDI, which supplies the message helpers,
    /// DisplayError and the outer dimodeGroupBoxFill1 panel used in InitializeComponent.
    /// </summary>
    public class 항존직후보대상자명칭정의 : DimodeBaseSDI
    {
        private System.Windows.Forms.Label label11;
        private DimodeLabel dimodeLabel14;
        /// <summary>
        /// Year filter for the grid; changing it reloads the grid through
        /// cboSearchYear_SelectedIndexChanged.
        /// </summary>
        private DimodeComboBox cboSearchYear;
        /// <summary>
        /// Lists the definitions for the search year, one row per definition. The hidden column U
        /// holds the row key that modify and delete use.
        /// </summary>
        private DimodeDataGridView DvLevel1;
        private DimodeGroupBox gbLv1;
        /// <summary>
        /// Stored as attclose: 1 when checked, 0 when not.
        /// </summary>
        private DimodeCheckBox chkAttClose;
        private DimodeLabel dimodeLabel18;
        private DimodeLabel dimodeLabel5;
        /// <summary>
        /// Year of the definition being edited, kept separate from the search year so a row can be
        /// saved under another year.
        /// </summary>
        private DimodeComboBox cboAttYear;
        private DimodeLabel lbLv1Name;
        private DimodeTextBox txtLv1Name;
        private DimodeFlatButton btnLv1Clear;
        private DimodeFlatButton btnLv1New;
        private DimodeFlatButton btnLv1Delete;
        private DimodeFlatButton btnLv1Modify;
        private DimodeComboBox cboCvname;
        /// <summary>
        /// Stored as saveyn: 1 when checked, 0 when not. It is checked by default on load and after
        /// clearing.
        /// </summary>
        private DimodeCheckBox chkSaveyn;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox cboGender;
        /// <summary>
        /// Lower bound of the birth-date range; its value is read and written as the string
        /// timeDateValue.
        /// </summary>
        private DimodeTimePicker timeBIRTH1;
        private DimodeLabel dimodeLabel2;
        private DimodeTimePicker timeBIRTH2;
        private DimodeLabel dimodeLabel15;
        private DimodeLabel dimodeLabel58;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeFlatButton btnClose;
        private DimodeLabel dimodeLabel3;
        /// <summary>
        /// Multi-select list of target offices. Its Text joins the checked items with ", "
        /// (ValueSeparator) and is stored as TAERGETCVNAME.
        /// </summary>
        private DimodeCheckedComboBox cboTargetCvname;
        private DimodeFlatButton btnEducation;
        private DimodeFlatButton btnAge;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 항존직후보대상자명칭정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Registers a new definition. The name, year and office name are required. The name is
        /// checked only for zero length, so a name made only of spaces passes, while the year and
        /// office name are trimmed before the empty check.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtLv1Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }

                if (cboAttYear.Text.Trim().Equals(""))
                {
                    InformationMessage("년도는 반드시 입력하셔야 합니다.");
                    return;
                }

                if (cboCvname.Text.Trim().Equals(""))
                {
                    InformationMessage("직분 명칭은 반드시 입력하셔야 합니다.");
                    return;
                }

                // Duplicate check: counts existing rows with the same NAME, HCVNAME and hyear. A
                // name may therefore repeat under another year or office name.
                ArrayList argList1 = new ArrayList();
                argList1.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                argList1.Add(new DictionaryEntry("HCVNAME", this.cboCvname.Text));
                // Apostrophes are stripped from the year before it is placed in the WHERE clause,
                // and the insert below strips them the same way.
                argList1.Add(new DictionaryEntry("hyear", this.cboAttYear.Text.Replace("'", "")));
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select COUNT(*) from Hangjonjikdef");
                sb.AppendLine(SQLStringBuilder.GetWhere(argList1, SQLStringBuilder.AndOr.And));
                int CNT = 0;
                CNT = Code.GetNumberFromDataBaseType2(sb.ToString());
                if (CNT > 0)
                {
                    InformationMessage("[" + txtLv1Name.Text + "]는 이미 등록된 명칭입니다.!");
                    return;
                }

                // Insert values: the logged-in user's id and name are recorded only here, and the
                // modify handler does not rewrite them.
                ArrayList argList = new ArrayList();
                argList.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                argList.Add(new DictionaryEntry("USER_ID", Constants.Login.USERPID));
                argList.Add(new DictionaryEntry("USER_NAME", Constants.Login.USERNAME));
                argList.Add(new DictionaryEntry("hyear", this.cboAttYear.Text.Replace("'", "")));
                argList.Add(new DictionaryEntry("HCVNAME", this.cboCvname.Text));
                argList.Add(new DictionaryEntry("gender", this.cboGender.Text));
                argList.Add(new DictionaryEntry("BIRTH1", this.timeBIRTH1.timeDateValue));
                argList.Add(new DictionaryEntry("BIRTH2", this.timeBIRTH2.timeDateValue));
                argList.Add(new DictionaryEntry("TAERGETCVNAME", this.cboTargetCvname.Text));
                if (chkAttClose.Checked)
                {
                    argList.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    argList.Add(new DictionaryEntry("attclose", 0));
                }

                if (chkSaveyn.Checked)
                {
                    argList.Add(new DictionaryEntry("saveyn", 1));
                }
                else
                {
                    argList.Add(new DictionaryEntry("saveyn", 0));
                }

                string strQry = SQLStringBuilder.GetInsertClause("Hangjonjikdef", argList);
                // The button caption is passed to DataAccess with the form name; zero affected
                // rows is turned into an exception so the catch below reports it.
                int excuteCount = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text);
                if (excuteCount == 0) throw new Exception("추가하기가 실패하였습니다.");

                // Reloading clears the grid selection, and ClearLv1Info then resets the fields for
                // the next entry.
                FillLevel1();
                ClearLv1Info();
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
        }

        /// <summary>
        /// Updates the selected definition in place, keyed by its U value. Unlike registration, it
        /// runs no duplicate check.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }

                // A missing or zero key returns without a message.
                decimal PID = Convert.ToDecimal(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                if (PID == 0)
                {
                    return;
                }

                ArrayList argList = new ArrayList();
                argList.Add(new DictionaryEntry("NAME", this.txtLv1Name.Text));
                argList.Add(new DictionaryEntry("hyear", this.cboAttYear.Text.Replace("'", "")));
                argList.Add(new DictionaryEntry("hcvname", this.cboCvname.Text.Replace("'", "")));
                argList.Add(new DictionaryEntry("gender", this.cboGender.Text));
                argList.Add(new DictionaryEntry("BIRTH1", this.timeBIRTH1.timeDateValue));
                argList.Add(new DictionaryEntry("BIRTH2", this.timeBIRTH2.timeDateValue));
                argList.Add(new DictionaryEntry("TAERGETCVNAME", this.cboTargetCvname.Text));
                if (chkAttClose.Checked)
                {
                    argList.Add(new DictionaryEntry("attclose", 1));
                }
                else
                {
                    argList.Add(new DictionaryEntry("attclose", 0));
                }

                if (chkSaveyn.Checked)
                {
                    argList.Add(new DictionaryEntry("saveyn", 1));
                }
                else
                {
                    argList.Add(new DictionaryEntry("saveyn", 0));
                }

                // Every update stamps updatetime with the current time from DimodeDate.
                argList.Add(new DictionaryEntry("updatetime", DimodeDate.GetCurrentDateTimeType1()));

                ArrayList argListWhere = new ArrayList();
                argListWhere.Add(new DictionaryEntry("U", DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                // The key is kept so the same row can be found again after the grid is rebound.
                int LastPID = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                string strQry = SQLStringBuilder.GetUpdateClause("Hangjonjikdef", argList, argListWhere);
                int excuteCount = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text);
                if (excuteCount == 0) throw new Exception("수정하기가 실패하였습니다.");

                FillLevel1();
                // ColumnContainsIndex finds the row whose U equals the saved key. Setting
                // CurrentCell to its second cell reselects it and raises CurrentCellChanged, which
                // reloads the edit fields from the saved row.
                DvLevel1.CurrentCell = DvLevel1.Rows[DvLevel1.ColumnContainsIndex("U", LastPID.ToString())].Cells[1];
                InformationMessage("수정하였습니다.");
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected definition after confirmation. It first removes the Hangjonjikdef
        /// row by U, then every Hangjonjik_target row whose HangjonjikU equals that key.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                // The key is read before the confirmation dialog. Cancelling leaves both tables
                // untouched.
                int PID = Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["U"].Value.ToString()));
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result == DialogResult.OK)
                {
                    //삭제
                    #region Query
                    ArrayList argList = new ArrayList();
                    argList.Add(new DictionaryEntry("U", PID));

                    string strQry = SQLStringBuilder.GetDeleteClause("Hangjonjikdef", argList);
                    int excuteCount = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text);
                    
                    argList = new ArrayList();
                    argList.Add(new DictionaryEntry("HangjonjikU", PID));
                    strQry = SQLStringBuilder.GetDeleteClause("Hangjonjik_target", argList);
                    excuteCount = DataAccess.Execute(strQry, this.Name, ((DimodeFlatButton)sender).Text);
                    #endregion

                    FillLevel1();
                    ClearLv1Info();

                    InformationMessage("삭제하였습니다.");
                }
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
            finally
            {
            }
        }

        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            ClearLv1Info();
        }

        /// <summary>
        /// Resets the edit fields to the defaults used for a new entry. The year list is refilled
        /// and set to the server's year, and the modify flag defaults to checked.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtLv1Name.Text = string.Empty;
                chkAttClose.Checked = false;

                DefineLists.FillYears(ref cboAttYear);
                cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                
                cboCvname.Text = string.Empty;
                cboCvname.SelectedIndex = -1;

                cboGender.Text = string.Empty;
                cboGender.SelectedIndex = -1;

                chkSaveyn.Checked = true;
                timeBIRTH1.timeDateValue = string.Empty;
                timeBIRTH2.timeDateValue = string.Empty;

                cboTargetCvname.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the definitions for the search year into the grid, newest year first and then by
        /// name.
        /// </summary>
        private void FillLevel1()
        {
            try
            {
                ArrayList argList = new ArrayList();
                StringBuilder sb = new StringBuilder();
                // The column list, the FROM clause and the HYEAR filter are added only for users
                // with IS_ADMIN or IS_ATTADMIN.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    sb.AppendLine(" SELECT U, NAME ");
                    sb.AppendLine(", hyear ");
                    sb.AppendLine(", hcvname ");
                    sb.AppendLine(", gender ");
                    // BIRTHTOTAL joins the range bounds, so a row with only BIRTH1 of 19600101
                    // shows "19600101~".
                    sb.AppendLine(", ISNULL(BIRTH1, '') + '~' + ISNULL(BIRTH2, '') BIRTHTOTAL ");
                    sb.AppendLine(", isnull(attclose, 0) attclose ");
                    // Null or non-1 values of attclose show as blank. The raw attclose value is
                    // also selected for the checkbox in CurrentCellChanged.
                    sb.AppendLine(", CASE WHEN isnull(attclose, '0') = '1' THEN '종료' ");
                    sb.AppendLine("WHEN isnull(attclose, '0') <> '1' THEN '' ");
                    sb.AppendLine("ELSE ''  ");
                    sb.AppendLine("END AS 'ATTCLOSENAME' ");
                    sb.AppendLine(", isnull(saveyn, 0) saveyn ");
                    // The saveyn flag is shown as text; anything other than 1, including null,
                    // reads as not modifiable.
                    sb.AppendLine(", CASE WHEN isnull(saveyn, '0') = '1' THEN '수정가능' ");
                    sb.AppendLine("WHEN isnull(saveyn, '0') <> '1' THEN '수정불가' ");
                    sb.AppendLine("ELSE ''  ");
                    sb.AppendLine("END AS 'saveynname' ");
                    sb.AppendLine(", BIRTH1 ");
                    sb.AppendLine(", BIRTH2 ");
                    sb.AppendLine(", TAERGETCVNAME ");
                    sb.AppendLine(" FROM Hangjonjikdef");
                    argList.Add(new DictionaryEntry("HYEAR", this.cboSearchYear.Text));
                }

                sb.Append(SQLStringBuilder.GetWhere(argList, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" ORDER BY hyear desc, NAME ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString(), this.Name, "검색");
                // Binding a new table replaces the previous rows. Clearing CurrentCell leaves no
                // row selected, so the CurrentCellChanged handler returns without touching the
                // fields.
                DvLevel1.DataSource = ds.Tables[0];
                DvLevel1.CurrentCell = null;
                ApplyStyleLevel1();
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
        }

        /// <summary>
        /// Hides every column and then shows only the listed ones, placing them left to right with
        /// a running displayindex. The attclose, saveyn, BIRTH1 and BIRTH2 columns stay hidden but
        /// remain bound for CurrentCellChanged to read.
        /// </summary>
        private void ApplyStyleLevel1()
        {
            try
            {
                DvLevel1.SuspendLayout();
                DvLevel1.ColumnsInvisibleAll();

                // Each block below takes the next display position. Inserting or reordering a
                // block shifts every column after it.
                int displayindex = 0;

                #region "Hangjonjik"

                DvLevel1.Columns["U"].HeaderText = "ID";
                DvLevel1.Columns["U"].Visible = false;
                DvLevel1.Columns["U"].DisplayIndex = displayindex;
                DvLevel1.Columns["U"].Width = 55;
                displayindex++;

                DvLevel1.Columns["hyear"].HeaderText = "년도";
                DvLevel1.Columns["hyear"].Visible = true;
                DvLevel1.Columns["hyear"].DisplayIndex = displayindex;
                DvLevel1.Columns["hyear"].Width = 60;
                displayindex++;

                DvLevel1.Columns["NAME"].HeaderText = "명칭";
                DvLevel1.Columns["NAME"].Visible = true;
                DvLevel1.Columns["NAME"].DisplayIndex = displayindex;
                DvLevel1.Columns["NAME"].Width = 220;
                displayindex++;

                DvLevel1.Columns["hcvname"].HeaderText = "직분" + Environment.NewLine + "명칭";
                DvLevel1.Columns["hcvname"].Visible = true;
                DvLevel1.Columns["hcvname"].DisplayIndex = displayindex;
                DvLevel1.Columns["hcvname"].Width = 65;
                displayindex++;

                DvLevel1.Columns["gender"].HeaderText = "성별";
                DvLevel1.Columns["gender"].Visible = true;
                DvLevel1.Columns["gender"].DisplayIndex = displayindex;
                DvLevel1.Columns["gender"].Width = 65;
                displayindex++;

                DvLevel1.Columns["BIRTHTOTAL"].HeaderText = "생년월일";
                DvLevel1.Columns["BIRTHTOTAL"].Visible = true;
                DvLevel1.Columns["BIRTHTOTAL"].DisplayIndex = displayindex;
                DvLevel1.Columns["BIRTHTOTAL"].Width = 140;
                displayindex++;

                DvLevel1.Columns["ATTCLOSENAME"].HeaderText = "종료" + Environment.NewLine + "여부";
                DvLevel1.Columns["ATTCLOSENAME"].Visible = true;
                DvLevel1.Columns["ATTCLOSENAME"].DisplayIndex = displayindex;
                DvLevel1.Columns["ATTCLOSENAME"].Width = 65;
                displayindex++;

                DvLevel1.Columns["SAVEYNNAME"].HeaderText = "수정" + Environment.NewLine + "여부";
                DvLevel1.Columns["SAVEYNNAME"].Visible = true;
                DvLevel1.Columns["SAVEYNNAME"].DisplayIndex = displayindex;
                DvLevel1.Columns["SAVEYNNAME"].Width = 65;
                displayindex++;

                DvLevel1.Columns["TAERGETCVNAME"].HeaderText = "대상직분자";
                DvLevel1.Columns["TAERGETCVNAME"].Visible = true;
                DvLevel1.Columns["TAERGETCVNAME"].DisplayIndex = displayindex;
                DvLevel1.Columns["TAERGETCVNAME"].Width = 200;
                displayindex++;
                #endregion

                DvLevel1.ResumeLayout();
                // Sorting is turned off after the layout is applied.
                DvLevel1.SortDisable();
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
        }

        /// <summary>
        /// Copies the selected row into the edit fields. It returns at once when no row is current,
        /// as happens right after FillLevel1.
        /// </summary>
        private void DvLevel1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvLevel1.CurrentRow == null) return;

                this.txtLv1Name.Text = DvLevel1.CurrentRow.Cells["Name"].Value.ToString();
                this.cboAttYear.Text = DvLevel1.CurrentRow.Cells["hyear"].Value.ToString();

                this.cboCvname.Text = DvLevel1.CurrentRow.Cells["hcvname"].Value.ToString();

                this.cboGender.Text = DvLevel1.CurrentRow.Cells["gender"].Value.ToString();
                this.timeBIRTH1.timeDateValue = DvLevel1.CurrentRow.Cells["BIRTH1"].Value.ToString();
                this.timeBIRTH2.timeDateValue = DvLevel1.CurrentRow.Cells["BIRTH2"].Value.ToString();

                // GetZero turns an empty flag cell into zero, so only a stored 1 checks the box.
                if (Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["attclose"].Value)).Equals(1))
                {
                    this.chkAttClose.Checked = true;
                }
                else
                {
                    this.chkAttClose.Checked = false;
                }

                if (Convert.ToInt32(Code.GetZero(DvLevel1.CurrentRow.Cells["saveyn"].Value)).Equals(1))
                {
                    this.chkSaveyn.Checked = true;
                }
                else
                {
                    this.chkSaveyn.Checked = false;
                }

                this.cboTargetCvname.Text = string.Empty;

                // The stored list is split on commas and each part is trimmed before matching. For
                // example, "장로, 권사" splits to "장로" and " 권사", and both items end up checked.
                string[] strTargetCvname = DvLevel1.CurrentRow.Cells["TAERGETCVNAME"].Value.ToString().Split(',');
                ArrayList arrString = new ArrayList(strTargetCvname);

                // All items are unchecked first, so items checked for the previously selected row
                // do not carry over.
                for (int n = 0; n < cboTargetCvname.Items.Count; n++)
                {
                    cboTargetCvname.SetItemChecked(n, false);
                }

                for (int i = 0; i < arrString.Count; i++)
                {
                    for (int j = 0; j < cboTargetCvname.Items.Count; j++)
                    {
                        if (cboTargetCvname.Items[j].ToString().Equals(arrString[i].ToString().Trim()))
                        {
                            cboTargetCvname.SetItemChecked(j, true);
                            // Stops at the first matching item, so each stored name checks at most
                            // one entry.
                            break;
                        }
                    }
                }
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Prepares the lookup lists and loads the grid. Both year lists start at the server's
        /// year, the gender list and target-office list come from DefineLists, and the office-name
        /// list is fixed.
        /// </summary>
        private void 항존직후보대상자명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                this.chkSaveyn.Checked = true;
                DefineLists.FillYears(ref cboAttYear);
                cboAttYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());
                DefineLists.FillYears(ref cboSearchYear);
                // Selecting the search year can raise SelectedIndexChanged, which already calls
                // FillLevel1. The call at the end of this handler loads the grid either way.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

                DefineLists.FillSexList(ref cboGender);
                DefineLists.FillDefineItemLv1ListType1(ref cboTargetCvname, IxveNix.Win.Constants.TblNm.VD);

                FillHangjonjikCvname(ref cboCvname);

                FillLevel1();
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the grid whenever a different search year is selected.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillLevel1();
            }
            catch (Exception dbex)
            {
                DisplayError(this.Name, dbex.Message, dbex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the office-name list with a blank first entry and three fixed titles. The blank
        /// entry can be picked, but registration rejects it.
        /// </summary>
        private void FillHangjonjikCvname(ref DimodeComboBox Combo)
        {
            try
            {
                Combo.Items.Clear();
                Combo.Items.Add("");
                Combo.Items.Add("장로");
                Combo.Items.Add("권사");
                Combo.Items.Add("안수집사");
            }
            finally
            {
            }
        }

        private void timeBIRTH1_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            
        }

        private void timeBIRTH2_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the education-course form as a modal dialog. Nothing is read back from it.
        /// </summary>
        private void btnEducation_Click(object sender, EventArgs e)
        {
            DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1 cmd = new DimodeChurch.Forms.항존직후보검색.항존직후보교육과정1();
            cmd.ShowDialog();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        /// <summary>
        /// Opens the age calculator as a modal dialog. Only when it closes with OK are its _start
        /// and _end values copied into the birth-date range fields.
        /// </summary>
        private void btnAge_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeChurch.Forms.검색.만나이계산기 cmd = new DimodeChurch.Forms.검색.만나이계산기();

                DialogResult dr = cmd.ShowDialog();

                if (dr == DialogResult.OK)
                {
                    this.timeBIRTH1.timeDateValue = cmd._start;
                    this.timeBIRTH2.timeDateValue = cmd._end;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Releases the designer container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, lays out and nests the controls, and wires the grid, combo, button, date-picker
        /// and Load handlers. dimodeGroupBoxFill1 is not one of this class's fields and is
        /// configured as an inherited control.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label11 = new System.Windows.Forms.Label();
            this.dimodeLabel14 = new DimodeLabel();
            this.cboSearchYear = new DimodeComboBox();
            this.DvLevel1 = new DimodeDataGridView();
            this.gbLv1 = new DimodeGroupBox();
            this.btnAge = new DimodeFlatButton();
            this.btnEducation = new DimodeFlatButton();
            this.cboTargetCvname = new DimodeCheckedComboBox();
            this.dimodeLabel3 = new DimodeLabel();
            this.btnClose = new DimodeFlatButton();
            this.dimodeLabel15 = new DimodeLabel();
            this.timeBIRTH2 = new DimodeTimePicker();
            this.dimodeLabel2 = new DimodeLabel();
            this.timeBIRTH1 = new DimodeTimePicker();
            this.cboGender = new DimodeComboBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.chkSaveyn = new DimodeCheckBox();
            this.btnLv1Clear = new DimodeFlatButton();
            this.btnLv1New = new DimodeFlatButton();
            this.btnLv1Delete = new DimodeFlatButton();
            this.btnLv1Modify = new DimodeFlatButton();
            this.cboCvname = new DimodeComboBox();
            this.chkAttClose = new DimodeCheckBox();
            this.dimodeLabel18 = new DimodeLabel();
            this.dimodeLabel5 = new DimodeLabel();
            this.cboAttYear = new DimodeComboBox();
            this.lbLv1Name = new DimodeLabel();
            this.txtLv1Name = new DimodeTextBox();
            this.dimodeLabel58 = new DimodeLabel();
            this.dimodeGroupBox1 = new DimodeGroupBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.ShadowThickness = 1;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(836, 738);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label11.Location = new System.Drawing.Point(12, 51);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(784, 1);
            this.label11.TabIndex = 400;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.White;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(57, 17);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel14.TabIndex = 399;
            this.dimodeLabel14.Text = "검색년도";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // cboSearchYear
            // 
            this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(136, 19);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(105, 20);
            this.cboSearchYear.TabIndex = 398;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);
            // 
            // DvLevel1
            // 
            this.DvLevel1.AllowUserToAddRows = false;
            this.DvLevel1.AllowUserToDeleteRows = false;
            this.DvLevel1.AllowUserToResizeRows = false;
            this.DvLevel1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLevel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLevel1.ColumnHeadersDefaultCellStyle = headerStyle;
            this.DvLevel1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLevel1.ContextUse_Excel = false;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLevel1.DefaultCellStyle = cellStyle;
            this.DvLevel1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLevel1.Location = new System.Drawing.Point(11, 61);
            this.DvLevel1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLevel1.MultiSelect = false;
            this.DvLevel1.Name = "DvLevel1";
            this.DvLevel1.ReadOnly = true;
            this.DvLevel1.RowHeadersVisible = false;
            this.DvLevel1.RowTemplate.Height = 23;
            this.DvLevel1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLevel1.Size = new System.Drawing.Size(788, 203);
            this.DvLevel1.StandardTab = true;
            this.DvLevel1.TabIndex = 401;
            this.DvLevel1.TabStop = false;
            this.DvLevel1.CurrentCellChanged += new System.EventHandler(this.DvLevel1_CurrentCellChanged);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.btnAge);
            this.gbLv1.Controls.Add(this.btnEducation);
            this.gbLv1.Controls.Add(this.cboTargetCvname);
            this.gbLv1.Controls.Add(this.dimodeLabel3);
            this.gbLv1.Controls.Add(this.btnClose);
            this.gbLv1.Controls.Add(this.dimodeLabel15);
            this.gbLv1.Controls.Add(this.timeBIRTH2);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.timeBIRTH1);
            this.gbLv1.Controls.Add(this.cboGender);
            this.gbLv1.Controls.Add(this.dimodeLabel1);
            this.gbLv1.Controls.Add(this.chkSaveyn);
            this.gbLv1.Controls.Add(this.btnLv1Clear);
            this.gbLv1.Controls.Add(this.btnLv1New);
            this.gbLv1.Controls.Add(this.btnLv1Delete);
            this.gbLv1.Controls.Add(this.btnLv1Modify);
            this.gbLv1.Controls.Add(this.cboCvname);
            this.gbLv1.Controls.Add(this.chkAttClose);
            this.gbLv1.Controls.Add(this.dimodeLabel18);
            this.gbLv1.Controls.Add(this.dimodeLabel5);
            this.gbLv1.Controls.Add(this.cboAttYear);
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "정보";
            this.gbLv1.Location = new System.Drawing.Point(12, 271);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(787, 420);
            this.gbLv1.TabIndex = 402;
            // 
            // btnAge
            // 
            this.btnAge.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnAge.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnAge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAge.ForeColor = System.Drawing.Color.White;
            this.btnAge.Location = new System.Drawing.Point(506, 130);
            this.btnAge.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnAge.Name = "btnAge";
            this.btnAge.Size = new System.Drawing.Size(50, 27);
            this.btnAge.TabIndex = 414;
            this.btnAge.Text = "나이";
            this.btnAge.UseVisualStyleBackColor = false;
            this.btnAge.Click += new System.EventHandler(this.btnAge_Click);
            // 
            // btnEducation
            // 
            this.btnEducation.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnEducation.ButtonType = DimodeFlatButton.BtnType.Search;
            this.btnEducation.FlatAppearance.BorderSize = 0;
            this.btnEducation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEducation.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEducation.ForeColor = System.Drawing.Color.White;
            this.btnEducation.Location = new System.Drawing.Point(11, 235);
            this.btnEducation.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnEducation.Name = "btnEducation";
            this.btnEducation.Size = new System.Drawing.Size(150, 40);
            this.btnEducation.TabIndex = 413;
            this.btnEducation.Text = "교육명칭선택";
            this.btnEducation.UseVisualStyleBackColor = false;
            this.btnEducation.Click += new System.EventHandler(this.btnEducation_Click);
            // 
            // cboTargetCvname
            // 
            this.cboTargetCvname.BackColor = System.Drawing.SystemColors.Window;
            this.cboTargetCvname.CheckOnClick = true;
            this.cboTargetCvname.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboTargetCvname.DropDownHeight = 1;
            this.cboTargetCvname.FormattingEnabled = true;
            this.cboTargetCvname.IntegralHeight = false;
            this.cboTargetCvname.ItemHeight = 16;
            this.cboTargetCvname.Location = new System.Drawing.Point(89, 99);
            this.cboTargetCvname.MaxDropDownItems = 15;
            this.cboTargetCvname.Name = "cboTargetCvname";
            this.cboTargetCvname.Size = new System.Drawing.Size(413, 22);
            this.cboTargetCvname.TabIndex = 377;
            this.cboTargetCvname.UpListPosition = false;
            this.cboTargetCvname.ValueSeparator = ", ";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(4, 99);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(75, 22);
            this.dimodeLabel3.TabIndex = 376;
            this.dimodeLabel3.Text = "대상직분자";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(173, 183, 192);
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(321, 193);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 36);
            this.btnClose.TabIndex = 375;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel15.Location = new System.Drawing.Point(412, 137);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel15.TabIndex = 374;
            this.dimodeLabel15.Text = "~";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // timeBIRTH2
            // 
            this.timeBIRTH2.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH2.Location = new System.Drawing.Point(434, 133);
            this.timeBIRTH2.Name = "timeBIRTH2";
            this.timeBIRTH2.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH2.TabIndex = 373;
            this.timeBIRTH2.timeDateValue = "";
            this.timeBIRTH2.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH2_userEventHandler_DateChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.White;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(279, 132);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(60, 22);
            this.dimodeLabel2.TabIndex = 372;
            this.dimodeLabel2.Text = "생년월일";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // timeBIRTH1
            // 
            this.timeBIRTH1.BackColor = System.Drawing.Color.Transparent;
            this.timeBIRTH1.Location = new System.Drawing.Point(342, 133);
            this.timeBIRTH1.Name = "timeBIRTH1";
            this.timeBIRTH1.Size = new System.Drawing.Size(68, 21);
            this.timeBIRTH1.TabIndex = 371;
            this.timeBIRTH1.timeDateValue = "";
            this.timeBIRTH1.userEventHandler_DateChanged += new System.EventHandler(this.timeBIRTH1_userEventHandler_DateChanged);
            // 
            // cboGender
            // 
            this.cboGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Location = new System.Drawing.Point(89, 133);
            this.cboGender.Name = "cboGender";
            this.cboGender.Size = new System.Drawing.Size(102, 20);
            this.cboGender.TabIndex = 370;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.White;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(4, 132);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(49, 22);
            this.dimodeLabel1.TabIndex = 368;
            this.dimodeLabel1.Text = " 성별";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // chkSaveyn
            // 
            this.chkSaveyn.AutoSize = true;
            this.chkSaveyn.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveyn.CheckedByStar = "";
            this.chkSaveyn.CheckedByYN = "N";
            this.chkSaveyn.Location = new System.Drawing.Point(167, 163);
            this.chkSaveyn.Name = "chkSaveyn";
            this.chkSaveyn.Size = new System.Drawing.Size(72, 16);
            this.chkSaveyn.TabIndex = 367;
            this.chkSaveyn.Text = "수정여부";
            this.chkSaveyn.UseVisualStyleBackColor = true;
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackColor = System.Drawing.Color.FromArgb(124, 157, 188);
            this.btnLv1Clear.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(240, 193);
            this.btnLv1Clear.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Clear.TabIndex = 15;
            this.btnLv1Clear.Text = "조건지움";
            this.btnLv1Clear.UseVisualStyleBackColor = false;
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1New.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(9, 193);
            this.btnLv1New.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(75, 36);
            this.btnLv1New.TabIndex = 12;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.UseVisualStyleBackColor = false;
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1Delete.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(163, 193);
            this.btnLv1Delete.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Delete.TabIndex = 14;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.UseVisualStyleBackColor = false;
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackColor = System.Drawing.Color.FromArgb(42, 97, 151);
            this.btnLv1Modify.ButtonType = DimodeFlatButton.BtnType.Normal;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(86, 193);
            this.btnLv1Modify.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(75, 36);
            this.btnLv1Modify.TabIndex = 13;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.UseVisualStyleBackColor = false;
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // cboCvname
            // 
            this.cboCvname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCvname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCvname.FormattingEnabled = true;
            this.cboCvname.Location = new System.Drawing.Point(342, 67);
            this.cboCvname.Name = "cboCvname";
            this.cboCvname.Size = new System.Drawing.Size(100, 20);
            this.cboCvname.TabIndex = 366;
            this.cboCvname.TabStop = false;
            // 
            // chkAttClose
            // 
            this.chkAttClose.AutoSize = true;
            this.chkAttClose.BackColor = System.Drawing.Color.Transparent;
            this.chkAttClose.CheckedByStar = "";
            this.chkAttClose.CheckedByYN = "N";
            this.chkAttClose.Location = new System.Drawing.Point(89, 163);
            this.chkAttClose.Name = "chkAttClose";
            this.chkAttClose.Size = new System.Drawing.Size(72, 16);
            this.chkAttClose.TabIndex = 8;
            this.chkAttClose.Text = "종료여부";
            this.chkAttClose.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.BackColor = System.Drawing.Color.White;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel18.Location = new System.Drawing.Point(276, 66);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(60, 22);
            this.dimodeLabel18.TabIndex = 365;
            this.dimodeLabel18.Text = "직분명칭";
            this.dimodeLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.White;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(9, 66);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(30, 22);
            this.dimodeLabel5.TabIndex = 314;
            this.dimodeLabel5.Text = "년도";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // cboAttYear
            // 
            this.cboAttYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAttYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAttYear.FormattingEnabled = true;
            this.cboAttYear.Location = new System.Drawing.Point(89, 67);
            this.cboAttYear.Name = "cboAttYear";
            this.cboAttYear.Size = new System.Drawing.Size(102, 20);
            this.cboAttYear.TabIndex = 3;
            this.cboAttYear.TabStop = false;
            // 
            // lbLv1Name
            // 
            this.lbLv1Name.AutoSize = true;
            this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1Name.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbLv1Name.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbLv1Name.Location = new System.Drawing.Point(9, 39);
            this.lbLv1Name.Name = "lbLv1Name";
            this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv1Name.TabIndex = 22;
            this.lbLv1Name.Text = "명칭";
            this.lbLv1Name.UseCustomBorder = false;
            // 
            // txtLv1Name
            // 
            this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Name.Location = new System.Drawing.Point(89, 37);
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new System.Drawing.Size(413, 21);
            this.txtLv1Name.TabIndex = 2;
            this.txtLv1Name.TabStop = false;
            this.txtLv1Name.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel58
            // 
            this.dimodeLabel58.BackColor = System.Drawing.Color.FromArgb(71, 84, 118);
            this.dimodeLabel58.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel58.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel58.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimodeLabel58.Font = new System.Drawing.Font("굴림", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel58.ForeColor = System.Drawing.Color.White;
            this.dimodeLabel58.Location = new System.Drawing.Point(0, 0);
            this.dimodeLabel58.Name = "dimodeLabel58";
            this.dimodeLabel58.Size = new System.Drawing.Size(836, 38);
            this.dimodeLabel58.TabIndex = 491;
            this.dimodeLabel58.Text = "항존직 후보 검색명칭 정의";
            this.dimodeLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel58.UseCustomBorder = false;
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.gbLv1);
            this.dimodeGroupBox1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBox1.Controls.Add(this.DvLevel1);
            this.dimodeGroupBox1.Controls.Add(this.label11);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 41);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 2;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(810, 697);
            this.dimodeGroupBox1.TabIndex = 403;
            // 
            // 항존직후보대상자명칭정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(836, 738);
            this.Controls.Add(this.dimodeLabel58);
            this.Name = "항존직후보대상자명칭정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.항존직후보대상자명칭정의_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeLabel58, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvLevel1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
