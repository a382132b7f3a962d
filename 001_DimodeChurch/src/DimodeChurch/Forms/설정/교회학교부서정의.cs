/*
 * Maintains one school year's department tree in the GROUP1 table through cascading list boxes, a
 * grid, and add, rename and delete buttons. Load takes the owner window, fills the year list and
 * selects the owner's year, which runs the year handler. Each list selection then stores its
 * level's code and name in text boxes, sets txtDepth, loads the next list and shows that item's
 * children in the grid. The button handlers read txtDepth to choose the level to write and the
 * selection handler to rerun afterwards, so the lists, grid and text boxes stay in step with the
 * database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.Collections;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
	/// <summary>
	/// Settings form for one year's church school department tree, up to five levels. Each GROUP1
	/// row is keyed by YEAR and a position-built ID, and stores its ancestors' names in SECTION1 to
	/// SECTION5 and their codes in SEC1 to SEC5. Only the current or later years can be changed.
	/// </summary>
	public class 교회학교부서정의 : DimodeBaseSDI
    {
        #region Contol Declaration
        /// <summary>
        /// Group box holding the year list, the five level lists, the code and name boxes, the
        /// new-name box, the prompt label and the add and rename buttons.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// listCGName to listCGName4 show levels 1 to 5. Each is filled by the handler of the list
        /// to its left. Each one except listCGName4 has a SelectedIndexChanged handler that fills
        /// the next list and the grid.
        /// </summary>
        private IxveNix.Win.Controls.DimodeListBox listCGName4;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        /// <summary>
        /// Grid showing the rows one level below the current selection. Its columns are rebuilt
        /// from the query on every refresh. The rename and delete handlers read the ID, DEPTH and
        /// HASCHILD cells of its current row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvGroupDef;

        /// <summary>
        /// txtCode to txtCode4 hold the codes of the items selected at levels 1 to 5. AddRow and
        /// the delete handler convert them with Convert.ToDecimal and use them as GROUP1 IDs, both
        /// to fill SEC1 to SEC3 and to find the parent row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode4;
        private IxveNix.Win.Controls.DimodeTextBox txtCode3;
        private IxveNix.Win.Controls.DimodeTextBox txtCode2;
        private IxveNix.Win.Controls.DimodeTextBox txtCode1;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        /// <summary>
        /// txtName to txtName4 hold the names of the selected items, and txtName to txtName3 are
        /// hidden at design time. AddRow copies them into SECTION1 to SECTION3 of a new row, and
        /// btnAddRow_Click checks them against txtDepth before anything is written.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtName4;
        private IxveNix.Win.Controls.DimodeTextBox txtName3;
        private IxveNix.Win.Controls.DimodeTextBox txtName2;
        private IxveNix.Win.Controls.DimodeTextBox txtName1;
        /// <summary>
        /// Hidden box holding the depth of the deepest selection, from "0" for a year alone up to
        /// "4". It is empty after a deselection. Every button handler branches on its text.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtDepth;
        /// <summary>
        /// Prompt naming the level that the next add creates. The selection handlers set it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblMsg;
        /// <summary>
        /// Name typed by the user. It is the label for a new row on add and the replacement label
        /// on rename.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNewSection;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// Year list. Its text is the YEAR value used in every query, insert, update and delete on
        /// this form, and isValidYear checks it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeListBox listBoxYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        /// <summary>
        /// Buttons that close the form, delete the selected grid row, rename it, and add a child
        /// under the current selection.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate;
        private IxveNix.Win.Controls.DimodeFlatButton btnAddRow;

        #endregion

        /// <summary>
        /// Owner window, cast in SetMdiform. Only FillComboBox reads it, to take the starting year
        /// from cboYear.
        /// </summary>
        private MDIForm _mdiForm = null;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 생성자
        /// </summary>
        public 교회학교부서정의()
        {
            // Creates every control, so it must run before the lines below that change their
            // properties.
            InitializeComponent();

            // The fifth-level list and its code and name boxes are shown only when StDf.UseG5 is
            // set.
            this.listCGName4.Visible = StDf.UseG5;
            this.txtCode4.Visible = StDf.UseG5;
            this.txtName4.Visible = StDf.UseG5;

            //Depth DimodeTextBox 비활성화
            this.txtDepth.ReadOnly = true;
        }

        private void 교회학교부서정의_Load(object sender, EventArgs e)
        {
            try
            {
                // Name is passed to DisplayError and to every DataAccess.Execute call in this
                // form. Because it is built from StDf.TSCHOOLNAME here, anything reported before
                // this line still carries the designer's name.
                this.Name = StDf.TSCHOOLNAME + "부서정의";
                // SetMdiform must run before FillComboBox, which reads the year from the owner's
                // cboYear.
                SetMdiform();

                FillComboBox();

                // These settings override the designer, which sets both Allow flags to false.
                // Column reordering stays off, so the grid keeps the display order that
                // ApplyStyleDvG assigns. The header height is fixed.
                DvGroupDef.AllowUserToAddRows = true;
                DvGroupDef.AllowUserToDeleteRows = true;
                DvGroupDef.AllowUserToOrderColumns = false;                
                DvGroupDef.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                // Puts the cursor in the new-name box so the user can type a name at once.
                this.ActiveControl = this.txtNewSection;
            }
            catch (Exception ex)
            {
                // Errors from SetMdiform and FillComboBox land here. The year handler that
                // FillComboBox triggers reports its own errors.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 교회학교부서정의_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Called once from Load, after SetMdiform has set _mdiForm. It has no catch, so its
        /// exceptions reach the Load handler.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // FillSchoolYears fills the year list, which is passed by ref. The Convert.ToInt32
                // that follows throws FormatException when the owner's cboYear text is not a
                // number, and the Load handler reports it.
                IxveNix.Win.DimodeUtils.DefineLists.FillSchoolYears(ref this.listBoxYear);
                // SelectedItem is matched with Equals, so the year is selected only if the list
                // holds boxed Int32 values.
                this.listBoxYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
            }
            finally
            {

            }
        }

        private void SetMdiform()
        {
            try
            {
                // Owner must be an MDIForm; any other type throws InvalidCastException. A null
                // owner leaves _mdiForm null, so FillComboBox throws. Both exceptions are caught
                // in the Load handler.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears its own and deeper text boxes before the -1 check. A deselection therefore leaves
        /// txtDepth empty: rename and delete then return at once, and AddRow writes nothing.
        /// </summary>
        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // lblMsg names the level an add will create, which is one deeper than txtDepth.
                this.lblMsg.Text = "2단계 명칭 입력";

                //자식 DimodeTextBox 초기화
                this.txtNewSection.Text = "";
                this.txtDepth.Text = "";
                this.txtCode.Text = "";
                this.txtName.Text = "";
                this.txtCode1.Text = "";
                this.txtName1.Text = "";
                this.txtCode2.Text = "";
                this.txtName2.Text = "";
                this.txtCode3.Text = "";
                this.txtName3.Text = "";
                this.txtCode4.Text = "";
                this.txtName4.Text = "";

                if (this.listCGName.SelectedIndex == -1)
                    return;

                //자식 list 갱신
                this.listCGName1.Items.Clear();
                this.listCGName2.Items.Clear();
                this.listCGName3.Items.Clear();

                //Depth DimodeTextBox 초기화
                this.txtDepth.Text = "1";

                //이전 값 초기화
                this.txtCode.Text = this.listCGName.SelectedItemKey;
                // SelectedItemKey goes to the code box and SelectedItemValue to the name box.
                // AddRow and the delete handler later convert txtCode with Convert.ToDecimal, so
                // the key must be numeric text.
                this.txtName.Text = this.listCGName.SelectedItemValue;

                // Children are looked up by the displayed names of the selected ancestors, not by
                // their codes. The last argument is the level to load.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.listCGName1
                    , this.listBoxYear.Text
                    , StDf.TSCHOOLCODEFROME
                    , StDf.TSCHOOLCODETO
                    , this.listCGName.Text.ToString()
                    , ""
                    , "", "", 2);

                //Grid 정보 갱신
                this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.listCGName.Text.ToString(), "", "", "", 2);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Level-2 handler. Clearing starts at its own level, so txtCode and txtName keep the
        /// level-1 selection that AddRow and the HASCHILD updates need. It reads listCGName.Text
        /// for the ancestor name, which still shows the level-1 selection.
        /// </summary>
        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblMsg.Text = "3단계 명칭 입력";

                //자식 DimodeTextBox 초기화
                this.txtNewSection.Text = "";
                this.txtDepth.Text = "";
                this.txtCode1.Text = "";
                this.txtName1.Text = "";
                this.txtCode2.Text = "";
                this.txtName2.Text = "";
                this.txtCode3.Text = "";
                this.txtName3.Text = "";
                this.txtCode4.Text = "";
                this.txtName4.Text = "";

                if (this.listCGName1.SelectedIndex == -1)
                    return;

                //자식 list 갱신
                this.listCGName2.Items.Clear();
                this.listCGName3.Items.Clear();

                //Depth DimodeTextBox 초기화
                this.txtDepth.Text = "2";

                //이전 값 초기화
                this.txtCode1.Text = this.listCGName1.SelectedItemKey;
                this.txtName1.Text = this.listCGName1.SelectedItemValue;

                // Loads level 3 under the two selected ancestor names. The empty strings fill the
                // unused third and fourth name slots.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.listCGName2
                    , this.listBoxYear.Text
                    , StDf.TSCHOOLCODEFROME
                    , StDf.TSCHOOLCODETO
                    , this.listCGName.Text.ToString()
                    , this.listCGName1.Text.ToString()
                    , "", "", 3);

                //Grid 정보 갱신
                this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.listCGName.Text.ToString(), this.listCGName1.Text.ToString(), "", "", 3);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Level-3 handler, with the same steps as the level-2 one, one level down. It keeps the
        /// level-1 and level-2 selections in txtCode, txtName, txtCode1 and txtName1, and clears
        /// only its own level and deeper.
        /// </summary>
        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblMsg.Text = "4단계 명칭 입력";

                //자식 DimodeTextBox 초기화
                this.txtNewSection.Text = "";
                this.txtDepth.Text = "";
                this.txtCode2.Text = "";
                this.txtName2.Text = "";
                this.txtCode3.Text = "";
                this.txtName3.Text = "";
                this.txtCode4.Text = "";
                this.txtName4.Text = "";

                if (this.listCGName2.SelectedIndex == -1)
                    return;

                //자식 list 갱신
                this.listCGName3.Items.Clear();

                //Depth DimodeTextBox 초기화
                this.txtDepth.Text = "3";

                //이전 값 초기화
                this.txtCode2.Text = this.listCGName2.SelectedItemKey;
                this.txtName2.Text = this.listCGName2.SelectedItemValue;

                // Three ancestor names select the level-4 children. The grid call below passes the
                // same names and level.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.listCGName3
                    , this.listBoxYear.Text
                    , StDf.TSCHOOLCODEFROME
                    , StDf.TSCHOOLCODETO
                    , this.listCGName.Text.ToString()
                    , this.listCGName1.Text.ToString()
                    , this.listCGName2.Text.ToString()
                    , "", 4);

                //Grid 정보 갱신
                this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.listCGName.Text.ToString(), this.listCGName1.Text.ToString(), this.listCGName2.Text.ToString(), "", 4);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Loads the fifth list, which is visible only with StDf.UseG5. That list has no selection
        /// handler, so txtDepth goes no higher than "4".
        /// </summary>
        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // lblMsg is not changed here, so it keeps the level-4 prompt set by the level-3
            // handler.
            try
            {                
                //자식 DimodeTextBox 초기화
                this.txtNewSection.Text = "";
                this.txtDepth.Text = "";
                this.txtCode3.Text = "";
                this.txtName3.Text = "";
                this.txtCode4.Text = "";
                this.txtName4.Text = "";

                if (this.listCGName3.SelectedIndex == -1)
                    return;

                //Depth DimodeTextBox 초기화
                this.txtDepth.Text = "4";

                //이전 값 초기화
                this.txtCode3.Text = this.listCGName3.SelectedItemKey;
                this.txtName3.Text = this.listCGName3.SelectedItemValue;

                //자식 list 갱신
                this.listCGName4.Items.Clear();

                // All four ancestor names are passed to load level 5 into the list that only
                // StDf.UseG5 shows.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.listCGName4
                    , this.listBoxYear.Text
                    , StDf.TSCHOOLCODEFROME
                    , StDf.TSCHOOLCODETO
                    , this.listCGName.Text.ToString()
                    , this.listCGName1.Text.ToString()
                    , this.listCGName2.Text.ToString()
                    , this.listCGName3.Text.ToString(), 5);
                
                //Grid 정보 갱신
                this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, this.listCGName.Text.ToString(), this.listCGName1.Text.ToString(), this.listCGName2.Text.ToString(), this.listCGName3.Text.ToString(), 5);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Rebuilds the grid from GROUP1 for one year, with rows at the given depth under the given
        /// ancestor names, ordered by ID. Only the isRollBack == false path queries. Every caller
        /// in this form passes false.
        /// </summary>
        private void FillGroupInfoByCode(string year, bool isRollBack, string codeFrom, string codeTo, string section1, string section2, string section3, string section4, int depth)
        {
            try
            {
                // Columns are cleared along with rows because they are recreated from the result
                // set on every call. ApplyStyleDvG then looks them up by name.
                DvGroupDef.Columns.Clear();
                // Clearing the rows after the columns is harmless, and together they leave an
                // empty grid before the new query runs.
                DvGroupDef.Rows.Clear();

                //새로 적용할 필터 생성
                ArrayList alFilter = new ArrayList();

                // The ID range filter is added only when both ends are non-empty. It is passed as
                // a (from, to) pair of doubles.
                if (!codeFrom.Equals("") && !codeTo.Equals(""))
                    alFilter.Add(new DictionaryEntry("ID", new DictionaryEntry(Convert.ToDouble(codeFrom), Convert.ToDouble(codeTo))));

                // Convert.ToInt32 throws FormatException on year text that is not a number. Every
                // caller in this form catches and reports it.
                alFilter.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
                // The four ancestor names filter SECTION1 to SECTION4. Callers pass empty strings
                // for the levels that are not selected, as all four are at depth 1.
                alFilter.Add(new DictionaryEntry("SECTION1", section1));
                alFilter.Add(new DictionaryEntry("SECTION2", section2));
                alFilter.Add(new DictionaryEntry("SECTION3", section3));
                alFilter.Add(new DictionaryEntry("SECTION4", section4));
                // DEPTH limits the grid to one level. A caller at txtDepth n passes n + 1, so only
                // the direct children of the selection show; for example, the year handler at "0"
                // passes 1.
                alFilter.Add(new DictionaryEntry("DEPTH", depth));

                //본쿼리
                StringBuilder sbSQL = new StringBuilder();

                DataSet ds = null;

                if (!isRollBack)
                {
                    // Column order matters here. ApplyStyleDvG looks the columns up by name, but
                    // the Rows.Add calls below fill them by position.
                    sbSQL.AppendLine(" SELECT SECTION, SECTION1, SECTION2, SECTION3, SECTION4, SECTION5, ID, DEPTH , HASCHILD , SEC1, SEC2, SEC3, SEC4, SEC5 ");
                    sbSQL.AppendLine(" FROM " + TblNm.GROUP1);
                    // GetWhere joins all the filters with AND.
                    sbSQL.Append(SQLStringBuilder.GetWhere(alFilter, SQLStringBuilder.AndOr.AND));
                    // Within one level under one parent, ID order is slot order. For example, a
                    // level-2 child at base + 20,100,000 sorts before one at base + 20,200,000.
                    sbSQL.AppendLine(" ORDER BY ID ");

                    // The result is read from Tables[0] by both loops below.
                    ds = DataAccess.GetDataSet(sbSQL.ToString());
                }

                this.DvGroupDef.SuspendLayout();    //이 시간동안에는 DataGridView가 다시 그리기 지연된다. 이것이 실질적인 성능에 영향을 끼친다.

                // Each result column becomes a grid column whose name and header are the column
                // name. ApplyStyleDvG then replaces the headers and sets the widths and
                // visibility.
                foreach (DataColumn dc in ds.Tables[0].Columns)
                {
                    DvGroupDef.Columns.Add(dc.ColumnName, dc.ColumnName);
                }

                // Styling runs before any rows are added, so an empty result still gets named,
                // styled headers.
                this.ApplyStyleDvG();

                // An empty result keeps the styled column headers. ResumeLayout must be called
                // before this early return.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    this.DvGroupDef.ResumeLayout();    //다시 그리기 플래그를 초기화

                    return;
                }

                // Values are added by position and must follow the SELECT order: SECTION, SECTION1
                // to SECTION5, ID, DEPTH, HASCHILD. Passing only these nine values leaves SEC1 to
                // SEC5 empty. Levels below the row's DEPTH show blank, and rows whose DEPTH is not
                // 1 to 5 are skipped.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        // ID is stored as text with group separators, e.g. 10300000 becomes
                        // "10,300,000". The rename and delete handlers parse it back.
                        DvGroupDef.Rows.Add(dr["SECTION"].ToString()
                                    , dr["SECTION1"].ToString()
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                    , string.Format("{0:#,##0}", Convert.ToDouble(dr["ID"].ToString()))
                                    , dr["DEPTH"].ToString()
                                    , dr["HASCHILD"].ToString()
                                    );
                    }

                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        // Depth 2 adds SECTION2, which is the row's own name. AddRow also stores
                        // that name in SECTION.
                        DvGroupDef.Rows.Add(dr["SECTION"].ToString()
                                    , dr["SECTION1"].ToString()
                                    , dr["SECTION2"].ToString()
                                    , string.Empty
                                    , string.Empty
                                    , string.Empty
                                    , string.Format("{0:#,##0}", Convert.ToDouble(dr["ID"].ToString()))
                                    , dr["DEPTH"].ToString()
                                    , dr["HASCHILD"].ToString()
                                    );
                    }

                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        // Depth 3 shows its ancestors in SECTION1 and SECTION2 and its own name in
                        // SECTION3.
                        DvGroupDef.Rows.Add(dr["SECTION"].ToString()
                                    , dr["SECTION1"].ToString()
                                    , dr["SECTION2"].ToString()
                                    , dr["SECTION3"].ToString()
                                    , string.Empty
                                    , string.Empty
                                    , string.Format("{0:#,##0}", Convert.ToDouble(dr["ID"].ToString()))
                                    , dr["DEPTH"].ToString()
                                    , dr["HASCHILD"].ToString()
                                    );
                    }

                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        // Depth 4 rows come from the level-4 add and fill SECTION1 to SECTION4.
                        DvGroupDef.Rows.Add(dr["SECTION"].ToString()
                                   , dr["SECTION1"].ToString()
                                   , dr["SECTION2"].ToString()
                                   , dr["SECTION3"].ToString()
                                   , dr["SECTION4"].ToString()
                                    , string.Empty
                                    , string.Format("{0:#,##0}", Convert.ToDouble(dr["ID"].ToString()))
                                    , dr["DEPTH"].ToString()
                                    , dr["HASCHILD"].ToString()
                                   );
                    }

                    else if (dr["DEPTH"].ToString().Equals("5"))
                    {
                        // Depth 5 fills SECTION5, which ApplyStyleDvG hides, so a level-5 row's
                        // own name is visible only in SECTION.
                        DvGroupDef.Rows.Add(dr["SECTION"].ToString()
                                   , dr["SECTION1"].ToString()
                                   , dr["SECTION2"].ToString()
                                   , dr["SECTION3"].ToString()
                                   , dr["SECTION4"].ToString()
                                   , dr["SECTION5"].ToString()
                                    , string.Format("{0:#,##0}", Convert.ToDouble(dr["ID"].ToString()))
                                    , dr["DEPTH"].ToString()
                                    , dr["HASCHILD"].ToString()
                                   );
                    }

                }

                this.DvGroupDef.ResumeLayout();    //다시 그리기 플래그를 초기화
                
                // With no current cell, CurrentRow is null until the user picks a row, so rename
                // and delete return at once.
                this.DvGroupDef.CurrentCell = null ; //	첫번째 행에 Focus 없음색으로 변경
                

            }
            finally
            {
            }
        }
        
        /// <summary>
        /// Expects all fourteen columns from the SELECT by name. A missing one makes the indexer
        /// return null, the exception is shown through DisplayError, and the remaining columns stay
        /// unstyled. DisplayIndex follows i, so reordering these blocks reorders the grid.
        /// </summary>
        private void ApplyStyleDvG()
        {
            try
            {
                // i counts display positions, and each block takes the next one. SECTION is at 0,
                // ID at 6, HASCHILD at 8 and SEC5 at 13.
                int i = 0;

                DvGroupDef.Columns["SECTION"].HeaderText = "명칭";
                DvGroupDef.Columns["SECTION"].Visible = true;
                DvGroupDef.Columns["SECTION"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION"].Width = 140;
                i++;

                DvGroupDef.Columns["SECTION1"].HeaderText = "1세부조직";
                DvGroupDef.Columns["SECTION1"].Visible = true;
                DvGroupDef.Columns["SECTION1"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION1"].Width = 140;
                i++;

                DvGroupDef.Columns["SECTION2"].HeaderText = "2세부조직";
                DvGroupDef.Columns["SECTION2"].Visible = true;
                DvGroupDef.Columns["SECTION2"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION2"].Width = 140;
                i++;

                DvGroupDef.Columns["SECTION3"].HeaderText = "3세부조직";
                DvGroupDef.Columns["SECTION3"].Visible = true;
                DvGroupDef.Columns["SECTION3"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION3"].Width = 140;
                i++;

                DvGroupDef.Columns["SECTION4"].HeaderText = "4세부조직";
                DvGroupDef.Columns["SECTION4"].Visible = true;
                DvGroupDef.Columns["SECTION4"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION4"].Width = 140;
                i++;

                // SECTION5 is hidden, so the fifth-level name shows only in the SECTION column.
                DvGroupDef.Columns["SECTION5"].HeaderText = "5세부조직";
                DvGroupDef.Columns["SECTION5"].Visible = false;
                DvGroupDef.Columns["SECTION5"].DisplayIndex = i;
                DvGroupDef.Columns["SECTION5"].Width = 140;
                i++;
                
                DvGroupDef.Columns["ID"].HeaderText = "ID";
                DvGroupDef.Columns["ID"].Visible = true;
                DvGroupDef.Columns["ID"].DisplayIndex = i;
                DvGroupDef.Columns["ID"].Width = 100;
                // Cells are filled with preformatted strings, and a format string applies only to
                // formattable values, so this one does not change what is shown.
                DvGroupDef.Columns["ID"].DefaultCellStyle.Format = "###,###,###.##";
                i++;

                // DEPTH gets 80 pixels, which is narrower than the 100 used for the other non-name
                // columns.
                DvGroupDef.Columns["DEPTH"].HeaderText = "DEPTH";
                DvGroupDef.Columns["DEPTH"].Visible = true;
                DvGroupDef.Columns["DEPTH"].DisplayIndex = i;
                DvGroupDef.Columns["DEPTH"].Width = 80;
                DvGroupDef.Columns["DEPTH"].ReadOnly = true;
                i++;

                // HASCHILD is shown. A nonzero value in this column is what makes the rename
                // handler refuse a row.
                DvGroupDef.Columns["HASCHILD"].HeaderText = "HASCHILD";
                DvGroupDef.Columns["HASCHILD"].Visible = true;
                DvGroupDef.Columns["HASCHILD"].DisplayIndex = i;
                DvGroupDef.Columns["HASCHILD"].Width = 100;
                i++;
                
                // SEC1 to SEC5 are hidden. Rows.Add never fills them, so they stay empty in the
                // grid even though the query returns them.
                DvGroupDef.Columns["SEC1"].HeaderText = "SEC1";
                DvGroupDef.Columns["SEC1"].Visible = false;
                DvGroupDef.Columns["SEC1"].DisplayIndex = i;
                DvGroupDef.Columns["SEC1"].Width = 100;
                i++;

                DvGroupDef.Columns["SEC2"].HeaderText = "SEC2";
                DvGroupDef.Columns["SEC2"].Visible = false;
                DvGroupDef.Columns["SEC2"].DisplayIndex = i;
                DvGroupDef.Columns["SEC2"].Width = 100;
                i++;

                DvGroupDef.Columns["SEC3"].HeaderText = "SEC3";
                DvGroupDef.Columns["SEC3"].Visible = false;
                DvGroupDef.Columns["SEC3"].DisplayIndex = i;
                DvGroupDef.Columns["SEC3"].Width = 100;
                i++;

                DvGroupDef.Columns["SEC4"].HeaderText = "SEC4";
                DvGroupDef.Columns["SEC4"].Visible = false;
                DvGroupDef.Columns["SEC4"].DisplayIndex = i;
                DvGroupDef.Columns["SEC4"].Width = 100;
                i++;

                DvGroupDef.Columns["SEC5"].HeaderText = "SEC5";
                DvGroupDef.Columns["SEC5"].Visible = false;
                DvGroupDef.Columns["SEC5"].DisplayIndex = i;
                DvGroupDef.Columns["SEC5"].Width = 100;
                i++;

                DvGroupDef.SortDisable();
            }
            catch (Exception ex)
            {
                // The catch is inside this method, so a styling error is reported and
                // FillGroupInfoByCode still goes on to add the rows.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }       

        /// <summary>
        /// Checks run in order: every ancestor name for the current depth, then the first list,
        /// then the new name, then the year. Only after all of them does it write. The insert is
        /// then followed by the selection handler for the current depth. That clears txtNewSection
        /// and reloads the child list and grid, so the next add counts the new row.
        /// </summary>
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                // The ancestor checks cover depths "1" to "3". At "0" a level-1 row has no
                // ancestors to check.
                if (this.txtDepth.Text.Equals("1"))
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }
                else if (this.txtDepth.Text.Equals("2"))
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (this.txtName1.Text.Equals(""))
                    {
                        InformationMessage("두 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }
                else if (this.txtDepth.Text.Equals("3"))
                {
                    if (this.txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (this.txtName1.Text.Equals(""))
                    {
                        InformationMessage("두 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (this.txtName2.Text.Equals(""))
                    {
                        InformationMessage("세 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }

                // An empty first list blocks every add, including the level-1 add at depth "0". A
                // year's first level-1 entry therefore cannot be created on this form, and that
                // list must already hold at least one item.
                if (this.listCGName.Items.Count == 0)
                {
                    InformationMessage("첫 단계 부서명칭은 반드시 존재하여야 합니다.");
                    return;
                }

                // Only an exact empty string is rejected. AddRow stores the text without trimming,
                // unlike the rename handler, which trims.
                if (this.txtNewSection.Text.Equals(""))
                {
                    InformationMessage("등록할 명칭을 입력해주세요.");
                    this.txtNewSection.Focus();
                    return;
                }

                // The year check runs last, after all the input checks have passed.
                if (!isValidYear())
                {
                    InformationMessage("과거의 코드 정보는 수정할 수 없습니다.");
                    return;
                }

                // The names are passed only for AddRow's grid refresh. AddRow reads the codes
                // straight from the text boxes.
                this.AddRow(this.txtDepth.Text, this.txtName.Text, this.txtName1.Text, this.txtName2.Text, this.txtName3.Text);

                // txtDepth is read again after AddRow. AddRow does not change it, so the same
                // level is refreshed.
                if (this.txtDepth.Text.Equals("0"))
                {
                    // At "0" the year handler reloads the first list, so a new level-1 entry
                    // appears there.
                    this.listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("1"))
                {
                    // Rerunning the handler for the same level reloads its child list, so the
                    // Items.Count checks in the next AddRow see the new row.
                    this.listCGName_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("2"))
                {
                    this.listCGName1_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("3"))
                {
                    this.listCGName2_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("4"))
                {
                    // At "4" the level-4 handler reruns even though AddRow wrote nothing for that
                    // depth.
                    this.listCGName3_SelectedIndexChanged(sender, e);
                }

                // Puts the cursor back in the new-name box, which the refresh has just emptied.
                this.ActiveControl = this.txtNewSection;
            }
            catch (Exception ex)
            {
                // AddRow has its own catch, so only errors from the checks, the year conversion or
                // the refresh arrive here.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Renames the selected grid row. Checks, in order: a row is selected, year and depth are
        /// set, a name is entered, the row is a leaf, its depth is at least 1, the year is
        /// editable, and the user confirms.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupDef.CurrentRow == null)
                    return;

                // These two checks return silently. With no year or no depth, nothing is selected
                // to rename.
                if (this.listBoxYear.Text.Trim().Equals(""))
                {
                    return;
                }

                if (this.txtDepth.Text.Trim().Equals(""))
                {
                    return;
                }
                
                // Here an empty name shows a message and moves the cursor to the box.
                if (this.txtNewSection.Text.Equals(""))
                {
                    InformationMessage("수정할 명칭을 입력해주세요.");
                    this.txtNewSection.Focus();
                    return;
                }

                // Only leaves can be renamed. Descendants hold copies of ancestor names in their
                // own SECTION1 to SECTION4 columns, and this update does not touch them.
                if (Convert.ToDecimal(Code.GetZero(this.DvGroupDef.CurrentRow.Cells["HASCHILD"].Value.ToString())) != 0)
                {
                    InformationMessage("마지막 단계의 명칭만 수정할 수 있습니다.");
                    return;
                }

                //Depth DimodeTextBox에 입력된 값을 통해 정상적인 코드인지를 먼저 파악
                decimal depth = Convert.ToDecimal(Code.GetZero(this.DvGroupDef.CurrentRow.Cells["DEPTH"].Value.ToString()));

                // The level to rename is taken from the selected row's DEPTH cell, not from
                // txtDepth. A value below 1 means there is no usable row.
                if (depth < 1)
                {
                    return;
                }

                // The year check comes after the row checks and before the confirmation.
                if (!isValidYear())
                {
                    InformationMessage("과거의 코드 정보는 수정할 수 없습니다.");
                    return;
                }

                // The prompt includes the new name, and only OK lets the update go on.
                System.Windows.Forms.DialogResult sdr = ConfirmMessage("선택하신 내역을 정말로 " + this.txtNewSection.Text + " 명칭으로 수정하시겠습니까?");

                if (sdr != System.Windows.Forms.DialogResult.OK)
                    return;

                string nowDate = DimodeDate.GetServerYearMonthDay10();
                string nowTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alRowError = new ArrayList();

                alRowError.Add(new DictionaryEntry("-1", "없음"));

                int queryResult = 0;

                // The ID cell holds text with group separators, e.g. "10,300,000".
                // Convert.ToDecimal(string) parses with NumberStyles.Number, which accepts those
                // separators for the current culture.
                decimal code = Convert.ToDecimal(Code.GetZero(this.DvGroupDef.CurrentRow.Cells["ID"].Value.ToString()));

                // A zero code returns silently, with nothing written.
                if (code == 0)
                {
                    return;
                }

                // alColumns becomes the SET list and alExprsn the WHERE list for GetUpdateClause.
                System.Collections.ArrayList alColumns = new ArrayList();
                System.Collections.ArrayList alExprsn = new ArrayList();

                alColumns = new ArrayList();
                // Both SECTION and the depth-specific SECTIONn column are set, keeping the row's
                // two copies of its own name equal, as AddRow wrote them.
                alColumns.Add(new DictionaryEntry("SECTION", this.txtNewSection.Text.Trim()));
               
                // The literal 1 converts to decimal, so the decimal overload of Equals is chosen
                // and the comparison is by value.
                if (depth.Equals(1))
                {
                    alColumns.Add(new DictionaryEntry("SECTION1", this.txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(2))
                {
                    alColumns.Add(new DictionaryEntry("SECTION2", this.txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(3))
                {
                    alColumns.Add(new DictionaryEntry("SECTION3", this.txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(4))
                {
                    alColumns.Add(new DictionaryEntry("SECTION4", this.txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(5))
                {
                    alColumns.Add(new DictionaryEntry("SECTION5", this.txtNewSection.Text.Trim()));
                }

                alExprsn = new ArrayList();
                // YEAR is filtered as well as ID because IDs are built from list positions only,
                // so the same ID recurs in every year.
                alExprsn.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                alExprsn.Add(new DictionaryEntry("ID", code));

                // GetUpdateClause takes the table, the SET pairs and the WHERE pairs, in that
                // order.
                string sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alExprsn);

                // Execute also receives the form name and an action label, "명칭수정" here.
                queryResult = DataAccess.Execute(sSql, Name, "명칭수정", "-1", "없음");

                // The refresh follows txtDepth, not the row's depth. At "4" no branch runs, and
                // the lists and grid keep their contents until the next selection.
                if (this.txtDepth.Text.Equals("0"))
                {
                    this.listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("1"))
                {
                    this.listCGName_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("2"))
                {
                    this.listCGName1_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("3"))
                {
                    this.listCGName2_SelectedIndexChanged(sender, e);
                }

                this.ActiveControl = this.txtNewSection;

                // The completion message follows the refresh, so the grid already shows the new
                // name when the message appears.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private string GetMaxCode(string depth, string name, string name1, string name2, string name3)
        {
            string strRet = "";

            try
            {

                return strRet;
            }
            finally
            { 

            }
        }

        /// <summary>
        /// Inserts one row one level below txtDepth. "0" adds a level-1 row, "1" a level-2 row, and
        /// so on up to "3", which adds a level-4 row. Any other depth writes nothing. The new name
        /// always comes from txtNewSection, and ancestor names and codes come from the text boxes.
        /// The name parameters are used only for the grid refresh at the end of each branch.
        /// </summary>
        private void AddRow(string depth, string name, string name1, string name2, string name3)
        {
            try
            {
                string nowDate = DimodeDate.GetServerYearMonthDay10();
                string nowTime = DimodeDate.GetCurrentDateTimeType5();

                System.Collections.ArrayList alRowError = new System.Collections.ArrayList();

                alRowError.Add(new DictionaryEntry("-1", "없음"));

                // A level-1 ID is built from its list position on top of the base code, in steps
                // of 10,000,000. A lower level's ID is its largest sibling's (or its parent's) plus
                // 100,000 at level 2, 1,000 at level 3 and 10 at level 4. A slot stays inside its
                // own digits only below 100, because 100 × 100,000 equals the level-1 step. The
                // same holds for 100 × 1,000 and 100 × 10.
                decimal baseSec = Convert.ToDecimal(StDf.TSCHOOLCODEFROME);
                int sec1Val = 10000000;
                int sec2Val = 100000;
                int sec3Val = 1000;
                int sec4Val = 10;

                // newId holds the ID of the row being inserted. Every writing branch sets it
                // before use.
                decimal newId = 0;

                // sec1Index is used only for the level-1 add.
                int sec1Index = 0;

                int queryResult = 0;
                string sSql = "";

                // alValues and alColumns are rebuilt inside each branch. In the HASCHILD updates,
                // alColumns is the WHERE list.
                System.Collections.ArrayList alValues;
                System.Collections.ArrayList alColumns;


                //1단계 추가
                if (depth.Equals("0"))
                {
                    // The slot comes from the first list's item count, not from a database lookup.
                    // That list holds the year's level-1 rows.
                    sec1Index = this.listCGName.Items.Count;

                    // Example: with 2 items already in the first list, newId = base + 2 ×
                    // 10,000,000 = base + 20,000,000.
                    newId = baseSec + (sec1Index * sec1Val);

                    //group DB 쿼리
                    alValues = new ArrayList();

                    // A level-1 row carries its own ID in SEC1 and zeros in SEC2 to SEC5. Its
                    // descendants copy this SEC1 value, which the delete handler later matches.
                    alValues.Add(new DictionaryEntry("ID", newId));
                    alValues.Add(new DictionaryEntry("DEPTH", 1));
                    alValues.Add(new DictionaryEntry("SECTION1", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("SECTION2", ""));
                    alValues.Add(new DictionaryEntry("SECTION3", ""));
                    alValues.Add(new DictionaryEntry("SECTION4", ""));
                    alValues.Add(new DictionaryEntry("SECTION5", ""));
                    alValues.Add(new DictionaryEntry("SEC1", newId));
                    alValues.Add(new DictionaryEntry("SEC2", 0));
                    alValues.Add(new DictionaryEntry("SEC3", 0));
                    alValues.Add(new DictionaryEntry("SEC4", 0));
                    alValues.Add(new DictionaryEntry("SEC5", 0));
                    // Every new row starts as a leaf. In this form HASCHILD changes only when a
                    // first child is added or a last child is deleted.
                    alValues.Add(new DictionaryEntry("HASCHILD", 0));
                    alValues.Add(new DictionaryEntry("SECTION", this.txtNewSection.Text));
                    // YEAR is inserted as trimmed text.
                    alValues.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                    // GetInsertClause builds the statement from the column-value pairs.
                    sSql = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alValues);

                    // Execute is called with the form name and the action label "명칭등록".
                    queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");

                    //Grid 정보 갱신
                    this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "", 1);
                }


                // Each depth test is a separate if, not an else if. Since depth does not change
                // inside the method, at most one branch runs.
                if (depth.Equals("1"))
                {
                    // The new ID is the largest existing level-2 ID under the selected parent
                    // (or the parent's ID when it has none) plus 100,000.
                    //id값 정규화
                    newId = IxveNix.Win.DimodeUtils.DefineLists.NextGroup1ChildID(this.listBoxYear.Text.Trim(), "SEC1", Convert.ToDecimal(this.txtCode.Text), 2, sec2Val);

                    /*첫 프로그램*/
                    if (this.listCGName1.Items.Count == 0)
                    {
                        // On the first child under this parent, the parent's HASCHILD is set to 1
                        // before the child is inserted. The rename handler relies on this flag to
                        // allow renaming only leaves, and the delete handler sets it back to 0
                        // when the last child goes.
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 1));

                        // alColumns here is the WHERE list, passed as GetUpdateClause's third
                        // argument. The SET list is alValues.
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        alColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alColumns);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }

                    //group DB 쿼리
                    alValues = new ArrayList();

                    // SEC1 takes the parent's code from txtCode, and SEC2 gets the new ID. SECTION
                    // repeats the new name, so every row carries its own label in one column
                    // whatever its depth.
                    alValues.Add(new DictionaryEntry("ID", newId));
                    // The new row is at DEPTH 2 with the new name in SECTION2. SECTION1 copies the
                    // parent's name from txtName.
                    alValues.Add(new DictionaryEntry("DEPTH", 2));
                    alValues.Add(new DictionaryEntry("SECTION1", this.txtName.Text));
                    alValues.Add(new DictionaryEntry("SECTION2", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("SECTION3", ""));
                    alValues.Add(new DictionaryEntry("SECTION4", ""));
                    alValues.Add(new DictionaryEntry("SECTION5", ""));
                    alValues.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(this.txtCode.Text)));
                    alValues.Add(new DictionaryEntry("SEC2", newId));
                    alValues.Add(new DictionaryEntry("SEC3", 0));
                    alValues.Add(new DictionaryEntry("SEC4", 0));
                    alValues.Add(new DictionaryEntry("SEC5", 0));
                    alValues.Add(new DictionaryEntry("HASCHILD", 0));
                    alValues.Add(new DictionaryEntry("SECTION", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                    sSql = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alValues);

                    queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");


                    //Grid 정보 갱신
                    this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, name, "", "", "", 2);
                }


                // Example of the child step: under a level-2 parent with ID base + 20,300,000 and
                // no children, the first level-3 child gets base + 20,301,000 and the next one
                // base + 20,302,000.
                if (depth.Equals("2"))
                {
                    // The new ID is the largest existing level-3 ID under the selected level-2
                    // item (or that item's ID when it has none) plus 1,000.
                    //id값 정규화
                    newId = IxveNix.Win.DimodeUtils.DefineLists.NextGroup1ChildID(this.listBoxYear.Text.Trim(), "SEC2", Convert.ToDecimal(this.txtCode1.Text), 3, sec3Val);

                    /*첫 프로그램*/
                    if (this.listCGName2.Items.Count == 0)
                    {
                        // Marks the level-2 parent, whose code is in txtCode1, as having children
                        // before its first level-3 row is inserted.
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 1));

                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        alColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode1.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alColumns);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }

                    //group DB 쿼리
                    alValues = new ArrayList();

                    // Level 3 copies two ancestor names and two ancestor codes. SEC3 holds the new
                    // ID, and SEC4 and SEC5 stay 0.
                    alValues.Add(new DictionaryEntry("ID", newId));
                    alValues.Add(new DictionaryEntry("DEPTH", 3));
                    alValues.Add(new DictionaryEntry("SECTION1", this.txtName.Text));
                    alValues.Add(new DictionaryEntry("SECTION2", this.txtName1.Text));
                    alValues.Add(new DictionaryEntry("SECTION3", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("SECTION4", ""));
                    alValues.Add(new DictionaryEntry("SECTION5", ""));
                    alValues.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(this.txtCode.Text)));
                    alValues.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(this.txtCode1.Text)));
                    alValues.Add(new DictionaryEntry("SEC3", newId));
                    alValues.Add(new DictionaryEntry("SEC4", 0));
                    alValues.Add(new DictionaryEntry("SEC5", 0));
                    alValues.Add(new DictionaryEntry("HASCHILD", 0));
                    alValues.Add(new DictionaryEntry("SECTION", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                    sSql = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alValues);

                    queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");

                    //Grid 정보 갱신
                    this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, name, name1, "", "", 3);
                }


                if (depth.Equals("3"))
                {

                    // Same scheme one level deeper: the largest existing level-4 ID under the
                    // selected level-3 item (or that item's ID when it has none) plus 10.
                    //id값 정규화
                    newId = IxveNix.Win.DimodeUtils.DefineLists.NextGroup1ChildID(this.listBoxYear.Text.Trim(), "SEC3", Convert.ToDecimal(this.txtCode2.Text), 4, sec4Val);
                    
                    /*첫 프로그램*/
                    if (this.listCGName3.Items.Count == 0)
                    {
                        // Marks the level-3 parent, whose code is in txtCode2, as having children
                        // before its first level-4 row is inserted.
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 1));

                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        alColumns.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode2.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alColumns);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }

                    //group DB 쿼리
                    alValues = new ArrayList();

                    // Ancestor codes come from txtCode, txtCode1 and txtCode2. The selection
                    // handlers fill these from each list's SelectedItemKey.
                    alValues.Add(new DictionaryEntry("ID", newId));
                    // SEC4 gets the new ID and SEC5 stays 0. SECTION and SECTION4 both hold the
                    // new name.
                    alValues.Add(new DictionaryEntry("DEPTH", 4));
                    alValues.Add(new DictionaryEntry("SECTION1", this.txtName.Text));
                    alValues.Add(new DictionaryEntry("SECTION2", this.txtName1.Text));
                    alValues.Add(new DictionaryEntry("SECTION3", this.txtName2.Text));
                    alValues.Add(new DictionaryEntry("SECTION4", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("SECTION5", ""));
                    alValues.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(this.txtCode.Text)));
                    alValues.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(this.txtCode1.Text)));
                    alValues.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(this.txtCode2.Text)));
                    alValues.Add(new DictionaryEntry("SEC4", newId));
                    alValues.Add(new DictionaryEntry("SEC5", 0));
                    alValues.Add(new DictionaryEntry("HASCHILD", 0));
                    alValues.Add(new DictionaryEntry("SECTION", this.txtNewSection.Text));
                    alValues.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                    sSql = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alValues);

                    queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");


                    //Grid 정보 갱신
                    this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, name, name1, name2, "", 4);
                }
            }
            catch (Exception ex)
            {
                // This catch reports the error and does not rethrow. btnAddRow_Click therefore
                // still runs its refresh and focus steps after a failed insert.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Makes the five name boxes and five code boxes read-only. The code boxes are already
        /// read-only from the designer.
        /// </summary>
        private void TextControlAllReadOnly()
        {
            try
            {

                this.txtName.ReadOnly = true;
                this.txtName1.ReadOnly = true;
                this.txtName2.ReadOnly = true;
                this.txtName3.ReadOnly = true;
                this.txtName4.ReadOnly = true;

                this.txtCode.ReadOnly = true;
                this.txtCode1.ReadOnly = true;
                this.txtCode2.ReadOnly = true;
                this.txtCode3.ReadOnly = true;
                this.txtCode4.ReadOnly = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Deletes the selected grid row after the year check and user confirmation. If the parent
        /// is left without children, its HASCHILD is reset first.
        /// </summary>
        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete takes the ID, HASCHILD and DEPTH from the grid's current row, but uses
                // txtDepth for the parent update and the refresh.
                if (this.DvGroupDef.CurrentRow == null)
                    return;

                if (this.listBoxYear.Text.Trim().Equals(""))
                {
                    return;
                }

                if (this.txtDepth.Text.Trim().Equals(""))
                {
                    return;
                }

                // Past years are refused before the confirmation is shown.
                if (!isValidYear())
                {
                    InformationMessage("과거의 코드 정보는 삭제할 수 없습니다.");
                    return;
                }
                
                // The prompt warns that children are deleted too, and only OK lets the delete go
                // on.
                System.Windows.Forms.DialogResult sdr = ConfirmMessage("하위 항목을 포함하여 삭제가 됩니다. 선택하신 내역을 정말로 지우시겠습니까?");

                if (sdr != System.Windows.Forms.DialogResult.OK)
                    return;

                string nowDate = DimodeDate.GetServerYearMonthDay10();
                string nowTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alRowError = new ArrayList();

                alRowError.Add(new DictionaryEntry("-1", "없음"));

                int queryResult = 0;

                // A zero ID means there is no row to delete, so the handler returns without a
                // message.
                decimal code = Convert.ToDecimal(Code.GetZero(this.DvGroupDef.CurrentRow.Cells["ID"].Value.ToString()));

                if (code == 0)
                {
                    return;
                }
                                
                System.Collections.ArrayList alValues = new ArrayList();
                System.Collections.ArrayList alFilter = new ArrayList();
                string sSql = "";
                
                // At "0" the grid shows level-1 rows, which have no parent whose flag needs
                // resetting.
                if (this.txtDepth.Text.Equals("0"))
                {
                }
                else if (this.txtDepth.Text.Equals("1"))
                {
                    // With exactly one item in the child list, the selected row is taken to be
                    // that only child. The parent's HASCHILD is then reset to 0 before the row is
                    // removed. This relies on the list matching the database.
                    if (this.listCGName1.Items.Count == 1)
                    {
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 0));

                        alFilter = new ArrayList();
                        alFilter.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        // The parent is the level-1 selection, whose code is in txtCode.
                        alFilter.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alFilter);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }
                }
                else if (this.txtDepth.Text.Equals("2"))
                {
                    // Same rule one level down: at "2" the parent is the level-2 selection in
                    // txtCode1, and its HASCHILD is reset when listCGName2 holds one item.
                    if (this.listCGName2.Items.Count == 1)
                    {
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 0));

                        alFilter = new ArrayList();
                        alFilter.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        alFilter.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode1.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alFilter);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }
                }
                else if (this.txtDepth.Text.Equals("3"))
                {
                    // At "3" the parent is the level-3 selection in txtCode2, and its HASCHILD is
                    // reset when listCGName3 holds one item.
                    if (this.listCGName3.Items.Count == 1)
                    {
                        alValues = new ArrayList();
                        alValues.Add(new DictionaryEntry("HASCHILD", 0));

                        alFilter = new ArrayList();
                        alFilter.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));
                        alFilter.Add(new DictionaryEntry("ID", Convert.ToDecimal(this.txtCode2.Text)));

                        sSql = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alValues, alFilter);

                        queryResult = DataAccess.Execute(sSql, Name, "명칭등록", "-1", "없음");
                    }
                }
                

                alFilter = new ArrayList();
                // Removes the row whose ID and YEAR match. The flag update above has already run
                // and stays in place if this statement fails.
                alFilter.Add(new DictionaryEntry("ID", code));
                alFilter.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                // GetDeleteClause joins ID and YEAR with AND.
                sSql = SQLStringBuilder.GetDeleteClause(TblNm.GROUP1, alFilter, SQLStringBuilder.AndOr.AND);

                queryResult = DataAccess.Execute(sSql, Name, "명칭삭제", "-1", "없음");

                // Descendants carry this row's code in the SECn column for its depth.
                if (Convert.ToDecimal(Code.GetZero(this.DvGroupDef.CurrentRow.Cells["HASCHILD"].Value.ToString())) != 0)
                {
                    alFilter = new ArrayList();
                    // The grid is refreshed only after both deletes, so CurrentRow still describes
                    // the removed row here. Example: a row with DEPTH "2" and ID base + 20,300,000
                    // gives the filter SEC2 = base + 20,300,000 in that year, which matches its
                    // level-3 and level-4 descendants.
                    alFilter.Add(new DictionaryEntry("SEC" + this.DvGroupDef.CurrentRow.Cells["DEPTH"].Value.ToString().Trim(), code));
                    alFilter.Add(new DictionaryEntry("YEAR", this.listBoxYear.Text.Trim()));

                    sSql = SQLStringBuilder.GetDeleteClause(TblNm.GROUP1, alFilter, SQLStringBuilder.AndOr.AND);

                    queryResult = DataAccess.Execute(sSql, Name, "명칭삭제", "-1", "없음");
                }

                // The refresh follows txtDepth, as after an add. At "4" nothing is reloaded.
                if (this.txtDepth.Text.Equals("0"))
                {
                    this.listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("1"))
                {
                    this.listCGName_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("2"))
                {
                    this.listCGName1_SelectedIndexChanged(sender, e);
                }
                else if (this.txtDepth.Text.Equals("3"))
                {
                    this.listCGName2_SelectedIndexChanged(sender, e);
                }

                this.ActiveControl = this.txtNewSection;

                // The completion message comes after the refresh.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void DvGroupDef_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Leaves no row highlighted when a binding completes.
            DvGroupDef.ClearSelection();
        }

        /// <summary>
        /// True only for a four-character year that is not before the server's current year. The
        /// current year and later years stay editable.
        /// </summary>
        private bool isValidYear()
        {
            // bRet starts true, and each failed check can only set it false, so both checks must
            // pass.
            bool bRet = true;

            //자리수에 맞지 않으면 false
            if (!(this.listBoxYear.Text.Length == 4))
            {
                bRet = false;
            }

            // The numeric conversion runs even when the length check has already failed. Text that
            // is not a number throws to the caller's catch, which reports it through DisplayError.
            int currYear = Convert.ToInt32(DimodeDate.GetServerYear());

            //자리수에 맞는 데 과거 연도면 false

            if (currYear > Convert.ToInt32(this.listBoxYear.Text.Trim()))
            {
                // Example: if the server year is N, the years N and N + 1 pass and N - 1 fails.
                bRet = false;
            }

            return bRet;
        }

        /// <summary>
        /// Starting point for a year. It clears every list and text box, sets txtDepth to "0" so
        /// the next add creates a level-1 entry, and loads the first list and the grid. Setting
        /// listBoxYear.SelectedItem in FillComboBox raises it on load.
        /// </summary>
        private void listBoxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.lblMsg.Text = "1단계 명칭 입력";

                //자식 DimodeTextBox 초기화
                this.txtNewSection.Text = "";
                this.txtDepth.Text = "";
                this.txtCode.Text = "";
                this.txtName.Text = "";
                this.txtCode1.Text = "";
                this.txtName1.Text = "";
                this.txtCode2.Text = "";
                this.txtName2.Text = "";
                this.txtCode3.Text = "";
                this.txtName3.Text = "";
                this.txtCode4.Text = "";
                this.txtName4.Text = "";

                // After a deselection, txtDepth stays empty and the level lists keep their old
                // items.
                if (this.listBoxYear.SelectedIndex == -1)
                    return;

                //Depth DimodeTextBox 초기화
                this.txtDepth.Text = "0";

                //자식 list 갱신
                this.listCGName.Items.Clear();
                // All five level lists are cleared before the first list is reloaded, so no stale
                // deeper items remain.
                this.listCGName1.Items.Clear();
                this.listCGName2.Items.Clear();
                this.listCGName3.Items.Clear();
                this.listCGName4.Items.Clear();


                // Level 1 needs no ancestor names, so all four are passed empty.
                IxveNix.Win.DimodeUtils.DefineLists.FillGroup1Type2(ref this.listCGName
                    , this.listBoxYear.Text
                    , StDf.TSCHOOLCODEFROME
                    , StDf.TSCHOOLCODETO
                    , ""
                    , ""
                    , "", "", 1);

                //Grid 정보 갱신
                this.FillGroupInfoByCode(this.listBoxYear.Text, false, StDf.TSCHOOLCODEFROME, StDf.TSCHOOLCODETO, "", "", "", "", 1);

            }

            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Wired in InitializeComponent. The body is empty.
        /// </summary>
        private void txtDepth_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired in InitializeComponent. The body is empty.
        /// </summary>
        private void dimodeGroupBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes components when it is set, then lets the base form dispose of the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Only listBoxYear and listCGName to listCGName3 get SelectedIndexChanged
        /// handlers. The grid starts read-only with single full-row selection. dimodeGroupBoxFill1,
        /// inherited from the base form, hosts the grid, the group box and the delete and close
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.listBoxYear = new IxveNix.Win.Controls.DimodeListBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNewSection = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMsg = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.listCGName4 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            this.listCGName = new IxveNix.Win.Controls.DimodeListBox();
            this.DvGroupDef = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnAddRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupDef);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1024, 711);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBox1.Controls.Add(this.btnAddRow);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.listBoxYear);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtNewSection);
            this.dimodeGroupBox1.Controls.Add(this.lblMsg);
            this.dimodeGroupBox1.Controls.Add(this.txtDepth);
            this.dimodeGroupBox1.Controls.Add(this.txtName4);
            this.dimodeGroupBox1.Controls.Add(this.txtName3);
            this.dimodeGroupBox1.Controls.Add(this.txtName2);
            this.dimodeGroupBox1.Controls.Add(this.txtName1);
            this.dimodeGroupBox1.Controls.Add(this.txtName);
            this.dimodeGroupBox1.Controls.Add(this.txtCode4);
            this.dimodeGroupBox1.Controls.Add(this.txtCode3);
            this.dimodeGroupBox1.Controls.Add(this.txtCode2);
            this.dimodeGroupBox1.Controls.Add(this.txtCode1);
            this.dimodeGroupBox1.Controls.Add(this.txtCode);
            this.dimodeGroupBox1.Controls.Add(this.listCGName4);
            this.dimodeGroupBox1.Controls.Add(this.listCGName3);
            this.dimodeGroupBox1.Controls.Add(this.listCGName2);
            this.dimodeGroupBox1.Controls.Add(this.listCGName1);
            this.dimodeGroupBox1.Controls.Add(this.listCGName);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(751, 308);
            this.dimodeGroupBox1.TabIndex = 231;
            this.dimodeGroupBox1.Load += new System.EventHandler(this.dimodeGroupBox1_Load);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel9.Location = new System.Drawing.Point(9, 21);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(31, 12);
            this.dimodeLabel9.TabIndex = 301;
            this.dimodeLabel9.Text = "년도";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // listBoxYear
            // 
            this.listBoxYear.FormattingEnabled = true;
            this.listBoxYear.ItemHeight = 12;
            this.listBoxYear.Location = new System.Drawing.Point(9, 39);
            this.listBoxYear.Name = "listBoxYear";
            this.listBoxYear.Size = new System.Drawing.Size(79, 184);
            this.listBoxYear.TabIndex = 300;
            this.listBoxYear.SelectedIndexChanged += new System.EventHandler(this.listBoxYear_SelectedIndexChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel8.Location = new System.Drawing.Point(556, 21);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(38, 12);
            this.dimodeLabel8.TabIndex = 299;
            this.dimodeLabel8.Text = "4단계";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel6.Location = new System.Drawing.Point(401, 21);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(38, 12);
            this.dimodeLabel6.TabIndex = 298;
            this.dimodeLabel6.Text = "3단계";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel5.Location = new System.Drawing.Point(249, 21);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(38, 12);
            this.dimodeLabel5.TabIndex = 297;
            this.dimodeLabel5.Text = "2단계";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel4.Location = new System.Drawing.Point(98, 21);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(38, 12);
            this.dimodeLabel4.TabIndex = 296;
            this.dimodeLabel4.Text = "1단계";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel3.Location = new System.Drawing.Point(482, 280);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(243, 12);
            this.dimodeLabel3.TabIndex = 295;
            this.dimodeLabel3.Text = "아래에서 행 선택 후 명칭을 수정하세요.";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel2.Location = new System.Drawing.Point(482, 256);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(269, 12);
            this.dimodeLabel2.TabIndex = 293;
            this.dimodeLabel2.Text = "신규로 등록하실 명칭을 입력하시면 됩니다. ";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtNewSection
            // 
            this.txtNewSection.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtNewSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewSection.Location = new System.Drawing.Point(249, 251);
            this.txtNewSection.Name = "txtNewSection";
            this.txtNewSection.Size = new System.Drawing.Size(148, 21);
            this.txtNewSection.TabIndex = 292;
            this.txtNewSection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMsg.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMsg.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblMsg.Location = new System.Drawing.Point(96, 252);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(143, 19);
            this.lblMsg.TabIndex = 291;
            this.lblMsg.Text = "단계 명칭 입력";
            this.lblMsg.UseCustomBorder = false;
            // 
            // txtDepth
            // 
            this.txtDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDepth.Location = new System.Drawing.Point(710, 6);
            this.txtDepth.Name = "txtDepth";
            this.txtDepth.Size = new System.Drawing.Size(67, 21);
            this.txtDepth.TabIndex = 108;
            this.txtDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            this.txtDepth.Visible = false;
            this.txtDepth.TextChanged += new System.EventHandler(this.txtDepth_TextChanged);
            // 
            // txtName4
            // 
            this.txtName4.BackColor = System.Drawing.SystemColors.Window;
            this.txtName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName4.Location = new System.Drawing.Point(759, 250);
            this.txtName4.Name = "txtName4";
            this.txtName4.Size = new System.Drawing.Size(148, 21);
            this.txtName4.TabIndex = 107;
            this.txtName4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            // 
            // txtName3
            // 
            this.txtName3.BackColor = System.Drawing.SystemColors.Window;
            this.txtName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName3.Location = new System.Drawing.Point(756, 6);
            this.txtName3.Name = "txtName3";
            this.txtName3.Size = new System.Drawing.Size(72, 21);
            this.txtName3.TabIndex = 106;
            this.txtName3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            this.txtName3.Visible = false;
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.SystemColors.Window;
            this.txtName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName2.Location = new System.Drawing.Point(932, 6);
            this.txtName2.Name = "txtName2";
            this.txtName2.Size = new System.Drawing.Size(72, 21);
            this.txtName2.TabIndex = 105;
            this.txtName2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            this.txtName2.Visible = false;
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.SystemColors.Window;
            this.txtName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName1.Location = new System.Drawing.Point(859, 6);
            this.txtName1.Name = "txtName1";
            this.txtName1.Size = new System.Drawing.Size(67, 21);
            this.txtName1.TabIndex = 104;
            this.txtName1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            this.txtName1.Visible = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(783, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(70, 21);
            this.txtName.TabIndex = 103;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Character;
            this.txtName.Visible = false;
            // 
            // txtCode4
            // 
            this.txtCode4.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode4.Location = new System.Drawing.Point(710, 225);
            this.txtCode4.Name = "txtCode4";
            this.txtCode4.ReadOnly = true;
            this.txtCode4.Size = new System.Drawing.Size(148, 21);
            this.txtCode4.TabIndex = 102;
            this.txtCode4.TabStop = false;
            this.txtCode4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtCode3
            // 
            this.txtCode3.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode3.Location = new System.Drawing.Point(557, 226);
            this.txtCode3.Name = "txtCode3";
            this.txtCode3.ReadOnly = true;
            this.txtCode3.Size = new System.Drawing.Size(148, 21);
            this.txtCode3.TabIndex = 101;
            this.txtCode3.TabStop = false;
            this.txtCode3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtCode2
            // 
            this.txtCode2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode2.Location = new System.Drawing.Point(403, 226);
            this.txtCode2.Name = "txtCode2";
            this.txtCode2.ReadOnly = true;
            this.txtCode2.Size = new System.Drawing.Size(148, 21);
            this.txtCode2.TabIndex = 100;
            this.txtCode2.TabStop = false;
            this.txtCode2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtCode1
            // 
            this.txtCode1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode1.Location = new System.Drawing.Point(249, 226);
            this.txtCode1.Name = "txtCode1";
            this.txtCode1.ReadOnly = true;
            this.txtCode1.Size = new System.Drawing.Size(148, 21);
            this.txtCode1.TabIndex = 99;
            this.txtCode1.TabStop = false;
            this.txtCode1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Location = new System.Drawing.Point(95, 226);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(148, 21);
            this.txtCode.TabIndex = 98;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            // 
            // listCGName4
            // 
            this.listCGName4.FormattingEnabled = true;
            this.listCGName4.ItemHeight = 12;
            this.listCGName4.Location = new System.Drawing.Point(710, 38);
            this.listCGName4.Name = "listCGName4";
            this.listCGName4.Size = new System.Drawing.Size(148, 184);
            this.listCGName4.TabIndex = 97;
            // 
            // listCGName3
            // 
            this.listCGName3.FormattingEnabled = true;
            this.listCGName3.ItemHeight = 12;
            this.listCGName3.Location = new System.Drawing.Point(557, 39);
            this.listCGName3.Name = "listCGName3";
            this.listCGName3.Size = new System.Drawing.Size(148, 184);
            this.listCGName3.TabIndex = 7;
            this.listCGName3.SelectedIndexChanged += new System.EventHandler(this.listCGName3_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            this.listCGName2.FormattingEnabled = true;
            this.listCGName2.ItemHeight = 12;
            this.listCGName2.Location = new System.Drawing.Point(403, 39);
            this.listCGName2.Name = "listCGName2";
            this.listCGName2.Size = new System.Drawing.Size(148, 184);
            this.listCGName2.TabIndex = 5;
            this.listCGName2.SelectedIndexChanged += new System.EventHandler(this.listCGName2_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            this.listCGName1.FormattingEnabled = true;
            this.listCGName1.ItemHeight = 12;
            this.listCGName1.Location = new System.Drawing.Point(249, 39);
            this.listCGName1.Name = "listCGName1";
            this.listCGName1.Size = new System.Drawing.Size(148, 184);
            this.listCGName1.TabIndex = 3;
            this.listCGName1.SelectedIndexChanged += new System.EventHandler(this.listCGName1_SelectedIndexChanged);
            // 
            // listCGName
            // 
            this.listCGName.FormattingEnabled = true;
            this.listCGName.ItemHeight = 12;
            this.listCGName.Location = new System.Drawing.Point(95, 39);
            this.listCGName.Name = "listCGName";
            this.listCGName.Size = new System.Drawing.Size(148, 184);
            this.listCGName.TabIndex = 1;
            this.listCGName.SelectedIndexChanged += new System.EventHandler(this.listCGName_SelectedIndexChanged);
            // 
            // DvGroupDef
            // 
            this.DvGroupDef.AllowUserToAddRows = false;
            this.DvGroupDef.AllowUserToDeleteRows = false;
            this.DvGroupDef.AllowUserToResizeRows = false;
            this.DvGroupDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvGroupDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvGroupDef.Location = new System.Drawing.Point(12, 319);
            this.DvGroupDef.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupDef.MultiSelect = false;
            this.DvGroupDef.Name = "DvGroupDef";
            this.DvGroupDef.ReadOnly = true;
            this.DvGroupDef.RowHeadersVisible = false;
            this.DvGroupDef.RowTemplate.Height = 23;
            this.DvGroupDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvGroupDef.Size = new System.Drawing.Size(1000, 387);
            this.DvGroupDef.StandardTab = true;
            this.DvGroupDef.TabIndex = 230;
            this.DvGroupDef.TabStop = false;
            this.DvGroupDef.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvGroupDef_DataBindingComplete);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.ForeColor = System.Drawing.Color.Crimson;
            this.dimodeLabel12.Location = new System.Drawing.Point(769, 287);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(243, 12);
            this.dimodeLabel12.TabIndex = 291;
            this.dimodeLabel12.Text = "아래에서 행 선택 후 삭제하시면 됩니다.";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // btnAddRow
            // 
            this.btnAddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.L_Blue;
            this.btnAddRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddRow.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAddRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnAddRow.Location = new System.Drawing.Point(403, 250);
            this.btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.INFORMATION;
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(74, 23);
            this.btnAddRow.TabIndex = 348;
            this.btnAddRow.Text = "명칭등록";
            this.btnAddRow.UseVisualStyleBackColor = false;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.L_Blue;
            this.btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnUpdate.Location = new System.Drawing.Point(403, 276);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.INFORMATION;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(74, 23);
            this.btnUpdate.TabIndex = 349;
            this.btnUpdate.Text = "명칭수정";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.L_Red;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(876, 251);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.INFORMATION;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(74, 23);
            this.btnClose.TabIndex = 350;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.L_Gray;
            this.btnDeleteRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteRow.Location = new System.Drawing.Point(796, 251);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.INFORMATION;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteRow.TabIndex = 351;
            this.btnDeleteRow.Text = "명칭삭제";
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // 교회학교부서정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 711);
            this.Name = "교회학교부서정의";
            this.Text = "교회학교부서정의";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.교회학교부서정의_FormClosed);
            this.Load += new System.EventHandler(this.교회학교부서정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupDef)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
