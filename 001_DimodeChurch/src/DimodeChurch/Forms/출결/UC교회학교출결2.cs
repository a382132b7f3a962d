/*
 * Builds and runs the church-school attendance screen: loading it sets up permissions, the three
 * state filters, grids and visit-entry defaults, and ApplyStyleAttend lays out the attendance
 * grid's columns. The state filters are copied from the owning MDI form, or partly from a toolbar
 * button's Tag, so the screen opens with the same selection as the main window. The attendance
 * grid shows identity columns, optional department levels, up to five read-only prior-week
 * columns, the editable current week, and an editable absence-reason column. The Load method needs
 * Owner to be an MDIForm; ApplyStyleAttend needs txtWeek to hold an integer and the grid to be
 * bound to a source with the named columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;
using AxLGUBASEOPENAPILib;
using System.Drawing.Imaging;

namespace DimodeChurch.Forms.출결
{
    public partial class UC교회학교출결2 : DimodeBaseUC 
    {
        /// <summary>
        /// Attendance helper built during load from the date table name, the MDI form's year and
        /// today's short date string.
        /// </summary>
        private DimodeAtt _dimodeAtt;
        private string CurWeekFieldName;
        private string CurChurchWeekFieldName;
        private string CurReasonFieldName;
        private DimodeTreeView treeArea;
        private DimodeMonthCalendar monthWeekPicker;
        private DimodeTextBox txtWeek;
        private DimodeDateTimePicker timeWeek;
        private DimodeButton btnSearchNotAttend;
        private DimodeDataGridView DvAttend;
        private DimodeLabel lbCurStatistic;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lbPrevStatistic;
        private DimodeLabel dimodeLabel1;
        private DimodeButton btnClose;
        private DimodeDataGridView dimodeDataGridViewPersonAtt;
        private DimodeButton btnAttGetCollection;
        private DimodeGroupBox dimodeGroupBoxVisit;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel7;
        private DimodeButton btnDelete;
        private DimodeButton btnModify;
        private DimodeButton btnClear;
        private DimodeButton btnNew;
        private DimodeDataGridView DvVisit;
        private DimodeRichTextBox memoCont;
        private DimodeLabel dimodeLabel5;
        private DimodeRichTextBox memoFollow;
        private DimodePictureBox picFace;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtP1ID;
        private DimodeTextBox txtP1;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeTimePicker timeDAY;
        private DimodeButton btnSearchAll;
        private DimodeRadioButton radioName;
        private DimodeLabel lblFREE1;
        private DimodeCheckBox chkWidth;
        private DimodeCheckedComboBox cboState1;
        private DimodeCheckedComboBox cboState;
        private DimodeCheckedComboBox cboState3;
        private DimodeRadioButton radioNoChul;
        private DimodeRadioButton radioChul;
        private DimodeRadioButton radioAll;
        private DimodeRadioButton radioRange2code;
        private DimodeCheckBox chkNoPerAtt;
        private DimodeFlatButton btnAllAbsence;
        private DimodeFlatButton btnAllAttendance;
        private DimodeButton bntAttName;
        private DimodeFlatButton btnPrint;
        private DimodeFlatButton btnExcel;
        private DimodeCheckBox chkMinus5DayATTEdit;
        private DimodeCheckBox chkDepth1;
        private DimodeCheckBox chkDepth2;
        private DimodeCheckBox chkDepth3;
        private DimodeCheckBox chkDepth4;
        /// <summary>
        /// Table name handed to DimodeAtt in the load method.
        /// </summary>
        private string _TBLDATETableName = TblNm.TBLDATENEW;

        private string TableName = TblNm.VIEW_STUDENT_STCA;

        private string _strRange = string.Empty;
        private string _strState = string.Empty;
        private string _strState1 = string.Empty;
        private string _strState3 = string.Empty;
        /// <summary>
        /// Data sets and print tables kept as fields so later steps on this screen can reuse them
        /// after a query.
        /// </summary>
        private DataSet _dataSetAttend = null;
        private DataSet _dataSetPersonAtt = null;
        private DataTable _printTable1 = null;
        private DataTable _printTable2 = null;
        private DataTable _printTable3 = null;
        private DataTable _printTable4 = null;
        /// <summary>
        /// Has five slots, the same count as the M1 to M5 prior-week columns.
        /// </summary>
        private string[] PreWeekFieldName = new string[5];
        /// <summary>
        /// The main MDI form, read through Owner at load; the state filters and year come from it.
        /// </summary>
        private MDIForm _mdiForm = null;
        private string _mdiformYear = string.Empty;
        /// <summary>
        /// Attendance grid location and width saved at the end of load, after the grid has been
        /// configured, so its original placement can be restored later.
        /// </summary>
        private Point _gridPosition = new Point();
        private int _gridWidth = 0; 
        private System.ComponentModel.IContainer components = null;
        public UC교회학교출결2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes the control in a fixed order: permissions, the MDI references and DimodeAtt,
        /// the filter lists and their checks, ChangeDate, grid styling, the area tree, visit-entry
        /// defaults and then button visibility. Any exception, such as Owner not being an MDIForm
        /// or a non-numeric year, is shown through DisplayError and skips every remaining step.
        /// </summary>
        public void UC교회학교출결2_Load()
        {
            try
            {
                SetPermissions("교회학교출결");
                // The _blSEARCH flag tested next depends on these two calls, so they must come
                // first.
                GetPermCode();

                // Without search permission the area tree is disabled, so the user cannot pick a
                // range to query.
                if (!_blSEARCH) treeArea.Enabled = false;
                
                if (!_blSEARCH) treeArea.Enabled = false;

                // The cast throws InvalidCastException when Owner is not an MDIForm, and the catch
                // block then reports it.
                _mdiForm = ((MDIForm)Owner)._mdiForm;
                // The year is read from Owner's combo here but from _mdiForm's combo in the next
                // statement, so the two can differ if those are different forms.
                _mdiformYear = ((MDIForm)Owner).cboYear.Text;

                // Convert.ToInt32 throws on a non-numeric year text, which ends the load through
                // the catch block.
                _dimodeAtt = new DimodeAtt(_TBLDATETableName, Convert.ToInt32(_mdiForm.cboYear.Text), DateTime.Now.ToShortDateString());

                // The combos must be filled before the check-copying loops below, because those
                // loops index into their Items.
                DefineLists.FillDefineItemLv1ListType1(ref cboState, IxveNix.Win.Constants.TblNm.STATE);
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);
                DefineLists.FillDefineItemLv1List(ref cboState3, IxveNix.Win.Constants.TblNm.STATE3);

                // In the new state display mode, cboState checks come from the comma-separated Tag
                // of a toolbar button whose name is stored in the registry. The other two combos
                // are still copied from the MDI form.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    string strBtnTagName = DimodeRegistry.GetRigistryProfile("MDIFORM", "STATEBTNTAGNAME");
                    
                    // An empty registry value skips the Tag lookup and leaves cboState unchecked.
                    if (!strBtnTagName.Equals(""))
                    {
                        for (int nLoop =0; nLoop < _mdiForm.mainStateToolStripArray.Length ; nLoop++)
                        {
                            // Names are compared case-insensitively through ToLower.
                            if (strBtnTagName.ToLower().Equals(_mdiForm.mainStateToolStripArray[nLoop].Name.ToString().ToLower()))
                            {
                                string strTag = _mdiForm.mainStateToolStripArray[nLoop].Tag.ToString();
                                // For example, the Tag "A, B" splits into "A" and " B". Both sides
                                // are trimmed before comparing, so both items match.
                                string[] strSArray = strTag.Split(new char[] { ',' });
                                
                                for (int nLoop2 = 0; nLoop2 < strSArray.Length; nLoop2++)
                                {
                                    for (int nLoop3 = 0; nLoop3 < cboState.Items.Count; nLoop3++)
                                    {
                                        // Tag entries with no matching item are ignored, and only
                                        // the first matching item is checked for each entry.
                                        if (strSArray[nLoop2].ToString().Trim().Equals(cboState.Items[nLoop3].ToString().Trim()))
                                        {
                                            cboState.SetItemChecked(nLoop3, true);
                                            break;
                                        }
                                    }
                                }
                                // Only the first button whose name matches is used.
                                break;
                            }
                        }
                    }

                    // Copies checks by index, so it relies on both combos listing the same items
                    // in the same order. An MDI combo with fewer items throws when the index
                    // passes its end, and the catch block handles it.
                    for (int nLoop = 0; nLoop < cboState1.Items.Count; nLoop++)
                        if (_mdiForm.cboState1.GetItemChecked(nLoop))
                            cboState1.SetItemChecked(nLoop, true);

                    
                    for (int nLoop = 0; nLoop < cboState3.Items.Count; nLoop++)
                        if (_mdiForm.cboState3.GetItemChecked(nLoop))
                            cboState3.SetItemChecked(nLoop, true);
                }
                else
                {
                    // In the old mode all three state combos mirror the MDI form's checks index by
                    // index.
                    for (int nLoop = 0; nLoop < cboState.Items.Count; nLoop++)
                        if (_mdiForm.cboState.GetItemChecked(nLoop))
                            cboState.SetItemChecked(nLoop, true);

                    for (int nLoop = 0; nLoop < cboState1.Items.Count; nLoop++)
                        if (_mdiForm.cboState1.GetItemChecked(nLoop))
                            cboState1.SetItemChecked(nLoop, true);

                    for (int nLoop = 0; nLoop < cboState3.Items.Count; nLoop++)
                        if (_mdiForm.cboState3.GetItemChecked(nLoop))
                            cboState3.SetItemChecked(nLoop, true);
                }

                // ChangeDate runs after the filters are set.
                ChangeDate();

                DvAttend.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                DvAttend.DefaultCellStyle.Font = new Font("굴림", 9.0F);
                // The grid is left editable and editing starts on a keystroke or F2.
                // ApplyStyleAttend then marks the prior-week columns read-only, so only unlocked
                // columns such as the reason column accept input.
                DvAttend.ReadOnly = false;
                DvAttend.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

                DvVisit.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                // Wrapping combined with AllCells auto-sizing lets rows in the visit grid grow to
                // fit long multi-line text.
                DvVisit.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
                DvVisit.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

                FillRangeTreeInfo();

                ToolTip tt = new ToolTip();
                tt.SetToolTip(dimodeGroupBoxVisit, "심방 내역");

                // The visitor fields default to the logged-in user's name and ID.
                txtP1.Text = Constants.Login.USERNAME;
                txtP1ID.Text = Constants.Login.USERPID;
                GetReistryInformation();
                _gridPosition = new Point(DvAttend.Location.X, DvAttend.Location.Y);
                _gridWidth = DvAttend.Width; 
                // The button and the window title both show the configured school attendance name.
                this.bntAttName.Text = StDf.ATTSCHOOLNAME;

                this.Text = "출결보기(" + StDf.ATTSCHOOLNAME + ")";

                // Administrators always get the new, modify and delete buttons. Users with the
                // visit flag get whatever SetVisitVisible sets. Everyone else has all three
                // hidden.
                if(Constants.Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;

                }
                else
                {
                    if (Constants.Login.IS_VISIT)
                    {
                        SetVisitVisible();
                    }
                    else
                    {
                        btnNew.Visible = false;
                        btnModify.Visible = false;
                        btnDelete.Visible = false;
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Hides every column, then reveals a fixed set in display order, incrementing
        /// nDisplayIndex once per column. Example for week 3: ID 0, NAME 1, NAMEDISTINCT 2, GNAME
        /// to GNAME3 take 3 to 6, M2 7, M1 8, C1 9, R1 10, HANDPHONE 11, TEL 12. A non-numeric
        /// txtWeek makes int.Parse throw, and with no catch here the exception reaches the caller.
        /// </summary>
        private void ApplyStyleAttend()
        {
            try
            {
                // Suspending layout batches the many column changes into one relayout at
                // ResumeLayout.
                DvAttend.SuspendLayout();

                // Starting from all hidden means only the columns set visible below appear,
                // whatever else the data source contains.
                DvAttend.ColumnsInvisibleAll();

                int nDisplayIndex = 0;

                DvAttend.Columns["ID"].HeaderText = "교번";
                DvAttend.Columns["ID"].Visible = true;
                DvAttend.Columns["ID"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["ID"].Width = 40;
                      
                nDisplayIndex++;

                DvAttend.Columns["NAME"].HeaderText = "이름";
                DvAttend.Columns["NAME"].Visible = true;
                DvAttend.Columns["NAME"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["NAME"].Width = 50;
                // Freezing this column pins it, together with the ID column displayed to its left,
                // while the grid scrolls horizontally.
                DvAttend.Columns["Name"].Frozen = true;

                nDisplayIndex++;

                DvAttend.Columns["NAMEDISTINCT"].HeaderText = " "; 
                DvAttend.Columns["NAMEDISTINCT"].Visible = true;
                DvAttend.Columns["NAMEDISTINCT"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["NAMEDISTINCT"].Width = 20; 
                nDisplayIndex++;              

                // Each department level is shown only when its checkbox is ticked. A hidden level
                // still takes a display index, so the later columns keep the same positions
                // whatever the boxes are set to.
                if (chkDepth1.Checked)
                {
                    DvAttend.Columns["GNAME"].HeaderText = "부서1단계";
                    DvAttend.Columns["GNAME"].Visible = true;
                    DvAttend.Columns["GNAME"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }
                else
                {
                    DvAttend.Columns["GNAME"].HeaderText = "부서1단계";
                    DvAttend.Columns["GNAME"].Visible = false;
                    DvAttend.Columns["GNAME"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }

                if (chkDepth2.Checked)
                {
                    DvAttend.Columns["GNAME1"].HeaderText = "부서2단계";
                    DvAttend.Columns["GNAME1"].Visible = true;
                    DvAttend.Columns["GNAME1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }
                else
                {
                    DvAttend.Columns["GNAME1"].HeaderText = "부서2단계";
                    DvAttend.Columns["GNAME1"].Visible = false;
                    DvAttend.Columns["GNAME1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }

                if (chkDepth3.Checked)
                {
                    DvAttend.Columns["GNAME2"].HeaderText = "부서3단계";
                    DvAttend.Columns["GNAME2"].Visible = true;
                    DvAttend.Columns["GNAME2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
              
                    nDisplayIndex++;
                }
                else
                {
                    DvAttend.Columns["GNAME2"].HeaderText = "부서3단계";
                    DvAttend.Columns["GNAME2"].Visible = false;
                    DvAttend.Columns["GNAME2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }

                if (chkDepth4.Checked)
                {
                    DvAttend.Columns["GNAME3"].HeaderText = "부서4단계";
                    DvAttend.Columns["GNAME3"].Visible = true;
                    DvAttend.Columns["GNAME3"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
   
                    nDisplayIndex++;
                }
                else
                {
                    DvAttend.Columns["GNAME3"].HeaderText = "부서4단계";
                    DvAttend.Columns["GNAME3"].Visible = false;
                    DvAttend.Columns["GNAME3"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["GNAME3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;

                    nDisplayIndex++;
                }
              
                // The number of prior-week columns equals the week number minus one, capped at
                // five. Week 1 shows none, week 2 shows M1, and week 4 shows M3, M2, M1. Each
                // appears oldest first so that M1 sits next to the current week.
                if (int.Parse(txtWeek.Text) == 1)
                {
                }
                else if (int.Parse(txtWeek.Text) == 2)
                {
                    // Prior-week cells are read-only, so only the current week and the reason can
                    // be edited.
                    DvAttend.Columns["M1"].ReadOnly = true;
                    DvAttend.Columns["M1"].HeaderText = "-1";
                    DvAttend.Columns["M1"].Visible = true;
                    DvAttend.Columns["M1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M1"].Width = 40;
                    DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                }
                else if (int.Parse(txtWeek.Text) == 3)
                {
                    DvAttend.Columns["M2"].ReadOnly = true;
                    DvAttend.Columns["M2"].HeaderText = "-2";
                    DvAttend.Columns["M2"].Visible = true;
                    DvAttend.Columns["M2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M2"].Width = 40;
                    DvAttend.Columns["M2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M1"].ReadOnly = true;
                    DvAttend.Columns["M1"].HeaderText = "-1";
                    DvAttend.Columns["M1"].Visible = true;
                    DvAttend.Columns["M1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M1"].Width = 40;
                    DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;
                }
                else if (int.Parse(txtWeek.Text) == 4)
                {
                    DvAttend.Columns["M3"].ReadOnly = true;
                    DvAttend.Columns["M3"].HeaderText = "-3";
                    DvAttend.Columns["M3"].Visible = true;
                    DvAttend.Columns["M3"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M3"].Width = 40;
                    DvAttend.Columns["M3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M2"].ReadOnly = true;
                    DvAttend.Columns["M2"].HeaderText = "-2";
                    DvAttend.Columns["M2"].Visible = true;
                    DvAttend.Columns["M2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M2"].Width = 40;
                    DvAttend.Columns["M2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M1"].ReadOnly = true;
                    DvAttend.Columns["M1"].HeaderText = "-1";
                    DvAttend.Columns["M1"].Visible = true;
                    DvAttend.Columns["M1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M1"].Width = 40;
                    DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;
                }
                else if (int.Parse(txtWeek.Text) == 5)
                {
                    DvAttend.Columns["M4"].ReadOnly = true;
                    DvAttend.Columns["M4"].HeaderText = "-4";
                    DvAttend.Columns["M4"].Visible = true;
                    DvAttend.Columns["M4"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M4"].Width = 40;
                    DvAttend.Columns["M4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M3"].ReadOnly = true;
                    DvAttend.Columns["M3"].HeaderText = "-3";
                    DvAttend.Columns["M3"].Visible = true;
                    DvAttend.Columns["M3"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M3"].Width = 40;
                    DvAttend.Columns["M3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M2"].ReadOnly = true;
                    DvAttend.Columns["M2"].HeaderText = "-2";
                    DvAttend.Columns["M2"].Visible = true;
                    DvAttend.Columns["M2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M2"].Width = 40;
                    DvAttend.Columns["M2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M1"].ReadOnly = true;
                    DvAttend.Columns["M1"].HeaderText = "-1";
                    DvAttend.Columns["M1"].Visible = true;
                    DvAttend.Columns["M1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M1"].Width = 40;
                    DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;
                }
                else
                {
                    // Any value other than 1 to 5 lands here, including 0 or values above 5, and
                    // shows all five prior weeks M5 to M1.
                    DvAttend.Columns["M5"].ReadOnly = true;
                    DvAttend.Columns["M5"].HeaderText = "-5";
                    DvAttend.Columns["M5"].Visible = true;
                    DvAttend.Columns["M5"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M5"].Width = 40;
                    DvAttend.Columns["M5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M4"].ReadOnly = true;
                    DvAttend.Columns["M4"].HeaderText = "-4";
                    DvAttend.Columns["M4"].Visible = true;
                    DvAttend.Columns["M4"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M4"].Width = 40;
                    DvAttend.Columns["M4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M3"].ReadOnly = true;
                    DvAttend.Columns["M3"].HeaderText = "-3";
                    DvAttend.Columns["M3"].Visible = true;
                    DvAttend.Columns["M3"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M3"].Width = 40;
                    DvAttend.Columns["M3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M2"].ReadOnly = true;
                    DvAttend.Columns["M2"].HeaderText = "-2";
                    DvAttend.Columns["M2"].Visible = true;
                    DvAttend.Columns["M2"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M2"].Width = 40;
                    DvAttend.Columns["M2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;

                    DvAttend.Columns["M1"].ReadOnly = true;
                    DvAttend.Columns["M1"].HeaderText = "-1";
                    DvAttend.Columns["M1"].Visible = true;
                    DvAttend.Columns["M1"].DisplayIndex = nDisplayIndex;
                    DvAttend.Columns["M1"].Width = 40;
                    DvAttend.Columns["M1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                    nDisplayIndex++;
                }

                // The current-week column is shaded light yellow to set it apart from the
                // read-only history.
                DvAttend.Columns["C1"].HeaderText = "금주";
                DvAttend.Columns["C1"].Visible = true;
                DvAttend.Columns["C1"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["C1"].Width = 40;
                DvAttend.Columns["C1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvAttend.Columns["C1"].DefaultCellStyle.BackColor = Color.LightYellow;
                nDisplayIndex++;
                
                DvAttend.Columns["R1"].HeaderText = "결석사유";
                DvAttend.Columns["R1"].Visible = true;
                DvAttend.Columns["R1"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["R1"].Width = 180;
                // Set explicitly editable so absence reasons can be typed directly into the grid.
                DvAttend.Columns["R1"].ReadOnly = false;
                nDisplayIndex++;

                DvAttend.Columns["HANDPHONE"].HeaderText = "핸드폰";
                DvAttend.Columns["HANDPHONE"].Visible = true;
                DvAttend.Columns["HANDPHONE"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["HANDPHONE"].Width = 85;
                nDisplayIndex++;

                DvAttend.Columns["TEL"].HeaderText = "집전화";
                DvAttend.Columns["TEL"].Visible = true;
                DvAttend.Columns["TEL"].DisplayIndex = nDisplayIndex;
                DvAttend.Columns["TEL"].Width = 85;
                nDisplayIndex++;

                // Sorting is disabled after the columns are arranged.
                DvAttend.SortDisable();

                DvAttend.ResumeLayout();
            }
            finally
            {
            }
        }
 

    }
}
