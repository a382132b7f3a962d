/*
 * Sets up two family grids and handles the toolbar clicks that open the person-related dialogs.
 * The grid method gives DvFamily and then DvFamily11 the same thirteen visible columns in the same
 * order, widths and headers. It then colours each row by its RREL1 value and by
 * PTable.IsIdPassAway. Most click handlers run the same guard: open and refresh the docked "검색결과"
 * form if it is missing, return if it reports zero searched persons, and open the dialog only when
 * _CurrentCells is non-null. Every method catches exceptions and passes them to DisplayError with
 * this form's Name, so no click throws out to the caller.
 */
using DimodeChurch.Forms.개인신상;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.검색결과;
using DimodeChurch.Forms.인쇄;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Windows.Forms;
using DimodeChurch.Forms.보고서;
using System.Drawing;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        #region Public Methods
        /// <summary>
        /// Styles DvFamily first and then DvFamily11 inside one try block. If anything throws part
        /// way, the catch reports it and every later column, row and the whole second grid are left
        /// as they were. The DataGridViewColumnCollection name indexer returns null for an unknown
        /// name, so a missing column name also ends the method with a NullReferenceException.
        /// </summary>
        private void ApplyStyleBeforeFamily1()
        {
            try
            {
                DvFamily.ColumnsInvisibleAll();
                // Each block assigns the current counter to DisplayIndex and then increments it,
                // so the order of the blocks is the on-screen order. ID gets 0, NAME 1, RREL1 2,
                // and so on up to OFFNAME at 12. Inserting or removing a block shifts every column
                // after it.
                int tempDisplayIndex = 0;

                DvFamily.Columns["ID"].HeaderText = "ID";
                DvFamily.Columns["ID"].Visible = true;
                DvFamily.Columns["ID"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["ID"].Width = 55;
                tempDisplayIndex++;

                DvFamily.Columns["NAME"].HeaderText = "이름";
                DvFamily.Columns["NAME"].Visible = true;
                DvFamily.Columns["NAME"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["NAME"].Width = 60;
                tempDisplayIndex++;

                DvFamily.Columns["RREL1"].HeaderText = "관계";
                DvFamily.Columns["RREL1"].Visible = true;
                DvFamily.Columns["RREL1"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["RREL1"].Width = 45;
                tempDisplayIndex++;

                // The STATE and STATE1 headers come from the statename1 and statename2 fields
                // rather than literals, so they show whatever those fields hold at the time this
                // runs.
                DvFamily.Columns["STATE"].HeaderText = statename1;
                DvFamily.Columns["STATE"].Visible = true;
                DvFamily.Columns["STATE"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["STATE"].Width = 80;
                tempDisplayIndex++;

                DvFamily.Columns["STATE1"].HeaderText = statename2;
                DvFamily.Columns["STATE1"].Visible = true;
                DvFamily.Columns["STATE1"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["STATE1"].Width = 75;
                tempDisplayIndex++;

                DvFamily.Columns["AGE"].HeaderText = "연령";
                DvFamily.Columns["AGE"].Visible = true;
                DvFamily.Columns["AGE"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["AGE"].Width = 35;
                tempDisplayIndex++;

                DvFamily.Columns["SEX"].HeaderText = "성";
                DvFamily.Columns["SEX"].Visible = true;
                DvFamily.Columns["SEX"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["SEX"].Width = 20;
                tempDisplayIndex++;

                DvFamily.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily.Columns["BIRTH"].Visible = true;
                DvFamily.Columns["BIRTH"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["BIRTH"].Width = 75;
                tempDisplayIndex++;

                // SOLAR gets a single-space header and a 20 px width, which makes it a narrow
                // untitled column placed right after BIRTH.
                DvFamily.Columns["SOLAR"].HeaderText = " ";
                DvFamily.Columns["SOLAR"].Visible = true;
                DvFamily.Columns["SOLAR"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["SOLAR"].Width = 20;
                tempDisplayIndex++;

                DvFamily.Columns["GRADE"].HeaderText = "신급";
                DvFamily.Columns["GRADE"].Visible = true;
                DvFamily.Columns["GRADE"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["GRADE"].Width = 50;
                tempDisplayIndex++;

                DvFamily.Columns["CVNAME"].HeaderText = "직분";
                DvFamily.Columns["CVNAME"].Visible = true;
                DvFamily.Columns["CVNAME"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["CVNAME"].Width = 60;
                tempDisplayIndex++;

                DvFamily.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily.Columns["HANDPHONE"].Visible = true;
                DvFamily.Columns["HANDPHONE"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["HANDPHONE"].Width = 85;
                tempDisplayIndex++;

                DvFamily.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily.Columns["OFFNAME"].Visible = true;
                DvFamily.Columns["OFFNAME"].DisplayIndex = tempDisplayIndex;
                DvFamily.Columns["OFFNAME"].Width = 180;
                tempDisplayIndex++;

                // Runs only after the columns are laid out. A row whose RREL1 text equals "본인"
                // gets green only on its NAME cell. A row that IsIdPassAway reports true for,
                // checked by ID and NAME, gets IndianRed as the row default. When both apply, the
                // NAME cell's own Style overrides the row default, so that cell stays PaleGreen. A
                // null cell Value makes ToString throw, which stops the loop and skips DvFamily11.
                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    if (dr.Cells["RREL1"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = Color.IndianRed;
                    }


                }



                // Resets the counter so that DvFamily11 numbers its columns from 0 again. The
                // blocks below repeat the DvFamily settings one for one, so both grids line up
                // column by column. DvFamily11 gets no ColumnsInvisibleAll call, so any other
                // columns keep their current Visible state.
                tempDisplayIndex = 0;

                DvFamily11.Columns["ID"].HeaderText = "ID";
                DvFamily11.Columns["ID"].Visible = true;
                DvFamily11.Columns["ID"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["ID"].Width = 55;
                tempDisplayIndex++;

                DvFamily11.Columns["NAME"].HeaderText = "이름";
                DvFamily11.Columns["NAME"].Visible = true;
                DvFamily11.Columns["NAME"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["NAME"].Width = 60;
                tempDisplayIndex++;

                DvFamily11.Columns["RREL1"].HeaderText = "관계";
                DvFamily11.Columns["RREL1"].Visible = true;
                DvFamily11.Columns["RREL1"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["RREL1"].Width = 45;
                tempDisplayIndex++;

                DvFamily11.Columns["STATE"].HeaderText = statename1;
                DvFamily11.Columns["STATE"].Visible = true;
                DvFamily11.Columns["STATE"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["STATE"].Width = 80;
                tempDisplayIndex++;

                DvFamily11.Columns["STATE1"].HeaderText = statename2;
                DvFamily11.Columns["STATE1"].Visible = true;
                DvFamily11.Columns["STATE1"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["STATE1"].Width = 75;
                tempDisplayIndex++;

                DvFamily11.Columns["AGE"].HeaderText = "연령";
                DvFamily11.Columns["AGE"].Visible = true;
                DvFamily11.Columns["AGE"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["AGE"].Width = 35;
                tempDisplayIndex++;

                DvFamily11.Columns["SEX"].HeaderText = "성";
                DvFamily11.Columns["SEX"].Visible = true;
                DvFamily11.Columns["SEX"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["SEX"].Width = 20;
                tempDisplayIndex++;

                DvFamily11.Columns["BIRTH"].HeaderText = "생년월일";
                DvFamily11.Columns["BIRTH"].Visible = true;
                DvFamily11.Columns["BIRTH"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["BIRTH"].Width = 75;
                tempDisplayIndex++;

                DvFamily11.Columns["SOLAR"].HeaderText = " ";
                DvFamily11.Columns["SOLAR"].Visible = true;
                DvFamily11.Columns["SOLAR"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["SOLAR"].Width = 20;
                tempDisplayIndex++;

                DvFamily11.Columns["GRADE"].HeaderText = "신급";
                DvFamily11.Columns["GRADE"].Visible = true;
                DvFamily11.Columns["GRADE"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["GRADE"].Width = 50;
                tempDisplayIndex++;

                DvFamily11.Columns["CVNAME"].HeaderText = "직분";
                DvFamily11.Columns["CVNAME"].Visible = true;
                DvFamily11.Columns["CVNAME"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["CVNAME"].Width = 60;
                tempDisplayIndex++;

                DvFamily11.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvFamily11.Columns["HANDPHONE"].Visible = true;
                DvFamily11.Columns["HANDPHONE"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["HANDPHONE"].Width = 85;
                tempDisplayIndex++;

                DvFamily11.Columns["OFFNAME"].HeaderText = "직장";
                DvFamily11.Columns["OFFNAME"].Visible = true;
                DvFamily11.Columns["OFFNAME"].DisplayIndex = tempDisplayIndex;
                DvFamily11.Columns["OFFNAME"].Width = 180;
                tempDisplayIndex++;

                // Applies the same two colouring rules as the DvFamily loop, with the same
                // precedence of the NAME cell's green over the red row default.
                foreach (DataGridViewRow dr in DvFamily11.Rows)
                {
                    if (dr.Cells["RREL1"].Value.ToString().Equals("본인"))
                    {
                        dr.Cells["NAME"].Style.BackColor = Color.PaleGreen;
                    }
                    if (PTable.IsIdPassAway(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()))
                    {
                        dr.DefaultCellStyle.BackColor = Color.IndianRed;
                    }


                }
             }
            catch (System.Exception exception)
            {
                // The form Name, the message and the exception itself go to DisplayError. The
                // method then returns normally, so callers cannot tell that styling stopped early.
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
            }
        }
        #endregion
        #region UI Event Handlers
        /// <summary>
        /// Opens 새가족등록 as a modal dialog owned by _mdiForm. It skips the search-result and
        /// _CurrentCells guard used by the other handlers, so it works even when nobody is selected
        /// or listed.
        /// </summary>
        void 등록_Click(object sender, EventArgs e)
        {
            try
            {
                새가족등록 regist = new 새가족등록();
                regist.Owner = _mdiForm;
                regist.ShowDialog();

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
        /// Opens 교적부인쇄 modally, owned by _mdiForm, but only after the shared guard passes.
        /// </summary>
        private void 인쇄_Click(object sender, EventArgs e)
        {
            try
            {
                // If the docked 검색결과 form is not open, this shows it and refreshes its grid first.
                // That gives the lookup in _htDockingFormsNew under the same key, and the cast to
                // 검색결과, an instance to read before its count is asked for.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // When no persons were found, the click ends with no message and no dialog.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                // A null _CurrentCells also ends the click silently, even when the search list has
                // entries.
                if (_CurrentCells != null)
                {
                    교적부인쇄 교적부 = new 교적부인쇄();
                    교적부.Owner = _mdiForm;
                    교적부.ShowDialog();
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
        /// After the shared guard, the dialog depends on the environment. If StDf.C_ENV, trimmed
        /// and lowercased, equals "cs_manna", this opens 일일사역보고서 modeless with Owner set. Otherwise
        /// it opens the 개인신상 심방 form modally, giving it _mdiForm through its field instead of
        /// Owner.
        /// </summary>
        private void 심방_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    // Trim and ToLower make the match ignore case and surrounding spaces. For
                    // example, " CS_Manna " takes the first branch.
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        일일사역보고서 일일사역 = new 일일사역보고서();
                        일일사역.Owner = _mdiForm;
                        일일사역.BringToFront();
                        // Show returns at once, so this handler finishes while the report window
                        // stays open, and repeated clicks can open more instances.
                        일일사역.Show();
                    }
                    else
                    {
                        DimodeChurch.Forms.개인신상.심방 심방 = new DimodeChurch.Forms.개인신상.심방();
                        심방._mdiForm = _mdiForm;
                        심방.ShowDialog();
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
        /// After the shared guard, this opens the 개인신상 기도환자 form modally. _mdiForm is passed
        /// through the form's field rather than as Owner.
        /// </summary>
        private void 기도환자_Click(object sender, EventArgs e)
        {
            try
            {

                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.기도환자 기도환자 = new DimodeChurch.Forms.개인신상.기도환자();

                    기도환자._mdiForm = _mdiForm;


                    기도환자.ShowDialog();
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
        /// Uses the same guard and opens 개인신상 돌봄 modally with _mdiForm assigned. It has no finally
        /// block, which makes no difference since the other handlers' finally blocks are empty.
        /// </summary>
        private void 돌봄_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }
                if (_CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.돌봄 돌봄 = new DimodeChurch.Forms.개인신상.돌봄();
                    돌봄._mdiForm = _mdiForm;
                    돌봄.ShowDialog();
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Uses the same guard, then opens 메모 modally with _mdiForm assigned to its field.
        /// </summary>
        private void 메모_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    메모 메모 = new 메모();
                    메모._mdiForm = _mdiForm;
                    메모.ShowDialog();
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
        /// Uses the same guard, then opens 개인활동입력 with _mdiForm as Owner through a ShowDialog
        /// overload that takes a bool, passing false.
        /// </summary>
        private void 활동_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    개인활동입력 개인활동 = new 개인활동입력();
                    개인활동.Owner = _mdiForm;
                    개인활동.ShowDialog(false);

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
        /// Skips the search-result guard entirely and hands the work to EducationOpen. Any
        /// exception from that call is reported through DisplayError like the others.
        /// </summary>
        private void 교육_Click(object sender, EventArgs e)
        {
            try
            {
                EducationOpen();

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
        /// Uses the same guard, then opens 관계 modally with _mdiForm passed through its field.
        /// </summary>
        private void 관계_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    관계 관계 = new 관계();
                    관계._mdiForm = _mdiForm;
                    관계.ShowDialog();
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
        /// Uses the same guard, then opens 기타 modally with _mdiForm passed through its field.
        /// </summary>
        private void 기타_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    기타 기타 = new 기타();
                    기타._mdiForm = _mdiForm;
                    기타.ShowDialog();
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
        /// This is the only public handler here, so it can also be called from outside this form.
        /// After the shared guard it checks the person ID, and then either removes the person
        /// directly or opens DB이동, depending on the environment and on TblNm.PTABLE.
        /// </summary>
        public void 보류_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    // Returns when txtPID is empty or only whitespace, since the text is trimmed
                    // for that test. It also returns when the text is exactly "0". The "0" test
                    // uses the untrimmed text.
                    if (txtPID.Text.Trim().Equals("") || txtPID.Text.Equals("0"))
                    {
                        return;
                    }

                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        // The direct-removal path runs only in the "cs_manna" environment and only
                        // when TblNm.PTABLE equals "P". Any other table value falls through to the
                        // DB이동 dialog.
                        if (TblNm.PTABLE.Equals("P"))
                        {
                            // The prompt combines the name and ID, for example a name followed by
                            // "(123)". Only DialogResult.OK continues; any other result ends the
                            // click without a message.
                            DialogResult ok = ConfirmMessage(txtName.Text + "(" + txtPID.Text + ")를 제적하시겠습니까?");
                            if (ok == DialogResult.OK)
                            {
                                // SendPdeleteManna's bool result picks which message the user
                                // sees. Only a true result refreshes the list.
                                bool temp = SendPdeleteManna();
                                if (temp)
                                {
                                    InformationMessage("제적하였습니다.");
                                    // Shows the 검색결과 form and refreshes it after a successful
                                    // removal, so the list no longer reflects the old data.
                                    _mdiForm.ShowResForm("검색결과");
                                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                                }
                                else
                                {
                                    InformationMessage("제적되지 않았습니다.");
                                }
                            }

                        }
                        else
                        {
                            // For a non-"P" table in the "cs_manna" environment, this opens the
                            // same DB이동 dialog as the other environments, passing true to its bool
                            // ShowDialog overload.
                            DB이동 DB = new DB이동();
                            DB.Owner = _mdiForm;
                            DB.ShowDialog(true);
                        }
                    }
                    else
                    {
                        // In every other environment the click always goes to DB이동 with
                        // ShowDialog(true), with no confirmation here.
                        DB이동 DB = new DB이동();
                        DB.Owner = _mdiForm;
                        DB.ShowDialog(true);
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
        /// Uses the same guard, then opens 가족단위검색 modally with _mdiForm passed through its field.
        /// </summary>
        void 기부금_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    가족단위검색 fami = new 가족단위검색();
                    fami._mdiForm = _mdiForm;
                    fami.ShowDialog();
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
        /// Uses the same guard, then opens 개인문자 modeless with _mdiForm as Owner. The handler
        /// returns immediately, and each click creates another window.
        /// </summary>
        void 단문_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    개인문자 dan = new 개인문자();
                    dan.Owner = _mdiForm;
                    dan.Show();
                }



            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }
        /// <summary>
        /// Works like the short-message handler but opens 개인장문, also modeless, so several can be
        /// open at the same time.
        /// </summary>
        void 장문_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    return;
                }

                if (_CurrentCells != null)
                {
                    개인장문 dan = new 개인장문();
                    dan.Owner = _mdiForm;
                    dan.Show();


                }



            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }

        }
        #endregion
    }
}
