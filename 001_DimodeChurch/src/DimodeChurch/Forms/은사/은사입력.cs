/*
 * Maintains rows of the EUNSA table from a WinForms screen: two linked list boxes pick a first-
 * and second-level category, whose key fills a read-only code box, and a name box resolves a
 * person's ID. Search, register, modify and delete all build SQL through SQLStringBuilder and then
 * call FillHistoryEunsaInfo, which reloads the grid and remembers the query in _lastQry for Excel
 * logging. Clicking a grid row copies its values back into the inputs. Modify and delete target
 * the grid's current row through its hidden U column. The result-form button passes every listed
 * ID to the owning MDI form's result window and writes a search history entry.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using TblNm = IxveNix.Win.Constants.TblNm;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.은사
{
    /// <summary>
    /// 은사 입력 화면입니다.
    /// </summary>
    public class 은사입력 : DimodeBaseSDI
    {
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtTotal;
        private DimodeDataGridView DvHistoryEunsa;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeTextBox txtETC;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtCode;
        private DimodeListBox listEUName1;
        private DimodeListBox listEUName;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtID;
        private DimodeTextBox txtName;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnModify;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnExcel;
        private DimodeFlatButton btnClear;
        private DimodeFlatButton btnClose;
        private DimodeFlatButton btnToResultForm;
        private DimodeFlatButton btnSearch;
        private DimodeFlatButton btnCodeNew;
        
        /// <summary>
        /// Assigned in the Load handler from Owner. Only the result-form button reads it, so this
        /// screen must be opened with an MDIForm as its owner.
        /// </summary>
        private MDIForm _mdiForm = null; //부모폼가져오기
        /// <summary>
        /// Holds the last result set loaded into the grid. Replaced on every reload.
        /// </summary>
        private System.Data.DataSet DsHistoryEunsa = null;
        /// <summary>
        /// The SELECT text most recently run by FillHistoryEunsaInfo. The Excel button writes it to
        /// history, and it stays empty until a search has run.
        /// </summary>
        private string _lastQry = "";
        private System.ComponentModel.IContainer components = null;

        #region 생성자
        public 은사입력()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();
            // Comes after InitializeComponent because that method assigns Name = "은사입력", which is
            // the key handed to the permission check.
            SetPermissions(Name);
        }
        #endregion

        #region 프로그램 내부 함수

        private void FillListBox()
        {
            try
            {
                // Has no catch, so a failure here goes to the caller's handler. In Load and
                // btnCodeNew_Click that handler shows the error through DisplayError.
                DimodeUtils.DefineLists.FillEunsaList(ref listEUName);
            }
            finally
            { }
        }

        #endregion


        private void listEUName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Assigning SelectedIndex = -1 (as btnClear_Click does) lands here and returns.
                // The second list then keeps its old items.
                if (listEUName.SelectedIndex == -1)
                    return;

                // The first-level key goes into the code box first and is overwritten if a
                // second-level item is chosen later.
                txtCode.Text = listEUName.SelectedItemKey;

                // Clears the second list before refilling it so the children of the previous
                // first-level item do not remain.
                listEUName1.Items.Clear();
                DimodeUtils.DefineLists.FillEunsa1List(ref listEUName1, listEUName.SelectedItemValue);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void listEUName1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (listEUName1.SelectedIndex == -1)
                    return;
                txtCode.Text = listEUName1.SelectedItemKey;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void 은사입력_Load(object sender, EventArgs e)
        {
            try
            {
                // Must run before anything that uses _mdiForm. The cast throws if the owner is not
                // an MDIForm, and the catch then reports it.
                SetMdiform();
                FillListBox();
                // Overrides the designer's AutoSize header mode once the form loads.
                DvHistoryEunsa.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                ToolTip EuSaCodeTip = new ToolTip();
                EuSaCodeTip.SetToolTip(txtCode, "선택한 항목의 코드입니다.");
                
       
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }


        private void FillHistoryEunsaInfo()
        {
            try
            {
                // The order of these columns matters: the five labels and widths set below apply
                // to the first five columns, ID through ETC.
                ArrayList arlColumns = new ArrayList();             
                arlColumns.Add("ID");
                arlColumns.Add("NAME");
                arlColumns.Add("EUNAME");
                arlColumns.Add("EUNAME1");
                arlColumns.Add("ETC");
                arlColumns.Add("U");                
                arlColumns.Add("EUNSACODE");

                ArrayList arlOrders = new ArrayList();
                // Sorting by U descending lists the highest U values first.
                arlOrders.Add(new DictionaryEntry("U", "DESC"));

                ArrayList arlCond = new ArrayList();             
                // Both category values are always added as conditions, whatever each list
                // currently has selected.
                arlCond.Add(new DictionaryEntry("EUNAME", listEUName.SelectedItemValue));                
                arlCond.Add(new DictionaryEntry("EUNAME1", listEUName1.SelectedItemValue));
                // A non-empty ID other than "0" takes priority and the name is ignored. Otherwise
                // the name filter is used only if a name was typed. For example, ID "" with name
                // "A" filters by NAME, while ID "12" filters by ID 12 alone.
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    if (!txtName.Text.Equals(""))
                    {
                        arlCond.Add(new DictionaryEntry("NAME", txtName.Text));
                    }
                }
                else
                {
                    arlCond.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                }
            
                string getQry = DimodeUtils.SQLStringBuilder.GetSelectClause(arlColumns, TblNm.EUNSA, arlCond, DimodeUtils.SQLStringBuilder.AndOr.And, arlOrders);

                _lastQry = getQry;

                DsHistoryEunsa = DataAccess.GetDataSet(getQry);
                // With no table returned, the grid and the total keep their previous contents.
                if (DsHistoryEunsa.Tables.Count == 0)
                    return;

                // Setting the DataSource to null first makes the grid fully rebind to the new
                // table and regenerate its columns.
                DvHistoryEunsa.DataSource = null;
                DvHistoryEunsa.DataSource = DsHistoryEunsa.Tables[0];

                DvHistoryEunsa.ColumnsLabelText(new string[] { "교번", "성명", "1단계명칭", "2단계명칭", "기타입력사항" });
                
                DvHistoryEunsa.ColumnsSize(new int[] { 50, 100, 100, 100, 200 });
                
                
                // U is the row key used by modify and delete, and EUNSACODE feeds the code box.
                // Both must stay in the result even though they are hidden.
                DvHistoryEunsa.ColumnsInvisible(new string[] { "U", "EUNSACODE" });
                
                DvHistoryEunsa.SortDisable();

                // The total is the grid's row count after binding, so it reflects exactly what is
                // listed.
                txtTotal.Text = DvHistoryEunsa.Rows.Count.ToString();
            
            }
            finally
            { }
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillHistoryEunsaInfo();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void FillPanelInfo()
        {
            try
            {
                // The order of these assignments matters. Selecting the first-level item can
                // refill the second list and overwrite the code box. So the second-level item is
                // chosen next, and the stored code is written after both lists.
                listEUName.SelectedItem = DvHistoryEunsa.CurrentRow.Cells["EUNAME"].Value.ToString();
                listEUName1.SelectedItem = DvHistoryEunsa.CurrentRow.Cells["EUNAME1"].Value.ToString();
                txtCode.Text = DvHistoryEunsa.CurrentRow.Cells["EUNSACODE"].Value.ToString();
                txtETC.Text = DvHistoryEunsa.CurrentRow.Cells["ETC"].Value.ToString();
                // The name is set before the ID because the name box's TextChanged handler clears
                // the ID when the name is empty.
                txtName.Text = DvHistoryEunsa.CurrentRow.Cells["Name"].Value.ToString();
                txtID.Text = DvHistoryEunsa.CurrentRow.Cells["ID"].Value.ToString();    
            }
            finally
            { }
        }

        private void DvHistoryEunsa_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (DvHistoryEunsa.CurrentRow == null)
                return;
            FillPanelInfo();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

            try
            {
                // A first-level category is required. Selecting one puts its key into the code box
                // that is inserted below.
                if (listEUName.SelectedIndex == -1)
                {
                    InformationMessage("코드를 선택해주세요. 은사정의 화면에서 코드를 만드셔야 합니다.");
                    return;
                }
                if (!CheckIdName())
                    return;

                // Column values for the INSERT. The ID is added only when present, although
                // CheckIdName above has already rejected an empty ID.
                ArrayList arlCond = new ArrayList();
                if (!txtID.Text.Equals(""))
                    arlCond.Add(new DictionaryEntry("ID", Convert.ToInt32(txtID.Text)));
                arlCond.Add(new DictionaryEntry("NAME", txtName.Text));
                arlCond.Add(new DictionaryEntry("EUNSACODE", txtCode.Text));    
                arlCond.Add(new DictionaryEntry("EUNAME", listEUName.SelectedItemValue));
                arlCond.Add(new DictionaryEntry("EUNAME1", listEUName1.SelectedItemValue));
                arlCond.Add(new DictionaryEntry("ETC", txtETC.Text));
           
                string insertQry = SQLStringBuilder.GetInsertClause(TblNm.EUNSA, arlCond);
                // Execute receives the form name, the button caption and the current ID and name
                // along with the query. A result of 0 is treated as a failure and is reported
                // through the catch.
                int nRst = DataAccess.Execute(insertQry, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);
                if (nRst == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Reloads using the current filters, so the new row appears only if it matches
                // them.
                FillHistoryEunsaInfo();

                txtName.Focus();


            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryEunsa.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                // The confirmation is asked before the ID/name check, so the user may confirm and
                // then be told the ID is invalid.
                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                if (!CheckIdName())
                    return;


                ArrayList arlCond = new ArrayList();
                if (!txtID.Text.Equals(""))
                    arlCond.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                arlCond.Add(new DictionaryEntry("NAME", txtName.Text));
                arlCond.Add(new DictionaryEntry("EUNSACODE", txtCode.Text));    
                arlCond.Add(new DictionaryEntry("EUNAME", listEUName.SelectedItemValue));
                arlCond.Add(new DictionaryEntry("EUNAME1", listEUName1.SelectedItemValue));
                arlCond.Add(new DictionaryEntry("ETC", txtETC.Text));
                
                ArrayList arlWhere = new ArrayList();
                // The row to update is identified only by the U value of the grid's current row,
                // not by the values in the inputs.
                arlWhere.Add(new DictionaryEntry("U", DvHistoryEunsa.CurrentRow.Cells["U"].Value.ToString()));
                

                string updateQry = SQLStringBuilder.GetUpdateClause(TblNm.EUNSA, arlCond, arlWhere);
                int nRst = DataAccess.Execute(updateQry, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text); ;
                if (nRst == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");


                string spot = DvHistoryEunsa.CurrentRow.Cells["U"].Value.ToString();
                FillHistoryEunsaInfo();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryEunsa.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }
                
                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");
                if (dr != DialogResult.OK)
                    return;

                ArrayList arlWhere = new ArrayList();
                // Deletes the single row whose U matches the current grid row.
                arlWhere.Add(new DictionaryEntry("U", DvHistoryEunsa.CurrentRow.Cells["U"].Value.ToString()));


                string deleteQry = SQLStringBuilder.GetDeleteClause(TblNm.EUNSA, arlWhere);
                int k = DataAccess.Execute(deleteQry, Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);
                if (k == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

               // The index is read before the reload because FillHistoryEunsaInfo rebinds the grid
               // and resets CurrentRow.
               int spot =  DvHistoryEunsa.CurrentRow.Index;
                    FillHistoryEunsaInfo();

               // Moves the selection to the row above the deleted one. For example, deleting index
               // 3 selects index 2, and deleting index 0 becomes 1, then selects index 0.
               if (spot == 0) spot++;
               if (DvHistoryEunsa.Rows.Count != 0) DvHistoryEunsa.CurrentCell = DvHistoryEunsa.Rows[spot - 1].Cells[1];
               
       
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnToResultForm_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryEunsa.Rows.Count == 0)
                    return;

                ArrayList arlIds = new ArrayList(); //조회된 ID만을 임시로 넣어두는 변수
                // Collects the ID of every listed row, not just the selected one, as ("ID", value)
                // pairs.
                foreach (DataGridViewRow dr in DvHistoryEunsa.Rows)
                {
                    arlIds.Add(new DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }

                ArrayList arlReturnItems = new ArrayList();
                arlReturnItems.Add("NAME");
           

                if (IxveNix.Win.Constants.StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList arlWhere = new ArrayList();
                    // Turns the IDs into one IN condition and strips the "WHERE" keyword so it can
                    // be passed to GetWhere as a bare condition string with an empty key.
                    arlWhere.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", (ArrayList)arlIds).Replace("WHERE", "")));
                    arlWhere.Add(new DictionaryEntry("", "3=3"));
                    arlWhere.Add(new DictionaryEntry("", "4=4"));
                    arlWhere.Add(new DictionaryEntry("", "5=5"));
                    arlWhere.Add(new DictionaryEntry("", "6=6"));
                    
                    StringBuilder sb = new StringBuilder();
                    // Counts the matching rows per STATE in the PTABLE table, using the same
                    // conditions as the person list.
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(arlWhere, SQLStringBuilder.AndOr.And));
                    sb.AppendLine(" GROUP BY STATE ");

                    // The MDI form's _lastQry is cleared before the result window is filled. Its
                    // value is read only after FillPerson has run.
                    _mdiForm._lastQry = "";
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arlWhere, arlReturnItems, SQLStringBuilder.AndOr.And);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sb.ToString());
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();

                }
                else
                {
                    // In this branch the ID pairs themselves are the conditions, joined with OR,
                    // so any listed ID matches.
                    _mdiForm.ShowResForm("검색결과");
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(arlIds, arlReturnItems, DimodeUtils.SQLStringBuilder.AndOr.Or);
                    ((Forms.보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                
                }

                #region 로그기록
                // The server date and the current time are taken here, after the result form is
                // filled, and are passed to WriteHistory.
                string startYmd = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string startHms = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList arl = new ArrayList();
                arl.Add(new DictionaryEntry("-1", "없음"));

                // The log text joins the ID pairs with AND, even when the search itself used OR or
                // an IN list.
                string log = "다음 조건으로 검색합니다. " + DimodeUtils.SQLStringBuilder.GetWhere((ArrayList)arlIds, DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistory(log, Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arl, startYmd, startHms);
                #endregion
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to export and nothing is logged.
                if (DvHistoryEunsa.Rows.Count == 0)
                    return;

                string msg = "[엑셀출력진입]" + "[건수:" + DvHistoryEunsa.Rows.Count.ToString() + "]";
                DimodeExcel helper = new DimodeExcel();
                helper.ShowExcel(DvHistoryEunsa);
                // Writes two history entries: the row count first, then the last SELECT text.
                helper.WriteHistory(msg, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
                helper.WriteHistory(_lastQry, Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvHistoryEunsa_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // A single click behaves like a double click: both copy the current row into the
                // inputs.
                if (DvHistoryEunsa.CurrentRow == null)
                    return;

                FillPanelInfo();

            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }


        private void SetMdiform()
        {
            try
            {
                // Casting a null Owner yields null, while an owner of another type throws here.
                _mdiForm = (MDIForm)Owner;
            }
            finally
            { }
        }

        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {

                // Clearing the name also clears the resolved ID, so a stale ID cannot pair with a
                // new name.
                if (txtName.Text.Equals(""))
                    txtID.Text = "";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Length == 0)
                    txtID.Text = string.Empty;
                else
                {
                    // Looks up the typed name, which may be partial, and returns an (ID, name)
                    // pair. A null key or value leaves both boxes unchanged.
                    Forms.공통.동명이인선택 fn = new Forms.공통.동명이인선택();
                    DictionaryEntry de = fn.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                    if (de.Key == null || de.Value == null)
                        return;

                    txtID.Text = de.Key.ToString();
                    // Replacing the name with the looked-up value fires TextChanged, but the name
                    // is non-empty, so the ID just set is kept.
                    txtName.Text = de.Value.ToString();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }


        #region 프로그램 내부 함수

        private bool CheckIdName()
        {
            bool bRst = true;
            try
            {
                // An ID of "" or "0" means no person has been resolved.
                if (txtID.Text.Equals("") || txtID.Text.Equals("0"))
                {
                    bRst = false;
                    InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                }
                else
                {
                    // Otherwise the ID and name pair is checked against PTable, and a mismatch
                    // also fails.
                    if (!PTable.IsIdNameCheck(txtID.Text, txtName.Text))
                    {
                        bRst = false;
                        InformationMessage("현재 입력된 아이디와 이름이 정확하지 않습니다. 아이디와 이름을 다시 입력 해 주시기 바랍니다!");
                        txtName.Focus();
                    }
                }
            }
            finally
            { }
            return bRst;
        }

        #endregion

    
        private void txtID_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                //입력되는 값자체에 대한 접근을 막음. 비교적 안전
                e.Handled = true;
            }
            finally
            { }
        }

        private void txtID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {

                // Together with the KeyDown handler this blocks both key events, so the ID changes
                // only through code.
                e.Handled = true;
            }
            finally
            { }
        }

        private void listEUName1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {

                // A cleared second-level selection also clears the code, even if a first-level
                // item is still selected.
                if (listEUName1.SelectedIndex == -1)
                {
                    txtCode.Text = string.Empty;
                }
                else
                {
                    txtCode.Text = listEUName1.SelectedItemKey;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {

            try
            {
                // Clearing the first list hits the early return in its handler. Clearing the
                // second list fires its handler, which empties the code box.
                listEUName.SelectedIndex = -1;
                listEUName1.SelectedIndex = -1;
                // Emptying the name also clears the ID through TextChanged. The ID is then set
                // empty again explicitly.
                txtName.Text = string.Empty;
                txtID.Text = string.Empty;
                txtETC.Text = string.Empty;
                txtCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void btnCodeNew_Click(object sender, EventArgs e)
        {
            try
            {

                DimodeChurch.Forms.은사.은사정의 codeForm = new 은사정의();
                codeForm.BringToFront();
                // Runs modally, so the lists are rebuilt only after the code dialog closes,
                // picking up any codes changed there.
                codeForm.ShowDialog();
                listEUName.Items.Clear();
                listEUName1.Items.Clear();
                FillListBox();

            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            { }

        }

        private void txtName_MouseLeave(object sender, EventArgs e)
        {
            // Acts only when both Constants flags are true, and only when a name is typed but no
            // ID has been resolved yet.
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
            {
                if (!txtID.Text.Trim().Equals(""))
                    return;
                if (txtName.Text.Trim().Equals(""))
                    return;

                // The Tab keystroke moves focus on from the focused control. When that is the name
                // box, its Leave handler runs and resolves the ID.
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Releases the component container, if one was created, before the base form
                // disposes.
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form 디자이너에서 생성한 코드 
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            dimodeLabel3 = new DimodeLabel();
            txtTotal = new DimodeTextBox();
            DvHistoryEunsa = new DimodeDataGridView();
            dimodeGroupBox1 = new DimodeGroupBox();
            btnCodeNew = new DimodeFlatButton();
            dimodeLabel1 = new DimodeLabel();
            txtID = new DimodeTextBox();
            txtName = new DimodeTextBox();
            txtETC = new DimodeTextBox();
            dimodeLabel2 = new DimodeLabel();
            txtCode = new DimodeTextBox();
            listEUName1 = new DimodeListBox();
            listEUName = new DimodeListBox();
            btnNew = new DimodeFlatButton();
            btnModify = new DimodeFlatButton();
            btnDelete = new DimodeFlatButton();
            btnExcel = new DimodeFlatButton();
            btnClear = new DimodeFlatButton();
            btnClose = new DimodeFlatButton();
            btnToResultForm = new DimodeFlatButton();
            btnSearch = new DimodeFlatButton();
            dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DvHistoryEunsa).BeginInit();
            dimodeGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            dimodeGroupBoxFill1.Controls.Add(btnSearch);
            dimodeGroupBoxFill1.Controls.Add(btnToResultForm);
            dimodeGroupBoxFill1.Controls.Add(btnClose);
            dimodeGroupBoxFill1.Controls.Add(btnClear);
            dimodeGroupBoxFill1.Controls.Add(btnExcel);
            dimodeGroupBoxFill1.Controls.Add(btnDelete);
            dimodeGroupBoxFill1.Controls.Add(btnModify);
            dimodeGroupBoxFill1.Controls.Add(btnNew);
            dimodeGroupBoxFill1.Controls.Add(dimodeGroupBox1);
            dimodeGroupBoxFill1.Controls.Add(dimodeLabel3);
            dimodeGroupBoxFill1.Controls.Add(txtTotal);
            dimodeGroupBoxFill1.Controls.Add(DvHistoryEunsa);
            dimodeGroupBoxFill1.Size = new System.Drawing.Size(903, 674);
            // 
            // dimodeLabel3
            // 
            dimodeLabel3.AutoSize = true;
            dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel3.Location = new System.Drawing.Point(338, 652);
            dimodeLabel3.Name = "dimodeLabel3";
            dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            dimodeLabel3.TabIndex = 78;
            dimodeLabel3.Text = "총인원수";
            dimodeLabel3.UseCustomBorder = false;
            // 
            // txtTotal
            // 
            txtTotal.BackColor = System.Drawing.SystemColors.Window;
            txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtTotal.Location = new System.Drawing.Point(406, 648);
            txtTotal.Name = "txtTotal";
            txtTotal.Size = new System.Drawing.Size(100, 21);
            txtTotal.TabIndex = 77;
            txtTotal.TabStop = false;
            txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotal.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // DvHistoryEunsa
            // 
            DvHistoryEunsa.AllowUserToAddRows = false;
            DvHistoryEunsa.AllowUserToDeleteRows = false;
            DvHistoryEunsa.AllowUserToResizeRows = false;
            DvHistoryEunsa.BackgroundColor = System.Drawing.Color.GhostWhite;
            DvHistoryEunsa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            DvHistoryEunsa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            DvHistoryEunsa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DvHistoryEunsa.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            DvHistoryEunsa.DefaultCellStyle = dataGridViewCellStyle2;
            DvHistoryEunsa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            DvHistoryEunsa.Location = new System.Drawing.Point(11, 293);
            DvHistoryEunsa.Margin = new System.Windows.Forms.Padding(2);
            DvHistoryEunsa.MultiSelect = false;
            DvHistoryEunsa.Name = "DvHistoryEunsa";
            DvHistoryEunsa.ReadOnly = true;
            DvHistoryEunsa.RowHeadersVisible = false;
            DvHistoryEunsa.RowTemplate.Height = 23;
            DvHistoryEunsa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            DvHistoryEunsa.Size = new System.Drawing.Size(881, 350);
            DvHistoryEunsa.StandardTab = true;
            DvHistoryEunsa.TabIndex = 66;
            DvHistoryEunsa.CellClick += DvHistoryEunsa_CellClick;
            DvHistoryEunsa.CellDoubleClick += DvHistoryEunsa_CellDoubleClick;
            // 
            // dimodeGroupBox1
            // 
            dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            dimodeGroupBox1.BorderThickness = 1F;
            dimodeGroupBox1.Controls.Add(btnCodeNew);
            dimodeGroupBox1.Controls.Add(dimodeLabel1);
            dimodeGroupBox1.Controls.Add(txtID);
            dimodeGroupBox1.Controls.Add(txtName);
            dimodeGroupBox1.Controls.Add(txtETC);
            dimodeGroupBox1.Controls.Add(dimodeLabel2);
            dimodeGroupBox1.Controls.Add(txtCode);
            dimodeGroupBox1.Controls.Add(listEUName1);
            dimodeGroupBox1.Controls.Add(listEUName);
            dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            dimodeGroupBox1.GroupImage = null;
            dimodeGroupBox1.GroupTitle = "";
            dimodeGroupBox1.Location = new System.Drawing.Point(11, 12);
            dimodeGroupBox1.Name = "dimodeGroupBox1";
            dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            dimodeGroupBox1.PaintGroupBox = false;
            dimodeGroupBox1.RoundCorners = 3;
            dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            dimodeGroupBox1.ShadowControl = true;
            dimodeGroupBox1.ShadowThickness = 4;
            dimodeGroupBox1.Size = new System.Drawing.Size(676, 280);
            dimodeGroupBox1.TabIndex = 230;
            // 
            // btnCodeNew
            // 
            btnCodeNew.BackColor = System.Drawing.Color.FromArgb(17, 58, 102);
            btnCodeNew.ButtonType = DimodeFlatButton.BtnType.Noraml7;
            btnCodeNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnCodeNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCodeNew.Font = new System.Drawing.Font("돋움", 9F);
            btnCodeNew.ForeColor = System.Drawing.Color.Transparent;
            btnCodeNew.Location = new System.Drawing.Point(12, 15);
            btnCodeNew.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnCodeNew.Name = "btnCodeNew";
            btnCodeNew.Size = new System.Drawing.Size(70, 26);
            btnCodeNew.TabIndex = 278;
            btnCodeNew.Text = "코드설정";
            btnCodeNew.UseVisualStyleBackColor = false;
            btnCodeNew.Click += btnCodeNew_Click;
            // 
            // dimodeLabel1
            // 
            dimodeLabel1.AutoSize = true;
            dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel1.Location = new System.Drawing.Point(55, 252);
            dimodeLabel1.Name = "dimodeLabel1";
            dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            dimodeLabel1.TabIndex = 90;
            dimodeLabel1.Text = "이름";
            dimodeLabel1.UseCustomBorder = false;
            // 
            // txtID
            // 
            txtID.BackColor = System.Drawing.Color.Gainsboro;
            txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtID.Location = new System.Drawing.Point(88, 247);
            txtID.Name = "txtID";
            txtID.ReadOnly = true;
            txtID.Size = new System.Drawing.Size(56, 21);
            txtID.TabIndex = 7;
            txtID.TabStop = false;
            txtID.TextBoxType = DimodeTextBox.TxtBoxType.CodeID;
            txtID.KeyDown += txtID_KeyDown;
            txtID.KeyPress += txtID_KeyPress;
            // 
            // txtName
            // 
            txtName.BackColor = System.Drawing.SystemColors.Window;
            txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            txtName.Location = new System.Drawing.Point(145, 247);
            txtName.MaxLength = 20;
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(87, 21);
            txtName.TabIndex = 5;
            txtName.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            txtName.TextChanged += txtNAME_TextChanged;
            txtName.Leave += txtNAME_Leave;
            txtName.MouseLeave += txtName_MouseLeave;
            // 
            // txtETC
            // 
            txtETC.BackColor = System.Drawing.SystemColors.Window;
            txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtETC.Location = new System.Drawing.Point(328, 248);
            txtETC.Name = "txtETC";
            txtETC.Size = new System.Drawing.Size(221, 21);
            txtETC.TabIndex = 9;
            txtETC.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            dimodeLabel2.AutoSize = true;
            dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            dimodeLabel2.Location = new System.Drawing.Point(245, 252);
            dimodeLabel2.Name = "dimodeLabel2";
            dimodeLabel2.Size = new System.Drawing.Size(77, 12);
            dimodeLabel2.TabIndex = 82;
            dimodeLabel2.Text = "기타입력사항";
            dimodeLabel2.UseCustomBorder = false;
            // 
            // txtCode
            // 
            txtCode.BackColor = System.Drawing.Color.Gainsboro;
            txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtCode.Location = new System.Drawing.Point(397, 214);
            txtCode.Name = "txtCode";
            txtCode.ReadOnly = true;
            txtCode.Size = new System.Drawing.Size(118, 21);
            txtCode.TabIndex = 86;
            txtCode.TabStop = false;
            txtCode.TextBoxType = DimodeTextBox.TxtBoxType.CodeID;
            // 
            // listEUName1
            // 
            listEUName1.FormattingEnabled = true;
            listEUName1.ItemHeight = 12;
            listEUName1.Location = new System.Drawing.Point(242, 15);
            listEUName1.Name = "listEUName1";
            listEUName1.Size = new System.Drawing.Size(148, 220);
            listEUName1.TabIndex = 3;
            listEUName1.SelectedIndexChanged += listEUName1_SelectedIndexChanged_1;
            // 
            // listEUName
            // 
            listEUName.FormattingEnabled = true;
            listEUName.ItemHeight = 12;
            listEUName.Location = new System.Drawing.Point(88, 15);
            listEUName.Name = "listEUName";
            listEUName.Size = new System.Drawing.Size(148, 220);
            listEUName.TabIndex = 1;
            listEUName.SelectedIndexChanged += listEUName_SelectedIndexChanged;
            // 
            // btnNew
            // 
            btnNew.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnNew.ButtonType = DimodeFlatButton.BtnType.Save2;
            btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNew.Font = new System.Drawing.Font("돋움", 9F);
            btnNew.ForeColor = System.Drawing.Color.Transparent;
            btnNew.Location = new System.Drawing.Point(817, 13);
            btnNew.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(74, 26);
            btnNew.TabIndex = 342;
            btnNew.Text = "등록(&N)";
            btnNew.UseVisualStyleBackColor = false;
            btnNew.Click += btnNew_Click;
            // 
            // btnModify
            // 
            btnModify.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnModify.ButtonType = DimodeFlatButton.BtnType.Update3;
            btnModify.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnModify.Font = new System.Drawing.Font("돋움", 9F);
            btnModify.ForeColor = System.Drawing.Color.Transparent;
            btnModify.Location = new System.Drawing.Point(817, 42);
            btnModify.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnModify.Name = "btnModify";
            btnModify.Size = new System.Drawing.Size(74, 26);
            btnModify.TabIndex = 343;
            btnModify.Text = "수정(&M)";
            btnModify.UseVisualStyleBackColor = false;
            btnModify.Click += btnModify_Click;
            // 
            // btnDelete
            // 
            btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnDelete.ButtonType = DimodeFlatButton.BtnType.Delete4;
            btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            btnDelete.ForeColor = System.Drawing.Color.Transparent;
            btnDelete.Location = new System.Drawing.Point(817, 71);
            btnDelete.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(74, 26);
            btnDelete.TabIndex = 344;
            btnDelete.Text = "삭제(&D)";
            btnDelete.UseVisualStyleBackColor = false;
            btnDelete.Click += btnDelete_Click;
            // 
            // btnExcel
            // 
            btnExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnExcel.ButtonType = DimodeFlatButton.BtnType.Excel;
            btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            btnExcel.ForeColor = System.Drawing.Color.Transparent;
            btnExcel.Location = new System.Drawing.Point(817, 100);
            btnExcel.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnExcel.Name = "btnExcel";
            btnExcel.Size = new System.Drawing.Size(74, 26);
            btnExcel.TabIndex = 345;
            btnExcel.Text = "엑셀(&E)";
            btnExcel.UseVisualStyleBackColor = false;
            btnExcel.Click += btnExcel_Click;
            // 
            // btnClear
            // 
            btnClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnClear.ButtonType = DimodeFlatButton.BtnType.ManPiece;
            btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClear.Font = new System.Drawing.Font("돋움", 9F);
            btnClear.ForeColor = System.Drawing.Color.Transparent;
            btnClear.Location = new System.Drawing.Point(817, 129);
            btnClear.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(74, 26);
            btnClear.TabIndex = 349;
            btnClear.Text = "화면지움";
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += btnClear_Click;
            // 
            // btnClose
            // 
            btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnClose.ButtonType = DimodeFlatButton.BtnType.Exit8;
            btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnClose.Font = new System.Drawing.Font("돋움", 9F);
            btnClose.ForeColor = System.Drawing.Color.Transparent;
            btnClose.Location = new System.Drawing.Point(817, 158);
            btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(74, 26);
            btnClose.TabIndex = 350;
            btnClose.Text = "닫기(&X)";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += btnClose_Click;
            // 
            // btnToResultForm
            // 
            btnToResultForm.BackColor = System.Drawing.Color.FromArgb(17, 58, 102);
            btnToResultForm.ButtonType = DimodeFlatButton.BtnType.ManPiece;
            btnToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnToResultForm.Font = new System.Drawing.Font("돋움", 9F);
            btnToResultForm.ForeColor = System.Drawing.Color.Transparent;
            btnToResultForm.Location = new System.Drawing.Point(695, 71);
            btnToResultForm.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnToResultForm.Name = "btnToResultForm";
            btnToResultForm.Size = new System.Drawing.Size(116, 55);
            btnToResultForm.TabIndex = 351;
            btnToResultForm.Text = "검색결과창으로";
            btnToResultForm.UseVisualStyleBackColor = false;
            btnToResultForm.Click += btnToResultForm_Click;
            // 
            // btnSearch
            // 
            btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            btnSearch.ButtonType = DimodeFlatButton.BtnType.Find1;
            btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            btnSearch.ForeColor = System.Drawing.Color.Transparent;
            btnSearch.Location = new System.Drawing.Point(695, 12);
            btnSearch.MessageBoxType = DimodeFlatButton.MsgType.None;
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(116, 27);
            btnSearch.TabIndex = 352;
            btnSearch.Text = "검색(&S)";
            btnSearch.UseVisualStyleBackColor = false;
            btnSearch.Click += btnSearch_Click;
            // 
            // 은사입력
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            ClientSize = new System.Drawing.Size(903, 674);
            Name = "은사입력";
            Text = "은사입력";
            Load += 은사입력_Load;
            dimodeGroupBoxFill1.ResumeLayout(false);
            dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DvHistoryEunsa).EndInit();
            dimodeGroupBox1.ResumeLayout(false);
            dimodeGroupBox1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
