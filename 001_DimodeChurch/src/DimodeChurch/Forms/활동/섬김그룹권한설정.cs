/*
 * Shows and edits the people allowed to search and write attendance for each serving group, stored
 * as rows in the SERVICE_RIGHT table. On load the year list is filled, and the first-level combo
 * is filled with depth-1 groups for that year; choosing a group fills the second-level combo and
 * reloads the grid through FillData. The grid lists SERVICE_RIGHT rows joined to SERVICE_DEF, and
 * clicking a row copies its person and two rights back into the input controls. Add, modify and
 * delete build SQL from DictionaryEntry lists through SQLStringBuilder and then call FillData
 * again. The txtID/txtNAME pair is kept consistent by the name lookup handlers and checked by
 * CheckIdName before any write.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Structs;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;
using IxveNix.Win;

namespace DimodeChurch.Forms.활동
{
    /// <summary>
    /// 활동출결 권한설정
    /// </summary>
    public partial class 섬김그룹권한설정 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the form's Owner, cast to MDIForm at load; only btnSetup2 uses it, to give the
        /// next wizard form the same owner.
        /// </summary>
        private MDIForm _mdiForm = null;

        #region 기본 폼 액션
        /// <summary>
        /// 생성자
        /// </summary>
        public 섬김그룹권한설정()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that the controls the form's permissions act on
            // already exist.
            this.SetPermissions(this.Name);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // FillData has its own catch, so this outer handler only sees errors raised
                // outside it.
                FillData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 등록 이벤트
        /// 2009-03-24
        /// </summary>
        private void btnVisitNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A group must be chosen first, because DEFID is taken from one of the two combos
                // further down.
                if (comboMultiSeekDef.SelectedIndex == -1)
                {
                    InformationMessage("검색 그룹 항목을 선택해주세요.");
                    comboMultiSeekDef.Focus();
                    return;
                }

                // 하위 항목이 있는 그룹은 하위 항목을 선택해야 등록 가능
                if (comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // When a group with child rows in SERVICE_DEF is chosen but no child is, the
                    // add is refused. The right must then point at a second-level item, not at its
                    // parent.
                    if (this.isParent(comboMultiSeekDef.SelectedItemKey))
                    {
                        InformationMessage("하위 항목을 선택해주세요.");
                        return;
                    }
                }

                // Both boxes must hold text. txtID is normally filled only by the name lookup, so
                // an empty ID means the typed name was never resolved.
                if (txtID.Text.Trim().Equals("") || txtNAME.Text.Trim().Equals(""))
                {
                    InformationMessage("추가하려는 교인을 입력해주세요.");
                    return;
                }

                //아이디와 이름을 체크
                if (!CheckIdName()) return;

                //그리드에 중복된 사람이 들어가지 못하게 함
                if (DvMultiSeekRight.ColumnContains("multiseekrpid", txtID.Text))
                {
                    InformationMessage("중복된 사람은 추가될 수 없습니다.");
                    return;
                }

                ArrayList listfield = new ArrayList();

                listfield.Add(new DictionaryEntry("NAME", txtNAME.Text));

                // The empty branch cannot be reached after CheckIdName has passed, so in practice
                // ID is the decimal form of txtID.
                if (txtID.Text.Equals("")) listfield.Add(new DictionaryEntry("ID", 0));
                else listfield.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));

                // The more specific key wins. For example, group key 12 with sub item 34 selected
                // stores DEFID 34; with no sub item selected it stores DEFID 12.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    listfield.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                // Checkbox states are stored as 1 or 0. FillData turns a stored 1 back into 'O'
                // for the grid.
                if (chkR1.Checked)
                {
                    listfield.Add(new DictionaryEntry("R1", 1));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("R1", 0));
                }

                if (chkR2.Checked)
                {
                    listfield.Add(new DictionaryEntry("R2", 1));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("R2", 0));
                }

                string sql = SQLStringBuilder.GetInsertClause(TblNm.SERVICE_RIGHT, listfield);

                // The form name, the action label and the person's ID and name are passed along
                // with the SQL. Zero affected rows is treated as a failure below.
                int intCount = DataAccess.Execute(sql, this.Name, "추가", txtID.Text, txtNAME.Text);

                if (intCount == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Both boxes are cleared so that the next entry starts with no stale ID. Clearing
                // txtNAME also fires TextChanged, which empties txtID as well.
                txtNAME.Text = "";
                txtID.Text = "";

                FillData();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 수정 이벤트
        /// 2009-03-24
        /// </summary>
        private void btnVisitModify_Click(object sender, EventArgs e)
        {
            try
            {
                // Modify works on the grid's current row. Its hidden multiseekru column holds the
                // SERVICE_RIGHT key U.
                if (DvMultiSeekRight.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                // The grid is set to MultiSelect = false, so this check mostly guards against that
                // setting being changed.
                if (DvMultiSeekRight.SelectedRows.Count > 1)
                {
                    InformationMessage("선택된 1건만 수정할 수 있습니다.");
                    return;
                }

                //아이디와 이름을 체크
                if (!CheckIdName()) return;

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK) return;

                // Every editable column is rewritten: ID, NAME, DEFID, R1 and R2. Changing the
                // combos before saving therefore moves the right to another group.
                ArrayList listfield = new ArrayList();
                if (txtID.Text.Equals("")) listfield.Add(new DictionaryEntry("ID", 0));
                else listfield.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                listfield.Add(new DictionaryEntry("NAME", txtNAME.Text));

                // DEFID is chosen by the same rule as in btnVisitNew_Click: the sub item key if
                // one is selected with text, otherwise the group key.
                if (comboMultiSeekDef.SelectedIndex > -1 && !comboMultiSeekDef.Text.Equals("")
                    && comboMultiSeekDefSub.SelectedIndex > -1 && !comboMultiSeekDefSub.Text.Equals(""))
                {
                    listfield.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }

                if (chkR1.Checked)
                {
                    listfield.Add(new DictionaryEntry("R1", 1));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("R1", 0));
                }

                if (chkR2.Checked)
                {
                    listfield.Add(new DictionaryEntry("R2", 1));
                }
                else
                {
                    listfield.Add(new DictionaryEntry("R2", 0));
                }

                ArrayList listwherefield = new ArrayList();
                // Only the unique key U is used in the WHERE clause, so exactly the clicked
                // SERVICE_RIGHT row is updated.
                listwherefield.Add(new DictionaryEntry("U", DvMultiSeekRight.CurrentRow.Cells["multiseekru"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TblNm.SERVICE_RIGHT, listfield, listwherefield);

                // The person ID and name passed here are read from the grid row, so they are the
                // values before the update, not the edited ones.
                int intCount = DataAccess.Execute(
                    sql, this.Name, ((DimodeFlatButton)sender).Text, DvMultiSeekRight.CurrentRow.Cells["multiseekrpid"].Value.ToString(), DvMultiSeekRight.CurrentRow.Cells["multiseekrpname"].Value.ToString()
                );

                if (intCount == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                txtNAME.Text = "";
                txtID.Text = "";

                FillData();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 삭제 이벤트
        /// 2009-03-24
        /// </summary>
        private void btnVisitDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // No name check is done here. The row key alone decides what is deleted, whatever
                // the input boxes hold.
                if (DvMultiSeekRight.CurrentRow == null)
                {
                    InformationMessage("삭제할 항목을 선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK) return;

                ArrayList listwherefield = new ArrayList();
                // The delete is keyed on U, the same key that modify uses.
                listwherefield.Add(new DictionaryEntry("U", DvMultiSeekRight.CurrentRow.Cells["multiseekru"].Value.ToString()));

                string sql = SQLStringBuilder.GetDeleteClause(TblNm.SERVICE_RIGHT, listwherefield);

                int intCount = DataAccess.Execute(sql, this.Name, ((DimodeFlatButton)sender).Text);

                if (intCount == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                FillData();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 화면 지우기 이벤트
        /// 2009-03-24
        /// </summary>
        private void btnVisitClear_Click(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex and Text are both reset so that the combos show no leftover text.
                // Setting the index to -1 also fires their SelectedIndexChanged handlers, which
                // reload the grid.
                comboMultiSeekDef.SelectedIndex = -1;
                comboMultiSeekDef.Text = "";

                comboMultiSeekDefSub.SelectedIndex = -1;
                comboMultiSeekDefSub.Text = "";

                txtNAME.Text = "";
                txtID.Text = "";

                // The rights go back to their designer defaults, where both checkboxes start
                // checked.
                chkR1.Checked = true;
                chkR2.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 폼 닫기
        /// 2009-03-26
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        #region 자료 조회

        /// <summary>
        /// 자료조회
        /// 2009-03-24
        /// </summary>
        private void FillData()
        {
            try
            {
                ArrayList listwhere = new ArrayList();
                ArrayList listorder = new ArrayList();

                // This ordering list is built but never passed into the query text below. The grid
                // is ordered by SERVICE_DEF.u.
                listorder.Add(new DictionaryEntry("MeetingDay", "DESC"));

                // With no group chosen, the filter is set to DEFID = "-1".
                if (comboMultiSeekDef.SelectedIndex == -1)
                {
                    listwhere.Add(new DictionaryEntry("DEFID", "-1"));
                }
                else if (comboMultiSeekDef.SelectedIndex > -1 && comboMultiSeekDefSub.SelectedIndex == -1)
                {
                    // With a group chosen but no sub item, only rights stored directly on that
                    // group key are listed. Rights stored on its sub items are not included.
                    listwhere.Add(new DictionaryEntry("DEFID", comboMultiSeekDef.SelectedItemKey));
                }
                else if (comboMultiSeekDef.SelectedIndex > -1 && comboMultiSeekDefSub.SelectedIndex > -1)
                {
                    listwhere.Add(new DictionaryEntry("DEFID", comboMultiSeekDefSub.SelectedItemKey));
                }

                StringBuilder sb = new StringBuilder();
                // name and name1 come from SERVICE_DEF. The subquery renames SERVICE_RIGHT's U, ID
                // and NAME to multiseekru, multiseekrpid and multiseekrpname so they cannot clash
                // with SERVICE_DEF's own u column.
                sb.AppendLine(" select SERVICE_DEF.name, SERVICE_DEF.name1, multiseekrpid, multiseekrpname, u, parentu, pid,  [user_id], multiseekru  ");
                // The R1 and R2 flags become display text. A stored '1' shows as 'O', and any
                // other value, including NULL through isnull, shows as an empty string.
                sb.AppendLine(", CASE WHEN isnull(R1, '') = '1' THEN 'O' ");
                sb.AppendLine("WHEN isnull(R1, '') <> '1' THEN '' ");
                sb.AppendLine("ELSE ''  ");
                sb.AppendLine("END AS 'R1GBN' ");
                sb.AppendLine(", CASE WHEN isnull(R2, '') = '1' THEN 'O' ");
                sb.AppendLine("WHEN isnull(R2, '') <> '1' THEN '' ");
                sb.AppendLine("ELSE ''  ");
                sb.AppendLine("END AS 'R2GBN' ");
                sb.AppendLine(" from SERVICE_DEF  ");
                sb.AppendLine("inner join ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" select U multiseekru , ID multiseekrpid, NAME multiseekrpname, DEFID, R1, R2  ");
                sb.AppendLine(" from SERVICE_RIGHT ");
                sb.AppendLine(" ) aa on ");
                sb.AppendLine(" SERVICE_DEF.u = aa.defid ");
                // GetWhere turns listwhere into the WHERE clause with AND. The DEFID condition
                // applies to the joined subquery's column.
                sb.AppendLine(SQLStringBuilder.GetWhere(listwhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine(" order by SERVICE_DEF.u ");
                sb.AppendLine("");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Binding the table creates the grid columns automatically. The column setup below
                // only changes header, width, order and visibility.
                DvMultiSeekRight.DataSource = ds.Tables[0];

                int intDisplayIndex = 0;

                // All columns are hidden first, then only the chosen ones are shown. Extra columns
                // such as parentu, pid and user_id stay in the row data without being shown.
                this.DvMultiSeekRight.ColumnsInvisibleAll();

                this.DvMultiSeekRight.Columns["NAME"].HeaderText = "1단계명칭";
                this.DvMultiSeekRight.Columns["NAME"].Visible = true;
                this.DvMultiSeekRight.Columns["NAME"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["NAME"].Width = 100;
                intDisplayIndex++;

                this.DvMultiSeekRight.Columns["NAME1"].HeaderText = "2단계명칭";
                this.DvMultiSeekRight.Columns["NAME1"].Visible = true;
                this.DvMultiSeekRight.Columns["NAME1"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["NAME1"].Width = 100;
                intDisplayIndex++;

                this.DvMultiSeekRight.Columns["multiseekrpid"].HeaderText = "교번";
                this.DvMultiSeekRight.Columns["multiseekrpid"].Width = 65;
                this.DvMultiSeekRight.Columns["multiseekrpid"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["multiseekrpid"].Visible = true;
                intDisplayIndex++;

                this.DvMultiSeekRight.Columns["multiseekrpname"].HeaderText = "이름";
                this.DvMultiSeekRight.Columns["multiseekrpname"].Width = 80;
                this.DvMultiSeekRight.Columns["multiseekrpname"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["multiseekrpname"].Visible = true;
                intDisplayIndex++;

                // multiseekru stays hidden but must stay in the query. btnVisitModify_Click and
                // btnVisitDelete_Click read it as the row key.
                this.DvMultiSeekRight.Columns["multiseekru"].HeaderText = "일련번호";
                this.DvMultiSeekRight.Columns["multiseekru"].Width = 60;
                this.DvMultiSeekRight.Columns["multiseekru"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["multiseekru"].Visible = false;
                intDisplayIndex++;

                // R1GBN and R2GBN are compared with "O" in FillPanelInfo. If the CASE output text
                // changes, the checkbox restore must change with it.
                this.DvMultiSeekRight.Columns["R1GBN"].HeaderText = "검색";
                this.DvMultiSeekRight.Columns["R1GBN"].Width = 60;
                this.DvMultiSeekRight.Columns["R1GBN"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["R1GBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DvMultiSeekRight.Columns["R1GBN"].Visible = true;
                intDisplayIndex++;

                this.DvMultiSeekRight.Columns["R2GBN"].HeaderText = "쓰기";
                this.DvMultiSeekRight.Columns["R2GBN"].Width = 60;
                this.DvMultiSeekRight.Columns["R2GBN"].DisplayIndex = intDisplayIndex;
                this.DvMultiSeekRight.Columns["R2GBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.DvMultiSeekRight.Columns["R2GBN"].Visible = true;
                intDisplayIndex++;
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 검색 그룹 항목 자료 초기화
        /// </summary>
        private void FillLevel1()
        {
            try
            {
                string sql = string.Empty;
                string pid = string.Empty;

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT U, NAME  ");
                sb.AppendLine(" FROM " + TblNm.SERVICE_DEF);

                ArrayList listtwhere = new ArrayList();
                // The login PID goes into the non-admin filter through Convert.ToDecimal. An empty
                // PID is replaced with a fixed numeric placeholder so the conversion does not
                // fail.
                string sPid = Constants.Login.USERPID;
                if (sPid.Equals("")) { sPid = "-99887766"; }

                // Admins and attendance admins see every depth-1 group with useattspecial set.
                // Other users see only the depth-1 groups whose PID is their own.
                if (Constants.Login.IS_ADMIN || Constants.Login.IS_ATTADMIN)
                {
                    sql = "WHERE DEPTH = 1 AND isnull(useattspecial, 0) = 1  ";
                }
                else
                {
                    sql = "WHERE (PID = " + Convert.ToDecimal(sPid) + " AND DEPTH = 1) AND isnull(useattspecial, 0) = 1 ";
                }

                // The year filter uses the year combo's text with single quotes doubled, so it
                // matches the text form of ATTYEAR.
                sql = sql + " AND [ATTYEAR] = '" + (cboSearchYear.Text.Replace("'", "''")) + "'";

                // When chkEnd is checked, no attclose condition is added, so closed groups are
                // listed too. When it is not checked, rows with attclose '1' are left out, and
                // NULL counts as not closed.
                if (this.chkEnd.Checked)
                {
                }
                else
                {
                    sql += " AND isnull(attclose, '0') <> '1' ";
                }
                sb.AppendLine(sql);
                sb.AppendLine(" ORDER BY NAME ");

                // The list is cleared before the query runs. If the query then fails, the combo is
                // left empty.
                this.comboMultiSeekDef.Items.Clear();

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Each item pairs the group key U with the shown NAME. SelectedItemKey later
                    // returns the U used as DEFID and as the parent key.
                    comboMultiSeekDef.Items.Add(new DictionaryEntryPair(row["U"].ToString(), row["NAME"].ToString()));
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 검색 그룹의 하위 항목 자료 초기화
        /// </summary>
        private void FillLevel2()
        {
            try
            {
                // Nothing happens with no group chosen, so the sub combo keeps whatever it held
                // before.
                if (comboMultiSeekDef.SelectedIndex > -1)
                {
                    string sql = string.Empty;
                    string pid = string.Empty;

                    // The selected group's key passes through Code.GetZero and is converted to
                    // decimal. It then goes to ServiceAtt as a string to load that group's child
                    // items.
                    decimal pparentu = Convert.ToDecimal(Code.GetZero(comboMultiSeekDef.SelectedItemKey));
                    ServiceAtt.FillMultiSeekDefAttLevel2(ref this.comboMultiSeekDefSub, pparentu.ToString());
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        #endregion

        #region 폼 이벤트
        /// <summary>
        /// 폼 로드
        /// 2009-03-24
        /// </summary>
        private void 출결권한관리_Load(object sender, EventArgs e)
        {
            try
            {
                // The year list must exist before FillLevel1 runs, because FillLevel1 reads the
                // year combo's text.
                DefineLists.FillYears(ref this.cboSearchYear);
                // Setting the selected year can fire cboSearchYear_SelectedIndexChanged, which
                // calls FillLevel1 before the explicit call below.
                this.cboSearchYear.SelectedItem = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeDate.GetServerYear());

                // This cast assumes the form was opened with an MDIForm owner. Any other owner
                // type throws an exception, and the catch below reports it.
                _mdiForm = (MDIForm)this.Owner;

                // FillLevel1 runs last so that the year combo already holds the server year.
                FillLevel1();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }

        }

        /// <summary>
        /// 검색 그룹 항목 선택 이벤트
        /// </summary>
        private void comboMultiSeekDef_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old sub selection is cleared before the grid reloads. FillData then filters
                // by the newly chosen group and not by a stale sub item key.
                this.comboMultiSeekDefSub.SelectedIndex = -1;

                FillData();
                // FillLevel2 runs after FillData, so the grid first shows the rights stored on the
                // group itself, and then the sub combo is refilled for it.
                FillLevel2();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 하위 항목이 있는 검색 그룹 항목인지 여부를 판단
        /// 2009-03-26
        /// </summary>
        private bool isParent(string u)
        {
            // This method has no catch, so a failed count query goes to the caller's handler and
            // no add is done.
            Boolean bCheck = false;
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" select COUNT(*) from " + TblNm.SERVICE_DEF);
                // u is the selected group key, placed into the SQL text without quotes.
                sb.AppendLine(" WHERE PARENTU = " + u);

                int intCount = Code.GetNumberFromDataBaseType2(sb.ToString());
                // Any child row at all marks the group as a parent. For example, a group with
                // three sub items gives a count of 3 and returns true.
                if (intCount > 0)
                {
                    bCheck = true;
                }
            }
            finally { }
            return bCheck;
        }

        /// <summary>
        /// 텍스트 이름에서 Leave
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty name also clears the ID, so an empty pair can never pass as a resolved
                // person.
                if (txtNAME.Text.Length == 0) txtID.Text = string.Empty;
                else
                {
                    동명이인선택 popup = new 동명이인선택();
                    // The lookup resolves the typed name into a person ID and name, using the
                    // encryption option and key. A popup is involved when the search finds the
                    // same name more than once.
                    DictionaryEntry pt = popup.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtNAME.Text, "");
                    // A lookup with no result returns with txtID unchanged. That is usually empty,
                    // because KeyPress clears it as each key is typed.
                    if (pt.Key == null || pt.Value == null) return;
                    txtID.Text = pt.Key.ToString();
                    txtNAME.Text = pt.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// 텍스트 이름에서 MouseLeave
        /// </summary>
        private void txtNAME_MouseLeave(object sender, EventArgs e)
        {
            // This runs only when both Constants flags are set. It does nothing unless a name was
            // typed that has not been resolved yet.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (this.txtID.Text.Trim().Equals("") )
                {
                    if (!this.txtNAME.Text.Trim().Equals("") )
                    {
                        // The Tab moves focus out of txtNAME, which fires txtNAME_Leave and so
                        // runs the name lookup.
                        SendKeys.Send("{TAB}");
                    }
                }
            }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the pair consistent by emptying the ID whenever the name box is cleared,
                // including the clears done after add and modify.
                if (this.txtNAME.Text.Equals("")) this.txtID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }


        private bool CheckIdName()
        {
            bool bValue = true;
            // "0" is rejected along with empty, because neither one names a real person.
            if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
            {
                bValue = false;
                InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
            }
            else
            {
                // 아이디와 이름 체크해서 다르면 false
                if (!PTable.IsIdNameCheck(txtID.Text, txtNAME.Text) )
                {
                    bValue = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                    txtNAME.Focus();
                }
            }

            return bValue;
        }
        #endregion



        #region 섬김 위저드

        private void DvMultiSeekRight_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Clicks on the header row can leave no current row, so this returns early.
                if (DvMultiSeekRight.CurrentRow == null) return;

                FillPanelInfo();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 선택한 교인 정보를 출력
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                // Copying the row's person into the input boxes makes the next Modify rewrite this
                // person. CheckIdName still runs on these values.
                this.txtNAME.Text = DvMultiSeekRight.CurrentRow.Cells["multiseekrpname"].Value.ToString();
                this.txtID.Text = DvMultiSeekRight.CurrentRow.Cells["multiseekrpid"].Value.ToString();

                // 'O' is the text FillData's CASE produces for a stored 1. Any other cell value
                // unchecks the box.
                if ( DvMultiSeekRight.CurrentRow.Cells["R1GBN"].Value.ToString().Equals("O") )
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
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        #region 위자드 버튼

        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bfind = false;

                /* 권한 체크 */
                bfind = ExtUtil.isPerm("ServiceSpecialDef", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bfind)
                {
                    섬김그룹관리 menu2 = new 섬김그룹관리();
                    menu2.Show();
                    // The permission check passed, so this form closes once the next wizard step
                    // is shown, and only one step stays open.
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnSetup2_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bfind = false;

		        /* 권한 체크 */
		        bfind = ExtUtil.isPerm("ServiceSpecialPerson", Constants.Login.GROUPNO, StDf.CSMNUUSE);

		        if (bfind)
		        {
			        섬김그룹관리대상자입력 menu2 = new 섬김그룹관리대상자입력();
                    // This is the only wizard step given the MDI owner that was saved at load.
                    menu2.Owner = _mdiForm;
			        menu2.Show();
			        this.Close();
		        }
		        else
		        {
			        InformationMessage("권한이 없습니다.");
		        }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnSetup4_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bfind = false;

		        /* 권한 체크 */
		        bfind = ExtUtil.isPerm("ServiceSpecial", Constants.Login.GROUPNO, StDf.CSMNUUSE);

		        if (bfind)
		        {
			        섬김그룹체크 menu2 = new 섬김그룹체크();
			        menu2.Show();
                    this.Close();
		        }
		        else
		        {
			        InformationMessage("권한이 없습니다.");
		        }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnSetup5_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean bfind = false;

                /* 권한 체크 */
                bfind = ExtUtil.isPerm("ServiceSpecialStatistic", Constants.Login.GROUPNO, StDf.CSMNUUSE);

                if (bfind)
                {
                    섬김그룹통계 menu2 = new 섬김그룹통계();
                    menu2.Show();
                    this.Close();
                }
                else
                {
                    InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        #endregion

        private void txtNAME_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Every key typed, Enter included, clears the resolved ID, so a changed name must
                // be looked up again before CheckIdName will accept it.
                this.txtID.Text = "";
                // Enter (char 13) runs the same lookup as Leave and, on success, goes straight on
                // to an add.
                if (e.KeyChar == (char)13)
                {
                    if (txtNAME.Text.Length == 0) txtID.Text = string.Empty;
                    else
                    {
                        동명이인선택 popup = new 동명이인선택();
                        DictionaryEntry pt = popup.FindPidByNameLike(StDf.USEENCYPTOPT, Constants.EVNKEY, txtNAME.Text, "");
                        if (pt.Key == null || pt.Value == null) return;
                        txtID.Text = pt.Key.ToString();
                        txtNAME.Text = pt.Value.ToString();

                        if (!txtID.Text.Equals(""))
                        {
                            // After a successful lookup, Enter adds the person at once with the
                            // current group and rights, going through all of btnVisitNew_Click's
                            // checks.
                            btnVisitNew_Click(sender, e);
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void comboMultiSeekDefSub_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A sub item change reloads the grid, filtered by that sub item's key. When the sub
            // combo is reset to -1 it is filtered by the group key instead.
            FillData();
        }

        private void cboSearchYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the year rebuilds the group list, because FillLevel1 filters groups by
            // ATTYEAR.
            FillLevel1();
        }

        private void chkEnd_CheckedChanged(object sender, EventArgs e)
        {
            // Changing chkEnd rebuilds the group list with or without closed groups.
            FillLevel1();
        }

    }
}
