/*
 * Handles dialing, family-grid selection, photo files and name-to-ID lookups for a
 * personal-details form. The phone button reads the VOIP setting and passes the current phone
 * numbers and PID to a dialer form chosen by that setting. For "B" and "LGDCS", when
 * CallManagerService.Instance already exists, the numbers go to that service instead of a form.
 * Selecting a family row stores its ID in _strLastSelectedPid and calls SetFamilyInformation,
 * which saves the row's cells in _CurrentCells and refreshes the panels; several methods return
 * early while _CurrentCells is null. Leave handlers turn a typed name into an ID through 동명이인선택,
 * and most event handlers send exceptions to DisplayError.
 */
#region USING

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Windows.Forms;
using DimodeChurch.Forms.Service;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.DCMessageBox;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.공통.SKBroadBand_IPC;
using DimodeChurch.Forms.공통.SKBroadBand_PAS;
using CodeVendor.Controls;
using System.Security.Permissions;

#endregion USING

#region CLASS

namespace DimodeChurch.Forms.보기
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Copies txtHandPhone, txtTel, txtOFFTEL and, in every branch except "SJ", txtPID into a
        /// dialer chosen by the VOIP setting, then ticks that dialer's radio option (radioTel for
        /// "SJ", radio2 otherwise). String.Equals is case-sensitive, so "sj" or any value other
        /// than "SJ", "S", "B", "BC", "LGC" or "LGDCS" leaves the button doing nothing.
        /// </summary>
        private void btnTel_Click(object sender, EventArgs e)
        {
            try
            {
                // With IS_TEL false the button is inert: no setting is read and no form opens.
                if (!Constants.Login.IS_TEL)
                    return;
                string telGubun = ExtUtil.GetDefnameValue("VOIP");

                if (telGubun.Equals("SJ"))
                {
                    // IsExistForm runs with the form's name before a new instance is built. Show
                    // comes before the fields are filled here, while the other branches fill first
                    // and show last.
                    IsExistForm("세종텔레콤");
                    세종텔레콤 sj = new 세종텔레콤();
                    sj.Show();
                    sj.txtHandPhone.Text = txtHandPhone.Text;
                    sj.txtTel.Text = txtTel.Text;
                    sj.txtOfftel.Text = txtOFFTEL.Text;
                    sj.radioTel.Checked = true;
                }
                else if (telGubun.Equals("S"))
                {
                    IsExistForm("삼성SDS");
                    삼성SDS ss = new 삼성SDS();
                    ss.txtHandPhone.Text = txtHandPhone.Text;
                    ss.txtTel.Text = txtTel.Text;
                    ss.txtOfftel.Text = txtOFFTEL.Text;
                    ss.txtPID.Text = txtPID.Text;
                    ss.radio2.Checked = true;
                    ss.Show();
                }
                else if (telGubun.Equals("B"))
                {
                    // A form is opened only when no CallManagerService instance exists. Otherwise
                    // the running service is used and no window is created.
                    if (CallManagerService.Instance == null)
                    {//서비스가 호출 되지 않았을때만 실행 된다.
                        IsExistForm("브로드밴드SK");
                        공통.SKBroadBand_PAS.브로드밴드SK d = new 공통.SKBroadBand_PAS.브로드밴드SK();
                        d._mdiForm = _mdiForm;
                        d.txtHandPhone.Text = txtHandPhone.Text;
                        d.txtTel.Text = txtTel.Text;
                        d.txtOfftel.Text = txtOFFTEL.Text;
                        d.txtPID.Text = txtPID.Text;
                        d.radio2.Checked = true;
                        d.Show();
                    }
                    else
                    {
                        // Run is called before SetID, so the service is started before it receives
                        // the PID from txtPID.
                        CallManagerService.Instance.Run();
                        CallManagerService.Instance.SetID(txtPID.Text);
                    }
                }
                else if (telGubun.Equals("BC"))
                {
                    // An open form whose Name matches is reused: it gets the new numbers and
                    // RefreshPerson, and the loop stops at the first match. wasOpen carries that
                    // result out of the loop so a second form is created only when none matched.
                    bool wasOpen = false;
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    {
                        if (f.Name.Equals("브로드밴드SK"))
                        {
                            wasOpen = true;
                            // The match is by Name alone, and the form is taken as the
                            // SKBroadBand_IPC class; the "B" branch uses the SKBroadBand_PAS class
                            // of the same name.
                            공통.SKBroadBand_IPC.브로드밴드SK temp = f as 공통.SKBroadBand_IPC.브로드밴드SK;
                            temp.txtHandPhone.Text = txtHandPhone.Text;
                            temp.txtTel.Text = txtTel.Text;
                            temp.txtOfftel.Text = txtOFFTEL.Text;
                            temp.txtPID.Text = txtPID.Text;
                            temp.radio2.Checked = true;
                            temp.RefreshPerson();
                            break;
                        }
                    }

                    if (!wasOpen)
                    {
                        공통.SKBroadBand_IPC.브로드밴드SK d = new 공통.SKBroadBand_IPC.브로드밴드SK();
                        d._mdiForm = _mdiForm;
                        d.txtHandPhone.Text = txtHandPhone.Text;
                        d.txtTel.Text = txtTel.Text;
                        d.txtOfftel.Text = txtOFFTEL.Text;
                        d.txtPID.Text = txtPID.Text;
                        d.radio2.Checked = true;
                        d.Show();
                    }
                }
                else if (telGubun.Equals("LGC"))
                {
                    bool wasOpen = false;
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    {
                        if (f.Name.Equals("LG센트릭스"))
                        {
                            wasOpen = true;
                            LG센트릭스 temp = f as LG센트릭스;
                            // The reused form is hidden while its fields change and RefreshPerson
                            // runs, then shown again so it comes back into view with the new
                            // person.
                            temp.Hide();
                            temp.txtHandPhone.Text = txtHandPhone.Text;
                            temp.txtTel.Text = txtTel.Text;
                            temp.txtOfftel.Text = txtOFFTEL.Text;
                            temp.txtPID.Text = txtPID.Text;
                            temp.radio2.Checked = true;
                            temp.RefreshPerson();
                            temp.Show();
                            break;
                        }
                    }

                    if (!wasOpen)
                    {
                        LG센트릭스 d = new LG센트릭스();
                        d._mdiForm = _mdiForm;
                        d.txtHandPhone.Text = txtHandPhone.Text;
                        d.txtTel.Text = txtTel.Text;
                        d.txtOfftel.Text = txtOFFTEL.Text;
                        d.txtPID.Text = txtPID.Text;
                        d.radio2.Checked = true;
                        d.Show();
                    }
                }
                else if (telGubun.Equals("LGDCS"))
                {
                    if (CallManagerService.Instance == null)
                    {
                        // wasOpen is shared by both loops below, so a match in the first loop
                        // alone also keeps a new LGDcs form from being created.
                        bool wasOpen = false;
                        IsExistForm("브로드밴드SK");
                        IsExistForm("drasavo 콜매니져 서비스");

                        // This loop accepts a form with either of two names and treats it as the
                        // SKBroadBand_PAS class, then stops at the first match.
                        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                        {
                            if (f.Name.Equals("브로드밴드SK") || f.Name.Equals("drasavo 콜매니져 서비스"))
                            {
                                wasOpen = true;
                                공통.SKBroadBand_PAS.브로드밴드SK temp = f as 공통.SKBroadBand_PAS.브로드밴드SK;
                                temp.txtHandPhone.Text = txtHandPhone.Text;
                                temp.txtTel.Text = txtTel.Text;
                                temp.txtOfftel.Text = txtOFFTEL.Text;
                                temp.txtPID.Text = txtPID.Text;
                                temp.radio2.Checked = true;
                                temp.RefreshPerson();
                                break;
                            }
                        }

                        // The second scan looks for an open LGDcs form. It refreshes that form,
                        // shows it, and then calls ClickCall so the call starts with the new
                        // numbers already in place.
                        foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                        {
                            if (f.Name.Equals("LGDcs"))
                            {
                                wasOpen = true;
                                LGDcs temp = f as LGDcs;
                                temp.Hide();
                                temp.txtHandPhone.Text = txtHandPhone.Text;
                                temp.txtTel.Text = txtTel.Text;
                                temp.txtOfftel.Text = txtOFFTEL.Text;
                                temp.txtPID.Text = txtPID.Text;
                                temp.radio2.Checked = true;
                                temp.RefreshPerson();
                                temp.Show();
                                temp.ClickCall();

                                break;
                            }
                        }

                        if (!wasOpen)
                        {
                            // A new LGDcs form is shown before ClickCall, so the call starts from
                            // a visible window.
                            LGDcs d = new LGDcs();
                            d._mdiForm = _mdiForm;
                            d.txtHandPhone.Text = txtHandPhone.Text;
                            d.txtTel.Text = txtTel.Text;
                            d.txtOfftel.Text = txtOFFTEL.Text;
                            d.txtPID.Text = txtPID.Text;
                            d.radio2.Checked = true;
                            d.Show();
                            d.ClickCall();
                        }
                    }
                    else
                    {
                        CallManagerService.Instance.Run();
                        CallManagerService.Instance.SetID(txtPID.Text);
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

        private void ChoiceHidRid()
        {
            try
            {
                // An empty PID stops here and leaves the family grid and the panels unchanged.
                if (txtPID.Text.Equals("")) return;

                // The PID is stored before FillFamily runs. SetFamilyInformation then reads
                // DvFamily.CurrentRow, so the grid must be filled first. SetLastPeople runs here
                // and again inside SetFamilyInformation.
                _strLastSelectedPid = txtPID.Text.ToString();
                FillFamily();
                SetLastPeople();
                SetFamilyInformation();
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
        /// Writes the PIMAGE bytes of the first row to PICTURESTORAGE. The file name is ID, NAME, a
        /// dot and EXTENTION: ID 17, NAME "A" and EXTENTION "jpg" give "17A.jpg". An empty table
        /// makes Rows[0] throw, and DisplayError receives it.
        /// </summary>
        private void SavePicture(DataTable dataTable)
        {
            try
            {
                if (dataTable.Rows[0]["PIMAGE"] != DBNull.Value)
                {
                    byte[] picture = (byte[])dataTable.Rows[0]["PIMAGE"];
                    string savedName = dataTable.Rows[0]["ID"].ToString() + dataTable.Rows[0]["NAME"].ToString() + "." + dataTable.Rows[0]["EXTENTION"].ToString();
                    // FileMode.Create replaces any existing file of the same name, so saving the
                    // same person twice overwrites the earlier file.
                    FileStream fst = new FileStream(IxveNix.Win.Constants.PICTURESTORAGE + savedName, FileMode.Create);
                    fst.Write(picture, 0, picture.Length);
                    fst.Close();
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
        /// Same write as SavePicture, but into the user's desktop folder. The name is in
        /// NAME-then-ID order: NAME "A" and ID 17 with "jpg" give "A17.jpg".
        /// </summary>
        private void SavePictureToDesktopFolder(DataTable dataTable)
        {
            try
            {
                string fullPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);

                if (dataTable.Rows[0]["PIMAGE"] != DBNull.Value)
                {
                    byte[] picture = (byte[])dataTable.Rows[0]["PIMAGE"];
                    string savedName = dataTable.Rows[0]["NAME"].ToString() + dataTable.Rows[0]["ID"].ToString() + "." + dataTable.Rows[0]["EXTENTION"].ToString();
                    FileStream fst = new FileStream(fullPath + "\\" + savedName, FileMode.Create);
                    fst.Write(picture, 0, picture.Length);
                    fst.Close();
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

        private void DvFamily_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // CurrentRow is the row just clicked. Its ID becomes _strLastSelectedPid before
                // SetFamilyInformation reloads every panel from that row.
                _strLastSelectedPid = DvFamily.CurrentRow.Cells["ID"].Value.ToString();
                SetFamilyInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvFamily_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click only records the row's ID; the panels are already refreshed by
                // the click that comes before it.
                _strLastSelectedPid = DvFamily.CurrentRow.Cells["ID"].Value.ToString();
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
        /// Clears the text fields through ClearTextInfo, then unchecks chkNew1–5, 21–31, 41–50, 61
        /// and 81–90.
        /// </summary>
        private void ClearCheckBoxPer()
        {
            try
            {
                ClearTextInfo();
                chkNew1.Checked = false;
                chkNew2.Checked = false;
                chkNew3.Checked = false;
                chkNew4.Checked = false;
                chkNew5.Checked = false;
                chkNew21.Checked = false;
                chkNew22.Checked = false;
                chkNew23.Checked = false;
                chkNew24.Checked = false;
                chkNew25.Checked = false;
                chkNew26.Checked = false;
                chkNew27.Checked = false;
                chkNew28.Checked = false;
                chkNew29.Checked = false;
                chkNew30.Checked = false;
                chkNew31.Checked = false;
                chkNew41.Checked = false;
                chkNew42.Checked = false;
                chkNew43.Checked = false;
                chkNew44.Checked = false;
                chkNew45.Checked = false;
                chkNew46.Checked = false;
                chkNew47.Checked = false;
                chkNew48.Checked = false;
                chkNew49.Checked = false;
                chkNew50.Checked = false;
                chkNew61.Checked = false;
                chkNew81.Checked = false;
                chkNew82.Checked = false;
                chkNew83.Checked = false;
                chkNew84.Checked = false;
                chkNew85.Checked = false;
                chkNew86.Checked = false;
                chkNew87.Checked = false;
                chkNew88.Checked = false;
                chkNew89.Checked = false;
                chkNew90.Checked = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        public void SetFamilyInformation()
        {
            try
            {
                // Both guards stop the refresh when the grid has no current row or no rows,
                // leaving the previous person's fields in place.
                if (DvFamily.CurrentRow == null) return;
                if (DvFamily.Rows.Count == 0) return;


                // Fields are cleared before the Fill calls so values from the previously shown
                // person do not remain where the new row has none.
                ClearTextInfo();
                // _CurrentCells is the guard other methods check. It stays null until a row has
                // been shown here, which makes those methods return early or empty. The same cells
                // go to the MDI form as CurrentCellsNew.
                _CurrentCells = DvFamily.CurrentRow.Cells;
                _mdiForm.CurrentCellsNew = DvFamily.CurrentRow.Cells;

                FillMainNormal(DvFamily.CurrentRow.Cells);
                FillPicture();
                FillPartnerPicture();
                FillMainStca(DvFamily.CurrentRow.Cells);
                FillMainYouthStca(DvFamily.CurrentRow.Cells);
                FillMainNewCheck(DvFamily.CurrentRow.Cells);
                FillMainEduHistory(DvFamily.CurrentRow.Cells);
                // 단체 이력
                FillMainGroupHistory(DvFamily.CurrentRow.Cells);

                FillMainVip(DvFamily.CurrentRow.Cells);
                FillMainState(DvFamily.CurrentRow.Cells);
                FillRange(DvFamily.CurrentRow.Cells);
                FillMainCvname(DvFamily.CurrentRow.Cells);
                FillMainGrade(DvFamily.CurrentRow.Cells);
                FillMainLeader(DvFamily.CurrentRow.Cells);

                // The chief fill is chosen by RANGEDEPTH: exactly "4" uses FillRangeChief4, and
                // any other value uses FillRangeChief.
                if (Constants.StDf.RANGEDEPTH.Equals("4"))
                {
                    FillRangeChief4(DvFamily.CurrentRow.Cells);
                }
                else
                {
                    FillRangeChief(DvFamily.CurrentRow.Cells);
                }


                // C_ENV is trimmed and lower-cased first, so " WK22 " also matches and
                // FillRangePator runs.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("wk22"))
                {
                    FillRangePator(DvFamily.CurrentRow.Cells);
                }
                // Only the controls of the selected history tab are filled.
                FillHistory(dimodeTabControlHistory.SelectedTab.Controls);
                // The order after the fills: SetLastPeople and the color settings come first, then
                // the three permission-code steps, and SetRadioFocus last.
                SetLastPeople();
                SetNameColor();
                SetPartnerColor(); // 배우자 이름 가족 구분 칼라.
                SetEtcPermcode();
                SetMainPermcode();
                SetHistoryPermcode();
                SetRadioFocus();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeBIRTH_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // Age is recomputed only when the search-results docking form reports at least one
                // person, a row has been shown, and the date value is not empty. This prevents
                // date changes during form setup from reaching SetAge.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                if (_CurrentCells == null) return;
                if (timeBIRTH.timeDateValue.Equals("")) return;

                SetAge();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboSolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                IxveNix.Win.DCMessageBox.ConfirmMessage cmx = new IxveNix.Win.DCMessageBox.ConfirmMessage(ex.Message);
                cmx.ShowDialog();
            }
            finally
            {
            }
        }

        private void txtHandPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The change flag is set on every keypress, even when the key is then rejected.
                _blHandPhoneChane = true;

                // Setting Handled blocks the character when NumberEntered is false. This method
                // has no catch block, so an exception goes to the caller.
                if (!NumberEntered)
                {
                    e.Handled = true;
                }
            }
            finally
            {
            }
        }

        private void txtTEL_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The tel box uses the same filter, so typing in it also sets _blHandPhoneChane.
                txtHandPhone_KeyPress(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCORE_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name also empties txtHID, so no stale ID stays linked to a blank name.
                if (txtCore.Text.Equals(""))
                {
                    txtHID.Text = string.Empty;
                    return;
                }

                동명이인선택 select = new 동명이인선택();
                // FindPidByNameLike gets the encryption option and EVNKEY together with the typed
                // text. It returns the chosen person as key = ID and value = name.
                System.Collections.DictionaryEntry de = select.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtCore.Text, "");
                // When the lookup gives no key or no value, both boxes keep what they held before.
                if ((de.Key == null) || (de.Value == null))
                    return;
                // txtHID is set before the name is rewritten. The rewrite fires
                // txtCORE_TextChanged, which clears txtHID only for an empty name, so the new ID
                // stays.
                txtHID.Text = de.Key.ToString();
                txtCore.Text = de.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPARTNER_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same flow as txtCORE_Leave, but the chosen ID goes to txtPARTNERID and the
                // matched name replaces txtPARTNER.
                if (txtPARTNER.Text.Equals(""))
                {
                    txtPARTNERID.Text = string.Empty;
                    return;
                }
                동명이인선택 상선 = new 동명이인선택();
                System.Collections.DictionaryEntry partner = 상선.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtPARTNER.Text, "");
                if ((partner.Key == null) || (partner.Value == null))
                    return;
                txtPARTNERID.Text = partner.Key.ToString();
                txtPARTNER.Text = partner.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtPARTNER_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 개인이 INSERT,UPDATE시에 TEXTBOX에 값이 없을 경우 그 해당 ID Textbox에 값이 남아 있으므로 해서  강제적으로 삭제시킴.
                if (txtPARTNER.Text.Equals("")) txtPARTNERID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCORE_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // 개인이 INSERT,UPDATE시에 TEXTBOX에 값이 없을 경우 그 해당 ID Textbox에 값이 남아 있으므로 해서  강제적으로 삭제시킴.
                if (txtCore.Text.Equals("")) txtHID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPictureDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank PID or any answer other than OK ends the method before anything is
                // deleted.
                if (txtPID.Text.Trim().Equals("")) return;
                DialogResult result = ConfirmMessage("사진을 정말로 지우시겠습니까?");
                if (result != DialogResult.OK) return;

                ArrayList arrFinds = new ArrayList();
                // Convert.ToInt32 throws on a non-numeric PID, so DisplayError runs and no delete
                // is executed. The numeric ID is the only condition of the delete.
                arrFinds.Add(new System.Collections.DictionaryEntry("ID", Convert.ToInt32(txtPID.Text)));

                string strDelete = SQLStringBuilder.GetDeleteClause(Constants.TblNm.PIMAGE, arrFinds);
                // The extra arguments pass the screen name, the action, the PID and the person's
                // name along with the delete statement.
                int retValue = DataAccess.Execute(strDelete, "개인신상", "사진지우기", txtPID.Text, txtName.Text);

                // FillPicture runs after the delete so the face picture shows the new state. The
                // enlarged view is then hidden.
                FillPicture();

                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnGetPicture_Click(object sender, EventArgs e)
        {
            try
            {
                string id = txtPID.Text;

                StringBuilder buf = new StringBuilder();
                buf.AppendLine(" SELECT * FROM " + Constants.TblNm.PIMAGE);
                // The PID is converted to an int before it is put into the query, so a non-numeric
                // PID throws before any query runs.
                buf.AppendLine(" WHERE ID =" + Convert.ToInt32(id));

                DataSet dst = DataAccess.GetDataSet(buf.ToString());
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // Only the first column is checked for DBNull here. SavePictureToDesktopFolder
                    // separately skips a row whose PIMAGE is DBNull.
                    if ((dst.Tables[0].Rows[0][0]) != DBNull.Value)
                    {
                        SavePictureToDesktopFolder(dst.Tables[0]);
                        InformationMessage("바탕화면으로 사진 가져오기를 완료하였습니다.");
                    }
                }

                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkRREL_CheckedChanged(object sender, EventArgs e)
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

        private void txtRCORE_Leave(object sender, EventArgs e)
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

        public System.Collections.ArrayList GetPIDsOfFamily()
        {
            System.Collections.ArrayList arrAry = null;
            try
            {
                arrAry = new System.Collections.ArrayList();
                // Returns an empty list, not null, while no row has been shown.
                if (_CurrentCells == null)
                {
                    return arrAry;
                }

                // IDs are collected as strings in grid order. If a cell throws, DisplayError runs
                // and the IDs gathered so far are returned.
                foreach (DataGridViewRow dr in DvFamily.Rows)
                {
                    arrAry.Add(dr.Cells["ID"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

            return arrAry;
        }//GetPIDsOfFamily()
        public System.Collections.ArrayList GetPIDsNAMEsOfFamily()
        {
            System.Collections.ArrayList arrAry = null;
            try
            {
                arrAry = new System.Collections.ArrayList();
                // Same guard and order as GetPIDsOfFamily, but each entry is a DictionaryEntry
                // with key = ID and value = NAME.
                if (_CurrentCells == null) return arrAry;

                foreach (DataGridViewRow dr in DvFamily.Rows)
                    arrAry.Add(new DictionaryEntry(dr.Cells["ID"].Value.ToString(), dr.Cells["NAME"].Value.ToString()));
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

            return arrAry;
        }//GetPIDsNAMEsOfFamily()

        public string GetHIDofFamily()
        {
            try
            {
                // Returns an empty string while no row has been shown. There is no catch block, so
                // exceptions go to the caller.
                if (_CurrentCells == null) return "";

                // The index of the first row whose RELATIVE column holds "본인" is looked up. When
                // there is none (-1), the first row's ID is returned instead.
                int pos = DvFamily.ColumnContainsIndex("RELATIVE", "본인");
                if (pos == -1) return DvFamily.Rows[0].Cells["ID"].Value.ToString();
                return DvFamily.Rows[pos].Cells["ID"].Value.ToString();
            }
            finally
            {
            }
        }//GetHIDofFamily

        public string Getid()
        {
            try
            {
                // These accessors return the current text of their text boxes as it stands, so
                // callers also see edits that have not been saved.
                return txtPID.Text;
            }
            finally
            {
            }
        }

        public string GetRid()
        {
            try
            {
                return txtRID.Text;
            }
            finally
            {
            }
        }

        public string GetRid1()
        {
            try
            {
                return txtRID1.Text;
            }
            finally
            {
            }
        }

        public string GetHid()
        {
            try
            {
                return txtHID.Text;
            }
            finally
            {
            }
        }

        public string GetName()
        {
            try
            {
                return txtName.Text;
            }
            finally
            {
            }
        }

        public string GetNameDistinct()
        {
            try
            {
                return txtNAMEDISTINCT.Text;
            }
            finally
            {
            }
        }

        public string GetCore()
        {
            try
            {
                return txtCore.Text;
            }
            finally
            {
            }
        }
    }
}
#endregion CLASS
