/*
 * Drives a four-level cascading picker over PTABLE. On load, list1 is filled with top-level
 * entries and the owning MDI form is captured. Choosing an item in list1, list2 or list3 clears
 * every list below it and fills the next list with children of the chosen key. When the radio
 * button for that same level is checked, the handler builds a SELECT for the chosen key's child
 * rows and logs it to history. It then pushes the query to the MDI form's docked "검색결과" form and
 * logs a readable summary of the conditions. list4 has no selection handler and radio4 is never
 * read here, so choosing 4세대 starts no search from this code.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DimodeChurch.Forms.보기;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색
{
    public partial class D12검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Set during Load from Owner and read by every search handler. If the form was opened
        /// without an owner, it stays null, and a search then throws inside the try block and is
        /// shown through DisplayError.
        /// </summary>
        private MDIForm _mdiForm = null;

        public D12검색()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because base.Name is the "D12검색" that
            // InitializeComponent assigns.
            this.SetPermissions(base.Name);
        }

        private void D12검색_Load(object sender, EventArgs e)
        {
            try
            {
                // Only the first level is loaded up front; deeper lists are filled on demand by
                // the selection handlers.
                DefineLists.FillMaster(ref this.list1, TblNm.PTABLE);
                SetMdiform();

                this.Text = StDf.D12NAME + "검색";
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetMdiform()
        {
            try
            {
                // Throws InvalidCastException if the owner is not an MDIForm; Load's catch then
                // reports it.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        private void list1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, so there is no SelectedItemKey to
                // look up children for.
                if (this.list1.SelectedIndex == -1) return;

                // Clears all three lower lists so none keeps children of the previous list1
                // choice; list2 is then refilled, while list3 and list4 wait for their own parent
                // selection.
                this.list2.Items.Clear();
                this.list3.Items.Clear();
                this.list4.Items.Clear();

                // Fills list2 with the PTABLE rows that belong to list1's selected key.
                DefineLists.FillMaster1(ref this.list2, TblNm.PTABLE, list1.SelectedItemKey);

                // The search runs only for the level matching the checked radio. For example, with
                // radio2 checked, a list1 change just refills list2, and the query fires when
                // list2 changes.
                if (this.radio1.Checked)
                {
                    string strTmp = String.Empty;
                    ArrayList alCri = new ArrayList();
                    // The two conditions are joined with AND. For a selected key of 5 the filter
                    // is "ID <> MASTERID AND MASTERID = 5", which selects children of 5 but
                    // excludes a row that is its own master. The key is concatenated into the text
                    // as is.
                    strTmp = "ID <> MASTERID";
                    alCri.Add(new DictionaryEntry("", strTmp));
                    strTmp = "MASTERID = " + this.list1.SelectedItemKey;
                    alCri.Add(new DictionaryEntry("", strTmp));

                    ArrayList alListItems = new ArrayList();
                    alListItems.Add("NAME");

                    // The date and time are taken once and passed to both history writes, so the
                    // SQL entry and the summary entry carry the same stamp.
                    string serverDate = DimodeDate.GetServerYearMonthDay10();
                    string serverTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList alKeyValue = new ArrayList();
                    alKeyValue.Add(new DictionaryEntry("-1", "없음"));

                   //쿼리문 만들기
                   string GtSqlStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, //널직한 검색가능먼저 하는 데이터Items배열, 해당 Table명배열, 선택조건Where절주조건.Value만 설정, AndOr(OR/and)
                                                                      TblNm.PTABLE, alCri, SQLStringBuilder.AndOr.AND, alListItems);
                      // The first history entry records the full SELECT statement before it is
                      // run.
                      DataAccess.WriteHistory(GtSqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(GtSqlStr);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    // Reuses the same variable for a human-readable summary. The WHERE keyword is
                    // removed so only the conditions follow the sentence prefix.
                    GtSqlStr = "D12 검색을 다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(alCri, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                    DataAccess.WriteHistory(GtSqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void list2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same guard as in list1's handler; there is no key to expand without a selection.
                if (this.list2.SelectedIndex == -1) return;

                // list2 is left alone here because it holds the siblings of the current choice;
                // only the levels below it are reset.
                this.list3.Items.Clear();
                this.list4.Items.Clear();

                DefineLists.FillMaster1(ref this.list3, TblNm.PTABLE, list2.SelectedItemKey);

                // Mirrors list1's handler one level down, filtering on list2's selected key when
                // radio2 is checked.
                if (this.radio2.Checked)
                {
                    string strTmp = String.Empty;
                    ArrayList alCri = new ArrayList();
                    strTmp = "ID <> MASTERID";
                    alCri.Add(new DictionaryEntry("", strTmp));
                    strTmp = "MASTERID = " + this.list2.SelectedItemKey;
                    alCri.Add(new DictionaryEntry("", strTmp));

                    ArrayList alListItems = new ArrayList();
                    alListItems.Add("NAME");

                    ArrayList alKeyValue = new ArrayList();
                    alKeyValue.Add(new DictionaryEntry("-1", "없음"));

                    string serverDate = DimodeDate.GetServerYearMonthDay10();
                    string serverTime = DimodeDate.GetCurrentDateTimeType5();

                    string sqlStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, //널직한 검색가능먼저 하는 데이터Items배열, 해당 Table명배열, 선택조건Where절주조건.Value만 설정, AndOr(OR/and)
                                                                      TblNm.PTABLE, alCri, SQLStringBuilder.AndOr.AND, alListItems);
                    DataAccess.WriteHistory(sqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sqlStr);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    sqlStr = "D12 검색을 다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(alCri, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                    DataAccess.WriteHistory(sqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void list3_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.list3.SelectedIndex == -1) return;

                // Only list4 lies below list3, so it is the only list cleared.
                this.list4.Items.Clear();

                // list4 is filled but has no handler, so selecting an item in it does nothing
                // further.
                DefineLists.FillMaster1(ref this.list4, TblNm.PTABLE, list3.SelectedItemKey);

                // Third-level search, keyed on list3's selection when radio3 is checked.
                if (this.radio3.Checked)
                {
                    string strTmp = String.Empty;
                    ArrayList alCri = new ArrayList();
                    strTmp = "ID <> MASTERID";
                    alCri.Add(new DictionaryEntry("", strTmp));
                    strTmp = "MASTERID = " + this.list3.SelectedItemKey;
                    alCri.Add(new DictionaryEntry("", strTmp));

                    ArrayList alListItems = new ArrayList();
                    alListItems.Add("NAME");

                    string serverDate = DimodeDate.GetServerYearMonthDay10();
                    string serverTime = DimodeDate.GetCurrentDateTimeType5();

                    ArrayList alKeyValue = new ArrayList();
                    alKeyValue.Add(new DictionaryEntry("-1", "없음"));

                    string sqlStr = SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, //널직한 검색가능먼저 하는 데이터Items배열, 해당 Table명배열, 선택조건Where절주조건.Value만 설정, AndOr(OR/and)
                                                                      TblNm.PTABLE, alCri, SQLStringBuilder.AndOr.AND, alListItems);
                    DataAccess.WriteHistory(sqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(sqlStr);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();

                    sqlStr = "D12 검색을 다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(alCri, SQLStringBuilder.AndOr.AND).Replace("WHERE", "");
                    DataAccess.WriteHistory(sqlStr, base.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alKeyValue, serverDate, serverTime);
                }
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing from inside the handler ends the form; any failure while closing is
                // routed to DisplayError like the other handlers.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
