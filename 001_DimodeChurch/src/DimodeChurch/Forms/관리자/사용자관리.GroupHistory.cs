/*
 * Maintains one user's yearly group and position records in table TblNm.G and runs the smaller
 * controls of the user admin form. Add, update and delete build SQL through SQLStringBuilder from
 * the panel controls, run it with DataAccess.Execute, and then reload the grid through
 * FillHistoryGroupInfo. Clicking a grid row copies that row back into the panel through
 * FillPanelGinfo. Update and delete both act on DvHistoryGroup.CurrentRow, and txtUSERPID is both
 * the ID written on insert and the filter used on reload. The rest covers user-list search
 * triggers, removal from a menu group, checkbox-driven enabling, two static count lookups on
 * TblNm.WD, Excel export with history logging, and opening helper dialogs.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using System.Text.RegularExpressions;
using System.Text;
using AxEvteNor;

namespace DimodeChurch.Forms.관리자
{
    public partial class 사용자관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Inserts a new row into TblNm.G from the panel. PID must be non-blank and not "0", and
        /// the position combo must be non-blank. Any exception, including a failed decimal
        /// conversion or a zero row count, ends in DisplayError, and the grid is not reloaded.
        /// </summary>
        private void btnGAdd_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtUSERPID.Text.Trim().Equals("") || txtUSERPID.Text.Trim().Equals("0"))
                {
                    InformationMessage("교번은 필수 입력사항입니다.");
                    txtUSERNAME.Focus();
                    return;
                }
                if (cboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책란이 비어 있습니다.");
                    return;
                }




                ArrayList _ColumnList1 = new ArrayList();


                String GIDTemp = this.txtCode.Text.Trim();
                // PRGGBN depends on which code range txtCode falls into. The ranges are tested in
                // order and the first match wins: the TRANGE range gives "2" when chkSrange is
                // checked and "1" otherwise, the TSCHOOL range gives "3", the TYOUTH range gives
                // "4", and anything else gives an empty string.
                if (Code.CodeContain(GIDTemp, StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                {
                    if (this.chkSrange.Checked)
                    {
                        _ColumnList1.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        _ColumnList1.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                }
                else if (Code.CodeContain(GIDTemp, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (Code.CodeContain(GIDTemp, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", ""));
                }


                // The earlier trimmed check has already rejected blank text, so ID is added here.
                // Text such as "12a" makes Convert.ToDecimal throw a FormatException, which the
                // catch below reports.
                if (!txtUSERPID.Text.Equals(""))
                    _ColumnList1.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtUSERPID.Text)));

                _ColumnList1.Add(new DictionaryEntry("NAME", txtUSERNAME.Text));
                _ColumnList1.Add(new DictionaryEntry("GID", txtCode.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME1", cboCgname1.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME2", cboCgname2.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME3", cboCgname3.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME4", cboCgname4.Text));
                _ColumnList1.Add(new DictionaryEntry("SRVNAME", cboJD.Text));
                _ColumnList1.Add(new DictionaryEntry("YEAR", cboGYear.Text));
                // A new row always gets AUTH_FLAG "1", whatever chkAUTH_FLAG shows. DELETE_FLAG
                // "S" is the value FillHistoryGroupInfo filters on, so the inserted row appears
                // after the reload.
                _ColumnList1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                _ColumnList1.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                String AddStringG = SQLStringBuilder.GetInsertClause(TblNm.G, _ColumnList1);
                int result = DataAccess.Execute(AddStringG, this.Name, "등록", txtUSERPID.Text, txtUSERNAME.Text);
                // A zero row count is turned into an exception so that the reload and the success
                // message are skipped and DisplayError shows the text instead.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillHistoryGroupInfo();

                InformationMessage("등록하였습니다.");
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
        /// Rewrites the selected grid row with the panel values. Unlike insert, AUTH_FLAG comes
        /// from chkAUTH_FLAG and DELETE_FLAG is left out, so the stored DELETE_FLAG keeps its
        /// value.
        /// </summary>
        private void btnGUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryGroup.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }
                if (txtUSERPID.Text.Trim().Equals("") || txtUSERPID.Text.Trim().Equals("0"))
                {
                    InformationMessage("교번은 필수 입력사항입니다.");
                    txtUSERNAME.Focus();
                    return;
                }
                if (cboJD.Text.Trim().Equals(""))
                {
                    InformationMessage("직책란이 비어 있습니다.");
                    return;
                }
                ArrayList _ColumnList1 = new ArrayList();
                // The PID guard above already ensures this condition holds, so ID is always set.
                // Changing the PID box before saving therefore moves the row to that ID.
                if (!txtUSERPID.Text.Equals("") && !txtUSERPID.Text.Equals("0")) _ColumnList1.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtUSERPID.Text)));

                String GIDTemp = this.txtCode.Text.Trim();
                // Uses the same range order and PRGGBN values as btnGAdd_Click. If one of these
                // mappings changes, the other must change with it.
                if (Code.CodeContain(GIDTemp, StDf.TRANGECODEFROM, StDf.TRANGECODETO))
                {
                    if (this.chkSrange.Checked)
                    {
                        _ColumnList1.Add(new DictionaryEntry("PRGGBN", "2"));
                    }
                    else
                    {
                        _ColumnList1.Add(new DictionaryEntry("PRGGBN", "1"));
                    }
                }
                else if (Code.CodeContain(GIDTemp, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO))
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", "3"));
                }
                else if (Code.CodeContain(GIDTemp, StDf.TYOUTHCODEFROM, StDf.TYOUTHCODETO))
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", "4"));
                }
                else
                {
                    _ColumnList1.Add(new DictionaryEntry("PRGGBN", ""));
                }

                _ColumnList1.Add(new DictionaryEntry("NAME", txtUSERNAME.Text));
                _ColumnList1.Add(new DictionaryEntry("GID", txtCode.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME1", cboCgname1.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME2", cboCgname2.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME3", cboCgname3.Text));
                _ColumnList1.Add(new DictionaryEntry("CGNAME4", cboCgname4.Text));
                _ColumnList1.Add(new DictionaryEntry("SRVNAME", cboJD.Text));
                _ColumnList1.Add(new DictionaryEntry("YEAR", cboGYear.Text));
                if (chkAUTH_FLAG.Checked)
                {
                    _ColumnList1.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                }
                else
                {
                    _ColumnList1.Add(new DictionaryEntry("AUTH_FLAG", "0"));
                }
                ArrayList _ConditionList1 = new ArrayList();
                // The row to update is found by its U cell value, not by PID, so the SET list can
                // change ID and GID freely.
                _ConditionList1.Add(new DictionaryEntry("U", DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString()));
                String UpdateStringG = SQLStringBuilder.GetUpdateClause(TblNm.G, _ColumnList1, _ConditionList1);
                // The grid row's ID is passed twice as the two trailing values for
                // DataAccess.Execute.
                int result = DataAccess.Execute(UpdateStringG, this.Name, "활동수정", DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                string U = DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString(); ;
                FillHistoryGroupInfo();

                InformationMessage("수정하였습니다.");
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
        /// Deletes the selected row after the user confirms with OK. The order of steps matters:
        /// the row's U is first copied into GDELETE together with getdate(), and only then is the
        /// row removed from TblNm.G. Run the other way round, the INSERT ... SELECT would find
        /// nothing to copy.
        /// </summary>
        private void btnGDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryGroup.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }
                DialogResult _dr = ConfirmMessage("정말 삭제하시겠습니까?");

                if (_dr != DialogResult.OK) return;

                String DeleteHItemNameDinfo = "INSERT INTO GDELETE(U,UPDATEDATE) " +
                                            "SELECT U,getdate() FROM G WHERE [U]= " + DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString();
                int result = DataAccess.Execute(DeleteHItemNameDinfo, this.Name, "활동삭제", DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());

                ArrayList _ConditionList = new ArrayList();
                // Convert.ToInt32 throws if the U cell holds a value that is not an integer. The
                // copy into GDELETE has already run by then, and the exception goes to
                // DisplayError.
                _ConditionList.Add(new DictionaryEntry("U", Convert.ToInt32(DvHistoryGroup.CurrentRow.Cells["U"].Value.ToString())));
                DeleteHItemNameDinfo = SQLStringBuilder.GetDeleteClause(TblNm.G, _ConditionList);
                result = DataAccess.Execute(DeleteHItemNameDinfo, this.Name, "활동삭제", DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryGroup.CurrentRow.Cells["ID"].Value.ToString());

                int i = DvHistoryGroup.CurrentRow.Index;
                FillHistoryGroupInfo();
                InformationMessage("삭제하였습니다.");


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
        /// Clears only the position, the four category combos and the code, and re-checks
        /// chkAUTH_FLAG. Year, PID and name stay as they are, so the next add uses the same person
        /// and year.
        /// </summary>
        private void btnGClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.cboJD.SelectedIndex = -1; this.cboJD.Text = string.Empty;
                this.cboCgname1.SelectedIndex = -1; this.cboCgname2.SelectedIndex = -1; this.cboCgname3.SelectedIndex = -1; this.cboCgname4.SelectedIndex = -1;
                this.cboCgname1.Text = string.Empty; this.cboCgname2.Text = string.Empty; this.cboCgname3.Text = string.Empty; this.cboCgname4.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.chkAUTH_FLAG.Checked = true;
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
        /// Reloads DvHistoryGroup for the PID in txtUSERPID. There is no catch here, so a failed
        /// query or conversion goes to the caller's handler.
        /// </summary>
        private void FillHistoryGroupInfo()
        {
            try
            {
                System.Text.StringBuilder _strB = new StringBuilder();
                _strB.AppendLine(" SELECT YEAR, ID, NAME, GID, CGNAME1, CGNAME2, CGNAME3, CGNAME4, SRVNAME, ");
                // AUTH_FLAG1 is a display column: "O" when auth_flag is '1', otherwise empty, with
                // NULL treated as ''. The raw AUTH_FLAG is also selected because FillPanelGinfo
                // reads it.
                _strB.AppendLine(" case isnull(auth_flag, '') when '1' then 'O' " );
                _strB.AppendLine("         else '' " );
                _strB.AppendLine("  end AUTH_FLAG1, AUTH_FLAG, U");
                _strB.AppendLine(" FROM " + TblNm.G);
                ArrayList _ConditionList = new ArrayList();

                // When the PID box is empty, the ID condition uses the fixed value -9898765
                // instead of converting the text, so Convert.ToDecimal is never called on empty
                // input.
                if (txtUSERPID.Text.Equals(""))
                {
                    _ConditionList.Add(new DictionaryEntry("ID", "-9898765"));
                }
                else
                {
                    _ConditionList.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtUSERPID.Text)));
                }
                _ConditionList.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Passed with an empty key as a raw condition. It drops rows whose SRVNAME is
                // shorter than two characters, so an SRVNAME of "A" is not listed.
                string cond = "(Len(SRVNAME) > 1)";
                _ConditionList.Add(new DictionaryEntry("", cond));
                _strB.AppendLine(SQLStringBuilder.GetWhere(_ConditionList));

                // Newest year first. Within one year, the higher U comes first.
                _strB.AppendLine("ORDER BY YEAR DESC, U DESC ");
                DataSet _dataset = DataAccess.GetDataSet(_strB.ToString());
                this.DvHistoryGroup.DataSource = _dataset.Tables[0];
                // The ten labels are applied by position to YEAR through AUTH_FLAG1, the first ten
                // of the twelve selected columns. The remaining two, AUTH_FLAG and U, are hidden
                // below, so changing the SELECT order shifts every label.
                this.DvHistoryGroup.ColumnsLabelText(new String[] { "년도", "교번", "성명", "CODE", "1단계", "2단계", "3단계", "4단계", "직책", "활동여부" });
                // Six widths are supplied, matching the first six columns from YEAR to CGNAME2.
                this.DvHistoryGroup.ColumnsSize(new Int32[] { 80, 60, 100, 100, 100, 100 });
                this.DvHistoryGroup.ColumnsInvisible(new String[] { "U", "AUTH_FLAG" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the clicked row into the editing panel. The null check covers clicks made when
        /// the grid has no current row.
        /// </summary>
        private void DvHistoryGroup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvHistoryGroup.CurrentRow == null) return;
                FillPanelGinfo();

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
        /// Fills the panel from DvHistoryGroup.CurrentRow using the column names from the SELECT in
        /// FillHistoryGroupInfo, so the two must stay in sync. A NULL cell arrives as DBNull, whose
        /// ToString gives an empty string.
        /// </summary>
        private void FillPanelGinfo()
        {
            try
            {
                // Each category combo's index and text are reset before its new text is assigned,
                // so no selection is left over from the row shown before.
                this.cboCgname1.SelectedIndex = -1;
                this.cboCgname2.SelectedIndex = -1;
                this.cboCgname3.SelectedIndex = -1;
                this.cboCgname4.SelectedIndex = -1;
                this.cboCgname1.Text = string.Empty;
                this.cboCgname2.Text = string.Empty;
                this.cboCgname3.Text = string.Empty;
                this.cboCgname4.Text = string.Empty;
                this.cboGYear.Text = DvHistoryGroup.CurrentRow.Cells["YEAR"].Value.ToString();
                this.cboJD.Text = DvHistoryGroup.CurrentRow.Cells["SRVNAME"].Value.ToString();
                this.cboCgname1.Text = DvHistoryGroup.CurrentRow.Cells["CGNAME1"].Value.ToString();
                this.cboCgname2.Text = DvHistoryGroup.CurrentRow.Cells["CGNAME2"].Value.ToString();
                this.cboCgname3.Text = DvHistoryGroup.CurrentRow.Cells["CGNAME3"].Value.ToString();
                this.cboCgname4.Text = DvHistoryGroup.CurrentRow.Cells["CGNAME4"].Value.ToString();
                this.txtCode.Text = DvHistoryGroup.CurrentRow.Cells["GID"].Value.ToString();
                // Only the exact string "1" checks the box. "0", empty or NULL leave it unchecked.
                if (DvHistoryGroup.CurrentRow.Cells["AUTH_FLAG"].Value.ToString().Equals("1"))
                {
                    this.chkAUTH_FLAG.Checked = true;
                }
                else
                {
                    this.chkAUTH_FLAG.Checked = false;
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

        private void chkIS_ADMIN_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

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
        /// Runs only when both Constants flags are set. If the PID box is empty and a name has been
        /// typed, a simulated Tab moves focus to the next control when the mouse leaves the name
        /// box.
        /// </summary>
        private void txtUSERNAME_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtUSERPID.Text.Trim().Equals("")) return;

                if (txtUSERNAME.Text.Trim().Equals("")) return;

                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Removes the typed user ID from menu groups after the user confirms with OK. A group must
        /// be selected, but it is not part of the delete condition, so every TblNm.MENUGROUPUSER
        /// row for this SUBSYSTEMNO and USERID is removed.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboGROUPNAME.SelectedIndex == -1)
                {
                    InformationMessage("그룹을 선택해주세요.");
                    return;
                }
                if (txtUserID.Text.Trim().Length == 0)
                {
                    InformationMessage("유저 아이디를 입력해주세요.");
                    return;
                }
                DialogResult _dr = ConfirmMessage("정말 그룹에서 제외 하시겠습니까?");

                if (_dr != DialogResult.OK) return;           
                ArrayList _ConditionList = new ArrayList();
                _ConditionList.Add(new DictionaryEntry("SUBSYSTEMNO", Constants.SUBSYSTEMNO));
                _ConditionList.Add(new DictionaryEntry("USERID", txtUserID.Text));
                String DeleteDimodeMenuGroupUser = SQLStringBuilder.GetDeleteClause(TblNm.MENUGROUPUSER, _ConditionList);
                int result = DataAccess.Execute(DeleteDimodeMenuGroupUser, this.Name, "적용", "-1", "없음");

                comboGROUPNAME.SelectedIndex = -1;
                comboGROUPNAME.Text = "";

                // The user grid's row index is saved before the refill and selected again
                // afterwards. If the grid has no current row, or the refill returns fewer rows
                // than the saved index, the exception goes to DisplayError.
                int i = DvUserInfo.CurrentRow.Index;
                FillGridViewInfo();
                DvUserInfo.CurrentCell = DvUserInfo.Rows[i].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboSearchPrgram_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridViewInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillGridViewInfo();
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
        /// Only Enter triggers a search, and a blank search box is ignored.
        /// </summary>
        private void txtSearchName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (Char)Keys.Enter)
                {
                    if (!txtSearchName.Text.Trim().Equals(""))
                    {
                        FillGridViewInfo();
                    }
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
        /// When chkPassword is checked, leaving the password box sends focus straight to the
        /// confirmation box.
        /// </summary>
        private void txtPassword_Leave(object sender, EventArgs e)
        {
            try
            {
                if (chkPassword.Checked)
                {
                    this.ActiveControl = txtPasswordRe;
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
        /// Copies chkIS_VISIT's new state onto the six V-permission boxes. It is handled on Click,
        /// so changing the Checked value in code does not cascade to them.
        /// </summary>
        private void chkIS_VISIT_Click(object sender, EventArgs e)
        {
            try
            {
                if (chkIS_VISIT.Checked)
                {
                    this.chkVAR.Checked = true;
                    this.chkVAU.Checked = true;
                    this.chkVRA.Checked = true;
                    this.chkVRU.Checked = true;
                    this.chkVPR.Checked = true;
                    this.chkVPU.Checked = true;
                }
                    else
                {
                    this.chkVAR.Checked = false;
                    this.chkVAU.Checked = false;
                    this.chkVRA.Checked = false;
                    this.chkVRU.Checked = false;
                    this.chkVPR.Checked = false;
                    this.chkVPU.Checked = false;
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
        /// Returns true when TblNm.WD has at least one row whose USERPID equals targetId. An empty
        /// id becomes "0" before the query.
        /// </summary>
        public static bool isWdBypid(String targetId)
        {
            bool _E = false;
            try
            {
                if (targetId.Equals("")) targetId = "0";
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine(" SELECT COUNT(*) ");
                _sb.AppendLine(" FROM " + TblNm.WD);
                // Single quotes are removed before the decimal conversion, so "12'3" is looked up
                // as 123. Non-numeric text throws a FormatException, and with no catch it reaches
                // the caller.
                _sb.AppendLine(" WHERE USERPID = " + Convert.ToDecimal(targetId.Replace("'", "")));
                DataSet _WDDataSet = DataAccess.GetDataSet(_sb.ToString());

                // COUNT(*) returns one row, and the boolean is count > 0. The else branch covers a
                // result with no rows.
                if (_WDDataSet.Tables[0].Rows.Count > 0)
                {
                    decimal _count = Convert.ToDecimal(_WDDataSet.Tables[0].Rows[0][0].ToString().GetZero());
                    if (_count > 0)
                    {
                        _E = true;
                    }
                    else
                    {
                        _E = false;
                    }
                }
                else
                {
                    _E = false;
                }

                return _E;

            }
            finally
            {

            }
        }

        /// <summary>
        /// Returns true when a row in TblNm.WD has USERID equal to targetId. The comparison is on
        /// text, not a number, so no conversion can fail here.
        /// </summary>
        public static bool isWdByUserid(String targetId)
        {
            bool _E = false;
            try
            {
                if (targetId.Equals("")) targetId = "0";
                StringBuilder _sb = new StringBuilder();
                _sb.AppendLine(" SELECT COUNT(*) ");
                _sb.AppendLine(" FROM " + TblNm.WD);
                // Single quotes are stripped before the id is quoted into the literal, so "ab'c"
                // is looked up as "abc".
                _sb.AppendLine(" WHERE USERID = '" + targetId.Replace("'", "") + "'");
                DataSet _WDDataSet = DataAccess.GetDataSet(_sb.ToString());

                if (_WDDataSet.Tables[0].Rows.Count > 0)
                {
                    decimal _count = Convert.ToDecimal(_WDDataSet.Tables[0].Rows[0][0].ToString().GetZero());
                    if (_count > 0)
                    {
                        _E = true;
                    }
                    else
                    {
                        _E = false;
                    }
                }
                else
                {
                    _E = false;
                }

                return _E;

            }
            finally
            {

            }
        }

        /// <summary>
        /// The online setup button is visible only while chkONLINE_ADMIN is checked.
        /// </summary>
        private void chkONLINE_ADMIN_CheckedChanged(object sender, EventArgs e)
        {
            this.btnOnlineSetup.Visible = chkONLINE_ADMIN.Checked;
        }

        private void btnOnlineSetup_Click(object sender, EventArgs e)
        {
            this.InformationMessage("온라인행정의 권한설정을 담당하는 화면입니다." + Environment.NewLine + "[확인]을 누르세요.");
            // The class name is written in full because the online-admin form has the same class
            // name as this form in another namespace. It opens as a modal dialog and receives the
            // user ID typed here.
            DimodeChurch.Forms.온라인행정.사용자관리 _frm = new DimodeChurch.Forms.온라인행정.사용자관리(this.txtUserID.Text);
            _frm.ShowDialog();
        }

        /// <summary>
        /// Exports DvUserInfo to Excel, skipping an empty grid. It then writes two history entries
        /// under the logged-in user: the row count, for example "[엑셀출력진입][건수:25]", and the text
        /// held in _lastQry.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvUserInfo.Rows.Count == 0) return;
                DimodeExcel _dExcel = new DimodeExcel();
                _dExcel.ShowExcel(DvUserInfo);

                string Txt = "[엑셀출력진입][건수:" + DvUserInfo.Rows.Count + "]";
                _dExcel.WriteHistory(Txt, this.Name, "엑셀", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, null);
                _dExcel.WriteHistory(_lastQry, this.Name, "엑셀", DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private bool IsValidLoginStr(string text)
        {
            bool _E = false;
            try
            {
                // Allows ASCII letters, digits and precomposed Hangul syllables only. "kim_1"
                // fails because of the underscore. A null argument makes Regex.IsMatch throw
                // ArgumentNullException.
                string pattern = @"^[a-zA-Z0-9가-힣]*$";
                _E = Regex.IsMatch(text, pattern);
            }
            finally
            {

            }
            return _E;
        }

        private void chkMOB_CheckedChanged(object sender, EventArgs e)
        {
            this.btnWebMobileG_Option.Visible = this.chkMOB.Checked;
        }

        /// <summary>
        /// The two range checkboxes lock each other. When exactly one is checked, the other is
        /// disabled. When both or neither are checked, both are enabled. For example, chkIS_RANGE
        /// checked and chkRnageLimitUse unchecked disables chkRnageLimitUse. gbxGList is shown only
        /// while chkRnageLimitUse is checked.
        /// </summary>
        private void chkRnageLimitUse_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkIS_RANGE.Checked && this.chkRnageLimitUse.Checked)
            {
                this.chkIS_RANGE.Enabled = true;
                this.chkRnageLimitUse.Enabled = true;
            }
            else if (this.chkIS_RANGE.Checked && !this.chkRnageLimitUse.Checked)
            {
                this.chkIS_RANGE.Enabled = true;
                this.chkRnageLimitUse.Enabled = false;
            }
            else if (!this.chkIS_RANGE.Checked && this.chkRnageLimitUse.Checked)
            {
                this.chkIS_RANGE.Enabled = false;
                this.chkRnageLimitUse.Enabled = true;
            }
            else
            {
                this.chkIS_RANGE.Enabled = true;
                this.chkRnageLimitUse.Enabled = true;
            }

            gbxGList.Visible = this.chkRnageLimitUse.Checked;
        }

        /// <summary>
        /// Opens the per-position permission dialog modally, after a notice the user must confirm.
        /// </summary>
        private void btnWebMobileG_Option_Click(object sender, EventArgs e)
        {
            this.InformationMessage("사용자의 직책에 따라서 웹모바일에서 나오는기능을 조율할 수 있는 기능입니다." + Environment.NewLine + "[확인]을 누르세요.");
            직책별권한정의 _frm = new 직책별권한정의();
            _frm.ShowDialog();
        }

        private void chkSearchProgramONLINE_IN_CheckedChanged(object sender, EventArgs e)
        {
            // Reruns the search. The null sender and arguments are never read by btnSearch_Click.
            btnSearch_Click(null, null);
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the admin naming dialog modally. Any error while creating or showing it goes to
        /// DisplayError.
        /// </summary>
        private void btnAdminCode_Click(object sender, EventArgs e)
        {
            try
            {
                관리자명칭정의 _frm = new 관리자명칭정의();
                _frm.BringToFront();
                _frm.ShowDialog();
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
        /// Keeps one guide window tracked in _frmYou. The previous one is closed before a new one
        /// is created and parented to this form's Owner.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            // 기존에 열린 창이 있으면 닫기
            if (this._frmYou != null)
            {
                this._frmYou.Close();
            }

            // 새 창 생성
            this._frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_사용자관리();

            // 현재 폼의 Owner를 MDI 부모로 설정
            this._frmYou.MdiParent = this.Owner;

            // 창의 시작 위치 지정 (위치는 수동으로 지정하도록)
            this._frmYou.StartPosition = FormStartPosition.Manual;
            this._frmYou.Location = new Point(0, 0); // 왼쪽 상단

            // 창 열기
            this._frmYou.Show();

            // 창을 맨 앞으로 가져오기
            this._frmYou.BringToFront();
        }

        /// <summary>
        /// Closes the guide window when this form closes, so it does not stay open on its own.
        /// </summary>
        private void 사용자관리_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 기존에 열린 창이 있으면 닫기
            if (this._frmYou != null)
            {
                this._frmYou.Close();
            }
        }
    }



}
