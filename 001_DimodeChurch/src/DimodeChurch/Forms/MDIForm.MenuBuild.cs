/*
 * Builds the MDI window's main menu and category toolbars from the menu rights stored in the
 * database for the logged-in user. ConstructMenu first finds the user's menu group and stores
 * GROUPNO and GROUPNAME in Constants.Login; the later queries read GROUPNO, so that lookup has to
 * come first. It then writes the church, user, group and permission flags into the window title.
 * Next it loads the group's enabled categories and programs as two DataSets and turns each
 * category into a top-level item on dimodeMainMenu. Each program is placed according to the
 * MENUARRANGE profile value: with "1" it becomes a button on the category's toolbar, and with any
 * other value it becomes a drop-down entry. The OpenType column chooses the click handler, and
 * some form names get fixed shortcut keys.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms
{
    public partial class MDIForm : BasicPageBase
    {
        /// <summary>
        /// Everything is built in one pass. One lookup sets the group, one sets the title, two
        /// queries load categories and programs, and a nested loop attaches each program. When no
        /// user is logged in, the method throws. The finally block runs in every case, so the
        /// DataSets are released and the FAQ item is added even when the build stops early.
        /// </summary>
        private void ConstructMenu()
        {
            // Layout switch for the whole build. The value is compared only with "1", which
            // selects the toolbar layout; any other value selects the drop-down layout. It is read
            // once here and checked again for every category and every program row.
            string MenuArrange = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");

            // These are declared outside the try so that the finally block can reach them. A
            // variable that is still null means its query never ran, and the null checks there
            // skip it.
            DataSet MenuGroupDS = null;
            DataSet GroupNmDs = null;
            DataSet MenuCategoryDS = null;
            DataSet MenuProgramDS = null;

            // One builder holds one statement. Before each later query it is replaced with a new
            // instance, because appending to the old one would join two SQL statements into one
            // command text.
            StringBuilder Sql = new StringBuilder();

            try
            {
                // An empty USERID means nobody is logged in. The exception is tagged with
                // Data["Login"] = false, which lets code catching it tell this case apart from
                // exceptions thrown by the queries below. Nothing after this point runs, but the
                // finally block still does.
                if (Constants.Login.USERID.Length.Equals(0))
                {
                    Exception ex = new Exception("로그인을 하시기 바랍니다.");
                    ex.Data.Add("Login", false);
                    throw ex;
                }

                // Looks up the user's menu group within this subsystem. The user id goes into a
                // quoted string literal, and each apostrophe is doubled so that it stays part of
                // the value: ab'c becomes 'ab''c'.
                Sql.AppendLine(" SELECT GROUPNO ");
                Sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPUSER);
                Sql.AppendLine(" WHERE USERID ='" + Constants.Login.USERID.Replace("'", "''") + "' ");
                Sql.AppendLine(" AND SUBSYSTEMNO =" + IxveNix.Win.Constants.SUBSYSTEMNO + " ");

                MenuGroupDS = DataAccess.GetDataSet(Sql.ToString());

                // A user with no group row only gets a notice. The build does not stop here; it
                // carries on with the fallback group number set just below.
                if (MenuGroupDS.Tables[0].Rows.Count < 1)
                {
                    this.InformationMessage("권한을 부여해 주세요.");
                }


                // Only the first row and first column are read. If the user has rows for several
                // groups, the order in which the database returns them decides which group
                // applies.
                if (MenuGroupDS.Tables[0].Rows.Count > 0)
                {
                    Constants.Login.GROUPNO = Code.GetFd(MenuGroupDS.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    // Fallback when no group row exists. GROUPNO is concatenated unquoted into the
                    // next three WHERE clauses, so it must hold a numeric literal for those
                    // statements to parse.
                    Constants.Login.GROUPNO = "-9999999";
                }

                // A fresh builder, so the group-name query does not carry the previous SQL with
                // it.
                Sql = new StringBuilder();
                //로그인한 사용자그룹 명


                Sql.AppendLine(" SELECT GROUPNAME  ");
                // The group name is looked up by the GROUPNO just set, again limited to this
                // subsystem, with GROUPNO inserted as a bare number.
                Sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MENUGROUPINFO);
                Sql.AppendLine(" WHERE GROUPNO = " + Constants.Login.GROUPNO);
                Sql.AppendLine(" AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);

                // The result is used only for the title text and for Constants.Login.GROUPNAME.
                GroupNmDs = DataAccess.GetDataSet(Sql.ToString());
                if (GroupNmDs.Tables[0].Rows.Count > 0)
                {
                    Constants.Login.GROUPNAME = Code.GetFd(GroupNmDs.Tables[0].Rows[0][0].ToString());
                }
                else
                {
                    // Label used when the group number has no row in the group info table. This
                    // includes the fallback number from above.
                    Constants.Login.GROUPNAME = "그룹지정되지않음";
                }

                // Sets the base caption. The flags below are passed to DisplayTitleAppendLine
                // after it. Example: CHNAME "A", USERNAME "B" and GROUPNAME "C" give "A, B님 , 그룹 :
                // C", and a non-admin user with the range flag on then has ", 전체교구권한(O)" added
                // after that.
                DisplayTitle(new string[] {
                        IxveNix.Win.Constants.Church.CHNAME + ", " + Constants.Login.USERNAME + "님"
                            +" , 그룹 : " + Constants.Login.GROUPNAME
                    });


                // The admin marker is added only when IS_ADMIN is true; nothing is added for other
                // users.
                if (Constants.Login.IS_ADMIN)
                {
                    DisplayTitleAppendLine(new string[] {
                            ", 관리자(O)"
                        });
                }

                //전체교구변경권한여부 표시 
                if (Constants.Login.IS_RANGE)
                {

                    // Unlike the admin flag, the whole-range right is always shown: (O) when
                    // IS_RANGE is true and (X) when it is false.
                    DisplayTitleAppendLine(new string[] {
                           ", 전체교구권한(O)"
                        });
                }
                else
                {
                    DisplayTitleAppendLine(new string[] {
						   ", 전체교구권한(X)"
						});
                }

                // TRANGENAME is inserted into the label text, so the wording follows that
                // configured name. Nothing is added when IS_RANGELIMITUSE is false.
                if (Constants.Login.IS_RANGELIMITUSE)
                {
                    DisplayTitleAppendLine(new string[] {
						   ", 담당"+IxveNix.Win.Constants.StDf.TRANGENAME+"제한기능사용"
					   });
                }


                // New builder for the category query.
                Sql = new StringBuilder();

                // Categories granted to the group, limited to rows whose [USE] column is '*' in
                // this subsystem. USE is bracketed because it is a SQL keyword. All five columns
                // are read by the loop below.
                Sql.AppendLine(" SELECT CATEGORYNO, CATEGORYNAME, CATEGORYNAMESPACE, [USE], CATEGORYID ");
                Sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUCATEGORY);
                Sql.AppendLine(" WHERE [USE] = '*' AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO + " AND GROUPNO = " + Constants.Login.GROUPNO);

                // When CSMNUUSE is "Y", categories must also have CS = '*'. The program query
                // below adds the same condition, so both lists are filtered the same way.
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    Sql.AppendLine(" AND CS = '*' ");
                }
                // ORDERNUM sets the left-to-right order of the top-level menus, because categories
                // are appended to dimodeMainMenu in the order the rows are read.
                Sql.AppendLine(" ORDER BY ORDERNUM ");

                // MenuCategoryDS drives the outer loop. Its table has one row per category to
                // show.
                MenuCategoryDS = DataAccess.GetDataSet(Sql.ToString());

                // New builder for the program query.
                Sql = new StringBuilder();
                // Loads all of the group's enabled programs in a single query, with no ORDER BY.
                // The loop later splits them by CategoryNO and sorts each category's programs by
                // ORDERNUM in memory.
                Sql.AppendLine(" SELECT PROGRAMID, PROGRAMNAME, PROGRAMFORMNAME, [Use], OpenType, StartUpShow, DockingPosition, CategoryNO, ORDERNUM ");
                Sql.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.GROUPMENUPROGRAM);
                Sql.AppendLine(" WHERE [USE] = '*' AND SUBSYSTEMNO = " + IxveNix.Win.Constants.SUBSYSTEMNO);
                // The group filter matches the category query, so programs and categories come
                // from the same group.
                Sql.AppendLine(" AND GROUPNO = " + Constants.Login.GROUPNO);

                // Same CS condition as the category query, applied when CSMNUUSE is "Y".
                if (IxveNix.Win.Constants.StDf.CSMNUUSE.Equals("Y"))
                {
                    Sql.AppendLine(" AND CS = '*' ");
                }
                // This table is only read through DataTable.Select, once per category.
                MenuProgramDS = DataAccess.GetDataSet(Sql.ToString());

                // SetMyMenu is called after both DataSets are loaded and before the loop adds any
                // category item to dimodeMainMenu.
                SetMyMenu();

                // One pass per category, in ORDERNUM order. Each pass builds the top-level item,
                // places that category's programs, and then appends the item and a separator to
                // dimodeMainMenu.
                foreach (DataRow dr in MenuCategoryDS.Tables[0].Rows)
                {

                    // The top-level item takes its Text from CATEGORYNAME, its Name from
                    // CATEGORYNAMESPACE and its Tag from CATEGORYID. It is created in both
                    // layouts; in the toolbar layout it ends up with no drop-down items.
                    ToolStripMenuItem topMenu = new ToolStripMenuItem(dr["CATEGORYNAME"].ToString());
                    topMenu.Name = dr["CATEGORYNAMESPACE"].ToString();
                    topMenu.Tag = dr["CATEGORYID"].ToString();

                    // The hover handler ToolStripMouse_Over is attached only in the toolbar
                    // layout.
                    if (MenuArrange.Equals("1"))
                    {
                        topMenu.MouseHover += new EventHandler(ToolStripMouse_Over);
                    }

                    // CATEGORYID picks the target toolbar in the chains below. It is lower-cased
                    // before each comparison, so "User" and "USER" both match "user".
                    String CategoryID = dr["CATEGORYID"].ToString();
                    // Filters the in-memory program table. Two program names are excluded
                    // outright, and the rest are limited to this category and sorted by ORDERNUM
                    // ascending. For CategoryNO 3 the filter ends in "AND CategoryNO = 3"; the
                    // value goes in without quotes and is treated as a number. DataRow column
                    // names resolve without regard to case, so CategoryNO finds the CATEGORYNO
                    // column.
                    DataRow[] drArr = MenuProgramDS.Tables[0].Select("(PROGRAMNAME Not in ( '바코드설정' , '스마트요람설정' ) )  AND CategoryNO = " + dr["CategoryNO"], "ORDERNUM asc");

                    // Each program row is routed first by layout, then by OpenType, then by
                    // category or form name.
                    foreach (DataRow dr1 in drArr)
                    {

                        // The menu item is attached only in the drop-down layout. In the toolbar
                        // layout it is created but never added anywhere.
                        ToolStripMenuItem menuItem = new ToolStripMenuItem(dr1["PROGRAMNAME"].ToString());


                        // Toolbar layout. Each category maps to its own ToolStrip field, and an
                        // OpenType value not listed below adds nothing for that row.
                        if (MenuArrange.Equals("1"))
                        {

                            //MDI툴바변경 (모달)변경
                            if (dr1["OpenType"].ToString().Equals("모달"))
                            {
                                // Modal program: a button labelled with PROGRAMNAME, with Name set
                                // to the form name and Tag set to PROGRAMID.
                                // ToolStripButtonModal_Click receives this button as sender.
                                ToolStripButton FormSelectbtn = new ToolStripButton();
                                FormSelectbtn.Text = dr1["PROGRAMNAME"].ToString();
                                FormSelectbtn.Name = dr1["PROGRAMFORMNAME"].ToString();

                                // Every button in this chain is followed by its own new separator
                                // on the same toolbar, so each toolbar alternates button,
                                // separator, button, separator.
                                ToolStripSeparator BarSeparator = new ToolStripSeparator();

                                // The else-if chain sends each CATEGORYID to exactly one toolbar.
                                // A category not in the chain gets no button, so its modal
                                // programs do not appear in the toolbar layout. This modal chain
                                // has no branches for smsinfo, lmsinfo or rangemanagement.
                                if (CategoryID.ToLower().Equals("user"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();

                                    this.toolStripUser.Items.Add(FormSelectbtn);
                                    this.toolStripUser.Items.Add(BarSeparator);

                                }
                                else if (CategoryID.ToLower().Equals("print"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();

                                    this.toolStripPrint.Items.Add(FormSelectbtn);
                                    this.toolStripPrint.Items.Add(BarSeparator);

                                }
                                else if (CategoryID.ToLower().Equals("person"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();

                                    this.toolStripPerson.Items.Add(FormSelectbtn);
                                    this.toolStripPerson.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("att"))
                                {

                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();

                                    this.toolStripAtt.Items.Add(FormSelectbtn);
                                    this.toolStripAtt.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("search"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripSearch.Items.Add(FormSelectbtn);
                                    this.toolStripSearch.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("statistic"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripStatistics.Items.Add(FormSelectbtn);
                                    this.toolStripStatistics.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("organization"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripOrganization.Items.Add(FormSelectbtn);
                                    this.toolStripOrganization.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("teacher"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripTeach.Items.Add(FormSelectbtn);
                                    this.toolStripTeach.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("education"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripEdu.Items.Add(FormSelectbtn);
                                    this.toolStripEdu.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("report"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripReport.Items.Add(FormSelectbtn);
                                    this.toolStripReport.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("menubarcode"))
                                {
                                    // The menubarcode category maps to toolStripBarcode.
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripBarcode.Items.Add(FormSelectbtn);
                                    this.toolStripBarcode.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("install"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripinstall.Items.Add(FormSelectbtn);
                                    this.toolStripinstall.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("administrator"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripAdmin.Items.Add(FormSelectbtn);
                                    this.toolStripAdmin.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("pastor"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripPastor.Items.Add(FormSelectbtn);
                                    this.toolStripPastor.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("lgsms"))
                                {

                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    // lgsms goes to toolStripSms and lglms goes to toolStripLms.
                                    // In the modeless chain, smsinfo and lmsinfo have separate
                                    // toolbars of their own.
                                    this.toolStripSms.Items.Add(FormSelectbtn);
                                    this.toolStripSms.Items.Add(BarSeparator);

                                }
                                else if (CategoryID.ToLower().Equals("lglms"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripLms.Items.Add(FormSelectbtn);
                                    this.toolStripLms.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("homepage"))
                                {

                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripHomePage.Items.Add(FormSelectbtn);
                                    this.toolStripHomePage.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("testsample"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripSample.Items.Add(FormSelectbtn);
                                    this.toolStripSample.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("visit"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripVisit.Items.Add(FormSelectbtn);
                                    this.toolStripVisit.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("pray"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModal_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripPray.Items.Add(FormSelectbtn);
                                    this.toolStripPray.Items.Add(BarSeparator);
                                }
                            }

                            //MDI툴바변경 (모달리스)변경
                            else if (dr1["OpenType"].ToString().Equals("모달리스"))
                            {
                                // Modeless program: built the same way as the modal button but
                                // wired to ToolStripButtonModalLess_Click. This chain also covers
                                // smsinfo, lmsinfo and rangemanagement.
                                ToolStripButton FormSelectbtn = new ToolStripButton();
                                FormSelectbtn.Text = dr1["PROGRAMNAME"].ToString();
                                FormSelectbtn.Name = dr1["PROGRAMFORMNAME"].ToString();

                                ToolStripSeparator BarSeparator = new ToolStripSeparator();



                                if (CategoryID.ToLower().Equals("user"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripUser.Items.Add(FormSelectbtn);
                                    this.toolStripUser.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("print"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripPrint.Items.Add(FormSelectbtn);
                                    this.toolStripPrint.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("person"))
                                {
                                    // The new-family registration form needs Ctrl+U. ShortcutKeys
                                    // exists on ToolStripMenuItem but not on ToolStripButton, so
                                    // this program is added as a menu item and the prepared button
                                    // is left unused. Its label is the form name, not PROGRAMNAME.
                                    // "ProgramFormName" resolves to the PROGRAMFORMNAME column
                                    // because column lookup ignores case.
                                    if (dr1["ProgramFormName"].Equals("새가족등록"))
                                    {
                                        ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                        SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                        SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                        // Keys.U | Keys.Control combines the key and the modifier
                                        // flag into one Keys value, which appears as Ctrl+U.
                                        SelectMenu.ShortcutKeys = (Keys.U | Keys.Control);
                                        this.toolStripPerson.Items.Add(SelectMenu);
                                        this.toolStripPerson.Items.Add(BarSeparator);
                                    }
                                    else
                                    {
                                        // All other person programs use the plain button labelled
                                        // with PROGRAMNAME.
                                        FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                        this.toolStripPerson.Items.Add(FormSelectbtn);
                                        this.toolStripPerson.Items.Add(BarSeparator);
                                    }


                                }
                                else if (CategoryID.ToLower().Equals("att"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripAtt.Items.Add(FormSelectbtn);
                                    this.toolStripAtt.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("search"))
                                {
                                    // Three search forms get function keys the same way, as menu
                                    // items: 교인검색 F4, 기설정검색 F3 and 복수검색 F7. Object.Equals on the
                                    // boxed column value compares the strings; a DBNull value
                                    // matches none of them.
                                    if (dr1["ProgramFormName"].Equals("교인검색"))
                                    {
                                        ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                        SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                        SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.ShortcutKeys = Keys.F4;
                                        this.toolStripSearch.Items.Add(SelectMenu);
                                        this.toolStripSearch.Items.Add(BarSeparator);
                                    }
                                    else if (dr1["ProgramFormName"].Equals("기설정검색"))
                                    {
                                        ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                        SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                        SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.ShortcutKeys = Keys.F3;
                                        this.toolStripSearch.Items.Add(SelectMenu);
                                        this.toolStripSearch.Items.Add(BarSeparator);
                                    }
                                    else if (dr1["ProgramFormName"].Equals("복수검색"))
                                    {
                                        ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                        SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                        SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.ShortcutKeys = Keys.F7;
                                        this.toolStripSearch.Items.Add(SelectMenu);
                                        this.toolStripSearch.Items.Add(BarSeparator);
                                    }
                                    else
                                    {
                                        // Search programs without a key use the button prepared
                                        // above.
                                        FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                        this.toolStripSearch.Items.Add(FormSelectbtn);
                                        this.toolStripSearch.Items.Add(BarSeparator);
                                    }

                                }
                                else if (CategoryID.ToLower().Equals("statistic"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripStatistics.Items.Add(FormSelectbtn);
                                    this.toolStripStatistics.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("organization"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripOrganization.Items.Add(FormSelectbtn);
                                    this.toolStripOrganization.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("teacher"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripTeach.Items.Add(FormSelectbtn);
                                    this.toolStripTeach.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("education"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripEdu.Items.Add(FormSelectbtn);
                                    this.toolStripEdu.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("report"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripReport.Items.Add(FormSelectbtn);
                                    this.toolStripReport.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("menubarcode"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripBarcode.Items.Add(FormSelectbtn);
                                    this.toolStripBarcode.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("install"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripinstall.Items.Add(FormSelectbtn);
                                    this.toolStripinstall.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("administrator"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripAdmin.Items.Add(FormSelectbtn);
                                    this.toolStripAdmin.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("pastor"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripPastor.Items.Add(FormSelectbtn);
                                    this.toolStripPastor.Items.Add(BarSeparator);

                                }
                                else if (CategoryID.ToLower().Equals("lgsms"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripSms.Items.Add(FormSelectbtn);
                                    this.toolStripSms.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("lglms"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripLms.Items.Add(FormSelectbtn);
                                    this.toolStripLms.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("smsinfo"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripSmsinfo.Items.Add(FormSelectbtn);
                                    this.toolStripSmsinfo.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("lmsinfo"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripLmsinfo.Items.Add(FormSelectbtn);
                                    this.toolStripLmsinfo.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("homepage"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripHomePage.Items.Add(FormSelectbtn);
                                    this.toolStripHomePage.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("testsample"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripSample.Items.Add(FormSelectbtn);
                                    this.toolStripSample.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("pray"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripPray.Items.Add(FormSelectbtn);
                                    this.toolStripPray.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("rangemanagement"))
                                {
                                    // rangemanagement programs go to toolStripEtc16. Only the
                                    // modeless chain has this branch, so modal programs in this
                                    // category get no button.
                                    FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripEtc16.Items.Add(FormSelectbtn);
                                    this.toolStripEtc16.Items.Add(BarSeparator);
                                }
                                else if (CategoryID.ToLower().Equals("visit"))
                                {
                                    Console.WriteLine(dr1["ProgramFormName"]);
                                    // Visit search gets F9 as a menu item; other visit programs
                                    // keep the plain button.
                                    if (dr1["ProgramFormName"].Equals("심방검색"))
                                    {
                                        ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                        SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                        SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                        SelectMenu.ShortcutKeys = Keys.F9;
                                        this.toolStripVisit.Items.Add(SelectMenu);
                                        this.toolStripVisit.Items.Add(BarSeparator);
                                    }
                                    else
                                    {
                                        FormSelectbtn.Click += new EventHandler(ToolStripButtonModalLess_Click);
                                        FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                        this.toolStripVisit.Items.Add(FormSelectbtn);
                                        this.toolStripVisit.Items.Add(BarSeparator);
                                    }

                                }
                            }
                            //MDI툴바변경 (창없음)변경
                            else if (dr1["OpenType"].ToString().Equals("창없음"))
                            {


                                // No-window program. This single separator is prepared here and
                                // shared by whichever search branch below runs.
                                ToolStripSeparator BarSeparator = new ToolStripSeparator();

                                // No-window programs in the user category get a button labelled
                                // with the form name, wired to ProgramNoWindow_Click, with no
                                // separator after it.
                                if (CategoryID.ToLower().Equals("user"))
                                {
                                    ToolStripButton FormSelectbtn = new ToolStripButton();
                                    FormSelectbtn.Text = dr1["PROGRAMFORMNAME"].ToString();
                                    FormSelectbtn.Click += new EventHandler(ProgramNoWindow_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    FormSelectbtn.Name = dr1["PROGRAMFORMNAME"].ToString();
                                    this.toolStripUser.Items.Add(FormSelectbtn);
                                }
                                // These form-name checks are not limited to one category, and
                                // every match is added to toolStripSearch. Each entry is a menu
                                // item so that it can hold its key: 이름검색 F5, 가족검색 F2, 신앙세대주검색 F6
                                // and 동명이인검색 F8.
                                if (dr1["PROGRAMFORMNAME"].Equals("이름검색"))
                                {
                                    ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                    SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                    SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                    SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                    this.toolStripSearch.Items.Add(SelectMenu);
                                    // The handler and key can be set after Items.Add because the
                                    // strip holds this same object; the order of these statements
                                    // has no effect.
                                    SelectMenu.Click += new EventHandler(ProgramNoWindow_Click);
                                    SelectMenu.ShortcutKeys = Keys.F5;
                                    this.toolStripSearch.Items.Add(BarSeparator);
                                }
                                else if (dr1["PROGRAMFORMNAME"].Equals("가족검색"))
                                {
                                    // When the family search program is granted,
                                    // familySearchToolStrip is hidden. The drop-down layout does
                                    // the same below.
                                    this.familySearchToolStrip.Visible = false;
                                    ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                    SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                    SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                    SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                    this.toolStripSearch.Items.Add(SelectMenu);
                                    this.toolStripSearch.Items.Add(BarSeparator);
                                    SelectMenu.ShortcutKeys = Keys.F2;
                                    SelectMenu.Click += new EventHandler(ProgramNoWindow_Click);
                                }
                                else if (dr1["PROGRAMFORMNAME"].Equals("신앙세대주검색"))
                                {
                                    // Likewise, householderSearchToolStrip is hidden when the
                                    // householder search program is granted.
                                    this.householderSearchToolStrip.Visible = false;
                                    ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                    SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                    SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                    SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                    this.toolStripSearch.Items.Add(SelectMenu);
                                    this.toolStripSearch.Items.Add(BarSeparator);
                                    SelectMenu.Click += new EventHandler(ProgramNoWindow_Click);
                                    SelectMenu.ShortcutKeys = Keys.F6;
                                }
                                else if (dr1["PROGRAMFORMNAME"].Equals("동명이인검색"))
                                {
                                    ToolStripMenuItem SelectMenu = new ToolStripMenuItem();
                                    SelectMenu.Text = dr1["PROGRAMFORMNAME"].ToString();
                                    SelectMenu.Tag = dr1["PROGRAMID"].ToString();
                                    SelectMenu.Name = dr1["PROGRAMFORMNAME"].ToString();
                                    this.toolStripSearch.Items.Add(SelectMenu);
                                    this.toolStripSearch.Items.Add(BarSeparator);
                                    SelectMenu.Click += new EventHandler(ProgramNoWindow_Click);
                                    SelectMenu.ShortcutKeys = Keys.F8;
                                }


                            }
                            //MDI툴바변경 (링크)변경
                            else if (dr1["OpenType"].ToString().Equals("링크"))
                            {
                                // Link program. Only the homepage category places a button, wired
                                // to ProgramLink_Click. Links in other categories get no toolbar
                                // entry, and homepage link buttons get no separator.
                                ToolStripButton FormSelectbtn = new ToolStripButton();
                                FormSelectbtn.Text = dr1["PROGRAMFORMNAME"].ToString();
                                FormSelectbtn.Name = dr1["PROGRAMFORMNAME"].ToString();
                                if (CategoryID.ToLower().Equals("homepage"))
                                {
                                    FormSelectbtn.Click += new EventHandler(ProgramLink_Click);
                                    FormSelectbtn.Tag = dr1["PROGRAMID"].ToString();
                                    this.toolStripHomePage.Items.Add(FormSelectbtn);
                                }
                            }

                        }
                        else
                        {
                            // Drop-down layout. OpenType sets the handler, Name and Tag, while the
                            // item text stays PROGRAMNAME for every type. Rows whose OpenType
                            // matches none of these get an item with no handler; only 메뉴구분 rows
                            // are turned into separators below.
                            if (dr1["OpenType"].ToString().Equals("모달"))
                            {
                                menuItem.Click += new EventHandler(ProgramModal_Click);
                                menuItem.Name = dr1["PROGRAMFORMNAME"].ToString();
                                menuItem.Tag = dr1["PROGRAMID"].ToString();

                                // Modal 복수검색 gets F7, the same key it has when it opens modeless.
                                if (dr1["ProgramFormName"].Equals("복수검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F7;
                                }

                            }
                            else if (dr1["OpenType"].ToString().Equals("모달리스"))
                            {
                                menuItem.Click += new EventHandler(ProgramModalLess_Click);
                                menuItem.Name = dr1["PROGRAMFORMNAME"].ToString();
                                menuItem.Tag = dr1["PROGRAMID"].ToString();

                                // Five modeless forms get fixed keys. These checks are separate
                                // ifs, but a form name can match at most one of them, so at most
                                // one key is set.
                                if (dr1["ProgramFormName"].Equals("새가족등록"))
                                {
                                    menuItem.ShortcutKeys = (Keys.U | Keys.Control);
                                }
                                if (dr1["ProgramFormName"].Equals("교인검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F4;
                                }
                                if (dr1["ProgramFormName"].Equals("복수검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F7;
                                }
                                if (dr1["ProgramFormName"].Equals("심방검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F9;
                                }
                                if (dr1["ProgramFormName"].Equals("기설정검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F3;
                                }

                            }
                            else if (dr1["OpenType"].ToString().Equals("창없음"))
                            {
                                // No-window entries use ProgramNoWindow_Click and the same keys as
                                // in the toolbar layout.
                                menuItem.Click += new EventHandler(ProgramNoWindow_Click);
                                menuItem.Name = dr1["PROGRAMFORMNAME"].ToString();
                                menuItem.Tag = dr1["PROGRAMID"].ToString();

                                if (dr1["PROGRAMFORMNAME"].Equals("이름검색"))
                                    menuItem.ShortcutKeys = Keys.F5;
                                else if (dr1["PROGRAMFORMNAME"].Equals("가족검색"))
                                {
                                    // Hides familySearchToolStrip, as the toolbar layout does for
                                    // the same program.
                                    this.familySearchToolStrip.Visible = false;
                                    menuItem.ShortcutKeys = Keys.F2;
                                }

                                else if (dr1["PROGRAMFORMNAME"].Equals("신앙세대주검색"))
                                {
                                    // Hides householderSearchToolStrip, as the toolbar layout
                                    // does.
                                    this.householderSearchToolStrip.Visible = false;
                                    menuItem.ShortcutKeys = Keys.F6;
                                }
                                else if (dr1["PROGRAMFORMNAME"].Equals("동명이인검색"))
                                {
                                    menuItem.ShortcutKeys = Keys.F8;
                                }
                            }
                            else if (dr1["OpenType"].ToString().Equals("링크"))
                            {
                                // Link entries get only the handler and a Name taken from the form
                                // name.
                                menuItem.Click += new EventHandler(ProgramLink_Click);
                                menuItem.Name = dr1["ProgramFormName"].ToString();
                            }
                        }

                        // In the toolbar layout nothing goes into the category drop-down, so the
                        // top-level item stays empty. The continue only skips the else, because it
                        // is the last statement in the loop body.
                        if (MenuArrange.Equals("1"))
                        {
                            continue;
                        }
                        else
                        {
                            // A 메뉴구분 row becomes a divider and its menu item is discarded, so the
                            // ORDERNUM of such rows decides where dividers fall between programs.
                            // In the toolbar layout these rows match no OpenType branch and add
                            // nothing.
                            if (dr1["OpenType"].ToString().Equals("메뉴구분"))
                            {
                                ToolStripSeparator Separator = new ToolStripSeparator();
                                topMenu.DropDownItems.Add(Separator);
                            }
                            else
                            {
                                // Items join the drop-down in ORDERNUM order, which comes from the
                                // sort in DataTable.Select.
                                topMenu.DropDownItems.Add(menuItem);
                            }
                        }
                    }

                    // The category is appended only after its programs are placed, followed by a
                    // separator between top-level items. This happens in both layouts, once per
                    // category row.
                    this.dimodeMainMenu.Items.Add(topMenu);

                    ToolStripSeparator BarSeparator1 = new ToolStripSeparator();
                    this.dimodeMainMenu.Items.Add(BarSeparator1);
                }

                string VOIPSET = ExtUtil.GetDefnameValue("VOIP");

            }
            finally
            {
                // Disposes the three menu DataSets that were filled, whether the build finished or
                // threw partway through.
                if (MenuGroupDS != null) MenuGroupDS.Dispose();
                if (MenuCategoryDS != null) MenuCategoryDS.Dispose();
                if (MenuProgramDS != null) MenuProgramDS.Dispose();
                // Because this runs in finally, the FAQ entry is added after all categories on
                // success, and it is still added when no user is logged in or a query throws. Its
                // click goes to 자주묻는질문_Click.
                this.dimodeMainMenu.Items.Add("자주묻는 질문", null, new EventHandler(자주묻는질문_Click));
            }
        }

    }
}
