/*
 * Saves, changes and deletes activity-history entries shown in the DvHistoryGroup grid, and closes
 * the form. Each write gathers form or grid values into an ArrayList of DictionaryEntry
 * column/value pairs, has SQLStringBuilder turn it into SQL, and runs it through
 * DataAccess.Execute, which returns the affected row count. When StDf.USEPSRVNAMEYN is "Y", the
 * role chosen in comboJD is also written to, or cleared from, the TblNm.P record with the same ID,
 * under rules that depend on StDf.C_ENV. After each change the grid is reloaded with
 * FillHistoryGroupInfo_Prev. When a user ID is typed, the save and edit buttons first create a
 * login account through SetAddWd.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Timers;
using System.Windows.Forms;
using DimodeChurch.Forms.관리자;
using FastReport.Data;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Font = System.Drawing.Font;

namespace DimodeChurch.Forms.활동
{
    public partial class 활동입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Inserts one TblNm.G row from the form fields, may copy the role onto TblNm.P, then
        /// reloads the grid and puts the current cell on the new entry. Every exception is caught
        /// here and shown with DisplayError, so it never reaches btnNew_Click, which carries on
        /// after this call either way.
        /// </summary>
        private void SetAddG()
        {

            try
            {
                // An activity name must be picked in the first list, because -1 means nothing is
                // selected there.
                if (listCGName.SelectedIndex == -1)
                {
                    InformationMessage("활동 명칭을 선택해 주세요.");
                    return;
                }

                // The key values are copied now because ClearIdName later empties the fields. The
                // final loop needs them to find the inserted row in the reloaded grid.
                var id = txtID.Text;
                var name = txtName.Text;
                var srvname = comboJD.Text;
                var movedday = timeMovedDay.timeDateValue;
                var gid = txtCode.Text;
                // Stops before any SQL is built when CheckIdName returns false.
                if (!CheckIdName()) return;

                // Each DictionaryEntry pairs a column name with its value, and the whole list
                // becomes the column list of the INSERT.
                var A = new ArrayList();
                // ID is left out of the insert when the box is empty. Otherwise the text must
                // parse as a decimal, or Convert.ToDecimal throws and the catch shows the error.
                if (!txtID.Text.Equals("")) A.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                A.Add(new DictionaryEntry("NAME", txtName.Text));
                A.Add(new DictionaryEntry("GID", txtCode.Text));

                // PRGGBN depends on which range the trimmed group code falls in, tested in this
                // order. The TRANGECODE range gives "1", or "2" when chkSrange is checked. The
                // TSCHOOLCODE range gives "3" and the TYOUTHCODE range gives "4". Any other code
                // gets an empty string, and a code in several ranges takes the first match.
                var codeGroup = txtCode.Text.Trim();
                var aa = Code.CodeContain(codeGroup, StDf.TRANGECODEFROM, StDf.TRANGECODETO);
                if (aa)
                {
                    if(chkSrange.Checked)
                    {
                        A.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        A.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                    
                }
                else if (Code.CodeContain(codeGroup, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    A.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (Code.CodeContain(codeGroup, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    A.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {

                    A.Add(new DictionaryEntry("PRGGBN", ""));
                }
                // The five lists fill CGNAME1 to CGNAME5 from their Text, so a list with nothing
                // selected contributes whatever Text it holds.
                A.Add(new DictionaryEntry("CGNAME1", listCGName.Text));
                A.Add(new DictionaryEntry("CGNAME2", listCGName1.Text));
                A.Add(new DictionaryEntry("CGNAME3", listCGName2.Text));
                A.Add(new DictionaryEntry("CGNAME4", listCGName3.Text));
                A.Add(new DictionaryEntry("CGNAME5", listCGName4.Text));
                A.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
                // MOVEDDAY is stored as the control's text value. btnNew_Click fills it with
                // StDf.ServerYearMonth10 when it is blank, before calling here.
                A.Add(new DictionaryEntry("MOVEDDAY", timeMovedDay.timeDateValue));
                A.Add(new DictionaryEntry("YEAR", cboYear.Text));
                // ENDDAY is the last day of the chosen year, made by appending "-12-31" to the
                // year text. An empty year gives just "-12-31".
                A.Add(new DictionaryEntry("ENDDAY", cboYear.Text + "-12-31"));
                // New rows always start with DELETE_FLAG "S".
                A.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                if (chkAuth_Flag.Checked)
                {
                    A.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    A.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                }
                // The closing day is taken as entered; unlike MOVEDDAY, a blank value gets no
                // default.
                A.Add(new DictionaryEntry("closeday", timeCloseday.timeDateValue));
                // SRVORD is the order number DefineLists.GetJdOrd returns for the trimmed role
                // text, while SRVNAME above keeps the untrimmed text.
                A.Add(new DictionaryEntry("SRVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
                string sql = SQLStringBuilder.GetInsertClause(TblNm.G, A);
                // Besides the SQL, Execute gets the form Name, an action label and the entered ID
                // and name.
                int rowsAffected = DataAccess.Execute(sql, Name, "등록", txtID.Text, txtName.Text);
                // A zero count is turned into an exception, so the catch reports it and all the
                // refresh steps below are skipped.
                if (rowsAffected == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                // The role is copied onto the main record (TblNm.P) only when USEPSRVNAMEYN is
                // "Y". It is also only copied for group codes in the TRANGECODE range. In the
                // "landerel" environment it is further limited to entries for the current server
                // year. The "elleto" environment never copies it.
                if(StDf.USEPSRVNAMEYN.Equals("Y"))
                {
                    if(StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if(cboYear.Text.Equals(DimodeDate.GetServerYear()))
                        {
                            if (Code.CodeContain(txtCode.Text.Trim(), StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                            {
                                var A1 = new ArrayList();
                                A1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                A1.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
                                // The role is written only when the converted ID is not 0, so a
                                // zero ID skips the TblNm.P update.
                                var prid = Convert.ToDecimal(Code.GetZero(txtID.Text));

                                var W1 = new ArrayList();
                                W1.Add(new DictionaryEntry("ID", prid));
                                // W1 always holds one entry at this point, so prid != 0 is the
                                // test that decides.
                                if (W1.Count > 0 && prid != 0)
                                {
                                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W1);
                                    // Unlike the insert above, a zero count from this update
                                    // raises no error.
                                    rowsAffected = DataAccess.Execute(sql, Name, "등록", txtID.Text, txtName.Text);
                                }
                            }

                        }
                    }
                    else if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    {

                    }
                    else
                    {
                        // Outside the two named environments there is no year check, so the role
                        // is copied for any selected year.
                        if (Code.CodeContain(txtCode.Text.Trim(), StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                        {
                            var A1 = new ArrayList();
                            A1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                            A1.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
                            var prid = Convert.ToDecimal(Code.GetZero(txtID.Text));
                            var W1 = new ArrayList();
                            W1.Add(new DictionaryEntry("ID", prid));
                            if (W1.Count > 0 && prid != 0)
                            {
                                sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W1);
                                rowsAffected = DataAccess.Execute(sql, Name, "등록", txtID.Text, txtName.Text);
                            }
                        }
                    }
                }

                // The reload rebinds the grid, so the current cell is first put on the last row.
                // The order-specific choice below replaces it when the grid holds a non-empty
                // DataTable. With zero rows the index is -1, the indexer throws, and the catch
                // reports it.
                FillHistoryGroupInfo_Prev();
                DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.Rows.Count - 1].Cells[0];
                // With chkContinueSrvname checked, the role stays selected for the next entry;
                // otherwise the combo is cleared.
                if (!chkContinueSrvname.Checked)
                {
                    comboJD.SelectedIndex = -1;
                }
                ClearIdName();
                txtName.Focus();
                lblStatus.Text = "등록하였습니다.";
                // The rest needs the grid bound to a DataTable with rows. Any other source, or an
                // empty table, ends here with the status text already set.
                var dt = DvHistoryGroup.DataSource as DataTable;
                if (dt == null) return;
                if (dt.Rows.Count == 0) return;
                // The cboOrder text decides which row becomes current: "입력순서(최근)" selects the
                // first row, "입력순서" the last, and any other order searches the rows by value.
                if (cboOrder.Text == "입력순서(최근)")
                {
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[0].Cells[0];
                }
                else if (cboOrder.Text == "입력순서")
                {
                    int no = DvHistoryGroup.Rows.Count - 1;
                    DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[no].Cells[0];
                }
                else
                {
                    // Rows with a null ID, NAME, SRVNAME or GID are skipped, and a null MOVEDDAY
                    // is compared as an empty string. The first row whose five values all match
                    // the saved ones becomes current. If none match, the current cell stays on the
                    // last row.
                    foreach (DataGridViewRow row in DvHistoryGroup.Rows)
                    {
                        var _id = row.Cells["ID"].Value;
                        var _name = row.Cells["NAME"].Value;
                        var _srvname = row.Cells["SRVNAME"].Value;
                        var _movedday = row.Cells["MOVEDDAY"].Value;
                        var _gid = row.Cells["GID"].Value;
                        if (_id == DBNull.Value) { continue; }
                        if (_name == DBNull.Value) { continue; }
                        if (_srvname == DBNull.Value) { continue; }
                        if (_gid == DBNull.Value) { continue; }
                        if (_movedday == DBNull.Value) _movedday = string.Empty;
                        // Values are compared as strings with Equals, which is ordinal and
                        // case-sensitive. Text that differs only in letter case or leading zeros
                        // does not match.
                        if (id.Equals(_id.ToString()) && name.Equals(_name.ToString())
                            && srvname.Equals(_srvname.ToString())
                            && movedday.Equals(_movedday.ToString()) && gid.Equals(_gid.ToString()))
                        {
                            DvHistoryGroup.CurrentCell = row.Cells[0];
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown against the form Name and is not rethrown.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Requires a role, and gives a blank moved day the server default. It creates a login
        /// account when a user ID is entered, then calls SetAddG and clears the credential boxes.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The role is checked after trimming here, but untrimmed in btnModify_Click.
                if (comboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책란이 비어 있습니다.");
                    return;
                }
                if (timeMovedDay.timeDateValue.Trim().Equals(""))
                {
                    timeMovedDay.timeDateValue = StDf.ServerYearMonth10;
                }
                // The account checks apply only when a user ID is typed. A person ID is required,
                // PasswordAdvisor.CheckStrength must return at least 4, and neither the user ID
                // nor the person ID may already have an account. Any failed check returns before
                // anything is written.
                if(!txtUserID.Text.Trim().Equals(""))
                {
                    if (txtID.Text.Equals(""))
                    {
                        InformationMessage("교번을 확인해 주세요.");
                        return;
                    }
                    var intScore = PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                    if (intScore < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
                    if (사용자관리.isWdByUserid(txtUserID.Text.Trim()))
                    {
                        InformationMessage(txtUserID.Text.Trim() + "로 등록된 계정 정보가 있습니다.");
                        txtUserID.Focus();
                        return;
                    }
                    if (사용자관리.isWdBypid(txtID.Text.Trim()))
                    {
                        InformationMessage(txtID.Text.Trim() + "로 등록된 계정 정보가 있습니다.");
                        txtID.Focus();
                        return;
                    }
                    // SetAddWd runs first, and nothing in this method reverses it if SetAddG later
                    // fails.
                    SetAddWd();
                }
                SetAddG();
                // These lines run even when SetAddG has reported an error, because SetAddG handles
                // its own exceptions.
                txtUserID.Text = "";
                txtPassword.Text = "";
                Dirty = true;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Updates the TblNm.G row whose U value matches the current grid row, using the form
        /// fields, and then applies the same TblNm.P role rules as SetAddG.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {

                // A current row and a role are required. A blank moved day gets its default before
                // the confirmation, so it stays filled in even if the user cancels.
                if (DvHistoryGroup.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                if (comboJD.Text.Equals(""))
                {
                    InformationMessage("직책란이 비어 있습니다.");
                    return;
                }
                if (timeMovedDay.timeDateValue.Trim().Equals(""))
                {
                    timeMovedDay.timeDateValue = StDf.ServerYearMonth10;
                }
                // More than one selected row is refused, because the update below targets
                // CurrentRow alone.
                if (DvHistoryGroup.SelectedRows.Count > 1)
                {
                    InformationMessage("선택된 1건만 수정할 수 있습니다.");
                    return;
                }

                // The confirmation comes before CheckIdName and the account checks, so the user
                // can still be stopped by a validation message after agreeing.
                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;
                if (!CheckIdName()) return;
                // The account rules are the same as in btnNew_Click; only the message wording
                // differs.
                if (!txtUserID.Text.Trim().Equals(""))
                {
                    if (txtID.Text.Equals(""))
                    {
                        InformationMessage("교번을 확인해 주세요.");
                        return;
                    }
                    var intScore = PasswordAdvisor.CheckStrength(txtPassword.Text.Trim());
                    if (intScore < 4)
                    {
                        InformationMessage("쉬운 비밀번호입니다. 영문자, 숫자, 특수문자들을 혼합하여 비밀번호를 설정하여 주세요.");
                        return;
                    }
                    if (사용자관리.isWdByUserid(txtUserID.Text.Trim()))
                    {
                        InformationMessage(txtUserID.Text.Trim() + "로 등록된 정보가 있습니다.");
                        txtUserID.Focus();
                        return;
                    }
                    if (사용자관리.isWdBypid(txtID.Text.Trim()))
                    {
                        InformationMessage(txtID.Text.Trim() + "로 등록된 정보가 있습니다.");
                        txtID.Focus();
                        return;
                    }
                    SetAddWd();
                }
                // The column list matches SetAddG, including the PRGGBN choice, but it leaves out
                // ENDDAY and DELETE_FLAG.
                var A = new ArrayList();
                if (!txtID.Text.Equals("")) A.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                A.Add(new DictionaryEntry("NAME", txtName.Text));
                A.Add(new DictionaryEntry("GID", txtCode.Text));

                var codeGroup = txtCode.Text.Trim();
                var aa = Code.CodeContain(codeGroup, StDf.TRANGECODEFROM, StDf.TRANGECODETO);
                if (aa)
                {
                    if (chkSrange.Checked)
                    {
                        A.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        A.Add(new DictionaryEntry("PRGGBN", "1"));
                    }

                }
                else if (Code.CodeContain(codeGroup, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    A.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (Code.CodeContain(codeGroup, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    A.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {
                    A.Add(new DictionaryEntry("PRGGBN", ""));
                }
                A.Add(new DictionaryEntry("CGNAME1", listCGName.Text));
                A.Add(new DictionaryEntry("CGNAME2", listCGName1.Text));
                A.Add(new DictionaryEntry("CGNAME3", listCGName2.Text));
                A.Add(new DictionaryEntry("CGNAME4", listCGName3.Text));
                A.Add(new DictionaryEntry("CGNAME5", listCGName4.Text));
                A.Add(new DictionaryEntry("SRVNAME", comboJD.Text));
                A.Add(new DictionaryEntry("MOVEDDAY", timeMovedDay.timeDateValue));
                A.Add(new DictionaryEntry("YEAR", cboYear.Text));
                A.Add(new DictionaryEntry("closeday", timeCloseday.timeDateValue));
                if (chkAuth_Flag.Checked)
                {
                    A.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    A.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                }
                A.Add(new DictionaryEntry("SRVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));

                var w = new ArrayList();

                // The WHERE list holds only the current row's U value, passed as a string here,
                // while btnDelete_Click converts it to a decimal.
                w.Add(new DictionaryEntry("U", DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString()));
                string sql = SQLStringBuilder.GetUpdateClause(TblNm.G, A, w);
                // The action label is the clicked button's text, so sender must be a
                // DimodeFlatButton or the cast throws. The ID and NAME passed are the row's values
                // before the edit.
                int rowsAffected = DataAccess.Execute(sql, Name, ((DimodeFlatButton)sender).Text, DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["NAME"].Value.ToString());
                // As in SetAddG, a zero count becomes an exception, and the reload and TblNm.P
                // update are skipped.
                if (rowsAffected == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // U is read before the reload because FillHistoryGroupInfo_Prev rebinds the grid.
                // ColumnContainsIndex then finds the row with the same U, so the edited entry
                // stays current.
                var _u = DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString();
                FillHistoryGroupInfo_Prev();
                DvHistoryGroup.CurrentCell = DvHistoryGroup.Rows[DvHistoryGroup.ColumnContainsIndex("U", _u)].Cells[0];
                // The TblNm.P role copy follows the same environment, year and range rules as in
                // SetAddG, passed with the label "수정".
                if (StDf.USEPSRVNAMEYN.Equals("Y"))
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        if (cboYear.Text.Equals(DimodeDate.GetServerYear()))
                        {
                            if (Code.CodeContain(txtCode.Text.Trim(), StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                            {
                                var A1 = new ArrayList();
                                A1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                                A1.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
                                var prid = Convert.ToDecimal(Code.GetZero(txtID.Text));

                                var W1 = new ArrayList();
                                W1.Add(new DictionaryEntry("ID", prid));
                                if (W1.Count > 0 && prid != 0)
                                {
                                    sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W1);
                                    rowsAffected = DataAccess.Execute(sql, Name, "수정", txtID.Text, txtName.Text);
                                }
                            }
                        }
                    }
                    else if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    {

                    }
                    else
                    {
                        if (Code.CodeContain(txtCode.Text.Trim(), StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                        {
                            var A1 = new ArrayList();
                            A1.Add(new DictionaryEntry("RVNAME", comboJD.Text.Trim()));
                            A1.Add(new DictionaryEntry("RVORD", DefineLists.GetJdOrd(comboJD.Text.Trim())));
                            var prid = Convert.ToDecimal(Code.GetZero(txtID.Text));

                            var W1 = new ArrayList();
                            W1.Add(new DictionaryEntry("ID", prid));
                            if (W1.Count > 0 && prid != 0)
                            {
                                sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W1);
                                rowsAffected = DataAccess.Execute(sql, Name, "수정", txtID.Text, txtName.Text);
                            }
                            
                        }
                    }
                }
                // Unlike SetAddG, this path keeps the role combo and the ID and name fields as
                // they are after an update.
                lblStatus.Text = "수정하였습니다.";
                txtUserID.Text = "";
                txtPassword.Text = "";
                Dirty = true;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes every grid row that has at least one selected cell. Each such row is first
        /// copied into GDELETE by its U value and then removed from TblNm.G. When USEPSRVNAMEYN is
        /// "Y", its role on TblNm.P may also be cleared.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryGroup.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                var A = new ArrayList();
                string _sql = "";
                string _use = "";
                int _rowsAffected = 0;
                // Rows are scanned cell by cell. The first selected cell starts the work for that
                // row, and the break at the end leaves the inner loop, so a row with several
                // selected cells is handled only once.
                foreach (DataGridViewRow row in DvHistoryGroup.Rows)
                {
                    for (int i = 0; i < DvHistoryGroup.Columns.Count; i++)
                    {
                        if (row.Cells[i].Selected)
                        {
                            _use = row.Cells["U"].Value.ToString();

                            // The U text is converted to a decimal and printed with the invariant
                            // culture, so the number in the SQL uses a period as the decimal
                            // separator whatever the user's locale. getdate() stamps the
                            // database's current time.
                            _sql = "INSERT INTO GDELETE(U,UPDATEDATE) SELECT U,getdate() FROM G WHERE [U]= " + Convert.ToDecimal(_use).ToString(CultureInfo.InvariantCulture);
                            // The archive insert and the delete are separate calls, and neither
                            // count is tested, so the delete runs whatever the insert returned.
                            _rowsAffected = DataAccess.Execute(_sql, Name, ((DimodeFlatButton)sender).Text, row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString());

                            A = new ArrayList();
                            A.Add(new DictionaryEntry("U", Convert.ToDecimal(_use)));

                            _sql = SQLStringBuilder.GetDeleteClause(TblNm.G, A);
                            _rowsAffected = DataAccess.Execute(_sql, Name, ((DimodeFlatButton)sender).Text, row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString());
                            if (StDf.USEPSRVNAMEYN.Equals("Y"))
                            {
                                if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                                {
                                    // In the "elleto" environment the main record is left
                                    // untouched. This break ends the work on the current row, and
                                    // the outer loop moves on to the next row.
                                    break;
                                }
                                else
                                {
                                    // Clearing applies only to rows whose GID is in the TRANGECODE
                                    // range, and then it depends on the row's stored PRGGBN. "1"
                                    // clears RVNAME and RVORD, "2" clears SRVNAME and SRVORD, and
                                    // any other value leaves TblNm.P alone. There is no year check
                                    // here, unlike the landerel path when saving.
                                    if (Code.CodeContain(row.Cells["GID"].Value.ToString(), StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                                    {
                                        var A1 = new ArrayList();
                                        var W = new ArrayList();
                                        decimal prid = 0;
                                        if (row.Cells["PRGGBN"].Value.ToString().Equals("1"))
                                        {
                                            A1.Add(new DictionaryEntry("RVNAME", ""));
                                            // RVORD is set to DBNull.Value, while RVNAME becomes
                                            // an empty string.
                                            A1.Add(new DictionaryEntry("RVORD", DBNull.Value));

                                            // The ID comes from the grid row, not txtID, so each
                                            // selected row clears its own record. An ID of 0 skips
                                            // the update.
                                            prid = Convert.ToDecimal(Code.GetZero(row.Cells["ID"].Value.ToString()));
                                            W.Add(new DictionaryEntry("ID", prid));
                                            if (W.Count > 0 && prid != 0)
                                            {
                                                _sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W);
                                                _rowsAffected = DataAccess.Execute(_sql, Name, "삭제", row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString());
                                            }

                                        }
                                        if (row.Cells["PRGGBN"].Value.ToString().Equals("2"))
                                        {
                                            A1.Add(new DictionaryEntry("SRVNAME", ""));
                                            A1.Add(new DictionaryEntry("SRVORD", DBNull.Value));

                                            prid = Convert.ToDecimal(Code.GetZero(row.Cells["ID"].Value.ToString()));
                                            W.Add(new DictionaryEntry("ID", prid));
                                            if (W.Count > 0 && prid != 0)
                                            {
                                                _sql = SQLStringBuilder.GetUpdateClause(TblNm.P, A1, W);
                                                _rowsAffected = DataAccess.Execute(_sql, Name, "삭제", row.Cells["ID"].Value.ToString(), row.Cells["NAME"].Value.ToString());
                                            }

                                        }
                                    }
                                }
                            }
                            
                            break;
                        }
                    }
                    
                }

                int tcurr = DvHistoryGroup.CurrentRow.Index;
                // After the reload no row is reselected, unlike the save paths. If no cell was
                // selected, nothing was deleted, but the grid still reloads and the status still
                // says the delete was done.
                FillHistoryGroupInfo_Prev();
               
                lblStatus.Text = "삭제하였습니다.";

                Dirty = true;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Closes the form; any exception raised while closing is shown with DisplayError.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
