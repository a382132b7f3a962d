/*
 * Sets the text-message flag (CHKSMS) on every member selected in the 검색결과 search-result window,
 * then refreshes that window when the dialog closes. Load stores the owner form in _mdiForm.
 * btnNew_Click reads the selected IDs from the result window, builds one UPDATE per member against
 * TblNm.PTABLE and sends them all in a single ExecuteMultiple call. It then sets Dirty and closes
 * the dialog, and FormClosed refreshes the result window only if Dirty is true.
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
    public partial class 문자거부수정 : DimodeBaseSDI
    {

        /// <summary>
        /// Set only in Load; btnNew_Click and FormClosed both dereference it, so the dialog must be
        /// shown with an MDIForm as its Owner.
        /// </summary>
        MDIForm _mdiForm = null;
        public 문자거부수정()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Becomes true only after a save completes, so closing through btnClose or after an empty
        /// selection skips the refresh in FormClosed.
        /// </summary>
        bool Dirty = false;

        private void 문자거부수정_Load(object sender, EventArgs e)
        {
            try
            {
                // A null Owner casts to null without an error, which only fails later in
                // btnNew_Click; an owner of another type throws here and is reported.
                _mdiForm = (MDIForm)this.Owner;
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

                // Each DictionaryEntry's Key is the member ID; this dialog does not use the Value.
                ArrayList selIDs = ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).GetSelectedPIDsNAMEs();

                // With nothing selected the dialog closes without touching Dirty, so no refresh
                // follows.
                if (selIDs.Count == 0)
                {
                    InformationMessage("교인을 선택하시고 사용하세요.");

                    Close();
                    return;
                }

                foreach (DictionaryEntry de in selIDs)
                {
                    ArrayList al1 = new ArrayList();

                    // rdoSmsNo is checked by default in the designer, so an unchanged dialog
                    // writes CHKSMS = 1; rdoSmsYes writes 0.
                    if (rdoSmsNo.Checked == true)
                    {
                        al1.Add(new DictionaryEntry("CHKSMS", 1));
                    }
                    else
                    {
                        al1.Add(new DictionaryEntry("CHKSMS", 0));
                    }


                    al1.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    ArrayList al = new ArrayList();

                    // A key that is not numeric makes Convert.ToDecimal throw here, inside the
                    // loop, so no statement is sent because execution comes after the loop.
                    al.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));

                    string sql = SQLStringBuilder.GetUpdateClause("" + TblNm.PTABLE + "", al1, al);

                    unionSQLlist.Add(sql); 
                }

                if (unionSQLlist.Count > 0)
                {
                    int r = DataAccess.ExecuteMultiple(unionSQLlist, Name, ((DimodeFlatButton)sender).Text, selIDs);
                }

                InformationMessage("자료 처리가 완료되었습니다.");

                // Dirty must be set before Close, because Close raises FormClosed, which reads it.
                Dirty = true;
                Close();
            }
            catch (Exception ex)
            {
                // On an error Dirty stays false and the dialog stays open.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void 문자거부수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // When MAINNEWSTATESHOW is "Y", the result window is refreshed only if a previous
                // query is stored, and its state counts are rebuilt before the grid; otherwise
                // only the grid is refreshed.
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
    }
}
