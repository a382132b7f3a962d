/*
 * Handles the person-detail form's range search and several field actions, mostly through the
 * parent MDI form in _mdiForm. When StDf.MAINNEWSTATESHOW is "Y", the range search turns the four
 * range labels into a WHERE condition. It builds a per-STATE count query and a data query from
 * that condition and passes both to the docking form registered as "검색결과". In the other mode the
 * labels are copied into the MDI form's range combos and their change handlers run instead. The
 * other handlers reset or register web passwords, save FREE7, look up a person by name into
 * txtYORAMID, add a cut/copy/paste menu and move focus.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Text;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.교적;
using DimodeChurch.Forms.보기;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds and runs a range search from lblRange through lblRange3, or hands the labels to
        /// the MDI form's range combos, depending on StDf.MAINNEWSTATESHOW. Any exception,
        /// including one thrown while building the queries, is shown through DisplayError.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    StringBuilder SQLString = new StringBuilder();
                    ArrayList ConditionList = new ArrayList();
                    string strConditionSaemoonan = string.Empty;
                    string strConditionJapoonan = string.Empty;

                    // All four selected-range fields on the MDI form are cleared first, so levels
                    // that are blank in this search do not keep values from an earlier one.
                    _mdiForm._selectedRange = "";
                    _mdiForm._selectedRange1 = "";
                    _mdiForm._selectedRange2 = "";
                    _mdiForm._selectedRange3 = "";

                    // Only four label patterns are accepted, each filled from the top level down
                    // with no gaps. Example: "A","B","","" matches the two-level branch.
                    // "A","","C","" matches none of them, and neither does an empty lblRange, so
                    // both reach the message-and-return branch.
                    if (!lblRange.Text.Trim().Equals("") && !lblRange1.Text.Trim().Equals("") && !lblRange2.Text.Trim().Equals("") && !lblRange3.Text.Trim().Equals(""))
                    {
                        _mdiForm._selectedRange = lblRange.Text.Trim();
                        _mdiForm._selectedRange1 = lblRange1.Text.Trim();
                        _mdiForm._selectedRange2 = lblRange2.Text.Trim();
                        _mdiForm._selectedRange3 = lblRange3.Text.Trim();

                        // The row matches if either the RANGE* columns or the SRANGE* columns hold
                        // the whole path. Each label value is trimmed and its single quotes are
                        // doubled, so O'K is written into the SQL literal as 'O''K'.
                        strConditionSaemoonan = "(RANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + lblRange2.Text.Trim().Replace("'", "''") + "' AND RANGE3 = '" + lblRange3.Text.Trim().Replace("'", "''") + "')";
                        strConditionJapoonan = "(SRANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + lblRange2.Text.Trim().Replace("'", "''") + "' AND SRANGE3 = '" + lblRange3.Text.Trim().Replace("'", "''") + "')";
                        // The two groups are joined with OR inside one condition entry. Later
                        // entries added with And do not split the OR, because each group is
                        // wrapped in parentheses.
                        ConditionList.Add(new DictionaryEntry("", strConditionSaemoonan + " OR " + strConditionJapoonan));
                    }
                    else if (!lblRange.Text.Trim().Equals("") && !lblRange1.Text.Trim().Equals("") && !lblRange2.Text.Trim().Equals("") && lblRange3.Text.Trim().Equals(""))
                    {
                        _mdiForm._selectedRange = lblRange.Text.Trim();
                        _mdiForm._selectedRange1 = lblRange1.Text.Trim();
                        _mdiForm._selectedRange2 = lblRange2.Text.Trim();

                        strConditionSaemoonan = "(RANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "' AND RANGE2 = '" + lblRange2.Text.Trim().Replace("'", "''") + "')";
                        strConditionJapoonan = "(SRANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "' AND SRANGE2 = '" + lblRange2.Text.Trim().Replace("'", "''") + "')";
                        ConditionList.Add(new DictionaryEntry("", strConditionSaemoonan + " OR " + strConditionJapoonan));
                    }
                    else if (!lblRange.Text.Trim().Equals("") && !lblRange1.Text.Trim().Equals("") && lblRange2.Text.Trim().Equals("") && lblRange3.Text.Trim().Equals(""))
                    {
                        _mdiForm._selectedRange = lblRange.Text.Trim();
                        _mdiForm._selectedRange1 = lblRange1.Text.Trim();

                        strConditionSaemoonan = "(RANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND RANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "')";
                        strConditionJapoonan = "(SRANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' AND SRANGE1 = '" + lblRange1.Text.Trim().Replace("'", "''") + "')";
                        ConditionList.Add(new DictionaryEntry("", strConditionSaemoonan + " OR " + strConditionJapoonan));
                    }
                    else if (!lblRange.Text.Trim().Equals("") && lblRange1.Text.Trim().Equals("") && lblRange2.Text.Trim().Equals("") && lblRange3.Text.Trim().Equals(""))
                    {
                        _mdiForm._selectedRange = lblRange.Text.Trim();

                        // With only the top level filled, RANGE and SRANGE are compared in one
                        // parenthesized OR, and no SRANGE group is built.
                        strConditionSaemoonan = "(RANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "' OR SRANGE = '" + lblRange.Text.Trim().Replace("'", "''") + "')";
                        ConditionList.Add(new DictionaryEntry("", strConditionSaemoonan));
                    }
                    else
                    {
                        // Returns before any query is built or run. The selected-range fields stay
                        // empty because they were cleared above.
                        InformationMessage("검색 조건문을 만들 수 없습니다. ");
                        return;
                    }

                    string strOrderString = string.Empty;

                    // In the "draverix" environment the order combo is ignored and results are
                    // always sorted by name.
                    if (StDf.C_ENV.Trim().ToLower().Equals("draverix"))
                    {
                        strOrderString = " ORDER BY NAME ";
                    }
                    else
                    {
                        // Index 1 sorts by range code first, index 2 by name, and index 3 by CORE
                        // and household. Index 0, -1 and any other index fall to the last branch,
                        // which uses the same ordering as index 2.
                        if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 1)
                        {
                            strOrderString = " ORDER BY RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                        }
                        else if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 2)
                        {
                            strOrderString = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                        }
                        else if (_mdiForm.toolStripComboBoxOrder11.SelectedIndex == 3)
                        {
                            strOrderString = " ORDER BY CORE, HID, RELAORD, RELATIVE";
                        }
                        else
                        {
                            strOrderString = " ORDER BY name, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                        }
                    }

                    // The combo text picks the row scope: 가족전체, 신앙세대주 or 구역원만. Any other text,
                    // including empty, takes the final branch, which scopes rows the same way as
                    // 구역원만.
                    string strSaemoonanJapoonan = _mdiForm.toolStripComboFamily.Text;

                    // Called here, before _strState1 and _strState3 are appended to the count
                    // query and the data query in every branch below.
                    SetState1ConditionNew();

                    StringBuilder SQLStateString = new StringBuilder();
                    StringBuilder SQLDataString = new StringBuilder();

                    // Rows are selected by household. Any row whose HID is shared with at least
                    // one row matching the range condition is returned, so family members outside
                    // the range are included too.
                    if (strSaemoonanJapoonan.Equals("가족전체"))
                    {
                        // The always-true filler predicates are kept in their own list so they
                        // stay in the outer query. ConditionList holds only the range condition
                        // used inside the HID subquery.
                        ArrayList ConditionList7 = new ArrayList();
                        ConditionList7.Add(new DictionaryEntry("", "3=3"));
                        ConditionList7.Add(new DictionaryEntry("", "4=4"));
                        ConditionList7.Add(new DictionaryEntry("", "5=5"));
                        ConditionList7.Add(new DictionaryEntry("", "6=6"));

                        // The count query and the data query share the same FROM/WHERE text. The
                        // per-STATE counts therefore describe the same rows the data query
                        // returns.
                        SQLStateString.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        SQLStateString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLStateString.AppendLine(" WHERE HID IN ( ");
                        SQLStateString.AppendLine("                                        SELECT HID ");
                        SQLStateString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        SQLStateString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLStateString.AppendLine("                                    ) ");
                        // The WHERE keyword in GetWhere's output is replaced with AND, so these
                        // predicates extend the outer WHERE HID IN (...) clause instead of
                        // starting a second WHERE.
                        SQLStateString.AppendLine(SQLStringBuilder.GetWhere(ConditionList7, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                        SQLStateString.AppendLine("                                        " + _strState1);
                        SQLStateString.AppendLine("                                        " + _strState3);
                        SQLStateString.AppendLine(" GROUP BY STATE ");

                        // The column list comes from StDf.TPITEMS, with its PTABLE token replaced
                        // by the actual table name and its PWPWPWPW token replaced by
                        // Constants.EVNKEY.
                        var Items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        SQLDataString.AppendLine(" SELECT " + Items.Replace("PWPWPWPW", Constants.EVNKEY));
                        SQLDataString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLDataString.AppendLine(" WHERE HID IN ( ");
                        SQLDataString.AppendLine("                                        SELECT HID ");
                        SQLDataString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                        SQLDataString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLDataString.AppendLine("                                    ) ");
                        SQLDataString.AppendLine(SQLStringBuilder.GetWhere(ConditionList7, SQLStringBuilder.AndOr.And).Replace("WHERE", "AND"));
                        SQLDataString.AppendLine("                                        " + _strState1);
                        SQLDataString.AppendLine("                                        " + _strState3);
                        SQLDataString.AppendLine(strOrderString);
                    }
                    else if (strSaemoonanJapoonan.Equals("신앙세대주"))
                    {
                        // In this branch and the two below, the filler predicates are added to
                        // ConditionList itself. They end up inside the same WHERE as the range
                        // condition.
                        ConditionList.Add(new DictionaryEntry("", "3=3"));
                        ConditionList.Add(new DictionaryEntry("", "4=4"));
                        ConditionList.Add(new DictionaryEntry("", "5=5"));
                        ConditionList.Add(new DictionaryEntry("", "6=6"));

                        var Items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);

                        // In the "elleto" environment, the rows returned are those that match the
                        // range and whose RELATIVE is '본인'. The subquery selects IDs of
                        // range-matching rows.
                        if (StDf.C_ENV.Trim().ToLower().Equals("elleto"))
                        {
                            SQLStateString.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                            SQLStateString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            SQLStateString.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                            SQLStateString.AppendLine("                                        SELECT ID ");
                            SQLStateString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                            SQLStateString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                            SQLStateString.AppendLine("                                    ) ");
                            SQLStateString.AppendLine("                                        " + _strState1);
                            SQLStateString.AppendLine("                                        " + _strState3);
                            SQLStateString.AppendLine(" GROUP BY STATE ");

                            SQLDataString.AppendLine(" SELECT " + Items.Replace("PWPWPWPW", Constants.EVNKEY));
                            SQLDataString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            // In this branch the data query filters on ID IN (...), as the
                            // count query above does.
                            SQLDataString.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                            SQLDataString.AppendLine("                                        SELECT ID ");
                            SQLDataString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                            SQLDataString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                            SQLDataString.AppendLine("                                    ) ");
                            SQLDataString.AppendLine("                                        " + _strState1);
                            SQLDataString.AppendLine("                                        " + _strState3);
                            SQLDataString.AppendLine(strOrderString);
                        }
                        else
                        {
                            SQLStateString.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                            SQLStateString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            // In other environments, the rows returned are those where ID equals
                            // HID, in any household that has at least one range-matching member.
                            // Such a row may itself lie outside the range.
                            SQLStateString.AppendLine(" WHERE ID = HID AND HID IN ( ");
                            SQLStateString.AppendLine("                                        SELECT HID ");
                            SQLStateString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                            SQLStateString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                            SQLStateString.AppendLine("                                    ) ");
                            SQLStateString.AppendLine("                                        " + _strState1);
                            SQLStateString.AppendLine("                                        " + _strState3);
                            SQLStateString.AppendLine(" GROUP BY STATE ");

                            SQLDataString.AppendLine(" SELECT " + Items.Replace("PWPWPWPW", Constants.EVNKEY));
                            SQLDataString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                            SQLDataString.AppendLine(" WHERE ID = HID AND HID IN ( ");
                            SQLDataString.AppendLine("                                        SELECT HID ");
                            SQLDataString.AppendLine("                                        FROM [" + TblNm.PTABLE + "]");
                            SQLDataString.AppendLine("                                        " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                            SQLDataString.AppendLine("                                    ) ");
                            SQLDataString.AppendLine("                                        " + _strState1);
                            SQLDataString.AppendLine("                                        " + _strState3);
                            SQLDataString.AppendLine(strOrderString);
                        }
                    }
                    else if (strSaemoonanJapoonan.Equals("구역원만"))
                    {
                        ConditionList.Add(new DictionaryEntry("", "3=3"));
                        ConditionList.Add(new DictionaryEntry("", "4=4"));
                        ConditionList.Add(new DictionaryEntry("", "5=5"));
                        ConditionList.Add(new DictionaryEntry("", "6=6"));

                        // No subquery is used in this branch. The count and the data come directly
                        // from the rows that match the range condition.
                        SQLStateString.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        SQLStateString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLStateString.AppendLine(" " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLStateString.AppendLine(" " + _strState1);
                        SQLStateString.AppendLine(" " + _strState3);
                        SQLStateString.AppendLine(" GROUP BY STATE ");

                        var Items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        SQLDataString.AppendLine(" SELECT " + Items.Replace("PWPWPWPW", Constants.EVNKEY));
                        SQLDataString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLDataString.AppendLine(" " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLDataString.AppendLine(" " + _strState1);
                        SQLDataString.AppendLine(" " + _strState3);
                        SQLDataString.AppendLine(strOrderString);
                    }
                    else
                    {
                        // This branch builds the same WHERE as the 구역원만 branch, only without the
                        // leading space on the _strState1 and _strState3 lines.
                        ConditionList.Add(new DictionaryEntry("", "3=3"));
                        ConditionList.Add(new DictionaryEntry("", "4=4"));
                        ConditionList.Add(new DictionaryEntry("", "5=5"));
                        ConditionList.Add(new DictionaryEntry("", "6=6"));

                        SQLStateString.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                        SQLStateString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLStateString.AppendLine(" " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLStateString.AppendLine(" " + _strState1);
                        SQLStateString.AppendLine(" " + _strState3);
                        SQLStateString.AppendLine(" GROUP BY STATE ");

                        var Items = StDf.TPITEMS.Replace("PTABLE", TblNm.PTABLE);
                        SQLDataString.AppendLine(" SELECT " + Items.Replace("PWPWPWPW", Constants.EVNKEY));
                        SQLDataString.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                        SQLDataString.AppendLine(" " + SQLStringBuilder.GetWhere(ConditionList, SQLStringBuilder.AndOr.And));
                        SQLDataString.AppendLine(_strState1);
                        SQLDataString.AppendLine(_strState3);
                        SQLDataString.AppendLine(strOrderString);
                    }

                    // The data query is stored on the MDI form before the result form is shown and
                    // filled with both queries.
                    _mdiForm._lastQry = SQLDataString.ToString();
                    // The form is looked up in _htDockingFormsNew under the same key right after
                    // this call, so the call must come first. Otherwise the cast below would act
                    // on a missing entry.
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(SQLDataString.ToString(), SQLStateString.ToString());
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData(); 

                    string ServerYearMonthDay = DimodeDate.GetServerYearMonthDay10();
                    string CurTime = DimodeDate.GetCurrentDateTimeType5();
                }
                else
                {
                    // The three checks exclude each other through lblRange1 and lblRange2, so at
                    // most one runs. If lblRange is empty, none of them runs. The first check does
                    // not look at lblRange3, and copies it even when it is blank.
                    if (!lblRange.Text.Trim().Equals("") && !lblRange1.Text.Trim().Equals("") && !lblRange2.Text.Trim().Equals(""))
                    {
                        // The selection and the text of each combo are cleared before the label
                        // values are written in.
                        _mdiForm.cboRange.SelectedIndex = -1;
                        _mdiForm.cboRange1.SelectedIndex = -1;
                        _mdiForm.cboRange2.SelectedIndex = -1;
                        _mdiForm.cboRange3.SelectedIndex = -1;
                        _mdiForm.cboRange.Text = "";
                        _mdiForm.cboRange1.Text = "";
                        _mdiForm.cboRange2.Text = "";
                        _mdiForm.cboRange3.Text = "";
                        _mdiForm.cboRange.Text = lblRange.Text;
                        _mdiForm.cboRange1.Text = lblRange1.Text;
                        _mdiForm.cboRange2.Text = lblRange2.Text;
                        _mdiForm.cboRange3.Text = lblRange3.Text;

                        // The depth setting decides which radio button is checked and which
                        // level's change handler is run. When RANGEDEPTH is "4", the fourth level
                        // and cboRange3's handler are used. Any other value uses the third level
                        // and cboRange2's handler.
                        if (!StDf.RANGEDEPTH.Equals("4"))
                        {
                            _mdiForm.rdoRange3.Checked = true;
                            _mdiForm.cboRange2_SelectedIndexChanged(sender, e);
                        }
                        else
                        {
                            _mdiForm.rdoRange4.Checked = true;
                            _mdiForm.cboRange3_SelectedIndexChanged(sender, e);
                        }
                    }

                    // With only two levels filled, the second-level radio button is checked and
                    // cboRange1's handler runs. Only the first two combos are reset.
                    if (!lblRange.Text.Trim().Equals("") && !lblRange1.Text.Trim().Equals("") && lblRange2.Text.Trim().Equals(""))
                    {
                        _mdiForm.rdoRange2.Checked = true;
                        _mdiForm.cboRange.SelectedIndex = -1;
                        _mdiForm.cboRange1.SelectedIndex = -1;
                        _mdiForm.cboRange.Text = "";
                        _mdiForm.cboRange1.Text = "";
                        _mdiForm.cboRange.Text = lblRange.Text;
                        _mdiForm.cboRange1.Text = lblRange1.Text;
                        _mdiForm.cboRange1_SelectedIndexChanged(sender, e);
                    }

                    // With only the top level filled, the first-level radio button is checked and
                    // cboRange's handler runs.
                    if (!lblRange.Text.Trim().Equals("") && lblRange1.Text.Trim().Equals("") && lblRange2.Text.Trim().Equals(""))
                    {
                        _mdiForm.rdoRange1.Checked = true;
                        _mdiForm.cboRange.SelectedIndex = -1;
                        _mdiForm.cboRange.Text = "";
                        _mdiForm.cboRange.Text = lblRange.Text;
                        _mdiForm.cboRange_SelectedIndexChanged(sender, e);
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
        /// Opens the 가족등록 dialog modally. If no 검색결과 form exists, it is created and refreshed
        /// first. The dialog opens only when that form reports at least one searched person and
        /// _CurrentCells is not null.
        /// </summary>
        private void 가족등록_Click(object sender, EventArgs e)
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

                // A null _CurrentCells ends the handler silently, with no dialog and no message.
                if (_CurrentCells != null)
                {
                    가족등록 dlg = new 가족등록();
                    dlg._mdiForm = _mdiForm; 
                    dlg.ShowDialog();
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

        private void txtAddress_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Gives a DimodeRichTextBox a three-item cut/copy/paste menu. A box that already has a
        /// ContextMenuStrip is left unchanged, so repeated calls add nothing.
        /// </summary>
        private void AddContextMenu(DimodeRichTextBox rtb)
        {
            try
            {
                if (rtb.ContextMenuStrip == null)
                {
                    ContextMenuStrip cms = new ContextMenuStrip();
                    cms.ShowImageMargin = false;

                    ToolStripMenuItem miCut = new ToolStripMenuItem("잘라내기");
                    // Each handler captures rtb, so the menu always acts on the box it was built
                    // for.
                    miCut.Click += (sender, e) => rtb.Cut();
                    cms.Items.Add(miCut);

                    ToolStripMenuItem miCopy = new ToolStripMenuItem("복사");
                    miCopy.Click += (sender, e) => rtb.Copy();
                    cms.Items.Add(miCopy);

                    ToolStripMenuItem miPaste = new ToolStripMenuItem("붙여넣기");
                    miPaste.Click += (sender, e) => rtb.Paste();
                    cms.Items.Add(miPaste);

                    rtb.ContextMenuStrip = cms;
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

        private void timeBIRTH_Leave(object sender, EventArgs e)
        {
            SetAge(); // 나이계산
        }

        /// <summary>
        /// A click on the enlarged photo hides both the photo and its group box.
        /// </summary>
        private void picFaceEnlarged_Click(object sender, EventArgs e)
        {
            try
            {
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

        /// <summary>
        /// After an OK confirmation, sets PWD to null for the person in txtPID. The first update
        /// targets PTABLE by ID. The second targets USERINFO rows whose pastorid equals that ID,
        /// and only if the ID is above zero.
        /// </summary>
        private void btnClearPwd_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                result = ConfirmMessage("정말 웹로그인 비밀번호를 초기화하겠습니까?");

                if (!result.Equals(DialogResult.OK)) return;

                // An empty txtPID ends the handler without a message, even after the user has
                // confirmed.
                if (!txtPID.Text.Trim().Equals(""))  
                {
                    StringBuilder Query = new StringBuilder();

                    Query.AppendLine(" UPDATE " + TblNm.PTABLE);
                    Query.AppendLine(" SET PWD = null");
                    // A txtPID value that is not a number makes Convert.ToDecimal throw. The
                    // exception goes to the catch block before either update runs.
                    Query.AppendLine(" WHERE ID = " + Convert.ToDecimal(txtPID.Text.Trim()));

                    int i = DataAccess.Execute(Query.ToString(), "개인신상", "저장", txtPID.Text, txtName.Text);

                    Query = new StringBuilder();

                    Query.AppendLine(" UPDATE " + TblNm.USERINFO);
                    Query.AppendLine(" SET PWD = null");
                    Query.AppendLine(" WHERE pastorid > 0 AND pastorid = " + Convert.ToDecimal(txtPID.Text.Trim()));

                    // This update runs after the PTABLE update has already been executed. If it
                    // throws, the first change stays in place and the error is shown.
                    i = DataAccess.Execute(Query.ToString(), "개인신상", "저장", txtPID.Text, txtName.Text);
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
        /// Saves txtFREE7 into FREE7 for the current person, then shows and refreshes the 검색결과 grid
        /// so the new value appears.
        /// </summary>
        private void btnCashMemo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!txtPID.Text.Trim().Equals(""))
                {
                    StringBuilder Query = new StringBuilder();
                    Query.AppendLine(" UPDATE " + TblNm.PTABLE);
                    // Single quotes are removed rather than doubled, so an input of O'K is stored
                    // as OK.
                    Query.AppendLine(" SET FREE7 = '" + txtFREE7.Text.Trim().Replace("'", "") + "'");
                    Query.AppendLine(" WHERE ID = " + Convert.ToDecimal(txtPID.Text.Trim()));

                    int i = DataAccess.Execute(Query.ToString(), "개인신상", "저장", txtPID.Text, txtName.Text);

                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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
        /// Registers the password in txtFREE8 through the spWDSync stored procedure. Before the
        /// call, the strength check must score at least 3 and txtPID must not be empty.
        /// </summary>
        private void btnRegPwd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!txtPID.Text.Trim().Equals("")) 
                {
                    // Quotes are removed before the strength check, so the value that is scored is
                    // the same value that is later sent as @PWD.
                    int StrengthPoint = PasswordAdvisor.CheckDravavikanStrength(txtFREE8.Text.Trim().Replace("'", ""));
                    // A score of 0, 1 or 2 shows the requirement message and returns. Nothing is
                    // saved and the grid is not refreshed.
                    if (StrengthPoint < 3)
                    {
                        InformationMessage("암호는 영문자(대소문자), 숫자를 조합해서 6자리 이상으로 입력하셔야 합니다. 기존 암호가 맞다면 비밀번호를 다시 설정해주세요.");
                        return;
                    }

                    ArrayList pNames = new ArrayList();
                    ArrayList pValues = new ArrayList();
                    StringBuilder Query = new StringBuilder();

                    if (txtFREE8.Text.Trim().Length > 0)
                    {
                        SqlParameter[] parms = 
                            {
							    new SqlParameter("@ID", SqlDbType.Int,4)
                                , new SqlParameter("@PWD", SqlDbType.NVarChar, 60)
                            };
                        // @ID is declared as a 4-byte Int. A PID that does not fit Int32 makes
                        // Convert.ToInt32 throw, and that exception is shown through DisplayError.
                        parms[0].Value = Convert.ToInt32(txtPID.Text.Trim());                        
                        parms[1].Value = txtFREE8.Text.Trim().Replace("'", "");

                        int intReturn = DataAccess.Execute("spWDSync", parms, CommandType.StoredProcedure, string.Empty);
                        
                        // The confirmation message is shown after Execute returns, whatever its
                        // integer result is.
                        InformationMessage("완료하였습니다.");
                    }

                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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
        /// When focus leaves the name box, it is resolved to a person through FindPidByNameLike. If
        /// the box is empty, the stored ID is cleared.
        /// </summary>
        private void txtYORAMNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtYORAMNAME.Text.Length == 0)
                    txtYORAMID.Text = string.Empty;
                else
                {
                    동명이인선택 dlg = new 동명이인선택();
                    DictionaryEntry personEntry;
                    // The returned entry holds the ID as its key and the name as its value. Both
                    // are copied back into the text boxes, so the name box is replaced with the
                    // name that was found.
                    personEntry = dlg.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtYORAMNAME.Text, "");

                    // If either part of the entry is null, both text boxes are left exactly as
                    // they were.
                    if ((personEntry.Key == null) || (personEntry.Value == null))
                        return;

                    txtYORAMID.Text = personEntry.Key.ToString();
                    txtYORAMNAME.Text = personEntry.Value.ToString();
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
        /// Clears the stored ID as soon as the name box becomes empty, so an ID is never left
        /// without a name.
        /// </summary>
        private void txtYORAMNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtYORAMNAME.Text.Equals(""))
                    txtYORAMID.Text = "";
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
        /// Runs only when txtHID has a value, and passes the household ID together with the
        /// logged-in user's ID, PID and name.
        /// </summary>
        private void btnSaveYoram_Click(object sender, EventArgs e)
        {
            try
            {
                if (!txtHID.Text.Equals("")) 
                {
                    PTable.SetLanderelPartnerByHid(txtHID.Text, Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME);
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
        /// Moves focus on with a simulated Tab when the mouse leaves txtCore. This happens only
        /// while both Win8Point1 flags are set, txtHID is empty and txtCore has text.
        /// </summary>
        private void txtCore_MouseLeave(object sender, EventArgs e)
        {
            if (Win8Point1 && Win8Point1MouseLeaveEvent)
            {
                if (!txtHID.Text.Trim().Equals("")) return;
                if (txtCore.Text.Trim().Equals("")) return;
                // SendKeys sends the Tab key press to the active control, so focus moves to the
                // next control in tab order.
                SendKeys.Send("{TAB}");
            }
        }
    }
}
