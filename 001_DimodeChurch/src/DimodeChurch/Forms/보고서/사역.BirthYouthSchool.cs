/*
 * Loads the birthday and wedding-day report grids on the 사역 form for people linked to the choice
 * in cboYouth (rows from TblNm.VIEW_YOUTH) or cboSchool (rows from TblNm.VIEW_STUDENT), keyed to
 * the date picked in monthWeekPicker. Each loader first builds a SELECT column list whose phone
 * column depends on StDf.USEENCYPTOPT. It then builds a list of conditions from the combo text, a
 * fixed AUTH_FLAG, a date test, the _strState and _strState1 fields and optional StDf settings.
 * SQLStringBuilder.GetSelectClause turns these into SQL text, DataAccess.GetDataSet runs it, and
 * the first table is bound to a grid and counted into a total box. The youth and school loaders
 * write into the same grids (DvBirth7, DvBirth30, DvMarriage) and total boxes, so whichever ran
 * last is what the form shows.
 */
#region

using System;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

#endregion

namespace DimodeChurch.Forms.보고서
{
    public partial class 사역 : DimodeBaseSDI
    {
        /// <summary>
        ///     청년 : 금년생일 DataGridView에 DataBind
        /// </summary>
        private void FillBirth7Youth()
        {
            // There is no catch clause, so any exception from building the query, running it or
            // binding the grid goes to the caller; the empty finally block changes nothing.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                // Column list for the SELECT; its order also fixes the order of the grid columns
                // that the labels below are matched against.
                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                // An empty option is handled like "ALL": the phone number comes from the encrypted
                // HANDPHONEENC column rather than a plain one.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // YOUTH through YOUTH3 become the four leading columns headed 1단계 to 4단계 and
                    // are the ones given fixed widths further down.
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    // Constants.EVNKEY is spliced into the SQL text as a quoted literal for
                    // dbo.ftnGetDecryptNData, and the result is aliased HANDPHONE so the grid gets
                    // the same column name in either mode.
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    // In "PART" mode the plain HANDPHONE column is read directly, with no database
                    // decrypt call.
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                // Each DictionaryEntry pairs a column name (Key) with the value it is tested
                // against; GetSelectClause combines them into the WHERE part.
                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();

                // cboYouth.Text is used exactly as it stands in the combo box, whether it was
                // picked from the list or typed.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("YOUTH", cboYouth.Text));
                // Every loader adds AUTH_FLAG with the same fixed value "1".
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // The CBIRTH value is itself a DictionaryEntry holding a start and an end date,
                // seven days apart. Because AddDays rolls over month and year, a start of 12-28
                // gives an end of 01-04 in the next year. The format gives a four-digit year and
                // two-digit month and day joined by hyphens.
                alSQLParameter.Add(
                    new System.Collections.DictionaryEntry("CBIRTH",
                        new System.Collections.DictionaryEntry(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"),
                            monthWeekPicker.SelectionStart.AddDays(7).ToString("yyyy'-'MM'-'dd"))));
                // The two state fields go in with an empty key instead of a column name and are
                // read as they stand when this method runs.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                // CMEMBERSQL and TDEAD are added only when non-empty, so a blank setting adds no
                // entry at all.
                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                // CBIRTH sorts first so the list runs in date order across the window.
                // ISNULL(CODE,9999) sorts rows with no CODE as if they held 9999, after coded rows
                // with smaller values, and NAME breaks the remaining ties.
                System.Collections.ArrayList alOrderBy = new System.Collections.ArrayList();
                alOrderBy.Add(" CBIRTH ");
                alOrderBy.Add(" ISNULL(CODE,9999) ");
                alOrderBy.Add(" NAME ");
                // AndOr.And means a row has to meet every condition in the list.
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_YOUTH, alSQLParameter,
                    SQLStringBuilder.AndOr.And, alOrderBy);
                // Only Tables[0] of the returned DataSet is used below.
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // SuspendLayout and the ResumeLayout call further down bracket the rebinding and
                // column setup, so the grid defers layout until all changes are made.
                DvBirth7.SuspendLayout();
                // Clearing DataSource first drops the previous binding before the new table is
                // attached.
                DvBirth7.DataSource = null;
                DvBirth7.DataSource = dsList.Tables[0];

