/*
 * Handles the miscellaneous events of the 일일사역보고서 form: looking up a person by name, exporting
 * grids to Excel, keeping view preferences, and writing visit and day-plan records. Preferences go
 * through DimodeRegistry. GetReistryInformation reads the DAYPLAN and VISIT profile keys into the
 * radios, check boxes and tab index, SetReistryInformation writes them back when the form closes,
 * and the tab-change handler stores TABSELECT as soon as the tab changes. SetDataPFast imports
 * rows into _printDataP, which InitDataPFast sets to an empty copy of the same query's columns.
 * Database writes are built with SQLStringBuilder, run through DataAccess.Execute, and followed by
 * refilling the affected grid.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.보고서
{
    public partial class 일일사역보고서 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose; when
            // disposing is false only the base form's cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resolves the name typed in txtName to a person id. It runs only while txtID is blank,
        /// because an id already there means a person is chosen.
        /// </summary>
        private void btnManSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.txtID.Text.Trim()))
                {
                    return;
                }
                // Only an exactly empty name stops here and clears the id; text of spaces alone
                // goes on to the search.
                if (this.txtName.Text.Equals(""))
                {
                    this.txtID.Text = string.Empty;
                    return;
                }
                DimodeChurch.Forms.공통.동명이인선택 dimodeNameSearch1 = new DimodeChurch.Forms.공통.동명이인선택();
                // The returned entry carries the id in Key and the name in Value, as the
                // assignments below use them. A null in either means no person was picked, and the
                // form is left unchanged.
                System.Collections.DictionaryEntry returnValue = dimodeNameSearch1.FindPidByNameLike(StDf.USEENCYPTOPT
                    , Constants.EVNKEY
                    , this.txtName.Text, String.Empty);

                if (returnValue.Key == null || returnValue.Value == null)
                    return;
                this.txtID.Text = returnValue.Key.ToString();
                this.txtName.Text = returnValue.Value.ToString();
                // The id is looked up again. Only when exactly one row comes back does the form
                // select the basic radio and move focus to txtP3, so zero or several rows leave
                // focus where it was.
                DataTable dt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, this.txtID.Text);
                if (dt.Rows.Count == 1)
                {
                    string year = _mdiForm.cboYear.Text.Trim();
                    string id = this.txtID.Text.Trim();
                    this.rdoBasic.Checked = true;
                    this.ActiveControl = this.txtP3;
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
        /// Enter in the name box runs the same search as the button, with the KeyEventArgs passed
        /// on as its EventArgs.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.btnManSearch_Click(sender, e); 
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

        private void btnNewTop_Click(object sender, EventArgs e)
        {
            this.btnNew_Click(sender, e);
        }

        private void btnPrevTop_Click(object sender, EventArgs e)
        {
            this.dimodeTabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Exports the day-plan result grid and then writes two history entries, one with the row
        /// count and one with the contents of _lastQry. With 12 rows the first entry reads
        /// "[엑셀출력진입][건수:12]". An empty grid returns early, so nothing is exported or logged.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvDayPlanRes.Rows.Count == 0)
                    return;
                IxveNix.Win.DimodeUtils.DimodeExcel dimodeExcel1 = new IxveNix.Win.DimodeUtils.DimodeExcel();

                dimodeExcel1.ShowExcel(this.DvDayPlanRes);
                String result = "[엑셀출력진입]" + "[건수:" + this.DvDayPlanRes.Rows.Count.ToString()+"]";
                dimodeExcel1.WriteHistory(result, Name, "엑셀", 
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                dimodeExcel1.WriteHistory(_lastQry, Name, "엑셀", 
                    Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);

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
        /// Exports the visit-history grid; unlike the day-plan export, it writes no history entry.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvHistoryVisit.Rows.Count == 0)
                    return;
                IxveNix.Win.DimodeUtils.DimodeExcel dimodeExcel1 = new IxveNix.Win.DimodeUtils.DimodeExcel();
                dimodeExcel1.ShowExcel(this.DvHistoryVisit);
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
        /// Runs the person query with the id "-1" only to get its column layout. Clone copies the
        /// schema without rows, so _printDataP starts empty but has the columns that ImportRow in
        /// SetDataPFast needs to keep each value.
        /// </summary>
        private void InitDataPFast()
        {
            try
            {
                DataSet set1 = new DataSet();
                DataTable table = new DataTable();

                set1 = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT
                    , Constants.EVNKEY
                    , "-1", false));
                table = set1.Tables[0];
                _printDataP = table.Clone();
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
        /// Fetches the rows for targetPID, fills their derived columns, and appends them to
        /// _printDataP. Repeated calls add to the rows already there rather than replacing them.
        /// </summary>
        private void SetDataPFast(string targetPID)
        {
            try
            {

                #region pdata
                DataSet set1 = null;
                set1 = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.PTable.GetPQueryNew(StDf.USEENCYPTOPT
                    , Constants.EVNKEY
                    , targetPID, false));

                foreach (DataRow r in set1.Tables[0].Rows)
                {
                    // Adding an object to a string uses its ToString, and a DBNull column becomes
                    // empty text. For SIDO "A", GUGUN "B", DONG "C", BUNJI "D", ADDR is "A B C D";
                    // a missing DONG gives "A B  D". RANGETOTAL joins its three parts the same way
                    // with a trailing space, and NAMETOTAL joins NAME and NAMEDISTINCT with no
                    // separator.
                    r["ADDR"] = r["SIDO"] + " " + r["GUGUN"] + " " + r["DONG"] + " " + r["BUNJI"];
                    r["RANGETOTAL"] = r["RANGE"] + " " + r["RANGE1"] + " " + r["RANGE2"] + " ";
                    r["NAMETOTAL"] = r["NAME"].ToString() + r["NAMEDISTINCT"];
                    // "ALL" or an empty option takes the decrypted address helper with EVNKEY, and
                    // "PART" takes the partial helper. Any other option leaves PREADDR as the
                    // query returned it. The lookup uses targetPID, not the row's own id, so every
                    // row from this call gets the same value.
                    if (StDf.USEENCYPTOPT.Equals("ALL") || StDf.USEENCYPTOPT.Equals(""))
                    {
                        r["PREADDR"] = IxveNix.Win.DimodeUtils.DefineLists.GetPreAddrDec(Constants.EVNKEY, targetPID);
                    }
                    else if (StDf.USEENCYPTOPT.Equals("PART"))
                    {
                        r["PREADDR"] = IxveNix.Win.DimodeUtils.DefineLists.GetPreAddrPart(targetPID);
                    }
                    // The row is copied into _printDataP; the DataSet it came from is not kept
                    // after this method.
                    _printDataP.ImportRow(r);
                }
                #endregion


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
        /// Only the close flag is acted on: when it is true the form closes. The code and cont
        /// arguments are not used.
        /// </summary>
        private void CallBackGetCode(string code, string cont, bool close)
        {
            try
            {
                if (close)
                {
                    base.Close();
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
        /// CheckedChanged fires both when a radio is checked and when it is unchecked, and these
        /// handlers don't test Checked. The two day radios share one title string and the three
        /// span radios share another.
        /// </summary>
        private void radioDay_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Text = "일일사역보고서";
        }

        private void radioSapn_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Text = "기간사역보고서";
            
        }

        private void radioSapn1_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Text = "기간사역보고서";
        }

        private void radioSapn2_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Text = "기간사역보고서";
        }

        private void radioDayNew_CheckedChanged(object sender, EventArgs e)
        {
            this.txtTitle.Text = "일일사역보고서";
        }

        /// <summary>
        /// Restores the saved view settings. Each else-if reads the same profile key again. Setting
        /// a radio's Checked runs its title handler, and changing the tab index runs the tab
        /// handler, which stores TABSELECT again and applies the comboP1 rules.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // LIST1, LIST2 and LIST3 select radioDay, radioDayNew and radioSapn; any other
                // value falls back to radioDay.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TYPE").Equals("LIST1"))
                    this.radioDay.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TYPE").Equals("LIST2"))
                    this.radioDayNew.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TYPE").Equals("LIST3"))
                    this.radioSapn.Checked = true;
                else
                    this.radioDay.Checked = true;


                // CHKDAY and CHKSEC default to checked when the stored value is neither "TRUE" nor
                // "FALSE".
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("TRUE"))
                    this.chkDay.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKDAY").Equals("FALSE"))
                    this.chkDay.Checked = false;
                else
                    this.chkDay.Checked = true;

                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("TRUE"))
                    this.chkSEC.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKSEC").Equals("FALSE"))
                    this.chkSEC.Checked = false;
                else
                    this.chkSEC.Checked = true;

                // CHKiLevel defaults to unchecked, unlike the two keys above.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("TRUE"))
                    this.chkiLevel.Checked = true;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("VISIT", "CHKiLevel").Equals("FALSE"))
                    this.chkiLevel.Checked = false;
                else
                    this.chkiLevel.Checked = false;

                // Only "0", "1" or "2" change the tab; any other stored value leaves the current
                // tab as it is.
                if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TABSELECT").Equals("0"))
                    this.dimodeTabControl1.SelectedIndex = 0;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TABSELECT").Equals("1"))
                    this.dimodeTabControl1.SelectedIndex = 1;
                else if (IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile("DAYPLAN", "TABSELECT").Equals("2"))
                    this.dimodeTabControl1.SelectedIndex = 2;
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
        /// Saves the view settings in the same keys that GetReistryInformation reads. TYPE is
        /// written only when radioDay, radioDayNew or radioSapn is checked, so with radioSapn1 or
        /// radioSapn2 checked the stored TYPE keeps its earlier value. Each check box always writes
        /// "TRUE" or "FALSE". TABSELECT is not written here because the tab handler stores it on
        /// every change.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (this.radioDay.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TYPE", "LIST1");
                else if (this.radioDayNew.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TYPE", "LIST2");
                else if (this.radioSapn.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TYPE", "LIST3");

                if (this.chkDay.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "TRUE");
                else
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKDAY", "FALSE");

                if (this.chkSEC.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "TRUE");
                else
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKSEC", "FALSE");

                if (this.chkiLevel.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "TRUE");
                else
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("VISIT", "CHKiLevel", "FALSE");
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
        /// Saves the preferences when the form closes so GetReistryInformation can restore them
        /// next time.
        /// </summary>
        private void 일일사역보고서_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

        /// <summary>
        /// Stores the new tab index as "0", "1" or "2"; other indexes are not stored.
        /// </summary>
        private void dimodeTabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("0"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TABSELECT", "0");
                else if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("1"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TABSELECT", "1");
                else if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("2"))
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile("DAYPLAN", "TABSELECT", "2");

                // Primary pastors and admins keep comboP1 as it is. Other users can edit it only
                // on the tab with index 2 and only when V_PERMCODE_VAR is set. Otherwise it is
                // disabled and reset to the logged-in user's name and pid.
                if (Constants.Login.IS_PRIMEPASTOR || Constants.Login.IS_ADMIN)
                {
                }
                else
                {
                    if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("2") && Constants.Login.V_PERMCODE_VAR)
                        this.comboP1.Enabled = true;
                    else
                    {
                        this.comboP1.Enabled = false;
                        this.comboP1.Text = Constants.Login.USERNAME;
                        this.txtP1ID.Text = Constants.Login.USERPID;
                    }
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
        /// Updates the level of the selected visit row, matched by its "U" cell, and then clears
        /// the input fields. The sender must be a DimodeFlatButton, because its Text is passed to
        /// Execute as the action label.
        /// </summary>
        private void btnUpdateDayPlan_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvHistoryVisit.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택해주세요.");
                    return;
                }
                System.Collections.ArrayList parameterArr = new System.Collections.ArrayList();
                // A blank level is stored as "미확인" with the fixed order value 9999. Otherwise the
                // combo text and its selected key are stored.
                if (this.comboiLevel.Text.Trim().Equals(""))
                {
                    parameterArr.Add(new System.Collections.DictionaryEntry("ILEVEL", "미확인"));
                    parameterArr.Add(new System.Collections.DictionaryEntry("iLEVEL_ord", 9999));
                }
                else
                {
                    parameterArr.Add(new System.Collections.DictionaryEntry("ILEVEL", this.comboiLevel.Text.Trim()));
                    parameterArr.Add(new System.Collections.DictionaryEntry("iLEVEL_ord", comboiLevel.SelectedItemKey));
                }
                System.Collections.ArrayList whereArr = new System.Collections.ArrayList();
                whereArr.Add(new System.Collections.DictionaryEntry("U", this.DvHistoryVisit.CurrentRow.Cells["U"].Value.ToString()));
                string sqlText = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.V, parameterArr, whereArr);

                int resultValue = DataAccess.Execute(sqlText, Name + ":" + this.tabHistoryVisit.Text, ((DimodeFlatButton)sender).Text
                    , this.DvHistoryVisit.CurrentRow.Cells["ID"].Value.ToString()
                    , this.DvHistoryVisit.CurrentRow.Cells["NAME"].Value.ToString());
                // Each check box decides whether its fields keep their values for the next entry.
                // chkDay keeps the date, chkSEC keeps both section combos, and chkiLevel keeps the
                // level. The memo is always cleared, and the grid is then refilled.
                if (!this.chkDay.Checked) this.timeDAY.timeDateValue = string.Empty;

                if (!this.chkSEC.Checked)
                {
                    this.cboSec.SelectedIndex = -1; this.cboSec.Text = string.Empty;
                    this.cboSec1.SelectedIndex = -1; this.cboSec1.Text = string.Empty;
                }
                if (!this.chkiLevel.Checked)
                {
                    this.comboiLevel.SelectedIndex = -1; this.comboiLevel.Text = string.Empty;
                }
                this.memoCONT.Text = string.Empty;
                this.FillHistoryVisitInfo();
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
        /// Copies the selected key into txtP2ID. A cleared selection (-1) returns early, so txtP2ID
        /// keeps the last id. With no catch, any exception goes back to the event's caller.
        /// </summary>
        private void cboP2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cboP2.SelectedIndex == -1) return;
                this.txtP2ID.Text = this.cboP2.SelectedItemKey;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives the box a cut, copy and paste menu only if it has no menu yet, so repeated calls
        /// don't stack menus or replace one set elsewhere. Each lambda captures its own rtb, so a
        /// menu always acts on the box it belongs to.
        /// </summary>
        private void AddContextMenu(DimodeRichTextBox rtb)
        {
            try
            {
                if (rtb.ContextMenuStrip == null)
                {
                    // ContextMenuStrip 생성
                    ContextMenuStrip contextMenu = new ContextMenuStrip
                    {
                        ShowImageMargin = false // 이미지 여백 막기
                    };

                    // 잘라내기 메뉴
                    ToolStripMenuItem cutItem = new ToolStripMenuItem("잘라내기");
                    cutItem.Click += (sender, e) => rtb.Cut();
                    contextMenu.Items.Add(cutItem);

                    // 복사 메뉴
                    ToolStripMenuItem copyItem = new ToolStripMenuItem("복사");
                    copyItem.Click += (sender, e) => rtb.Copy();
                    contextMenu.Items.Add(copyItem);

                    // 붙여넣기 메뉴
                    ToolStripMenuItem pasteItem = new ToolStripMenuItem("붙여넣기");
                    pasteItem.Click += (sender, e) => rtb.Paste();
                    contextMenu.Items.Add(pasteItem);

                    // ContextMenuStrip 할당
                    rtb.ContextMenuStrip = contextMenu;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }

        }

        private void btnLastCont_Click(object sender, EventArgs e)
        {
            try
            {
                //초기화
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The first statement blanks LASTCOLLECTIONDAY and LASTCONT in every row of p.
                // This must come first, because the second statement updates only people with a
                // dated visit and non-null content, and the others would keep old values. Both
                // calls pass "-1" and "없음" as the logged id and name because no single person is
                // targeted.
                sb.AppendLine(" update p set LASTCOLLECTIONDAY = '' , LASTCONT = '' ");
                int returnValue = DataAccess.Execute(sb.ToString()
                        , Name,
                        "만나최종심방일괄처리"
                        , "-1"
                        , "없음");
                //설정
                sb = new System.Text.StringBuilder();
                // The latest_day subquery takes max(day) for each id in v. Joining back to v on id
                // and that day fetches the visit's CONTENC, which dbo.ftnGetDecryptNData decrypts
                // with EVNKEY. For example, a person with visits on two days gets the later day
                // and that visit's content.
                sb.AppendLine(" update p set p.LASTCOLLECTIONDAY = vtmp.vday, p.LASTCONT = vtmp.CONTDEC from p inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select p.id,latest_day.vday, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', CONTENC) CONTDEC ");
                sb.AppendLine(" From p ");
                sb.AppendLine(" left Join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select id vid, max(day) vday ");
                sb.AppendLine(" From v ");
                sb.AppendLine(" group by id ");
                sb.AppendLine(" ) latest_day ");
                sb.AppendLine(" on ");
                sb.AppendLine("  p.ID = latest_day.vid ");
                sb.AppendLine(" left Join ");
                sb.AppendLine("  v ");
                sb.AppendLine(" on v.id = latest_day.vid ");
                sb.AppendLine(" and v.day = latest_day.vday ");
                sb.AppendLine(" ) vtmp ");
                sb.AppendLine(" on p.id = vtmp.id");
                sb.AppendLine(" Where contdec Is Not Null And vday Is Not Null");

                returnValue = DataAccess.Execute(sb.ToString()
                        , Name,
                        "만나최종심방일괄처리"
                        , "-1"
                        , "없음");

                this.InformationMessage("일괄 처리하였습니다");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnLastContDel_Click(object sender, EventArgs e)
        {
            try
            {
                //초기화
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Blanks only LASTCOLLECTIONDAY for every row of p; LASTCONT is left as it was.
                sb.AppendLine(" update p set LASTCOLLECTIONDAY = '' ");
                int returnValue = DataAccess.Execute(sb.ToString()
                        , Name,
                        "만나최종심방일괄처리"
                        , "-1"
                        , "없음");

                this.InformationMessage("일괄 처리하였습니다");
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
        /// Reloads the day plan and moves to the first tab. It fires on uncheck as well as check,
        /// and the tab change runs the tab handler when the index actually changes.
        /// </summary>
        private void rdoDayPlanAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                FillDayPlan_First_load();
                this.dimodeTabControl1.SelectedIndex = 0;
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
        /// Sets txtP1ID from comboP1 before the refresh calls run; with no selection it returns
        /// without refreshing anything.
        /// </summary>
        private void DayPlanMe_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboP1.SelectedIndex == -1) return;
                this.txtP1ID.Text = this.comboP1.SelectedItemKey;              

                FillTodayDayPlan();
                // When C_ENV, trimmed and lowercased, equals "dalritor", the next-day plan is not
                // refilled; every other environment refills it from timeIODATE.
                if (StDf.C_ENV.Trim().ToLower().Equals("dalritor"))
                { 
                }
                else
                {
                    FillNextDayPlan(this.timeIODATE.timeDateValue);
                }
                FillDayPlanInfo();

                FillBossMemo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }


        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the memo in the DAYPLAN row for the chosen date and P1ID. A select runs first: a
        /// found row gets BOSSSAYRE and IODATE1 updated, and otherwise a new row is inserted with
        /// the date, the server date, P1 and P1ID.
        /// </summary>
        private void btnBOSSSAYRE_Click(object sender, EventArgs e)
        {
            try
            {
                System.Collections.ArrayList parameterArr = new System.Collections.ArrayList();
                System.Collections.ArrayList fieldArr = new System.Collections.ArrayList();
                System.Collections.ArrayList whereArr = new System.Collections.ArrayList();

                // These plain column names go in as the first list for GetSelectClause, while
                // fieldArr holds the name and value pairs for IODATE and P1ID.
                whereArr.Add("P1ID");
                whereArr.Add("DAYPLAN");

                System.Collections.ArrayList sortArr = new System.Collections.ArrayList();

                fieldArr.Add(new System.Collections.DictionaryEntry("IODATE", this.timeIODATE.timeDateValue));
                // A blank txtP1ID or "0" is stored as 0. Other text is converted as a number, so
                // non-numeric text throws and is reported through DisplayError. The select and
                // insert convert to Int32, and the update converts to Decimal.
                if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                {
                    fieldArr.Add(new System.Collections.DictionaryEntry("P1ID", 0));
                }
                else
                {
                    fieldArr.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToInt32(this.txtP1ID.Text)));
                }

                string sqlText = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(whereArr,
                    TblNm.DAYPLAN, fieldArr, null);

                int returnValue = 0;
                DataSet dset = DataAccess.GetDataSet(sqlText);
                if (dset.Tables[0].Rows.Count > 0)
                {
                    parameterArr = new System.Collections.ArrayList();
                    // Every single quote is removed from the memo before it goes into the
                    // statement, so "it's" is saved as "its".
                    parameterArr.Add(new System.Collections.DictionaryEntry("BOSSSAYRE", this.memoBOSSSAYRE.Text.Replace("'", "")));
                    parameterArr.Add(new System.Collections.DictionaryEntry("IODATE1", DimodeDate.GetServerYearMonthDay10()));
                    whereArr = new System.Collections.ArrayList();
                    whereArr.Add(new System.Collections.DictionaryEntry("IODATE", this.timeIODATE.timeDateValue));
                    if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                    {
                        whereArr.Add(new System.Collections.DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        whereArr.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToDecimal(this.txtP1ID.Text)));
                    }
                    sqlText = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.DAYPLAN, parameterArr, whereArr);

                    returnValue = DataAccess.Execute(sqlText, Name + ":" + this.tabDayPlan.Text, ((DimodeFlatButton)sender).Text, "-1", "없음");
                    // A zero return from Execute is treated as a failure and raised as an
                    // exception, so the refresh below is skipped.
                    if (returnValue == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");
                }
                else
                {
                    parameterArr = new System.Collections.ArrayList();
                    parameterArr.Add(new System.Collections.DictionaryEntry("IODATE", this.timeIODATE.timeDateValue));
                    parameterArr.Add(new System.Collections.DictionaryEntry("IODATE1", DimodeDate.GetServerYearMonthDay10()));
                    parameterArr.Add(new System.Collections.DictionaryEntry("P1", this.comboP1.SelectedItemValue));
                    if (this.txtP1ID.Text.Equals("") || this.txtP1ID.Text.Equals("0"))
                    {
                        parameterArr.Add(new System.Collections.DictionaryEntry("P1ID", 0));
                    }
                    else
                    {
                        parameterArr.Add(new System.Collections.DictionaryEntry("P1ID", Convert.ToInt32(this.txtP1ID.Text)));
                    }
                    parameterArr.Add(new System.Collections.DictionaryEntry("BOSSSAYRE", this.memoBOSSSAYRE.Text.Replace("'", "")));

                    sqlText = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.DAYPLAN, parameterArr);
                    returnValue = DataAccess.Execute(sqlText, Name + ":" + this.tabDayPlan.Text, ((DimodeFlatButton)sender).Text, "-1", "없음");
                    if (returnValue == 0)
                        throw new Exception("DB처리시 문제가 발생하였습니다.");

                }
                this.FillDayPlanInfo();
                // After the refill, clearing CurrentCell leaves the result grid with no selected
                // cell.
                this.DvDayPlanRes.CurrentCell = null;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateEnd_ValueChanged(object sender, EventArgs e)
        {
            // Refills the next-week plan from the end date picker's displayed Text, not the
            // timeDateValue that the other date fields use.
            FillNextweekPlan2(this.timeIODateEnd.Text);
        }
    }
}
