/*
 * Lets a user give church members search (R1) and write (R2) rights on attendance groups, stored
 * as rows of MULTI_SEEK_RIGHT. On load the form fills a year list and the top-level group combo
 * from MULTI_SEEK_DEF. That combo is filtered by year and closed state, and for non-admins also by
 * the logged-in PID. Picking a top group refills the sub-group combo and reloads the grid. A
 * member is chosen by typing a name, which 동명이인선택 resolves to an ID on Enter, on leaving the box,
 * or after a simulated Tab; add, modify and delete then build column lists for SQLStringBuilder,
 * run them through DataAccess.Execute, and reload the grid with FillData. Clicking a grid row
 * copies its member and flags back into the inputs, and modify and delete key on that row's hidden
 * multiseekru value.
 */
using System;
using System.Collections;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win.Structs;
using DimodeChurch.Forms.공통;

using System.Text;
using System.Web.Security;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// Nearly every handler wraps its work in try/catch and passes the error to DisplayError with
    /// the form name, so a failed query shows a message instead of escaping the event. The empty
    /// finally blocks do nothing.
    /// </summary>
    public class 출결그룹권한설정 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDefSub;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeComboBox comboMultiSeekDef;
        /// <summary>
        /// Holds the member ID shown in the grid's 교번 column. The designer makes it disabled and
        /// read-only, so only name lookup, grid clicks and clearing ever set it. CheckIdName
        /// rejects it when it is empty or "0".
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtNAME;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// chkR2 and chkR1 feed the R2 and R1 columns as 1 or 0. Both start checked in the
        /// designer, and the clear button sets them back to checked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkR2;
        private IxveNix.Win.Controls.DimodeCheckBox chkR1;
        /// <summary>
        /// Bound to the DataTable built by FillData. Its hidden multiseekru column holds the
        /// MULTI_SEEK_RIGHT key U that modify and delete use.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView DvMultiSeekRight;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitClear;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitModify;
        private IxveNix.Win.Controls.DimodeFlatButton btnVisitNew;
        private System.Windows.Forms.Label label5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup1;
        private IxveNix.Win.Controls.DimodeFlatButton btnSetup5;
        private IxveNix.Win.Controls.DimodeCheckBox chkEnd;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchYear;
        private IxveNix.Win.Controls.DimodeLabel lblEreiptEdeDay;

        /// <summary>
        /// Set from Owner during Load and handed on as Owner only to the 출결그룹관리대상자입력 form opened by
        /// btnSetup2.
        /// </summary>
        MDIForm _mdiForm = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SetPermissions must run after InitializeComponent, because Name is assigned there;
        /// calling it earlier would pass whatever name the form had before.
        /// </summary>
        public 출결그룹권한설정()
        {
            InitializeComponent();

            SetPermissions(base.Name);
        }

        /// <summary>
        /// Re-runs FillData with the current combo selections. The year and closed-group filters
        /// change only what the combos list, not this query directly.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillData();
            }
            catch(Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts one MULTI_SEEK_RIGHT row for the typed member under the selected group, after
        /// checks that each show a message and return early.
        /// </summary>
        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                // A sub group is demanded only when the chosen top group has children according to
                // isParent; a top group with no children can take rights directly.
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    if (isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                if (txtID.Text.Trim().Equals("") || txtNAME.Text.Trim().Equals(""))
                {
                    InformationMessage("추가하려는 교인을 입력해주세요.");
                    return;
                }

                // Confirms that the ID and name pair matches a real member, on top of the
                // emptiness check above.
                if (!CheckIdName()) return;

                // The grid holds only the rows FillData loaded for the current group selection, so
                // this catches the same member twice in this group but not the same member under
                // another group.
                if(DvMultiSeekRight.ColumnContains("multiseekrpid", txtID.Text))
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }

                ArrayList al = new ArrayList();

                al.Add(new DictionaryEntry("NAME", txtNAME.Text));

                if (txtID.Text.Equals(""))
                    al.Add(new DictionaryEntry("ID", 0));
                else
                    al.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                // The most specific selection wins. Example: top group U 5 with sub group U 12
                // selected stores DEFID 12; with no sub group selected it stores 5.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                // Stored as 1 or 0. FillData turns a '1' into 'O' in R1GBN, and FillPanelInfo
                // turns 'O' back into a checked box, so the flag survives the round trip.
                if(chkR1.Checked)
                {
                    al.Add(new DictionaryEntry("R1", 1));
                }
                else
                {
                    al.Add(new DictionaryEntry("R1", 0));
                }

                if (chkR2.Checked)
                {
                    al.Add(new DictionaryEntry("R2", 1));
                }
                else
                {
                    al.Add(new DictionaryEntry("R2", 0));
                }

                // The column list above becomes the INSERT for MULTI_SEEK_RIGHT. Column order only
                // follows the order the entries were added.
                string str_query = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_RIGHT, al);

                // Besides the statement, Execute receives the form name, the action label "추가",
                // and the member's ID and name. A result of 0 is turned into an exception so the
                // catch reports a DB failure.
                int i = DataAccess.Execute(str_query, base.Name, "추가", this.txtID.Text, this.txtNAME.Text);
                if (i == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The name is cleared first, and its TextChanged handler clears the ID too; the
                // explicit ID clear keeps the state certain either way.
                this.txtNAME.Text = "";
                this.txtID.Text = "";
                this.FillData();
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rewrites the current grid row's ID, name, group and flags from the input panel. The row
        /// is found by its hidden key, not by the member.
        /// </summary>
        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvMultiSeekRight.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (DvMultiSeekRight.SelectedRows.Count > 1)
                {
                    InformationMessage("선택된 1건만 수정할 수 있습니다.");
                    return;
                }

                // This checks the member typed in the panel, not the grid row, so the edit can
                // move the right to a different member.
                if (!CheckIdName()) return;

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;


                ArrayList al = new ArrayList();

                if (txtID.Text.Equals(""))
                    al.Add(new DictionaryEntry("ID", 0));
                else
                    al.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                
                al.Add(new DictionaryEntry("NAME", txtNAME.Text));

                // Same DEFID choice as in add, so saving also moves the row to whatever group is
                // currently selected in the combos.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                if (chkR1.Checked)
                {
                    al.Add(new DictionaryEntry("R1", 1));
                }
                else
                {
                    al.Add(new DictionaryEntry("R1", 0));
                }

                if (chkR2.Checked)
                {
                    al.Add(new DictionaryEntry("R2", 1));
                }
                else
                {
                    al.Add(new DictionaryEntry("R2", 0));
                }

                // The WHERE key is the hidden multiseekru cell of the current row, the U of the
                // MULTI_SEEK_RIGHT record.
                ArrayList keyU = new ArrayList();
                keyU.Add(new DictionaryEntry("U", DvMultiSeekRight.CurrentRow.Cells["multiseekru"].Value.ToString()));

                string str_query = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_RIGHT, al, keyU);

                // Casting sender means this handler must be raised by a DimodeFlatButton, whose
                // caption becomes the action label. The logged ID and name are the row's old
                // values, taken before the update shows in the grid.
                int i = DataAccess.Execute(str_query, base.Name, ((DimodeFlatButton)sender).Text, 
                    DvMultiSeekRight.CurrentRow.Cells["multiseekrpid"].Value.ToString(), 
                    DvMultiSeekRight.CurrentRow.Cells["multiseekrpname"].Value.ToString());

                if (i == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                this.txtNAME.Text = "";
                this.txtID.Text = "";
                this.FillData();
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the current grid row by its hidden key. The input panel is neither read nor
        /// validated here.
        /// </summary>
        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvMultiSeekRight.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;


                ArrayList al = new ArrayList();

                al.Add(new DictionaryEntry("U", DvMultiSeekRight.CurrentRow.Cells["multiseekru"].Value.ToString()));


                string str_query = SQLStringBuilder.GetDeleteClause(IxveNix.Win.Constants.TblNm.MULTI_SEEK_RIGHT, al);

                // Only the form name and button caption go along with the statement. A result of 0
                // becomes an exception, as in add and modify.
                int i = DataAccess.Execute(str_query, base.Name, ((DimodeFlatButton)sender).Text);

                if (i == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                this.FillData();
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the panel to its starting state. Changing the top combo's index raises its
        /// SelectedIndexChanged handler when a group was selected, and that handler reloads the
        /// grid.
        /// </summary>
        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.comboMultiSeekDef.SelectedIndex = -1;
                this.comboMultiSeekDef.Text = "";

                this.comboMultiSeekDefSub.SelectedIndex = -1;
                this.comboMultiSeekDefSub.Text = "";

                this.txtNAME.Text = "";
                this.txtID.Text = "";

                // Returns both right boxes to checked, matching their designer defaults.
                this.chkR1.Checked = true;
                this.chkR2.Checked = true;
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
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
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads the grid with every right row joined to its group definition, filtered by DEFID
        /// from the combos. It then hides all columns and shows only the seven it names, in a fixed
        /// order.
        /// </summary>
        private void FillData()
        {
            try
            {
                ArrayList al = new ArrayList();
                ArrayList orderby = new ArrayList();


                orderby.Add(new DictionaryEntry("MeetingDay", "DESC"));

                // Nothing selected filters on DEFID -1 instead of leaving the WHERE empty, so an
                // unselected screen does not ask for every row.
                if (comboMultiSeekDef.SelectedIndex == -1 && comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    al.Add(new DictionaryEntry("DEFID", "-1"));
                }

                if (comboMultiSeekDef.SelectedIndex > -1 && comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey ));
                }

                // When both combos are selected this branch alone applies, so the sub group's key
                // overrides the top group's.
                if (comboMultiSeekDef.SelectedIndex > -1 && comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    al.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }

                StringBuilder sb = new StringBuilder();

                // name and name1 come from multi_seek_def; the multiseek* columns, R1 and R2 come
                // from the right table through the aliased subquery below.
                sb.AppendLine(" select multi_seek_def.name, multi_seek_def.name1, multiseekrpid, multiseekrpname, u, parentu, pid,  [user_id], multiseekru  ");
                // Turns a stored '1' into 'O' and anything else, including NULL, into an empty
                // string. FillPanelInfo depends on this exact 'O'.
                sb.AppendLine(", CASE WHEN isnull(R1, '') = '1' THEN 'O' ");
                sb.AppendLine("       WHEN isnull(R1, '') <> '1' THEN '' ");
                sb.AppendLine("       ELSE ''  ");
                sb.AppendLine("  END AS 'R1GBN' ");

                sb.AppendLine(", CASE WHEN isnull(R2, '') = '1' THEN 'O' ");
                sb.AppendLine("       WHEN isnull(R2, '') <> '1' THEN '' ");
                sb.AppendLine("       ELSE ''  ");
                sb.AppendLine("  END AS 'R2GBN' ");


                sb.AppendLine(" from multi_seek_def  ");
                sb.AppendLine("inner join ");
                sb.AppendLine(" ( ");
                // Renaming U, ID and NAME keeps them from clashing with multi_seek_def's own u and
                // name columns in the join. DEFID stays unaliased so the WHERE from GetWhere can
                // filter on it.
                sb.AppendLine(" select U multiseekru , ID multiseekrpid, NAME multiseekrpname, DEFID, R1, R2  ");
                sb.AppendLine(" from multi_seek_right ");
                sb.AppendLine(" ) aa on ");
                sb.AppendLine(" multi_seek_def.u = aa.defid ");

                sb.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND));

                sb.AppendLine(" order by multi_seek_def.u ");
                sb.AppendLine("");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // ColumnsInvisibleAll hides every bound column. Each block below makes one column
                // visible and gives it the next DisplayIndex, counting i from 0 up to 6.
                DvMultiSeekRight.DataSource = ds.Tables[0];
                DvMultiSeekRight.ColumnsInvisibleAll();

                int i = 0;

                DvMultiSeekRight.Columns["NAME"].HeaderText = "1단계명칭";
                DvMultiSeekRight.Columns["NAME"].Visible = true;
                DvMultiSeekRight.Columns["NAME"].DisplayIndex = i;
                DvMultiSeekRight.Columns["NAME"].Width = 100;
                i++;

                DvMultiSeekRight.Columns["NAME1"].HeaderText = "2단계명칭";
                DvMultiSeekRight.Columns["NAME1"].Visible = true;
                DvMultiSeekRight.Columns["NAME1"].DisplayIndex = i;
                DvMultiSeekRight.Columns["NAME1"].Width = 100;
                i++;

                DvMultiSeekRight.Columns["multiseekrpid"].HeaderText = "교번";
                DvMultiSeekRight.Columns["multiseekrpid"].Width = 65;
                DvMultiSeekRight.Columns["multiseekrpid"].DisplayIndex = i;
                DvMultiSeekRight.Columns["multiseekrpid"].Visible = true;
                i++;

                DvMultiSeekRight.Columns["multiseekrpname"].HeaderText = "이름";
                DvMultiSeekRight.Columns["multiseekrpname"].Width = 80;
                DvMultiSeekRight.Columns["multiseekrpname"].DisplayIndex = i;
                DvMultiSeekRight.Columns["multiseekrpname"].Visible = true;
                i++;
                 
                // Kept hidden but still bound, because modify and delete read the key from this
                // cell.
                DvMultiSeekRight.Columns["multiseekru"].HeaderText = "일련번호";
                DvMultiSeekRight.Columns["multiseekru"].Width = 60;
                DvMultiSeekRight.Columns["multiseekru"].DisplayIndex = i;
                DvMultiSeekRight.Columns["multiseekru"].Visible = false;
                i++;

                DvMultiSeekRight.Columns["R1GBN"].HeaderText = "검색";
                DvMultiSeekRight.Columns["R1GBN"].Width = 60;
                DvMultiSeekRight.Columns["R1GBN"].DisplayIndex = i;
                DvMultiSeekRight.Columns["R1GBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvMultiSeekRight.Columns["R1GBN"].Visible = true;
                i++;

                DvMultiSeekRight.Columns["R2GBN"].HeaderText = "쓰기";
                DvMultiSeekRight.Columns["R2GBN"].Width = 60;
                DvMultiSeekRight.Columns["R2GBN"].DisplayIndex = i;
                DvMultiSeekRight.Columns["R2GBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DvMultiSeekRight.Columns["R2GBN"].Visible = true;
                i++;

            }
            catch(Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the top-level group combo from MULTI_SEEK_DEF depth-1 rows flagged
        /// useattspecial for the chosen year. Closed groups are left out unless chkEnd is checked.
        /// </summary>
        private void FillLevel1()
        {
            try
            {
                string narrow = string.Empty;
                string narrow_para = string.Empty;
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT U, NAME  ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                ArrayList DrawArray = new ArrayList();

                string multi_seek_def_pid = Constants.Login.USERPID;

                // An empty login PID is replaced by a fixed number. This lets Convert.ToDecimal
                // below get a numeric string, since converting an empty string throws a
                // FormatException.
                if (multi_seek_def_pid.Equals(""))
                {
                    multi_seek_def_pid = "-99887766";
                }

                // Admins and attendance admins see every qualifying group; everyone else sees only
                // groups whose PID equals their own login PID.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    narrow = "WHERE DEPTH = 1 AND isnull(useattspecial, 0) = 1  ";
                }
                else
                {
                    narrow = "WHERE (PID = " + Convert.ToDecimal(multi_seek_def_pid) + " AND DEPTH = 1) AND isnull(useattspecial, 0) = 1 ";
                }

                // Single quotes in the year text are doubled so the value stays inside the SQL
                // string literal.
                narrow = narrow + " AND [ATTYEAR] = '" + cboSearchYear.Text.Replace("'", "''") + "'";

                // Checked means closed groups are included, so only the unchecked case adds the
                // attclose filter.
                if (chkEnd.Checked)
                {
                }
                else
                {
                    narrow += " AND isnull(attclose, '0') <> '1' ";
                }

                sb.AppendLine(narrow);
                sb.AppendLine(" ORDER BY NAME ");

                // The combo is emptied before querying, so a failed query leaves it empty rather
                // than stale. Each item pairs U with NAME, and SelectedItemKey later yields U.
                comboMultiSeekDef.Items.Clear();
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    this.comboMultiSeekDef.Items.Add(new DictionaryEntryPair(
                            r["U"].ToString(),
                            r["NAME"].ToString()));
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Refills the sub-group combo for the selected top group. It does nothing when no top
        /// group is selected.
        /// </summary>
        private void FillLevel2()
        {
            try
            {
                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    string narrow = string.Empty;
                    string narrow_para = string.Empty;

                    // The key goes through Code.GetZero and Convert.ToDecimal before being passed
                    // on as a string. Example: key "12" becomes 12 and then "12".
                    Decimal MultiSeekDefpidU = Convert.ToDecimal(Code.GetZero(comboMultiSeekDef.SelectedItemKey));
                    GroupAtt.FillMultiSeekDefAttLevel2(ref comboMultiSeekDefSub, MultiSeekDefpidU.ToString());
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Order matters here: the year list must exist before FillLevel1 reads cboSearchYear.Text.
        /// </summary>
        private void 출결권한관리_Load(object sender, EventArgs e)
        {
            try
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref cboSearchYear);
                // Selecting the server year can raise cboSearchYear_SelectedIndexChanged, which
                // calls FillLevel1; the explicit call below then runs FillLevel1 a second time.
                cboSearchYear.SelectedItem = Convert.ToInt32(DimodeDate.GetServerYear());

                // A null Owner stays null through the cast; an Owner of another type throws, and
                // DisplayError reports it.
                _mdiForm = (MDIForm)Owner;
                FillLevel1();
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs when the top group changes: it resets the sub group, reloads the grid, refills the
        /// sub list, then shows or hides the course end date label.
        /// </summary>
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The sub group is reset first so FillData filters by the new top group. If a sub
                // group was selected, this also raises the sub combo's own handler.
                comboMultiSeekDefSub.SelectedIndex = -1;

                FillData();
                FillLevel2();

                // Whenever a sub group ends up selected, the end date label is hidden.
                if (comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    this.lblEreiptEdeDay.Visible = false;
                }
                else
                {
                    // Looks up ERECEIPT rows for the top group's key and shows the EDEDAY of the
                    // first row found. No row hides the label.
                    string Ereceiptdefid = comboMultiSeekDef.SelectedItemKey;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT TITLE, EDEDAY ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ERECEIPT);
                    sb.AppendLine(" WHERE DEFID = '" + Ereceiptdefid + "'");

                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // C_ENV is trimmed and lower-cased before comparison, and only the wording
                        // of the label differs between the two branches.
                        if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                        {
                            this.lblEreiptEdeDay.Visible = true;
                            this.lblEreiptEdeDay.Text = "torrefen 양육과정의 종료일자는 [" + ds.Tables[0].Rows[0]["EDEDAY"].ToString() + "]입니다.";
                        }
                        else
                        {
                            this.lblEreiptEdeDay.Visible = true;
                            this.lblEreiptEdeDay.Text = "교육과정의 종료일자는 [" + ds.Tables[0].Rows[0]["EDEDAY"].ToString() + "]입니다.";
                        }
                    }
                    else
                    {
                        this.lblEreiptEdeDay.Visible = false;
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns true when at least one MULTI_SEEK_DEF row has this u as its PARENTU. Example:
        /// three children give a count of 3, which yields true. There is no catch here, so a query
        /// error reaches the caller's catch.
        /// </summary>
        private bool isParent(string u)
        {
            bool isOk = false;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + IxveNix.Win.Constants.TblNm.MULTI_SEEK_DEF);
                sb.AppendLine(" WHERE PARENTU = " + u);

                Decimal pidu = Code.GetNumberFromDataBaseType2(sb.ToString());

                if (pidu > 0)
                {
                    isOk = true;
                }
            }
            finally
            {
            }

            return isOk;
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An emptied name also clears the ID, so a later save cannot pair an old ID with
                // no name.
                if (txtNAME.Text.Length == 0) txtID.Text = string.Empty;
                else
                {
                    동명이인선택 dm = new 동명이인선택();

                    // The returned entry's Key becomes the member ID and its Value replaces the
                    // typed name.
                    DictionaryEntry de = dm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNAME.Text, "");

                    // When the lookup finds nothing, the ID stays empty and CheckIdName will
                    // reject a later save.
                    if (de.Key == null || de.Value == null)
                        return;

                    txtID.Text = de.Key.ToString();
                    txtNAME.Text = de.Value.ToString();
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only when both flags are on: if a name is typed but no ID has been found yet, a Tab is
        /// sent to move focus away, which makes txtNAME_Leave run the lookup.
        /// </summary>
        private void txtNAME_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtID.Text.Trim().Equals(""))
                    return;

                if (txtNAME.Text.Trim().Equals(""))
                    return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Clears the ID only when the name becomes empty. Setting a non-empty name in code leaves
        /// the ID alone.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtNAME.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns false and shows a message unless txtID holds a real ID that PTable.IsIdNameCheck
        /// accepts together with txtNAME. Example: ID "0" fails before any lookup is made.
        /// </summary>
        private bool CheckIdName()
        {
            bool isOk = true;
            try
            {
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    isOk = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    if (!PTable.IsIdNameCheck(txtID.Text, txtNAME.Text))
                    {
                        isOk = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtNAME.Focus();
                    }
                }
            }
            finally
            {
            }

            return isOk;
        }

        /// <summary>
        /// Guards against an empty grid and then copies the current row into the panel.
        /// </summary>
        private void DvMultiSeekRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (DvMultiSeekRight.CurrentRow == null) return;
                FillPanelInfo();
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The name is set before the ID. If the row's name is empty, TextChanged clears the ID
        /// first and the row's ID is still written afterwards.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                this.txtNAME.Text = DvMultiSeekRight.CurrentRow.Cells["multiseekrpname"].Value.ToString();
                this.txtID.Text = DvMultiSeekRight.CurrentRow.Cells["multiseekrpid"].Value.ToString();

                // 'O' is the marker FillData's CASE puts in R1GBN; any other value leaves the box
                // unchecked.
                if(DvMultiSeekRight.CurrentRow.Cells["R1GBN"].Value.ToString().Equals("O"))
                {
                    this.chkR1.Checked = true;
                }
                else
                {
                    this.chkR1.Checked = false;
                }

                if (DvMultiSeekRight.CurrentRow.Cells["R2GBN"].Value.ToString().Equals("O"))
                {
                    this.chkR2.Checked = true;
                }
                else
                {
                    this.chkR2.Checked = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Checks menu permission "AttentionSpecialDef" for the login group, opens the group
        /// management form, and closes this one. Without permission it only shows a message.
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool PemissionYN = false;

                PemissionYN = ExtUtil.isPerm("AttentionSpecialDef", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (PemissionYN)
                {
                    출결그룹관리 frmData = new 출결그룹관리();
                    frmData.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                bool PemissionYN = false;

                PemissionYN = ExtUtil.isPerm("AttentionSpecialPerson", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (PemissionYN)
                {
                    출결그룹관리대상자입력 frmData = new 출결그룹관리대상자입력();
                    // Only this navigation passes the owner captured at Load on to the next form.
                    frmData.Owner = _mdiForm;
                    frmData.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                bool PemissionYN = false;

                PemissionYN = ExtUtil.isPerm("AttentionSpecial", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (PemissionYN)
                {
                    출결그룹체크 frmData = new 출결그룹체크();
                    frmData.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                bool PemissionYN = false;

                PemissionYN = ExtUtil.isPerm("AttentionSpecialStatistic", Constants.Login.GROUPNO, IxveNix.Win.Constants.StDf.CSMNUUSE);

                if (PemissionYN)
                {
                    출결그룹통계 frmData = new 출결그룹통계();
                    frmData.Show();

                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every key press clears the ID, so an edited name can never keep the ID of an earlier
        /// lookup. Enter resolves the name and immediately tries to add.
        /// </summary>
        private void txtNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                txtID.Text = "";

                if (e.KeyChar == '\r')
                {
                    if (txtNAME.Text.Length == 0) txtID.Text = string.Empty;
                    else
                    {
                        동명이인선택 dm = new 동명이인선택();

                        DictionaryEntry de = dm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtNAME.Text, "");

                        if (de.Key == null || de.Value == null)
                            return;

                        txtID.Text = de.Key.ToString();
                        txtNAME.Text = de.Value.ToString();

                        if (!txtID.Text.Equals(""))
                        {
                            // Calls the add handler directly with this event's arguments. That
                            // handler ignores its sender and arguments and runs all of its own
                            // validation.
                            btnVisitNew_Click(sender, e);

                            return;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                DisplayError(base.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reloads the grid for the new sub group, then shows or hides the end date label the same
        /// way the top combo handler does.
        /// </summary>
        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillData();

            if (comboMultiSeekDefSub.SelectedIndex > -1)
            {
                this.lblEreiptEdeDay.Visible = false;
            }
            else
            {
                // This branch runs only when no sub group is selected, and it queries ERECEIPT
                // with whatever key the sub combo reports in that state.
                string Ereceiptdefid = comboMultiSeekDefSub.SelectedItemKey;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT TITLE, EDEDAY ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TblNm.ERECEIPT);
                sb.AppendLine(" WHERE DEFID = '" + Ereceiptdefid + "'");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (IxveNix.Win.Constants.StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                    {
                        this.lblEreiptEdeDay.Visible = true;
                        this.lblEreiptEdeDay.Text = "torrefen 양육과정의 종료일자는 [" + ds.Tables[0].Rows[0]["EDEDAY"].ToString() + "]입니다.";
                    }
                    else
                    {
                        this.lblEreiptEdeDay.Visible = true;
                        this.lblEreiptEdeDay.Text = "교육과정의 종료일자는 [" + ds.Tables[0].Rows[0]["EDEDAY"].ToString() + "]입니다.";
                    }
                }
                else
                {
                    this.lblEreiptEdeDay.Visible = false;
                }
            }
        }

        /// <summary>
        /// Changing the year rebuilds only the top group list; the grid and sub list are not
        /// refreshed here.
        /// </summary>
        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillLevel1();
        }

        /// <summary>
        /// Toggling closed-group inclusion rebuilds the top group list with or without the attclose
        /// filter.
        /// </summary>
        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            FillLevel1();
        }

        /// <summary>
        /// Disposes the components container when there is one, then lets the base form release the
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
        /// Creates and places the controls and wires every event handler used above. The grid is
        /// read-only, single-select and full-row, and the txtNAME handlers for TextChanged,
        /// KeyPress, Leave and MouseLeave drive the member lookup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lblEreiptEdeDay = new IxveNix.Win.Controls.DimodeLabel();
            this.chkEnd = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSearchYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkR2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkR1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMultiSeekDefSub = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMultiSeekDef = new IxveNix.Win.Controls.DimodeComboBox();
            this.DvMultiSeekRight = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnVisitNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitModify = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVisitClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSetup4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSetup5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekRight)).BeginInit();
            this.SuspendLayout();

            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup5);
            this.dimodeGroupBoxFill1.Controls.Add(this.label5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSetup1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVisitNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvMultiSeekRight);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(573, 637);

            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblEreiptEdeDay);
            this.dimodeGroupBox1.Controls.Add(this.chkEnd);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.cboSearchYear);
            this.dimodeGroupBox1.Controls.Add(this.btnSearch);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.chkR2);
            this.dimodeGroupBox1.Controls.Add(this.chkR1);
            this.dimodeGroupBox1.Controls.Add(this.txtID);
            this.dimodeGroupBox1.Controls.Add(this.txtNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDefSub);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.comboMultiSeekDef);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(472, 185);
            this.dimodeGroupBox1.TabIndex = 24;

            this.lblEreiptEdeDay.BackColor = System.Drawing.Color.Transparent;
            this.lblEreiptEdeDay.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblEreiptEdeDay.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblEreiptEdeDay.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEreiptEdeDay.Location = new System.Drawing.Point(21, 153);
            this.lblEreiptEdeDay.Name = "lblEreiptEdeDay";
            this.lblEreiptEdeDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEreiptEdeDay.Size = new System.Drawing.Size(428, 20);
            this.lblEreiptEdeDay.TabIndex = 340;
            this.lblEreiptEdeDay.Text = "1조직";
            this.lblEreiptEdeDay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEreiptEdeDay.UseCustomBorder = false;
            this.lblEreiptEdeDay.Visible = false;

            this.chkEnd.AutoSize = true;
            this.chkEnd.BackColor = System.Drawing.Color.Transparent;
            this.chkEnd.CheckedByStar = "";
            this.chkEnd.CheckedByYN = "N";
            this.chkEnd.Location = new System.Drawing.Point(197, 11);
            this.chkEnd.Name = "chkEnd";
            this.chkEnd.Size = new System.Drawing.Size(96, 16);
            this.chkEnd.TabIndex = 339;
            this.chkEnd.TabStop = false;
            this.chkEnd.Text = "종료포함검색";
            this.chkEnd.UseVisualStyleBackColor = true;
            this.chkEnd.CheckedChanged += new System.EventHandler(this.chkEnd_CheckedChanged);

            this.dimodeLabel3.BackColor = System.Drawing.Color.White;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(46, 7);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(61, 22);
            this.dimodeLabel3.TabIndex = 338;
            this.dimodeLabel3.Text = "검색년도";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel3.UseCustomBorder = false;

            this.cboSearchYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchYear.FormattingEnabled = true;
            this.cboSearchYear.Location = new System.Drawing.Point(113, 9);
            this.cboSearchYear.Name = "cboSearchYear";
            this.cboSearchYear.Size = new System.Drawing.Size(78, 20);
            this.cboSearchYear.TabIndex = 337;
            this.cboSearchYear.TabStop = false;
            this.cboSearchYear.SelectedIndexChanged += new System.EventHandler(this.cboSearchYear_SelectedIndexChanged);

            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(325, 36);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 173;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(21, 131);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(287, 12);
            this.dimodeLabel2.TabIndex = 172;
            this.dimodeLabel2.Text = "*본인이 생성한 목록에 대해서만 권한을 부여합니다.";
            this.dimodeLabel2.UseCustomBorder = false;

            this.chkR2.AutoSize = true;
            this.chkR2.BackColor = System.Drawing.Color.Transparent;
            this.chkR2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkR2.Checked = true;
            this.chkR2.CheckedByStar = "*";
            this.chkR2.CheckedByYN = "Y";
            this.chkR2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkR2.Location = new System.Drawing.Point(191, 107);
            this.chkR2.Name = "chkR2";
            this.chkR2.Size = new System.Drawing.Size(72, 16);
            this.chkR2.TabIndex = 170;
            this.chkR2.Text = "출결쓰기";
            this.chkR2.UseVisualStyleBackColor = true;

            this.chkR1.AutoSize = true;
            this.chkR1.BackColor = System.Drawing.Color.Transparent;
            this.chkR1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkR1.Checked = true;
            this.chkR1.CheckedByStar = "*";
            this.chkR1.CheckedByYN = "Y";
            this.chkR1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkR1.Location = new System.Drawing.Point(113, 107);
            this.chkR1.Name = "chkR1";
            this.chkR1.Size = new System.Drawing.Size(72, 16);
            this.chkR1.TabIndex = 169;
            this.chkR1.Text = "출결검색";
            this.chkR1.UseVisualStyleBackColor = true;

            this.txtID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Enabled = false;
            this.txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtID.Location = new System.Drawing.Point(113, 80);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(56, 21);
            this.txtID.TabIndex = 37;
            this.txtID.TabStop = false;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Numeric;

            this.txtNAME.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNAME.Location = new System.Drawing.Point(170, 80);
            this.txtNAME.MaxLength = 20;
            this.txtNAME.Name = "txtNAME";
            this.txtNAME.Size = new System.Drawing.Size(87, 21);
            this.txtNAME.TabIndex = 36;
            this.txtNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtNAME.TextChanged += new System.EventHandler(this.txtNAME_TextChanged);
            this.txtNAME.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNAME_KeyPress);
            this.txtNAME.Leave += new System.EventHandler(this.txtNAME_Leave);
            this.txtNAME.MouseLeave += new System.EventHandler(this.txtNAME_MouseLeave);

            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(65, 84);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel17.TabIndex = 35;
            this.dimodeLabel17.Text = "대상자";
            this.dimodeLabel17.UseCustomBorder = false;

            this.comboMultiSeekDefSub.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDefSub.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDefSub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDefSub.FormattingEnabled = true;
            this.comboMultiSeekDefSub.Location = new System.Drawing.Point(112, 57);
            this.comboMultiSeekDefSub.Name = "comboMultiSeekDefSub";
            this.comboMultiSeekDefSub.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDefSub.TabIndex = 34;
            this.comboMultiSeekDefSub.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDefSub_SelectedIndexChanged);

            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(21, 38);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "검색 그룹 항목";
            this.dimodeLabel1.UseCustomBorder = false;

            this.comboMultiSeekDef.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMultiSeekDef.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMultiSeekDef.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMultiSeekDef.FormattingEnabled = true;
            this.comboMultiSeekDef.Location = new System.Drawing.Point(112, 35);
            this.comboMultiSeekDef.Name = "comboMultiSeekDef";
            this.comboMultiSeekDef.Size = new System.Drawing.Size(200, 20);
            this.comboMultiSeekDef.TabIndex = 0;
            this.comboMultiSeekDef.SelectedIndexChanged += new System.EventHandler(this.comboMultiSeekDef_SelectedIndexChanged);

            this.DvMultiSeekRight.AllowUserToAddRows = false;
            this.DvMultiSeekRight.AllowUserToDeleteRows = false;
            this.DvMultiSeekRight.AllowUserToResizeRows = false;
            this.DvMultiSeekRight.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvMultiSeekRight.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvMultiSeekRight.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvMultiSeekRight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvMultiSeekRight.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvMultiSeekRight.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvMultiSeekRight.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvMultiSeekRight.Location = new System.Drawing.Point(12, 202);
            this.DvMultiSeekRight.Margin = new System.Windows.Forms.Padding(2);
            this.DvMultiSeekRight.MultiSelect = false;
            this.DvMultiSeekRight.Name = "DvMultiSeekRight";
            this.DvMultiSeekRight.ReadOnly = true;
            this.DvMultiSeekRight.RowHeadersVisible = false;
            this.DvMultiSeekRight.RowTemplate.Height = 23;
            this.DvMultiSeekRight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvMultiSeekRight.Size = new System.Drawing.Size(553, 376);
            this.DvMultiSeekRight.StandardTab = true;
            this.DvMultiSeekRight.TabIndex = 30;
            this.DvMultiSeekRight.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvMultiSeekRight_CellClick);

            this.btnVisitNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.New;
            this.btnVisitNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitNew.ForeColor = System.Drawing.Color.White;
            this.btnVisitNew.Location = new System.Drawing.Point(490, 12);
            this.btnVisitNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitNew.Name = "btnVisitNew";
            this.btnVisitNew.Size = new System.Drawing.Size(75, 23);
            this.btnVisitNew.TabIndex = 174;
            this.btnVisitNew.Text = "추가(&N)";
            this.btnVisitNew.UseVisualStyleBackColor = false;
            this.btnVisitNew.Click += new System.EventHandler(this.btnVisitNew_Click);

            this.btnVisitModify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitModify.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Modify;
            this.btnVisitModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitModify.ForeColor = System.Drawing.Color.White;
            this.btnVisitModify.Location = new System.Drawing.Point(490, 42);
            this.btnVisitModify.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitModify.Name = "btnVisitModify";
            this.btnVisitModify.Size = new System.Drawing.Size(75, 23);
            this.btnVisitModify.TabIndex = 175;
            this.btnVisitModify.Text = "수정(&M)";
            this.btnVisitModify.UseVisualStyleBackColor = false;
            this.btnVisitModify.Click += new System.EventHandler(this.btnVisitModify_Click);

            this.btnVisitDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            this.btnVisitDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitDelete.ForeColor = System.Drawing.Color.White;
            this.btnVisitDelete.Location = new System.Drawing.Point(490, 72);
            this.btnVisitDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitDelete.Name = "btnVisitDelete";
            this.btnVisitDelete.Size = new System.Drawing.Size(75, 23);
            this.btnVisitDelete.TabIndex = 176;
            this.btnVisitDelete.Text = "삭제(&D)";
            this.btnVisitDelete.UseVisualStyleBackColor = false;
            this.btnVisitDelete.Click += new System.EventHandler(this.btnVisitDelete_Click);

            this.btnVisitClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnVisitClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Normal;
            this.btnVisitClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisitClear.ForeColor = System.Drawing.Color.White;
            this.btnVisitClear.Location = new System.Drawing.Point(490, 102);
            this.btnVisitClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnVisitClear.Name = "btnVisitClear";
            this.btnVisitClear.Size = new System.Drawing.Size(75, 23);
            this.btnVisitClear.TabIndex = 177;
            this.btnVisitClear.Text = "화면지움";
            this.btnVisitClear.UseVisualStyleBackColor = false;
            this.btnVisitClear.Click += new System.EventHandler(this.btnVisitClear_Click);

            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(490, 132);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 178;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(10, 593);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(553, 1);
            this.label5.TabIndex = 311;

            this.btnSetup4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup4.ForeColor = System.Drawing.Color.White;
            this.btnSetup4.Location = new System.Drawing.Point(228, 602);
            this.btnSetup4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup4.Name = "btnSetup4";
            this.btnSetup4.Size = new System.Drawing.Size(108, 22);
            this.btnSetup4.TabIndex = 310;
            this.btnSetup4.Text = "4.출결체크";
            this.btnSetup4.UseVisualStyleBackColor = false;
            this.btnSetup4.Click += new System.EventHandler(this.btnSetup4_Click);

            this.btnSetup2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup2.ForeColor = System.Drawing.Color.White;
            this.btnSetup2.Location = new System.Drawing.Point(119, 602);
            this.btnSetup2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup2.Name = "btnSetup2";
            this.btnSetup2.Size = new System.Drawing.Size(108, 22);
            this.btnSetup2.TabIndex = 308;
            this.btnSetup2.Text = "2.대상자입력";
            this.btnSetup2.UseVisualStyleBackColor = false;
            this.btnSetup2.Click += new System.EventHandler(this.btnSetup2_Click);

            this.btnSetup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup1.ForeColor = System.Drawing.Color.White;
            this.btnSetup1.Location = new System.Drawing.Point(10, 602);
            this.btnSetup1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup1.Name = "btnSetup1";
            this.btnSetup1.Size = new System.Drawing.Size(108, 22);
            this.btnSetup1.TabIndex = 307;
            this.btnSetup1.Text = "1.출결그룹관리";
            this.btnSetup1.UseVisualStyleBackColor = false;
            this.btnSetup1.Click += new System.EventHandler(this.btnSetup1_Click);

            this.btnSetup5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnSetup5.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Setup;
            this.btnSetup5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup5.ForeColor = System.Drawing.Color.White;
            this.btnSetup5.Location = new System.Drawing.Point(337, 602);
            this.btnSetup5.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSetup5.Name = "btnSetup5";
            this.btnSetup5.Size = new System.Drawing.Size(108, 22);
            this.btnSetup5.TabIndex = 312;
            this.btnSetup5.Text = "5.출결통계";
            this.btnSetup5.UseVisualStyleBackColor = false;
            this.btnSetup5.Click += new System.EventHandler(this.btnSetup5_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(573, 637);
            this.Name = "출결그룹권한설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "3.출결그룹 권한설정";
            this.Load += new System.EventHandler(this.출결권한관리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvMultiSeekRight)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
