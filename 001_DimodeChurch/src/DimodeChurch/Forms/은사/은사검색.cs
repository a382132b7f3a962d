/*
 * Lets the user pick a large item and then a small item, shows the matching rows of the EUNSA
 * table in a preview grid sorted by two order combos, and hands the listed IDs to the "검색결과"
 * docking form of the owning MDIForm. Load must run first, because it takes _mdiForm from Owner. A
 * choice in comboNAME refills comboNAME1 and the grid, and a choice in comboNAME1 re-queries.
 * Sending to the result form also writes a history record.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

using DimodeChurch.Forms.보기;

using System.Text;
using IxveNix.Win;

namespace DimodeChurch.Forms.은사
{
    public partial class 은사검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Assigned in Load from Owner and dereferenced by btnSearch_Click, so the form has to be
        /// shown with an MDIForm as its owner.
        /// </summary>
        MDIForm _mdiForm = null;

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // With no preview rows there are no IDs to send, so nothing is shown and no
                // history is written.
                if (dataGridView.Rows.Count == 0) return;

                ArrayList oData = new ArrayList();
                // Each row adds an ("ID", value) pair. The same list feeds the IN clause, the OR
                // search and the history text.
                foreach (DataGridViewRow dr in dataGridView.Rows)
                {
                    oData.Add(new System.Collections.DictionaryEntry("ID", dr.Cells["ID"].Value.ToString()));
                }

                ArrayList columns = new ArrayList();
                columns.Add("NAME");

                // The StDf.MAINNEWSTATESHOW flag picks the path. "Y" sends AND conditions built
                // around an IN clause, plus a per-STATE count query. Any other value sends the IDs
                // as OR conditions.
                if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                {
                    ArrayList qryList = new ArrayList();
                    // "WHERE" is stripped so that the IN clause becomes a single term, which
                    // GetWhere then joins to the other terms.
                    qryList.Add(new System.Collections.DictionaryEntry("", SQLStringBuilder.GetInCondition("ID", oData).Replace("WHERE", "")));
                    // These terms are always true in SQL, so only the IN clause filters rows.
                    qryList.Add(new System.Collections.DictionaryEntry("", "3=3"));
                    qryList.Add(new System.Collections.DictionaryEntry("", "4=4"));
                    qryList.Add(new System.Collections.DictionaryEntry("", "5=5"));
                    qryList.Add(new System.Collections.DictionaryEntry("", "6=6"));

                    // Counts PTABLE rows per STATE under the same conditions. The count is passed
                    // to FillMainStateCountNewNew.
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" SELECT STATE, COUNT(*) STATECNT ");
                    sb.AppendLine(" FROM [" + TblNm.PTABLE + "]");
                    sb.AppendLine(SQLStringBuilder.GetWhere(qryList, SQLStringBuilder.AndOr.AndCondition));
                    sb.AppendLine(" GROUP BY STATE ");

                    // 검색결과창에서 재조회하지 않도록 Key 초기화
                    _mdiForm._lastQry = "";

                    // The three calls below fetch the result form from _htDockingFormsNew under
                    // the same "검색결과" key that is shown here.
                    this._mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(qryList, columns, SQLStringBuilder.AndOr.AndCondition);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQry, sb.ToString());
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).MainSelectStateData();
                }
                else
                {

                    this._mdiForm.ShowResForm("검색결과");

                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillPerson(oData, columns, SQLStringBuilder.AndOr.OrCondition);
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).SetDataToDetailForm();
                }


                string history_date = DimodeDate.GetServerYearMonthDay10();
                string history_time = DimodeDate.GetCurrentDateTimeType5();
                ArrayList oContents = new ArrayList();
                // A single entry is passed to WriteHistory as its contents list.
                oContents.Add(new System.Collections.DictionaryEntry("-1", "없음"));


                //이력남기기

                string contents = "다음 조건으로 검색합니다. " + SQLStringBuilder.GetWhere(oData, SQLStringBuilder.AndOr.AndCondition).Replace("WHERE", "");
                // Records the ID conditions, together with the form name, the "검색" action and the
                // logged-in user, under the date and time taken above.
                IxveNix.Win.DataAccess.WriteHistory(contents, this.Name, "검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, oContents, history_date, history_time);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        public 은사검색()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the designer controls already exist when
            // permissions are applied to this.Name.
            SetPermissions(this.Name);
        }

        /// <summary>
        /// Selects the listed columns from EUNSA where EUNAME and EUNAME1 equal the two combo texts
        /// (AND), ordered by cboOrder1 and then cboOrder2, and binds the result to the preview
        /// grid.
        /// </summary>
        private void FillHistoryEunsaInfo()
        {
            try
            {
                ArrayList oColumnName = new ArrayList();
                oColumnName.Add("ID");
                oColumnName.Add("NAME");
                oColumnName.Add("dbo.ftnGetCvnamebyid(ID) AS CVNAME");
                oColumnName.Add("EUNAME");
                oColumnName.Add("EUNAME1");
                oColumnName.Add("ETC");
                oColumnName.Add("U");

                ArrayList oCondition = new ArrayList();
                oCondition.Add(new System.Collections.DictionaryEntry("EUNAME", comboNAME.Text));
                oCondition.Add(new System.Collections.DictionaryEntry("EUNAME1", comboNAME1.Text));

                ArrayList oCombo = new ArrayList();
                oCombo.Add(cboOrder1);
                oCombo.Add(cboOrder2);

                string qry = SQLStringBuilder.GetSelectClause(oColumnName, TblNm.EUNSA, oCondition, SQLStringBuilder.AndOr.AndCondition, oCombo);
                System.Data.DataSet ds = DataAccess.GetDataSet(qry);

                // Clearing DataSource first drops the old binding before the new table is
                // attached.
                dataGridView.DataSource = null;
                dataGridView.DataSource = ds.Tables[0];

                // The six labels and widths cover the first six columns. The seventh column, U, is
                // hidden instead.
                dataGridView.ColumnsLabelText(new string[] { "교번", "성명", "직분", "1단계명칭", "2단계명칭", "기타입력사항" });
                dataGridView.ColumnsSize(new int[] { 60, 100, 100, 100, 100, 160 });
                dataGridView.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {

            }
        }

        private void 은사검색_Load(object sender, EventArgs e)
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;

                DefineLists.FillEunsaList(ref comboNAME);

                PTable.FillOrderLIstType3(ref cboOrder1);
                PTable.FillOrderLIstType3(ref cboOrder2);
                // The first order key starts at the list's second entry and the second at its
                // first.
                cboOrder1.SelectedIndex = 1;
                cboOrder2.SelectedIndex = 0;
            }
            finally
            {

            }
        }

        private void comboNAME_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The small-item list is refilled for the new large item before the query, so the grid
            // filters on the refreshed comboNAME1 text.
            DefineLists.FillEunsa1List(ref this.comboNAME1, this.comboNAME.Text);
            FillHistoryEunsaInfo();
        }

        private void comboNAME1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillHistoryEunsaInfo();
        }
    }
}
