/*
 * Handles the input events of the 심방출결 form. Name boxes resolve a typed name to a person ID
 * through 동명이인선택 when focus leaves them, and they clear their paired ID box when emptied. The
 * sort-order radio buttons and the chkNoPerAtt and chkOrg check boxes are saved to the "ATT"
 * registry profile by SetReistryInformation and restored by GetReistryInformation. Picking a sort
 * order reloads the attendance grid through FillAttendInfoByResForm. DoAttend resets the visit,
 * picture and person panels, then rebuilds the grid with MakeAttByResForm followed by
 * FillAttendInfoByResForm. Most handlers report exceptions through DisplayError with the form
 * name.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DimodeChurch;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using IxveNix.DataAccess;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결
{
    public partial class 심방출결 : DimodeBaseSDI
    {       
        /// <summary>
        /// An empty box clears txtP1ID and skips the lookup. Otherwise FindPidByNameLike searches
        /// with the typed text. Only when both the key and the value come back non-null is txtP1ID
        /// set to the key and txtP1 replaced by the returned name. Any other result leaves both
        /// boxes unchanged, including any earlier ID.
        /// </summary>
        private void txtP1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtP1.Text.Equals("")) { txtP1ID.Text = string.Empty; return; }
                
                Forms.공통.동명이인선택 findPerson = new Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry pid = findPerson.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP1.Text, "");              
                if (pid.Key != null && pid.Value != null) 
                { 
                    txtP1ID.Text = pid.Key.ToString(); txtP1.Text = pid.Value.ToString(); 
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave, applied to the txtP2 and txtP2ID pair.
        /// </summary>
        private void txtP2_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals("")) { txtP2ID.Text = string.Empty; return; }

                Forms.공통.동명이인선택 findPerson = new Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry pid = findPerson.FindPidByNameLike(Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtP2.Text, "");
                if (pid.Key != null && pid.Value != null) { txtP2ID.Text = pid.Key.ToString(); txtP2.Text = pid.Value.ToString(); }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Blanking the name also clears txtP2ID at once. Any other edit keeps the previous ID
        /// until the Leave lookup succeeds and replaces it.
        /// </summary>
        private void txtP2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtP2.Text.Equals("")) txtP2ID.Text = "";
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Same lookup as txtP1_Leave for txtName and txtID. The handler name uses txtNAME while
        /// the control is txtName.
        /// </summary>
        private void txtNAME_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals("")) { txtID.Text = string.Empty; return; }

                Forms.공통.동명이인선택 findPerson = new Forms.공통.동명이인선택();
                System.Collections.DictionaryEntry pid = findPerson.FindPidByNameLike(
                    Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, "");
                if (pid.Key != null && pid.Value != null) { txtID.Text = pid.Key.ToString(); txtName.Text = pid.Value.ToString(); }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Clears txtID only when txtName becomes empty, so a partially edited name keeps its old
        /// ID until the Leave lookup succeeds.
        /// </summary>
        private void txtNAME_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Equals("")) txtID.Text = "";
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        private void timeDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
        }

        private void cboState1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the current choices into the "ATT" section. ORDERTYPE gets NAME, CORE or RVNAME
        /// from radioName, radioHid and radioRvname, checked in that order. If none of the three is
        /// checked, ORDERTYPE is not written at all.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (radioName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "NAME");
                }
                else if (radioHid.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "CORE");
                }
                else if (radioRvname.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "ORDERTYPE", "RVNAME");
                }

                // NOPERATT stores "1" when chkNoPerAtt is checked and "0" when it is not.
                if (chkNoPerAtt.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "NOPERATT", "0");
                }

                // FORMGBN is stored inverted: a checked chkOrg writes "0". GetReistryInformation
                // reads it with the same inversion, so changing only one side would flip chkOrg on
                // every reload.
                if (chkOrg.Checked)
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "FORMGBN", "0");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile("ATT", "FORMGBN", "1");
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Restores the controls from the keys written by SetReistryInformation. A null result from
        /// GetRigistryProfile would throw at ToLower or ToString, and DisplayError would then
        /// report it, skipping the remaining reads.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string ordertype = DimodeRegistry.GetRigistryProfile("ATT", "ORDERTYPE");
                // The comparison is case-insensitive, so "Core" selects radioHid. Any unrecognised
                // or empty value falls back to radioName.
                if (ordertype.ToLower().Equals("name"))
                {
                    radioName.Checked = true;
                }
                else if (ordertype.ToLower().Equals("core"))
                {
                    radioHid.Checked = true;
                }
                else if (ordertype.ToLower().Equals("rvname"))
                {
                    radioRvname.Checked = true;
                }
                else
                {
                    radioName.Checked = true;
                }

                string isnoperatt = DimodeRegistry.GetRigistryProfile("ATT", "NOPERATT");
                // Only the exact string "1" checks chkNoPerAtt; "0", an empty string or anything
                // else unchecks it.
                if (isnoperatt.ToString().Equals("1"))
                {
                    chkNoPerAtt.Checked = true;
                }
                else
                {
                    chkNoPerAtt.Checked = false;
                }

                string isformview = DimodeRegistry.GetRigistryProfile("ATT", "FORMGBN");
                // Only "0" checks chkOrg, matching the inverted write. For example, a stored "1"
                // leaves chkOrg unchecked.
                if (isformview.ToString().Equals("0"))
                {
                    chkOrg.Checked = true;
                }
                else
                {
                    chkOrg.Checked = false;
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally {}
        }

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                return;
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the grid layout with MakeAttByResForm before filling it with
        /// FillAttendInfoByResForm, the same order that ends DoAttend.
        /// </summary>
        private void ResLoadData()
        {
            try 
            {
                MakeAttByResForm();
                FillAttendInfoByResForm();
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally
            {
            }

        }

        /// <summary>
        /// When checked, DvAttend is stretched to the form's Width and moved to the left edge at
        /// its current Y. When unchecked, it is moved back to the position and width held in
        /// _gridPosition and _gridWidth.
        /// </summary>
        private void chkWidth_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkWidth.Checked)
                {
                    DvAttend.Width = Width;
                    DvAttend.Location = new Point(0, DvAttend.Location.Y);
                }
                else
                {
                    DvAttend.Location = new Point(_gridPosition.X, _gridPosition.Y);
                    DvAttend.Width = _gridWidth;
                }
                
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Only unbinds dimodeDataGridViewPersonAtt. Nothing is reloaded here, so the grid stays
        /// empty until another call fills it.
        /// </summary>
        private void chkNoPerAtt_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                dimodeDataGridViewPersonAtt.DataSource = null;
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Public entry point that resets the screen. FillVisitInfo and FillPersonAtt are both
        /// called with "-1", and the visit panel and picture are cleared before the attendance grid
        /// is rebuilt.
        /// </summary>
        public void DoAttend()
        {
            try
            {
                FillVisitInfo("-1");
                ClearVisitPanelInfo();
                ClearPictureInfo();
                FillPersonAtt("-1");
                MakeAttByResForm();
                FillAttendInfoByResForm();
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Index -1, as happens when the selection is cleared, is ignored. Otherwise cboSec1 is
        /// refilled, by ref, from the selected cboSec text.
        /// </summary>
        private void cboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboSec.SelectedIndex == -1) return;
                DefineLists.FillSec1List(ref cboSec1, cboSec.Text);
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// CheckedChanged fires for the radio button being unchecked as well as the one being
        /// checked. The Checked test makes a switch of sort order reload the grid once instead of
        /// twice.
        /// </summary>
        private void radioHid_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioHid.Checked)
                {
                    FillAttendInfoByResForm();
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Reloads only for the newly checked button, as in radioHid_CheckedChanged.
        /// </summary>
        private void radioRvname_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioRvname.Checked)
                {
                    FillAttendInfoByResForm();
                }                   
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// Reloads only for the newly checked button, as in radioHid_CheckedChanged.
        /// </summary>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioName.Checked)
                {
                    FillAttendInfoByResForm();
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally { }
        }

        /// <summary>
        /// All three buttons are hidden first, so they stay hidden when no permission row is found
        /// or the query throws.
        /// </summary>
        private void SetVisitVisible()
        {
            try
            {
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                StringBuilder sbSql = new StringBuilder();
                // An empty GROUPNO queries group 0. Otherwise GROUPNO goes through
                // Convert.ToInt32, so a non-numeric value throws before any query runs.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    sbSql.AppendLine(" WHERE  GROUPNO = 0 AND SUBSYSTEMNO = 1 AND PROGRAMID = 'SearchVisit' ");
                }
                else
                {
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                    sbSql.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                    sbSql.AppendLine(" AND SUBSYSTEMNO = " + "1" + " ");
                    sbSql.AppendLine(" AND PROGRAMID = 'SearchVisit' ");
                }

                DataSet dsService = DataAccess.GetDataSet(sbSql.ToString());
                // Only the first matching row is used. Its NEW, MODIFY and DELETE columns each go
                // through GetBoolByStar to set the matching button's visibility.
                if (dsService.Tables[0].Rows.Count > 0)
                {
                    btnNew.Visible = DimodeUtils.Code.GetBoolByStar(dsService.Tables[0].Rows[0]["NEW"].ToString());
                    btnModify.Visible = DimodeUtils.Code.GetBoolByStar(dsService.Tables[0].Rows[0]["MODIFY"].ToString());
                    btnDelete.Visible = DimodeUtils.Code.GetBoolByStar(dsService.Tables[0].Rows[0]["DELETE"].ToString());
                }
            }
            catch (Exception x)
            {
                DisplayError(Name, x.Message, x);
            }
            finally
            {
            }
        }

        /// <summary>
        /// While chkWidth is checked, each resize sets DvAttend's width to dimodeGroupBoxFill1's
        /// width and keeps its height. chkWidth_CheckedChanged uses the form's Width instead.
        /// </summary>
        private void 심방출결_Resize(object sender, EventArgs e)
        {
            if (chkWidth.Checked)
            {
                Size nsize = DvAttend.Size;
                DvAttend.Size = new Size(dimodeGroupBoxFill1.Size.Width, nsize.Height);
            }
        }

        /// <summary>
        /// Disposes the components container only when disposing is true and the container exists,
        /// then always calls the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
