/*
 * Drives the visit-record edit panel of the search form. Selecting a row in DvHistoryVisit copies
 * its cells into the edit controls and shows or hides the new, modify and delete buttons according
 * to the login's permission flags. The new, modify and delete handlers build column/value lists as
 * ArrayLists of DictionaryEntry, turn them into insert, update or delete SQL through
 * SQLStringBuilder, and run it with DataAccess.Execute. Each then reloads the grid with
 * FillHistoryVisitInfo and refreshes the last visit day for the person's HID. Name boxes resolve
 * to IDs through the duplicate-name picker when focus leaves them, and emptying a name empties its
 * ID. Every event handler catches exceptions and shows them through DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

using DimodeChurch.Forms.관리자;
using IxveNix.Win;

namespace DimodeChurch.Forms.심방
{
    /// <summary>
    /// 심방관리 상세검색화면
    /// </summary>
    public partial class 심방검색 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// 패널 정보 표시.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // With no current row, the controls and button visibility are left exactly as they
                // were.
                if (DvHistoryVisit.CurrentRow == null) return;

                // Each cell is read with Value.ToString(), so a DBNull cell becomes an empty
                // string in its control. FillPanelInfo has no catch, so an exception here surfaces
                // in the calling CellClick handler.
                this.timeIODateStart.timeDateValue = DvHistoryVisit.CurrentRow.Cells["DAY"].Value.ToString();
                this.txtP1.Text = DvHistoryVisit.CurrentRow.Cells["P1"].Value.ToString();
                this.txtP1ID.Text = DvHistoryVisit.CurrentRow.Cells["P1id"].Value.ToString();
                this.txtP2.Text = DvHistoryVisit.CurrentRow.Cells["P2"].Value.ToString();
                this.txtP2ID.Text = DvHistoryVisit.CurrentRow.Cells["P2ID"].Value.ToString();
                this.txtP5.Text = DvHistoryVisit.CurrentRow.Cells["P5"].Value.ToString();
                this.txtP5ID.Text = DvHistoryVisit.CurrentRow.Cells["P5ID"].Value.ToString();
                this.comboSec.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC"].Value.ToString();
                this.comboSec1.SelectedItem = DvHistoryVisit.CurrentRow.Cells["SEC1"].Value.ToString();
                this.txtName.Text = DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString();
                this.txtID.Text = DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString();
                this.txtP3.Text = DvHistoryVisit.CurrentRow.Cells["P3"].Value.ToString();
                this.txtP4.Text = DvHistoryVisit.CurrentRow.Cells["P4"].Value.ToString();
                this.txtFOLLOW.Text = DvHistoryVisit.CurrentRow.Cells["Follow"].Value.ToString();
                this.comboiLevel.SelectedItem = DvHistoryVisit.CurrentRow.Cells["iLevel"].Value.ToString();
                // The same iLevel cell fills both the edit combo and the search combo, so
                // selecting a row also changes the search level control.
                this.comboiLevelSearch.SelectedItem = DvHistoryVisit.CurrentRow.Cells["iLevel"].Value.ToString();
                this.memoCont.Text = DvHistoryVisit.CurrentRow.Cells["Cont"].Value.ToString();
                this.memoCont1.Text = DvHistoryVisit.CurrentRow.Cells["Cont1"].Value.ToString();
                this.txtVPlace.Text = DvHistoryVisit.CurrentRow.Cells["VPLACE"].Value.ToString();

                // Button visibility is decided in a fixed order. Admins see all three buttons.
                // Otherwise the permission flags are checked from widest to narrowest, and all
                // three buttons are always shown or hidden together.
                if (Constants.Login.IS_ADMIN)
                {
                    this.btnVisitNew.Visible = true;
                    this.btnVisitModify.Visible = true;
                    this.btnVisitDelete.Visible = true;
                }
                else
                {
                    // VAU alone grants all buttons. The combined VRU+VPU test must come before the
                    // single-flag tests, or a user holding both would stop at the VRU branch and
                    // lose the VisitMy path.
                    if (IxveNix.Win.Constants.Login.V_PERMCODE_VAU) //심양방 : 전체 심방 수정 사용자
                    {
                        this.btnVisitNew.Visible = true;
                        this.btnVisitModify.Visible = true;
                        this.btnVisitDelete.Visible = true;
                    }
                    else if (IxveNix.Win.Constants.Login.V_PERMCODE_VRU && IxveNix.Win.Constants.Login.V_PERMCODE_VPU) //심양방 : 등록명단 전체 수정, 본인명단 심방 수정 가능
                    {
                        // VisitRange checks txtID.Text, which was filled from the row's ID cell
                        // just above, so the filling must run before this test. If the person is
                        // out of range, VisitMy on the row's U cell is tried next.
                        if (IxveNix.Win.Constants.VisitRange(this.txtID.Text, IxveNix.Win.Constants.Login.m_RangeLevel, IxveNix.Win.Constants.Login.m_RangeStrLevel1, IxveNix.Win.Constants.Login.m_RangeStrLevel2, IxveNix.Win.Constants.Login.m_RangeStrLevel3)) //본인 담당인 경우
                        {
                            this.btnVisitNew.Visible = true;
                            this.btnVisitModify.Visible = true;
                            this.btnVisitDelete.Visible = true;
                        }
                        else if (IxveNix.Win.Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                        {
                            this.btnVisitNew.Visible = true;
                            this.btnVisitModify.Visible = true;
                            this.btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            this.btnVisitNew.Visible = false;
                            this.btnVisitModify.Visible = false;
                            this.btnVisitDelete.Visible = false;
                        }
                    }
                    else if (IxveNix.Win.Constants.Login.V_PERMCODE_VRU) //심양방 : 등록명단 전체 수정 가능
                    {
                        // VRU alone: the buttons depend only on VisitRange for the row's ID.
                        if (IxveNix.Win.Constants.VisitRange(this.txtID.Text, IxveNix.Win.Constants.Login.m_RangeLevel, IxveNix.Win.Constants.Login.m_RangeStrLevel1, IxveNix.Win.Constants.Login.m_RangeStrLevel2, IxveNix.Win.Constants.Login.m_RangeStrLevel3)) //본인 담당인 경우
                        {
                            this.btnVisitNew.Visible = true;
                            this.btnVisitModify.Visible = true;
                            this.btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            this.btnVisitNew.Visible = false;
                            this.btnVisitModify.Visible = false;
                            this.btnVisitDelete.Visible = false;
                        }
                    }
                    else if (IxveNix.Win.Constants.Login.V_PERMCODE_VPU) //심양방 : 본인 명단 심방 수정 가능
                    {
                        // VPU alone: the buttons depend only on VisitMy for the row's U cell.
                        if (IxveNix.Win.Constants.VisitMy(DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()))
                        {
                            this.btnVisitNew.Visible = true;
                            this.btnVisitModify.Visible = true;
                            this.btnVisitDelete.Visible = true;
                        }
                        else
                        {
                            this.btnVisitNew.Visible = false;
                            this.btnVisitModify.Visible = false;
                            this.btnVisitDelete.Visible = false;
                        }
                    }
                    else
                    {
                        // No admin and no visit permission flag hides all three buttons.
                        this.btnVisitNew.Visible = false;
                        this.btnVisitModify.Visible = false;
                        this.btnVisitDelete.Visible = false;
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 심방내역 표시.
        /// </summary>
        private void DvHistoryVisit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The panel is filled first, then one radio button is chosen from the row's vGubun
                // text. 교회학교 selects rdoSTCA, 청년 selects rdoYouth and 구역 selects rdoGu. Any other
                // value, including an empty one from DBNull, selects rdoBasic. These are the same
                // strings the new and modify handlers write.
                FillPanelInfo();

                if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "교회학교")
                {
                    this.rdoSTCA.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "청년")
                {
                    this.rdoYouth.Checked = true;
                }
                else if (DvHistoryVisit.CurrentRow.Cells["vGubun"].Value.ToString() == "구역")
                {
                    this.rdoGu.Checked = true;
                }
                else
                {
                    this.rdoBasic.Checked = true;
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

        private void btnCurrentPersonLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the name and ID of the person currently selected on the MDI main form,
                // and does nothing when no cells are selected there.
                if (_mdiForm.CurrentCellsNew == null) return;

                this.txtName.Text = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                this.txtID.Text = _mdiForm.CurrentCellsNew["ID"].Value.ToString();

                // The photo is loaded only when the chkPicFace option is set.
                if (chkPicFace)
                {
                    FillPictureInfo(_mdiForm.CurrentCellsNew["ID"].Value.ToString());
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

        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            try
            {
                #region 초기 Validation
                // Five fields are required: P1, P1ID, ID, Name and content. The non-short-circuit
                // | evaluates every length but gives the same result as ||.
                if ( this.txtP1.Text.Length == 0
                    | this.txtP1ID.Text.Length == 0
                    | this.txtID.Text.Length == 0
                    | this.txtName.Text.Length == 0
                    | this.memoCont.Text.Length == 0)
                {
                    InformationMessage("필수 입력 요소를 입력하세요 : 심방자 , 심방자 ID, 이름, 이름ID, 내역");
                    return;
                }
                #endregion

                #region 기록 추가
                // Each DictionaryEntry is a column name paired with its value, in the form
                // GetInsertClause consumes.
                ArrayList alMainParam = new ArrayList();

                alMainParam.Add(new DictionaryEntry("DAY", this.timeIODateStart.timeDateValue));
                alMainParam.Add(new DictionaryEntry("P1", this.txtP1.Text));

                // P1ID was already checked as non-empty, so this reaches Convert.ToDecimal.
                // Non-numeric text throws FormatException, which the catch shows.
                if (this.txtP1ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P1ID", 0));
                else alMainParam.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                alMainParam.Add(new DictionaryEntry("P2", this.txtP2.Text));

                // An empty P2ID is stored as 0, for example "" becomes 0 and "123" becomes 123.
                if (this.txtP2ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P2ID", 0));
                else alMainParam.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));

                alMainParam.Add(new DictionaryEntry("P5", this.txtP5.Text));

                if (this.txtP5ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P5ID", 0));
                else alMainParam.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(this.txtP5ID.Text)));

                // The insert passes SelectedItem, which is null when nothing is selected. The
                // modify handler passes the combo's Text instead.
                alMainParam.Add(new DictionaryEntry("SEC", this.comboSec.SelectedItem));
                alMainParam.Add(new DictionaryEntry("SEC1", this.comboSec1.SelectedItem));
                alMainParam.Add(new DictionaryEntry("NAME", this.txtName.Text));

                // ID is converted with Convert.ToInt32, unlike the other ID columns, which use
                // ToDecimal. Validation above guarantees it is non-empty here.
                if (!this.txtID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("ID", Convert.ToInt32(this.txtID.Text)));

                // The HID is looked up from the person's ID. An empty result is stored as 0, and
                // the same string is later passed to SetLastVisitDay, which skips "" and "0".
                string strHid = IxveNix.Win.DimodeUtils.PTable.GetHid(this.txtID.Text);
                if (strHid.Equals("")) alMainParam.Add(new DictionaryEntry("HID", 0));
                else alMainParam.Add(new DictionaryEntry("HID", Convert.ToDecimal(strHid)));

                alMainParam.Add(new DictionaryEntry("P3", this.txtP3.Text));
                alMainParam.Add(new DictionaryEntry("P4", this.txtP4.Text));
                alMainParam.Add(new DictionaryEntry("Follow", this.txtFOLLOW.Text));

                // iLevel is added only for SelectedIndex above 0. The first entry and no selection
                // (-1) both leave the column out of the insert, unlike the update, which sends "".
                if (this.comboiLevel.SelectedIndex > 0) alMainParam.Add(new DictionaryEntry("iLevel", this.comboiLevel.SelectedItem.ToString()));

                // CONTENC receives SQL function-call text, not a plain value: ftnGetEncryptNData
                // with EVNKEY and the content. Single quotes are stripped so the embedded string
                // literal does not end early, for example "it's" is stored as "its".
                alMainParam.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", "") + "')"));

                // After VPLACE, vGubun is set by testing the radio buttons in the order rdoGu,
                // rdoYouth, rdoSTCA. With none of them checked, DBNull is stored.
                alMainParam.Add(new DictionaryEntry("VPLACE", this.txtVPlace.Text));

                //구역, 청년 모임여부
                if (this.rdoGu.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "구역"));
                else if (this.rdoYouth.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "청년"));
                else if (this.rdoSTCA.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "교회학교"));
                else alMainParam.Add(new DictionaryEntry("vGubun", DBNull.Value));

                alMainParam.Add(new DictionaryEntry("Cont1", this.memoCont1.Text));
                // DELETE_FLAG "S" is written only on insert; the update list does not touch it.
                alMainParam.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Besides the SQL, Execute receives the form name, the clicked button's text, ID
                // and name. The cast requires this handler to be wired to a DimodeFlatButton. A
                // return of 0 is turned into an exception so the catch displays it.
                string strSQL1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.V, alMainParam);
                int rtVal = DataAccess.Execute(strSQL1, this.Name, ((DimodeFlatButton)sender).Text, this.txtID.Text, this.txtName.Text);
                if (rtVal == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                #endregion

                // The grid is reloaded before the last visit day is refreshed, and the radio group
                // is reset to rdoBasic for the next entry.
                FillHistoryVisitInfo();
                SetLastVisitDay(strHid);

                rdoBasic.Checked = true;

                //skch_cs
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    memoCont.Text = "▶ 영적 영역 :  " + Environment.NewLine +
                                    "▶ 신체적 영역 : " + Environment.NewLine +
                                    "▶ 사회정서적 영역 : " + Environment.NewLine +
                                    "▶ 목양 영역 : " + Environment.NewLine +
                                    "▶ 사역적 영역 : " + Environment.NewLine;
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

        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            try
            {
                #region 초기 Validation
                // A current row is required because the update key U is read from it.
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }

                // The update proceeds only when the confirmation returns OK.
                if (ConfirmMessage("해당 심방내역이 수정 됩니다." + Environment.NewLine + "계속 진행하시겠습니까?") != DialogResult.OK) return;

                #endregion

                #region 기록 수정
                ArrayList alMainParam = new ArrayList();

                alMainParam.Add(new DictionaryEntry("DAY", this.timeIODateStart.timeDateValue));
                alMainParam.Add(new DictionaryEntry("P1", this.txtP1.Text));

                if (this.txtP1ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P1ID", 0));
                else alMainParam.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));

                alMainParam.Add(new DictionaryEntry("P2", this.txtP2.Text));

                if (this.txtP2ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P2ID", 0));
                else alMainParam.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(this.txtP2ID.Text)));

                alMainParam.Add(new DictionaryEntry("P5", this.txtP5.Text));

                if (this.txtP5ID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("P5ID", 0));
                else alMainParam.Add(new DictionaryEntry("P5ID", Convert.ToDecimal(this.txtP5ID.Text)));

                // The update takes the combos' Text, so typed text that is not a list item is also
                // saved.
                alMainParam.Add(new DictionaryEntry("SEC", this.comboSec.Text));
                alMainParam.Add(new DictionaryEntry("SEC1", this.comboSec1.Text));
                alMainParam.Add(new DictionaryEntry("NAME", this.txtName.Text));

                if (!this.txtID.Text.Equals("")) alMainParam.Add(new DictionaryEntry("ID", Convert.ToInt32(this.txtID.Text)));

                string strHid = IxveNix.Win.DimodeUtils.PTable.GetHid(this.txtID.Text);
                if (strHid.Equals("")) alMainParam.Add(new DictionaryEntry("HID", 0));
                else alMainParam.Add(new DictionaryEntry("HID", Convert.ToDecimal(strHid)));

                alMainParam.Add(new DictionaryEntry("P3", this.txtP3.Text));
                alMainParam.Add(new DictionaryEntry("P4", this.txtP4.Text));
                alMainParam.Add(new DictionaryEntry("Follow", this.txtFOLLOW.Text));

                // With no selection, ILEVEL is written as "", so an update clears the stored
                // level.
                if (this.comboiLevel.SelectedItem == null) alMainParam.Add(new DictionaryEntry("ILEVEL", ""));
                else alMainParam.Add(new DictionaryEntry("ILEVEL", this.comboiLevel.SelectedItem.ToString()));

                alMainParam.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.memoCont.Text.Replace("'", "") + "')"));
                alMainParam.Add(new DictionaryEntry("VPLACE", this.txtVPlace.Text));

                //구역, 청년 모임여부
                if (this.rdoGu.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "구역"));
                else if (this.rdoYouth.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "청년"));
                else if (this.rdoSTCA.Checked) alMainParam.Add(new DictionaryEntry("vGubun", "교회학교"));
                else alMainParam.Add(new DictionaryEntry("vGubun", DBNull.Value));

                alMainParam.Add(new DictionaryEntry("Cont1", this.memoCont1.Text));

                // alConParam becomes the WHERE condition, so only the row whose U matches the
                // selected grid row is updated.
                ArrayList alConParam = new ArrayList();
                alConParam.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strSQL1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.V, alMainParam, alConParam);
                // The ID and name for Execute come from the grid row, not from the edit boxes as
                // in the insert handler.
                int rtVal = DataAccess.Execute(strSQL1, this.Name, ((DimodeFlatButton)sender).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                if (rtVal == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                #endregion

                SetLastVisitDay(strHid);
                // The row index is saved before the reload replaces the grid rows and is then
                // reselected. For example, editing row 3 leaves row 3 current after the refresh.
                int nIndex = DvHistoryVisit.CurrentRow.Index;
                FillHistoryVisitInfo();
                if(DvHistoryVisit.Rows.Count > 0)
                {
                    DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[nIndex].Cells[0];   
                }
                // The radio group returns to rdoBasic after a successful update.
                rdoBasic.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 초기 Validation
                // A current row is required because the delete key U and the logged ID and name
                // come from it.
                if (DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                if (ConfirmMessage("해당 심방내역이 삭제 됩니다." + Environment.NewLine + "계속 진행하시겠습니까?") != DialogResult.OK) return;

                #endregion

                #region 기록 삭제
                ArrayList alConParam = new ArrayList();
                // Only the row whose U equals the selected row's U is deleted.
                alConParam.Add(new DictionaryEntry("U", DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));

                string strSQL1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.V, alConParam);
                int rtVal = DataAccess.Execute(strSQL1, this.Name, ((DimodeFlatButton)sender).Text, DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString(), DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                if (rtVal == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                #endregion

                // The HID is taken from the grid row's ID before FillHistoryVisitInfo runs, while
                // CurrentRow still refers to the deleted entry.
                string hid = IxveNix.Win.DimodeUtils.PTable.GetHid(DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString());
                SetLastVisitDay(hid);

                // Selection moves to the previous row after the reload. Deleting index 4 selects
                // row 3. Deleting index 0 bumps nIndex to 1, so row 0 is selected. An empty grid
                // skips selection.
                int nIndex = DvHistoryVisit.CurrentRow.Index;
                FillHistoryVisitInfo();
                if (nIndex == 0) nIndex++;
                if(DvHistoryVisit.Rows.Count != 0) DvHistoryVisit.CurrentCell = DvHistoryVisit.Rows[nIndex-1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit controls are cleared, the photo is cleared when chkPicFace is set,
                // rdoBasic is checked, and SetVisitVisible resets the buttons.
                ClearVContro();

                if (chkPicFace)
                {
                    ClearPictureInfo();
                }

                rdoBasic.Checked = true;

                SetVisitVisible();

                //skch_cs
                if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("skch_cs"))
                {
                    memoCont.Text = "▶ 영적 영역 :  " + Environment.NewLine +
                                    "▶ 신체적 영역 : " + Environment.NewLine +
                                    "▶ 사회정서적 영역 : " + Environment.NewLine +
                                    "▶ 목양 영역 : " + Environment.NewLine +
                                    "▶ 사역적 영역 : " + Environment.NewLine;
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                //사진옵션
                if (chkPic.Checked)
                {
                    // The photo option is saved under VSEARCH/PIC as "1" or "0" before the form
                    // closes, so it is stored on every close through this button.
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VSEARCH", "PIC", "1");
                }
                else
                {
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VSEARCH", "PIC", "0");
                }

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

        private void txtTARGETNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the target name box runs the same name lookup as the search button, with
                // this handler's sender and arguments.
                btnManSearch_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnManSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty name clears the target ID and skips the lookup.
                if (txtTARGETNAME.Text.Equals(""))
                {
                    txtTARGETID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 dupname = new DimodeChurch.Forms.공통.동명이인선택();
                // The picker returns the person's ID as Key and the resolved name as Value. A null
                // in either leaves both boxes unchanged.
                DictionaryEntry res = dupname.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtTARGETNAME.Text, "");
                if (res.Key == null || res.Value == null) return;

                txtTARGETID.Text = res.Key.ToString();
                txtTARGETNAME.Text = res.Value.ToString();

                // When exactly one person row is found for the ID, the radio group is reset to
                // rdoBasic.
                DataTable dt1 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtTARGETID.Text);
                if (dt1.Rows.Count == 1)
                {
                    rdoBasic.Checked = true;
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

        private void txtTARGETNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name clears the ID right away, so an ID from an earlier name is not
                // kept.
                if (txtTARGETNAME.Text.Equals("")) txtTARGETID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the target lookup, but it fills txtName and txtID, the fields
                // the new and modify handlers save.
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 dupname = new DimodeChurch.Forms.공통.동명이인선택();
                // Passes the encryption option and EVNKEY so the name match works against stored
                // names.
                DictionaryEntry res = dupname.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                if (res.Key == null || res.Value == null) return;

                txtID.Text = res.Key.ToString();
                txtName.Text = res.Value.ToString();

                DataTable dt1 = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text);
                if (dt1.Rows.Count == 1)
                {
                     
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

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing the visit person's name also clears txtID, so the required-ID check in
                // the new handler then fails.
                if (txtName.Text.Equals(""))
                {
                    txtID.Text = "";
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

        private void SetLastVisitDay(string hid)
        {
            try
            {
                // An HID of "" or "0" is skipped; these are the values stored when GetHid finds
                // nothing. Otherwise the update is recorded with the login's USERID, USERPID and
                // USERNAME.
                if (!hid.Equals("") && !hid.Equals("0"))
                {
                    IxveNix.Win.DimodeUtils.PTable.SetLastVisitDay(hid, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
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

        private void timeIODateStart_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // After the date changes, a Tab keystroke is sent so focus moves on to the next
                // control.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying P2 clears P2ID, so the insert and update then store 0 for it.
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty P2 clears P2ID and skips the lookup.
                if (txtP2.Text.Length == 0)
                {
                    txtP2ID.Text = string.Empty;
                    return;
                }

                DimodeChurch.Forms.공통.동명이인선택 dupname = new DimodeChurch.Forms.공통.동명이인선택();
                // Resolves P2 through the duplicate-name picker. A null key or value leaves both
                // P2 boxes unchanged.
                DictionaryEntry res = dupname.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");
                if (res.Key == null || res.Value == null) return;

                txtP2ID.Text = res.Key.ToString();
                txtP2.Text = res.Value.ToString();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

    }
}
