/*
 * Loads the SmartYoramDef settings into this form's controls and manages the rows of the YORAMMENU
 * table. FillData copies names, flags, sort choices, view options, conditions and two web
 * addresses from SmartYoramDef.Instance, and builds grdCVName_Y as a side-by-side grid of depth-1
 * categories with their depth-2 entries below them. FillYoramMenu reads YORAMMENU into
 * grdYoramMenu and shows eight columns in a fixed order. SaveYORAMMENU, NewYORAMMENU and
 * DeleteYORAMMENU each take their input from the edit controls and run one SQL statement. After a
 * successful statement they call FillYoramMenu, so the grid matches the table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using System.Collections.Generic;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// 스마트요람권한설정
    /// </summary>
    public partial class 스마트요람권한설정 : DimodeBaseSDI
    {
        #region private void FillData()
        /// <summary>
        /// Fills every settings control from SmartYoramDef.Instance. Any exception stops the
        /// remaining assignments and is passed to DisplayError, so controls after the failing line
        /// keep their previous values.
        /// </summary>
        private void FillData()
        {
            try
            {
                // Disposes the existing SmartYoramDef instance before any value is read, so the
                // reads below go through Instance after that reset.
                if (SmartYoramDef.Instance != null)
                    SmartYoramDef.DisposeInstance();

                txtTStateName_Y.Text = SmartYoramDef.Instance.tStateName;
                txtTStateName1_Y.Text = SmartYoramDef.Instance.tStateName1;
                txtTStateName2_Y.Text = SmartYoramDef.Instance.tStateName2;
                txtTStateName3_Y.Text = SmartYoramDef.Instance.tStateName3;
                txtTStateName4_Y.Text = SmartYoramDef.Instance.tStateName4;
                txtTAdultName_Y.Text = SmartYoramDef.Instance.tAdultName;
                txtTAdultName1_Y.Text = SmartYoramDef.Instance.tAdultName1;
                txtTAdultName2_Y.Text = SmartYoramDef.Instance.tAdultName2;
                txtTAdultName3_Y.Text = SmartYoramDef.Instance.tAdultName3;
                txtTAdultName4_Y.Text = SmartYoramDef.Instance.tAdultName4;
                txtTState3Name_Y.Text = SmartYoramDef.Instance.tState3Name;
                txtTState3Name1_Y.Text = SmartYoramDef.Instance.tState3Name1;
                txtTState3Name2_Y.Text = SmartYoramDef.Instance.tState3Name2;
                txtTState3Name3_Y.Text = SmartYoramDef.Instance.tState3Name3;
                txtTState3Name4_Y.Text = SmartYoramDef.Instance.tState3Name4;
                txtTNewFamilyName_Y.Text = SmartYoramDef.Instance.tNewFamilyName;

                // Flags stored as numbers check their box only when the value equals 1; any other
                // value leaves the box unchecked.
                chkCVNAMECHK_Y.Checked = SmartYoramDef.Instance.cvnamechk.Equals(1);
                chkRVNAMECHK_Y.Checked = SmartYoramDef.Instance.rvnamechk.Equals(1);
                chkCoreChk_Y.Checked = SmartYoramDef.Instance.corechk.Equals(1);

                txtEnv1.Text = SmartYoramDef.Instance.tEnv1.Trim();
                txtEnv2.Text = SmartYoramDef.Instance.tEnv2.Trim();

                // Clears both columns and rows because the column layout depends on how many
                // depth-1 categories exist and is rebuilt on each call.
                grdCVName_Y.Columns.Clear();
                grdCVName_Y.Rows.Clear();

                List<DictionaryEntry> _cvnameColumns = new List<DictionaryEntry>();
                // Depth-1 rows in ORD order become the grid's column groups. Each group has three
                // columns: a hidden U key, a NAME title and an IS_YORAMCHK value.
                DataRow[] _cv = SmartYoramDef.Instance.cvname.Select("DEPTH = 1", "ORD ASC");

                object[] _values = new object[(_cv.Length + 1) * 3];

                // _idx is the first column of the current group. The increment step advances _cnt
                // first and then sets _idx to _cnt * 3. With two categories, group 0 uses columns
                // 0–2 (U0, NAME0, IS_YORAMCHK0) and group 1 uses columns 3–5.
                for (int _cnt = 0, _idx = 0; _cnt < _cv.Length; _cnt++, _idx = _cnt * 3)
                {
                    var _key = _cnt.ToString();

                    grdCVName_Y.Columns.Add("U" + _key, "레코드");
                    grdCVName_Y.Columns.Add("NAME" + _key, "제목");
                    grdCVName_Y.Columns.Add("IS_YORAMCHK" + _key, "사용");

                    grdCVName_Y.Columns["U" + _key].Visible = false;
                    grdCVName_Y.Columns["NAME" + _key].SortMode = DataGridViewColumnSortMode.NotSortable;
                    grdCVName_Y.Columns["IS_YORAMCHK" + _key].SortMode = DataGridViewColumnSortMode.NotSortable;

                    grdCVName_Y.Columns["NAME" + _key].Width = 120;
                    grdCVName_Y.Columns["IS_YORAMCHK" + _key].Width = 35;
                    grdCVName_Y.Columns["IS_YORAMCHK" + _key].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    grdCVName_Y.Columns["IS_YORAMCHK" + _key].DefaultCellStyle.ForeColor = System.Drawing.Color.BlueViolet;

                    _values[_idx + 0] = _cv[_cnt]["U"].ToString();
                    _values[_idx + 1] = _cv[_cnt]["NAME"].ToString();
                    _values[_idx + 2] = _cv[_cnt]["IS_YORAMCHK"].ToString();

                    // Records each group's starting column together with its category name. The
                    // loop below uses the name to find the category's depth-2 rows and the column
                    // to place them.
                    _cvnameColumns.Add(new DictionaryEntry(_idx, _cv[_cnt]["NAME"].ToString()));
                }

                // Row 0 holds the depth-1 values, one triple per category in column order.
                grdCVName_Y.Rows.Add(_values);

                // The largest ORD2 over the whole table sets how many empty rows go below row 0.
                // For example, a maximum of 3 adds rows 1–3, which the depth-2 entries then fill.
                var _max = Convert.ToInt32(Code.GetZero(SmartYoramDef.Instance.cvname.Compute("MAX(ORD2)", String.Empty)));
                for (int i = 1; i <= _max; i++)
                {
                    grdCVName_Y.Rows.Add();
                }

                foreach (DictionaryEntry _cvname in _cvnameColumns)
                {
                    // Depth-2 entries are placed one after another from row 1, in ORD1 order, so
                    // their row comes from their position in that order rather than from their
                    // ORD2 value.
                    int _dr = 1;

                    // Selects the depth-2 rows whose NAME equals the category's name. The
                    // category's title therefore links a parent to its children.
                    DataRow[] _sv = SmartYoramDef.Instance.cvname.Select(string.Format("NAME = '{0}' AND DEPTH = 2", _cvname.Value), "ORD1");
                    foreach (DataRow _dt in _sv)
                    {
                        grdCVName_Y.Rows[_dr].Cells[(int)_cvname.Key + 0].Value = _dt["U"].ToString();
                        // The leading space indents child titles under the category title in the
                        // same column.
                        grdCVName_Y.Rows[_dr].Cells[(int)_cvname.Key + 1].Value = " " + _dt["NAME1"].ToString();
                        grdCVName_Y.Rows[_dr].Cells[(int)_cvname.Key + 2].Value = _dt["IS_YORAMCHK"].ToString();

                        _dr++;
                    }
                }

                FillData_JD();
                // Each SORTFORM value checks the radio button whose suffix matches it (C, CA, CV
                // or S). A value that matches none of these leaves every button in that group
                // unchecked.
                rdoSORTFORM1_C.Checked = SmartYoramDef.Instance.SORTFORM1.Equals("C");
                rdoSORTFORM2_C.Checked = SmartYoramDef.Instance.SORTFORM2.Equals("C");
                rdoSORTFORM3_C.Checked = SmartYoramDef.Instance.SORTFORM3.Equals("C");
                rdoSORTFORM4_C.Checked = SmartYoramDef.Instance.SORTFORM4.Equals("C");
                rdoSORTFORM5_S.Checked = SmartYoramDef.Instance.SORTFORM5.Equals("S");
                rdoSORTFORM6_C.Checked = SmartYoramDef.Instance.SORTFORM6.Equals("C");
                rdoSORTFORM7_C.Checked = SmartYoramDef.Instance.SORTFORM7.Equals("C");
                rdoSORTFORM8_S.Checked = SmartYoramDef.Instance.SORTFORM5.Equals("S");

                //CA
                rdoSORTFORM2_CA.Checked = SmartYoramDef.Instance.SORTFORM2.Equals("CA");
                rdoSORTFORM3_CA.Checked = SmartYoramDef.Instance.SORTFORM3.Equals("CA");
                rdoSORTFORM4_CA.Checked = SmartYoramDef.Instance.SORTFORM4.Equals("CA");
                //5 세부
                rdoSORTFORM6_CA.Checked = SmartYoramDef.Instance.SORTFORM6.Equals("CA");
                rdoSORTFORM7_CA.Checked = SmartYoramDef.Instance.SORTFORM7.Equals("CA");

                //CV
                rdoSORTFORM1_CV.Checked = SmartYoramDef.Instance.SORTFORM1.Equals("CV");
                rdoSORTFORM2_CV.Checked = SmartYoramDef.Instance.SORTFORM2.Equals("CV");
                rdoSORTFORM3_CV.Checked = SmartYoramDef.Instance.SORTFORM3.Equals("CV");
                rdoSORTFORM4_CV.Checked = SmartYoramDef.Instance.SORTFORM4.Equals("CV");
                //5 세부
                rdoSORTFORM6_CV.Checked = SmartYoramDef.Instance.SORTFORM6.Equals("CV");
                rdoSORTFORM7_CV.Checked = SmartYoramDef.Instance.SORTFORM7.Equals("CV");

                // VIEWP is read one character per position. Position i drives the checkbox named
                // chkVIEWP(i+1), found anywhere inside gbxVIEWP, and a '1' checks it. For example,
                // "101" checks chkVIEWP1 and chkVIEWP3 and unchecks chkVIEWP2. Positions without a
                // matching DimodeCheckBox are skipped.
                for (int i = 0; i < SmartYoramDef.Instance.VIEWP.Length; i++)
                {
                    Control[] _findControls = gbxVIEWP.Controls.Find("chkVIEWP" + (i + 1), true);
                    if (_findControls != null && _findControls.Length > 0)
                    {
                        if (_findControls[0] is DimodeCheckBox)
                            (_findControls[0] as DimodeCheckBox).Checked = SmartYoramDef.Instance.VIEWP[i].Equals('1');
                    }
                }

                rblPicView_Selected.Checked = SmartYoramDef.Instance.Picview.Equals("1");
                chkAdultcheck.Checked = SmartYoramDef.Instance.Adultcheck.Equals("1");
                chkYouthcheck.Checked = SmartYoramDef.Instance.Youthcheck.Equals("1");
                chkSchoolcheck.Checked = SmartYoramDef.Instance.Schoolcheck.Equals("1");

                txtAdultwhere.Text = SmartYoramDef.Instance.Adultwhere;
                txtYouthwhere.Text = SmartYoramDef.Instance.Youthwhere;
                txtSchoolwhere.Text = SmartYoramDef.Instance.Schoolwhere;
                // The Uri constructor throws on text that is not a valid absolute address. The
                // empty catch leaves that browser where it was and lets the rest of the loading
                // continue.
                try
                {
                    if (txtEnv1.Text.Trim() != string.Empty)
                        webBrowser1.Url = new Uri(txtEnv1.Text);
                    if (txtEnv2.Text.Trim() != string.Empty)
                        webBrowser2.Url = new Uri(txtEnv2.Text);
                }
                catch
                {
                }
                // The checkbox's text is a format template whose placeholder receives
                // Church.HOMEPAGE. After the first call the placeholder has been replaced, so a
                // later call leaves the text as it is.
                chkHOMEVIEW.Text = string.Format(chkHOMEVIEW.Text.ToString(), Church.HOMEPAGE);
                chkHOMEVIEW.Checked = SmartYoramDef.Instance.HomeView.Equals("Y");

                // The comparison is case-sensitive. Only the exact "CVNAME1" selects the CVNAME1
                // option, and every other value, including an empty one, selects CVNAME.
                switch (SmartYoramDef.Instance.CVNAMEVIEW)
                {
                    case "CVNAME":
                    case "cvname":
                        rdoCVNAMEVIEW_CVNAME.Checked = true;
                        break;

                    case "CVNAME1":
                        rdoCVNAMEVIEW_CVNAME1.Checked = true;
                        break;
                    default:
                        rdoCVNAMEVIEW_CVNAME.Checked = true;
                        break;
                }

                txtALLWHERE.Text = SmartYoramDef.Instance.ALLWHERE;

                chkPARTNERVIEW1.Checked = SmartYoramDef.Instance.PARTNERVIEW1.Equals("1");
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion

        #region private void FillYoramMenu()
        /// <summary>
        /// Binds grdYoramMenu straight to the YORAMMENU rows in ORD order, so edits elsewhere must
        /// call this again to show the current table.
        /// </summary>
        private void FillYoramMenu()
        {
            try
            {
                string sql = "SELECT * FROM YORAMMENU ORDER BY ORD ASC";
                var ds = DataAccess.GetDataSet(sql);
                var table = ds.Tables[0];
                grdYoramMenu.DataSource = table;
                grdYoramMenu.Columns["U"].Visible = false;
                // Hides every column first, so only the eight columns set up below are shown. Any
                // other column returned by SELECT * stays hidden.
                foreach (DataGridViewColumn Columns in grdYoramMenu.Columns)
                {
                    Columns.Visible = false;
                }

                grdYoramMenu.SortDisable();
                // Each i++ gives the next display position, so the columns appear in the order
                // they are set up below: ORD, USE, name, POS, URL, YORAMWHERE, YORAMWHERE2 and
                // CONUSE.
                int i = 0;

                grdYoramMenu.Columns["ORD"].HeaderText = "순서";
                grdYoramMenu.Columns["ORD"].DisplayIndex = i++;
                grdYoramMenu.Columns["ORD"].Width = 50;
                grdYoramMenu.Columns["ORD"].Visible = true;
                grdYoramMenu.Columns["ORD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                grdYoramMenu.Columns["USE"].HeaderText = "사용";
                grdYoramMenu.Columns["USE"].DisplayIndex = i++;
                grdYoramMenu.Columns["USE"].Width = 50;
                grdYoramMenu.Columns["USE"].Visible = true;
                grdYoramMenu.Columns["USE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                grdYoramMenu.Columns["name"].HeaderText = "명칭";
                grdYoramMenu.Columns["name"].DisplayIndex = i++;
                grdYoramMenu.Columns["name"].Width = 90;
                grdYoramMenu.Columns["name"].Visible = true;

                grdYoramMenu.Columns["POS"].HeaderText = "명칭코드";
                grdYoramMenu.Columns["POS"].DisplayIndex = i++;
                grdYoramMenu.Columns["POS"].Width = 80;
                grdYoramMenu.Columns["POS"].Visible = true;
                grdYoramMenu.Columns["POS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
                grdYoramMenu.Columns["URL"].HeaderText = "URL";
                grdYoramMenu.Columns["URL"].DisplayIndex = i++;
                grdYoramMenu.Columns["URL"].Width = 200;
                grdYoramMenu.Columns["URL"].Visible = true;
                grdYoramMenu.Columns["YORAMWHERE"].HeaderText = "조건1(vd조건)";
                grdYoramMenu.Columns["YORAMWHERE"].DisplayIndex = i++;
                grdYoramMenu.Columns["YORAMWHERE"].Width = 200;
                grdYoramMenu.Columns["YORAMWHERE"].Visible = true;
                grdYoramMenu.Columns["YORAMWHERE2"].HeaderText = "조건2(p조건)";
                grdYoramMenu.Columns["YORAMWHERE2"].DisplayIndex = i++;
                grdYoramMenu.Columns["YORAMWHERE2"].Width = 200;
                grdYoramMenu.Columns["YORAMWHERE2"].Visible = true;

                grdYoramMenu.Columns["CONUSE"].HeaderText = "사용자조건" + Environment.NewLine + "사용여부";
                grdYoramMenu.Columns["CONUSE"].DisplayIndex = i++;
                grdYoramMenu.Columns["CONUSE"].Width = 120;
                grdYoramMenu.Columns["CONUSE"].Visible = true;
                grdYoramMenu.Columns["CONUSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion

        #region SaveYORAMMENU()
        /// <summary>
        /// Updates the YORAMMENU row whose U is shown in lblYoramMenu_u, using the values in the
        /// edit controls.
        /// </summary>
        private void SaveYORAMMENU()
        {
            try
            {
                var _u = lblYoramMenu_u.Text;
                var _name = txtYM_name.Text;
                var _pos = txtYM_POS.Text;
                var _url = txtYM_URL.Text;
                var _ord = txtYM_ORD.Text;
                // The two flags are stored as "*" when checked and as an empty string when not.
                var _use = chkYM_Use.Checked ? "*" : "";
                var _conuse = chkYM_CONUSE.Checked ? "*" : "";
                var _yoramwhere = txtYM_YORAMWHERE.Text;
                var _yoramwhere2 = txtYM_YORAMWHERE2.Text;

                // An empty key, name or name code ends the method without a message or a database
                // call.
                if (_u == string.Empty || _name == string.Empty || _pos == string.Empty)
                    return;

                StringBuilder _sbSQL = new StringBuilder();
                _sbSQL.AppendLine("UPDATE [dbo].[YORAMMENU]");
                _sbSQL.AppendLine("SET ");
                _sbSQL.AppendLine("  NAME          = '{1}'        ");
                _sbSQL.AppendLine(", POS           = '{2}'        ");
                _sbSQL.AppendLine(", ORD           = '{3}'        ");
                _sbSQL.AppendLine(", URL           = '{4}'        ");
                _sbSQL.AppendLine(", [USE]         = '{5}'        ");
                _sbSQL.AppendLine(", CONUSE        = '{6}'        ");
                _sbSQL.AppendLine(", YORAMWHERE    = '{7}'        ");
                _sbSQL.AppendLine(", YORAMWHERE2   = '{8}'        ");
                // {0} is placed without quotes, so the text in lblYoramMenu_u has to be a bare
                // value the WHERE clause can compare with U.
                _sbSQL.AppendLine("WHERE U = {0}");

                SqlParameter[] _sqlPar = new SqlParameter[9];

                // Doubling each single quote keeps it as a literal character inside the quoted SQL
                // values. For example, O'Neil is written as 'O''Neil'. The key and the two flags
                // are inserted without this step.
                var _sql = String.Format(_sbSQL.ToString()
                    , _u, _name.Replace("'", "''"), _pos.Replace("'", "''"), _ord.Replace("'", "''"), _url.Replace("'", "''"), _use, _conuse
                    , _yoramwhere.Replace("'", "''")
                    , _yoramwhere2.Replace("'", "''"));

                // Along with the statement, passes the form name, an action label and the
                // logged-in user's id and name.
                DataAccess.Execute(_sql, base.Name, "YORAMMENU수정", Constants.Login.USERPID, Constants.Login.USERNAME);

                // Reloads the grid only after Execute returns. If Execute throws, control goes to
                // the catch and the grid is not reloaded.
                FillYoramMenu();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion

        #region NewYORAMMENU()
        /// <summary>
        /// Inserts a new YORAMMENU row from the edit controls once the required fields are present
        /// and none of them duplicates a value already in the grid.
        /// </summary>
        private void NewYORAMMENU()
        {
            try
            {
                var _name = txtYM_name.Text;
                var _pos = txtYM_POS.Text;
                var _url = txtYM_URL.Text;
                var _ord = txtYM_ORD.Text;
                var _use = chkYM_Use.Checked ? "*" : "";
                var _conuse = chkYM_CONUSE.Checked ? "*" : "";
                var _yoramwhere = txtYM_YORAMWHERE.Text;
                var _yoramwhere2 = txtYM_YORAMWHERE2.Text;

                // Name, name code and URL are each required and are checked in that order. The
                // first empty one shows its own message and stops the insert. ORD and the two
                // condition fields may be empty.
                if (_name == "")
                {
                    InformationMessage("메뉴이름이 빠졌습니다.");
                    return;
                }

                if (_pos == "")
                {
                    InformationMessage("명칭코드가 빠졌습니다.");
                    return;
                }

                if (_url == "")
                {
                    InformationMessage("URL이 빠졌습니다.");
                    return;
                }

                // The duplicate checks look at the rows loaded into grdYoramMenu, not at the table
                // itself, so they only know what the last FillYoramMenu call loaded.
                if (grdYoramMenu.ColumnContains("NAME", _name))
                {
                    InformationMessage("같은 내용이 존재합니다. ");
                    return;
                }
                if (grdYoramMenu.ColumnContains("URL", _url))
                {
                    InformationMessage("같은 내용이 존재합니다. ");
                    return;
                }
                if (grdYoramMenu.ColumnContains("POS", _pos))
                {
                    InformationMessage("같은 내용이 존재합니다. ");
                    return;
                }
                if (grdYoramMenu.ColumnContains("POS", _pos))
                {
                    InformationMessage("같은 내용이 존재합니다. ");
                    return;
                }

                // U is left out of the column list, so its value comes from the database. ORD is
                // written as quoted text, like the other columns.
                StringBuilder _sbSQL = new StringBuilder();
                _sbSQL.AppendLine("INSERT INTO [dbo].[YORAMMENU]    (");
                _sbSQL.AppendLine("    NAME, POS, ORD, URL, [USE], CONUSE, YORAMWHERE, YORAMWHERE2)");
                _sbSQL.AppendLine("VALUES    (");
                _sbSQL.AppendLine("    '{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}')");

                SqlParameter[] _sqlPar = new SqlParameter[9];

                // The eight arguments fill placeholders {0}–{7} in column-list order. Text fields
                // have their single quotes doubled, and the two flags are inserted as they are.
                var _sql = String.Format(_sbSQL.ToString()
                    , _name.Replace("'", "''"), _pos.Replace("'", "''"), _ord.Replace("'", "''"), _url.Replace("'", "''"), _use, _conuse
                    , _yoramwhere.Replace("'", "''")
                    , _yoramwhere2.Replace("'", "''"));

                DataAccess.Execute(_sql, base.Name, "YORAMMENU등록", Constants.Login.USERPID, Constants.Login.USERNAME);

                FillYoramMenu();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion

        #region DeleteYORAMMENU()
        /// <summary>
        /// Deletes the YORAMMENU row whose key is shown in lblYoramMenu_u. The method itself asks
        /// for no confirmation.
        /// </summary>
        private void DeleteYORAMMENU()
        {
            try
            {
                var _u = lblYoramMenu_u.Text;

                // An empty key means no row is selected, so the method asks the user to select
                // again and does not touch the database.
                if (_u == "")
                {
                    InformationMessage("다시 선택해주세요.");
                    return;
                }

                StringBuilder _sbSQL = new StringBuilder();
                // Unlike SaveYORAMMENU, the key is quoted here and has its single quotes doubled
                // before it is placed in the statement.
                _sbSQL.AppendLine("DELETE FROM [dbo].[YORAMMENU] WHERE [U] = '{0}'");

                SqlParameter[] _sqlPar = new SqlParameter[1];

                var _sql = String.Format(_sbSQL.ToString()
                    , _u.Replace("'", "''"));

                DataAccess.Execute(_sql, base.Name, "YORAMMENU삭제", Constants.Login.USERPID, Constants.Login.USERNAME);

                // Reloads the grid so the deleted row disappears from it.
                FillYoramMenu();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
