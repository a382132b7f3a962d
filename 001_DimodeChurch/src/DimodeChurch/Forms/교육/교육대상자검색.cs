/*
 * Searches for members by their course records and shows them in the owner window's results view.
 * Each of four rows holds three course combos, filled level by level, plus a completion-status
 * combo. Loading fills the status combos and the level-1 course lists, and picking a level-1 or
 * level-2 course clears and refills the level below it. The search turns every filled row into one
 * subquery and keeps the members who match all of them. It builds a member-list query and a
 * per-state count query over that set, hands both to the results form reached through _mdiForm
 * (which the Load handler must set first), and writes the list query to history.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

using Constants = IxveNix.Win.Constants;


namespace DimodeChurch.Forms.교육
{
    /// <summary>
    /// 교육대상자검색에 대한 요약 설명입니다.
    /// </summary>
    public class 교육대상자검색 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// The sixteen combos form a grid. In comboEDNAMErk and comboOKNOKr0 the first digit r is
        /// the row from 1 to 4, and for the course combos the last digit k is 0, 1 or 2 for level
        /// 1, 2 or 3. All of them use DropDownList, so their Text is either empty or the text of
        /// the selected item.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboOKNOK40;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME42;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME41;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME40;
        private IxveNix.Win.Controls.DimodeComboBox comboOKNOK30;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME32;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME31;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME30;
        private IxveNix.Win.Controls.DimodeComboBox comboOKNOK20;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME22;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME21;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME20;
        private IxveNix.Win.Controls.DimodeComboBox comboOKNOK10;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME12;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME11;
        private IxveNix.Win.Controls.DimodeComboBox comboEDNAME10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;

        /// <summary>
        /// Set from Owner in the Load handler and read only in FillEducationList. That method uses
        /// it to open the results view, to look the view up in _htDockingFormsNew and, in one
        /// branch, to store the last query.
        /// </summary>
        private MDIForm _mdiForm = null;

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent also wires Load and all click and selection handlers, so none of
        /// them can run before it returns.
        /// </summary>
        public 교육대상자검색()
        {
            //
            // Windows Form 디자이너에 필요합니다.
            //
            InitializeComponent();
            // This must run after InitializeComponent, because Name is assigned there.
            SetPermissions(this.Name);
        }

        #region 이벤트 핸들러
        /// <summary>
        /// With every index at -1 the combos' Text values become empty. FillEducationList then adds
        /// no DELETE_FLAG for any row until a level-1 course or a status is picked again.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each level combo's SelectedIndexChanged handler returns on -1, so clearing does
                // not cascade into refilling lists or resetting the status. Items already loaded
                // into lower-level lists stay.
                comboEDNAME10.SelectedIndex = -1;
                comboEDNAME11.SelectedIndex = -1;
                comboEDNAME12.SelectedIndex = -1;
                comboOKNOK10.SelectedIndex = -1;

                comboEDNAME20.SelectedIndex = -1;
                comboEDNAME21.SelectedIndex = -1;
                comboEDNAME22.SelectedIndex = -1;
                comboOKNOK20.SelectedIndex = -1;


                comboEDNAME30.SelectedIndex = -1;
                comboEDNAME31.SelectedIndex = -1;
                comboEDNAME32.SelectedIndex = -1;
                comboOKNOK30.SelectedIndex = -1;

                comboEDNAME40.SelectedIndex = -1;
                comboEDNAME41.SelectedIndex = -1;
                comboEDNAME42.SelectedIndex = -1;
                comboOKNOK40.SelectedIndex = -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Any exception from building or running the search is shown through DisplayError instead
        /// of escaping the click handler.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            // FillEducationList catches its own exceptions and reports them through DisplayError,
            // so this catch only sees what escapes that method's handler.
            try
            {
                FillEducationList();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 교육대상자검색_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The form must be opened with an MDIForm as Owner. A null Owner leaves _mdiForm
                // null, and the search then fails inside FillEducationList. An Owner of another
                // type throws here and is reported by DisplayError.
                _mdiForm = (MDIForm)this.Owner;

                // FillOKNOK and FillEducationCode have no catch, so their exceptions are reported
                // by this handler.
                FillOKNOK();

                // Both fills share one try. If FillOKNOK throws, the level-1 course lists are not
                // filled, and the error goes to DisplayError.
                FillEducationCode();
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each status combo is passed by ref, so DefineLists.FillComplete works on the form's own
        /// field. There is no catch here, so exceptions reach the Load handler.
        /// </summary>
        private void FillOKNOK()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillComplete(ref comboOKNOK10);
                IxveNix.Win.DimodeUtils.DefineLists.FillComplete(ref comboOKNOK20);
                IxveNix.Win.DimodeUtils.DefineLists.FillComplete(ref comboOKNOK30);
                IxveNix.Win.DimodeUtils.DefineLists.FillComplete(ref comboOKNOK40);


            }
            finally
            {
            }
        }

        /// <summary>
        /// Only level 1 is loaded for each row. The level-2 and level-3 lists stay empty until the
        /// SelectedIndexChanged handlers fill them. The last argument of FillEducation matches the
        /// level of the combo being filled: 1 here, and 2 or 3 in those handlers.
        /// </summary>
        private void FillEducationCode()
        {
            try
            {
                // Level-1 lists are filled from the current texts of all three level combos, which
                // are empty at load time.
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME10, comboEDNAME10.Text, comboEDNAME11.Text, comboEDNAME12.Text, 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME20, comboEDNAME20.Text, comboEDNAME21.Text, comboEDNAME22.Text, 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME30, comboEDNAME30.Text, comboEDNAME31.Text, comboEDNAME32.Text, 1);
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME40, comboEDNAME40.Text, comboEDNAME41.Text, comboEDNAME42.Text, 1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs on every index change, including ones set in code. Setting comboEDNAME11 to -1
        /// below raises comboEDNAME11_SelectedIndexChanged if its index was not already -1, and
        /// that handler returns at once. comboEDNAME12 has no handler.
        /// </summary>
        private void comboEDNAME10_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Returning on -1 means that clearing this combo, whether through btnClear or in
                // code, does not refill the level-2 list or reset the status.
                if (comboEDNAME10.SelectedIndex == -1) return;

                // The level-2 and level-3 selections are cleared before the level-2 list is refilled
                // for the new level-1 course. The status then defaults to "미수료".
                comboEDNAME11.SelectedIndex = -1;
                comboEDNAME12.SelectedIndex = -1;
                comboOKNOK10.Text = "미수료";

                // Because of the two clears above, the level-2 and level-3 texts passed here are
                // empty. The new level-2 list is therefore requested with only the level-1 text
                // set.
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME11, comboEDNAME10.Text, comboEDNAME11.Text, comboEDNAME12.Text, 2);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Level 3 has no SelectedIndexChanged handler, so this is the last step of the cascade for
        /// row 1.
        /// </summary>
        private void comboEDNAME11_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Clearing level 2 stops here, so the level-3 list keeps its previous items.
                if (comboEDNAME11.SelectedIndex == -1) return;

                // The level-3 selection is cleared before its list is refilled from the chosen
                // levels 1 and 2.
                comboEDNAME12.SelectedIndex = -1;

                // The level-3 text passed is empty because of the clear just above, while levels 1
                // and 2 carry the current choices.
                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME12, comboEDNAME10.Text, comboEDNAME11.Text, comboEDNAME12.Text, 3);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-2 copy of comboEDNAME10_SelectedIndexChanged. It has the same early return on -1,
        /// clears levels 2 and 3, defaults comboOKNOK20 to "미수료" and refills the level-2 list.
        /// </summary>
        private void comboEDNAME20_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME20.SelectedIndex == -1) return;

                comboEDNAME21.SelectedIndex = -1;
                comboEDNAME22.SelectedIndex = -1;
                comboOKNOK20.Text = "미수료";

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME21, comboEDNAME20.Text, comboEDNAME21.Text, comboEDNAME22.Text, 2);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-2 copy of comboEDNAME11_SelectedIndexChanged. It clears and refills comboEDNAME22
        /// from the texts of comboEDNAME20 and comboEDNAME21.
        /// </summary>
        private void comboEDNAME21_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME21.SelectedIndex == -1) return;

                comboEDNAME22.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME22, comboEDNAME20.Text, comboEDNAME21.Text, comboEDNAME22.Text, 3);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-3 copy of comboEDNAME10_SelectedIndexChanged, working on comboEDNAME31,
        /// comboEDNAME32 and comboOKNOK30.
        /// </summary>
        private void comboEDNAME30_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME30.SelectedIndex == -1) return;

                comboEDNAME31.SelectedIndex = -1;
                comboEDNAME32.SelectedIndex = -1;
                comboOKNOK30.Text = "미수료";

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME31, comboEDNAME30.Text, comboEDNAME31.Text, comboEDNAME32.Text, 2);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-3 copy of comboEDNAME11_SelectedIndexChanged, refilling comboEDNAME32.
        /// </summary>
        private void comboEDNAME31_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME31.SelectedIndex == -1) return;

                comboEDNAME32.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME32, comboEDNAME30.Text, comboEDNAME31.Text, comboEDNAME32.Text, 3);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-4 copy of comboEDNAME10_SelectedIndexChanged, working on comboEDNAME41,
        /// comboEDNAME42 and comboOKNOK40.
        /// </summary>
        private void comboEDNAME40_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME40.SelectedIndex == -1) return;

                comboEDNAME41.SelectedIndex = -1;
                comboEDNAME42.SelectedIndex = -1;
                comboOKNOK40.Text = "미수료";

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME41, comboEDNAME40.Text, comboEDNAME41.Text, comboEDNAME42.Text, 2);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row-4 copy of comboEDNAME11_SelectedIndexChanged, refilling comboEDNAME42.
        /// </summary>
        private void comboEDNAME41_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (comboEDNAME41.SelectedIndex == -1) return;

                comboEDNAME42.SelectedIndex = -1;

                IxveNix.Win.DimodeUtils.DefineLists.FillEducation(ref comboEDNAME42, comboEDNAME40.Text, comboEDNAME41.Text, comboEDNAME42.Text, 3);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Builds up to four course rows and finds members who satisfy every filled row. The member
        /// list query and the per-state count query share the same inner subquery, and the results
        /// view and history receive the flattened list query.
        /// </summary>
        private void FillEducationList()
        {
            try
            {
                //쿼리문 생성
                // 1 행
                System.Collections.ArrayList _ar1 = new System.Collections.ArrayList();
                // Each row's list holds the same four keys with the current combo texts. The four
                // subqueries therefore differ only in their values and their WH tag. An unselected
                // combo contributes an empty text.
                _ar1.Add(new System.Collections.DictionaryEntry("EDNAME", comboEDNAME10.Text));
                _ar1.Add(new System.Collections.DictionaryEntry("EDNAME1", comboEDNAME11.Text));
                _ar1.Add(new System.Collections.DictionaryEntry("EDNAME2", comboEDNAME12.Text));
                _ar1.Add(new System.Collections.DictionaryEntry("OKNOK", comboOKNOK10.Text));
                // DELETE_FLAG is added only when the first-level course or the status is chosen.
                // Levels 2 and 3 can only be picked after level 1, because their lists are filled
                // from the level-1 selection.
                if (comboEDNAME10.SelectedIndex > -1 || comboOKNOK10.SelectedIndex > -1)
                    _ar1.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));

                // 2 행
                System.Collections.ArrayList _ar2 = new System.Collections.ArrayList();
                _ar2.Add(new System.Collections.DictionaryEntry("EDNAME", comboEDNAME20.Text));
                _ar2.Add(new System.Collections.DictionaryEntry("EDNAME1", comboEDNAME21.Text));
                _ar2.Add(new System.Collections.DictionaryEntry("EDNAME2", comboEDNAME22.Text));
                _ar2.Add(new System.Collections.DictionaryEntry("OKNOK", comboOKNOK20.Text));
                if (comboEDNAME20.SelectedIndex > -1 || comboOKNOK20.SelectedIndex > -1)
                    _ar2.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));

                // 3 행
                System.Collections.ArrayList _ar3 = new System.Collections.ArrayList();
                _ar3.Add(new System.Collections.DictionaryEntry("EDNAME", comboEDNAME30.Text));
                _ar3.Add(new System.Collections.DictionaryEntry("EDNAME1", comboEDNAME31.Text));
                _ar3.Add(new System.Collections.DictionaryEntry("EDNAME2", comboEDNAME32.Text));
                _ar3.Add(new System.Collections.DictionaryEntry("OKNOK", comboOKNOK30.Text));

                if (comboEDNAME30.SelectedIndex > -1 || comboOKNOK30.SelectedIndex > -1)
                    _ar3.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));

                // 4 행
                System.Collections.ArrayList _ar4 = new System.Collections.ArrayList();
                _ar4.Add(new System.Collections.DictionaryEntry("EDNAME", comboEDNAME40.Text));
                _ar4.Add(new System.Collections.DictionaryEntry("EDNAME1", comboEDNAME41.Text));
                _ar4.Add(new System.Collections.DictionaryEntry("EDNAME2", comboEDNAME42.Text));
                _ar4.Add(new System.Collections.DictionaryEntry("OKNOK", comboOKNOK40.Text));

                if (comboEDNAME40.SelectedIndex > -1 || comboOKNOK40.SelectedIndex > -1)
                    _ar4.Add(new System.Collections.DictionaryEntry("DELETE_FLAG", "S"));



                // If no row yields a condition, nothing is searched, the results view is left as
                // it is, and no history is written.
                if (SQLStringBuilder.GetWhere(_ar1, SQLStringBuilder.AndOr.AND).Equals("") &&
                    SQLStringBuilder.GetWhere(_ar2, SQLStringBuilder.AndOr.AND).Equals("") &&
                    SQLStringBuilder.GetWhere(_ar3, SQLStringBuilder.AndOr.AND).Equals("") &&
                    SQLStringBuilder.GetWhere(_ar4, SQLStringBuilder.AndOr.AND).Equals(""))
                    return;


                string tmpseltmp;
                // The select-list template has its PTABLE placeholder replaced with the table name
                // here. Its PWPWPWPW placeholder is replaced with Constants.EVNKEY when the SELECT
                // line is written below.
                tmpseltmp = Constants.StDf.TPITEMS.Replace("PTABLE", Constants.TblNm.PTABLE);

                // _ar5 is appended after the IN (...) block in both the list query and the state
                // query.
                System.Collections.ArrayList _ar5 = new System.Collections.ArrayList();
                // These conditions are always true, so they add no filtering.
                _ar5.Add(new System.Collections.DictionaryEntry("", "3=3"));
                _ar5.Add(new System.Collections.DictionaryEntry("", "4=4"));
                _ar5.Add(new System.Collections.DictionaryEntry("", "5=5"));
                _ar5.Add(new System.Collections.DictionaryEntry("", "6=6"));

                System.Text.StringBuilder connsb = new System.Text.StringBuilder();
                connsb.AppendLine(" SELECT " + tmpseltmp.Replace("PWPWPWPW", Constants.EVNKEY));
                connsb.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                connsb.AppendLine(" WHERE [ID] IN ");
                connsb.AppendLine(" (");
                // Counts the subqueries actually appended, from 0 to 4. Because of the early
                // return above, at least one row has a condition, so it ends at 1 or more.
                int wherecnt = 0;
                // Each filled row adds one subquery. GROUP BY ID gives at most one row per member
                // per subquery, and the WH tag keeps rows from different subqueries apart under
                // UNION ALL. So a member's COUNT(ID) in the outer query equals the number of rows
                // that member matched.
                connsb.AppendLine("    SELECT ID FROM	( ");


                if (!SQLStringBuilder.GetWhere(_ar1, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    connsb.AppendLine("       SELECT ID, 1 as WH ");
                    connsb.AppendLine("       FROM " + Constants.TblNm.E);
                    connsb.AppendLine("       " + SQLStringBuilder.GetWhere(_ar1, SQLStringBuilder.AndOr.AND));
                    connsb.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }

                if (!SQLStringBuilder.GetWhere(_ar2, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    connsb.AppendLine("       UNION ALL");
                    connsb.AppendLine("       SELECT ID, 2 as WH ");
                    connsb.AppendLine("       FROM " + Constants.TblNm.E);
                    connsb.AppendLine("       " + SQLStringBuilder.GetWhere(_ar2, SQLStringBuilder.AndOr.AND));
                    connsb.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }
                if (!SQLStringBuilder.GetWhere(_ar3, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    connsb.AppendLine("       UNION ALL ");
                    connsb.AppendLine("       SELECT ID, 3 as WH ");
                    connsb.AppendLine("       FROM " + Constants.TblNm.E);
                    connsb.AppendLine("       " + SQLStringBuilder.GetWhere(_ar3, SQLStringBuilder.AndOr.AND));
                    connsb.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }
                if (!SQLStringBuilder.GetWhere(_ar4, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    connsb.AppendLine("       UNION ALL ");
                    connsb.AppendLine("       SELECT ID, 4 as WH ");
                    connsb.AppendLine("       FROM " + Constants.TblNm.E);
                    connsb.AppendLine("       " + SQLStringBuilder.GetWhere(_ar4, SQLStringBuilder.AndOr.AND));
                    connsb.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }

                // HAVING COUNT(ID) = wherecnt keeps only members who matched every filled row. For
                // example, with rows 1 and 3 filled, wherecnt is 2. A member matching both rows
                // appears twice and is kept, while a member matching only row 1 appears once and
                // is dropped.
                connsb.AppendLine("    ) as A GROUP BY ID HAVING COUNT(ID) = " + wherecnt + "");
                // Closes the IN list opened after WHERE [ID].
                connsb.AppendLine(" )");

                // The outer query already has WHERE [ID] IN (...), so the WHERE that GetWhere
                // emits for _ar5 is turned into AND and appended to it.
                connsb.AppendLine(SQLStringBuilder.GetWhere(_ar5, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                // Only the list query is sorted. The state query groups by STATE instead.
                connsb.AppendLine(" ORDER BY NAME ");

                // Every fragment carries its own leading or trailing space or tab, so removing the
                // line breaks does not fuse tokens. The single-line string is what the results
                // view and the history receive.
                string connSql = connsb.ToString().Replace(Environment.NewLine, "");

                //보기에 넘어갈 state별 검색 
                wherecnt = 0;
                // wherecnt is reset because the same four checks run again here and count the same
                // subqueries, so this HAVING value matches the one in connSql. Unlike connSql,
                // this text keeps its line breaks when it is passed as stateSql.ToString().
                System.Text.StringBuilder stateSql = new System.Text.StringBuilder();
                stateSql.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                stateSql.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                stateSql.AppendLine(" WHERE [ID] IN ");
                stateSql.AppendLine(" (");
                stateSql.AppendLine("    SELECT ID FROM	( ");

                if (!SQLStringBuilder.GetWhere(_ar1, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    stateSql.AppendLine("       SELECT ID, 1 as WH ");
                    stateSql.AppendLine("       FROM " + Constants.TblNm.E);
                    stateSql.AppendLine("       " + SQLStringBuilder.GetWhere(_ar1, SQLStringBuilder.AndOr.AND));
                    stateSql.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }

                if (!SQLStringBuilder.GetWhere(_ar2, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    stateSql.AppendLine("       UNION ALL");
                    stateSql.AppendLine("       SELECT ID, 2 as WH ");
                    stateSql.AppendLine("       FROM " + Constants.TblNm.E);
                    stateSql.AppendLine("       " + SQLStringBuilder.GetWhere(_ar2, SQLStringBuilder.AndOr.AND));
                    stateSql.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }
                if (!SQLStringBuilder.GetWhere(_ar3, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    stateSql.AppendLine("       UNION ALL ");
                    stateSql.AppendLine("       SELECT ID, 3 as WH ");
                    stateSql.AppendLine("       FROM " + Constants.TblNm.E);
                    stateSql.AppendLine("       " + SQLStringBuilder.GetWhere(_ar3, SQLStringBuilder.AndOr.AND));
                    stateSql.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }
                if (!SQLStringBuilder.GetWhere(_ar4, SQLStringBuilder.AndOr.AND).Equals(""))
                {
                    stateSql.AppendLine("       UNION ALL ");
                    stateSql.AppendLine("       SELECT ID, 4 as WH ");
                    stateSql.AppendLine("       FROM " + Constants.TblNm.E);
                    stateSql.AppendLine("       " + SQLStringBuilder.GetWhere(_ar4, SQLStringBuilder.AndOr.AND));
                    stateSql.AppendLine("       GROUP BY ID ");
                    wherecnt++;
                }
                stateSql.AppendLine("    ) as A GROUP BY ID HAVING COUNT(ID) = " + wherecnt + "");
                stateSql.AppendLine(" )");

                stateSql.AppendLine(SQLStringBuilder.GetWhere(_ar5, SQLStringBuilder.AndOr.AND).Replace("WHERE", "AND"));
                // This gives one row per STATE with its member count, over the same member set as
                // connSql.
                stateSql.AppendLine(" GROUP BY STATE ");

                // With MAINNEWSTATESHOW set to "Y", the query is also stored in _mdiForm._lastQry
                // and the view is filled with per-state counts. Otherwise the view is filled with
                // the plain person list.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {

                    //버튼 이름 
                    string btnName = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");

                    // _lastQry receives the flattened single-line text, which is the same string
                    // that the results view and the history record get.
                    _mdiForm._lastQry = connSql;
                    // The results view is shown first and then taken from _htDockingFormsNew under
                    // the same key, "검색결과".
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(connSql, stateSql.ToString());
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // In this branch only connSql reaches the results view, through FillPerson.
                    // SetDataToDetailForm is called after the list has been filled.
                    _mdiForm.ShowResForm("검색결과");
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(connSql);
                    ((DimodeChurch.Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }


                // One date comes from the server and the other from the current time. Both are
                // passed to the history record.
                string yearmonthday10 = DimodeDate.GetServerYearMonthDay10();
                string yearmonthday14 = DimodeDate.GetCurrentDateTimeType5();

                //히스토리 남기기
                System.Collections.ArrayList al = new System.Collections.ArrayList();
                // al carries one fixed entry, key "-1" with value "없음". WriteHistory receives it
                // along with the query, the form name, the action "검색" and the login user's ID,
                // PID and name.
                al.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // History is written only after the results view has been filled. Any exception
                // earlier in this method skips the history and goes to DisplayError.
                DataAccess.WriteHistory(connSql.ToString(),
                    this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME,
                    al, yearmonthday10, yearmonthday14);

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true. The base form is
            // disposed in both cases.
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
	            }
            }
            base.Dispose(disposing);
        }

		#region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// Creates the controls, places them inside dimodeGroupBox1, and puts that box into
        /// dimodeGroupBoxFill1, which is inherited from DimodeBaseSDI. It wires Load, the three
        /// button clicks, and SelectedIndexChanged on the level-1 and level-2 combos of each row
        /// only. The level-3 and status combos get no handler. It also sets Name to "교육대상자검색",
        /// which the constructor passes to SetPermissions and the handlers pass to DisplayError and
        /// WriteHistory.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOKNOK40 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME42 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME41 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME40 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOKNOK30 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME32 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME31 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME30 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOKNOK20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME22 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME21 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOKNOK10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboEDNAME10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(799, 164);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnClose);
            this.dimodeGroupBox1.Controls.Add(this.btnClear);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.comboOKNOK40);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME42);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME41);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME40);
            this.dimodeGroupBox1.Controls.Add(this.comboOKNOK30);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME32);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME31);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME30);
            this.dimodeGroupBox1.Controls.Add(this.comboOKNOK20);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME22);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME21);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME20);
            this.dimodeGroupBox1.Controls.Add(this.comboOKNOK10);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME12);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME11);
            this.dimodeGroupBox1.Controls.Add(this.comboEDNAME10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "검색";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(11, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(782, 144);
            this.dimodeGroupBox1.TabIndex = 165;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(692, 100);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 191;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Clear;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(692, 63);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 190;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Find;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(692, 26);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 189;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(536, 107);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 188;
            this.dimodeLabel7.Text = "수료여부";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(536, 81);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel6.TabIndex = 187;
            this.dimodeLabel6.Text = "수료여부";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(536, 55);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 186;
            this.dimodeLabel5.Text = "수료여부";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(536, 29);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel8.TabIndex = 185;
            this.dimodeLabel8.Text = "수료여부";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(11, 107);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(71, 12);
            this.dimodeLabel4.TabIndex = 184;
            this.dimodeLabel4.Text = "교육과정명4";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(11, 81);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(71, 12);
            this.dimodeLabel3.TabIndex = 183;
            this.dimodeLabel3.Text = "교육과정명3";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(11, 55);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(71, 12);
            this.dimodeLabel2.TabIndex = 182;
            this.dimodeLabel2.Text = "교육과정명2";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // comboOKNOK40
            // 
            this.comboOKNOK40.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK40.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK40.FormattingEnabled = true;
            this.comboOKNOK40.Location = new System.Drawing.Point(595, 103);
            this.comboOKNOK40.Name = "comboOKNOK40";
            this.comboOKNOK40.Size = new System.Drawing.Size(80, 20);
            this.comboOKNOK40.TabIndex = 181;
            // 
            // comboEDNAME42
            // 
            this.comboEDNAME42.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME42.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME42.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME42.FormattingEnabled = true;
            this.comboEDNAME42.Location = new System.Drawing.Point(376, 103);
            this.comboEDNAME42.Name = "comboEDNAME42";
            this.comboEDNAME42.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME42.TabIndex = 180;
            // 
            // comboEDNAME41
            // 
            this.comboEDNAME41.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME41.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME41.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME41.FormattingEnabled = true;
            this.comboEDNAME41.Location = new System.Drawing.Point(230, 103);
            this.comboEDNAME41.Name = "comboEDNAME41";
            this.comboEDNAME41.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME41.TabIndex = 178;
            this.comboEDNAME41.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME41_SelectedIndexChanged);
            // 
            // comboEDNAME40
            // 
            this.comboEDNAME40.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME40.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME40.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME40.FormattingEnabled = true;
            this.comboEDNAME40.Location = new System.Drawing.Point(84, 103);
            this.comboEDNAME40.Name = "comboEDNAME40";
            this.comboEDNAME40.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME40.TabIndex = 179;
            this.comboEDNAME40.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME40_SelectedIndexChanged);
            // 
            // comboOKNOK30
            // 
            this.comboOKNOK30.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK30.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK30.FormattingEnabled = true;
            this.comboOKNOK30.Location = new System.Drawing.Point(595, 77);
            this.comboOKNOK30.Name = "comboOKNOK30";
            this.comboOKNOK30.Size = new System.Drawing.Size(80, 20);
            this.comboOKNOK30.TabIndex = 177;
            // 
            // comboEDNAME32
            // 
            this.comboEDNAME32.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME32.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME32.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME32.FormattingEnabled = true;
            this.comboEDNAME32.Location = new System.Drawing.Point(376, 77);
            this.comboEDNAME32.Name = "comboEDNAME32";
            this.comboEDNAME32.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME32.TabIndex = 176;
            // 
            // comboEDNAME31
            // 
            this.comboEDNAME31.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME31.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME31.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME31.FormattingEnabled = true;
            this.comboEDNAME31.Location = new System.Drawing.Point(230, 77);
            this.comboEDNAME31.Name = "comboEDNAME31";
            this.comboEDNAME31.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME31.TabIndex = 174;
            this.comboEDNAME31.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME31_SelectedIndexChanged);
            // 
            // comboEDNAME30
            // 
            this.comboEDNAME30.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME30.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME30.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME30.FormattingEnabled = true;
            this.comboEDNAME30.Location = new System.Drawing.Point(84, 77);
            this.comboEDNAME30.Name = "comboEDNAME30";
            this.comboEDNAME30.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME30.TabIndex = 175;
            this.comboEDNAME30.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME30_SelectedIndexChanged);
            // 
            // comboOKNOK20
            // 
            this.comboOKNOK20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK20.FormattingEnabled = true;
            this.comboOKNOK20.Location = new System.Drawing.Point(595, 51);
            this.comboOKNOK20.Name = "comboOKNOK20";
            this.comboOKNOK20.Size = new System.Drawing.Size(80, 20);
            this.comboOKNOK20.TabIndex = 173;
            // 
            // comboEDNAME22
            // 
            this.comboEDNAME22.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME22.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME22.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME22.FormattingEnabled = true;
            this.comboEDNAME22.Location = new System.Drawing.Point(376, 51);
            this.comboEDNAME22.Name = "comboEDNAME22";
            this.comboEDNAME22.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME22.TabIndex = 172;
            // 
            // comboEDNAME21
            // 
            this.comboEDNAME21.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME21.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME21.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME21.FormattingEnabled = true;
            this.comboEDNAME21.Location = new System.Drawing.Point(230, 51);
            this.comboEDNAME21.Name = "comboEDNAME21";
            this.comboEDNAME21.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME21.TabIndex = 170;
            this.comboEDNAME21.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME21_SelectedIndexChanged);
            // 
            // comboEDNAME20
            // 
            this.comboEDNAME20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME20.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME20.FormattingEnabled = true;
            this.comboEDNAME20.Location = new System.Drawing.Point(84, 51);
            this.comboEDNAME20.Name = "comboEDNAME20";
            this.comboEDNAME20.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME20.TabIndex = 171;
            this.comboEDNAME20.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME20_SelectedIndexChanged);
            // 
            // comboOKNOK10
            // 
            this.comboOKNOK10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOKNOK10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOKNOK10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOKNOK10.FormattingEnabled = true;
            this.comboOKNOK10.Location = new System.Drawing.Point(595, 25);
            this.comboOKNOK10.Name = "comboOKNOK10";
            this.comboOKNOK10.Size = new System.Drawing.Size(80, 20);
            this.comboOKNOK10.TabIndex = 169;
            // 
            // comboEDNAME12
            // 
            this.comboEDNAME12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME12.FormattingEnabled = true;
            this.comboEDNAME12.Location = new System.Drawing.Point(376, 25);
            this.comboEDNAME12.Name = "comboEDNAME12";
            this.comboEDNAME12.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME12.TabIndex = 168;
            // 
            // comboEDNAME11
            // 
            this.comboEDNAME11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME11.FormattingEnabled = true;
            this.comboEDNAME11.Location = new System.Drawing.Point(230, 25);
            this.comboEDNAME11.Name = "comboEDNAME11";
            this.comboEDNAME11.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME11.TabIndex = 166;
            this.comboEDNAME11.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME11_SelectedIndexChanged);
            // 
            // comboEDNAME10
            // 
            this.comboEDNAME10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboEDNAME10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboEDNAME10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEDNAME10.FormattingEnabled = true;
            this.comboEDNAME10.Location = new System.Drawing.Point(84, 25);
            this.comboEDNAME10.Name = "comboEDNAME10";
            this.comboEDNAME10.Size = new System.Drawing.Size(140, 20);
            this.comboEDNAME10.TabIndex = 167;
            this.comboEDNAME10.SelectedIndexChanged += new System.EventHandler(this.comboEDNAME10_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(11, 29);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(71, 12);
            this.dimodeLabel1.TabIndex = 165;
            this.dimodeLabel1.Text = "교육과정명1";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // 교육대상자검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(799, 164);
            this.Name = "교육대상자검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "교육대상자검색";
            this.Load += new System.EventHandler(this.교육대상자검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
