/*
 * Lets a user maintain one year's department names in TblNm.GROUP1 as a tree shown in cascading
 * list boxes. Choosing a year fills the first-level list, and each list's selection handler clears
 * the lists below it and fills the next one through DefineLists.FillGroup1Type2. These handlers
 * store the selection's ID and level in selectedCODE, selectedDepth and the hidden txtDepth. The
 * add, rename, delete and move buttons read those values to pick rows and columns. After a write,
 * a selection handler is called again to reload the affected lists. Users who are neither admin
 * nor range users see only the first-level names listed for them in TblNm.G.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.DimodeUtils.SQLStringBuilder;
using static IxveNix.Win.Constants;
using IxveNix.Win.Structs;
using IxveNix.Win;

namespace DimodeChurch.Forms.설정
{
    /// <summary>
    /// Maintains one year's three-level department names in TblNm.GROUP1. Selecting an item in one
    /// list loads its children into the next list, and the hidden txtDepth holds the level of the
    /// current selection.
    /// </summary>
    public class RANGE부서정의 : DimodeBaseSDI
    {
        #region " private property"
        /// <summary>
        /// Holds every list, text box and action button of the editor, and the designer places it
        /// inside dimodeGroupBoxFill1 next to btnClose.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// listCGName4 and listCGName3 are hidden by the designer. listCGName3 still has a
        /// selection handler, while listCGName4 has none.
        /// </summary>
        private IxveNix.Win.Controls.DimodeListBox listCGName4;
        private IxveNix.Win.Controls.DimodeListBox listCGName3;
        private IxveNix.Win.Controls.DimodeListBox listCGName2;
        private IxveNix.Win.Controls.DimodeListBox listCGName1;
        /// <summary>
        /// listCGName, listCGName1 and listCGName2 show levels one to three. Each item has a key,
        /// read as SelectedItemKey and used as the row ID, and a value, read as SelectedItemValue
        /// and used as the name.
        /// </summary>
        private IxveNix.Win.Controls.DimodeListBox listCGName;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        /// <summary>
        /// txtCode to txtCode4 keep the key chosen at each level, and txtName to txtName4 keep the
        /// matching name. AddRow and the delete filters read them, and each selection handler
        /// clears the boxes of its own level and of every level below before setting them again.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode4;
        private IxveNix.Win.Controls.DimodeTextBox txtCode3;
        private IxveNix.Win.Controls.DimodeTextBox txtCode2;
        private IxveNix.Win.Controls.DimodeTextBox txtCode1;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtName4;
        private IxveNix.Win.Controls.DimodeTextBox txtName3;
        private IxveNix.Win.Controls.DimodeTextBox txtName2;
        private IxveNix.Win.Controls.DimodeTextBox txtName1;
        private IxveNix.Win.Controls.DimodeTextBox txtDepth;
        private IxveNix.Win.Controls.DimodeLabel lblMsg;
        /// <summary>
        /// txtNewSection is the only input. It holds either the name to add or the new name for a
        /// rename, and every selection handler empties it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNewSection;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// Assigned from Owner in SetMdiform and read only by FillComboBox, for the starting year.
        /// </summary>
        private MDIForm _mdiForm = null;
        private IxveNix.Win.Controls.DimodeListBox listBoxYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeFlatButton btnDown;
        private IxveNix.Win.Controls.DimodeFlatButton btnUp;
        private IxveNix.Win.Controls.DimodeFlatButton btnUpdate;
        private IxveNix.Win.Controls.DimodeFlatButton btnAddRow;
        private IxveNix.Win.Controls.DimodeFlatButton btnDeleteRow;
        /// <summary>
        /// Key of the latest selection in the first three lists, kept as text. selectedHASChild and
        /// the move buttons look rows up by it. Changing the year does not reset it.
        /// </summary>
        private string selectedCODE = string.Empty;
        /// <summary>
        /// "1" to "3" for the first three lists, and empty after a year change. The level-four
        /// handler leaves it as it was. The move buttons build column names from it by appending it
        /// to SEC and SECTION.
        /// </summary>
        private string selectedDepth = string.Empty;
        /// <summary>
        /// The user's TblNm.G rows for the selected year. It is replaced only when a non-admin,
        /// non-range user changes the year.
        /// </summary>
        private DataTable ActivationGHistory = new DataTable();
        /// <summary>
        /// The year's GROUP1 rows visible to the user. It starts as a table without columns and is
        /// loaded on a non-admin, non-range user's year change and at the start of each move.
        /// </summary>
        private DataTable ActivationGroup1 = new DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Returns the HASCHILD text of the selected row in ActivationGroup1. An empty selectedCODE
        /// makes "ID =" an invalid filter, and the catch turns that into an empty string, as it
        /// does when no row matches.
        /// </summary>
        private string selectedHASChild
        {
            get
            {
                try
                {
                    string value = string.Empty;
                    // selectedCODE is inserted without quotes, so ID is compared as a number.
                    DataRow[] rows = ActivationGroup1.Select(string.Format("ID ={0}", selectedCODE));
                    if (rows.Length > 0)
                        value = rows[0]["HASCHILD"].ToString();
                    return value;
                }
                catch
                {
                    // For example, while ActivationGroup1 is still the column-less starting table,
                    // the filter cannot be evaluated, so this branch yields an empty string and
                    // the move buttons' child check passes.
                    return string.Empty;
                }
            }
        }
        #endregion
        public RANGE부서정의()
        {
            InitializeComponent();
            // txtDepth is set only by the selection handlers. Its value ("0" for a year, "1"–"4"
            // for a list level) decides what add, rename and delete act on.
            txtDepth.ReadOnly = true;
        }

        private void RANGE부서정의_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = StDf.TRANGENAME + "부서정의";
                // The owner must be set before FillComboBox, which reads the year from
                // _mdiForm.cboYear.
                SetMdiform();
                // FillComboBox ends by selecting the year, which runs
                // listBoxYear_SelectedIndexChanged and fills the first-level list during Load.
                FillComboBox();
                // Focus starts on the name input so a name can be typed straight away.
                this.ActiveControl = txtNewSection;
            }
            catch (Exception ex)
            {
                // A failure during loading is shown through DisplayError, and the form stays open
                // with whatever was filled so far.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // 변경권한 있는지 확인
        private System.Data.DataTable FillHistoryGroupInfo()
        {
            // Loads the logged-in user's rows from TblNm.G for the selected year, limited to
            // DELETE_FLAG 'S', AUTH_FLAG '1' and SRVNAME longer than one character. Returns null
            // on failure.
            try
            {
                StringBuilder sb = new StringBuilder();

                // ID here is compared with the logged-in user's ID, not with a department ID. U is
                // selected so the rows can be ordered by it.
                sb.AppendLine(" SELECT YEAR, ID, NAME, GID, CGNAME1, CGNAME2, CGNAME3, CGNAME4, SRVNAME,  " );
                // AUTH_FLAG1 shows 'O' for flag '1' and an empty string for anything else,
                // including null.
                sb.AppendLine(" case isnull(auth_flag, '') when '1' then 'O'   " );
                sb.AppendLine("         else ''   " );
                sb.AppendLine("  end AUTH_FLAG1, AUTH_FLAG, U ");
                sb.AppendLine(" FROM " + TblNm.G);

                string id = Constants.Login.USERPID;
                string name = Constants.Login.USERNAME;
                // SelectedItem is null when no year is selected, and ToString then throws, so the
                // catch returns null.
                string year = listBoxYear.SelectedItem.ToString();

                ArrayList al = new ArrayList();
                // A user without an ID gets null and so sees no departments. A non-numeric ID
                // throws in Convert.ToDecimal, and the catch also returns null.
                if (id.Equals("")) return null;
                // The user ID is passed as a decimal, so the ID condition is numeric.
                al.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));

                al.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                al.Add(new DictionaryEntry("AUTH_FLAG", "1"));
                al.Add(new DictionaryEntry("YEAR", year));

                // The raw length condition goes in as an entry with an empty key next to the
                // column/value pairs, and all entries are combined with AndOr.And.
                string wherephone = "(Len(SRVNAME) > 1)";
                al.Add(new DictionaryEntry("", wherephone));
                sb.AppendLine(SQLStringBuilder.GetWhere(al, AndOr.And));
                // YEAR is already fixed by the filter, so in effect the rows come back ordered by
                // U descending.
                sb.AppendLine("ORDER BY YEAR DESC, U DESC ");

                // Only the first table of the result set is returned.
                return DataAccess.GetDataSet(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Loads this year's GROUP1 rows under first-level names the user is authorised for,
        /// together with their DEPTH, HASCHILD and U values.
        /// </summary>
        private System.Data.DataTable FillActivtionGroup()
        {
            try
            {
                // Reading SelectedItem throws when no year is selected, and the catch then returns
                // null.
                string year = listBoxYear.SelectedItem.ToString();

                string id = Constants.Login.USERPID;
                string name = Constants.Login.USERNAME;

                StringBuilder sb = new StringBuilder();
                // U identifies a row in the move buttons' updates, DEPTH and HASCHILD drive their
                // neighbour checks, and SEC1 to SEC3 keep the ancestor IDs.
                sb.AppendLine("SELECT U, ID, YEAR, SEC1, SEC2, SEC3, DEPTH,HASCHILD," );
                sb.AppendLine(" SECTION, SECTION1, SECTION2, SECTION3");
                sb.AppendLine("FROM " + TblNm.GROUP1);
                // The year is written into the SQL text as a quoted literal.
                sb.AppendLine("WHERE YEAR = '" + year + "'");
                // The subquery keeps only subtrees whose first-level name appears as CGNAME1 in
                // the user's TblNm.G rows with DELETE_FLAG 'S' and AUTH_FLAG '1' for that year.
                // This applies to admins as well.
                sb.AppendLine("AND SECTION1 IN ( SELECT CGNAME1 FROM " + TblNm.G + " WHERE DELETE_FLAG = 'S'");
                // An empty or non-numeric user ID makes Convert.ToDecimal throw, so the method
                // returns null.
                sb.AppendLine("         AND AUTH_FLAG = '1'   AND ID = " + Convert.ToDecimal(id));
                sb.AppendLine("         AND YEAR = '" + year + "')");
                // Ordering by ID puts each node directly before its descendants, because children
                // get IDs between their parent and the parent's next sibling. btnUp_Click and
                // btnDown_Click rely on this when they treat adjacent rows as neighbours.
                sb.AppendLine("ORDER BY ID");


                return DataAccess.GetDataSet(sb.ToString()).Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
                return null;
            }
        }
        
        /// <summary>
        /// Closing the form runs no cleanup of its own.
        /// </summary>
        private void RANGE부서정의_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        private void FillComboBox()
        {
            // Clearing the items also drops any selection before the years are rebuilt.
            listBoxYear.Items.Clear();
            // SelectedValueChanged is detached while the years are rebuilt and attached again
            // before the year is chosen. Detaching first also keeps repeated calls from
            // subscribing the handler twice to that event.
            listBoxYear.SelectedValueChanged -= new System.EventHandler(this.listBoxYear_SelectedIndexChanged);
            // Lists the current year and the nine years after it. Earlier years cannot be chosen
            // here.
            for (int i = DateTime.Now.Year; i < DateTime.Now.Year + 10; ++i)
                listBoxYear.Items.Add(i);
            listBoxYear.SelectedValueChanged += new System.EventHandler(this.listBoxYear_SelectedIndexChanged);
            // Items are boxed ints, so the MDI year is converted to int to match by value. A year
            // outside the list leaves nothing selected and all lists empty.
            listBoxYear.SelectedItem = Convert.ToInt32(_mdiForm.cboYear.Text);
        }

        private void SetMdiform()
        {
            try
            {
                // The owner must be an MDIForm. Any other owner throws here, and a null owner
                // leaves _mdiForm null so that FillComboBox fails, both reported through the Load
                // handler's catch.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            {

            }
        }

        #region " 각 리스트박스에서 아이템 변경시 해당하는 TextBox의 값을 상세히 보여주도록 함 "
        /// <summary>
        /// 단계 1 부서명칭 콕보를 변경함
        /// </summary>
        private void listCGName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The label tells the user that a name typed now is added at level two, under this
                // item.
                lblMsg.Text = "2단계 명칭 입력";
                txtNewSection.Text = "";
                // txtDepth is emptied before the selection check, so a lost selection leaves every
                // button without a depth to act on.
                txtDepth.Text = "";
                txtCode.Text = "";
                txtName.Text = "";
                txtCode1.Text = "";
                txtName1.Text = "";
                txtCode2.Text = "";
                txtName2.Text = "";
                txtCode3.Text = "";
                txtName3.Text = "";
                txtCode4.Text = "";
                txtName4.Text = "";
                // When the list loses its selection, for example after its items are cleared, only
                // the reset above applies.
                if (listCGName.SelectedIndex == -1) return;
                // Lower lists are cleared before the next level is filled, so names from a
                // previously selected branch do not remain.
                listCGName1.Items.Clear();
                // Only the three lists below are cleared here. listCGName4 is cleared by the
                // level-three handler.
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                // selectedDepth and txtDepth are kept equal for levels one to three.
                selectedDepth = "1";
                txtDepth.Text = "1";
                // This key becomes SEC1 of new second-level rows and the SEC1 filter of a
                // first-level delete.
                txtCode.Text = listCGName.SelectedItemKey;
                txtName.Text = listCGName.SelectedItemValue;
                // selectedCODE follows whichever of the first three lists was selected last.
                selectedCODE = txtCode.Text;
                // Children are looked up by the ancestor names shown in the lists, not by their
                // IDs.
                DefineLists.FillGroup1Type2(ref listCGName1, listBoxYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, listCGName.Text.ToString(), "", "", "", 2);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 단계 2 부서명칭 콕보를 변경함
        /// </summary>
        private void listCGName1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Selecting a second-level item prepares a third-level entry.
                lblMsg.Text = "3단계 명칭 입력";
                txtNewSection.Text = "";
                txtDepth.Text = "";
                // txtCode and txtName are not cleared, because they still describe the first-level
                // parent that AddRow and the delete filters need.
                txtCode1.Text = "";
                txtName1.Text = "";
                txtCode2.Text = "";
                txtName2.Text = "";
                txtCode3.Text = "";
                txtName3.Text = "";
                txtCode4.Text = "";
                txtName4.Text = "";
                if (listCGName1.SelectedIndex == -1) return;
                // listCGName2 and listCGName3 are emptied before listCGName2 is refilled for this
                // branch.
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                txtDepth.Text = "2";
                selectedDepth = "2";
                // txtCode1 becomes SEC2 of new third-level rows and the SEC2 filter of a
                // second-level delete.
                txtCode1.Text = listCGName1.SelectedItemKey;
                txtName1.Text = listCGName1.SelectedItemValue;
                selectedCODE = txtCode1.Text;
                // The names from both higher lists are passed, with 3 as the level to fill.
                DefineLists.FillGroup1Type2(ref listCGName2, listBoxYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, listCGName.Text.ToString(), listCGName1.Text.ToString(), "", "", 3);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 단계 3 부서명칭 콕보를 변경함
        /// </summary>
        private void listCGName2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The label invites a level-four name, but AddRow answers an addition at this
                // depth with a message and inserts nothing.
                lblMsg.Text = "4단계 명칭 입력";
                txtNewSection.Text = "";
                txtDepth.Text = "";
                // txtCode, txtName, txtCode1 and txtName1 stay, since they identify this item's
                // ancestors.
                txtCode2.Text = "";
                txtName2.Text = "";
                txtCode3.Text = "";
                txtName3.Text = "";
                txtCode4.Text = "";
                txtName4.Text = "";
                if (listCGName2.SelectedIndex == -1) return;
                // Only the hidden listCGName3 is cleared before it is refilled with this item's
                // children.
                listCGName3.Items.Clear();
                txtDepth.Text = "3";
                selectedDepth = "3";
                txtCode2.Text = listCGName2.SelectedItemKey;
                txtName2.Text = listCGName2.SelectedItemValue;
                // selectedCODE now points at a third-level row. The rename and delete buttons take
                // the same row from listCGName2's selection.
                selectedCODE = txtCode2.Text;
                // All three ancestor names go to the loader, with 4 as the level.
                DefineLists.FillGroup1Type2(ref listCGName3, listBoxYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, listCGName.Text.ToString(), listCGName1.Text.ToString(), listCGName2.Text.ToString(), "", 4);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 단계 4 부서명칭 콕보를 변경함
        /// </summary>
        private void listCGName3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // selectedCODE, selectedDepth and lblMsg are not touched here, so the move and
                // rename code still see the third-level selection.
                txtNewSection.Text = "";
                txtDepth.Text = "";
                txtCode3.Text = "";
                txtName3.Text = "";
                txtCode4.Text = "";
                txtName4.Text = "";
                if (listCGName3.SelectedIndex == -1) return;
                // Depth "4" has no branch in the add validation or in the delete filter, so a
                // delete at this depth stops at the empty-filter check.
                txtDepth.Text = "4";
                txtCode3.Text = listCGName3.SelectedItemKey;
                txtName3.Text = listCGName3.SelectedItemValue;
                // listCGName4 is cleared before it is filled with 5 as the level.
                listCGName4.Items.Clear();
                DefineLists.FillGroup1Type2(ref listCGName4, listBoxYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, listCGName.Text.ToString(), listCGName1.Text.ToString(), listCGName2.Text.ToString(), listCGName3.Text.ToString(), 5);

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
        //닫기 버튼 클릭
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also gives btnClose DialogResult Cancel.
            this.Close();
        }

        //등록버튼 클릭
        private void btnAddRow_Click(object sender, EventArgs e)
        {
            try
            {
                //must have error check
                if (txtDepth.Text.Equals("0") || txtDepth.Text.Equals(""))
                {
                    // With only a year selected (txtDepth "0") or with no selection, the click
                    // does nothing and shows no message.
                    return;
                }
                // Every ancestor name for the current depth must be present before a child is
                // added under it.
                if (txtDepth.Text.Equals("1"))
                {
                    // Depth 1 adds a second-level name under the selected first-level item.
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    // Depth 2 adds under a second-level item, so both ancestor names are needed.
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (txtName1.Text.Equals(""))
                    {
                        InformationMessage("두 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    // Depth 3 is checked fully here, although AddRow then declines to add a fourth
                    // level.
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("첫 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (txtName1.Text.Equals(""))
                    {
                        InformationMessage("두 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                    if (txtName2.Text.Equals(""))
                    {
                        InformationMessage("세 번째 단계 명칭이 입력되지 않았습니다.");
                        return;
                    }
                }

                // The first-level list must have at least one name.
                if (listCGName.Items.Count == 0)
                {
                    InformationMessage("첫 단계 부서명칭은 반드시 존재하여야 합니다.");
                    return;
                }
                // An empty name is refused and focus returns to the input. The text is not
                // trimmed, so a name made only of spaces passes.
                if (txtNewSection.Text.Equals(""))
                {
                    InformationMessage("등록할 명칭을 입력해주세요.");
                    txtNewSection.Focus();
                    return;
                }

                // The year check runs after the field checks, so a past year is reported only once
                // the input is complete.
                if (!isValidYear()) { InformationMessage("과거의 코드 정보는 수정할 수 없습니다."); return; }   //과거의 정보를 수정하지 못함

                // AddRow reports its own errors and does not rethrow, so the reload below runs
                // even when nothing was inserted. Depth "4" passes the checks above but matches no
                // branch in AddRow.
                AddRow(txtDepth.Text, txtName.Text, txtName1.Text, txtName2.Text, txtName3.Text);
                // The list at the selected level is reloaded so that its child list shows the new
                // name. This also clears the input box.
                if (txtDepth.Text.Equals("0"))
                {
                    listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("1"))
                {
                    listCGName_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    listCGName1_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    listCGName2_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("4"))
                {
                    listCGName3_SelectedIndexChanged(sender, e);
                }
                // Focus returns to the cleared input, ready for the next name.
                this.ActiveControl = txtNewSection;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a chosen year or depth, the click does nothing.
                if (listBoxYear.Text.Trim().Equals(""))
                {
                    return;
                }
                if (txtDepth.Text.Trim().Equals(""))
                {
                    return;
                }
                // Unlike the year and depth checks, a missing name shows a message.
                if (txtNewSection.Text.Equals(""))
                {
                    InformationMessage("수정할 명칭을 입력해주세요.");
                    txtNewSection.Focus();
                    return;
                }
                // hschild 가 0이 아니면
                if ((selectedDepth == "1" && listCGName1.Items.Count > 0)
                    || (selectedDepth == "2" && listCGName2.Items.Count > 0)
                    || (selectedDepth == "3" && listCGName3.Items.Count > 0))
                {
                    // Only a leaf can be renamed. A first-level item whose listCGName1 shows any
                    // names is refused, because renaming it would leave its children's SECTION1
                    // still holding the old name.
                    InformationMessage("마지막 단계의 명칭만 수정할 수 있습니다.");
                    return;
                }

                // selectedDepth, not txtDepth, decides the SECTIONn column. After a level-four
                // selection it still holds "3".
                decimal depth = Convert.ToDecimal(Code.GetZero(selectedDepth));
                if (depth < 1)
                {
                    // Nothing is renamed without a depth of at least 1.
                    return;
                }
                if (!isValidYear()) { InformationMessage("과거의 코드 정보는 수정할 수 없습니다."); return; }   //과거의 정보를 수정하지 못함

                //수정확인문구 출력
                DialogResult result = ConfirmMessage("선택하신 내역을 정말로 " + txtNewSection.Text + " 명칭으로 수정하시겠습니까?");
                // Any answer other than OK cancels without writing.
                if (result != DialogResult.OK) return;

                string strNowDate10 = DimodeDate.GetServerYearMonthDay10();
                string strNowDate14 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList noUpdateColumns = new ArrayList();
                noUpdateColumns.Add(new DictionaryEntry("-1", "없음"));
                int result1 = 0;

                // The deepest selected list among the first three decides which row is renamed. A
                // key that converts to zero stops the update.
                decimal codeOfUpdate = -1;
                if (listCGName2.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName2.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }
                else if (listCGName1.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName1.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }
                else if (listCGName.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }

                // alColumns lists the columns to set and alParameters the row filter, in the order
                // GetUpdateClause takes them after the table name.
                ArrayList alColumns = new ArrayList();
                ArrayList alParameters = new ArrayList();

                alColumns = new ArrayList();
                // SECTION always holds the row's own name, so it changes together with the
                // SECTIONn column for the row's depth.
                alColumns.Add(new DictionaryEntry("SECTION", txtNewSection.Text.Trim()));
                // For example, a second-level rename sets SECTION and SECTION2 to the trimmed new
                // name.
                if (depth.Equals(1))
                {
                    alColumns.Add(new DictionaryEntry("SECTION1", txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(2))
                {
                    alColumns.Add(new DictionaryEntry("SECTION2", txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(3))
                {
                    alColumns.Add(new DictionaryEntry("SECTION3", txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(4))
                {
                    alColumns.Add(new DictionaryEntry("SECTION4", txtNewSection.Text.Trim()));
                }
                else if (depth.Equals(5))
                {
                    alColumns.Add(new DictionaryEntry("SECTION5", txtNewSection.Text.Trim()));
                }
                // The row is matched by year and by the ID chosen above.
                alParameters = new ArrayList();
                alParameters.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                alParameters.Add(new DictionaryEntry("ID", codeOfUpdate));
                string updateClause = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alParameters);
                // The extra arguments give DataAccess.Execute this form's name and an action
                // label.
                result1 = DataAccess.Execute(updateClause, this.Name, "명칭수정", "-1", "없음");

                if (txtDepth.Text.Equals("0"))
                {
                    throw new Exception("JUP 알수없는에러 ");
                }
                else if (txtDepth.Text.Equals("1"))
                {
                    // The parent level is reloaded so the renamed item shows its new name. Depth 1
                    // reloads the first-level list from the year.
                    listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    // A second-level rename refreshes listCGName1 by re-running the first-level
                    // handler.
                    listCGName_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    // A third-level rename refreshes listCGName2. After a level-four selection
                    // (txtDepth "4"), no list is reloaded.
                    listCGName1_SelectedIndexChanged(sender, e);
                }
                this.ActiveControl = txtNewSection;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private string GetMaxCode(string depth, string name, string name1, string name2, string name3)
        {
            string returnString = "";
            try
            {
                return returnString;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Inserts one GROUP1 row for the selected year beneath the item at the given depth. The
        /// new name comes from txtNewSection, and the ancestor IDs and names come from the code and
        /// name boxes. Depth "3" only shows a message, and any error is reported here rather than
        /// thrown.
        /// </summary>
        private void AddRow(string depth, string name, string name1, string name2, string name3)
        {
            try
            {
                string strNowDate10 = DimodeDate.GetServerYearMonthDay10();
                string strNowDate14 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList noUpdateColumns = new ArrayList();
                noUpdateColumns.Add(new DictionaryEntry("-1", "없음"));

                // Every ID encodes its position in the tree, counted from MIN
                // (StDf.TRANGECODEFROM). A first-level row is MIN + k * 10,000,000, a second-level
                // row is its parent + n * 100,000, and a third-level row is its second-level
                // parent + n * 1,000. With n counted from 1, a parent holds at most 99 children
                // before the next child's ID equals the parent's next sibling: 100 * 100,000 =
                // 10,000,000.
                decimal MIN = Convert.ToDecimal(StDf.TRANGECODEFROM);
                int interval1 = 10000000;
                int interval2 = 100000;
                int interval3 = 1000;
                int interval4 = 10;
                decimal max;
                int rowCount = 0;
                int count3 = 1;
                decimal increment1;
                decimal increment4;
                decimal newID;
                int result1 = 0;
                string sqlQuery = "";
                ArrayList alParameters = new ArrayList();
                ArrayList alColumns = new ArrayList();
                ArrayList alwhere = new ArrayList();
                if (depth.Equals("0"))
                {
                    rowCount = listCGName.Items.Count;
                    // The first-level ID is taken from the current list length, so the first name
                    // gets MIN, the second MIN + 10,000,000, and so on.
                    max = MIN + (rowCount * interval1);

                    // SEC1..SEC3 hold the IDs of the row's ancestors and of the row itself, and
                    // SECTION1..SECTION3 hold the matching names. Delete uses these columns to
                    // find a whole subtree.
                    alParameters = new ArrayList();
                    alParameters.Add(new DictionaryEntry("ID", max));
                    alParameters.Add(new DictionaryEntry("DEPTH", 1));
                    alParameters.Add(new DictionaryEntry("SECTION1", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("SECTION2", ""));
                    alParameters.Add(new DictionaryEntry("SECTION3", ""));
                    alParameters.Add(new DictionaryEntry("SECTION4", ""));
                    alParameters.Add(new DictionaryEntry("SECTION5", ""));
                    alParameters.Add(new DictionaryEntry("SEC1", max));
                    alParameters.Add(new DictionaryEntry("SEC2", 0));
                    alParameters.Add(new DictionaryEntry("SEC3", 0));
                    alParameters.Add(new DictionaryEntry("SEC4", 0));
                    alParameters.Add(new DictionaryEntry("SEC5", 0));
                    // Every new row starts with HASCHILD 0. A parent is flagged only when its
                    // first child arrives.
                    alParameters.Add(new DictionaryEntry("HASCHILD", 0));
                    alParameters.Add(new DictionaryEntry("SECTION", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                    sqlQuery = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alParameters);
                    // The insert runs as a single statement through DataAccess.Execute.
                    result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                }
                if (depth.Equals("1"))
                {
                    // The new second-level ID is the largest existing child ID (or the parent ID
                    // when there is none) plus 100,000. For a parent whose last child is parent +
                    // 300,000, the new row gets parent + 400,000.
                    max = DefineLists.NextGroup1ChildID(listBoxYear.Text.Trim(), "SEC1", Convert.ToDecimal(Code.GetZero(txtCode.Text)), 2, interval2);

                    // The parent is flagged HASCHILD 1 only when its first child is added. This is
                    // a separate statement that runs before the insert, so a failed insert still
                    // leaves the parent flagged.
                    if (listCGName1.Items.Count == 0)
                    {
                        // The flag update matches the parent by year and ID.
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("HASCHILD", 1));
                        alwhere = new ArrayList();
                        alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                        alwhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtCode.Text)));
                        sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                        result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                    }

                    // A second-level row copies its parent's name into SECTION1 and its own name
                    // into SECTION2 and SECTION. SEC1 holds the parent ID and SEC2 its own ID.
                    alParameters = new ArrayList();
                    alParameters.Add(new DictionaryEntry("ID", max));
                    alParameters.Add(new DictionaryEntry("DEPTH", 2));
                    alParameters.Add(new DictionaryEntry("SECTION1", txtName.Text));
                    alParameters.Add(new DictionaryEntry("SECTION2", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("SECTION3", ""));
                    alParameters.Add(new DictionaryEntry("SECTION4", ""));
                    alParameters.Add(new DictionaryEntry("SECTION5", ""));
                    alParameters.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(txtCode.Text)));
                    alParameters.Add(new DictionaryEntry("SEC2", max));
                    alParameters.Add(new DictionaryEntry("SEC3", 0));
                    alParameters.Add(new DictionaryEntry("SEC4", 0));
                    alParameters.Add(new DictionaryEntry("SEC5", 0));
                    alParameters.Add(new DictionaryEntry("HASCHILD", 0));
                    alParameters.Add(new DictionaryEntry("SECTION", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                    sqlQuery = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alParameters);
                    result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                }
                if (depth.Equals("2"))
                {
                    // Convert.ToInt32 limits the first-level code to the int range. A larger code
                    // throws here, before anything is written.
                    increment1 = Convert.ToInt32(Code.GetZero(txtCode.Text));
                    // The new ID is the largest existing third-level ID under the selected
                    // second-level item (or that item's ID when it has none) plus 1,000.
                    max = DefineLists.NextGroup1ChildID(listBoxYear.Text.Trim(), "SEC2", Convert.ToDecimal(Code.GetZero(txtCode1.Text)), 3, interval3);

                    // An empty listCGName2 means the second-level item has no children yet, so it
                    // is flagged HASCHILD 1 before the insert.
                    if (listCGName2.Items.Count == 0)
                    {
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("HASCHILD", 1));
                        alwhere = new ArrayList();
                        alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                        alwhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtCode1.Text)));
                        sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                        result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                    }

                    // A third-level row carries both ancestor IDs in SEC1 and SEC2 and its own in
                    // SEC3, with the matching names in SECTION1 to SECTION3. Example: under a
                    // second-level ID S whose last child is S + 2,000, the new row gets S + 3,000
                    // as both ID and SEC3.
                    alParameters = new ArrayList();
                    alParameters.Add(new DictionaryEntry("ID", max));
                    alParameters.Add(new DictionaryEntry("DEPTH", 3));
                    alParameters.Add(new DictionaryEntry("SECTION1", txtName.Text));
                    alParameters.Add(new DictionaryEntry("SECTION2", txtName1.Text));
                    alParameters.Add(new DictionaryEntry("SECTION3", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("SECTION4", ""));
                    alParameters.Add(new DictionaryEntry("SECTION5", ""));
                    alParameters.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(txtCode.Text)));
                    alParameters.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(txtCode1.Text)));
                    alParameters.Add(new DictionaryEntry("SEC3", max));
                    alParameters.Add(new DictionaryEntry("SEC4", 0));
                    alParameters.Add(new DictionaryEntry("SEC5", 0));
                    alParameters.Add(new DictionaryEntry("HASCHILD", 0));
                    alParameters.Add(new DictionaryEntry("SECTION", txtNewSection.Text));
                    alParameters.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                    sqlQuery = SQLStringBuilder.GetInsertClause(TblNm.GROUP1, alParameters);
                    result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                }
                // Only three levels are allowed, so nothing is inserted below a third-level item.
                if (depth.Equals("3"))
                {
                    InformationMessage(string.Format("죄송합니다. 현재 {0}부서는 3단계 까지만 가능합니다.", StDf.TRANGENAME));
                    return;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported here and swallowed, so the caller continues with its reload.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Locks every code and name box against typing. An error is reported, not thrown.
        /// </summary>
        private void TextControlAllReadOnly()
        {
            try
            {
                txtName.ReadOnly = true;
                txtName1.ReadOnly = true;
                txtName2.ReadOnly = true;
                txtName3.ReadOnly = true;
                txtName4.ReadOnly = true;

                txtCode.ReadOnly = true;
                txtCode1.ReadOnly = true;
                txtCode2.ReadOnly = true;
                txtCode3.ReadOnly = true;
                txtCode4.ReadOnly = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        private void btnDeleteRow_Click(object sender, EventArgs e)
        {
            try
            {
                // The delete needs a year and a selection depth, and without them it returns
                // silently.
                if (listBoxYear.Text.Trim().Equals(""))
                {
                    return;
                }
                if (txtDepth.Text.Trim().Equals(""))
                {
                    return;
                }

                // Past years are checked before the confirmation, so no dialog appears for them.
                if (!isValidYear()) { InformationMessage("과거의 코드 정보는 삭제할 수 없습니다."); return; }   //과거의 정보를 수정하지 못함

                // The delete removes the selected item together with everything below it, so the
                // user confirms first.
                DialogResult result = ConfirmMessage("하위 항목을 포함하여 삭제가 됩니다. 선택하신 내역을 정말로 지우시겠습니까?");
                if (result != DialogResult.OK) return;
                string strNowDate10 = DimodeDate.GetServerYearMonthDay10();
                string strNowDate14 = DimodeDate.GetCurrentDateTimeType5();
                ArrayList noUpdateColumns = new ArrayList();
                noUpdateColumns.Add(new DictionaryEntry("-1", "없음"));
                int result1 = 0;

                // As in btnUpdate_Click, the key from the deepest selected list among the first
                // three is checked, and a key that converts to zero stops the delete.
                decimal codeOfUpdate = -1;
                if (listCGName2.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName2.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }
                else if (listCGName1.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName1.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }
                else if (listCGName.SelectedIndex != -1)
                {
                    codeOfUpdate = Convert.ToDecimal(Code.GetZero(listCGName.SelectedItemKey));
                    if (codeOfUpdate == 0)
                    {
                        return;
                    }
                }

                ArrayList alColumns = new ArrayList();
                ArrayList alwhere = new ArrayList();
                string sqlQuery = "";

                if (txtDepth.Text.Equals("0"))
                {
                    //전체부서 삭제금지 
                }
                else if (txtDepth.Text.Equals("1"))
                {
                    if (listCGName.Items.Count > 0)
                    {
                        // HASCHILD is reset on every row the filter matches, and those same rows
                        // are then deleted.
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("HASCHILD", 0));
                        alwhere = new ArrayList();
                        alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                        // Every row in the selected first-level subtree carries that ID in SEC1.
                        // This filter, reused for the DELETE below, therefore covers the item and
                        // all its descendants, as the confirmation message warns.
                        alwhere.Add(new DictionaryEntry("SEC1", Convert.ToDecimal(txtCode.Text)));
                        sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                        result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                    }
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    if (listCGName1.Items.Count > 0)
                    {
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("HASCHILD", 0));
                        alwhere = new ArrayList();
                        alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                        // Rows below the selected second-level item carry its ID in SEC2, so the
                        // filter covers the item and its descendants.
                        alwhere.Add(new DictionaryEntry("SEC2", Convert.ToDecimal(txtCode1.Text)));
                        sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                        result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                    }
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    // SEC3 holds the third-level row's own ID, so the filter matches that row and
                    // any rows recorded beneath it.
                    if (listCGName2.Items.Count > 0)
                    {
                        alColumns = new ArrayList();
                        alColumns.Add(new DictionaryEntry("HASCHILD", 0));
                        alwhere = new ArrayList();
                        alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                        alwhere.Add(new DictionaryEntry("SEC3", Convert.ToDecimal(txtCode2.Text)));
                        sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                        result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭등록", "-1", "없음");
                    }
                }
                // The filter stays empty when only a year is selected (depth 0) or the list at
                // that depth is empty. The exception stops the DELETE from running without a row
                // filter.
                if (alwhere.Count == 0) { throw new Exception("명칭삭제 확인해야할 오류, 스데반정보로 문의주시기바랍니다."); }

                // The DELETE reuses alwhere, so it removes exactly the rows whose HASCHILD was
                // just reset.
                sqlQuery = SQLStringBuilder.GetDeleteClause(TblNm.GROUP1, alwhere, AndOr.And);
                result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭삭제", "-1", "없음");

                // A parent whose last child was removed is flagged HASCHILD 0 again.
                string parentCode = string.Empty;
                // The lists still show the state before the delete, so a count of 1 means the
                // removed item was its parent's only child. Example: if listCGName1 showed one
                // name and it is deleted, the first-level parent in txtCode goes back to HASCHILD
                // 0. A first-level delete has no parent to update.
                if (txtDepth.Text.Equals("2") && listCGName1.Items.Count == 1) parentCode = txtCode.Text;
                else if (txtDepth.Text.Equals("3") && listCGName2.Items.Count == 1) parentCode = txtCode1.Text;
                if (!parentCode.Equals(""))
                {
                    alColumns = new ArrayList();
                    alColumns.Add(new DictionaryEntry("HASCHILD", 0));
                    alwhere = new ArrayList();
                    alwhere.Add(new DictionaryEntry("YEAR", listBoxYear.Text.Trim()));
                    // The parent is matched by year and its own ID.
                    alwhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(parentCode)));
                    sqlQuery = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, alColumns, alwhere);
                    result1 = DataAccess.Execute(sqlQuery, this.Name, "명칭삭제", "-1", "없음");
                }

                if (txtDepth.Text.Equals("0"))
                {
                    throw new Exception("알수없는 에러");
                }
                else if (txtDepth.Text.Equals("1"))
                {
                    // After a delete, the parent level is reloaded so that the removed name
                    // disappears. Depth 1 reloads the whole year.
                    listBoxYear_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    // A second-level delete reloads listCGName1 through the first-level handler.
                    listCGName_SelectedIndexChanged(sender, e);
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    // A third-level delete reloads listCGName2 through the second-level handler.
                    listCGName1_SelectedIndexChanged(sender, e);
                }
                this.ActiveControl = txtNewSection;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// A year can be changed only if it has four characters and is not before the server's
        /// current year. A non-numeric year throws in Convert.ToInt32 and is reported by the
        /// caller's catch.
        /// </summary>
        private bool isValidYear()
        {
            bool returnvalue = true;
            // A wrong length does not return early. The comparison below still runs and may throw.
            if (!(listBoxYear.Text.Length == 4))
            {
                returnvalue = false;
            }
            // The server's year is used, so the rule does not depend on the local clock.
            int currentyear = Convert.ToInt32(DimodeDate.GetServerYear());
            // Example: a list year one less than the server year is refused, while the server year
            // itself and later years are allowed.
            if (currentyear > Convert.ToInt32(listBoxYear.Text.Trim()))
            {
                returnvalue = false;
            }
            return returnvalue;
        }

        private void listBoxYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only selectedDepth is reset. selectedCODE keeps the previous key until another
                // list item is chosen.
                selectedDepth = string.Empty;
                // The label tells the user that a name typed now would go to level one.
                lblMsg.Text = "1단계 명칭 입력";
                txtNewSection.Text = "";
                txtDepth.Text = "";
                txtCode.Text = "";
                txtName.Text = "";
                txtCode1.Text = "";
                txtName1.Text = "";
                txtCode2.Text = "";
                txtName2.Text = "";
                txtCode3.Text = "";
                txtName3.Text = "";
                txtCode4.Text = "";
                txtName4.Text = "";
                // Losing the year selection stops after the reset, with txtDepth empty.
                if (listBoxYear.SelectedIndex == -1) return;
                // Depth 0 means only a year is selected.
                txtDepth.Text = "0";
                // All five lists are cleared, including the hidden ones, because they belong to
                // the previous year.
                listCGName.Items.Clear();
                listCGName1.Items.Clear();
                listCGName2.Items.Clear();
                listCGName3.Items.Clear();
                listCGName4.Items.Clear();
                // The first-level list is filled for the year before any user filtering, passing
                // StDf.TRANGECODEFROM and StDf.TRANGECODETO as every level does.
                DefineLists.FillGroup1Type2(ref listCGName, listBoxYear.Text, StDf.TRANGECODEFROM, StDf.TRANGECODETO, "", "", "", "", 1);
                // 등록/수정/삭제 권한이 없으면 등록 된 명칭 제거
                if (!Constants.Login.IS_ADMIN && !Constants.Login.IS_RANGE)
                {
                    // For non-admin, non-range users, both tables are reloaded on every year
                    // change, and ActivationGroup1 then also serves selectedHASChild.
                    ActivationGHistory = FillHistoryGroupInfo();
                    ActivationGroup1 = FillActivtionGroup();

                    DataTable dt = ActivationGHistory;
                    // A null table (no user ID or a failed query) is treated the same as no rows,
                    // and the first-level list is left empty.
                    if (dt == null || dt.Rows.Count == 0)
                    {
                        InformationMessage("대상자는 해당연도에 활동을 하지않고있기때문에 설정하실 수 없습니다.");
                        listCGName.Items.Clear();
                        return;
                    }
                    // Layout is suspended while items are removed and resumed afterwards.
                    listCGName.SuspendLayout();

                    List< DictionaryEntryPair> deletelist = new List< DictionaryEntryPair>();
                    // Items to remove are collected first, because removing from Items while
                    // enumerating it throws InvalidOperationException.
                    foreach (DictionaryEntryPair item in listCGName.Items)
                    {
                        // Single quotes are doubled so that a name containing a quote stays a
                        // valid DataTable.Select string literal.
                        DataRow[] result = dt.Select(string.Format("CGNAME1 = '{0}'", ("" + item.Value).Replace("'", "''")));

                        // Example: if the list shows names A, B and C and the user's rows name
                        // only B in CGNAME1, then A and C are removed.
                        if (result.Length == 0)
                            deletelist.Add(item);
                    }

                    foreach (var item in deletelist)
                    {
                        listCGName.Items.Remove(item);
                    }

                    listCGName.ResumeLayout();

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

        private void txtDepth_TextChanged(object sender, EventArgs e)
        {

        }

        private void dimodeGroupBox1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the selected item one place up among its siblings by exchanging names with its
        /// predecessor in ID order, then reloads the affected list and selects the moved name
        /// again.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            // An item with children is not moved. Only the two rows' names change, so its
            // descendants would keep the old ancestor name in their SECTIONn columns. The check
            // reads ActivationGroup1 as it was loaded before this click.
            if (selectedHASChild == "1")
                return;

            // Returns when no level-one to three item has been chosen yet.
            if (selectedCODE == string.Empty)
                return;

            // A lone sibling has nothing to swap with.
            if (selectedDepth == "1" && listCGName.Items.Count == 1)
                return;
            else if (selectedDepth == "2" && listCGName1.Items.Count == 1)
                return;
            else if (selectedDepth == "3" && listCGName2.Items.Count == 1)
                return;

            try
            {
                // The rows are reloaded so that the neighbour search sees the current order in the
                // database, not the order from when the year was loaded.
                ActivationGroup1 = FillActivtionGroup();

                string _SectionColumnName = "SEC" + selectedDepth;
                // For example, selectedDepth "2" gives SECTION2, the column that holds a
                // second-level row's own name.
                string _SectionNameColumnName = "SECTION" + selectedDepth;
                int _UNumber = 0;
                // IDs and U values are converted with Convert.ToInt32, so a value outside the int
                // range throws and is reported by the catch.
                int _depth = Convert.ToInt32(Code.GetZero(selectedDepth));
                int _ID = Convert.ToInt32(Code.GetZero(selectedCODE));
                int _PrevU = 0;
                int _PrevDepth = 0;
                int _PrevHasChild = 0;
                int _PrevID = 0;
                string _SelectedName = string.Empty;
                string _PrevName = string.Empty;
                for (int row = 0; row < ActivationGroup1.Rows.Count; row++)
                {
                    // The row is found by comparing the ID text with selectedCODE as strings.
                    if (ActivationGroup1.Rows[row]["ID"].ToString() == selectedCODE)
                    {
                        // The selected row's predecessor in ID order is its candidate for the
                        // swap. A first row has nothing above it.
                        int prevrow = (row - 1);
                        if (prevrow == -1)
                            return;
                        _SelectedName = ActivationGroup1.Rows[row][_SectionNameColumnName].ToString();
                        _PrevName = ActivationGroup1.Rows[prevrow][_SectionNameColumnName].ToString();

                        // Each row's U value identifies it in the two updates.
                        _UNumber = Convert.ToInt32(ActivationGroup1.Rows[row]["U"].ToString());
                        _PrevU = Convert.ToInt32(ActivationGroup1.Rows[prevrow]["U"].ToString());
                        _PrevHasChild = Convert.ToInt32(ActivationGroup1.Rows[prevrow]["Haschild"].ToString());
                        _PrevDepth = Convert.ToInt32(ActivationGroup1.Rows[prevrow]["DEPTH"].ToString());
                        _PrevID = Convert.ToInt32(ActivationGroup1.Rows[prevrow]["ID"].ToString());
                        break;
                    }
                }

                // For a first child, the previous row is its parent, which has a different depth,
                // so the move stops there. A previous row at the same depth is a sibling without
                // children, since any child of that sibling would sit between the two rows.
                if (_PrevDepth != _depth)
                    return;

                // If selectedCODE is not among the loaded rows, the loop leaves these values at
                // zero and nothing is updated.
                if (_PrevID == 0)
                    return;

                //update
                ArrayList where = null;
                ArrayList placeholder = null;
                string updatequery1 = string.Empty;
                string updatequery2 = string.Empty;


                where = new ArrayList();
                where.Add(new DictionaryEntry(_SectionNameColumnName, _PrevName));
                where.Add(new DictionaryEntry("SECTION", _PrevName));

                // Despite the variable names, `where` holds the column to set and `placeholder`
                // holds the row filter (U and YEAR). This matches the GetUpdateClause(table,
                // columns, conditions) order used in btnUpdate_Click. Only the two names are
                // exchanged; IDs stay, so the new order shows through the ID ordering.
                placeholder = new ArrayList();
                placeholder.Add(new DictionaryEntry("U", _UNumber));
                placeholder.Add(new DictionaryEntry("YEAR", listBoxYear.SelectedItemValue));
                // Example: with siblings P, Q and R in ID order and Q selected, Q's row is renamed
                // P and P's row is renamed Q, so the list reads Q, P, R.
                updatequery1 = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, where, placeholder);

                where = new ArrayList();
                where.Add(new DictionaryEntry(_SectionNameColumnName, _SelectedName));
                where.Add(new DictionaryEntry("SECTION", _SelectedName));

                placeholder = new ArrayList();
                // The previous row, matched by _PrevU, receives the selected name.
                placeholder.Add(new DictionaryEntry("U", _PrevU));
                placeholder.Add(new DictionaryEntry("YEAR", listBoxYear.SelectedItemValue));
                updatequery2 = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, where, placeholder);

                // Both updates are sent in one Execute call, with each row matched by its own U
                // value.
                string result = updatequery1 + System.Environment.NewLine + updatequery2;
                int resultcount = DataAccess.Execute(result, this.Name, "선택행업");

                //현재 데이터목록 새로고침
                if (txtDepth.Text.Equals("1"))
                {
                    listBoxYear_SelectedIndexChanged(sender, e);
                    // The lists are reloaded first, then the moved name is selected again so that
                    // repeated clicks keep moving the same entry.
                    listCGName.SelectedItem = _SelectedName;
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    // Re-running the first-level handler refills listCGName1 before the moved name
                    // is selected again.
                    listCGName_SelectedIndexChanged(sender, e);
                    listCGName1.SelectedItem = _SelectedName;
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    listCGName1_SelectedIndexChanged(sender, e);
                    listCGName2.SelectedItem = _SelectedName;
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

        /// <summary>
        /// Works like btnUp_Click, but exchanges the selected item's name with the row just after
        /// it in ID order.
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            // The same guards as in btnUp_Click apply: no move for an item with children, without
            // a selection, or for a lone sibling.
            if (selectedHASChild == "1")
                return;

            if (selectedCODE == string.Empty)
                return;

            if (selectedDepth == "1" && listCGName.Items.Count == 1)
                return;
            else if (selectedDepth == "2" && listCGName1.Items.Count == 1)
                return;
            else if (selectedDepth == "3" && listCGName2.Items.Count == 1)
                return;

            try
            {
                // The rows are re-read so the successor is taken from the current database order.
                ActivationGroup1 = FillActivtionGroup();

                string _SectionColumnName = "SEC" + selectedDepth;
                string _SectionNameColumnName = "SECTION" + selectedDepth;
                int _UNumber = 0;
                int _depth = Convert.ToInt32(Code.GetZero(selectedDepth));
                int _ID = Convert.ToInt32(Code.GetZero(selectedCODE));
                int _NextU = 0;
                int _NextDepth = 0;
                int _NextHasChild = 0;
                int _NextID = 0;
                string _SelectedName = string.Empty;
                string _NextName = string.Empty;
                for (int row = 0; row < ActivationGroup1.Rows.Count; row++)
                {
                    if (ActivationGroup1.Rows[row]["ID"].ToString() == selectedCODE)
                    {
                        // The selected row's successor in ID order is its candidate for the swap.
                        // The last row has nothing below it.
                        int nextrow = (row + 1);
                        if (nextrow >= ActivationGroup1.Rows.Count)
                            return;
                        _SelectedName = ActivationGroup1.Rows[row][_SectionNameColumnName].ToString();
                        _NextName = ActivationGroup1.Rows[nextrow][_SectionNameColumnName].ToString();

                        _UNumber = Convert.ToInt32(ActivationGroup1.Rows[row]["U"].ToString());
                        _NextU = Convert.ToInt32(ActivationGroup1.Rows[nextrow]["U"].ToString());
                        _NextHasChild = Convert.ToInt32(ActivationGroup1.Rows[nextrow]["Haschild"].ToString());
                        _NextDepth = Convert.ToInt32(ActivationGroup1.Rows[nextrow]["DEPTH"].ToString());
                        _NextID = Convert.ToInt32(ActivationGroup1.Rows[nextrow]["ID"].ToString());
                        break;
                    }
                }

                // For the last child, the next row belongs to a shallower level, so the move
                // stops. A row at the same depth is the next sibling.
                if (_NextDepth != _depth) 
                    return;
                if (_NextID == 0)
                    return;

                //update
                ArrayList where = null;
                ArrayList placeholder = null;
                string updatequery1 = string.Empty;
                string updatequery2 = string.Empty;


                where = new ArrayList();
                where.Add(new DictionaryEntry(_SectionNameColumnName, _SelectedName));
                where.Add(new DictionaryEntry("SECTION", _SelectedName));

                // As in btnUp_Click, `where` is the column to set and `placeholder` the U/YEAR
                // filter. The selected name goes to the next row and the next name goes to the
                // selected row.
                placeholder = new ArrayList();
                placeholder.Add(new DictionaryEntry("U", _NextU));
                placeholder.Add(new DictionaryEntry("YEAR", listBoxYear.SelectedItemValue));
                
                // Example: with P, Q and R in ID order and Q selected, R's row is renamed Q and
                // Q's row is renamed R, giving P, R, Q.
                updatequery1 = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, where, placeholder);

                where = new ArrayList();
                where.Add(new DictionaryEntry(_SectionNameColumnName, _NextName));
                where.Add(new DictionaryEntry("SECTION", _NextName));

                placeholder = new ArrayList();
                // The selected row, matched by _UNumber, receives the next row's name.
                placeholder.Add(new DictionaryEntry("U", _UNumber));
                placeholder.Add(new DictionaryEntry("YEAR", listBoxYear.SelectedItemValue));
                updatequery2 = SQLStringBuilder.GetUpdateClause(TblNm.GROUP1, where, placeholder);


                string result = updatequery1+ System.Environment.NewLine + updatequery2;
                int resultcount = DataAccess.Execute(result, this.Name, "선택행업");


                //현재 데이터목록 새로고침
                if (txtDepth.Text.Equals("1"))
                {
                    listBoxYear_SelectedIndexChanged(sender, e);
                    listCGName.SelectedItem = _SelectedName;
                }
                else if (txtDepth.Text.Equals("2"))
                {
                    listCGName_SelectedIndexChanged(sender, e);
                    listCGName1.SelectedItem = _SelectedName;
                }
                else if (txtDepth.Text.Equals("3"))
                {
                    listCGName1_SelectedIndexChanged(sender, e);
                    listCGName2.SelectedItem = _SelectedName;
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

        #region Designer
        /// <summary>
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release the rest.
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
        /// Creates and lays out the controls. The designer hides txtDepth, the txtName boxes,
        /// txtCode3, txtCode4, listCGName3, listCGName4 and the level-four label, and it makes the
        /// code boxes read-only. It subscribes SelectedIndexChanged for listBoxYear and for
        /// listCGName to listCGName3, while listCGName4 gets no handler.
        /// </summary>
        private void InitializeComponent()
        {
            dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            listBoxYear = new IxveNix.Win.Controls.DimodeListBox();
            dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            txtNewSection = new IxveNix.Win.Controls.DimodeTextBox();
            lblMsg = new IxveNix.Win.Controls.DimodeLabel();
            txtDepth = new IxveNix.Win.Controls.DimodeTextBox();
            txtName4 = new IxveNix.Win.Controls.DimodeTextBox();
            txtName3 = new IxveNix.Win.Controls.DimodeTextBox();
            txtName2 = new IxveNix.Win.Controls.DimodeTextBox();
            txtName1 = new IxveNix.Win.Controls.DimodeTextBox();
            txtName = new IxveNix.Win.Controls.DimodeTextBox();
            txtCode4 = new IxveNix.Win.Controls.DimodeTextBox();
            txtCode3 = new IxveNix.Win.Controls.DimodeTextBox();
            txtCode2 = new IxveNix.Win.Controls.DimodeTextBox();
            txtCode1 = new IxveNix.Win.Controls.DimodeTextBox();
            txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            listCGName4 = new IxveNix.Win.Controls.DimodeListBox();
            listCGName3 = new IxveNix.Win.Controls.DimodeListBox();
            listCGName2 = new IxveNix.Win.Controls.DimodeListBox();
            listCGName1 = new IxveNix.Win.Controls.DimodeListBox();
            listCGName = new IxveNix.Win.Controls.DimodeListBox();
            btnClose = new IxveNix.Win.Controls.DimodeButton();
            btnDeleteRow = new IxveNix.Win.Controls.DimodeFlatButton();
            btnAddRow = new IxveNix.Win.Controls.DimodeFlatButton();
            btnUpdate = new IxveNix.Win.Controls.DimodeFlatButton();
            btnUp = new IxveNix.Win.Controls.DimodeFlatButton();
            btnDown = new IxveNix.Win.Controls.DimodeFlatButton();
            dimodeGroupBoxFill1.SuspendLayout();
            dimodeGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(1111, 483);
            // 
            // dimodeGroupBox1
            // 
            dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            dimodeGroupBox1.BorderThickness = 1F;
            dimodeGroupBox1.Controls.Add(btnDown);
            dimodeGroupBox1.Controls.Add(btnUp);
            dimodeGroupBox1.Controls.Add(btnUpdate);
            dimodeGroupBox1.Controls.Add(btnAddRow);
            dimodeGroupBox1.Controls.Add(btnDeleteRow);
            dimodeGroupBox1.Controls.Add(dimodeLabel9);
            dimodeGroupBox1.Controls.Add(listBoxYear);
            dimodeGroupBox1.Controls.Add(dimodeLabel8);
            dimodeGroupBox1.Controls.Add(dimodeLabel6);
            dimodeGroupBox1.Controls.Add(dimodeLabel5);
            dimodeGroupBox1.Controls.Add(dimodeLabel4);
            dimodeGroupBox1.Controls.Add(txtNewSection);
            dimodeGroupBox1.Controls.Add(lblMsg);
            dimodeGroupBox1.Controls.Add(txtDepth);
            dimodeGroupBox1.Controls.Add(txtName4);
            dimodeGroupBox1.Controls.Add(txtName3);
            dimodeGroupBox1.Controls.Add(txtName2);
            dimodeGroupBox1.Controls.Add(txtName1);
            dimodeGroupBox1.Controls.Add(txtName);
            dimodeGroupBox1.Controls.Add(txtCode4);
            dimodeGroupBox1.Controls.Add(txtCode3);
            dimodeGroupBox1.Controls.Add(txtCode2);
            dimodeGroupBox1.Controls.Add(txtCode1);
            dimodeGroupBox1.Controls.Add(txtCode);
            dimodeGroupBox1.Controls.Add(listCGName4);
            dimodeGroupBox1.Controls.Add(listCGName3);
            dimodeGroupBox1.Controls.Add(listCGName2);
            dimodeGroupBox1.Controls.Add(listCGName1);
            dimodeGroupBox1.Controls.Add(listCGName);
            dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox1.GroupImage = null;
            dimodeGroupBox1.GroupTitle = "";
            dimodeGroupBox1.Location = new System.Drawing.Point(16, 0);
            dimodeGroupBox1.Name = "dimodeGroupBox1";
            dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(39, 30, 39, 30);
            dimodeGroupBox1.PaintGroupBox = false;
            dimodeGroupBox1.RoundCorners = 1;
            dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            dimodeGroupBox1.ShadowControl = true;
            dimodeGroupBox1.ShadowThickness = 4;
            dimodeGroupBox1.Size = new System.Drawing.Size(1095, 500);
            dimodeGroupBox1.TabIndex = 231;
            dimodeGroupBox1.Load += new System.EventHandler(dimodeGroupBox1_Load);
            // 
            // dimodeLabel9
            // 
            dimodeLabel9.AutoSize = true;
            dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel9.ForeColor = System.Drawing.Color.Black;
            dimodeLabel9.Location = new System.Drawing.Point(17, 31);
            dimodeLabel9.Name = "dimodeLabel9";
            dimodeLabel9.Size = new System.Drawing.Size(31, 12);
            dimodeLabel9.TabIndex = 301;
            dimodeLabel9.Text = "년도";
            dimodeLabel9.UseCustomBorder = false;
            // 
            // listBoxYear
            // 
            listBoxYear.FormattingEnabled = true;
            listBoxYear.Location = new System.Drawing.Point(17, 59);
            listBoxYear.Name = "listBoxYear";
            listBoxYear.Size = new System.Drawing.Size(150, 251);
            listBoxYear.TabIndex = 300;
            listBoxYear.SelectedIndexChanged += new System.EventHandler(listBoxYear_SelectedIndexChanged);
            // 
            // dimodeLabel8
            // 
            dimodeLabel8.AutoSize = true;
            dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel8.ForeColor = System.Drawing.Color.Black;
            dimodeLabel8.Location = new System.Drawing.Point(1085, 31);
            dimodeLabel8.Name = "dimodeLabel8";
            dimodeLabel8.Size = new System.Drawing.Size(38, 12);
            dimodeLabel8.TabIndex = 299;
            dimodeLabel8.Text = "4단계";
            dimodeLabel8.UseCustomBorder = false;
            dimodeLabel8.Visible = false;
            // 
            // dimodeLabel6
            // 
            dimodeLabel6.AutoSize = true;
            dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel6.ForeColor = System.Drawing.Color.Black;
            dimodeLabel6.Location = new System.Drawing.Point(781, 31);
            dimodeLabel6.Name = "dimodeLabel6";
            dimodeLabel6.Size = new System.Drawing.Size(38, 12);
            dimodeLabel6.TabIndex = 298;
            dimodeLabel6.Text = "3단계";
            dimodeLabel6.UseCustomBorder = false;
            // 
            // dimodeLabel5
            // 
            dimodeLabel5.AutoSize = true;
            dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel5.ForeColor = System.Drawing.Color.Black;
            dimodeLabel5.Location = new System.Drawing.Point(487, 31);
            dimodeLabel5.Name = "dimodeLabel5";
            dimodeLabel5.Size = new System.Drawing.Size(38, 12);
            dimodeLabel5.TabIndex = 297;
            dimodeLabel5.Text = "2단계";
            dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            dimodeLabel4.AutoSize = true;
            dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dimodeLabel4.ForeColor = System.Drawing.Color.Black;
            dimodeLabel4.Location = new System.Drawing.Point(191, 31);
            dimodeLabel4.Name = "dimodeLabel4";
            dimodeLabel4.Size = new System.Drawing.Size(38, 12);
            dimodeLabel4.TabIndex = 296;
            dimodeLabel4.Text = "1단계";
            dimodeLabel4.UseCustomBorder = false;
            // 
            // txtNewSection
            // 
            txtNewSection.BackColor = System.Drawing.SystemColors.InactiveBorder;
            txtNewSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNewSection.Location = new System.Drawing.Point(487, 376);
            txtNewSection.Name = "txtNewSection";
            txtNewSection.Size = new System.Drawing.Size(287, 23);
            txtNewSection.TabIndex = 292;
            txtNewSection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lblMsg
            // 
            lblMsg.AutoSize = true;
            lblMsg.BackColor = System.Drawing.Color.Transparent;
            lblMsg.CustomDefaultBorderColor = System.Drawing.Color.Black;
            lblMsg.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            lblMsg.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            lblMsg.Location = new System.Drawing.Point(317, 380);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new System.Drawing.Size(143, 19);
            lblMsg.TabIndex = 291;
            lblMsg.Text = "단계 명칭 입력";
            lblMsg.UseCustomBorder = false;
            // 
            // txtDepth
            // 
            txtDepth.BackColor = System.Drawing.SystemColors.Window;
            txtDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtDepth.Location = new System.Drawing.Point(53, 418);
            txtDepth.Name = "txtDepth";
            txtDepth.Size = new System.Drawing.Size(129, 23);
            txtDepth.TabIndex = 108;
            txtDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtDepth.Visible = false;
            txtDepth.TextChanged += new System.EventHandler(txtDepth_TextChanged);
            // 
            // txtName4
            // 
            txtName4.BackColor = System.Drawing.SystemColors.Window;
            txtName4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName4.Location = new System.Drawing.Point(385, 459);
            txtName4.Name = "txtName4";
            txtName4.Size = new System.Drawing.Size(287, 23);
            txtName4.TabIndex = 107;
            txtName4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName4.Visible = false;
            // 
            // txtName3
            // 
            txtName3.BackColor = System.Drawing.SystemColors.Window;
            txtName3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName3.Location = new System.Drawing.Point(191, 418);
            txtName3.Name = "txtName3";
            txtName3.Size = new System.Drawing.Size(138, 23);
            txtName3.TabIndex = 106;
            txtName3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName3.Visible = false;
            // 
            // txtName2
            // 
            txtName2.BackColor = System.Drawing.SystemColors.Window;
            txtName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName2.Location = new System.Drawing.Point(534, 418);
            txtName2.Name = "txtName2";
            txtName2.Size = new System.Drawing.Size(138, 23);
            txtName2.TabIndex = 105;
            txtName2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName2.Visible = false;
            // 
            // txtName1
            // 
            txtName1.BackColor = System.Drawing.SystemColors.Window;
            txtName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName1.Location = new System.Drawing.Point(393, 418);
            txtName1.Name = "txtName1";
            txtName1.Size = new System.Drawing.Size(129, 23);
            txtName1.TabIndex = 104;
            txtName1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName1.Visible = false;
            // 
            // txtName
            // 
            txtName.BackColor = System.Drawing.SystemColors.Window;
            txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName.Location = new System.Drawing.Point(53, 455);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(136, 23);
            txtName.TabIndex = 103;
            txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            txtName.Visible = false;
            // 
            // txtCode4
            // 
            txtCode4.BackColor = System.Drawing.Color.Gainsboro;
            txtCode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode4.Location = new System.Drawing.Point(1383, 336);
            txtCode4.Name = "txtCode4";
            txtCode4.ReadOnly = true;
            txtCode4.Size = new System.Drawing.Size(287, 23);
            txtCode4.TabIndex = 102;
            txtCode4.TabStop = false;
            txtCode4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MemberVariable;
            txtCode4.Visible = false;
            // 
            // txtCode3
            // 
            txtCode3.BackColor = System.Drawing.Color.Gainsboro;
            txtCode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode3.Location = new System.Drawing.Point(1087, 337);
            txtCode3.Name = "txtCode3";
            txtCode3.ReadOnly = true;
            txtCode3.Size = new System.Drawing.Size(287, 23);
            txtCode3.TabIndex = 101;
            txtCode3.TabStop = false;
            txtCode3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MemberVariable;
            txtCode3.Visible = false;
            // 
            // txtCode2
            // 
            txtCode2.BackColor = System.Drawing.Color.Gainsboro;
            txtCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode2.Location = new System.Drawing.Point(786, 323);
            txtCode2.Name = "txtCode2";
            txtCode2.ReadOnly = true;
            txtCode2.Size = new System.Drawing.Size(287, 23);
            txtCode2.TabIndex = 100;
            txtCode2.TabStop = false;
            txtCode2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MemberVariable;
            // 
            // txtCode1
            // 
            txtCode1.BackColor = System.Drawing.Color.Gainsboro;
            txtCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode1.Location = new System.Drawing.Point(487, 323);
            txtCode1.Name = "txtCode1";
            txtCode1.ReadOnly = true;
            txtCode1.Size = new System.Drawing.Size(287, 23);
            txtCode1.TabIndex = 99;
            txtCode1.TabStop = false;
            txtCode1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MemberVariable;
            // 
            // txtCode
            // 
            txtCode.BackColor = System.Drawing.Color.Gainsboro;
            txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode.Location = new System.Drawing.Point(186, 323);
            txtCode.Name = "txtCode";
            txtCode.ReadOnly = true;
            txtCode.Size = new System.Drawing.Size(287, 23);
            txtCode.TabIndex = 98;
            txtCode.TabStop = false;
            txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MemberVariable;
            // 
            // listCGName4
            // 
            listCGName4.FormattingEnabled = true;
            listCGName4.Location = new System.Drawing.Point(1383, 56);
            listCGName4.Name = "listCGName4";
            listCGName4.Size = new System.Drawing.Size(286, 251);
            listCGName4.TabIndex = 97;
            listCGName4.Visible = false;
            // 
            // listCGName3
            // 
            listCGName3.FormattingEnabled = true;
            listCGName3.Location = new System.Drawing.Point(1087, 59);
            listCGName3.Name = "listCGName3";
            listCGName3.Size = new System.Drawing.Size(286, 251);
            listCGName3.TabIndex = 7;
            listCGName3.Visible = false;
            listCGName3.SelectedIndexChanged += new System.EventHandler(listCGName3_SelectedIndexChanged);
            // 
            // listCGName2
            // 
            listCGName2.FormattingEnabled = true;
            listCGName2.Location = new System.Drawing.Point(786, 59);
            listCGName2.Name = "listCGName2";
            listCGName2.Size = new System.Drawing.Size(286, 251);
            listCGName2.TabIndex = 5;
            listCGName2.SelectedIndexChanged += new System.EventHandler(listCGName2_SelectedIndexChanged);
            // 
            // listCGName1
            // 
            listCGName1.FormattingEnabled = true;
            listCGName1.Location = new System.Drawing.Point(487, 59);
            listCGName1.Name = "listCGName1";
            listCGName1.Size = new System.Drawing.Size(286, 251);
            listCGName1.TabIndex = 3;
            listCGName1.SelectedIndexChanged += new System.EventHandler(listCGName1_SelectedIndexChanged);
            // 
            // listCGName
            // 
            listCGName.FormattingEnabled = true;
            listCGName.Location = new System.Drawing.Point(186, 59);
            listCGName.Name = "listCGName";
            listCGName.Size = new System.Drawing.Size(286, 251);
            listCGName.TabIndex = 1;
            listCGName.SelectedIndexChanged += new System.EventHandler(listCGName_SelectedIndexChanged);
            // 
            // btnClose
            // 
            btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CloseForm;
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            btnClose.Location = new System.Drawing.Point(1127, 14);
            btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Yes;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(146, 34);
            btnClose.TabIndex = 232;
            btnClose.Text = "닫기(&X)";
            btnClose.Click += new System.EventHandler(btnClose_Click);
            // 
            // btnDeleteRow
            // 
            btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Delete;
            btnDeleteRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDeleteRow.Font = new System.Drawing.Font("돋움", 9F);
            btnDeleteRow.ForeColor = System.Drawing.Color.Transparent;
            btnDeleteRow.Location = new System.Drawing.Point(786, 430);
            btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes;
            btnDeleteRow.Name = "btnDeleteRow";
            btnDeleteRow.Size = new System.Drawing.Size(146, 33);
            btnDeleteRow.TabIndex = 304;
            btnDeleteRow.Text = "명칭삭제";
            btnDeleteRow.UseVisualStyleBackColor = false;
            btnDeleteRow.Click += new System.EventHandler(btnDeleteRow_Click);
            // 
            // btnAddRow
            // 
            btnAddRow.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnAddRow.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            btnAddRow.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnAddRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAddRow.Font = new System.Drawing.Font("돋움", 9F);
            btnAddRow.ForeColor = System.Drawing.Color.Transparent;
            btnAddRow.Location = new System.Drawing.Point(786, 352);
            btnAddRow.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes;
            btnAddRow.Name = "btnAddRow";
            btnAddRow.Size = new System.Drawing.Size(146, 33);
            btnAddRow.TabIndex = 305;
            btnAddRow.Text = "명칭등록";
            btnAddRow.UseVisualStyleBackColor = false;
            btnAddRow.Click += new System.EventHandler(btnAddRow_Click);
            // 
            // btnUpdate
            // 
            btnUpdate.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            btnUpdate.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUpdate.Font = new System.Drawing.Font("돋움", 9F);
            btnUpdate.ForeColor = System.Drawing.Color.Transparent;
            btnUpdate.Location = new System.Drawing.Point(786, 391);
            btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes;
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(146, 33);
            btnUpdate.TabIndex = 306;
            btnUpdate.Text = "명칭수정";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.Click += new System.EventHandler(btnUpdate_Click);
            // 
            // btnUp
            // 
            btnUp.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnUp.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            btnUp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnUp.Font = new System.Drawing.Font("돋움", 9F);
            btnUp.ForeColor = System.Drawing.Color.Transparent;
            btnUp.Location = new System.Drawing.Point(941, 352);
            btnUp.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes;
            btnUp.Name = "btnUp";
            btnUp.Size = new System.Drawing.Size(146, 33);
            btnUp.TabIndex = 307;
            btnUp.Text = "▲";
            btnUp.UseVisualStyleBackColor = false;
            btnUp.Click += new System.EventHandler(btnUp_Click);
            // 
            // btnDown
            // 
            btnDown.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnDown.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Save;
            btnDown.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDown.Font = new System.Drawing.Font("돋움", 9F);
            btnDown.ForeColor = System.Drawing.Color.Transparent;
            btnDown.Location = new System.Drawing.Point(941, 391);
            btnDown.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Yes;
            btnDown.Name = "btnDown";
            btnDown.Size = new System.Drawing.Size(146, 33);
            btnDown.TabIndex = 308;
            btnDown.Text = "▼";
            btnDown.UseVisualStyleBackColor = false;
            btnDown.Click += new System.EventHandler(btnDown_Click);
            // 
            // RANGE부서정의
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1111, 483);
            Name = "RANGE부서정의";
            Text = "RANGE부서정의";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(RANGE부서정의_FormClosed);
            Load += new System.EventHandler(RANGE부서정의_Load);
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBox1.ResumeLayout(false);
            dimodeGroupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

    }
}
