/*
 * Fills the family grid for the person whose ID is in txtPID and handles the buttons that open
 * that person's detail dialogs. FillFamily reads the person's HID, RID and RID1, builds a filter
 * and sort order from the selected radio button, binds the query result to DvFamily, and then
 * picks a column layout from the same radio button and StDf.C_ENV. Each button handler first makes
 * sure the "검색결과" docking form is open and refreshed. It returns quietly when that form holds no
 * people and opens its dialog only when _CurrentCells is set. The handlers report exceptions
 * through DisplayError, while FillFamily lets them reach its caller.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.SessionState;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Text;
using System.ComponentModel.Design;

using DimodeChurch.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.보기
{
public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
{    
	#region functions

        /// <summary>
        /// Column layout for the second earlier grouping in the "alritia" environment. It must run
        /// after DataSource is set, because it looks up columns by name and throws if one is
        /// missing. The error is shown rather than passed up.
        /// </summary>
        private void ApplyStyleBeforeFamily1AlriTia()
        {
            PersonalDetailShared.ApplyStyleBeforeFamily1AlriTia(this, DvFamily);
        }


        /// <summary>
        /// Layout for the second earlier grouping in the "cs_brivavel" environment. It adds RVNAME
        /// and G, whose headers come from StDf, and it narrows OFFNAME from 180 to 140.
        /// </summary>
        private void ApplyStyleBeforeFamily1Kyesanch()
        {
            PersonalDetailShared.ApplyStyleBeforeFamily1Kyesanch(this, DvFamily);
        }


        /// <summary>
        /// Loads the family list of the current person into DvFamily. The rows shown depend on
        /// rdoCurrent, rdoRid, rdoRid1 and chkAllFamily, so it has to be run again after any of
        /// these change.
        /// </summary>
        private void FillFamily()
        {
            try
            {
                // The ID text is turned into a number at the next query, so empty or non-numeric
                // text throws a FormatException from here to the caller.
                string id = this.txtPID.Text;
                Decimal rid;
                Decimal rid1;
                Decimal hid;


                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // The first query fetches only the three grouping keys of this one person, which
                // decide the filter of the second query.
                sb.AppendLine(" SELECT ID, HID, RID, RID1 FROM " + TblNm.PTABLE);
                sb.AppendLine(" WHERE ID =" + Convert.ToDecimal(id));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no matching person the method returns before touching the grid, so the
                // previous rows stay visible.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // A null or empty key becomes 0, and 0 means "not in a group" in the branches
                // below. For example, a person with RID null gets rid 0, and the rdoRid branch
                // then clears the grid.
                if (ds.Tables[0].Rows[0]["RID"] == DBNull.Value || ds.Tables[0].Rows[0]["RID"].ToString().Equals(""))
                    rid = 0;
                else
                    rid = Convert.ToDecimal(ds.Tables[0].Rows[0]["RID"].ToString());

                if (ds.Tables[0].Rows[0]["RID1"] == DBNull.Value || ds.Tables[0].Rows[0]["RID1"].ToString().Equals(""))
                    rid1 = 0;
                else
                    rid1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["RID1"].ToString());

                if (ds.Tables[0].Rows[0]["HID"] == DBNull.Value || ds.Tables[0].Rows[0]["HID"].ToString().Equals(""))
                    hid = 0;
                else
                    hid = Convert.ToDecimal(ds.Tables[0].Rows[0]["HID"].ToString());

                // Each DictionaryEntry is a column and value pair, or a condition text under an
                // empty key. GetSelectClause joins them with AND, and orderBy lists the sort
                // columns in order.
                ArrayList where = new ArrayList();
                ArrayList orderBy = new ArrayList();

                // Current household: rows with the same HID, and HID must not be null or 0. When
                // hid is 0 the two terms contradict (HID = 0 and HID <> 0), so the grid is bound
                // to an empty table rather than cleared.
                if (this.rdoCurrent.Checked)
                {
                    where.Add(new DictionaryEntry("HID", hid));
                    where.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
                    orderBy.Add("RELAORD");
                    orderBy.Add("BIRTH");
                    orderBy.Add("ID");
                }
                else if (this.rdoRid.Checked)
                {
                    // With no RID the grid is emptied and the method returns before the query and
                    // the layout step.
                    if (rid == 0)
                    {
                        this.DvFamily.DataSource = null;
                        return;
                    }

                    // When chkAllFamily is checked the filter widens from people sharing this RID
                    // to every member of each household (HID) that contains such a person. The rid
                    // value is written straight into the SQL text, so rid 12 gives "... WHERE RID
                    // = 12))".
                    if (this.chkAllFamily.Checked)
                    {
                        where.Add(new DictionaryEntry("", "HID IN (SELECT HID FROM P WHERE ID IN (SELECT ID FROM P WHERE RID = " + rid + "))"));
                    }
                    else
                    {
                        where.Add(new DictionaryEntry("RID", rid));
                        where.Add(new DictionaryEntry("", "isnull(RID, 0) <> 0"));
                    }
                    // The sort for RID lists uses the RID-specific order column, then birth date,
                    // then RREL.
                    orderBy.Add("RRELORD");
                    orderBy.Add("BIRTH");
                    orderBy.Add("RREL");

                }
                else if (this.rdoRid1.Checked)
                {
                    // Same as the RID case, but keyed on RID1 and its own order columns.
                    if (rid1 == 0)
                    {
                        this.DvFamily.DataSource = null;
                        return;
                    }

                    // As above, this widens the filter to whole households of everyone sharing
                    // rid1.
                    if (this.chkAllFamily.Checked)
                    {
                        where.Add(new DictionaryEntry("", "HID IN (SELECT HID FROM P WHERE ID IN (SELECT ID FROM P WHERE RID1 = " + rid1 + "))"));
                    }
                    else
                    {
                        where.Add(new DictionaryEntry("RID1", rid1));
                        where.Add(new DictionaryEntry("", "isnull(RID1, 0) <> 0"));
                    }
                    orderBy.Add("RRELORD1");
                    orderBy.Add("BIRTH");
                    orderBy.Add("RREL1");
                }
                else
                {
                    where.Add(new DictionaryEntry("HID", hid));
                    where.Add(new DictionaryEntry("", "isnull(HID, 0) <> 0"));
                    // With no radio button checked, the filter and sort match the
                    // current-household case. The layout step below still calls no Apply method
                    // for this case.
                    orderBy.Add("RELAORD");
                    orderBy.Add("BIRTH");
                    orderBy.Add("ID");
                }

                // Builds the final SELECT over PTable.BasicSelectItems from the filter list and
                // sort list gathered above.
                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(PTable.BasicSelectItems, TblNm.PTABLE, where, SQLStringBuilder.AndOr.And, orderBy);

                // The result is kept in _dataSetFamily, and the grid is bound to its first table.
                this._dataSetFamily = DataAccess.GetDataSet(sql);

                // Layout is suspended while the data source and column styles change, and resumed
                // at the end. An exception in between skips ResumeLayout.
                this.DvFamily.SuspendLayout();

                // Binding must happen before the Apply methods, because they look up the grid
                // columns by name.
                this.DvFamily.DataSource = this._dataSetFamily.Tables[0];

                // The layout is chosen by radio button, then by the exact, case-sensitive value of
                // StDf.C_ENV. Only the current-household case has a "drabenex" layout, and other
                // environments fall back to the default layout.
                if (this.rdoCurrent.Checked)
                {
                    if (StDf.C_ENV.Equals("alritia"))
                    {
                        ApplyStyleCurrentFamilyAlriTia();
                    }
                    else if (StDf.C_ENV.Equals("cs_brivavel"))
                    {
                        ApplyStyleCurrentFamilyKyesanch();
                    }
                    else if (StDf.C_ENV.Equals("drabenex"))
                    {
                        ApplyStyleCurrentFamilyDrabenex();
                    }
                    else
                    {
                        ApplyStyleCurrentFamily();
                    }
                    
                }
                else if (this.rdoRid.Checked)
                {
                    // Layouts for the RID grouping.
                    if (StDf.C_ENV.Equals("alritia"))
                    {
                        ApplyStyleBeforeFamilyAlriTia();
                    }
                    else if (StDf.C_ENV.Equals("cs_brivavel"))
                    {
                        ApplyStyleBeforeFamilyKyesanch();
                    }
                    else
                    {
                        ApplyStyleBeforeFamily();
                    }
                }
                else if (this.rdoRid1.Checked)
                {
                    // Layouts for the RID1 grouping. The two environment-specific variants are the
                    // wrappers at the top of this file.
                    if (StDf.C_ENV.Equals("alritia"))
                    {
                        ApplyStyleBeforeFamily1AlriTia();
                    }
                    else if (StDf.C_ENV.Equals("cs_brivavel"))
                    {
                        ApplyStyleBeforeFamily1Kyesanch();
                    }
                    else
                    {
                        ApplyStyleBeforeFamily1();
                    }
                }

                // Runs after the layout methods, so it acts on the final column set.
                this.DvFamily.SortDisable();

                this.DvFamily.ResumeLayout();
            }
            finally
            {
            }
        }

        #region 등록_Click
        /// <summary>
        /// Opens the new-family registration dialog as a modal dialog owned by the main MDI form.
        /// Unlike the other buttons, it does not need a search result or a current cell.
        /// </summary>
        private void 등록_Click(object sender, System.EventArgs e)
        {
            try
            {


                DimodeChurch.Forms.교적.새가족등록3 frm = new DimodeChurch.Forms.교적.새가족등록3();
                frm.Owner = this._mdiForm;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }
        #endregion

        #region 인쇄_Click
        /// <summary>
        /// Opens the register printing dialog for the searched people.
        /// </summary>
        private void 인쇄_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When the search result panel is not open yet, it is shown and its grid is
                // refreshed, so the person count below is read from fresh data.
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                // An empty search result ends the handler without a message.
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // Without current cells nothing opens, and no message is shown either.
                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.인쇄.교적부인쇄 frm = new DimodeChurch.Forms.인쇄.교적부인쇄();
                    frm.Owner = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 심방_Click
        /// <summary>
        /// Opens the visit dialog, or a daily ministry report in one environment.
        /// </summary>
        private void 심방_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    // Here the environment name is trimmed and lower-cased before comparison,
                    // unlike the exact checks in FillFamily, so "CS_Manna " also matches.
                    if (StDf.C_ENV.Trim().ToLower().Equals("cs_manna"))
                    {
                        DimodeChurch.Forms.보고서.일일사역보고서  frm = new DimodeChurch.Forms.보고서.일일사역보고서();

                        frm.Owner = this._mdiForm;
                        frm.BringToFront();
                        // This report opens modeless with Show, so the handler returns at once and
                        // the form stays open next to the main window.
                        frm.Show();
                    }
                    else
                    {
                        // The visit dialog gets the main form through its _mdiForm field rather
                        // than Owner, and it opens modally.
                        DimodeChurch.Forms.개인신상.심방 frm = new DimodeChurch.Forms.개인신상.심방();

                        frm._mdiForm = this._mdiForm;
                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 기도환자_Click
        /// <summary>
        /// Opens the prayer and patient dialog for the current person, using the same search-result
        /// checks as the other handlers.
        /// </summary>
        private void 기도환자_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    // The dialog gets the main form through _mdiForm and blocks until closed.
                    DimodeChurch.Forms.개인신상.기도환자 frm = new DimodeChurch.Forms.개인신상.기도환자();

                    frm._mdiForm = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 돌봄_Click
        /// <summary>
        /// Opens the care dialog, gated by the same search-result and current-cell checks.
        /// </summary>
        private void 돌봄_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.돌봄 frm = new DimodeChurch.Forms.개인신상.돌봄();

                    frm._mdiForm = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 메모_Click
        /// <summary>
        /// Opens the memo dialog, gated by the same checks.
        /// </summary>
        private void 메모_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.메모 frm = new DimodeChurch.Forms.개인신상.메모();

                    frm._mdiForm = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 활동_Click
        /// <summary>
        /// Opens the personal activity entry form. It is owned by the main form and shown through
        /// the form's own ShowDialog(bool) overload.
        /// </summary>
        private void 활동_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인활동입력 frm = new DimodeChurch.Forms.개인신상.개인활동입력();

                    frm.Owner = this._mdiForm;                    
                    // The false argument is passed as it stands to that overload.
                    frm.ShowDialog(false);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 교육_Click
        /// <summary>
        /// Opens the education completion entry form, with the same ownership and ShowDialog(false)
        /// call as the activity button.
        /// </summary>
        private void 교육_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.개인교육이수자입력 frm = new DimodeChurch.Forms.개인신상.개인교육이수자입력();

                    frm.Owner = this._mdiForm;
                    frm.ShowDialog(false);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 관계_Click
        /// <summary>
        /// Opens the relationship dialog, gated by the same search-result and current-cell checks.
        /// </summary>
        private void 관계_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.관계 frm = new DimodeChurch.Forms.개인신상.관계();

                    frm._mdiForm = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 기타_Click
        /// <summary>
        /// Opens the miscellaneous details dialog, gated like the others. Its errors are shown
        /// through DisplayError under this form's name.
        /// </summary>
        private void 기타_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (!this._mdiForm.IsExistForm("검색결과"))
                {
                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }

                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (this._CurrentCells != null)
                {
                    DimodeChurch.Forms.개인신상.기타 frm = new DimodeChurch.Forms.개인신상.기타();

                    frm._mdiForm = this._mdiForm;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

 
#endregion
    }
}
