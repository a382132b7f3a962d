/*
 * Event handlers of the 개인신상2 person form that store the selected person's photo, save the edited
 * record, and open the popups that edit one field group of that person. Almost every handler first
 * goes through the docked 검색결과 form in _mdiForm._htDockingFormsNew and stops when it holds no
 * searched person; the selected row in _CurrentCells supplies the NAME used in saves and the row
 * handed to popups. btnSave_Click shares the fields _oldHid, _bAdjustCoreInfo and
 * _blHandPhoneChane with the rest of the form and clears them in its finally block once each save
 * attempt ends. Branches are chosen by StDf settings such as C_ENV, USEENCYPTOPT, AUTOPARTNERYN
 * and FULLGOSPELYN. Each click handler catches its exceptions and reports them through
 * DisplayError.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.개인신상.HistoryInput;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Stores an image file as the current person's photo in TblNm.PIMAGE. If no row exists for
        /// the ID, it inserts one. If a row exists, it asks before overwriting a stored image,
        /// deletes the row and inserts a new one. It then reloads both picture boxes from the
        /// database.
        /// </summary>
        private void btnPictureSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    InformationMessage("검색 결과 창이 닫혀 있습니다.");
                    return;
                }
                // Unlike the popup handlers below, this one stops instead of reopening the search
                // window, and it also stops silently when the search returned nobody.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                if (_CurrentCells == null)
                {
                    InformationMessage("교인을 선택해주세요.");
                    return;
                }

                openFileDialog.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) |*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() != DialogResult.OK) return;
                if (openFileDialog.FileName.Equals("")) return;
                FileInfo file = new FileInfo(openFileDialog.FileName);

                // Converts bytes to KB. A 600,000 byte file gives 585.9, which is over the limit.
                double dLength = Convert.ToDouble(file.Length) / 1024;
                // The size limit is enforced only when C_ENV is "landerel". In any other
                // environment a file of any size is accepted.
                if (dLength > 500)
                {
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        InformationMessage("파일의 용량을 200K 이하로 줄이고 다시 올려 주세요.");
                        return ;
                    }
                }

                string strID = txtPID.Text.Trim();
                // An empty or literal "null" PID falls back to a fixed numeric ID, so that
                // Convert.ToInt32 in the lookup below receives a parseable value.
                if (strID.Equals("") || strID.Equals("null"))
                {
                    strID = "-9988776";
                }

                int impactedRecordCount = 0;

                StringBuilder oSb = new StringBuilder();
                oSb.AppendLine(" SELECT * FROM " + TblNm.PIMAGE);
                oSb.AppendLine(" WHERE ID =" + Convert.ToInt32(strID));

                // The result decides the branch. With zero rows the photo is simply inserted.
                // Otherwise the existing row is replaced.
                DataSet ds = DataAccess.GetDataSet(oSb.ToString());

                SqlParameter[] param = new SqlParameter[7];
                if (ds.Tables[0].Rows.Count == 0)
                {
                    param[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                    param[0].Value = strID;
                    param[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                    param[1].Value = _CurrentCells["NAME"].Value.ToString();
                    // The Image parameter size is the file length in bytes, and Convert.ToInt32
                    // throws for files larger than int.MaxValue.
                    param[2] = new SqlParameter("@PIMAGE", SqlDbType.Image, Convert.ToInt32( file.Length));
                    param[2].Value = file.ReadFile();
                    param[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    param[3].Value = file.Extension.Replace(".", "");
                    param[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    param[4].Value = DimodeDate.GetShortDateString(file.CreationTime);
                    param[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    // The hh pattern is the 12-hour clock, so a creation time of 14:05:09 is
                    // stored as "02:05:09".
                    param[5].Value = file.CreationTime.ToString("hh:mm:ss");
                    param[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                    param[6].Value = "개인";


                    oSb = new StringBuilder();
                    oSb.AppendLine(" INSERT INTO " + TblNm.PIMAGE);
                    oSb.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                    oSb.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");

                    impactedRecordCount = DataAccess.Execute(oSb.ToString(), param, Name, "사진저장", txtPID.Text.Trim(), txtName.Text.Trim());
                }
                else
                {
                    // A row whose PIMAGE is DBNull is replaced without asking. Only a stored image
                    // triggers the overwrite confirmation.
                    if (!(ds.Tables[0].Rows[0]["PIMAGE"] == DBNull.Value))
                    {
                        if (ConfirmMessage("원래 사진이 있습니다. 덮어 씌우시겠습니까?") == DialogResult.Cancel) return;
                        // SavePicture receives the existing rows before the DELETE below removes
                        // them from the table.
                        SavePicture(ds.Tables[0]);
                    }

                    oSb = new StringBuilder();
                    oSb.AppendLine(" DELETE FROM " + TblNm.PIMAGE);
                    oSb.AppendLine(" WHERE ID = " + strID);

                    // The insert that follows needs this delete first. Otherwise a second row with
                    // the same ID would be added next to the old one.
                    impactedRecordCount = DataAccess.Execute(oSb.ToString(), Name, "사진저장");

                    param[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                    param[0].Value = strID;
                    param[1] = new SqlParameter("@NAME", SqlDbType.NVarChar, 20);
                    param[1].Value = _CurrentCells["NAME"].Value.ToString();
                    param[2] = new SqlParameter("@PIMAGE", SqlDbType.Image, Convert.ToInt32(file.Length));
                    param[2].Value = file.ReadFile();
                    param[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    param[3].Value = file.Extension.Replace(".", "");
                    param[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    param[4].Value = DimodeDate.GetShortDateString(file.CreationTime);
                    param[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    param[5].Value = file.CreationTime.ToString("hh:mm:ss");
                    param[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                    param[6].Value = "개인";

                    oSb = new StringBuilder();
                    oSb.AppendLine(" INSERT INTO " + TblNm.PIMAGE);
                    oSb.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                    oSb.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");

                    impactedRecordCount = DataAccess.Execute(oSb.ToString(), param, Name, "사진저장", txtPID.Text.Trim(), txtName.Text.Trim());
                }

                // Both boxes are reloaded from the database rather than from the chosen file, so
                // they show what was actually stored.
                picFace.Image = ExtUtil.FillPicture(strID, "개인");
                picFaceEnlarged.Image = ExtUtil.FillPicture(strID, "개인");
                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
                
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
        /// Saves the edited person and then keeps related household data consistent. It validates
        /// the input, detects a household head (HID) change, and in the "landerel" environment
        /// checks for a duplicate mobile number. It then runs the update steps and propagates name
        /// changes to family rows. The button stays disabled during the whole save, and the finally
        /// block re-enables it.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When DBDISCONNECTYN is "Y", the MDI form's timer is reset before any database
                // work starts.
                if (StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }
                // Disabling the button blocks a second click while the save runs. Every early
                // return re-enables it, either explicitly or through the finally block.
                btnSave.Enabled = false;
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                {
                    btnSave.Enabled = true;
                    return;
                }

                if (_CurrentCells == null)
                {
                    InformationMessage("교인을 선택해주세요.");
                    btnSave.Enabled = true;
                    return;
                }

                // Names of exactly one character are rejected, and so are blank names. For example
                // "김" fails and "김철" passes.
                if (txtName.Text.Length == 1 || txtName.Text.Trim() == string.Empty)
                {
                    InformationMessage("이름이 너무 짧습니다." + Environment.NewLine + "두 자 이상 기입바랍니다.");
                    btnSave.Enabled = true;
                    return;
                }
                if (txtCore.Text.Length == 1 || txtCore.Text.Trim() == string.Empty)
                {
                    InformationMessage("세대주 이름이 너무 짧습니다." + Environment.NewLine + "두 자 이상 기입바랍니다.");
                    btnSave.Enabled = true;
                    return;
                }

                StringBuilder oSb = new StringBuilder();
                // isnull turns a missing household head into 0, so a person without an HID
                // compares as 0 against the textbox value.
                oSb.AppendLine(" select isnull(hid,0) as hid");
                oSb.AppendLine(" FROM " + TblNm.PTABLE);
                oSb.AppendLine(" WHERE ID = " + Convert.ToInt32(txtPID.Text));

                DataSet dsHid = DataAccess.GetDataSet(oSb.ToString());
                if (dsHid.Tables[0].Rows.Count > 0)
                {
                    _oldHid = Convert.ToDecimal(dsHid.Tables[0].Rows[0][0].GetZero());
                    // For example, a stored HID of 120 with 135 in txtHID sets _bAdjustCoreInfo.
                    // Later this flag can offer to realign family members to the new head. If no
                    // row is found, _oldHid keeps its previous value.
                    if (_oldHid != Convert.ToDecimal(txtHID.Text.GetZero()))
                    {
                        _bAdjustCoreInfo = true;
                    }
                }

                // 특정 환경의 경우 동일한 휴대전화 번호로 저장되는지 확인한다.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    // The check runs only when the phone number was flagged as changed and is not
                    // blank.
                    if (_blHandPhoneChane && !txtHandPhone.Text.Trim().Equals(""))
                    {
                        ArrayList wheresList = new ArrayList();

                        // Both sides of the comparison have their dashes removed. With
                        // USEENCYPTOPT empty or "ALL", the stored number is decrypted in SQL from
                        // HANDPHONEENC using Constants.EVNKEY. With "PART", the plain HANDPHONE
                        // column is compared. Any other value adds no phone condition at all.
                        if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                        {
                            wheresList.Add(new DictionaryEntry("REPLACE([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", txtHandPhone.Text.Trim().Replace("-", "")));
                        }
                        else if (StDf.USEENCYPTOPT.Equals("PART"))
                        {
                            wheresList.Add(new DictionaryEntry("REPLACE(HANDPHONE, '-', '')",txtHandPhone.Text.Trim().Replace("-","")));
                        }
                        // The person's own row is excluded, so an unchanged number never matches
                        // itself.
                        wheresList.Add(new DictionaryEntry("", "ID <> " + Convert.ToInt32(txtPID.Text.Trim())));

                        oSb = new StringBuilder();
                        oSb.AppendLine(" SELECT ID ");
                        oSb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        oSb.AppendLine(SQLStringBuilder.GetWhere(wheresList, SQLStringBuilder.AndOr.AND));

                        DataSet dsHand = DataAccess.GetDataSet(oSb.ToString());
                        if (dsHand.Tables[0].Rows.Count > 0)
                        {
                            DialogResult join = ConfirmMessage(txtHandPhone.Text.Trim() 
                                              + "는 이미 등록된 휴대전화번호입니다. 정말 수정하시겠습니까?");

                            // Returning here skips every update, and the finally block still
                            // resets the flags and the button.
                            if (join != DialogResult.OK) return;
                        }
                    }
                }

                // 가족정보가 변경에 영향을 받는 항목은 먼저현재정보를 보간한다.
                _oldFamList = new ArrayList();
                // The family list is read before the update steps below run, so it holds the
                // stored state from before this save.
                _oldFamList = PTable.GetFamilyPIDsNAMEs(txtPID.Text);
                
                // The update steps run in this order. SetPartnerInfo is included only when
                // AUTOPARTNERYN is "Y".
                SetAge();
                SetUpdateP();
                SetUpdatePAll();
                if (StDf.AUTOPARTNERYN.Equals("Y"))
                {
                    SetPartnerInfo();
                }
                    

                SetUpdateFamily();

                // The search window is reopened if it was closed and then refreshed, so the grid
                // reflects the saved values.
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();

                // The HID is written to TblNm.V only when both HID and PID parse to positive
                // values. GetZero is applied before each conversion.
                if (Convert.ToDecimal(txtHID.Text.GetZero()) > 0 && Convert.ToDecimal(txtPID.Text.GetZero()) > 0 )
                {
                    oSb = new StringBuilder();
                    oSb.AppendLine(" UPDATE " + TblNm.V);
                    oSb.AppendLine(" SET HID = " + Convert.ToDecimal(txtHID.Text.GetZero()));
                    oSb.AppendLine(" WHERE ID = " + Convert.ToDecimal(txtPID.Text.GetZero()));

                    DataAccess.Execute(oSb.ToString(), "개인신상", "저장", txtPID.Text, txtName.Text);  
                }

                // The realignment is offered only when the HID changed, is positive, and points to
                // someone other than this person. It is applied only if isFamid accepts the new
                // HID.
                if (_bAdjustCoreInfo && Convert.ToDecimal(txtHID.Text.GetZero()) > 0
                    && !txtHID.Text.Trim().Equals(txtPID.Text.Trim()))
                {
                    if (PTable.isFamid(txtHID.Text))
                    {
                        DialogResult join = ConfirmMessage("신앙세대주가 변경되었습니다. 가족 구성원의 주소, " + StDf.TRANGENAME + ", 전화번호도 변경된 신앙세대주것으로 맞출까요?");
                        if (join == DialogResult.OK)
                        {
                            // History is written before and after SetAdjustCoreInfo with freshly
                            // read timestamps, so the entry and completion records carry their own
                            // times.
                            String strClickDateShort = DimodeDate.GetServerYearMonthDay10();
                            String strClickDateLong = DimodeDate.GetCurrentDateTimeType5();
                            ArrayList familyInfo = new ArrayList();
                            familyInfo.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                            IxveNix.Win.DataAccess.WriteHistory("세대주변경진입", "개인신상", "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, familyInfo, strClickDateShort, strClickDateLong);
                            
                            설정.일괄코드적용.SetAdjustCoreInfo(Convert.ToDecimal(txtHID.Text.GetZero()), Convert.ToDecimal(txtPID.Text.GetZero()));

                            strClickDateShort = DimodeDate.GetServerYearMonthDay10();
                            strClickDateLong = DimodeDate.GetCurrentDateTimeType5();
                            IxveNix.Win.DataAccess.WriteHistory("세대주변경수정완료", "개인신상", "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, familyInfo, strClickDateShort, strClickDateLong);

                            // The address fields are reloaded after the bulk change, so the form
                            // shows the values taken from the new head.
                            FillMainNewAddr();
                        }
                    }
                }

                // When the person is their own household head and their name differs from txtCore,
                // CORE is rewritten on every row whose HID equals this ID. For example, PID 120
                // renamed updates all rows with HID 120.
                if (txtPID.Text == txtHID.Text && txtName.Text != txtCore.Text)
                {
                    ArrayList dicValues = new ArrayList();
                    ArrayList wheresList = new ArrayList();

                    dicValues.Add(new DictionaryEntry("CORE", txtName.Text));
                    wheresList.Add(new DictionaryEntry("HID", Convert.ToInt32(txtPID.Text)));
                    string sql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, dicValues, wheresList);
                    int impactedRecordCount = DataAccess.Execute(sql, "개인신상", "세대주이름변경", txtPID.Text, txtName.Text);
                }

                // This is the same propagation for the extended family: RCORE is rewritten on rows
                // whose RID equals this person's ID.
                if (txtPID.Text == txtRID.Text && txtName.Text != txtRCORE.Text)
                {
                    ArrayList dicValues = new ArrayList();
                    ArrayList wheresList = new ArrayList();

                    dicValues.Add(new DictionaryEntry("RCORE", txtName.Text));
                    wheresList.Add(new DictionaryEntry("RID", Convert.ToInt32(txtPID.Text)));
                    string sql = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, dicValues, wheresList);
                    int impactedRecordCount = DataAccess.Execute(sql, "개인신상", "대가족세대주이름변경", txtPID.Text, txtName.Text);
                }

                // 큐가족 관계 변경
                if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    // In the "elleto" environment, a changed HID opens the 관계 dialog modally after
                    // everything else has been saved.
                    if(_oldHid != Convert.ToDecimal(txtHID.Text.GetZero()) )
                    {
                        DimodeChurch.Forms.개인신상.관계 popF = new DimodeChurch.Forms.개인신상.관계();
                        popF._mdiForm = _mdiForm;
                        popF.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // The change flags and _oldHid are cleared on every exit path, including
                // exceptions and early returns, so the next save starts from a clean state.
                _bAdjustCoreInfo = false;
                _blHandPhoneChane = false;
                _oldHid = new decimal();
                btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the name in txtName onto the TblNm.PIMAGE row whose ID is txtPID, so the photo
        /// row's NAME matches the person's current name.
        /// </summary>
        private void SetUpdatePImage()
        {
            ArrayList dicValues = new ArrayList();
            ArrayList wheresList = new ArrayList();

            dicValues.Add(new DictionaryEntry("NAME", txtName.Text));
            wheresList.Add(new DictionaryEntry("ID", txtPID.Text));
            string sql = SQLStringBuilder.GetUpdateClause(TblNm.PIMAGE, dicValues, wheresList);
            DataAccess.Execute(sql, "개인신상", "저장-사진이름업데이트", txtPID.Text, txtName.Text);
        }

        /// <summary>
        /// Opens the 주소 popup modally for the selected row. The search window is reopened and
        /// refreshed first if it is closed.
        /// </summary>
        private void btnAddress_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                // When no row is selected, the search window is reopened and refreshed, and the
                // method then continues to the popup.
                if (_CurrentCells == null)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // The PID is remembered before the popup opens, so the form has the last edited
                // person in _strLastSelectedPid once the dialog returns.
                _strLastSelectedPid = txtPID.Text;

                주소 pop = new 주소();
                pop._mdiForm = _mdiForm;
                pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                pop.ShowDialog(_CurrentCells);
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
        /// Opens the member-status popup for the selected row. The popup class depends on the
        /// FULLGOSPELYN setting.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                // When FULLGOSPELYN is "Y", 성도등급 is used. For any other value, 교인구분 is used.
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    성도등급 oPop = new 성도등급();
                    oPop._mdiForm = _mdiForm;
                    oPop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                    oPop.ShowDialog(_CurrentCells);
                }
                else
                {
                    교인구분 pop = new 교인구분();
                    pop._mdiForm = _mdiForm;
                    pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                    pop.ShowDialog(_CurrentCells);
                }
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
        /// Opens the 목장 popup for the selected row and passes false as the second ShowDialog
        /// argument.
        /// </summary>
        private void btnRange_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                목장 Pop = new 목장();
                Pop._mdiForm = _mdiForm;
                Pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                
                Pop.ShowDialog(_CurrentCells, false);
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
        /// Opens the 부목장 popup for the selected row. It differs from btnRange_Click in the popup
        /// class and in passing true as the second argument.
        /// </summary>
        private void btnRangeSub_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                부목장 Pop = new 부목장();
                Pop._mdiForm = _mdiForm;
                Pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                Pop.ShowDialog(_CurrentCells, true);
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
        /// Opens the 신급 popup for the selected row. When C_ENV is "landerel", 새문안신급 is opened
        /// instead.
        /// </summary>
        private void btnHistoryBapt_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    _strLastSelectedPid = txtPID.Text;

                    새문안신급 oPop = new 새문안신급();
                    oPop._mdiForm = _mdiForm;
                    oPop.Owner = this;
                    oPop.ShowDialog(_CurrentCells);
                }
                else
                {
                    _strLastSelectedPid = txtPID.Text;
                    신급 Pop = new 신급();
                    Pop._mdiForm = _mdiForm;
                    Pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                    Pop.ShowDialog(_CurrentCells);
                }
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
        /// Opens the 직분 popup for the selected row after the same search-window check as the other
        /// popup handlers.
        /// </summary>
        private void btnCVName_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                직분 Pop = new 직분();
                Pop._mdiForm = _mdiForm;
                Pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                Pop.ShowDialog(_CurrentCells);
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
        /// Opens the 인도자 popup for the selected row after the same search-window check as the other
        /// popup handlers.
        /// </summary>
        private void btnLeader_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;
                
                인도자 Pop = new 인도자();
                Pop._mdiForm = _mdiForm;
                Pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                Pop.ShowDialog(_CurrentCells);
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
        /// Opens the 주일학교 popup for the selected row after the same search-window check as the
        /// other popup handlers.
        /// </summary>
        private void btnSchool_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                주일학교 pop = new 주일학교();
                pop._mdiForm = _mdiForm;
                pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                pop.ShowDialog(_CurrentCells);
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
        /// Opens the 청년부 popup for the selected row after the same search-window check as the other
        /// popup handlers.
        /// </summary>
        private void btnYouthCa_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;
                _strLastSelectedPid = txtPID.Text;

                청년부 pop = new 청년부();
                pop._mdiForm = _mdiForm;
                pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                pop.ShowDialog(_CurrentCells);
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
        /// Opens the 태신자 popup. Unlike the other popups, it receives the selected row's ID and NAME
        /// as strings instead of the row itself, and _strLastSelectedPid is not updated.
        /// </summary>
        private void btnAddVip_Click(object sender, EventArgs e)
        {
            try
            {
                // Information 창이 닫혀 있는지 알아본다.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0)
                    return;

                태신자 pop = new 태신자();
                pop.Owner = this; // 교적 팝업창은 부모자식창 관계를 시킨다
                pop._mdiForm = _mdiForm;
                // The ID and NAME are read from _CurrentCells, so a null selection raises an
                // exception here, and that exception is reported through DisplayError.
                pop._id = _CurrentCells["ID"].Value.ToString();
                pop._name = _CurrentCells["NAME"].Value.ToString();
                pop.ShowDialog();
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
