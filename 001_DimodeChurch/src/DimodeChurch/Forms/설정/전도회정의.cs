/*
 * Maintains a table of fellowship-group rules and applies them to the member table. On load, the
 * combo lists and checked lists are filled first and the rule grid second, because the grid reload
 * ticks list items by matching their text. Clicking a grid row copies it into the edit panel. From
 * there, the add, modify and delete buttons build SQL through SQLStringBuilder, run it through
 * DataAccess and reload the grid. Other buttons import group-name pairs for a year, turn ages into
 * birth-date ranges for one rule or for all rules, save the three member-category lists, and
 * rewrite G and G1 for every member from the rules in grid order.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// Screen for the fellowship group rules stored in TblNm.ZUNDODEF. Each rule has a number (u),
    /// two group names (g, g1), a birth-date range, an age range, a marital-status list and a
    /// gender, and btnAdjust_Click uses these rules to assign every member to a group.
    /// </summary>
    public class 전도회정의 : CaldalixBaseSDI
    {
        /// <summary>
        /// Read-only, full-row, single-selection grid that FillZundoDefInfo binds to the rule
        /// table. Modify, delete and the bulk apply read its cells by column name, so the grid is
        /// both the display and the source of the rule data they act on.
        /// </summary>
        IxveNix.Win.Controls.CaldalixDataGridView dvZundoDef;
        IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        /// <summary>
        /// Sex list filled by DefineLists.FillSexList. Add and modify refuse to save while it has
        /// no selection (SelectedIndex -1).
        /// </summary>
        IxveNix.Win.Controls.DimodeComboBox cboSex;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        IxveNix.Win.Controls.CaldalixTextBox txtG;
        IxveNix.Win.Controls.CaldalixLabel lbleZundo1;
        /// <summary>
        /// Rule number typed by the user. Only btnNew_Click writes it to the database.
        /// </summary>
        IxveNix.Win.Controls.CaldalixTextBox txtU;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        IxveNix.Win.Controls.CaldalixStatusStrip caldalixStatusStrip2;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel14;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// End birth date of the rule, held as a string in timeDateValue. An empty string means no
        /// date is set.
        /// </summary>
        IxveNix.Win.Controls.CaldalixTimePicker timeBirthYear2;
        /// <summary>
        /// Start birth date, in the same string form. 생일변환_Click fills it from the older age in
        /// txtAge2.
        /// </summary>
        IxveNix.Win.Controls.CaldalixTimePicker timeBirthYear1;
        IxveNix.Win.Controls.CaldalixLabel lbleZundo2;
        IxveNix.Win.Controls.CaldalixTextBox txtG1;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel7;
        IxveNix.Win.Controls.CaldalixLabel caldalixLabel8;
        /// <summary>
        /// Upper age bound. It gives the start birth date, because an older age means an earlier
        /// birth year.
        /// </summary>
        IxveNix.Win.Controls.CaldalixTextBox txtAge2;
        /// <summary>
        /// Lower age bound, which gives the end birth date. Both age boxes raise
        /// txtAge2_TextChanged.
        /// </summary>
        IxveNix.Win.Controls.CaldalixTextBox txtAge1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Period choice that narrows a single birth year. txtAge2_TextChanged shows or hides it,
        /// and 생일변환_Click reads it through its Text.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboBirthBungi;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel9;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        /// <summary>
        /// Checked list for the STATE3 column. Its ticked items, joined by its ", " separator, are
        /// saved as G_STATE3 and become an IN condition in btnAdjust_Click.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState2;
        /// <summary>
        /// Checked list for the STATE1 column, saved as G_STATE1 and used in the same way.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState1;
        /// <summary>
        /// Checked list for the STATE column, saved as G_STATE and used in the same way.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckedComboBox cboState;
        /// <summary>
        /// Runs cmdConvertAll_Click, which rewrites the dates of all rules from their stored ages.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixFlatButton cmdConvertAll;
        private IxveNix.Win.Controls.CaldalixFlatButton btnSearch;
        private IxveNix.Win.Controls.CaldalixFlatButton btnAdjust;
        private IxveNix.Win.Controls.CaldalixFlatButton btnClose;
        private IxveNix.Win.Controls.CaldalixFlatButton btnDelete;
        private IxveNix.Win.Controls.CaldalixFlatButton btnModify;
        private IxveNix.Win.Controls.CaldalixFlatButton btnNew;
        private IxveNix.Win.Controls.CaldalixFlatButton caldalixButton1;
        /// <summary>
        /// Runs 생일변환_Click, which fills the two date pickers for the rule being edited.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixFlatButton cmdConvert;
        /// <summary>
        /// Marital-status checked list. Its Text is saved as the rule's RELINLAW and is later
        /// turned into an IN condition on the member's RELINLAW column.
        /// </summary>
        IxveNix.Win.Controls.DimodeCheckedComboBox cboRELINLAW;
        /// <summary>
        /// Only builds the controls and wires their events. No data is read until the Load event.
        /// </summary>
        public 전도회정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads, with its steps in a fixed order: install check, lists, grid,
        /// pickers, labels. Any exception in them is shown through DisplayError.
        /// </summary>
        private void 전도회정의_Load(object sender, EventArgs e)
        {
            try
            {
                // If _blExit is set after this check, the form closes before any list or grid is
                // filled.
                CheckInstallPassword();

                if (_blExit)
                {
                    Close();
                    return;
                }

                SetMdiform();

                FillComboBox();

                // Binds the grid, then ticks the three member-category lists and the
                // marital-status list from the saved settings.
                FillZundoDefInfo();

                // Both pickers start empty so that the add and modify checks reject a rule until
                // both dates are chosen.
                timeBirthYear1.timeDateValue = string.Empty;
                timeBirthYear2.timeDateValue = string.Empty;

                /* 특화작업 */
                this.Name = StDf.TG + "정의";
                // The form name and both name labels take the StDf.TG prefix, and the grid headers
                // in FillZundoDefInfo use the same prefix.
                lbleZundo1.Text = StDf.TG + "1";
                lbleZundo2.Text = StDf.TG + "2";
            }
            catch (Exception f)
            {
                // A failure in FillComboBox or FillZundoDefInfo happens before the rename above,
                // so DisplayError then receives the designer name 전도회정의.
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {

            }
        }

        private void SetMdiform()
        {
            try
            {
            }
            finally
            {

            }
        }

        /// <summary>
        /// All combo lists must be filled before FillZundoDefInfo runs, because it ticks items by
        /// matching their text.
        /// </summary>
        private void FillComboBox()
        {
            // There is no catch here. An exception from any filler reaches the catch in
            // 전도회정의_Load, and the lists after it stay unfilled.
            try
            {
                // Each list is filled in place through ref. FillZundoDefInfo and FillPanelInfo
                // match saved text against the item texts loaded here, so a changed item text
                // stops that item from being ticked or selected.
                DefineLists.FillSexList(ref cboSex);
                DefineLists.FillNewRelinLawList(ref cboRELINLAW); // 결혼관계 콤보박스 생성
                DefineLists.FillBungi(ref cboBirthBungi);
                DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE); //구간 현재상태
                DefineLists.FillState1New(ref cboState1, TblNm.STATE);   // 구간 생단 1
                DefineLists.FillDefineItemLv1List(ref cboState2, TblNm.STATE3); //구간 생단 3
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reloads the rule grid in ascending u order and re-ticks the checked lists from the saved
        /// comma-separated settings. It runs after every add, modify, import and bulk conversion.
        /// </summary>
        private void FillZundoDefInfo()
        {

            // As in FillComboBox, failures are not caught here, so each caller's catch handles
            // them. cmdConvertAll_Click only writes them to the console.
            try
            {
                ArrayList _ArrayList = new ArrayList();
                // These nine columns, the nine header labels and the nine widths below are matched
                // by position. Adding or removing a column means changing all three arrays
                // together.
                _ArrayList.AddRange(new Object[] { "U", "g", "g1", "birthyear1", "birthyear2", "age1", "age2", "RELINLAW", "gender" });

                ArrayList _ArrayList2 = new ArrayList();
                // Sorting on u in ascending order sets the grid order, and btnAdjust_Click queues
                // its statements in that order.
                _ArrayList2.Add(new DictionaryEntry("u", "ASC"));
                String query = DimodeUtils.SQLStringBuilder.GetSelectClause(_ArrayList, TblNm.ZUNDODEF,null,0, _ArrayList2);
                DataSet ds = DataAccess.GetDataSet(query);
                // If no table comes back, the method returns before the grid is bound or any list
                // item is ticked.
                if (ds.Tables.Count == 0) return;
                // Setting DataSource replaces the previous table, so btnModify_Click and
                // btnDelete_Click read the current row index before the reload and set the current
                // cell again after it.
                dvZundoDef.DataSource = ds.Tables[0];
                // The two name headers carry the StDf.TG prefix, matching the panel labels set at
                // load. Environment.NewLine splits the date and age headers onto two lines, which
                // the AutoSize header height allows.
                dvZundoDef.ColumnsLabelText(new String[] { "번호", StDf.TG + "명1", StDf.TG + "명2", "시작" + Environment.NewLine + "생년월일", "끝" + Environment.NewLine + "생년월일", "시작" + Environment.NewLine + "나이", "끝" + Environment.NewLine + "나이", "결혼구분", "성별" });
                dvZundoDef.ColumnsSize(new int[] { 40, 120, 120, 90, 90, 40, 40, 60, 40 });

                //구간
                string[] sStateList = StDf.G_STATE.Split(',');
                // The checked lists save their Text with ", " between items. A saved "A, B"
                // therefore splits into "A" and " B", and the Trim in the loops below turns " B"
                // back into "B" before comparing.
                string[] sStateList1 = StDf.G_STATE1.Split(',');
                string[] sStateList3 = StDf.G_STATE3.Split(',');

                // Each saved value is trimmed and compared with the item text. A saved value with
                // no matching item is ignored, and an item that is already ticked stays ticked.
                string[] sRelinLawList = TblNm.RELINLAW.Split(',');

                // Ticks marital-status items from the comma-separated TblNm.RELINLAW value, using
                // the same trim-and-match rule as the three state lists.
                foreach (string value in sRelinLawList)
                {
                    // The break stops at the first item with matching text, so if two items share
                    // a text, only the first is ticked.
                    for (int i = 0; i < cboRELINLAW.Items.Count; i++)
                    {
                        if (value.Trim() == cboRELINLAW.Items[i].ToString())
                        {
                            cboRELINLAW.SetItemChecked(i, true);
                            break;
                        }
                    }
                }

                // Same matching for the STATE list, fed from StDf.G_STATE.
                foreach (string value in sStateList)
                {
                    for (int i = 0; i < cboState.Items.Count; i++)
                        if (value.Trim() == cboState.Items[i].ToString())
                        {
                            cboState.SetItemChecked(i, true);
                            break;
                        }
                }

                // Same matching for the STATE1 list, fed from StDf.G_STATE1.
                foreach (string value in sStateList1)
                {
                    for (int i = 0; i < cboState1.Items.Count; i++)
                        if (value.Trim() == cboState1.Items[i].ToString())
                        {
                            cboState1.SetItemChecked(i, true);
                            break;
                        }
                }
                // The third list, cboState2, is fed from StDf.G_STATE3, matching the STATE3 column
                // it filters in btnAdjust_Click.
                foreach (string value in sStateList3)
                {
                    for (int i = 0; i < cboState2.Items.Count; i++)
                        if (value.Trim() == cboState2.Items[i].ToString())
                        {
                            cboState2.SetItemChecked(i, true);
                            break;
                        }
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clicking a header also raises this event, but the panel is only filled when a current
        /// row exists.
        /// </summary>
        private void dvZundoDef_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dvZundoDef.CurrentRow == null) return;
                // A click on any cell of the row reloads the whole panel from that row.
                FillPanelInfo();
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
        /// Copies the current grid row into the edit panel. The cells are read by column name, so
        /// they must match the select list in FillZundoDefInfo.
        /// </summary>
        private void FillPanelInfo()
        {
            // There is no catch here. An exception, such as one from a missing column name, goes
            // to the caller's handler.
            try
            {
                /* 전도회 설정 정보 그리기 */
                cboSex.SelectedIndex = -1;
                // Sex and marital status are cleared first. If the stored text matches no item,
                // the box then stays empty instead of showing the previous row's value.
                cboSex.Text = String.Empty;
                cboRELINLAW.SelectedIndex = -1;
                cboRELINLAW.Text = string.Empty;
                // A NULL cell holds DBNull.Value, whose ToString is an empty string. NULL columns
                // therefore appear as empty fields instead of throwing.
                txtU.Text = dvZundoDef.CurrentRow.Cells["u"].Value.ToString();
                txtG.Text = dvZundoDef.CurrentRow.Cells["g"].Value.ToString();
                txtG1.Text = dvZundoDef.CurrentRow.Cells["g1"].Value.ToString();
                // An empty stored date, as btnSearch_Click writes, leaves the picker empty, and
                // add or modify then ask for the date before saving.
                timeBirthYear1.timeDateValue = dvZundoDef.CurrentRow.Cells["birthyear1"].Value.ToString();
                timeBirthYear2.timeDateValue = dvZundoDef.CurrentRow.Cells["birthyear2"].Value.ToString();
                // Setting the two age boxes raises txtAge2_TextChanged, so the period box ends up
                // matching the stored pair. For example, two stored 0 values count as equal and
                // show it.
                txtAge1.Text = dvZundoDef.CurrentRow.Cells["age1"].Value.ToString();
                txtAge2.Text = dvZundoDef.CurrentRow.Cells["age2"].Value.ToString();
                cboSex.Text = dvZundoDef.CurrentRow.Cells["gender"].Value.ToString();
                cboRELINLAW.Text = dvZundoDef.CurrentRow.Cells["RELINLAW"].Value.ToString(); // 결혼관계

            }
            finally
            {

            }
        }

        /// <summary>
        /// Inserts a new rule using the number typed in txtU as its u.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty number returns without any message.
                if (txtU.Text.Equals("")) return;
                // Only the first name is required. An empty txtG1 is saved as an empty G1.
                if (txtG.Text.Equals(""))
                {
                    InformationMessage(StDf.TG + " 이름을 써주세요.");
                    return;
                }

                // The two dates are not compared with each other. The hint in label1 asks for the
                // earlier date first, and a reversed pair makes the BETWEEN in btnAdjust_Click
                // match no birth date.
                if (timeBirthYear1.timeDateValue.Equals(String.Empty))
                {
                    InformationMessage("출생년월일1을 써주세요.");
                    return;
                }

                if (timeBirthYear2.timeDateValue.Equals(String.Empty))
                {
                    InformationMessage("출생년월일2을 써주세요.");
                    return;
                }

                // Sex is required but marital status is not. An empty cboRELINLAW saves an empty
                // RELINLAW, which btnAdjust_Click treats as any status.
                if (cboSex.SelectedIndex == -1)
                {
                    InformationMessage("성별을 선택해주세요.");
                    return;
                }

                ArrayList _ArrayList = new ArrayList();

                // u is added as the typed text, with no numeric check before the insert.
                _ArrayList.Add(new DictionaryEntry("u", txtU.Text));
                _ArrayList.Add(new DictionaryEntry("g", txtG.Text));
                _ArrayList.Add(new DictionaryEntry("g1", txtG1.Text));

                //시작 생년월일
                _ArrayList.Add(new DictionaryEntry("birthyear1", timeBirthYear1.timeDateValue));

                //끝 생년월일
                _ArrayList.Add(new DictionaryEntry("birthyear2", timeBirthYear2.timeDateValue));

                // A blank age is stored as 0. cmdConvertAll_Click skips rows where either age is
                // 0.
                if (txtAge1.Text.Equals(""))
                {
                    _ArrayList.Add(new DictionaryEntry("age1", 0));
                }
                else
                {
                    _ArrayList.Add(new DictionaryEntry("age1", txtAge1.Text));
                }

                if (txtAge2.Text.Equals(""))
                {
                    _ArrayList.Add(new DictionaryEntry("age2", 0));
                }
                else
                {
                    _ArrayList.Add(new DictionaryEntry("age2", txtAge2.Text));
                }
                // Gender is stored from the selected item's value, but FillPanelInfo puts the
                // stored gender back through the box's Text.
                _ArrayList.Add(new DictionaryEntry("gender", cboSex.SelectedItemValue));
                _ArrayList.Add(new DictionaryEntry("RELINLAW", cboRELINLAW.Text)); //결혼 구분

                // GetInsertClause turns the ordered name/value pairs into one INSERT for the rule
                // table.
                String query = DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.ZUNDODEF, _ArrayList);

                // u is written explicitly, so identity insert is switched on just for this
                // statement and switched off right after it.
                query = "SET IDENTITY_INSERT [G_DEF] ON " + query + " SET IDENTITY_INSERT [G_DEF] OFF";

                // Execute receives the form name and the clicked button's caption along with the
                // SQL. The cast holds because only btnNew is wired to this handler.
                Int32 i = DataAccess.Execute(query, this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text);
                // If no row is affected, an exception is raised and DisplayError shows it. The
                // grid is not reloaded in that case.
                if (i == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The grid is reloaded, but no row is selected again, unlike after modify or
                // delete.
                FillZundoDefInfo();
                lblStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// Saves the current text of the three checked lists, as ", "-separated values. The UPDATE
        /// has no WHERE clause, so every row of TblNm.DEFNAME gets the same three values.
        /// </summary>
        private void caldalixButton1_Click(object sender, EventArgs e)
        {
            // i steps through the three parameter slots in the order they are created.
            int i = 0;
            SqlParameter[] sqlParamArr = new SqlParameter[3];

            // Each value is sent as NVarChar(200). For such a parameter ADO.NET sends at most Size
            // characters, so a longer text of ticked items is cut at 200.
            sqlParamArr[i] = new SqlParameter("@G_STATE", SqlDbType.NVarChar, 200);
            // cboState maps to G_STATE, cboState1 to G_STATE1 and cboState2 to G_STATE3, the same
            // pairing FillZundoDefInfo uses when it ticks the lists.
            sqlParamArr[i].Value = cboState.Text;
            i++;

            sqlParamArr[i] = new SqlParameter("@G_STATE1", SqlDbType.NVarChar, 200);
            sqlParamArr[i].Value = cboState1.Text;
            i++;

            sqlParamArr[i] = new SqlParameter("@G_STATE3", SqlDbType.NVarChar, 200);
            sqlParamArr[i].Value = cboState2.Text;
            i++;

            StringBuilder query = new StringBuilder();

            query.AppendLine(" UPDATE " + TblNm.DEFNAME);
            query.AppendLine(" SET G_STATE=@G_STATE,G_STATE1=@G_STATE1,G_STATE3=@G_STATE3");

            // Unlike the other handlers, this one has no try/catch, so an error from Execute does
            // not go through DisplayError. The message below is shown whatever count is returned.
            Int32 i2 = DataAccess.Execute(query.ToString(), sqlParamArr, this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text, "-1", "없음");

            InformationMessage("저장하였습니다.");
        }

        /// <summary>
        /// Updates the rule in the selected grid row. u is not in the SET list, so editing txtU
        /// never renumbers a rule.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows, so nothing can be modified then.
                if (dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                // An empty number returns without any message, as in btnNew_Click.
                if (txtU.Text.Length == 0) return;
                if (txtG.Text.Length == 0)
                {
                    InformationMessage(StDf.TG + " 이름을 써주세요.");
                    return;
                }

                if (timeBirthYear1.timeDateValue.Equals(String.Empty))
                {
                    InformationMessage("출생년월일1을 써주세요.");
                    return;
                }

                if (timeBirthYear2.timeDateValue.Equals(String.Empty))
                {
                    InformationMessage("출생년월일2을 써주세요.");
                    return;
                }

                if (cboSex.SelectedIndex == -1)
                {
                    InformationMessage("성별을 선택해주세요.");
                    return;
                }

                // The SET list matches the one in btnNew_Click without u, and uses the same rule
                // of saving a blank age as 0.
                ArrayList _ArrayList = new ArrayList();
                _ArrayList.Add(new DictionaryEntry("g", txtG.Text));
                _ArrayList.Add(new DictionaryEntry("g1", txtG1.Text));

                //시작 생년월일
                _ArrayList.Add(new DictionaryEntry("birthyear1", timeBirthYear1.timeDateValue));

                //끝 생년월일
                _ArrayList.Add(new DictionaryEntry("birthyear2", timeBirthYear2.timeDateValue));

                if (txtAge1.Text.Equals(""))
                {
                    _ArrayList.Add(new DictionaryEntry("age1", 0));
                }
                else
                {
                    _ArrayList.Add(new DictionaryEntry("age1", txtAge1.Text));
                }

                if (txtAge2.Text.Equals(""))
                {
                    _ArrayList.Add(new DictionaryEntry("age2", 0));
                }
                else
                {
                    _ArrayList.Add(new DictionaryEntry("age2", txtAge2.Text));
                }
                _ArrayList.Add(new DictionaryEntry("gender", cboSex.SelectedItemValue));
                _ArrayList.Add(new DictionaryEntry("RELINLAW", cboRELINLAW.Text)); //결혼 구분

                ArrayList _ArrayList2 = new ArrayList();
                // The row key comes from the grid's U cell, not from txtU. The panel can therefore
                // hold a different number than the row that gets updated.
                _ArrayList2.Add(new DictionaryEntry("U", dvZundoDef.CurrentRow.Cells["U"].Value.ToString()));


                // GetUpdateClause takes the SET pairs and the key pairs separately, with
                // _ArrayList2 supplying the row key.
                String query = DimodeUtils.SQLStringBuilder.GetUpdateClause(TblNm.ZUNDODEF, _ArrayList, _ArrayList2);

                Int32 i = DataAccess.Execute(query, this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text);
                // A zero count, for example when the row no longer exists, raises the message
                // through the catch, and the grid is not reloaded.
                if (i == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // After the reload, the selection goes back to the same index. This relies on the
                // modify leaving the row count and order unchanged.
                Int32 rowNumber = dvZundoDef.CurrentRow.Index;
                FillZundoDefInfo();
                dvZundoDef.CurrentCell = dvZundoDef.Rows[rowNumber].Cells[0];
                lblStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// Deletes the rule in the selected grid row after the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dvZundoDef.CurrentRow == null)
                {
                    InformationMessage("선택해주세요.");
                    return;
                }
                // Any answer other than OK leaves the rule in place.
                DialogResult dr = ConfirmMessage("정말 삭제시겠습니까?");
                if (dr != DialogResult.OK) return;

                ArrayList _ArrayList = new ArrayList();
                // The key is the U cell of the selected row, not txtU.
                _ArrayList.Add(new DictionaryEntry("U", dvZundoDef.CurrentRow.Cells["U"].Value.ToString()));

                // Only the rule row is deleted. Members already given this rule's G and G1 keep
                // them until btnAdjust_Click runs again.
                String query = DimodeUtils.SQLStringBuilder.GetDeleteClause(TblNm.ZUNDODEF, _ArrayList);
                Int32 i = DataAccess.Execute(query, this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text);
                if (i == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // After the reload, the row above the deleted one is selected. For example,
                // deleting index 3 selects index 2, and deleting index 0 selects the new first
                // row. If the grid is empty, nothing is selected.
                Int32 rowNumber = dvZundoDef.CurrentRow.Index;
                FillZundoDefInfo();
                if (rowNumber == 0) rowNumber++;
                if (dvZundoDef.Rows.Count != 0) dvZundoDef.CurrentCell = dvZundoDef.Rows[rowNumber - 1].Cells[0];
                lblStatus.Text = "자료 처리가 완료되었습니다.";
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
        /// Doubles every single quote so the value stays inside one quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Passing null throws, but every caller passes a ToString result.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Reassigns all members to groups in one step. First every member's G and G1 are blanked,
        /// then one UPDATE per grid rule is queued and all of them are sent together.
        /// </summary>
        private void btnAdjust_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt uses the StDf.TG prefix, so it names the same group term as the grid
                // headers.
                DialogResult dr = ConfirmMessage("입력하신 조건으로 " + StDf.TG + "를 재편성하시겠습니까?");
                if (dr != DialogResult.OK) return;

                //먼저 EMPTY값으로
                StringBuilder MyQuery = new StringBuilder();
                // This blanking runs as its own Execute before the queued statements. If building
                // or running the later statements fails, members stay blank. Members that no rule
                // matches also end up blank.
                MyQuery.AppendLine(" UPDATE " + TblNm.PTABLE);
                MyQuery.AppendLine(" SET G = '', G1 = '' ");

                Int32 i = DataAccess.Execute(MyQuery.ToString(), this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text);

                // Statements are queued in grid order, which is ascending u. When ranges overlap,
                // one member is matched by more than one statement.
                ArrayList _ArrayList = new ArrayList();
                // Rules are read straight from the grid, so unsaved panel edits take no part. What
                // FillZundoDefInfo last loaded is what gets applied.
                foreach (DataGridViewRow dgvr in dvZundoDef.Rows)
                {
                    DateTime dtime = new DateTime();

                    // Both dates must parse, otherwise the rule is skipped. Rules imported by
                    // btnSearch_Click have empty dates, so they assign nobody until their dates
                    // are filled in. dtime is only used for the parse test.
                    if (DateTime.TryParse(dgvr.Cells["birthyear1"].Value.ToString(), out dtime)
                        && DateTime.TryParse(dgvr.Cells["birthyear2"].Value.ToString(), out dtime))
                    {
                        // The "landerel" environment filters with StDf.CMEMBERSQL and a fixed
                        // exclusion on CVNAME and state. Every other environment filters with the
                        // three checked lists.
                        if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            MyQuery = new StringBuilder();
                            MyQuery.AppendLine(" UPDATE " + TblNm.PTABLE);
                            // Group names and dates are placed in the SQL as quoted literals, and
                            // each passes through EscapeSql first.
                            MyQuery.AppendLine(" SET G = '" + EscapeSql(dgvr.Cells["g"].Value.ToString()) + "'");
                            MyQuery.AppendLine(" ,G1 = '" + EscapeSql(dgvr.Cells["g1"].Value.ToString()) + "'");
                            // UPDATE … FROM on the same table lets the WHERE below filter on the
                            // member's own columns.
                            MyQuery.AppendLine(" FROM " + TblNm.PTABLE);
                            // BETWEEN includes both ends and compares BIRTH with the rule's date
                            // strings exactly as they are stored.
                            MyQuery.AppendLine(" WHERE BIRTH BETWEEN '" + EscapeSql(dgvr.Cells["birthyear1"].Value.ToString())
                                + "' AND '" + EscapeSql(dgvr.Cells["birthyear2"].Value.ToString()) + "'");

                            // An empty marital-status list or an empty gender means that condition
                            // is left out, so the rule matches every value of it.
                            if (!dgvr.Cells["RELINLAW"].Value.ToString().Trim().Equals("") )
                            {
                                // GetInConditionName builds the RELINLAW test from the rule's
                                // stored comma-separated text, which came from cboRELINLAW when
                                // the rule was saved.
                                string query2 = DimodeUtils.SQLStringBuilder.GetInConditionName("RELINLAW", dgvr.Cells["RELINLAW"].Value.ToString(), false);
                                MyQuery.AppendLine(" AND " + query2 ?? "");
                            }

                            if (!dgvr.Cells["GENDER"].Value.ToString().Trim().Equals(string.Empty))
                            {
                                // ISNULL turns a NULL SEX into ''. This condition is added only
                                // for a rule gender with non-space text, so members with no sex
                                // recorded never match a gendered rule.
                                MyQuery.AppendLine(" AND ISNULL(SEX,'') = '" + EscapeSql(dgvr.Cells["GENDER"].Value.ToString()) + "' ");
                            }

                            // An empty CMEMBERSQL adds no condition here.
                            if (!StDf.CMEMBERSQL.Equals(string.Empty))
                            {
                                //교인중 구분 조건추가
                                MyQuery.AppendLine(" AND " + StDf.CMEMBERSQL);
                            }

                            // Members whose CVNAME ends in 목사 or 도사, or is 선교사, 교역자 or 사모, and
                            // members whose state is 교회학교, are never reassigned in this branch.
                            // They keep the blank G and G1 set above.
                            MyQuery.AppendLine(" AND ISNULL(CVNAME,'') NOT LIKE '%목사' AND ISNULL(CVNAME,'')  NOT LIKE '%도사' AND ISNULL(CVNAME,'')  NOT IN ('선교사','교역자','사모') AND [state] != '교회학교' ");

                            // The statement is only queued here. Nothing runs until
                            // ExecuteMultiple below.
                            _ArrayList.Add(MyQuery.ToString());
                        }
                        else
                        {
                            MyQuery = new StringBuilder();
                            MyQuery.AppendLine(" UPDATE " + TblNm.PTABLE);
                            MyQuery.AppendLine(" SET G = '" + EscapeSql(dgvr.Cells["g"].Value.ToString()) + "'");
                            MyQuery.AppendLine(" ,G1 = '" + EscapeSql(dgvr.Cells["g1"].Value.ToString()) + "'");
                            MyQuery.AppendLine(" FROM " + TblNm.PTABLE);
                            MyQuery.AppendLine(" WHERE BIRTH BETWEEN '" + EscapeSql(dgvr.Cells["birthyear1"].Value.ToString())
                                + "' AND '" + EscapeSql(dgvr.Cells["birthyear2"].Value.ToString()) + "'");

                            if (!dgvr.Cells["RELINLAW"].Value.ToString().Trim().Equals(""))
                            {
                                string query2 = DimodeUtils.SQLStringBuilder.GetInConditionName("RELINLAW", dgvr.Cells["RELINLAW"].Value.ToString(), false);
                                MyQuery.AppendLine(" AND " + query2 ?? "");
                            }

                            if (!dgvr.Cells["GENDER"].Value.ToString().Trim().Equals(string.Empty))
                            {
                                MyQuery.AppendLine(" AND ISNULL(SEX,'') = '" + EscapeSql(dgvr.Cells["GENDER"].Value.ToString()) + "' ");
                            }

                            // These conditions use what is ticked in the lists at click time, not
                            // the values last saved with caldalixButton1. An empty list adds no
                            // condition.
                            string stateCondition = DimodeUtils.SQLStringBuilder.GetInConditionName("STATE", cboState.Text, false);
                            if (!stateCondition.Trim().Equals(string.Empty))
                            {
                                MyQuery.AppendLine(" AND " + stateCondition);
                            }

                            string state1Condition = DimodeUtils.SQLStringBuilder.GetInConditionName("STATE1", cboState1.Text, false);
                            if (!state1Condition.Trim().Equals(string.Empty))
                            {
                                MyQuery.AppendLine(" AND " + state1Condition);
                            }

                            string state3Condition = DimodeUtils.SQLStringBuilder.GetInConditionName("STATE3", cboState2.Text, false);
                            if (!state3Condition.Trim().Equals(string.Empty))
                            {
                                MyQuery.AppendLine(" AND " + state3Condition);
                            }

                            _ArrayList.Add(MyQuery.ToString());

                            // Each queued statement is also written to the console, which only
                            // this branch does.
                            System.Console.WriteLine("queryString.ToString() : " + MyQuery.ToString());
                        }
                    }
                }

                // Only the statements built for rules with parseable dates are in the list. If no
                // rule qualifies, only the blanking above has taken effect.
                Int32 i2 = DataAccess.ExecuteMultiple(_ArrayList, this.Name, ((IxveNix.Win.Controls.CaldalixFlatButton)sender).Text);

                // The status is set once ExecuteMultiple returns without throwing.
                lblStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception f)
            {
                DisplayError(this.Name, f.Message, f);
            }
            finally
            {

            }
        }

        private void 전도회정의_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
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
        /// Moves focus on to the next field after each date is picked.
        /// </summary>
        private void timeBirthYear1_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = timeBirthYear2;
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
        /// After the end date, focus moves to the sex list, following the panel's top-to-bottom
        /// order.
        /// </summary>
        private void timeBirthYear2_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = cboSex;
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
        /// Imports group name pairs (SECTION1, SECTION2) for one chosen year as new rules. A pair
        /// that already exists in G_DEF with the same G and G1 is left untouched, so running the
        /// import again adds only the missing pairs.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Confirmation comes before the year dialog, so cancelling either one stops the
                // import before any query runs.
                DialogResult dr = ConfirmMessage("정말 코드 설정 테이블에서 불러오시겠습니까?");
                if (dr != DialogResult.OK) return;

                string Year = string.Empty;

                // 연도선택 is shown modally. Only Cancel stops here, and any other result goes on to
                // read the year.
                공통.연도선택 관리 = new 공통.연도선택();
                관리.Text = "가져올 연도를 선택해주세요. ^^";
                if (관리.ShowDialog() == DialogResult.Cancel) return;

                Year = 관리.GetYear();

                // An empty year returns before any query is run.
                if (Year == string.Empty) return;

                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT SECTION1, SECTION2 ");
                query.AppendLine(" FROM " + TblNm.GROUP1);
                // The chosen year is placed in the SQL as a quoted literal after EscapeSql.
                query.AppendLine(" WHERE [YEAR] = '" + EscapeSql(Year) + "' ");

                // Only IDs from StDf.TGCODEFROM to StDf.TGCODETO inclusive are read, in ID order.
                // Both bounds are inserted into the SQL as they are.
                query.AppendLine(" AND ID BETWEEN " + StDf.TGCODEFROM);
                query.AppendLine(" AND " + StDf.TGCODETO);

                query.AppendLine(" ORDER BY ID ");


                ArrayList _ArrayList = new ArrayList();
                System.Data.DataSet ds = DataAccess.GetDataSet(query.ToString());

                // Pairs are handled one at a time in ID order: a lookup, then an insert if the
                // pair is missing, each in its own call.
                foreach (System.Data.DataRow dr2 in ds.Tables[0].Rows)
                {
                    // Both the pair list and the query builder are recreated for each row, so
                    // conditions from the previous pair do not carry over.
                    _ArrayList = new ArrayList();
                    query = new StringBuilder();
                    _ArrayList.Add(new DictionaryEntry("G", dr2["SECTION1"].ToString()));
                    _ArrayList.Add(new DictionaryEntry("G1", dr2["SECTION2"].ToString()));

                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + TblNm.G_DEF);
                    // GetWhere turns the G and G1 pairs into the WHERE clause for the lookup.
                    query.AppendLine(SQLStringBuilder.GetWhere(_ArrayList));

                    DataSet ds2 = DataAccess.GetDataSet(query.ToString());

                    // Existing pairs are skipped. Only pairs without a match fall through to the
                    // insert.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                    }
                    else
                    {
                        _ArrayList = new ArrayList();
                        // The maximum is read again before each insert, so each new rule gets its
                        // own number. For example, with a max u of 5, the first import gets 1005
                        // and the next gets 2005.
                        Int32 iStillNumber = GetMaxGDef() + 1000;

                        //순번
                        _ArrayList.Add(new DictionaryEntry("u", iStillNumber));

                        // Imported rules have empty dates, gender and marital status, and no age
                        // values are written. They assign nobody in btnAdjust_Click until they are
                        // edited.
                        _ArrayList.Add(new DictionaryEntry("g", dr2["SECTION1"].ToString()));
                        _ArrayList.Add(new DictionaryEntry("g1", dr2["SECTION2"].ToString()));

                        //시작 생년월일
                        _ArrayList.Add(new DictionaryEntry("birthyear1", ""));

                        //끝 생년월일
                        _ArrayList.Add(new DictionaryEntry("birthyear2", ""));

                        //성별
                        _ArrayList.Add(new DictionaryEntry("gender", ""));

                        _ArrayList.Add(new DictionaryEntry("RELINLAW", "")); //결혼 구분

                        String query2 = DimodeUtils.SQLStringBuilder.GetInsertClause(TblNm.ZUNDODEF, _ArrayList);

                        query2 = "SET IDENTITY_INSERT [G_DEF] ON " + query2 + " SET IDENTITY_INSERT [G_DEF] OFF";

                        // The label 코드불러오기 takes the place of a button caption in the Execute
                        // call.
                        Int32 i = DataAccess.Execute(query2, this.Name, "코드불러오기");
                    }
                }

                // The grid is reloaded once after all pairs, whether or not any insert happened.
                FillZundoDefInfo();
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
        /// Returns the largest u in G_DEF as Code.GetNumberFromDataBaseType2 reads it. There is no
        /// catch here, so a failure reaches the handler in btnSearch_Click.
        /// </summary>
        private Int32 GetMaxGDef()
        {
            Int32 iStillNumber = 1000;
            try
            {
                StringBuilder sb = new StringBuilder();

                // max(u) reads the largest rule number, and btnSearch_Click adds 1000 to it for
                // the next imported rule.
                sb.AppendLine(" SELECT max(u) ");
                sb.AppendLine(" FROM " + TblNm.G_DEF);

                iStillNumber = Code.GetNumberFromDataBaseType2(sb.ToString());
            }
            finally
            {

            }

            return iStillNumber;
        }



        /// <summary>
        /// KeyPreview is on, so Escape closes the form from any focused control.
        /// </summary>
        private void 전도회정의_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Escape is handled. Other keys are not marked handled, so they still reach
                // the focused control.
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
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
        /// Turns the age range into a birth-date range using birth year = server year + 1 − age.
        /// The older age (txtAge2) gives the start date and the younger age (txtAge1) gives the end
        /// date. For example, with server year 2024 and ages 50 ~ 55, the range is 1970-01-01 to
        /// 1975-12-31.
        /// </summary>
        private void 생일변환_Click(object sender, EventArgs e)
        {
            try
            {
                // The year comes from the server, so every client computes the same range.
                string Year = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear()).ToString();

                // The period box is only visible when both ages are equal (see
                // txtAge2_TextChanged). Its choice narrows that single birth year to a half,
                // quarter or month. For example, age 40 in 2024 with 1/4분기 gives 1985-01-01 to
                // 1985-03-31.
                if (cboBirthBungi.Visible)
                {
                    // A Text that matches none of the cases leaves both pickers unchanged.
                    switch (cboBirthBungi.Text)
                    {
                        case "전체":
                            // With equal ages, 전체 gives the full year. For example, age 40 in 2024
                            // gives 1985-01-01 to 1985-12-31, the same result as the branch used
                            // when the box is hidden.
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-01-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-12-31";
                            break;
                        case "전반부":
                            // 전반부 ends at 06-30 and 후반부 starts at 07-01, so the two halves meet
                            // without a gap.
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-01-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-06-30";
                            break;
                        case "후반부":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-07-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-12-31";
                            break;
                        case "1/4분기":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-01-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-03-31";
                            break;
                        case "2/4분기":
                            // The quarters use the fixed last days 03-31, 06-30, 09-30 and 12-31.
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-04-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-06-30";
                            break;
                        case "3/4분기":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-07-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-09-30";
                            break;
                        case "4/4분기":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-10-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-12-31";
                            break;
                        case "1월":
                            // Month cases start on day 01 and use the month's fixed last day,
                            // except February.
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-01-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-01-31";
                            break;
                        case "2월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-02-01";
                            // February's last day comes from DateTime.DaysInMonth for the computed
                            // year. Age 40 in 2024 gives 1985 and 28, while age 37 in 2024 gives
                            // 1988, a leap year, and 29.
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-02-" + DateTime.DaysInMonth(Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text), 2);
                            break;
                        case "3월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-03-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-03-31";
                            break;
                        case "4월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-04-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-04-30";
                            break;
                        case "5월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-05-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-05-31";
                            break;
                        case "6월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-06-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-06-30";
                            break;
                        case "7월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-07-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-07-31";
                            break;
                        case "8월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-08-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-08-31";
                            break;
                        case "9월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-09-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-09-30";
                            break;
                        case "10월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-10-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-10-31";
                            break;
                        case "11월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-11-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-11-30";
                            break;
                        case "12월":
                            timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-12-01";
                            timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-12-31";
                            break;

                    }
                }
                else
                {
                    // Each bound is set only when its age is filled in, and the other date is left
                    // as it was. Non-numeric text throws FormatException, which DisplayError
                    // shows.
                    if (!txtAge2.Text.Equals(String.Empty)) timeBirthYear1.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge2.Text)) + "-01-01";
                    if (!txtAge1.Text.Equals(String.Empty)) timeBirthYear2.timeDateValue = (Convert.ToInt32(Year) + 1 - Convert.ToInt32(txtAge1.Text)) + "-12-31";
                }

            }
            catch (Exception f)
            {
                // Name is the same property as the this.Name used by the other handlers.
                DisplayError(Name, f.Message, f);
            }

        }

        /// <summary>
        /// Rewrites the birth dates of every rule from its stored ages, using the same birth year =
        /// year + 1 − age rule and always covering whole years. The year is taken from the database
        /// server's date.
        /// </summary>
        private void cmdConvertAll_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = ConfirmMessage("나이를 기준으로 생년월일을 변환하시겠습니까?");
                if (dr != DialogResult.OK) return;

                StringBuilder MyQuery = new StringBuilder();

                // Rows where either age is 0 keep their dates. Blank ages are saved as 0.
                MyQuery.AppendLine(" UPDATE g_def SET birthyear1 = CAST(YEAR(getdate()) + 1 - age2 as nvarchar(4))+'-01-01',birthyear2 = CAST(YEAR(getdate()) + 1 - age1 as nvarchar(4))+'-12-31' ");
                MyQuery.AppendLine(" WHERE AGE1 > 0 AND AGE2 > 0 ");

                Int32 i = DataAccess.Execute(MyQuery.ToString(), this.Name, "나이기준 생일변경");

                FillZundoDefInfo();
                // When rules remain, the first row is selected and copied into the panel, so the
                // panel shows the converted dates instead of the old ones.
                if (dvZundoDef.Rows.Count != 0)
                {
                    dvZundoDef.CurrentCell = dvZundoDef.Rows[0].Cells[0];
                    FillPanelInfo();
                }
            }
            catch (Exception f)
            {
                // A failure here is only written to the console, and no message is shown to the
                // user.
                System.Console.WriteLine(f.Message);
            }
        }

        private void 전도회정의_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // The manual target comes from Constants.Manual and is passed straight to
            // Process.Start. The CancelEventArgs is left as it is.
            Process.Start(IxveNix.Win.Constants.Manual.설정_전도회정의);
        }

        /// <summary>
        /// Handles TextChanged for both age boxes. The period box appears only when both ages are
        /// the same and not empty, and it is reset to 전체 each time it appears.
        /// </summary>
        private void txtAge2_TextChanged(object sender, EventArgs e)
        {
            // Example: with txtAge1 at 40, typing 4 in txtAge2 hides the box, and typing the 0
            // shows it again set to 전체, so a period picked earlier is lost.
            if (txtAge1.Text == string.Empty
                && txtAge2.Text == string.Empty)
            {
                cboBirthBungi.Visible = false;
            }
            else if (txtAge1.Text == txtAge2.Text)
            {
                cboBirthBungi.Visible = true;
                cboBirthBungi.Text = "전체";
            }
            else
                cboBirthBungi.Visible = false;
        }

        /// <summary>
        /// components is disposed only when disposing is true, and the base class then releases the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. It creates the controls, places the grid, buttons and lists in
        /// caldalixGroupBoxFill1 and the edit fields in caldalixGroupBox1, and wires the handlers
        /// used above. Both age boxes share txtAge2_TextChanged, cmdConvert calls 생일변환_Click, and
        /// KeyPreview lets the form see Escape first.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dvZundoDef = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.cmdConvert = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.cboBirthBungi = new IxveNix.Win.Controls.DimodeComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtAge2 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtAge1 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel8 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel7 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lbleZundo2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtG1 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.timeBirthYear2 = new IxveNix.Win.Controls.CaldalixTimePicker();
            this.timeBirthYear1 = new IxveNix.Win.Controls.CaldalixTimePicker();
            this.caldalixLabel14 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboSex = new IxveNix.Win.Controls.DimodeComboBox();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtG = new IxveNix.Win.Controls.CaldalixTextBox();
            this.lbleZundo1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtU = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixStatusStrip2 = new IxveNix.Win.Controls.CaldalixStatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.cboState2 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel9 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnAdjust = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnModify = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnNew = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.cmdConvertAll = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.btnSearch = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.caldalixButton1 = new IxveNix.Win.Controls.CaldalixFlatButton();
            this.cboRELINLAW = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.caldalixGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).BeginInit();
            this.caldalixGroupBox1.SuspendLayout();
            this.caldalixStatusStrip2.SuspendLayout();
            this.SuspendLayout();

            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixButton1);
            this.caldalixGroupBoxFill1.Controls.Add(this.cmdConvertAll);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnSearch);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnAdjust);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnDelete);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnModify);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnNew);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel9);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox1);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboState2);
            this.caldalixGroupBoxFill1.Controls.Add(this.dvZundoDef);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboState1);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboState);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(992, 730);

            this.dvZundoDef.AllowUserToAddRows = false;
            this.dvZundoDef.AllowUserToDeleteRows = false;
            this.dvZundoDef.AllowUserToResizeRows = false;
            this.dvZundoDef.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dvZundoDef.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvZundoDef.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvZundoDef.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvZundoDef.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvZundoDef.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvZundoDef.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvZundoDef.Location = new System.Drawing.Point(8, 20);
            this.dvZundoDef.Margin = new System.Windows.Forms.Padding(2);
            this.dvZundoDef.MultiSelect = false;
            this.dvZundoDef.Name = "dvZundoDef";
            this.dvZundoDef.ReadOnly = true;
            this.dvZundoDef.RowHeadersVisible = false;
            this.dvZundoDef.RowTemplate.Height = 23;
            this.dvZundoDef.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvZundoDef.Size = new System.Drawing.Size(690, 345);
            this.dvZundoDef.StandardTab = true;
            this.dvZundoDef.TabIndex = 5;
            this.dvZundoDef.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvZundoDef_CellClick);

            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.cboRELINLAW);
            this.caldalixGroupBox1.Controls.Add(this.cmdConvert);
            this.caldalixGroupBox1.Controls.Add(this.cboBirthBungi);
            this.caldalixGroupBox1.Controls.Add(this.label2);
            this.caldalixGroupBox1.Controls.Add(this.label1);
            this.caldalixGroupBox1.Controls.Add(this.txtAge2);
            this.caldalixGroupBox1.Controls.Add(this.txtAge1);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel8);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel7);
            this.caldalixGroupBox1.Controls.Add(this.lbleZundo2);
            this.caldalixGroupBox1.Controls.Add(this.txtG1);
            this.caldalixGroupBox1.Controls.Add(this.timeBirthYear2);
            this.caldalixGroupBox1.Controls.Add(this.timeBirthYear1);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel14);
            this.caldalixGroupBox1.Controls.Add(this.cboSex);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel5);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox1.Controls.Add(this.txtG);
            this.caldalixGroupBox1.Controls.Add(this.lbleZundo1);
            this.caldalixGroupBox1.Controls.Add(this.txtU);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(8, 370);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 1;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(690, 335);
            this.caldalixGroupBox1.TabIndex = 145;

            this.cmdConvert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.cmdConvert.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.New;
            this.cmdConvert.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmdConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdConvert.Font = new System.Drawing.Font("돋움", 9F);
            this.cmdConvert.ForeColor = System.Drawing.Color.Transparent;
            this.cmdConvert.Location = new System.Drawing.Point(273, 88);
            this.cmdConvert.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.cmdConvert.Name = "cmdConvert";
            this.cmdConvert.Size = new System.Drawing.Size(78, 26);
            this.cmdConvert.TabIndex = 273;
            this.cmdConvert.Text = "생일변환";
            this.cmdConvert.UseVisualStyleBackColor = false;
            this.cmdConvert.Click += new System.EventHandler(this.생일변환_Click);

            this.cboBirthBungi.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBirthBungi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBirthBungi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBirthBungi.FormattingEnabled = true;
            this.cboBirthBungi.Location = new System.Drawing.Point(356, 92);
            this.cboBirthBungi.Name = "cboBirthBungi";
            this.cboBirthBungi.Size = new System.Drawing.Size(100, 20);
            this.cboBirthBungi.TabIndex = 137;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(322, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 136;
            this.label2.Text = "끝 생년월일   : 1965-12-31";

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 159);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 72);
            this.label1.TabIndex = 135;
            this.label1.Text = "1. 나이는 작은 숫자부터 큰 숫자로 넣어야 합니다.\r\n 예) 50 ~ 55\r\n\r\n2. 시작생년월일과 끝 생년월일은\r\n 작은날짜부터 큰 날짜로 넣어야 합니다.\r\n 예) 시작생년월일 : 1960-01-01";

            this.txtAge2.BackColor = System.Drawing.SystemColors.Window;
            this.txtAge2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAge2.Location = new System.Drawing.Point(204, 90);
            this.txtAge2.Name = "txtAge2";
            this.txtAge2.Size = new System.Drawing.Size(65, 21);
            this.txtAge2.TabIndex = 4;
            this.txtAge2.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            this.txtAge2.TextChanged += new System.EventHandler(this.txtAge2_TextChanged);

            this.txtAge1.BackColor = System.Drawing.SystemColors.Window;
            this.txtAge1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAge1.Location = new System.Drawing.Point(111, 90);
            this.txtAge1.Name = "txtAge1";
            this.txtAge1.Size = new System.Drawing.Size(70, 21);
            this.txtAge1.TabIndex = 3;
            this.txtAge1.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;
            this.txtAge1.TextChanged += new System.EventHandler(this.txtAge2_TextChanged);

            this.caldalixLabel8.AutoSize = true;
            this.caldalixLabel8.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel8.Location = new System.Drawing.Point(184, 96);
            this.caldalixLabel8.Name = "caldalixLabel8";
            this.caldalixLabel8.Size = new System.Drawing.Size(14, 12);
            this.caldalixLabel8.TabIndex = 134;
            this.caldalixLabel8.Text = "~";
            this.caldalixLabel8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel8.UseCustomBorder = false;

            this.caldalixLabel7.AutoSize = true;
            this.caldalixLabel7.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel7.Location = new System.Drawing.Point(23, 96);
            this.caldalixLabel7.Name = "caldalixLabel7";
            this.caldalixLabel7.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel7.TabIndex = 133;
            this.caldalixLabel7.Text = "나이";
            this.caldalixLabel7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel7.UseCustomBorder = false;

            this.lbleZundo2.AutoSize = true;
            this.lbleZundo2.BackColor = System.Drawing.Color.Transparent;
            this.lbleZundo2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbleZundo2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbleZundo2.Location = new System.Drawing.Point(23, 70);
            this.lbleZundo2.Name = "lbleZundo2";
            this.lbleZundo2.Size = new System.Drawing.Size(59, 12);
            this.lbleZundo2.TabIndex = 130;
            this.lbleZundo2.Text = "전도회명2";
            this.lbleZundo2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbleZundo2.UseCustomBorder = false;

            this.txtG1.BackColor = System.Drawing.SystemColors.Window;
            this.txtG1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtG1.Location = new System.Drawing.Point(111, 66);
            this.txtG1.Name = "txtG1";
            this.txtG1.Size = new System.Drawing.Size(100, 21);
            this.txtG1.TabIndex = 2;
            this.txtG1.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;

            this.timeBirthYear2.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthYear2.Location = new System.Drawing.Point(111, 142);
            this.timeBirthYear2.Name = "timeBirthYear2";
            this.timeBirthYear2.Size = new System.Drawing.Size(68, 21);
            this.timeBirthYear2.TabIndex = 7;
            this.timeBirthYear2.timeDateValue = "";
            this.timeBirthYear2.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthYear2_userEventHandler_DateChanged);

            this.timeBirthYear1.BackColor = System.Drawing.Color.Transparent;
            this.timeBirthYear1.Location = new System.Drawing.Point(111, 117);
            this.timeBirthYear1.Name = "timeBirthYear1";
            this.timeBirthYear1.Size = new System.Drawing.Size(70, 21);
            this.timeBirthYear1.TabIndex = 6;
            this.timeBirthYear1.timeDateValue = "";
            this.timeBirthYear1.userEventHandler_DateChanged += new System.EventHandler(this.timeBirthYear1_userEventHandler_DateChanged);

            this.caldalixLabel14.AutoSize = true;
            this.caldalixLabel14.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel14.Location = new System.Drawing.Point(23, 196);
            this.caldalixLabel14.Name = "caldalixLabel14";
            this.caldalixLabel14.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel14.TabIndex = 128;
            this.caldalixLabel14.Text = "결혼관계";
            this.caldalixLabel14.UseCustomBorder = false;

            this.cboSex.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSex.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSex.FormattingEnabled = true;
            this.cboSex.Location = new System.Drawing.Point(111, 167);
            this.cboSex.Name = "cboSex";
            this.cboSex.Size = new System.Drawing.Size(100, 20);
            this.cboSex.TabIndex = 8;

            this.caldalixLabel5.AutoSize = true;
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel5.Location = new System.Drawing.Point(23, 171);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel5.TabIndex = 25;
            this.caldalixLabel5.Text = "성별";
            this.caldalixLabel5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel5.UseCustomBorder = false;

            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel4.Location = new System.Drawing.Point(23, 146);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(69, 12);
            this.caldalixLabel4.TabIndex = 22;
            this.caldalixLabel4.Text = "끝 생년월일";
            this.caldalixLabel4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel4.UseCustomBorder = false;

            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel3.Location = new System.Drawing.Point(23, 121);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(81, 12);
            this.caldalixLabel3.TabIndex = 21;
            this.caldalixLabel3.Text = "시작 생년월일";
            this.caldalixLabel3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel3.UseCustomBorder = false;

            this.txtG.BackColor = System.Drawing.SystemColors.Window;
            this.txtG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtG.Location = new System.Drawing.Point(111, 41);
            this.txtG.Name = "txtG";
            this.txtG.Size = new System.Drawing.Size(100, 21);
            this.txtG.TabIndex = 1;
            this.txtG.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;

            this.lbleZundo1.AutoSize = true;
            this.lbleZundo1.BackColor = System.Drawing.Color.Transparent;
            this.lbleZundo1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbleZundo1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbleZundo1.Location = new System.Drawing.Point(23, 45);
            this.lbleZundo1.Name = "lbleZundo1";
            this.lbleZundo1.Size = new System.Drawing.Size(59, 12);
            this.lbleZundo1.TabIndex = 19;
            this.lbleZundo1.Text = "전도회명1";
            this.lbleZundo1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbleZundo1.UseCustomBorder = false;

            this.txtU.BackColor = System.Drawing.SystemColors.Window;
            this.txtU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtU.Location = new System.Drawing.Point(111, 16);
            this.txtU.Name = "txtU";
            this.txtU.Size = new System.Drawing.Size(100, 21);
            this.txtU.TabIndex = 0;
            this.txtU.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Normal;

            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel1.Location = new System.Drawing.Point(23, 20);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel1.TabIndex = 17;
            this.caldalixLabel1.Text = "번호";
            this.caldalixLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.caldalixLabel1.UseCustomBorder = false;

            this.caldalixStatusStrip2.BackColor = System.Drawing.SystemColors.MenuBar;
            this.caldalixStatusStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.caldalixStatusStrip2.Location = new System.Drawing.Point(0, 708);
            this.caldalixStatusStrip2.Name = "caldalixStatusStrip2";
            this.caldalixStatusStrip2.Size = new System.Drawing.Size(992, 22);
            this.caldalixStatusStrip2.TabIndex = 8;
            this.caldalixStatusStrip2.Text = "caldalixStatusStrip2";

            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);

            this.cboState2.CheckOnClick = true;
            this.cboState2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState2.DropDownHeight = 1;
            this.cboState2.FormattingEnabled = true;
            this.cboState2.IntegralHeight = false;
            this.cboState2.Location = new System.Drawing.Point(714, 475);
            this.cboState2.Name = "cboState2";
            this.cboState2.Size = new System.Drawing.Size(157, 22);
            this.cboState2.TabIndex = 20;
            this.cboState2.UpListPosition = false;
            this.cboState2.ValueSeparator = ", ";

            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(714, 431);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(157, 22);
            this.cboState1.TabIndex = 19;
            this.cboState1.UpListPosition = false;
            this.cboState1.ValueSeparator = ", ";

            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(714, 387);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(157, 22);
            this.cboState.TabIndex = 18;
            this.cboState.UpListPosition = false;
            this.cboState.ValueSeparator = ", ";

            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel2.Location = new System.Drawing.Point(712, 370);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel2.TabIndex = 138;
            this.caldalixLabel2.Text = "교인구분1";
            this.caldalixLabel2.UseCustomBorder = false;

            this.caldalixLabel6.AutoSize = true;
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel6.Location = new System.Drawing.Point(712, 414);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel6.TabIndex = 139;
            this.caldalixLabel6.Text = "교인구분2";
            this.caldalixLabel6.UseCustomBorder = false;

            this.caldalixLabel9.AutoSize = true;
            this.caldalixLabel9.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.caldalixLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.caldalixLabel9.Location = new System.Drawing.Point(712, 458);
            this.caldalixLabel9.Name = "caldalixLabel9";
            this.caldalixLabel9.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel9.TabIndex = 140;
            this.caldalixLabel9.Text = "현재상태";
            this.caldalixLabel9.UseCustomBorder = false;

            this.btnAdjust.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnAdjust.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Apply;
            this.btnAdjust.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnAdjust.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdjust.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAdjust.ForeColor = System.Drawing.Color.Transparent;
            this.btnAdjust.Location = new System.Drawing.Point(714, 234);
            this.btnAdjust.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnAdjust.Name = "btnAdjust";
            this.btnAdjust.Size = new System.Drawing.Size(78, 26);
            this.btnAdjust.TabIndex = 276;
            this.btnAdjust.Text = "일괄적용";
            this.btnAdjust.UseVisualStyleBackColor = false;
            this.btnAdjust.Click += new System.EventHandler(this.btnAdjust_Click);

            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(714, 266);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 275;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(714, 202);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 26);
            this.btnDelete.TabIndex = 274;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);

            this.btnModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModify.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModify.ForeColor = System.Drawing.Color.Transparent;
            this.btnModify.Location = new System.Drawing.Point(714, 170);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(78, 26);
            this.btnModify.TabIndex = 273;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);

            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(714, 138);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(78, 26);
            this.btnNew.TabIndex = 272;
            this.btnNew.Text = "추가(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);

            this.cmdConvertAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.cmdConvertAll.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Search;
            this.cmdConvertAll.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.cmdConvertAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdConvertAll.Font = new System.Drawing.Font("돋움", 9F);
            this.cmdConvertAll.ForeColor = System.Drawing.Color.Transparent;
            this.cmdConvertAll.Location = new System.Drawing.Point(714, 69);
            this.cmdConvertAll.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.cmdConvertAll.Name = "cmdConvertAll";
            this.cmdConvertAll.Size = new System.Drawing.Size(78, 46);
            this.cmdConvertAll.TabIndex = 278;
            this.cmdConvertAll.Text = "나이기준 생일변경";
            this.cmdConvertAll.UseVisualStyleBackColor = false;
            this.cmdConvertAll.Click += new System.EventHandler(this.cmdConvertAll_Click);

            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(714, 20);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(78, 46);
            this.btnSearch.TabIndex = 277;
            this.btnSearch.Text = "조직코드 불러오기";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.caldalixButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.caldalixButton1.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.New;
            this.caldalixButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.caldalixButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.caldalixButton1.Font = new System.Drawing.Font("돋움", 9F);
            this.caldalixButton1.ForeColor = System.Drawing.Color.Transparent;
            this.caldalixButton1.Location = new System.Drawing.Point(714, 516);
            this.caldalixButton1.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
            this.caldalixButton1.Name = "caldalixButton1";
            this.caldalixButton1.Size = new System.Drawing.Size(157, 32);
            this.caldalixButton1.TabIndex = 274;
            this.caldalixButton1.Text = "교인구분 저장";
            this.caldalixButton1.UseVisualStyleBackColor = false;
            this.caldalixButton1.Click += new System.EventHandler(this.caldalixButton1_Click);

            this.cboRELINLAW.BackColor = System.Drawing.SystemColors.Window;
            this.cboRELINLAW.CheckOnClick = true;
            this.cboRELINLAW.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboRELINLAW.DropDownHeight = 1;
            this.cboRELINLAW.FormattingEnabled = true;
            this.cboRELINLAW.IntegralHeight = false;
            this.cboRELINLAW.Location = new System.Drawing.Point(111, 193);
            this.cboRELINLAW.MaxDropDownItems = 30;
            this.cboRELINLAW.Name = "cboRELINLAW";
            this.cboRELINLAW.Size = new System.Drawing.Size(100, 22);
            this.cboRELINLAW.TabIndex = 276;
            this.cboRELINLAW.UpListPosition = false;
            this.cboRELINLAW.ValueSeparator = ", ";

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(992, 730);
            this.Controls.Add(this.caldalixStatusStrip2);
            this.HelpButton = true;
            this.KeyPreview = true;
            this.Name = "전도회정의";
            this.Text = "전도회정의";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.전도회정의_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.전도회정의_FormClosed);
            this.Load += new System.EventHandler(this.전도회정의_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.전도회정의_KeyDown);
            this.Controls.SetChildIndex(this.caldalixGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.caldalixStatusStrip2, 0);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvZundoDef)).EndInit();
            this.caldalixGroupBox1.ResumeLayout(false);
            this.caldalixGroupBox1.PerformLayout();
            this.caldalixStatusStrip2.ResumeLayout(false);
            this.caldalixStatusStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
