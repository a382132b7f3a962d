/*
 * Records a vaccination for every member selected in the 검색결과 search-result window. Load fills the
 * vaccine-type and dose combos from definition tables, and choosing a type reloads the dose list
 * for that type. btnNew_Click checks the selection, the type and the date. For each member it then
 * builds an INSERT into TblNm.VACCINATION plus an UPDATE that copies the same vaccine fields onto
 * the member's row in TblNm.PTABLE. The inserts run as one batch, then the updates, and FormClosed
 * refreshes the result window when Dirty is set.
 */
using IxveNix.Win;
using System;
using System.Collections;
using System.Windows.Forms;

using IxveNix.Common;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 백신정보추가 : DimodeBaseSDI
    {

        /// <summary>
        /// Assigned from Owner in Load and dereferenced in btnNew_Click and FormClosed; the dialog
        /// needs an MDIForm owner.
        /// </summary>
        MDIForm _mdiForm = null;
        public 백신정보추가()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only after both batches have run; FormClosed uses it to decide whether to refresh.
        /// </summary>
        bool Dirty = false;

        private void 백신정보추가_Load(object sender, EventArgs e)
        {
            try
            {
                _mdiForm = (MDIForm)this.Owner;

                DefineLists.FillDefineItemLv1List(ref cboVaccineName, TblNm.VACCINE);
                // This first fill of the dose list is replaced by FillVaccine1List once a vaccine
                // type is chosen.
                DefineLists.FillDefineItemLv1List(ref cboVaccineNumber, TblNm.VACCINECHA);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList execSQLlistStrings = new ArrayList();
                ArrayList unionSQLlist = new ArrayList();

                _mdiForm.ShowResForm("검색결과");

                ArrayList selIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();

                // An empty selection closes the dialog, while a missing type or date below only
                // returns, leaving the dialog open for correction.
                if (selIDs.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");

                    Close();
                    return;
                }

                // Both checks are needed: an index of -1 and empty text are each treated as no
                // vaccine type chosen.
                if (cboVaccineName.SelectedIndex == -1 || cboVaccineName.Text.Equals(""))
                {
                    InformationMessage("백신종류를 선택해주세요.");
                    return;
                }

                // timeDateValue starts as "" in the designer, so a date must be picked before
                // anything is written.
                if (timeVaccine.timeDateValue.ToString().Equals(""))
                {
                    InformationMessage("접종일을 선택해주세요.");
                    return;
                }

                // Two statements are built per member; for example, 3 selected members give 3
                // inserts in execSQLlistStrings and 3 updates in unionSQLlist. The dose is not
                // validated and may be empty text.
                foreach (DictionaryEntry de in selIDs)
                {
                    ArrayList al = new ArrayList();

                    // The history row gets the ID as a string, while the update's key below
                    // converts it to decimal, which throws on a non-numeric key before anything is
                    // sent.
                    al.Add(new DictionaryEntry("ID", de.Key.ToString()));
                    al.Add(new DictionaryEntry("NAME", de.Value.ToString()));
                    al.Add(new DictionaryEntry("VaccineName", cboVaccineName.Text));
                    al.Add(new DictionaryEntry("VaccineNumber", cboVaccineNumber.Text));
                    al.Add(new DictionaryEntry("VaccineDate", timeVaccine.timeDateValue));
                    al.Add(new DictionaryEntry("Registrant", Constants.Login.USERNAME));
                    al.Add(new DictionaryEntry("RegDate", DimodeDate.GetCurrentDateTimeType1()));

                    string sql = SQLStringBuilder.GetInsertClause(TblNm.VACCINATION, al);

                    execSQLlistStrings.Add(sql);

                    ArrayList al1 = new ArrayList();

                    al1.Add(new DictionaryEntry("VaccineName", cboVaccineName.Text));
                    al1.Add(new DictionaryEntry("VaccineNumber", cboVaccineNumber.Text));
                    al1.Add(new DictionaryEntry("VaccineDate", timeVaccine.timeDateValue));

                    al1.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    ArrayList al2 = new ArrayList();

                    al2.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));

                    string sql2 = SQLStringBuilder.GetUpdateClause("" + TblNm.PTABLE + "", al1, al2);

                    unionSQLlist.Add(sql2); 
                }

                // r holds only the result of the last call made.
                int r = 0;

                if (execSQLlistStrings.Count > 0)
                {
                    // The inserts go in their own call before the updates; if the update call then
                    // throws, the inserts have already been sent.
                    r = DataAccess.ExecuteMultiple(execSQLlistStrings, Name, ((DimodeFlatButton)sender).Text, selIDs);
                }

                if (unionSQLlist.Count > 0)
                {
                    r = DataAccess.ExecuteMultiple(unionSQLlist, Name, ((DimodeFlatButton)sender).Text, selIDs);
                }

                InformationMessage("자료 처리가 완료되었습니다.");

                // Set before Close so that the FormClosed handler raised by Close sees it.
                Dirty = true;
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Same refresh rule as the SMS dialog: when MAINNEWSTATESHOW is "Y", the refresh happens
        /// only with a stored previous query, rebuilding the counts before the grid.
        /// </summary>
        private void 백신정보추가_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (Dirty)
                {
                    if (StDf.MAINNEWSTATESHOW.Equals("Y"))
                    {
                        if (!_mdiForm._lastQryFirst.Equals(""))
                        {
                            _mdiForm.ShowResForm("검색결과");
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).FillMainStateCountNewNew(_mdiForm._lastQryFirst, _mdiForm._lastQryMainCount);
                            ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                        }
                    }
                    else
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Keeps the dose list tied to the chosen type: at index -1 nothing changes, empty text
        /// clears the dose items, and any other type resets the dose selection and reloads its
        /// doses.
        /// </summary>
        private void cboVaccineName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboVaccineName.SelectedIndex == -1)
                    return;

                if (cboVaccineName.Text.Length == 0)
                {
                    cboVaccineNumber.Items.Clear();

                    return;
                }

                cboVaccineNumber.SelectedIndex = -1;

                DefineLists.FillVaccine1List(ref cboVaccineNumber, cboVaccineName.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
