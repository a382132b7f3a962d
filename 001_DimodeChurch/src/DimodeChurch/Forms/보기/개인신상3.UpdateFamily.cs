/*
 * Partial form code that writes phone and household fields onto each member listed in _oldFamList,
 * forwards the HID text to two static helpers, blocks keyboard entry on four text boxes, and
 * restores tab and checkbox choices from the registry. The update methods read txtHID, txtCore and
 * txtTel, so those boxes must hold the current record's values before the methods run. Each method
 * wraps its work in a try block and reports any exception through DisplayError. A failure midway
 * therefore leaves earlier steps applied and skips the later ones.
 */
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DimodeChurch.Forms.설정;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        #region [ 일괄수정 ]
        /// <summary>
        /// 수정을 하는 선택사항에 대하여 업데이트 ...
        /// </summary>
        private void SetUpdatePAll()
        {
            // These lists hold DictionaryEntry name/value pairs that are handed to
            // SQLStringBuilder.GetUpdateClause as the parameter and criteria lists.
            System.Collections.ArrayList arrNextCriteria = new System.Collections.ArrayList();
            System.Collections.ArrayList arrNextParam = new System.Collections.ArrayList();
            System.Collections.ArrayList arrNextParamOld = new System.Collections.ArrayList();

            // 변경전 SQL 조회
            System.Text.StringBuilder strOldBuilder = new System.Text.StringBuilder();

            // The whole loop sits in one try block. An exception on any member ends the loop: rows
            // already updated stay updated, and the remaining members are skipped. For example, a
            // non-numeric key makes Convert.ToDecimal throw.
            try
            {
                //가족전체적용
                if (chkFamily.Checked == true)
                {
                    // Each entry's Key is parsed as a decimal member ID. The Value is not used in
                    // the SQL; it is only passed to DataAccess.Execute together with the key text.
                    foreach (DictionaryEntry de in this._oldFamList)
                    {
                        #region SQL 만들기...
                        // A new builder for each member, so the previous member's query text is
                        // not appended to.
                        strOldBuilder = new StringBuilder();

                        strOldBuilder.AppendLine(" SELECT * ");
                        strOldBuilder.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.PTABLE);


                        // The ID is converted to decimal and concatenated without quotes, so a key
                        // of "1023" yields WHERE ID = 1023. A key that is not numeric throws
                        // before any query is sent.
                        strOldBuilder.AppendLine(" WHERE ID = " + Convert.ToDecimal(de.Key.ToString()));

                        DataSet dsMst = DataAccess.GetDataSet(strOldBuilder.ToString());
                        #endregion

                        // A key with no matching row is skipped silently, so only members still
                        // present in the table are updated.
                        if (dsMst.Tables[0].Rows.Count == 0)
                        { }
                        else
                        {
                            #region ArrayList(1) : Parameter_CRITERIA  만들기...
                            // The criteria list is recreated for each member and holds the single
                            // condition ID equal to the row's ID, which is the same number as the
                            // key used in the SELECT.
                            arrNextCriteria = new ArrayList();

                            //---------------------------------
                            // 조건 선언 
                            //---------------------------------
                            arrNextCriteria.Add(new DictionaryEntry("ID", Convert.ToDecimal(dsMst.Tables[0].Rows[0]["ID"].ToString())));
                            #endregion

                            #region ArrayList(2) : Parameter_PARAM 만들기...

                            // The parameter list is reused across members and emptied here, so
                            // values built for the previous member are not carried into this
                            // member's update.
                            arrNextParam.Clear();
                            // The encryption option decides how the phone is written. Empty or
                            // "ALL" sets TELENC to the text of a call to the database function
                            // ftnGetEncryptNData with the key constant and the phone. "PART" sets
                            // plain TEL. Any other value writes no phone column at all.
                            if (Constants.StDf.USEENCYPTOPT.Equals("") || Constants.StDf.USEENCYPTOPT.Equals("ALL"))
                            {
                                // Apostrophes are removed from the phone text because it is placed
                                // inside a single-quoted SQL literal, so typing 12'34 sends 1234.
                                arrNextParam.Add(new DictionaryEntry("TELENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + this.txtTel.Text.Replace("'", "") + "')"));
                            }
                            else if (Constants.StDf.USEENCYPTOPT.Equals("PART"))
                            {
                                arrNextParam.Add(new DictionaryEntry("TEL", this.txtTel.Text));
                            }

                            // HID and CORE are added only when the HID box holds a value other
                            // than empty or "0". Otherwise both columns are left untouched on
                            // every member.
                            if (txtHID.Text.Equals("") || txtHID.Text.Equals("0"))
                            {
                            }
                            else
                            {
                                // Convert.ToDecimal throws on non-numeric HID text, which ends the
                                // loop through the catch.
                                arrNextParam.Add(new DictionaryEntry("HID", Convert.ToDecimal(txtHID.Text)));
                                arrNextParam.Add(new DictionaryEntry("CORE", txtCore.Text));
                            }
                            #endregion

                            // The update targets the same table constant as the SELECT above, so
                            // the row that was read and the row that is updated are the same.
                            string strSql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.PTABLE, arrNextParam, arrNextCriteria, SQLStringBuilder.AndOr.And);

                            // Along with the SQL, Execute receives the screen name, the action
                            // label "저장", and the entry's key and value as text.
                            int insertRowCnt = DataAccess.Execute(strSql, "개인신상", "저장", de.Key.ToString(), de.Value.ToString());
                        }
                    }
                }
            }
            catch (Exception Exp)
            {
                // The form name, the message and the exception object are all passed on, so the
                // error is shown without rethrowing.
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            { }
        }
        #endregion

        #region [ 교적전체적용 ]
        /// <summary>
        /// 수정을 하는 선택사항에 대하여 업데이트 ...
        /// </summary>
        private void SetUpdateFamily()
        {
            try
            {
                // An empty or "0" HID means there is nothing to forward, so the method returns
                // before calling the helper.
                if (txtHID.Text.Equals("") || txtHID.Text.Equals("0")) { return; }
                // Only the HID text and this form's name are handed to the static method. No other
                // state from this form is passed.
                DimodeChurch.Forms.설정.가족전체적용.SetRan1Type2(txtHID.Text, base.Name);
            }
            catch (Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            { }
        }
        #endregion

        #region [ 배우자정보 ]
        /// <summary>
        /// 배우자정보
        /// </summary>
        private void SetPartnerInfo()
        {
            try
            {
                // Only the empty string is filtered here. Unlike the two methods above, an HID of
                // "0" is still passed on.
                if (!this.txtHID.Text.Equals(""))
                {
                    // The login's user ID, PID and user name are passed along with the HID text.
                    IxveNix.Win.DimodeUtils.PTable.SetPartnerByHid(this.txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
                }
            }
            catch (Exception Exp)
            {
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            { }
        }
        #endregion

        #region [ KeyInput 변경Locked ]
        /// <summary>
        /// Marks every key in txtCVNAME as handled. Together with the KeyPress handler below, which
        /// discards typed characters, the box cannot be edited from the keyboard, while code can
        /// still set its Text.
        /// </summary>
        private void txtCVNAME_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        /// <summary>
        /// Setting Handled in KeyPress is what stops the typed character from being inserted into
        /// the box.
        /// </summary>
        private void txtCVNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        /// <summary>
        /// The same locking pair applies to the HID box. SetUpdatePAll, SetUpdateFamily and
        /// SetPartnerInfo all read this box, so its text comes only from code.
        /// </summary>
        private void txtHID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        private void txtHID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        /// <summary>
        /// The same keyboard lock applies to the partner ID box.
        /// </summary>
        private void txtPARTNERID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        private void txtPARTNERID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        /// <summary>
        /// The same keyboard lock applies to the RID box.
        /// </summary>
        private void txtRID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }

        private void txtRID_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                e.Handled = true;
            }
            finally
            { }
        }
        #endregion

        #region [ GetReistryInformation ]
        // 레지스토리 설정 저장 및 불러오기
        /// <summary>
        /// 레지스토리 선택 정보를 불러오기
        /// </summary>
        private void GetReistryInformation()
        {

            // 개인신상 상세화면 탭 선택항목 (윈도우레지스토리)
            // ※ 개인신상 상세화면에서 각 탭보여짐/숨기기를 영구적으로 적용
            try
            {
                //개인신상 탭 초기화
                if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("0"))
                {
                    // The stored TABSELECT text is compared against "0" through "24" and mapped to
                    // the same tab index, so "7" selects index 7. Each else-if reads the registry
                    // value again rather than reusing the first result.
                    this.dimodeTabControlHistory.SelectedIndex = 0; //생활기록 default
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("1"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 1;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("2"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 2;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("3"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 3;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("4"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 4;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("5"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 5;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("6"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 6;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("7"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 7;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("8"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 8;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("9"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 9;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("10"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 10;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("11"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 11;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("12"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 12;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("13"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 13;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("14"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 14;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("15"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 15;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("16"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 16;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("17"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 17;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("18"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 18;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("19"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 19;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("20"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 20;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("21"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 21;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("22"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 22;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("23"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 23;
                }
                else if (DimodeRegistry.GetRigistryProfile("PDETAIL", "TABSELECT").Equals("24"))
                {
                    this.dimodeTabControlHistory.SelectedIndex = 24;
                }
                else
                {
                    // Any text outside "0" to "24" falls back to the first tab. A null result
                    // would instead throw at the first Equals, and the catch would then skip every
                    // later setting.
                    this.dimodeTabControlHistory.SelectedIndex = 0;
                }

                //개인신상 거주구분 초기화
                if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("0"))
                {
                    // VISIT/GUBUN values "0" through "6" select the same index in cboVisitGubun,
                    // so "3" selects index 3.
                    this.cboVisitGubun.SelectedIndex = 0;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("1"))
                {
                    this.cboVisitGubun.SelectedIndex = 1;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("2"))
                {
                    this.cboVisitGubun.SelectedIndex = 2;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("3"))
                {
                    this.cboVisitGubun.SelectedIndex = 3;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("4"))
                {
                    this.cboVisitGubun.SelectedIndex = 4;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("5"))
                {
                    this.cboVisitGubun.SelectedIndex = 5;
                }
                else if (DimodeRegistry.GetRigistryProfile("VISIT", "GUBUN").Equals("6"))
                {
                    this.cboVisitGubun.SelectedIndex = 6;
                }
                else
                {
                    // Any other stored text selects the first entry.
                    this.cboVisitGubun.SelectedIndex = 0;
                }

                //개인신상 이력사항 초기화                    
                chkDoubleClickShowScreen.Checked = (DimodeRegistry.GetRigistryProfile("SERCHLIST", "DOBLECLICKEVENT") == "1") ? true : false;

                // The == test just above is false for a null profile value without throwing. The
                // Equals calls used from here on would throw instead.
                string tmpshowmemo = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWMEMOHIS");

                chkMemo.Checked = tmpshowmemo.Equals("1") ? true : false;
                // Page visibility is copied from the checkbox after it is set, so the memo page
                // and its checkbox always agree.
                dimodeTabControlHistory.setTabPageVisibility(dimodeTabControlHistory, tabPageMemo, chkMemo.Checked);


                string tmpshowetc = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWETCHIS");
                // The etc-history page is hidden whatever SHOWETCHIS holds, and no checkbox is set
                // for it.
                this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEtc, false);

                // From here each history page follows one pattern: a stored "1" shows the tab page
                // and ticks its checkbox, and any other value hides the page and unticks the box.
                // This keeps each checkbox in step with its page.
                string tmpshowchis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWCHIS");
                if (tmpshowchis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageCHis, true);
                    this.chkCHis.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageCHis, false);
                    this.chkCHis.Checked = false;
                }

                // SHOWSTATEHIS controls tabPageState and chkState.
                string tmpshowstatehis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWSTATEHIS");
                if (tmpshowstatehis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageState, true);
                    this.chkState.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageState, false);
                    this.chkState.Checked = false;
                }

                // SHOWSCHOOLHIS controls tabPageSchool and chkSchool.
                string tmpshowschoolhis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWSCHOOLHIS");
                if (tmpshowschoolhis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageSchool, true);
                    this.chkSchool.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageSchool, false);
                    this.chkSchool.Checked = false;
                }

                // SHOWRANGEHIS controls tabPageRange and chkRange.
                string tmpshowrangehis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWRANGEHIS");
                if (tmpshowrangehis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRange, true);
                    this.chkRange.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRange, false);
                    this.chkRange.Checked = false;
                }

                // SHOWADDREHIS controls tabPageAddr and chkAddr. The key is read under exactly
                // this spelling.
                string tmpshowaddr = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWADDREHIS");
                if (tmpshowaddr.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageAddr, true);
                    this.chkAddr.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageAddr, false);
                    this.chkAddr.Checked = false;
                }

                // SHOWEUNSAHIS controls tabPageEunsa and chkEunsa.
                string tmpshoweunhis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWEUNSAHIS");
                if (tmpshoweunhis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEunsa, true);
                    this.chkEunsa.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageEunsa, false);
                    this.chkEunsa.Checked = false;
                }

                // SHOWDOLBOMHIS controls tabPageDolbom and chkDolbom.
                string tmpshowdolbomhis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWDOLBOMHIS");
                if (tmpshowdolbomhis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageDolbom, true);
                    this.chkDolbom.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageDolbom, false);
                    this.chkDolbom.Checked = false;
                }

                // SHOWLOGHIS controls tabPageLog and chkLog.
                string tmpshowloghis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWLOGHIS");
                if (tmpshowloghis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageLog, true);
                    this.chkLog.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageLog, false);
                    this.chkLog.Checked = false;
                }

                // SHOWRELATIONHIS controls tabPageRelation and chkRelation.
                string tmpshowrelhis = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWRELATIONHIS");
                if (tmpshowrelhis.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRelation, true);
                    this.chkRelation.Checked = true;
                }
                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRelation, false);
                    this.chkRelation.Checked = false;
                }

                string tmpshowrelhissssss = DimodeRegistry.GetRigistryProfile("PDETAIL", "SHOWRELATIONHIS");
                if (tmpshowrelhissssss.Equals("1"))
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(dimodeTabControlHistory, tabPageRelation, true);
                    this.chkRelation.Checked = true;
                }

                else
                {
                    this.dimodeTabControlHistory.setTabPageVisibility(this.dimodeTabControlHistory, this.tabPageRelation, false);
                    this.chkRelation.Checked = false;
                }

            }
            catch (Exception Exp)
            {
                // An exception at any step stops the method here. Tabs, combo and checkboxes after
                // the failing read keep whatever state they already had.
                DisplayError(this.Name, Exp.Message, Exp);
            }
            finally
            { }
        }

        #endregion
    }
}