                // The nine labels line up one for one with the nine selected columns, with 금년생일
                // over CBIRTH; change both lists together.
                DvBirth7.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "금년생일", "핸드폰", "ID"
                });
                // ID is selected so each row carries it, but its column is hidden from view.
                DvBirth7.Columns["ID"].Visible = false;
                // Only the first four columns get widths here; later entries of the grid are left
                // untouched by this call.
                DvBirth7.ColumnsSize(new int[]
                {
                    100, 100, 100, 100, //0~3
                });
                // AutoResizeColumns then sizes every column to fit its content.
                DvBirth7.AutoResizeColumns();
                DvBirth7.ResumeLayout();

                // The total is the grid's row count after binding.
                txtBirth7Total.Text = DvBirth7.Rows.Count.ToString();
                // Setting CurrentCell to null leaves no cell selected once the list is loaded.
                DvBirth7.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     청년 : 금년생일 DataGridView에 DataBind - 30일 이내
        /// </summary>
        private void FillBirth30Youth()
        {
            // Same flow as FillBirth7Youth; only the window length and the target grid and total
            // box differ.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                // The same encryption option picks the phone column as in the seven-day loader.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();

                alSQLParameter.Add(new System.Collections.DictionaryEntry("YOUTH", cboYouth.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // The window here is 30 days: a start of 03-15 gives an end of 04-14.
                alSQLParameter.Add(
                    new System.Collections.DictionaryEntry("CBIRTH",
                        new System.Collections.DictionaryEntry(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"),
                            monthWeekPicker.SelectionStart.AddDays(30).ToString("yyyy'-'MM'-'dd"))));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                // As above, a blank CMEMBERSQL or TDEAD adds nothing to the conditions.
                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                // Same date, CODE and NAME ordering as the seven-day list.
                System.Collections.ArrayList alOrderBy = new System.Collections.ArrayList();
                alOrderBy.Add(" CBIRTH ");
                alOrderBy.Add(" ISNULL(CODE,9999) ");
                alOrderBy.Add(" NAME ");
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_YOUTH, alSQLParameter,
                    SQLStringBuilder.AndOr.And, alOrderBy);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // DvBirth30 is also filled by FillBirth30School, so the two loaders replace each
                // other's rows.
                DvBirth30.SuspendLayout();
                DvBirth30.DataSource = null;
                DvBirth30.DataSource = dsList.Tables[0];

                DvBirth30.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "금년생일", "핸드폰", "ID"
                });
                DvBirth30.Columns["ID"].Visible = false;
                DvBirth30.ColumnsSize(new int[]
                {
                    100, 100, 100, 100, //0~3
                });
                DvBirth30.AutoResizeColumns();
                DvBirth30.ResumeLayout();

                // txtBirth30Total is shared with the school version in the same way as the grid.
                txtBirth30Total.Text = DvBirth30.Rows.Count.ToString();
                DvBirth30.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     청년 : 결혼한 성도 보여지도록 DataGridView에 DataBind
        /// </summary>
        private void FillMarriageYouth()
        {
            // Lists people whose wedding month and day match the picked date, in any year.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    // MARDAY takes the seventh position held by CBIRTH in the birthday loaders and
                    // is shown under 결혼일.
                    alSelColumns.Add("MARDAY");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("YOUTH");
                    alSelColumns.Add("YOUTH1");
                    alSelColumns.Add("YOUTH2");
                    alSelColumns.Add("YOUTH3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("MARDAY");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();

                alSQLParameter.Add(new System.Collections.DictionaryEntry("YOUTH", cboYouth.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));
                // The key is an SQL expression, not a column. When MARDAY holds text like
                // 2010-05-17, SUBSTRING from position 6 for 5 characters yields 05-17, which is
                // compared with SelectionStart formatted as MM-dd, so a single calendar day is
                // matched.
                alSQLParameter.Add(new System.Collections.DictionaryEntry(
                    "substring([MARDAY],6,5)", monthWeekPicker.SelectionStart.ToString("MM-dd")));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                // The optional StDf entries follow the same rule as in the birthday loaders.
                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                // This overload gets no AndOr or ORDER BY list, so the database decides the row
                // order.
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_YOUTH, alSQLParameter);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                DvMarriage.SuspendLayout();
                DvMarriage.DataSource = null;
                // DvMarriage is shared with FillMarriageSchool.
                DvMarriage.DataSource = dsList.Tables[0];

                // Labels match the selected columns in order, with 결혼일 over MARDAY.
                DvMarriage.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "결혼일", "핸드폰", "ID"
                });
                DvMarriage.Columns["ID"].Visible = false;
                DvMarriage.ColumnsSize(new int[]
                {
                    100, 100, 100, 100,
                });
                DvMarriage.AutoResizeColumns();
                DvMarriage.ResumeLayout();

                // txtMarriageTotal shows this grid's row count.
                txtMarriageTotal.Text = DvMarriage.Rows.Count.ToString();
                DvMarriage.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     학교 : 생일 DataGridView에 DataBind
        /// </summary>
        private void FillBirthSchool()
        {
            // Same flow as the other loaders, but the date test is a single day and the rows come
            // from the student view.
            try
            {
                // SetState1Condition runs before _strState1 is read in the condition list below;
                // of the six loaders here, only this one calls it.
                SetState1Condition();

                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    // GNAME through GNAME3 fill the four stage columns that YOUTH through YOUTH3
                    // fill in the youth loaders.
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    // BIRTH is the column shown under 생일, while the condition below tests CBIRTH.
                    alSelColumns.Add("BIRTH");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("BIRTH");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();
                // cboSchool.Text is compared with GNAME in place of the youth loaders' YOUTH
                // condition.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("GNAME", cboSchool.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // CBIRTH gets one formatted date rather than the start/end pair used by the 7- and
                // 30-day loaders.
                alSQLParameter.Add(new System.Collections.DictionaryEntry(
                    "CBIRTH", monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd")));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }

                // With no date key, rows are ordered by CODE (missing codes treated as 9999) and
                // then NAME.
                System.Collections.ArrayList alOrderBy = new System.Collections.ArrayList();
                alOrderBy.Add(" ISNULL(CODE,9999) ");
                alOrderBy.Add(" NAME ");
                // The same column and condition lists are applied to VIEW_STUDENT.
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_STUDENT,
                    alSQLParameter, SQLStringBuilder.AndOr.And, alOrderBy);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // If the DataSet holds no table, the method returns before touching DvBirth, so
                // the grid and txtBirthTotal keep what they showed before.
                if (dsList.Tables.Count == 0) return;

                DvBirth.SuspendLayout();
                DvBirth.DataSource = null;
                // Null first, then the new table, as in the other loaders.
                DvBirth.DataSource = dsList.Tables[0];

                DvBirth.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "생일", "핸드폰", "ID"
                });
                // Widths are set before ID is hidden here; the two steps touch different columns.
                DvBirth.ColumnsSize(new int[]
                {
                    100, 100, 100, 100, //0~3
                });
                DvBirth.Columns["ID"].Visible = false;
                DvBirth.AutoResizeColumns();
                DvBirth.ResumeLayout();

                // txtBirthTotal shows the row count of DvBirth alone.
                txtBirthTotal.Text = DvBirth.Rows.Count.ToString();
                DvBirth.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     학교 : 금년생일 DataGridView에 DataBind
        /// </summary>
        private void FillBirth7School()
        {
            // Mirrors FillBirth7Youth but reads VIEW_STUDENT filtered by cboSchool.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                // The phone column choice follows StDf.USEENCYPTOPT exactly as in the youth
                // loaders.
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();
                // GNAME takes the place of YOUTH as the group filter.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("GNAME", cboSchool.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // Same seven-day CBIRTH window from SelectionStart as the youth version.
                alSQLParameter.Add(
                    new System.Collections.DictionaryEntry("CBIRTH",
                        new System.Collections.DictionaryEntry(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"),
                            monthWeekPicker.SelectionStart.AddDays(7).ToString("yyyy'-'MM'-'dd"))));
                // These are the same shared state fields the youth loaders pass, read as they
                // stand at call time.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                // Date first, then CODE with missing codes as 9999, then NAME.
                System.Collections.ArrayList alOrderBy = new System.Collections.ArrayList();
                alOrderBy.Add(" CBIRTH ");
                alOrderBy.Add(" ISNULL(CODE,9999) ");
                alOrderBy.Add(" NAME ");
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_STUDENT, alSQLParameter,
                    SQLStringBuilder.AndOr.And, alOrderBy);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // Fills the same DvBirth7 grid as FillBirth7Youth, replacing the rows that loader
                // put there.
                DvBirth7.SuspendLayout();
                DvBirth7.DataSource = null;
                DvBirth7.DataSource = dsList.Tables[0];

                DvBirth7.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "금년생일", "핸드폰", "ID"
                });
                DvBirth7.Columns["ID"].Visible = false;
                DvBirth7.ColumnsSize(new int[]
                {
                    100, 100, 100, 100, //0~3
                });
                DvBirth7.AutoResizeColumns();
                DvBirth7.ResumeLayout();

                // Overwrites the txtBirth7Total value that the youth version may have set.
                txtBirth7Total.Text = DvBirth7.Rows.Count.ToString();
                DvBirth7.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     학교 : 금년생일 DataGridView에 DataBind - 30일 이내
        /// </summary>
        private void FillBirth30School()
        {
            // Mirrors FillBirth30Youth on the student view.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("CBIRTH");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();
                // cboSchool.Text is used as it stands in the combo box.
                alSQLParameter.Add(new System.Collections.DictionaryEntry("GNAME", cboSchool.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));

                // A 30-day window: SelectionStart and SelectionStart plus 30 days, both as
                // hyphenated year-month-day text.
                alSQLParameter.Add(
                    new System.Collections.DictionaryEntry("CBIRTH",
                        new System.Collections.DictionaryEntry(monthWeekPicker.SelectionStart.ToString("yyyy'-'MM'-'dd"),
                            monthWeekPicker.SelectionStart.AddDays(30).ToString("yyyy'-'MM'-'dd"))));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                // Optional conditions are added only when the StDf values are non-empty.
                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                System.Collections.ArrayList alOrderBy = new System.Collections.ArrayList();
                alOrderBy.Add(" CBIRTH ");
                alOrderBy.Add(" ISNULL(CODE,9999) ");
                alOrderBy.Add(" NAME ");
                // The ORDER BY list is passed along with AndOr.And, as in the other range loaders.
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_STUDENT, alSQLParameter,
                    SQLStringBuilder.AndOr.And, alOrderBy);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // Shares DvBirth30 with FillBirth30Youth.
                DvBirth30.SuspendLayout();
                DvBirth30.DataSource = null;
                DvBirth30.DataSource = dsList.Tables[0];

                DvBirth30.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "금년생일", "핸드폰", "ID"
                });
                DvBirth30.Columns["ID"].Visible = false;
                DvBirth30.ColumnsSize(new int[]
                {
                    100, 100, 100, 100, //0~3
                });
                DvBirth30.AutoResizeColumns();
                DvBirth30.ResumeLayout();

                // Row count of the shared 30-day grid.
                txtBirth30Total.Text = DvBirth30.Rows.Count.ToString();
                DvBirth30.CurrentCell = null;
            }
            finally
            {
            }
        }

        /// <summary>
        ///     학교 : 결혼한 성도 보여지도록 DataGridView에 DataBind
        /// </summary>
        private void FillMarriageSchool()
        {
            // Mirrors FillMarriageYouth on the student view: wedding month and day equal to the
            // picked date.
            try
            {
                #region SELECT COLUMNS : 암호화 처리를 위한 조건부 처리

                System.Collections.ArrayList alSelColumns = new System.Collections.ArrayList();
                if (StDf.USEENCYPTOPT.Equals("") || StDf.USEENCYPTOPT.Equals("ALL"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    // MARDAY fills the date column shown as 결혼일.
                    alSelColumns.Add("MARDAY");
                    alSelColumns.Add("dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE");
                    alSelColumns.Add("ID");
                }
                else if (StDf.USEENCYPTOPT.Equals("PART"))
                {
                    alSelColumns.Add("GNAME");
                    alSelColumns.Add("GNAME1");
                    alSelColumns.Add("GNAME2");
                    alSelColumns.Add("GNAME3");
                    alSelColumns.Add("NAME");
                    alSelColumns.Add("CVNAME");
                    alSelColumns.Add("MARDAY");
                    alSelColumns.Add("HANDPHONE");
                    alSelColumns.Add("ID");
                }

                #endregion

                System.Collections.ArrayList alSQLParameter = new System.Collections.ArrayList();
                alSQLParameter.Add(new System.Collections.DictionaryEntry("GNAME", cboSchool.Text));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("AUTH_FLAG", "1"));
                // The same SUBSTRING(MARDAY, 6, 5) against MM-dd test as the youth version matches
                // one day in any year.
                alSQLParameter.Add(new System.Collections.DictionaryEntry(
                    "substring([MARDAY],6,5)", monthWeekPicker.SelectionStart.ToString("MM-dd")));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState));
                alSQLParameter.Add(new System.Collections.DictionaryEntry("", _strState1));

                // The same optional CMEMBERSQL and TDEAD entries are added as in the other
                // loaders.
                if (!StDf.CMEMBERSQL.Equals(""))
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.CMEMBERSQL));

                if (!StDf.TDEAD.Equals(""))
                {
                    alSQLParameter.Add(new System.Collections.DictionaryEntry("", StDf.TDEAD));
                }


                // No ORDER BY list is given, so the row order is left to the database.
                string sSQL = SQLStringBuilder.GetSelectClause(alSelColumns, TblNm.VIEW_STUDENT, alSQLParameter);
                System.Data.DataSet dsList = DataAccess.GetDataSet(sSQL);

                // Shares DvMarriage with FillMarriageYouth; the later call wins.
                DvMarriage.SuspendLayout();
                DvMarriage.DataSource = null;
                DvMarriage.DataSource = dsList.Tables[0];

                DvMarriage.ColumnsLabelText(new[]
                {
                    "1단계", "2단계", "3단계", "4단계", "이름", "직분", "결혼일", "핸드폰", "ID"
                });
                DvMarriage.Columns["ID"].Visible = false;
                DvMarriage.ColumnsSize(new int[]
                {
                    100, 100, 100, 100,
                });
                DvMarriage.AutoResizeColumns();
                DvMarriage.ResumeLayout();

                // Shares txtMarriageTotal with the youth version in the same way.
                txtMarriageTotal.Text = DvMarriage.Rows.Count.ToString();
                DvMarriage.CurrentCell = null;
            }
            finally
            {
            }
        }
    }
}
