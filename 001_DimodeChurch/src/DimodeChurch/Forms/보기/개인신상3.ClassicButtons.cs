/*
 * Click handlers for the person-detail form's buttons: removing or moving a person, donation and
 * family search, short and long messages, photo upload, saving the record, and the history-input
 * dialogs. Eight of the ten handlers first make sure the docked "검색결과" results form exists,
 * opening and refreshing it if needed. They stop silently when that form reports zero searched
 * persons, then act on the selected grid row held in _CurrentCells and on txtPID. btnSave_Click
 * shares _oldHid, _bAdjustCoreInfo and _blHandPhoneChane with code elsewhere in the class and
 * resets all three in its finally block. The history-input handlers record txtPID in
 * _strLastSelectedPid before opening their dialog.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.IO;		//PictureBox 사진넣기
using System.Data.SqlClient;
using System.Security.Permissions;
using System.Runtime.InteropServices;	//COM+ 통신

using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {

        #region "제적, 복귀"
        /// <summary>
        /// For a selected person with a real PID, this either removes them after a confirmation or
        /// opens the DB이동 dialog. Removal through SendPdeleteManna happens only in the "elleto"
        /// environment when the person table is "P"; every other case goes to DB이동. Unlike the
        /// other handlers here, it is public.
        /// </summary>
        public void 보류_Click(object sender, EventArgs e)
        {
            try
            {
                // The results form is opened and refreshed first, so the count check that follows
                // has a form in _htDockingFormsNew to ask.
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                // An empty search result ends the handler without any message.
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // Nothing happens when no grid row is selected.
                if (_CurrentCells != null)
                {
                    // A blank or "0" PID means no stored person is loaded, so the handler returns
                    // quietly.
                    if (txtPID.Text.Trim().Equals("") || txtPID.Text.Equals("0"))
                    {
                         
                        return;
                    }

                    // The environment name is trimmed and lower-cased before comparing, so "
                    // Elleto" also matches.
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                    { 
                        //기도회원
                        if (Constants.TblNm.PTABLE.Equals("P"))
                        {
                            System.Windows.Forms.DialogResult result = ConfirmMessage(txtName.Text + "(" + txtPID.Text + ")"+
                                "를 제적하시겠습니까?");
                            // Any answer other than OK cancels the removal.
                            if (result != DialogResult.OK) return;

                            // The success flag only picks the message; the results grid is
                            // refreshed on success alone.
                            bool blSuccess = SendPdeleteManna();
                            if (blSuccess)
                            {
                                InformationMessage("제적하였습니다.");

                                // The results window is shown again and refreshed so the grid
                                // reflects the removal.
                                _mdiForm.ShowResForm("검색결과"); 
                                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView(); 
                            }
                            else
                            {
                                InformationMessage("제적되지 않았습니다.");
                            }
                        }
                        else
                        {
                            // In "elleto" with a person table other than "P", the same DB이동 dialog
                            // is used as in other environments.
                            DimodeChurch.Forms.검색결과.DB이동 fm = new DimodeChurch.Forms.검색결과.DB이동();
                            fm.Owner = _mdiForm;
                            fm.ShowDialog(true); 
                        }
                    }
                    else
                    {
                        DimodeChurch.Forms.검색결과.DB이동 fm = new DimodeChurch.Forms.검색결과.DB이동();
                        fm.Owner = _mdiForm;
                        fm.ShowDialog(true); 
                    }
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

        #endregion

        /// <summary>
        /// When a row is selected, this opens the 가족단위검색 dialog modally, handing it the main form
        /// through _mdiForm rather than Owner.
        /// </summary>
        private void 기부금_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (_CurrentCells != null)
                {

                    DimodeChurch.Forms.개인신상.가족단위검색 fm = new DimodeChurch.Forms.개인신상.가족단위검색();
                    fm._mdiForm = _mdiForm;
                    fm.ShowDialog();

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

        #region "문자보내기"
        /// <summary>
        /// Opens the 개인문자 window with Show rather than ShowDialog, so the handler returns while the
        /// window stays open under _mdiForm.
        /// </summary>
        private void 단문_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (_CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인문자 fm = new DimodeChurch.Forms.개인신상.개인문자();
                    fm.Owner = _mdiForm;
                    fm.Show();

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
        /// Same flow as 단문_Click, except that the modeless window opened is 개인장문.
        /// </summary>
        private void 장문_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (_CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인장문 fm = new DimodeChurch.Forms.개인신상.개인장문();
                    fm.Owner = _mdiForm;
                    fm.Show();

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
        #endregion


        #region "버튼성격 이벤트핸들러"

        /// <summary>
        /// Reads an image file chosen by the user and stores it as the selected person's row in the
        /// PIMAGE table, replacing any existing row. Then it reloads both picture boxes from the
        /// database. Unlike the other handlers, a closed results window is reported to the user and
        /// not reopened, and a missing selection shows a message.
        /// </summary>
        private void btnPictureSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    InformationMessage("검색 결과 창이 닫혀 있습니다.");
                    return;
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                
                if (_CurrentCells == null)
                {
                    InformationMessage("교인을 선택해주세요.");
                    return;
                }

                // The filter text before "|" is the label the dialog shows; the part after it
                // lists the five accepted patterns, separated by semicolons.
                openFileDialog.Filter = "그림파일(*.jpg,*.bmp,*.gif,*.png,*.jpeg) " +
                    "|*.jpg;*.bmp;*.gif;*.png;*.jpeg";
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;
                // An empty file name after OK is treated as nothing chosen.
                if (openFileDialog.FileName.Equals(""))
                    return;

                System.IO.FileInfo fi = new System.IO.FileInfo(openFileDialog.FileName);
                // Size is in kilobytes: a 614,400-byte file gives 600.0, which is over the limit
                // below.
                double dblFileSize = Convert.ToDouble(fi.Length) / 1024;
                // Files over 500 KB are rejected only when C_ENV is "landerel"; other environments
                // accept any size.
                if (dblFileSize > 500)
                {
                    if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        Console.WriteLine(dblFileSize); 
                        InformationMessage("파일의 용량을 200K 이하로 줄이고 다시 올려 주세요.");
                        return;
                    }
                }


                // A blank PID, or the literal text "null", is replaced with the fixed value
                // -9988776, so the integer conversion in the query below does not throw on those
                // inputs.
                string strPID = txtPID.Text.Trim();
                if (strPID.Equals("") || strPID.Equals("null")) 
                {
                    strPID = "-9988776";
                }

                int n = 0;

                StringBuilder stbQuery = new StringBuilder();
                stbQuery.AppendLine(" SELECT * FROM " + Constants.TblNm.PIMAGE);
                // Any other non-numeric PID text makes Convert.ToInt32 throw; the catch block
                // shows that error through DisplayError.
                stbQuery.AppendLine(" WHERE ID =" + Convert.ToInt32(strPID));
                DataSet dsPFace = DataAccess.GetDataSet(stbQuery.ToString());

                // The seven parameters follow the same order as the column list of the INSERT
                // statements below.
                SqlParameter[] parm = new SqlParameter[7];
                // With no existing image row for this ID, the new picture is inserted directly.
                if (dsPFace.Tables[0].Rows.Count == 0)
                {
                    parm[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int, 4);
                    parm[0].Value = strPID;
                    parm[1] = new SqlParameter("@NAME", System.Data.SqlDbType.NVarChar, 20);
                    parm[1].Value = _CurrentCells["NAME"].Value.ToString();
                    // The image parameter's size is the file length in bytes, and ReadFile
                    // supplies the bytes themselves.
                    parm[2] = new SqlParameter("@PIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(fi.Length));
                    parm[2].Value = ExtUtil.ReadFile(fi);
                    parm[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    parm[3].Value = fi.Extension.Replace(".", "");
                    parm[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    // The date and time come from the file's creation time, not from the upload.
                    // "hh" is a 12-hour clock, so a file created at 15:20:05 is stored as 03:20:05
                    // with no AM/PM marker.
                    parm[4].Value = DimodeDate.GetShortDateString(fi.CreationTime);
                    parm[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    parm[5].Value = fi.CreationTime.ToString("hh:mm:ss");
                    parm[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                    // The "개인" tag matches the one passed to FillPicture at the end, which reads
                    // the stored picture back.
                    parm[6].Value = "개인";


                    stbQuery = new StringBuilder();
                    stbQuery.AppendLine(" INSERT INTO " + Constants.TblNm.PIMAGE);
                    stbQuery.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                    stbQuery.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");

                    n = DataAccess.Execute(stbQuery.ToString(), parm, this.Name, "사진저장", txtPID.Text.Trim(), txtName.Text.Trim());
                }
                else
                {
                    // Only a stored non-null picture triggers the overwrite question. Cancel
                    // returns with the row untouched; on OK, SavePicture receives the old row
                    // before it is deleted.
                    if (dsPFace.Tables[0].Rows[0]["PIMAGE"] != DBNull.Value)
                    {
                        if (ConfirmMessage("원래 사진이 있습니다. 덮어 씌우시겠습니까?") == DialogResult.Cancel)
                            return;

                        //이전사진 파일로 저장 후에 지우기
                        SavePicture(dsPFace.Tables[0]);
                    }


                    // An existing row, even one whose PIMAGE is null, is replaced by a delete and
                    // then a fresh insert. These are two separate Execute calls.
                    stbQuery = new StringBuilder();
                    stbQuery.AppendLine(" DELETE FROM " + Constants.TblNm.PIMAGE);
                    stbQuery.AppendLine(" WHERE ID = " + strPID);
                    n = DataAccess.Execute(stbQuery.ToString(), this.Name, "사진저장");

                    parm[0] = new SqlParameter("@ID", System.Data.SqlDbType.Int, 4);
                    parm[0].Value = strPID;
                    parm[1] = new SqlParameter("@NAME", System.Data.SqlDbType.NVarChar, 20);
                    parm[1].Value = _CurrentCells["NAME"].Value.ToString();
                    parm[2] = new SqlParameter("@PIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(fi.Length));
                    parm[2].Value = ExtUtil.ReadFile(fi);
                    parm[3] = new SqlParameter("@EXTENTION", SqlDbType.NVarChar, 5);
                    parm[3].Value = fi.Extension.Replace(".", "");
                    parm[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    parm[4].Value = DimodeDate.GetShortDateString(fi.CreationTime);
                    parm[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    parm[5].Value = fi.CreationTime.ToString("hh:mm:ss");
                    parm[6] = new SqlParameter("@PICGUBUN", SqlDbType.NVarChar, 10);
                    parm[6].Value = "개인";

                    stbQuery = new StringBuilder();
                    stbQuery.AppendLine(" INSERT INTO " + Constants.TblNm.PIMAGE);
                    stbQuery.AppendLine(" ( ID, NAME, PIMAGE, EXTENTION, SDATE, STIME, PICGUBUN  ) ");
                    stbQuery.AppendLine(" VALUES (@ID, @NAME, @PIMAGE, @EXTENTION, @SDATE, @STIME, @PICGUBUN  ) ");

                    n = DataAccess.Execute(stbQuery.ToString(), parm, this.Name, "사진저장", txtPID.Text.Trim(), txtName.Text.Trim());
                }



                // Both boxes are reloaded from the database rather than from the chosen file, so
                // they show what was actually stored.
                picFace.Image = ExtUtil.FillPicture(strPID, "개인");
                picFaceEnlarged.Image = ExtUtil.FillPicture(strPID, "개인");

                // After a save, the enlarged preview and its group box are hidden.
                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;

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
        /// Saves the edited person record. It validates the names, detects a household-head (HID)
        /// change and, in "landerel", warns about a duplicate mobile number. Then it runs the
        /// update steps in a fixed order, refreshes the results grid and applies follow-up updates
        /// to related rows. The button stays disabled for the whole run and is re-enabled in
        /// finally.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When DBDISCONNECTYN is "Y", ReSetTime is called on the main form before anything
                // else.
                if(Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    _mdiForm.ReSetTime();
                }

                btnSave.Enabled = false;
                // Unlike the other handlers, this one does not open the results form; it reads the
                // form straight from _htDockingFormsNew.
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
                // A name must have at least two characters. One character or only whitespace is
                // rejected, but the length test uses the untrimmed text, so " A" (length 2,
                // trimmed "A") passes.
                if (txtName.Text.Length == 1 || txtName.Text.Trim() == string.Empty)
                {
                    InformationMessage("이름이 너무 짧습니다."
                        + Environment.NewLine + "두 자 이상 기입바랍니다.");
                    btnSave.Enabled = true;
                    return;
                }
                // The same two-character rule applies to the household-head name in txtCore.
                if (txtCore.Text.Length == 1 || txtCore.Text.Trim() == string.Empty)
                {
                    InformationMessage("세대주 이름이 너무 짧습니다."
                        + Environment.NewLine + "두 자 이상 기입바랍니다.");
                    btnSave.Enabled = true;
                    return;
                }

                // The stored HID is read from PTABLE, with isnull turning a missing head into 0.
                // If it differs from txtHID, _bAdjustCoreInfo is set, which later triggers the
                // family-adjustment question. Example: stored 0 and txtHID "120" sets the flag.
                StringBuilder stbQuery = new StringBuilder();
                stbQuery.AppendLine(" select isnull(hid,0) as hid");
                stbQuery.AppendLine(" FROM " + Constants.TblNm.PTABLE);
                stbQuery.AppendLine(" WHERE ID = " + Convert.ToInt32(txtPID.Text));
                DataSet dsHID = DataAccess.GetDataSet(stbQuery.ToString());
                if (dsHID.Tables[0].Rows.Count > 0)
                {
                    _oldHid = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsHID.Tables[0].Rows[0][0]));
                    if (_oldHid != Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)))
                    {
                        _bAdjustCoreInfo = true;
                    }
                }


                // The duplicate mobile-number check runs only in "landerel", and only when
                // _blHandPhoneChane is set and the number is not blank.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    if (_blHandPhoneChane && !txtHandPhone.Text.Trim().Equals(""))
                    {
                        System.Collections.ArrayList htWhere = new ArrayList();
                        // USEENCYPTOPT chooses the compared column. Empty or "ALL" decrypts
                        // HANDPHONEENC with ftnGetDecryptNData and EVNKEY, and "PART" uses the
                        // plain HANDPHONE column. Any other value adds no phone condition.
                        if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                        { 
                            // Hyphens are stripped on both sides, so a stored "010-1234-5678"
                            // matches the input "01012345678".
                            htWhere.Add(new DictionaryEntry("REPLACE([dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', HANDPHONEENC), '-', '')", txtHandPhone.Text.Trim().Replace("-", "")));
                        }
                        else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                        { 
                            htWhere.Add(new DictionaryEntry("REPLACE(HANDPHONE, '-', '')", txtHandPhone.Text.Trim().Replace("-", "")));
                        }
                        // The entry with an empty key carries a raw condition that excludes this
                        // person's own row, so their current number never counts as a duplicate.
                        htWhere.Add(new DictionaryEntry("", "ID <> " + Convert.ToInt32(txtPID.Text.Trim())));
                        
                        stbQuery = new StringBuilder();
                        stbQuery.AppendLine(" SELECT ID ");
                        stbQuery.AppendLine(" FROM [" + Constants.TblNm.PTABLE + "]");
                        stbQuery.AppendLine(SQLStringBuilder.GetWhere(htWhere, SQLStringBuilder.AndOr.And));
                        DataSet ds11 = DataAccess.GetDataSet(stbQuery.ToString());

                        // A duplicate only warns; answering OK continues with the save.
                        if (ds11.Tables[0].Rows.Count > 0)
                        {
                            DialogResult result = ConfirmMessage(txtHandPhone.Text.Trim()  + "는 이미 등록된 휴대전화번호입니다." + 
                                " " + "정말 수정하시겠습니까?");
                            // Returning here still runs the finally block, which re-enables the
                            // button and clears the flags.
                            if (result != DialogResult.OK) return;

                        }
                    } 
                }  
                 

                // The family list is captured before SetUpdateP and the later update steps run.
                _oldFamList = new ArrayList();
                _oldFamList = IxveNix.Win.DimodeUtils.PTable.GetFamilyPIDsNAMEs(txtPID.Text);

                // The order matters here: SetAge runs first, then SetUpdateP, SetUpdatePAll,
                // SetPartnerInfo (only when AUTOPARTNERYN is "Y") and finally SetUpdateFamily.
                SetAge();


                SetUpdateP();
                SetUpdatePAll();
                if (Constants.StDf.AUTOPARTNERYN.Equals("Y"))
                {
                    SetPartnerInfo();
                }

                SetUpdateFamily();

                // The results grid is refreshed after the updates, before the follow-up updates to
                // related rows.
                _mdiForm.ShowResForm("검색결과");
                ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  

                //신앙세대주 가족아이디
                if (Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)) > 0 &&
                    Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtPID.Text)) > 0)
                {
                    //신앙세대주
                    stbQuery = new StringBuilder();
                    // When both HID and PID are positive, HID is also written to the table named
                    // by TblNm.V for this ID.
                    stbQuery.AppendLine(" UPDATE " + Constants.TblNm.V);
                    stbQuery.AppendLine(" SET HID = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)));
                    stbQuery.AppendLine(" WHERE ID = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtPID.Text)));

                    int n = DataAccess.Execute(stbQuery.ToString(), "개인신상", "저장", txtPID.Text, txtName.Text);

                }

                // The adjustment question needs three things: a changed HID, a positive new HID,
                // and a HID different from the person's own PID. Example: stored HID 0, txtHID 120
                // and PID 100 qualify; txtHID 100 with PID 100 does not.
                if (_bAdjustCoreInfo
                    && Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)) > 0
                    && !txtHID.Text.Trim().Equals(txtPID.Text.Trim()))
                {
                    // The question is asked only when isFamid accepts the new HID.
                    if (IxveNix.Win.DimodeUtils.PTable.isFamid(txtHID.Text))
                    {
                        DialogResult result = ConfirmMessage("신앙세대주가 변경되었습니다. 가족 구성원의 주소, " 
                            + Constants.StDf.TRANGENAME + ", 전화번호도 변경된 신앙세대주것으로 맞출까요?");
                        if (result == DialogResult.OK)
                        {
                            // History is written both before and after SetAdjustCoreInfo, each
                            // time with fresh server and client timestamps. Both entries carry
                            // this person's PID and name.
                            string strNowDate = DimodeDate.GetServerYearMonthDay10();
                            string strNowDate2 = DimodeDate.GetCurrentDateTimeType5();
                            System.Collections.ArrayList ar111 = new ArrayList();
                            ar111.Add(new DictionaryEntry(txtPID.Text, txtName.Text));
                            IxveNix.Win.DataAccess.WriteHistory("세대주변경진입", "개인신상", "검색",
                                Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, ar111,
                                strNowDate, strNowDate2);

                            DimodeChurch.Forms.설정.일괄코드적용.SetAdjustCoreInfo(Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)),
                                Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtPID.Text)));

                            strNowDate = DimodeDate.GetServerYearMonthDay10();
                            strNowDate2 = DimodeDate.GetCurrentDateTimeType5();
                            IxveNix.Win.DataAccess.WriteHistory("세대주변경수정완료", "개인신상", "검색",
                                Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, ar111,
                                strNowDate, strNowDate2);

                            // FillMainNewAddr runs only after the household data has been
                            // adjusted.
                            FillMainNewAddr();
                        }
                    }
                }

                //세대주(응답자?) 이름이 변경되면
                // 기존에 있는 신앙세대주와 대가족가장 이름을 변경해 줘야함
                // 해당아이디 PID로 검색해서 변경한다.
                if (txtPID.Text == txtHID.Text && txtName.Text != txtCore.Text)
                {
                    // When this person is their own household head and their name differs from
                    // txtCore, every PTABLE row whose HID is this PID gets CORE set to the new
                    // name. The comparison is exact, so a difference in spacing alone also
                    // triggers it.
                    ArrayList ar = new ArrayList();
                    ArrayList ar2 = new ArrayList();
                    ar.Add(new DictionaryEntry("CORE", txtName.Text));
                    ar2.Add(new DictionaryEntry("HID", Convert.ToInt32(txtPID.Text)));
                    string strQuery = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, ar, ar2, SQLStringBuilder.AndOr.And);
                    int n = DataAccess.Execute(strQuery, "개인신상", "세대주이름변경", txtPID.Text, txtName.Text);
                }

                //대가족 가장
                if (txtPID.Text == txtRID.Text && txtName.Text != _CurrentCells["RCORE"].Value.ToString())
                {
                    // The same propagation applies to the extended-family head, RCORE by RID. Here
                    // the old name comes from the selected grid row rather than from a text box.
                    ArrayList ar = new ArrayList();
                    ArrayList ar2 = new ArrayList();
                    ar.Add(new DictionaryEntry("RCORE", txtName.Text));
                    ar2.Add(new DictionaryEntry("RID", Convert.ToInt32(txtPID.Text)));
                    string strQuery = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PTABLE, ar, ar2, SQLStringBuilder.AndOr.And);
                    int n = DataAccess.Execute(strQuery, "개인신상", "대가족세대주이름변경", txtPID.Text, txtName.Text);
                }


                //관계를 자동으로 바뀌게 하기는 힘들것같고 선택해서 한번에 바뀌게.
                if (Constants.StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                {
                    // _oldHid still holds the stored value here because it is cleared only in
                    // finally. A changed HID in "elleto" opens the 관계 dialog modally.
                    if (_oldHid != Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(txtHID.Text)))
                    {
                        DimodeChurch.Forms.개인신상.관계 fm = new DimodeChurch.Forms.개인신상.관계();
                        fm._mdiForm = _mdiForm;
                        fm.ShowDialog();
                    }
                }

            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
                // The flags are cleared on every exit, including early returns and exceptions, so
                // the next save starts from a clean state.
                _bAdjustCoreInfo = false;
                _blHandPhoneChane = false;
                
                _oldHid = default(decimal); 

                btnSave.Enabled = true;

            }

        }
        /// <summary>
        /// Updates the NAME column of the PIMAGE row whose ID is txtPID, so the image row carries
        /// the name currently in txtName.
        /// </summary>
        private void SetUpdatePImage()
        {
            ArrayList ar = new ArrayList();
            ar.Add(new DictionaryEntry("NAME", txtName.Text));
            ArrayList ar2 = new ArrayList();
            ar2.Add(new DictionaryEntry("ID", txtPID.Text));
            string strQuery = SQLStringBuilder.GetUpdateClause(Constants.TblNm.PIMAGE, ar, ar2);
            int n = DataAccess.Execute(strQuery, "개인신상", "저장-사진이름업데이트", txtPID.Text, txtName.Text);
        }
        #endregion

        #region "정보입력"
        /// <summary>
        /// Opens the 주소 history dialog for the selected row. When no row is selected, the results
        /// window is shown and refreshed, and the dialog is still opened with _CurrentCells.
        /// </summary>
        private void btnAddress_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (_CurrentCells == null)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
                // The PID is remembered in _strLastSelectedPid before the dialog opens, and this
                // form becomes the dialog's Owner.
                _strLastSelectedPid = txtPID.Text;

                DimodeChurch.Forms.개인신상.HistoryInput.주소 fm = new DimodeChurch.Forms.개인신상.HistoryInput.주소();
                fm._mdiForm = _mdiForm;
                fm.Owner = this;
                fm.ShowDialog(_CurrentCells);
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
        /// Opens the member-status history dialog: 성도등급 when FULLGOSPELYN is "Y", otherwise 교인구분.
        /// Both receive the same row, and there is no null-selection check.
        /// </summary>
        private void btnState_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                 
                _strLastSelectedPid = txtPID.Text;
                if (StDf.FULLGOSPELYN.Equals("Y"))
                {
                    DimodeChurch.Forms.개인신상.HistoryInput.성도등급 fm = new DimodeChurch.Forms.개인신상.HistoryInput.성도등급();
                    fm._mdiForm = _mdiForm;
                    fm.Owner = this;
                    fm.ShowDialog(_CurrentCells);
                }
                else
                {
                    DimodeChurch.Forms.개인신상.HistoryInput.교인구분 fm = new DimodeChurch.Forms.개인신상.HistoryInput.교인구분();
                    fm._mdiForm = _mdiForm;
                    fm.Owner = this;
                    fm.ShowDialog(_CurrentCells);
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
        /// Opens the 목장 history dialog with false as the second ShowDialog argument.
        /// btnRangeSub_Click opens 부목장 and passes true.
        /// </summary>
        private void btnRange_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                 
                _strLastSelectedPid = txtPID.Text;

                DimodeChurch.Forms.개인신상.HistoryInput.목장 fm = new DimodeChurch.Forms.개인신상.HistoryInput.목장();
                fm._mdiForm = _mdiForm;
                fm.Owner = this;
                fm.ShowDialog(_CurrentCells, false);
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
        /// Mirrors btnRange_Click but opens the 부목장 dialog and passes true as the second ShowDialog
        /// argument.
        /// </summary>
        private void btnRangeSub_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!_mdiForm.IsExistForm("검색결과"))
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();  
                }
                if (((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;
                 
                _strLastSelectedPid = txtPID.Text;

                DimodeChurch.Forms.개인신상.HistoryInput.부목장 fm = new DimodeChurch.Forms.개인신상.HistoryInput.부목장();
                fm._mdiForm = _mdiForm;
                fm.Owner = this;
                fm.ShowDialog(_CurrentCells, true);
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {

            }
        }

        #endregion

    }
}
