/*
 * Handles the personal-detail form's events and helpers. It switches among history tabs and loads
 * their data, recomputes the age and this year's birthday from the birth date, colors the name and
 * partner boxes, formats phone numbers and toggles the photo panels. The tab handler first stores
 * the selected index under the PDETAIL/TABSELECT registry profile. It then checks the tab's radio
 * button and calls that tab's Fill method. The age and color helpers share configuration read from
 * StDf (USEDIEAGEYN, AGETYPE, TDEAD, C_ENV) and the birth date held in timeBIRTH. The two phone
 * key handlers write the shared NumberEntered flag. A static method, which needs no form instance,
 * replaces NULL with an empty string in several code columns of the person table.
 */
namespace DimodeChurch.Forms.보기
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Security.Permissions;
    using System.Text;
    using System.Windows.Forms;

    using DimodeChurch.Forms;
    using DimodeChurch.Forms.교적;
    using DimodeChurch.Properties;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DCMessageBox;
    using IxveNix.Win.DimodeUtils;

    using Microsoft.Office.Interop.Excel;

    /// <summary>
    /// 개인신상 양식의 소스코드입니다.
    /// </summary>
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Reads dimodeTabControlHistory, whatever this handler's name suggests. It saves the
        /// selected index, then decides which tab's data to load. The second chain picks the tab by
        /// its control Name rather than its position, so moving tabs around changes the saved index
        /// but not which Fill method runs. If SelectedTab is null, the Name access throws, and
        /// DisplayError reports it like any other exception in this handler.
        /// </summary>
        private void dimodeTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The index is compared as a string against "0" through "24". For example, the
                // fourth tab has SelectedIndex 3, becomes "3" and is stored as TABSELECT "3". An
                // index of 25 or more, or -1 with nothing selected, writes nothing to the
                // registry.
                if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("0"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "0");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("1"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "1");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("2"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "2");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("3"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "3");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("4"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "4");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("5"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "5");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("6"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "6");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("7"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "7");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("8"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "8");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("9"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "9");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("10"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "10");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("11"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "11");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("12"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "12");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("13"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "13");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("14"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "14");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("15"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "15");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("16"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "16");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("17"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "17");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("18"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "18");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("19"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "19");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("20"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "20");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("21"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "21");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("22"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "22");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("23"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "23");                    
                else if (dimodeTabControlHistory.SelectedIndex.ToString().Equals("24"))
                    DimodeRegistry.SetRegistryProfile("PDETAIL", "TABSELECT", "24");
                
                
                // 심방: 기초사항
                if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageVisit"))
                {
                    // The visit tab reuses the radio's own change handler and passes null for both
                    // sender and event args, so that handler has to run without them.
                    radioVisit_CheckedChanged(null, null);
                }//출석 : 기초사항
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageAtt"))
                {
                    // The radio is checked only when it is both enabled and visible. A hidden or
                    // disabled radio keeps its current state.
                    if (radioAttend.Enabled && radioAttend.Visible)
                    {
                        radioAttend.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }

                    // The attendance grid is loaded only if the radio ends up checked. With a
                    // hidden or disabled radio that was not already checked, FillAttend is
                    // skipped.
                    if (radioAttend.Checked)
                        FillAttend();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageEdu"))
                {
                    if (radioEdu.Enabled && radioEdu.Visible)
                    {
                        radioEdu.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }

                    // The "alritia" environment loads education data through FillEduAlriTia. Every
                    // other environment calls FillEdu, and both paths run whether or not radioEdu
                    // ended up checked.
                    if (StDf.C_ENV.Equals("alritia"))
                        FillEduAlriTia();
                    else
                    FillEdu();//입력 되어있을 수 있으므로 여기 값을 뿌려 줄수 있도록
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageG"))
                {
                    if (radioDivision.Enabled && radioDivision.Visible)
                    {
                        radioDivision.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }
                    // Unlike the attendance and cash-count tabs, this tab calls its Fill method
                    // unconditionally. The prayer, memo, care, relation, victim, state, school,
                    // address and gift tabs do the same.
                    FillDivision();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageCashCnt"))
                {
                    if (radioCashCount.Enabled && radioCashCount.Visible)
                    {
                        radioCashCount.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }

                    // Cash count follows the attendance rule: FillCashCount runs only when
                    // radioCashCount is checked after the enabled/visible test.
                    if (radioCashCount.Checked)
                    {
                        FillCashCount();
                    }
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPagePray"))
                {
                    if (radioPray.Enabled && radioPray.Visible)
                    {
                        radioPray.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }
                    FillPray();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageMemo"))
                {
                    if (radioMemo.Enabled && radioMemo.Visible)
                    {
                        radioMemo.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }

                    FillMemo();
                }//돌봄 : 기초사항
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageDolbom"))
                {
                    
                    if (radioCare.Enabled && radioCare.Visible)
                    {
                        radioCare.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }
                    FillCare();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageRelation"))
                {
                    if (radioRelation.Enabled && radioRelation.Visible)
                    {
                        radioRelation.Checked = true;
                    }
                    FillRelation();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageEtc"))
                {
                    // The ETC tab only checks its radio. No Fill method is called for it in this
                    // handler, and the same holds for the range and log tabs.
                    if (radioETC.Enabled && radioETC.Visible)
                    {
                        radioETC.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageCHis"))
                {
                    // The tab named tabPageCHis is paired with radioVictim and FillVictim.
                    if (radioVictim.Enabled && radioVictim.Visible)
                    {
                        radioVictim.Checked = true;
                    }
                    FillVictim();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageState"))//추가 : 상태 사항
                {
                    if (radioState.Enabled && radioState.Visible)
                    {
                        radioState.Checked = true;//focus하면서 dvvisit뜨는데 이미 radiochecked true로 되어있으면,값이 들어 가지않아서 이렇게 설정
                    }
                    FillState();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageSchool"))
                {
                    if (radioSchool.Enabled && radioSchool.Visible)
                    {
                        radioSchool.Checked = true;
                    }
                    FillSchool();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageRange"))
                {
                    // Range tab: the radio is checked and nothing else is loaded here.
                    if (radioArea.Enabled && radioArea.Visible)
                    {
                        radioArea.Checked = true;
                    }
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageAddr"))
                {
                    if (radioAddr.Enabled && radioAddr.Visible)
                    {
                        radioAddr.Checked = true;
                    }
                    FillAddr();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageEunsa"))
                {
                    if (radioGift.Enabled && radioGift.Visible)
                    {
                        radioGift.Checked = true;
                    }
                    FillGift();
                }
                else if (dimodeTabControlHistory.SelectedTab.Name.Equals("tabPageLog"))
                {
                    // Log tab: the radio is checked and nothing else is loaded here.
                    if (radioWriteHistory.Enabled && radioWriteHistory.Visible)
                    {
                        radioWriteHistory.Checked = true;
                    }
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the age computed by DimodeDate.CalAge into txtAGE, passing StDf.AGETYPE as the
        /// age type. When USEDIEAGEYN is "Y", the age is computed for every person. Otherwise it is
        /// computed only when TDEAD is non-empty and PTable.IsIdPassAway does not report the person
        /// as passed away. When TDEAD is empty, or the person is reported passed away, txtAGE keeps
        /// its current text. An AGETYPE other than "1", "2" or "3" leaves txtAGE at "0".
        /// </summary>
        private void SetAge()
        {
            try
            {
                if (StDf.USEDIEAGEYN.Equals("Y"))
                {
                    // 사망자 처리 및 나이계산 저장
                    txtAGE.Text = "0";
                    // With an empty birth date, txtAGE stays "0". The early return also skips the
                    // txtNewCurAge step, so that box keeps the value it showed before.
                    if (timeBIRTH.timeDateValue.Equals("")) return;
                    if (StDf.AGETYPE.Equals("1"))
                    {
                        // A birth date of at least 4 characters, for example "1975", is handed to
                        // CalAge. A shorter value leaves the age at "0". How CalAge reads a
                        // partial date is decided inside CalAge.
                        if (timeBIRTH.timeDateValue.Length >= 4)
                        {
                            txtAGE.Text = DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
                        }
                    }
                    else if (StDf.AGETYPE.Equals("2"))
                    {
                        if (timeBIRTH.timeDateValue.Length >= 4)
                        {
                            txtAGE.Text = DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
                        }
                    }
                    else if (StDf.AGETYPE.Equals("3"))
                    {
                        if (timeBIRTH.timeDateValue.Length >= 4)
                        {
                            txtAGE.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                        }
                    }
                    // Only in the "landerel" environment is a second age shown. It always uses
                    // type "3", regardless of the configured age type. The environment name is
                    // compared trimmed and case-insensitively.
                    if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        txtNewCurAge.Text = "";
                        if (timeBIRTH.timeDateValue.Length >= 4)
                        {
                            txtNewCurAge.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                        }
                    }
                }
                else
                {
                    // 사망자 처리 및 나이계산 저장
                    if (!StDf.TDEAD.Equals(""))
                    {
                        //사망자는 계산하지 않는다.
                        if (PTable.IsIdPassAway(txtPID.Text, txtName.Text))
                        { }
                        else
                        {
                            // Reached only when TDEAD is configured and the person is not reported
                            // passed away. The steps below repeat the USEDIEAGEYN branch,
                            // including the early return on an empty birth date.
                            txtAGE.Text = "0";
                            if (timeBIRTH.timeDateValue.Equals("")) return;
                            if (StDf.AGETYPE.Equals("1"))
                            {
                                if (timeBIRTH.timeDateValue.Length >= 4)
                                {
                                    txtAGE.Text = DimodeDate.CalAge("1", timeBIRTH.timeDateValue).ToString();
                                }
                            }
                            else if (StDf.AGETYPE.Equals("2"))
                            {
                                if (timeBIRTH.timeDateValue.Length >= 4)
                                {
                                    txtAGE.Text = DimodeDate.CalAge("2", timeBIRTH.timeDateValue).ToString();
                                }
                            }
                            else if (StDf.AGETYPE.Equals("3"))
                            {
                                if (timeBIRTH.timeDateValue.Length >= 4)
                                {
                                    txtAGE.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                                }
                            }
                            // Same second-age rule as the first branch: type "3" is always used,
                            // and the environment name is trimmed and lower-cased before the
                            // compare.
                            if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                            {
                                txtNewCurAge.Text = "";
                                if (timeBIRTH.timeDateValue.Length >= 4)
                                {
                                    txtNewCurAge.Text = DimodeDate.CalAge("3", timeBIRTH.timeDateValue).ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills timeCBIRTH with this year's birthday. It keeps the month-day part of the birth
        /// date and puts the current year in front. Only a 10-character birth date is handled, so
        /// an empty or partial date leaves timeCBIRTH unchanged. Errors are shown in a
        /// ConfirmMessage dialog instead of through DisplayError.
        /// </summary>
        private void SetCbirth()
        {
            try
            {
                // The year comes from the local clock, so the same birth date gives a different
                // result once the year turns over.
                string _thisYear = System.DateTime.Now.Year.ToString();
                if (cboSolar.Text.Equals("음"))
                {
                    // Comparing the length's text with "10" is the same as requiring a length of
                    // exactly 10.
                    if (timeBIRTH.timeDateValue.ToString().Length.ToString().Equals("10"))
                    {
                        // For a value in yyyy-MM-dd layout, Substring(5, 5) takes the MM-dd part.
                        // Joining it to the current year gives a yyyy-MM-dd string again.
                        string _cBirth = (_thisYear + "-" + (timeBIRTH.timeDateValue.ToString()).Substring(5, 5)).ToString();
                        // When cboSolar shows "음", the rebuilt date goes through
                        // DefineLists.GetSun before it is stored. Any other setting stores the
                        // rebuilt date unchanged.
                        timeCBIRTH.timeDateValue = DefineLists.GetSun(_cBirth);
                    }
                }
                else
                {
                    if (timeBIRTH.timeDateValue.ToString().Length.ToString().Equals("10"))
                    {
                        string _cBirth = (_thisYear + "-" + (timeBIRTH.timeDateValue.ToString()).Substring(5, 5)).ToString();
                        timeCBIRTH.timeDateValue = _cBirth;
                    }
                }
            }
            catch (Exception e)
            {
                IxveNix.Win.DCMessageBox.ConfirmMessage cm = new IxveNix.Win.DCMessageBox.ConfirmMessage(e.Message);
                cm.ShowDialog();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Colors the name box by the person's first state. If a person is loaded and txtSTATE is
        /// filled, it looks up the state-table row with that NAME and DEPTH 1 and applies the row's
        /// ColumnColor.
        /// </summary>
        private void SetNameColor()
        {
            try
            {
                // The box is reset to the fixed default first, so a color from the previous person
                // does not carry over when the new one has no state or no stored color.
                Color color = Color.FromArgb(228, 238, 248);
                txtName.BackColor = color;

                // An empty PID means no person is loaded, so the default color is kept.
                if (txtPID.Text.Equals("")) return;

                if (!txtSTATE.Text.Equals(""))
                {
                    ArrayList ReqColumnList = new ArrayList();
                    ReqColumnList.AddRange(new object[] { "ColumnColor" });

                    ArrayList Conditions = new ArrayList();
                    Conditions.Add(new DictionaryEntry("NAME", txtSTATE.Text));
                    // Both conditions are joined with AND, so a state name that exists only at
                    // another DEPTH does not match.
                    Conditions.Add(new DictionaryEntry("DEPTH", 1));

                    ArrayList QueryList = new ArrayList();
                    string SQL = SQLStringBuilder.GetSelectClause(ReqColumnList, TblNm.STATE, Conditions, SQLStringBuilder.AndOr.AND, QueryList);

                    DataSet ds = DataAccess.GetDataSet(SQL);

                    // Only the first matching row is used. A ColumnColor that is empty or only
                    // spaces keeps the default.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        String sColor = ds.Tables[0].Rows[0]["ColumnColor"].ToString();

                        if (sColor.Trim().Length > 0)
                        {
                            // The stored text is turned into a color by name through
                            // Color.FromName.
                            txtName.BackColor = Color.FromName(sColor);
                        }
                    }
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the partner box to the default color. It turns the box IndianRed only when the
        /// partner name and id are both present, TDEAD is configured, and PTable.IsIdPassAway
        /// reports the partner as passed away.
        /// </summary>
        private void SetPartnerColor()
        {
            try
            {
                Color color = Color.FromArgb(228, 238, 248);
                txtPARTNER.BackColor = color;

                if (txtPARTNER.Text.Equals("")) return;

                if (txtPARTNERID.Text.Equals("")) return;

                // Without a configured TDEAD value, the passed-away lookup is skipped and the
                // default color stays.
                if (!StDf.TDEAD.Equals(""))
                {
                    if (PTable.IsIdPassAway(txtPARTNERID.Text, txtPARTNER.Text))
                        txtPARTNER.BackColor = Color.IndianRed;
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        private void DvFamily_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the id of the family row last selected. When no row is current, the
                // previous id is kept.
                if (DvFamily.CurrentRow == null) return;
                // The grid needs an ID column. A DBNull cell gives an empty id, while a null cell
                // value throws here and is reported through DisplayError.
                _strLastSelectedPid = DvFamily.CurrentRow.Cells["ID"].Value.ToString();
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the secondary occupation list each time the main occupation changes. A cleared
        /// main selection (-1) leaves cboOccu1 as it is.
        /// </summary>
        private void cboOccu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOccu.SelectedIndex == -1) return;

                // The old sub-selection is cleared first, so an entry that belonged to the
                // previous main occupation does not stay selected while FillOccu1List refills
                // cboOccu1 from the chosen text.
                cboOccu1.SelectedIndex = -1;
                DefineLists.FillOccu1List(ref cboOccu1, cboOccu.Text.ToString());
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        //수정날짜
        private void timeUPDATEDATE_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        //결혼일
        private void timeMARDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void timeCBIRTH_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void timeSLEEPDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void timeBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void timeCVDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void timeREGDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the face picture toggles only the photo group box. The enlarged picture inside
        /// it has its own toggle, so opening the box does not by itself show picFaceEnlarged.
        /// </summary>
        private void picFace_Click(Object eventSender, EventArgs eventArgs)
        {
            try
            {
                if (dimodeGroupBoxPic.Visible)
                {
                    dimodeGroupBoxPic.Visible = false;
                }
                else
                {
                    dimodeGroupBoxPic.Visible = true;
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        //확대사진창을 닫는 이벤트
        private void btnPictureCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing hides both the box and the enlarged picture, so the next time the box
                // opens, picFaceEnlarged starts hidden.
                dimodeGroupBoxPic.Visible = false;
                picFaceEnlarged.Visible = false;
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        //사진 확대이벤트
        private void btnPictureEnlarged_Click(object sender, EventArgs e)
        {
            // Toggles the enlarged picture regardless of whether its group box is currently
            // visible.
            try
            {
                if (picFaceEnlarged.Visible)
                {
                    picFaceEnlarged.Visible = false;
                }
                else
                {
                    picFaceEnlarged.Visible = true;
                }
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs one UPDATE per column on the TblNm.P table, turning NULL into an empty string in
        /// STATE, STATE1, CVNAME, RANGE, RANGE1 and RANGE2. After it runs, rows with no value in
        /// these columns compare equal to ''. The updates run in order. Because the try has no
        /// catch, an exception stops the remaining updates and reaches the caller. Each row count
        /// returned into cnt is replaced by the next one.
        /// </summary>
        public static void SetPersonInformation()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                int cnt = 0;

                //교적 코드 일괄적용
                sb = new StringBuilder();
                // Each statement is built fresh and passed to DataAccess.Execute with the same two
                // label strings.
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET STATE = '' WHERE STATE IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");

                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET STATE1 = '' WHERE STATE1 IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");


                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET CVNAME = '' WHERE CVNAME IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");


                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET RANGE = '' WHERE RANGE IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");


                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET RANGE1 = '' WHERE RANGE1 IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");


                sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + TblNm.P);
                sb.AppendLine(" SET RANGE2 = '' WHERE RANGE2 IS NULL ");
                cnt = DataAccess.Execute(sb.ToString(), "개인신상", "코드일괄적용");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Normalizes the mobile number when focus leaves the box. The formatting itself is done by
        /// Code.AdjustHandPhone.
        /// </summary>
        private void txtHandPhone_Leave(object sender, EventArgs e)
        {
            try
            {
                txtHandPhone.Text = Code.AdjustHandPhone(txtHandPhone.Text);
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sorts the pressed key into number or not-number in NumberEntered. The flag starts false
        /// and becomes true for top-row or keypad digits, Backspace, Delete, Ctrl+C and either
        /// minus key. This handler does not cancel or suppress the key; it only sets the flag.
        /// </summary>
        private void txtHandPhone_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                NumberEntered = false;
                if ((e.KeyCode >= Keys.D0) && (e.KeyCode <= Keys.D9))
                {
                    NumberEntered = true;
                }
                if ((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9))
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Back)
                {
                    NumberEntered = true;
                }
                if (e.KeyCode == Keys.Delete)
                {
                    NumberEntered = true;
                }
                if ((e.Control == true) && (e.KeyCode == Keys.C))
                {
                    NumberEntered = true;
                }

                System.Console.WriteLine(e.KeyCode.ToString());

                if ((e.KeyCode == Keys.OemMinus) || e.KeyCode == Keys.Subtract)
                {
                    NumberEntered = true;
                }

                // Checked last, so it overrides every earlier match. For example, Shift+D1 first
                // sets the flag true, then ends false, so shifted top-row keys never count as
                // numbers.
                if (e.Shift == true)
                {
                    NumberEntered = false;
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The telephone box reuses the mobile key rules, so both boxes write the same
        /// NumberEntered flag. Errors raised there are reported here through DisplayError.
        /// </summary>
        private void txtTEL_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                txtHandPhone_KeyDown(sender, e);
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Normalizes the landline number in txtTel on leave with Code.AdjustTel, which is a
        /// separate rule from the mobile number's.
        /// </summary>
        private void txtTEL_Leave(object sender, EventArgs e)
        {
            try
            {
                txtTel.Text = Code.AdjustTel(txtTel.Text);
            }
            catch (Exception de)
            {
                DisplayError(this.Name, de.Message, de);
            }
            finally
            {
            }
        }

        private void SaveJuminNumber()
        {
            try
            {
            }   
            finally
            {
            }
        }

        private void txtRCORE_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void DvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Relabels the button and replaces txtMEMO's text with the person's special notes, then
        /// hides btnVEdit.
        /// </summary>
        private void btnEtc_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnEtc.Text = "특별사항";
                // The notes are fetched by the current PID from the PTABLE table. With no person
                // loaded, the lookup receives an empty id.
                this.txtMEMO.Text = Person.GetPEtc(this.txtPID.Text, TblNm.PTABLE);
                btnVEdit.Visible = false;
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
