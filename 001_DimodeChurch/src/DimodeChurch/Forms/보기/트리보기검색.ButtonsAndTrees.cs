/*
 * Handles the buttons and trees of the tree-view search form. Each category button fills its tree
 * the first time it is used and shows only that tree. It then sets the caption, highlights itself
 * through SetButtonColor and, in finally, clears selections through ClearNode. Tree selections,
 * the combo and the check box pass on to search routines, taking the "New" variant when
 * MAINNEWSTATESHOW is "Y". One handler builds a person query itself, sends it to the shared result
 * form and writes a history record, while GroupCodes turns a hierarchical DataTable into items
 * linked to their parents.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.보기
{
    public partial class 트리보기검색 : DimodeBaseSDI
    {
        /// <summary>
        /// The pattern every category button repeats. The tree is filled only when it has no nodes,
        /// so later clicks reuse what was loaded. A fill that yields no nodes is simply retried on
        /// the next click. ClearNode in finally runs even when the fill or the layout throws.
        /// </summary>
        private void btnYouthSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeYouth.Nodes.Count == 0)
                {
                    FillYouthTreeInfo();
                }
                // Leaves exactly one of the ten trees visible. Each handler repeats this block
                // with its own tree set to true, so adding a tree means adding a line to every
                // handler.
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = true;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.TYOUTHNAME + "검색)";
                // The check box and combo are shown only by btnGSearch; every other category hides
                // them so they never act on a tree that is not shown.
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnYouthSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        private void btnSchoolSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeSchool.Nodes.Count == 0)
                {
                    FillSchoolTreeInfo();
                }
                treeArea.Visible = false;
                treeSchool.Visible = true;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.TSCHOOLNAME + "검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnSchoolSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        private void btnGSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeAreaG.Nodes.Count == 0)
                {
                    FillG();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = true;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                // The caption uses BONGSA_HEADERTEXT only when that text does not contain the
                // given word; otherwise a fixed caption is used instead.
                if (!IxveNix.Win.Constants.StDf.BONGSA_HEADERTEXT.Contains("봉사"))
                    this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.BONGSA_HEADERTEXT + "검색)";
                else
                    this.Text = "트리보기(봉사자검색)";
                // Shown here because comboJD_SelectedIndexChanged and chkRvname_CheckedChanged
                // both search within this category.
                chkRvname.Visible = true;
                comboJD.Visible = true;
                SetButtonColor("btnGSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        private void btnVdSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeAreaCvname.Nodes.Count == 0)
                {
                    FillCvname();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = true;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(직분검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnVdSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        private void btnZundoSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeZundo.Nodes.Count == 0)
                {
                    FillZundo();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = true;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(" + IxveNix.Win.Constants.StDf.TG + "검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnZundoSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        /// <summary>
        /// Unlike the other buttons, this one switches no tree. It builds a person query directly,
        /// shows and fills the result form, passes the data to the detail form and then logs the
        /// query.
        /// </summary>
        private void btnZundoSearch_renlevex_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                System.Collections.ArrayList alSearchCondition = new ArrayList();
                String strChurchNm = string.Empty;

                // The only search condition is the CVNAME column equal to the given value, so
                // GetWhere joins a single term.
                alSearchCondition.Add(new DictionaryEntry("CVNAME", "선교사"));

                // SetState1Condition runs before the state fragments _strState, _strState1 and
                // _strState3 are appended to the query below.
                SetState1Condition();
                StringBuilder strBdWhere = new StringBuilder();

                if (alSearchCondition.ToString().Length > 0)
                {
                    // TPITEMS is a column-list template. PTABLE is replaced with the real table
                    // name, and PWPWPWPW is replaced with Constants.EVNKEY in the SELECT that
                    // follows.
                    String strPTable = IxveNix.Win.Constants.StDf.TPITEMS.Replace("PTABLE", IxveNix.Win.Constants.TblNm.PTABLE);
                    strSQL.AppendLine(" SELECT " + strPTable.Replace("PWPWPWPW", Constants.EVNKEY));
                    strSQL.AppendLine(" FROM [" + IxveNix.Win.Constants.TblNm.PTABLE + "]");
                    // The WHERE clause comes first, and the state fragments that follow are
                    // appended after it as extra lines.
                    strSQL.AppendLine(SQLStringBuilder.GetWhere(alSearchCondition, SQLStringBuilder.AndOr.And));
                    strSQL.AppendLine(_strState);
                    strSQL.AppendLine(_strState1);
                    strSQL.AppendLine(_strState3);
                    // Sorting by NAME and then NAMEDISTINCT keeps people with the same name in a
                    // fixed order.
                    strSQL.AppendLine(" ORDER BY NAME, NAMEDISTINCT ");

                    // The result form is shown first and then fetched from _htDockingFormsNew
                    // under the same key, so it is filled before its data goes to the detail form.
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(strSQL.ToString());

                    ((검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                    // Both the server date and the client date are recorded, so the history entry
                    // carries both clocks.
                    string serverDateTime = DimodeDate.GetServerYearMonthDay10();
                    string clientDate = DimodeDate.GetCurrentDateTimeType5();
                    ArrayList alGSrvCode = new ArrayList();
                    alGSrvCode.Add(new DictionaryEntry("-1", "없음"));
                    // The logged SQL has EVNKEY swapped back to the PWPWPWPW placeholder, so the
                    // stored text holds the placeholder rather than the key value. alGSrvCode
                    // carries only the "-1" entry.
                    DataAccess.WriteHistory(strSQL.ToString().Replace(Constants.EVNKEY, "PWPWPWPW"), this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alGSrvCode, serverDateTime, clientDate);
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void btnEducationSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeEducation.Nodes.Count == 0)
                {
                    FillEducation();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = true;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(교육검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnEducationSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        private void btnMyGroupSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeMyGroup.Nodes.Count == 0)
                {
                    FillMyGroup();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = true;
                treeGroupAtt.Visible = false;
                treeState.Visible = false;
                this.Text = "트리보기(그룹검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnMyGroupSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }

        /// <summary>
        /// Refills the area, youth, school, Zundo, G, group and attendance-group trees without
        /// checking their node counts. An exception in one fill stops the fills after it. The
        /// Education, Cvname and State trees are not refilled here.
        /// </summary>
        public void ChangeYearCode()
        {
            try
            {
                FillRangeTreeInfo();
                FillYouthTreeInfo();
                FillSchoolTreeInfo();
                FillZundo();
                FillG();
                FillMyGroup();
                // 2012/11/06 (추가 : 출결리스트 트리보기 추가)
                FillMyGroupAtt();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void comboJD_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 means nothing is selected, so there is no value to search
                // by.
                if (comboJD.SelectedIndex == -1)
                {
                    return;
                }

                // MAINNEWSTATESHOW equal to "Y" chooses the "New" search routine; any other value
                // uses the older routine. The same switch appears in the group-attendance and
                // state handlers.
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchGSrvnameNew();
                }
                else
                {
                    SearchGSrvname();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void chkRvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboJD.SelectedIndex == -1)
                {
                    return;
                }
                // Only checking the box runs a search again; clearing it leaves the current
                // results as they are.
                if (chkRvname.Checked)
                {
                    if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        SearchGSrvnameNew();
                    }
                    else
                    {
                        SearchGSrvname();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #region 트리뷰어 노드 선택 날림기

        /// <summary>
        /// Clearing SelectedNode stops a selection left from an earlier category from standing when
        /// the user switches trees.
        /// </summary>
        public void ClearNode()
        {
            treeArea.SelectedNode = null;
            treeAreaCvname.SelectedNode = null;
            treeAreaG.SelectedNode = null;
            treeEducation.SelectedNode = null;
            treeMyGroup.SelectedNode = null;
            treeSchool.SelectedNode = null;
            treeYouth.SelectedNode = null;
            treeZundo.SelectedNode = null;
        }

        /// <summary>
        /// Calls SearchSchoolNew directly; this handler does not check MAINNEWSTATESHOW the way the
        /// others do.
        /// </summary>
        private void dimodeTreeViewFast1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (dimodeTreeViewFast1.SelectedNode == null)
                {
                    return;
                }

                SearchSchoolNew();
            }

            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion
        #region MakeView

        /// <summary>
        /// Resets every DimodeFlatButton in dimodeGroupBoxFill1 to white with black text, then
        /// paints only the one whose Name equals target. Controls that are not flat buttons are
        /// skipped. If no name matches, all buttons stay plain.
        /// </summary>
        private void SetButtonColor(string target)
        {
            // The dark blue (R17, G58, B102) background with white text marks the active category.
            Color newcolor = Color.FromArgb(17, 58, 102);
            Color textColor = Color.White;
            DimodeFlatButton flatButton = null;

            foreach (Control ctrl in dimodeGroupBoxFill1.Controls)
            {
                flatButton = ctrl as DimodeFlatButton;

                if (flatButton == null) continue;

                flatButton.BackColor = Color.White;
                flatButton.ForeColor = Color.Black;

                //target을 호출하는 버튼 CLICK EVENT에서 보냅니다. 그 버튼의 NAME과 CTRL의 NAME이 같으면 COLOR를 바꿉니다.
                if (ctrl.Name.ToString() == target.ToString())
                {
                    // The name match is an exact, case-sensitive string comparison, so target must
                    // spell the button's Name precisely.
                    flatButton.BackColor = newcolor;
                    flatButton.ForeColor = textColor;
                }
            }

        }

        #endregion
        #region private void treeGroupAtt_AfterSelect(object sender, TreeViewEventArgs e)
        /// <summary>
        /// Runs the group-attendance search for the selected node, choosing the variant by
        /// MAINNEWSTATESHOW; it returns when nothing is selected.
        /// </summary>
        private void treeGroupAtt_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (treeGroupAtt.SelectedNode == null)
                {
                    return;
                }

                // 2012/11/06 (지역그룹출결 리스트)
                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    SearchMyGroupAttNew();
                }
                else
                {
                    SearchMyGroupAtt();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion
        #region private void btnMyGroupAttSearch_Click(object sender, EventArgs e)
        // 2012/11/06
        private void btnMyGroupAttSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeGroupAtt.Nodes.Count == 0)
                {
                    FillMyGroupAtt();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = true;
                treeState.Visible = false;
                this.Text = "트리보기(출결그룹검색)";
                chkRvname.Visible = false;
                comboJD.Visible = false;
                SetButtonColor("btnMyGroupAttSearch");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }
        #endregion

        #region 트리뷰어 컨트롤 에프터 셀렉트
        /// <summary>
        /// Shared AfterSelect handler that bolds the newly selected node and restores the regular
        /// font on the previous one. previousSelectedNode holds that one node across all trees.
        /// </summary>
        private void treeView_PublicEvent_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // 사용자 컨트롤에서 정의한 트리컨트롤을 받는다.
            DimodeTreeViewFast tv = sender as DimodeTreeViewFast;
            // Senders that are not DimodeTreeViewFast are ignored, so this handler changes only
            // those trees.
            if (tv == null) return;

            // On the first selection there is no earlier node to restore; after that the old node
            // goes back to regular before the new one is recorded.
            if (previousSelectedNode != null)
            {
                previousSelectedNode.NodeFont = new Font("굴림", 9, FontStyle.Regular);

                previousSelectedNode = tv.SelectedNode;
                // Storing the owning tree in Tag lets code that holds only the node find the tree
                // it came from.
                previousSelectedNode.Tag = tv;
                previousSelectedNode.NodeFont = new Font("굴림", 9, FontStyle.Bold);
            }
            else
            {
                previousSelectedNode = tv.SelectedNode;
                previousSelectedNode.Tag = tv;
                previousSelectedNode.NodeFont = new Font("굴림", 9, FontStyle.Bold);
            }


        }
        #endregion

        #region 분당노드마우스오버
        private void treeArea_MouseHover(object sender, EventArgs e)
        {
        }
        #endregion
        #region 분당만나표시
        /// <summary>
        /// Shows a status line only when C_ENV is "cs_manna"; in other environments the label is
        /// left unchanged.
        /// </summary>
        private void treeArea_NodeMouseHover(object sender, TreeNodeMouseHoverEventArgs e)
        {
            if (!IxveNix.Win.Constants.StDf.C_ENV.Equals("cs_manna"))
            {
                return;
            }
            // FullPath joins node texts with the tree's path separator, which is split here on a
            // backslash. For example, a path like "A\B\C" yields the three parts A, B and C.
            string[] astr = e.Node.FullPath.Split('\\');

            // Only nodes at the third level (exactly three path parts) query the service; hovering
            // any other level clears the label.
            if (astr.Length == 3)
            {
                // The service singleton is handed this form's _mdiForm only if it has none yet, so
                // the first form to hover supplies it.
                if (분당만나공동체관리보기Service.Instance._mdiForm == null)
                    분당만나공동체관리보기Service.Instance._mdiForm = this._mdiForm;

                // The node text, the depth of 3 and the three path parts go to Show. Its returned
                // string is shown after the last path part.
                string returnStudent = 분당만나공동체관리보기Service.Instance.Show(e.Node.Text, 3, astr[0], astr[1], astr[2]);
                lblMannaStatus.Text = astr[2] + " : " + returnStudent;
            }
            else
            {
                lblMannaStatus.Text = string.Empty;
            }

        }
        #endregion
        #region treeArea_NodeMouseClick
        /// <summary>
        /// A click on the plus/minus glyph is left to the TreeView's built-in toggle. A click
        /// anywhere else on the node toggles it here, so clicking a label opens or closes it.
        /// Toggling in both places would undo the built-in toggle.
        /// </summary>
        private void treeArea_NodeMouseClick(System.Object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            try
            {
                TreeViewHitTestInfo hitTestInfo = treeArea.HitTest(e.Location);
                if (hitTestInfo.Location == TreeViewHitTestLocations.PlusMinus)
                {
                }

                else
                {
                    // IsExpanded decides the direction, so each click flips the node's state once.
                    if (e.Node.IsExpanded)
                    {
                        e.Node.Collapse();
                    }
                    else
                    {
                        e.Node.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion
        #region tree_NodeMouseClick
        /// <summary>
        /// Same toggle as treeArea_NodeMouseClick but for any TreeView sender; the cast throws if
        /// the sender is not a TreeView, and the catch reports it.
        /// </summary>
        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                TreeViewHitTestInfo hitTestInfo = ((TreeView)sender).HitTest(e.Location);
                if (hitTestInfo.Location == TreeViewHitTestLocations.PlusMinus)
                {
                }

                else
                {
                    if (e.Node.IsExpanded)
                    {
                        e.Node.Collapse();
                    }
                    else
                    {
                        e.Node.Expand();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        #endregion



        #region private void btnState_Click(object sender, EventArgs e)
        /// <summary>
        /// Same lazy-fill-and-show pattern as the other category buttons, applied to treeState.
        /// </summary>
        private void btnState_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeState.Nodes.Count == 0)
                {
                    FillState();
                }
                treeArea.Visible = false;
                treeSchool.Visible = false;
                treeYouth.Visible = false;
                treeAreaCvname.Visible = false;
                treeAreaG.Visible = false;
                treeZundo.Visible = false;
                treeEducation.Visible = false;
                treeMyGroup.Visible = false;
                treeGroupAtt.Visible = false;
                treeState.Visible = true;
                chkRvname.Visible = false;
                comboJD.Visible = false;
                this.Text = "트리보기(교인구분)";
                SetButtonColor("btnState");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                ClearNode();
            }
        }
        #endregion

        /// <summary>
        /// Has no try/catch, unlike the other handlers, so an exception from SearchState or
        /// SearchStateNew reaches the caller of the event.
        /// </summary>
        private void treeState_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (treeState.SelectedNode == null)
            {
                return;
            }

            if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
            {
                SearchStateNew();
            }
            else
            {
                SearchState();
            }
        }
    }

    /// <summary>
    /// A flat item for a parent/child tree: EmployeeId is the row's ID, ManagerId is its parent's
    /// ID, or null at the top level, and Name is the SECTION text.
    /// </summary>
    internal class GroupCodes
    {
        public decimal EmployeeId { get; set; }
        public decimal? ManagerId { get; set; }
        public string FirstName { get; set; }
        public string Name
        {
            get
            {
                return string.Format("{0}", this.FirstName);
            }
        }
        /// <summary>
        /// Builds one GroupCodes per row, in row order. An empty table gives an empty list. The
        /// finally block is empty, so conversion errors go to the caller.
        /// </summary>
        public static List<GroupCodes> GetEmployees(DataTable dataTable)
        {
            List<GroupCodes> employees = new List<GroupCodes>();

            try
            {
                foreach (DataRow r in dataTable.Rows)
                {
                    GroupCodes employee = new GroupCodes();
                    // The ID text passes through Code.GetZero before Convert.ToDecimal, so its
                    // result must be a numeric string.
                    employee.EmployeeId = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(r["ID"].ToString()));
                    // Rows whose DEPTH is the string "1" are roots with no parent. Every other
                    // depth needs a numeric parentid.
                    if (r["DEPTH"].ToString().Equals("1"))
                    {
                        employee.ManagerId = null;
                    }
                    else
                    {
                        // An empty or non-numeric parentid on a row that is not depth 1 makes
                        // Convert.ToDecimal throw a FormatException, and the whole conversion is
                        // abandoned.
                        employee.ManagerId = Convert.ToDecimal(r["parentid"].ToString());
                    }

                    // The SECTION column becomes FirstName, which the Name property returns
                    // formatted as-is.
                    employee.FirstName = r["SECTION"].ToString();
                    employees.Add(employee);
                }
            }
            finally { }
            return employees;
        }
    }
}
