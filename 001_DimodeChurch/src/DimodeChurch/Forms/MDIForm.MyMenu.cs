/*
 * Builds the main window's personal shortcut menu and runs its two quick member searches, along
 * with a few status-bar and toolbar handlers. The shortcut menu comes from a top-20 query over
 * per-user click statistics. It is laid out either as buttons on toolStripMyMenu or as drop-down
 * items under a new top-level menu entry, depending on a registry setting. The name search and the
 * range search each build their filter and sort order from the form's controls, pass the result to
 * FillPerson, and then record the search through DataAccess.WriteHistory. Shared state includes
 * the _strState*Condition fields filled by SetFilterCondition and the docking-form table on
 * _mdiForm. Most handlers catch every exception and report it through DisplayError instead of
 * letting it escape.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Drawing.Drawing2D;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeChurch.Forms.공통;
using DimodeChurch.Forms.보기;
using IxveNix.Common;

namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Adds a "MyMenu" entry to dimodeMainMenu, then fills shortcuts for the user's
        /// most-clicked programs from GROUPMENUPROGRAM joined with its statistics and category
        /// tables. When the registry arrangement is "1", each program becomes a ToolStripButton
        /// followed by a separator on toolStripMyMenu, and the top-level entry gets a hover handler
        /// but no drop-down items. Otherwise each program becomes a drop-down item under that
        /// entry. Rows are wired to a modal or a modeless click handler according to their opentype
        /// value.
        /// </summary>
        private void SetMyMenu()
        {
            try
            {
                // The stored value selects the layout. Only the exact string "1" picks the toolbar
                // layout; any other value falls through to the drop-down layout.
                string strMenuArrange = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                //최외곽 메뉴 
                System.Windows.Forms.ToolStripMenuItem myMenu = new System.Windows.Forms.ToolStripMenuItem("MyMenu");
                // Name and Tag differ: Name contains a space while Tag does not, so code that
                // finds this item must match the right one.
                myMenu.Name = "My Menu";
                myMenu.Tag = "MyMenu";

                if (strMenuArrange.Equals("1"))
                {
                    myMenu.MouseHover += new EventHandler(ToolStripMouse_Over);
                }

                // The entry is added before any rows are read. If the query later fails, the menu
                // still shows an empty MyMenu item, and the error goes to the catch block.
                dimodeMainMenu.Items.Add(myMenu);

                //서브메뉴 읽기
                ArrayList sqlParmsOfSub = new ArrayList();
                sqlParmsOfSub.Add(new DictionaryEntry("CS", "*"));
                sqlParmsOfSub.Add(new DictionaryEntry("GROUPNO", Constants.Login.GROUPNO));
                sqlParmsOfSub.Add(new DictionaryEntry("SUBSYSTEMNO", IxveNix.Win.Constants.SUBSYSTEMNO));
                sqlParmsOfSub.Add(new DictionaryEntry("USERID", Constants.Login.USERID));

                // Prefixing with "" turns a null USERID into an empty string, and doubling single
                // quotes lets the id sit inside the quoted literal in the GS.userid condition. For
                // example, O'Kim becomes O''Kim.
                string userIdForSql = ("" + Constants.Login.USERID).Replace("'", "''");

                StringBuilder sbSubSql = new StringBuilder();
                //오른쪽메뉴 왼쪽메뉴 다찾는다  top20
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    // With CSMNUUSE set to "Y", all three tables are filtered on cs = '*'. In the
                    // else branch only the statistics table is. Inner joins mean a program with no
                    // statistics row for this user, or with no matching category, never appears.
                    // Ties in CLICKCNT are broken by PROGRAMNAME.
                    sbSubSql.AppendLine(" select top 20 GP.[use], GP.opentype , GP.programid, GP.[PROGRAMNAME], GP.[PROGRAMFORMNAME], GP.categoryno , ");
                    sbSubSql.AppendLine(" GS.CLICKCNT, GC.categoryname AS PARENTCATEGORY ");
                    sbSubSql.AppendLine(" from GROUPMENUPROGRAM GP ");
                    sbSubSql.AppendLine(" inner join GROUPMENUPROGRAM_STATISTICS GS ");
                    sbSubSql.AppendLine(" on GP.programid = GS.programid ");
                    sbSubSql.AppendLine(" inner join GROUPMENUCATEGORY GC  ");
                    sbSubSql.AppendLine(" on GP.categoryno = GC.categoryno ");
                    // The opentype filter keeps only the two values the loop below can place, so
                    // no row is dropped for an unknown type. The subsystem number is fixed at 1 in
                    // all three table conditions.
                    sbSubSql.AppendLine(" where Gp.opentype  in ( '모달', '모달리스' ) and GP.subsystemno = 1 and GP.groupno =  " + Constants.Login.GROUPNO + "  and GP.cs = '*' ");
                    sbSubSql.AppendLine(" and GC.subsystemno = 1 and GC.groupno =  " + Constants.Login.GROUPNO + "  and GC.cs = '*' ");
                    sbSubSql.AppendLine(" and GS.subsystemno = 1 and GS.groupno =  " + Constants.Login.GROUPNO + "  and GS.cs = '*' and GS.userid = '" + userIdForSql + "' ");
                    sbSubSql.AppendLine(" order by CLICKCNT desc, PROGRAMNAME ASC ");
                }
                else
                {
                    // Same columns, joins and ordering as the branch above. It differs only in
                    // leaving out the cs filter on GP and GC.
                    sbSubSql.AppendLine(" select top 20 GP.[use], GP.opentype, GP.programid, GP.[PROGRAMNAME], GP.[PROGRAMFORMNAME], GP.categoryno , ");
                    sbSubSql.AppendLine(" GS.CLICKCNT, GC.categoryname AS PARENTCATEGORY ");
                    sbSubSql.AppendLine(" from GROUPMENUPROGRAM GP ");
                    sbSubSql.AppendLine(" inner join GROUPMENUPROGRAM_STATISTICS GS ");
                    sbSubSql.AppendLine(" on GP.programid = GS.programid ");
                    sbSubSql.AppendLine(" inner join GROUPMENUCATEGORY GC  ");
                    sbSubSql.AppendLine(" on GP.categoryno = GC.categoryno ");
                    sbSubSql.AppendLine(" where Gp.opentype  in ( '모달', '모달리스' ) and GP.subsystemno = 1 and GP.groupno =  " + Constants.Login.GROUPNO + " ");
                    sbSubSql.AppendLine(" and GC.subsystemno = 1 and GC.groupno =  " + Constants.Login.GROUPNO + "  ");
                    sbSubSql.AppendLine(" and GS.subsystemno = 1 and GS.groupno =  " + Constants.Login.GROUPNO + "  and GS.cs = '*' and GS.userid = '" + userIdForSql + "' ");
                    sbSubSql.AppendLine(" order by CLICKCNT desc, PROGRAMNAME ASC  ");
                }

                // Only the first result table is read, and its rows arrive already in click-count
                // order, which becomes the menu order.
                DataSet dsSub = IxveNix.Win.DataAccess.GetDataSet(sbSubSql.ToString());
                foreach (DataRow row in dsSub.Tables[0].Rows)
                {
                    // The USE filter runs after the top 20 is taken in SQL, so rows with another
                    // USE value still use up slots. For example, if 5 of the top 20 are not "*",
                    // only 15 shortcuts appear.
                    if (!(row["USE"].ToString().Equals("*")))
                    {
                        continue;
                    }

                    if (strMenuArrange.Equals("1"))
                    {
                        // The toolbar branch checks for the exact modal value first. Any row
                        // matching neither value adds nothing.
                        if (row["OpenType"].ToString().Equals("모달"))
                        {
                            System.Windows.Forms.ToolStripButton myMenuButton = new System.Windows.Forms.ToolStripButton();
                            myMenuButton.Text = row["PROGRAMNAME"].ToString();
                            myMenuButton.Name = row["PROGRAMFORMNAME"].ToString();
                            System.Windows.Forms.ToolStripSeparator toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();

                            myMenuButton.Click += new System.EventHandler(MyMenuButtonModal_Click);
                            // Tag joins the category name and form name with a hyphen. For
                            // example, PARENTCATEGORY "Members" and PROGRAMFORMNAME "frmList" give
                            // "Members-frmList".
                            myMenuButton.Tag = row["PARENTCATEGORY"].ToString() + "-" + row["PROGRAMFORMNAME"].ToString();

                            toolStripMyMenu.Items.Add(myMenuButton);
                            // A separator follows every button, including the last, so the strip
                            // always ends with a separator when at least one button was added.
                            toolStripMyMenu.Items.Add(toolStripSeparator);
                        }

                        else if (row["OpenType"].ToString().Equals("모달리스"))
                        {
                            System.Windows.Forms.ToolStripButton myMenuButton = new System.Windows.Forms.ToolStripButton();
                            myMenuButton.Text = row["PROGRAMNAME"].ToString();
                            myMenuButton.Name = row["PROGRAMFORMNAME"].ToString();
                            System.Windows.Forms.ToolStripSeparator toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();

                            // Identical to the modal button except for the click handler, which is
                            // MyMenuButtonModalLess_Click.
                            myMenuButton.Click += new System.EventHandler(MyMenuButtonModalLess_Click);
                            myMenuButton.Tag = row["PARENTCATEGORY"].ToString() + "-" + row["PROGRAMFORMNAME"].ToString();

                            toolStripMyMenu.Items.Add(myMenuButton);
                            toolStripMyMenu.Items.Add(toolStripSeparator);
                        }
                    }
                    else
                    {
                        //모달
                        if (row["OpenType"].ToString().Equals("모달"))
                        {
                            // In drop-down mode the program name goes into the constructor as
                            // display text, while Name and Tag follow the same pattern as the
                            // toolbar buttons.
                            System.Windows.Forms.ToolStripMenuItem myMenuButton = new System.Windows.Forms.ToolStripMenuItem(row["PROGRAMNAME"].ToString());

                            myMenuButton.Click += new System.EventHandler(MyMenuModal_Click);
                            myMenuButton.Name = row["PROGRAMFORMNAME"].ToString();
                            myMenuButton.Tag = row["PARENTCATEGORY"].ToString() + "-" + row["PROGRAMFORMNAME"].ToString();

                            myMenu.DropDownItems.Add(myMenuButton);
                        }

                        //모달리스
                        else if (row["OpenType"].ToString().Equals("모달리스"))
                        {
                            // Modeless drop-down item; only the handler, MyMenuModalLess_Click,
                            // differs from the modal item above.
                            System.Windows.Forms.ToolStripMenuItem myMenuButton = new System.Windows.Forms.ToolStripMenuItem(row["PROGRAMNAME"].ToString());

                            myMenuButton.Click += new System.EventHandler(MyMenuModalLess_Click);
                            myMenuButton.Name = row["PROGRAMFORMNAME"].ToString();
                            myMenuButton.Tag = row["PARENTCATEGORY"].ToString() + "-" + row["PROGRAMFORMNAME"].ToString();

                            myMenu.DropDownItems.Add(myMenuButton);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a null registry value or a query error, is reported here.
                // Items already added before the failure stay in the menu.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Quick search by name. It resolves txtName1 to a single ID through
        /// 동명이인선택.FindPHidByNameLike, searches with that ID and the sort order chosen in a combo
        /// box, and fills the person list. Optionally it refreshes the state counts on the 검색결과
        /// docking form. It then writes a search history entry and hides familySearchToolStrip.
        /// </summary>
        private void btnName11_Click(object sender, EventArgs e)
        {
            try
            {
                // ReSetTime runs before any validation, so it happens even when the name box is
                // empty and the method returns early.
                if (IxveNix.Win.Constants.StDf.DBDISCONNECTYN.Equals("Y"))
                {
                    ReSetTime();
                }
                //선택된 이름버튼에 해당하는 RID를 찾아 검색조건에 넣어준다.
                this.txtHId1.Text = "";
                if (this.txtName1.Text.Equals(""))
                    return;
                동명이인선택 frm = new 동명이인선택();
                string name = this.txtName1.Text;
                DictionaryEntry de = frm.FindPHidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, name);

                // A lookup with no match, signalled by a null key or value, ends the search with
                // no message and no history entry.
                if (de.Key == null || de.Value == null)
                    return;

                this.txtHId1.Text = de.Key.ToString();

                // An empty ID or "0" is also treated as no match.
                if (this.txtHId1.Text.Equals("") || this.txtHId1.Text.Equals("0"))
                    return;

                ArrayList al = new ArrayList();
                ArrayList arrOrder = new ArrayList();

                // Convert.ToInt32 throws on a non-numeric key; the catch block reports it.
                al.Add(new DictionaryEntry("RID", Convert.ToInt32(txtHId1.Text)));
                // Entries with an empty key carry raw condition text, the same form
                // cboRange3_SelectedIndexChanged uses for its range filter. These four are
                // always-true expressions added to the WHERE built from al.
                al.Add(new DictionaryEntry("", "3=3"));
                al.Add(new DictionaryEntry("", "4=4"));
                al.Add(new DictionaryEntry("", "5=5"));
                al.Add(new DictionaryEntry("", "6=6"));

                //선택된 옵션에 따라 정렬방식을 달리한다.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // When MAINNEWSTATESHOW is "Y" the order comes from toolStripComboBoxOrder11,
                    // otherwise from toolStripComboBoxOrder. Both map indexes the same way: 1
                    // sorts by range codes first, 3 groups by CORE and household, and 2 or any
                    // other index, including -1 when nothing is selected, sorts by name first.
                    if (this.toolStripComboBoxOrder11.SelectedIndex == 1)
                    {
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH");
                    }
                    else if (this.toolStripComboBoxOrder11.SelectedIndex == 2)
                    {
                        arrOrder.Add("NAME");
                        arrOrder.Add("NAMEDISTINCT");
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH ");
                    }
                    else if (this.toolStripComboBoxOrder11.SelectedIndex == 3)
                    {
                        // Index 3 keeps household members together: CORE, then HID, then relation
                        // order within the household.
                        arrOrder.Add("CORE");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("RELATIVE");
                        arrOrder.Add("AGE");
                        arrOrder.Add("NAME");
                    }
                    else
                    {
                        arrOrder.Add("NAME");
                        arrOrder.Add("NAMEDISTINCT");
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH");
                    }
                }
                else
                {
                    if (this.toolStripComboBoxOrder.SelectedIndex == 1)
                    {
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH");
                    }
                    else if (this.toolStripComboBoxOrder.SelectedIndex == 2)
                    {
                        arrOrder.Add("NAME");
                        arrOrder.Add("NAMEDISTINCT");
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH ");
                    }
                    else if (this.toolStripComboBoxOrder.SelectedIndex == 3)
                    {
                        arrOrder.Add("CORE");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("RELATIVE");
                        arrOrder.Add("AGE");
                        arrOrder.Add("NAME");
                    }
                    else
                    {
                        arrOrder.Add("NAME");
                        arrOrder.Add("NAMEDISTINCT");
                        arrOrder.Add("RANGECODE");
                        arrOrder.Add("RANGE2CODE");
                        arrOrder.Add("RVORD");
                        arrOrder.Add("HID");
                        arrOrder.Add("RELAORD");
                        arrOrder.Add("BIRTH");
                    }
                }

                //해당조건에 맞는 인원 총합계수가 나옴
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    // Counts matching people per STATE using the same WHERE as the person search,
                    // so the counts describe exactly the listed people.
                    StringBuilder strSQLSB2 = new StringBuilder();
                    strSQLSB2.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    strSQLSB2.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strSQLSB2.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND));
                    strSQLSB2.AppendLine(" GROUP BY STATE ");


                    // The list is filled first. The 검색결과 form then gets _mdiForm._lastQry together
                    // with the count query. A missing "검색결과" key yields null from the hashtable,
                    // and the cast call then throws into the catch block.
                    FillPerson(al, arrOrder);

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, strSQLSB2.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {
                    // Without the state panel, only the list is filled and no counts are computed.
                    FillPerson(al, arrOrder);
                }

                string dateBiryo = DimodeDate.GetServerYearMonthDay10();
                string dateBiryo1 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList sqlParmsOfS1 = new ArrayList();
                sqlParmsOfS1.Add(new DictionaryEntry("-1", "없음"));
                // The history text is the readable condition with every "WHERE" removed. It is not
                // the full SQL, unlike the history written by the range search.
                string commandTextBiryo = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                // The history call records the form name, the action text "검색", the logged-in
                // user's id, pid and name, and two date strings taken from DimodeDate just above.
                IxveNix.Win.DataAccess.WriteHistory(commandTextBiryo, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sqlParmsOfS1, dateBiryo, dateBiryo1);

                // The strip is hidden only after a search that reached this point. Early returns
                // and exceptions leave it as it was.
                this.familySearchToolStrip.Visible = false;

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
        /// Runs when the fourth range combo changes. It builds a filter that matches people whose
        /// primary RANGE..RANGE3 or secondary SRANGE..SRANGE3 columns equal the four combo texts,
        /// and adds the state conditions from SetFilterCondition. It then shapes the query by the
        /// family option, and it runs the query and logs it only when rdoRange4 is checked.
        /// </summary>
        public void cboRange3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // _selectedRange3 is cleared on every change, even when the combo text is empty
                // and the method returns at once.
                this._selectedRange3 = "";
                if (cboRange3.Text == "")
                {
                    return;
                }

                string strOrder = "";
                // The sort comes from toolStripComboBoxOrder only, never from
                // toolStripComboBoxOrder11. isnull(rvord, 999999) sends rows without rvord after
                // numbered ones; for example, rvord values 3 and NULL sort as 3 and then 999999.
                if (toolStripComboBoxOrder.SelectedIndex == 1)
                {
                    strOrder = " ORDER BY RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }
                else if (toolStripComboBoxOrder.SelectedIndex == 2)
                {
                    strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }
                else if (toolStripComboBoxOrder.SelectedIndex == 3)
                {
                    strOrder = " ORDER BY CORE, HID, RELAORD, RELATIVE, AGE, NAME";
                }
                else
                {
                    strOrder = " ORDER BY NAME, NAMEDISTINCT, RANGE2CODE, isnull(rvord, 999999), HID, RELAORD, BIRTH ";
                }

                ArrayList sqlParms = new ArrayList();
                StringBuilder strSQLSB = new System.Text.StringBuilder();
                // Each combo text has its quotes doubled before being placed in a literal. The two
                // parenthesised groups are ORed, so a person matches on either the primary or the
                // secondary range set.
                strSQLSB.AppendLine("((RANGE = '" + cboRange.Text.ToString().Replace("'", "''") + "' AND RANGE1 = '" + cboRange1.Text.ToString().Replace("'", "''") + "' AND RANGE2 = '" + cboRange2.Text.ToString().Replace("'", "''") + "' AND RANGE3 = '" + cboRange3.Text.ToString().Replace("'", "''") + "')");
                strSQLSB.AppendLine(" OR (SRANGE = '" + cboRange.Text.ToString().Replace("'", "''") + "' AND SRANGE1 = '" + cboRange1.Text.ToString().Replace("'", "''") + "' AND SRANGE2 = '" + cboRange2.Text.ToString().Replace("'", "''") + "' AND SRANGE3 = '" + cboRange3.Text.ToString().Replace("'", "''") + "'))");

                // The range filter goes in as one raw condition with an empty key, so GetWhere
                // ANDs it with the state conditions added below.
                sqlParms.Add(new DictionaryEntry("", strSQLSB.ToString()));
                // SetFilterCondition must run before these checks, because the three
                // _strState*Condition fields read next are what it prepares. Blank ones are
                // skipped so no empty term reaches GetWhere.
                SetFilterCondition();
                if (!this._strStateCondition.ToString().Trim().Equals(""))
                    sqlParms.Add(new DictionaryEntry("", this._strStateCondition));
                if (!this._strState1Condition.ToString().Trim().Equals(""))
                    sqlParms.Add(new DictionaryEntry("", this._strState1Condition));
                if (!this._strState3Condition.ToString().Trim().Equals(""))
                    sqlParms.Add(new DictionaryEntry("", this._strState3Condition));

                strSQLSB = new System.Text.StringBuilder();
                // TPITEMS is a column-list template. Its PTABLE token becomes the real table name
                // here, and its PWPWPWPW token is replaced with Constants.EVNKEY in each SELECT
                // below.
                string strItems = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                //가족전체
                if (toolStripComboFamily.Text.Equals("가족전체"))
                {
                    // 가족전체 returns every person whose HID belongs to a household with at least one
                    // matching member, so whole families appear even if only one person matches
                    // the range.
                    strSQLSB.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    strSQLSB.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    //문구세팅
                    strSQLSB.AppendLine(" WHERE HID IN ( ");
                    strSQLSB.AppendLine("                                        SELECT HID ");
                    strSQLSB.AppendLine("                                        FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    strSQLSB.AppendLine("                                        " + SQLStringBuilder.GetWhere(sqlParms, SQLStringBuilder.AndOr.AND));
                    strSQLSB.AppendLine("                                    ) ");
                    strSQLSB.AppendLine(strOrder);
                }
                //신앙세대주
                else if (toolStripComboFamily.Text.Equals("신앙세대주"))
                {
                    //본인을 신앙세대주로 처리한다.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        strSQLSB.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                        strSQLSB.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                        //문구세팅

                        strSQLSB.AppendLine(" WHERE RELATIVE = '본인' AND ID IN ( ");
                        strSQLSB.AppendLine("                                        SELECT ID ");
                        strSQLSB.AppendLine("                                        FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                        strSQLSB.AppendLine("                                        " + SQLStringBuilder.GetWhere(sqlParms, SQLStringBuilder.AndOr.AND));
                        strSQLSB.AppendLine("                                    ) ");
                        strSQLSB.AppendLine(strOrder);
                    }
                    else
                    {
                        // In every other environment, the result is the household heads, rows
                        // where ID equals HID, of each household with at least one matching
                        // member.
                        strSQLSB.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                        strSQLSB.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                        //문구세팅
                        strSQLSB.AppendLine(" WHERE ID = HID AND HID IN ( ");
                        strSQLSB.AppendLine("                                        SELECT HID ");
                        strSQLSB.AppendLine("                                        FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                        strSQLSB.AppendLine("                                        " + SQLStringBuilder.GetWhere(sqlParms, SQLStringBuilder.AndOr.AND));
                        strSQLSB.AppendLine("                                    ) ");
                        strSQLSB.AppendLine(strOrder);
                    }
                }
                //구역원만
                else if (toolStripComboFamily.Text.Equals("구역원만"))
                {
                    // 구역원만 returns only the people who match the filter themselves.
                    strSQLSB.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    strSQLSB.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    //문구세팅
                    strSQLSB.AppendLine(" " + SQLStringBuilder.GetWhere(sqlParms, SQLStringBuilder.AndOr.AND));
                    strSQLSB.AppendLine(strOrder);
                }
                else
                {
                    // Any other family option produces the same query as 구역원만.
                    strSQLSB.AppendLine(" SELECT " + strItems.Replace("PWPWPWPW", Constants.EVNKEY));
                    strSQLSB.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    //문구세팅
                    strSQLSB.AppendLine(" " + SQLStringBuilder.GetWhere(sqlParms, SQLStringBuilder.AndOr.AND));
                    strSQLSB.AppendLine(strOrder);
                }

                // Without rdoRange4 checked, the query is built but never run and no history is
                // written.
                if (rdoRange4.Checked)
                {
                    FillPerson(strSQLSB.ToString());

                    string dateBiryo = DimodeDate.GetServerYearMonthDay10();
                    string dateBiryo1 = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList sqlParmsOfS1 = new ArrayList();
                    sqlParmsOfS1.Add(new DictionaryEntry("-1", "없음"));
                    // Unlike the name search, the full SQL text is stored as the history
                    // description.
                    IxveNix.Win.DataAccess.WriteHistory(strSQLSB.ToString(), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, sqlParmsOfS1, dateBiryo, dateBiryo1);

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
        /// Opens the URLFileDownloader dialog modally. There is no try block, so an exception here
        /// propagates to the caller.
        /// </summary>
        private void toolStripStatusLabel4_Click(object sender, System.EventArgs e)
        {
            URLFileDownloader ftpDownLoader = new URLFileDownloader();
            ftpDownLoader.ShowDialog();
        }

        private void toolStripStatusLabel5_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Opens the help page through the shell, normally in the default browser. If the
                // launch fails, the error is shown through DisplayError.
                System.Diagnostics.Process.Start("https://remote-support.example/help/");
            }

            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void toolStripStatusLabel6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Same pattern as the handler above, for a second support page.
                System.Diagnostics.Process.Start("https://remote-support.example/assist/");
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
        /// Highlights one of eight category buttons by setting it to the bright blue (0, 174, 255)
        /// and the other seven to the dark blue (17, 58, 102). The target is matched
        /// case-insensitively; for example "tstBtn3" becomes "tstbtn3". An unknown name leaves all
        /// colors unchanged, and a null target throws inside the try and is reported.
        /// </summary>
        public void SetToolStripButtonColor(string target)
        {
            try
            {
                target = target.ToLower();

                switch (target)
                {
                    case "tstbtnall":
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn2":
                        this.tstbtn2.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn3":
                        this.tstbtn3.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn4":
                        this.tstbtn4.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn5":
                        this.tstbtn5.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn6":
                        this.tstbtn6.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    case "tstbtn7":
                        this.tstbtn7.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    // The order of assignments in this case differs from the others, but each of
                    // the other seven buttons still gets the dark color once.
                    case "tstbtnetc":
                        this.tstbtnEtc.BackColor = Color.FromArgb(255, 0, 174, 255);
                        this.tstbtnAll.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn2.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn3.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn4.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn5.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn7.BackColor = Color.FromArgb(255, 17, 58, 102);
                        this.tstbtn6.BackColor = Color.FromArgb(255, 17, 58, 102);
                        break;
                    default:
                        break;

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
    }
}
