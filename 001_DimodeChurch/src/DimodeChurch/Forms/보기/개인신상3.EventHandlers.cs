/*
 * Event handlers for the person-detail form 개인신상3. They place calls through whichever telephony
 * form or service a "VOIP" setting selects, and they turn typed names into person IDs when focus
 * leaves a name box. They open family, message and household dialogs, but first make sure the
 * docked 검색결과 search-results pane exists and holds at least one person. They also write a few
 * person fields and password resets straight to the database. txtPID carries the current person's
 * ID into SQL and child forms, _CurrentCells gates several actions, and _mdiForm hosts the docked
 * panes through _htDockingFormsNew. Most handlers catch any exception and pass it to DisplayError
 * with the form's Name, so a failure shows a message instead of propagating.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Security.Permissions;
using System.Web;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using DimodeChurch.Forms.개인신상.HistoryInput;
using DimodeChurch.Forms.검색;
using DimodeChurch.Forms.Service;
using Constants = IxveNix.Win.Constants;
using DimodeChurch.Forms.개인신상;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상3 : DimodeBaseSDI_NoGBFill
    {
        /// <summary>
        /// Places a call for the shown person through the telephony form or service chosen by the
        /// VOIP setting. Every branch copies the hand phone, home and office numbers into that form
        /// and turns on one of its radio options; all branches except the first also copy txtPID. A
        /// setting value that matches none of the codes falls through every branch and does
        /// nothing.
        /// </summary>
        private void btnOfftel_Click(object sender, EventArgs e)
        {
            try
            {
                // When DimodeChurch.Constants.Login.IS_TEL is false the handler returns before
                // reading any setting.
                if (!DimodeChurch.Constants.Login.IS_TEL) return;
                // If this lookup returns null, the first Equals call below throws and the catch at
                // the end reports the error.
                string value = ExtUtil.GetDefnameValue("VOIP");

                // IsExistForm closes any open form with this name, so a fresh instance is always
                // built here. This instance is shown before its text boxes are filled, so the
                // numbers appear on a form that is already visible.
                if (value.Equals("SJ"))
                {
                    IsExistForm("세종텔레콤");
                    DimodeChurch.Forms.공통.세종텔레콤 call = new DimodeChurch.Forms.공통.세종텔레콤();
                    call.Show();                     
                    call.txtHandPhone.Text = this.txtHandPhone.Text;
                    call.txtTel.Text = this.txtTel.Text;
                    call.txtOfftel.Text = this.txtOFFTEL.Text;
                    call.radioOfftel.Checked = true; 
                }
                else if (value.Equals("S"))
                {
                    // Same close-then-create pattern as above, but here every field and the radio
                    // option are set before Show is called.
                    IsExistForm("삼성SDS");
                    DimodeChurch.Forms.공통.삼성SDS call = new DimodeChurch.Forms.공통.삼성SDS();
                    call.txtHandPhone.Text = this.txtHandPhone.Text;
                    call.txtTel.Text = this.txtTel.Text;
                    call.txtOfftel.Text = this.txtOFFTEL.Text;
                    call.txtPID.Text = this.txtPID.Text;
                    call.radio3.Checked = true;  
                    call.Show();
                }
                else if (value.Equals("B"))
                {
                    // When no CallManagerService instance exists, the call goes through a form.
                    // Otherwise the service is started with Run and then given the person's ID,
                    // and no form is touched.
                    if (CallManagerService.Instance == null)
                    {
                        // The named form is closed first, and then Application.OpenForms is
                        // searched for a form with the same name to reuse; when none is found, a
                        // new one is created below.
                        IsExistForm("브로드밴드SK");
                        bool exfrm = false;
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name.Equals("브로드밴드SK"))
                            {
                                exfrm = true;
                                // The "as" cast yields null if the open form with this name is of
                                // another type; the property access that follows then throws, and
                                // the catch reports it.
                                DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK call = frm as DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK;
                                call.txtHandPhone.Text = this.txtHandPhone.Text;
                                call.txtTel.Text = this.txtTel.Text;
                                call.txtOfftel.Text = this.txtOFFTEL.Text;
                                call.txtPID.Text = this.txtPID.Text;
                                call.radio3.Checked = true;
                                // RefreshPerson is called after the fields are updated, so the
                                // reused form reloads with the new numbers. The break stops at the
                                // first form whose name matches.
                                call.RefreshPerson();   
                                break;
                            }
                        }
                        // The new form is built from a class in a different namespace than the
                        // cast above, and unlike the "BC" branch it is not given _mdiForm.
                        if (!exfrm)
                        {
                            DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK frm2 = new DimodeChurch.Forms.공통.SKBroadBand_PAS.브로드밴드SK();
                            frm2.txtHandPhone.Text = this.txtHandPhone.Text;
                            frm2.txtTel.Text = this.txtTel.Text;
                            frm2.txtOfftel.Text = this.txtOFFTEL.Text;
                            frm2.txtPID.Text = this.txtPID.Text;
                            frm2.radio3.Checked = true;
                            frm2.Show();                            
                        }
                    }
                    else
                    {
                        CallManagerService.Instance.Run();
                        CallManagerService.Instance.SetID(this.txtPID.Text);
                    }
                }
                else if (value.Equals("BC"))
                {
                    // Unlike "B", this branch closes nothing first, so an already open form is
                    // reused as is. A newly created one receives this form's _mdiForm.
                    if (CallManagerService.Instance == null)
                    {                        
                        bool exfrm = false;
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name.Equals("브로드밴드SK"))
                            {
                                exfrm = true;
                                DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK call = frm as DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK;
                                call.txtHandPhone.Text = this.txtHandPhone.Text;
                                call.txtTel.Text = this.txtTel.Text;
                                call.txtOfftel.Text = this.txtOFFTEL.Text;
                                call.txtPID.Text = this.txtPID.Text;                                
                                call.radio3.Checked = true;
                                call.RefreshPerson();
                                break;
                            }
                        }
                        if (!exfrm)
                        {
                            DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK frm2 = new DimodeChurch.Forms.공통.SKBroadBand_IPC.브로드밴드SK();
                            frm2._mdiForm = this._mdiForm;
                            frm2.txtHandPhone.Text = this.txtHandPhone.Text;
                            frm2.txtTel.Text = this.txtTel.Text;
                            frm2.txtOfftel.Text = this.txtOFFTEL.Text;
                            frm2.txtPID.Text = this.txtPID.Text;
                            frm2.radio3.Checked = true;
                            frm2.Show();

                        }
                    }
                    else
                    {
                        CallManagerService.Instance.Run();
                        CallManagerService.Instance.SetID(this.txtPID.Text);
                    }
                }
                else if (value.Equals("LGC"))
                {
                    // This code never consults CallManagerService; it always works through the
                    // form.
                    bool exfrm = false;
                    foreach (Form frm in Application.OpenForms)
                    {
                        if (frm.Name.Equals("LG센트릭스"))
                        {
                            exfrm = true;
                            DimodeChurch.Forms.공통.LG센트릭스 call = frm as DimodeChurch.Forms.공통.LG센트릭스;
                            // The existing form is hidden while its fields change and its person
                            // data is refreshed, and then shown again.
                            call.Hide();
                            call.txtHandPhone.Text = this.txtHandPhone.Text;
                            call.txtTel.Text = this.txtTel.Text;
                            call.txtOfftel.Text = this.txtOFFTEL.Text;
                            call.txtPID.Text = this.txtPID.Text;
                            call.radio3.Checked = true;
                            call.RefreshPerson();
                            call.Show();
                            break;
                        }
                    }
                    if (!exfrm)
                    {
                        DimodeChurch.Forms.공통.LG센트릭스 frm2 = new DimodeChurch.Forms.공통.LG센트릭스();
                        frm2._mdiForm = this._mdiForm;
                        frm2.txtHandPhone.Text = this.txtHandPhone.Text;
                        frm2.txtTel.Text = this.txtTel.Text;
                        frm2.txtOfftel.Text = this.txtOFFTEL.Text;
                        frm2.txtPID.Text = this.txtPID.Text;
                        frm2.radio3.Checked = true;
                        frm2.Show();
                    }
                }
                else if (value.Equals("LGDCS"))
                {
                    // Like "BC", but ClickCall runs right after Show in both the reuse path and
                    // the new-form path, so dialing starts without a further click on that form.
                    if (CallManagerService.Instance == null)
                    {
                        bool exfrm = false;
                        foreach (Form frm in Application.OpenForms)
                        {
                            if (frm.Name.Equals("LGDcs"))
                            {
                                exfrm = true;
                                DimodeChurch.Forms.공통.LGDcs call = frm as DimodeChurch.Forms.공통.LGDcs;
                                call.Hide();
                                call.txtHandPhone.Text = this.txtHandPhone.Text;
                                call.txtTel.Text = this.txtTel.Text;
                                call.txtOfftel.Text = this.txtOFFTEL.Text;
                                call.txtPID.Text = this.txtPID.Text;
                                call.radio3.Checked = true;
                                call.RefreshPerson();
                                call.Show();
                                call.ClickCall();
                                break;
                            }
                        }
                        if (!exfrm)
                        {
                            DimodeChurch.Forms.공통.LGDcs call2 = new DimodeChurch.Forms.공통.LGDcs();
                            call2._mdiForm = this._mdiForm;
                            call2.txtHandPhone.Text = this.txtHandPhone.Text;
                            call2.txtTel.Text = this.txtTel.Text;
                            call2.txtOfftel.Text = this.txtOFFTEL.Text;
                            call2.txtPID.Text = this.txtPID.Text;
                            call2.radio3.Checked = true;
                            call2.Show();
                            call2.ClickCall();
                        }
                    }
                    else
                    {
                        CallManagerService.Instance.Run();
                        CallManagerService.Instance.SetID(this.txtPID.Text);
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

        /// <summary>
        /// Closes the first open form whose Name equals target and returns whether one was found.
        /// The callers in this class ignore the return value and use the method only to close the
        /// form. The break leaves the loop right after Close, before the enumerator can move on
        /// over a collection that Close may have changed.
        /// </summary>
        private bool IsExistForm(string target)
        {
            bool result = false;
            try
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.Name.Equals(target))
                    {
                        result = true;
                        frm.Close();  
                        break;
                    }
                }
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// Holds txtMASTER's text as it was when focus entered the box. The Leave handler compares
        /// against it to tell an edited name from an untouched one.
        /// </summary>
        private string _strMasterOnEnter;

        private void txtMASTER_Enter(object sender, EventArgs e)
        {
            _strMasterOnEnter = this.txtMASTER.Text;
        }

        /// <summary>
        /// Resolves the typed name to a person ID when focus leaves. An empty box clears the ID.
        /// Otherwise 동명이인선택.FindPidByNameLike is called with the encryption option, EVNKEY and the
        /// text, and it returns a DictionaryEntry whose Key becomes the ID and whose Value replaces
        /// the name.
        /// </summary>
        private void txtMASTER_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMASTER.Text.Length == 0)
                {
                    this.txtMASTERID.Text = string.Empty;
                }
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 dogm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry result = dogm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, DimodeChurch.Constants.EVNKEY, this.txtMASTER.Text, "");
                    // A failed lookup clears the ID only if the text was changed. For example,
                    // entering with "A" and leaving with "B" clears txtMASTERID, while leaving "A"
                    // untouched keeps the ID it already had.
                    if (result.Key == null || result.Value == null)
                    {
                        if (!this.txtMASTER.Text.Equals(_strMasterOnEnter)) this.txtMASTERID.Text = string.Empty;
                        return;
                    }
                    this.txtMASTERID.Text = result.Key.ToString();
                    this.txtMASTER.Text = result.Value.ToString();
                    // After a match, the snapshot is updated to the returned name so that a later
                    // leave without edits counts as unchanged.
                    _strMasterOnEnter = this.txtMASTER.Text;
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
        /// Clears the ID as soon as the name box becomes empty, without waiting for Leave, so an
        /// erased name never keeps its old person ID.
        /// </summary>
        private void txtMASTER_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtMASTER.Text.Equals(""))
                    this.txtMASTERID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 개인신상2_Resize(object sender, EventArgs e)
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

        /// <summary>
        /// Opens the 가계도 form for the current selection. If _mdiForm has no 검색결과 pane, the pane is
        /// first shown and refreshed.
        /// </summary>
        private void btnFamily_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm != null)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                // This line dereferences _mdiForm even when the check above found it null; a null
                // _mdiForm throws here and the catch reports it. The method also returns when the
                // search holds no person.
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // When no row is current, the results pane is shown and refreshed again, and 가계도
                // is still opened afterwards.
                if (_CurrentCells == null)
                {
                    _mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();   
                }
                DimodeChurch.Forms.개인신상.가계도 f = new DimodeChurch.Forms.개인신상.가계도();
                f._mdiForm = this._mdiForm;
                f.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }            
        }

        private void 단문1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm != null)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // The message form opens only when a result row is current. Setting Owner to
                // _mdiForm keeps it above the main window and minimizes it together with that
                // window.
                if(_CurrentCells != null)
                {
                    개인문자인포뱅크 cmgd = new 개인문자인포뱅크();                            
                    cmgd.Owner = _mdiForm;
                    cmgd.Show();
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

        private void 장문1_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm != null)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // Same guard and ownership as the short-message handler, but for the 개인장문인포뱅크
                // form.
                if (_CurrentCells != null)
                {
                    개인장문인포뱅크 llnd = new 개인장문인포뱅크();
                     llnd.Owner = _mdiForm;
                    llnd.Show();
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

        private void btnSaveHid_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm != null)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                // 세대주변경New opens modally with this form as Owner, so the call blocks until that
                // dialog closes. No current row is required.
                세대주변경New cH = new 세대주변경New();
                cH._mdiForm = this._mdiForm;
                cH.Owner = this;
                cH.ShowDialog();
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
        /// Rebuilds the second-level group list whenever the first-level group changes.
        /// </summary>
        private void comboG_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The old selection and text are cleared first so that no second-level group from
                // the previous choice survives. The list's items are left as they were when comboG
                // is blank.
                this.comboG1.SelectedIndex = -1;
                this.comboG1.Text = "";
                if (!comboG.Text.Trim().Equals(""))
                {
                    String year = DimodeDate.GetServerYear();
                    // The list is refilled from the year returned by DimodeDate.GetServerYear, the
                    // TGCODEFROM to TGCODETO code range and the chosen comboG text; comboG1 is
                    // passed by ref.
                    DefineLists.FillGroup1Type2(ref comboG1, year, IxveNix.Win.Constants.StDf.TGCODEFROM, IxveNix.Win.Constants.StDf.TGCODETO, this.comboG.Text, "", "", "", 2);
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

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
           
                  
        }

        private void 가족등록_Click(object sender, EventArgs e)
        {
            try
            {
                if (_mdiForm != null)
                {
                    if (!_mdiForm.IsExistForm("검색결과"))
                    {
                        _mdiForm.ShowResForm("검색결과");
                        ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                    }
                }
                if (((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).GetSearchedPersonCount() == 0) return;

                if (_CurrentCells != null)
                {
                    // 가족등록 opens modally, sharing _mdiForm, and only when a result row is current.
                    DimodeChurch.Forms.교적.가족등록 FR = new DimodeChurch.Forms.교적.가족등록();
                    FR._mdiForm = _mdiForm;
                    FR.ShowDialog();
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
        /// Opens a maps directions page from the church address to the current person's "addr" cell
        /// by passing a URL to Process.Start, which hands it to the default browser.
        /// </summary>
        private void txtAddress_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                string Url = "";
                if (_CurrentCells != null)
                {
                    // Returns without opening anything when the church address is shorter than 3
                    // characters.
                    if (IxveNix.Win.Constants.Church.CHADDR.Length < 3)
                    {                        
                        return;
                    }

                    // A null Value in the "addr" cell throws at ToString, and the catch reports
                    // it.
                    string Place = _CurrentCells["addr"].Value.ToString();

                    // The URL is built only for addresses longer than 2 characters; otherwise Url
                    // keeps its initial value.
                    if (Place.Length > 2)    // Address
                    {
                        string param = string.Empty;

                        Url = "http://maps.google.com/maps?saddr='{0}' &daddr='{1}'";
                        // Both addresses are URL-encoded so that spaces and non-ASCII text fit in
                        // the query; for example "A B" becomes "A+B".
                        string Saddr = HttpUtility.UrlEncode(IxveNix.Win.Constants.Church.CHADDR);
                        string Daddr = HttpUtility.UrlEncode(Place);
                        Url = string.Format(Url, Saddr, Daddr);
                    }
                    Process.Start(Url);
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
        /// Gives a DimodeTextBox a context menu whose three items call its Cut, Copy and Paste. A
        /// box that already has a menu keeps it untouched, so repeated calls never stack or replace
        /// menus. Each lambda captures rtb, so the menu always acts on the box it was built for.
        /// </summary>
        private void AddContextMenu(DimodeTextBox rtb)
        {
            try
            {
                if (rtb.ContextMenuStrip == null)
                {
                    // ShowImageMargin is false because the items have no icons, which removes the
                    // empty image column.
                    ContextMenuStrip ctx = new ContextMenuStrip() { ShowImageMargin = false };

                    ToolStripMenuItem miCut = new ToolStripMenuItem("잘라내기");
                    miCut.Click += (sender, e) => rtb.Cut();
                    ctx.Items.Add(miCut);

                    ToolStripMenuItem miCopy = new ToolStripMenuItem("복사");
                    miCopy.Click += (sender, e) => rtb.Copy();
                    ctx.Items.Add(miCopy);

                    ToolStripMenuItem miPaste = new ToolStripMenuItem("붙여넣기");
                    miPaste.Click += (sender, e) => rtb.Paste();
                    ctx.Items.Add(miPaste);

                    rtb.ContextMenuStrip = ctx;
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
        /// Clicking the enlarged photo hides both the photo and its group box, which closes the
        /// enlarged view.
        /// </summary>
        private void picFaceEnlarged_Click(object sender, EventArgs e)
        {
            try
            {
                this.dimodeGroupBoxPic.Visible = false;
                this.picFaceEnlarged.Visible = false;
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
        /// Mirrors txtMASTER_TextChanged: emptying the name box clears txtYORAMID at once.
        /// </summary>
        private void txtYORAMNAME_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtYORAMNAME.Text.Equals(""))
                    this.txtYORAMID.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resolves the name the same way as txtMASTER_Leave, but without an on-enter snapshot. A
        /// failed lookup returns and leaves txtYORAMID as it was, whatever the text now says.
        /// </summary>
        private void txtYORAMNAME_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtYORAMNAME.Text.Length == 0)
                {
                    this.txtYORAMID.Text = string.Empty;
                }
                else
                {
                    DimodeChurch.Forms.공통.동명이인선택 dogm = new DimodeChurch.Forms.공통.동명이인선택();
                    DictionaryEntry result = dogm.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, DimodeChurch.Constants.EVNKEY, this.txtYORAMNAME.Text, "");
                    if (result.Key == null || result.Value == null) return;
                    this.txtYORAMID.Text = result.Key.ToString();
                    this.txtYORAMNAME.Text = result.Value.ToString();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes the age through SetAge once focus leaves the birth-date control.
        /// </summary>
        private void timeBIRTH_Leave(object sender, EventArgs e)
        {
            SetAge();
        }

        private void 개인신상2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After an OK confirmation, sets PWD to null in two places: the PTABLE row whose ID is the
        /// person's ID, and the USERINFO rows whose pastorid equals that ID.
        /// </summary>
        private void btnClearPwd_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = ConfirmMessage("정말 웹로그인 비밀번호를 초기화하겠습니까?");

                if (result != DialogResult.OK) return;  

                // Nothing runs when txtPID is blank.
                if (!this.txtPID.Text.Trim().Equals(""))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                    sb.AppendLine(" SET PWD = null");
                    // Convert.ToDecimal throws on a non-numeric ID, and that happens before either
                    // UPDATE runs.
                    sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(this.txtPID.Text.Trim()));
                    int rst = DataAccess.Execute(sb.ToString(), "개인신상", "저장", this.txtPID.Text, this.txtName.Text);

                    sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.USERINFO);
                    sb.AppendLine(" SET PWD = null");
                    // The pastorid > 0 condition means an ID of 0 still clears PTABLE row 0 but
                    // matches no USERINFO row.
                    sb.AppendLine(" WHERE pastorid > 0 AND pastorid = " + Convert.ToDecimal(this.txtPID.Text.Trim()));
                    rst = DataAccess.Execute(sb.ToString(), "개인신상", "저장", this.txtPID.Text, this.txtName.Text);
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
        /// Saves txtFREE7 into the person's FREE7 column, then shows and refreshes 검색결과 so the list
        /// reflects the new value.
        /// </summary>
        private void btnCashMemo_Click(object sender, EventArgs e)
        {
            try
            {

                if (!this.txtPID.Text.Trim().Equals(""))
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(" UPDATE " + IxveNix.Win.Constants.TblNm.PTABLE);
                    // Single quotes are removed before the text goes inside the quoted SQL
                    // literal, so "it's" is stored as "its".
                    sb.AppendLine(" SET FREE7 = '" + this.txtFREE7.Text.Trim().Replace("'", "") + "'");
                    sb.AppendLine(" WHERE ID = " + Convert.ToDecimal(this.txtPID.Text.Trim()));
                    int rst = DataAccess.Execute(sb.ToString(), "개인신상", "저장", this.txtPID.Text, this.txtName.Text);

                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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
        /// Checks the strength of the typed web password and then sends it with the person's ID to
        /// the stored procedure spWDSync.
        /// </summary>
        private void btnRegPwd_Click(object sender, EventArgs e)
        {
            try
            {

                if (!this.txtPID.Text.Trim().Equals(""))
                {
                    ArrayList values = new ArrayList();
                    ArrayList arrs = new ArrayList();

                    int powerLevel = PasswordAdvisor.CheckDravavikanStrength(this.txtFREE8.Text.Trim().Replace("'", ""));
                    // A strength score from PasswordAdvisor.CheckDravavikanStrength below 3 shows
                    // a message and stops before any database call.
                    if (powerLevel < 3)
                    {
                        InformationMessage("암호는 영문자(대소문자), 숫자를 조합해서 6자리 이상으로 입력하셔야 합니다. 기존 암호가 맞다면 비밀번호를 다시 설정해주세요.");
                        return;
                    }

                    StringBuilder sb = new StringBuilder();
                    // The length test comes after the strength test, so an empty box is turned
                    // down here only if it has already passed the score check. In that case
                    // nothing is sent, but the pane below is still refreshed.
                    if (this.txtFREE8.Text.Trim().Length > 0)
                    {
                        SqlParameter[] specPrm = new SqlParameter[2];
                        specPrm[0] = new SqlParameter("@ID", SqlDbType.Int, 4);
                        // Convert.ToInt32 throws on a non-numeric or out-of-range ID; the password
                        // is sent as NVARCHAR(60) with single quotes removed.
                        specPrm[0].Value = Convert.ToInt32(this.txtPID.Text.Trim());
                        specPrm[1] = new SqlParameter("@PWD", SqlDbType.NVarChar, 60);
                        specPrm[1].Value = this.txtFREE8.Text.Trim().Replace("'", "");

                        int rst2 = IxveNix.Win.DataAccess.Execute("spWDSync", specPrm, System.Data.CommandType.StoredProcedure, "");

                        InformationMessage("완료하였습니다.");
                    }

                    this._mdiForm.ShowResForm("검색결과");
                    ((검색결과)this._mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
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
        /// When the form has a household ID in txtHID, calls PTable.SetLanderelPartnerByHid with
        /// that ID and the logged-in user's ID, person ID and name.
        /// </summary>
        private void btnSaveYoram_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtHID.Text.Equals(""))
                {                    
                    PTable.SetLanderelPartnerByHid(this.txtHID.Text, DimodeChurch.Constants.Login.USERID, DimodeChurch.Constants.Login.USERPID, DimodeChurch.Constants.Login.USERNAME);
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
        /// Runs only when both the Win8Point1 flag and its mouse-leave flag are set. If the box
        /// holds text but txtHID is still empty, it sends a Tab keystroke, so focus moves on as if
        /// the user had pressed Tab.
        /// </summary>
        private void txtCore_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
            {
                if (!this.txtHID.Text.Trim().Equals("")) return;
                if (this.txtCore.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");                
            } 
        }

        /// <summary>
        /// Same rule as txtCore_MouseLeave, with the check made against txtPARTNERID.
        /// </summary>
        private void txtPARTNER_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
            {
                if (!this.txtPARTNERID.Text.Trim().Equals("")) return;
                if (this.txtPARTNER.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");   
            }
        }

        private void txtRCORE_MouseLeave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Same rule again: the Tab is sent only when a name is typed and txtYORAMID is still
        /// empty.
        /// </summary>
        private void txtYORAMNAME_MouseLeave(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent == true)
            {
                if (!this.txtYORAMID.Text.Trim().Equals("")) return;
                if (this.txtYORAMNAME.Text.Trim().Equals("")) return;
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Reloads attendance through FillAttend, but only when the sender is a DimodeCheckBox; any
        /// other sender is ignored.
        /// </summary>
        private void chkAttYear_CheckedChanged(object sender, EventArgs e)
        {
            DimodeCheckBox cbo = sender as DimodeCheckBox;
            if (cbo == null) return;
            FillAttend();         
        }

        /// <summary>
        /// Same sender check, then reloads the division data through FillDivision.
        /// </summary>
        private void chkYear_CheckedChanged(object sender, EventArgs e)
        {
            DimodeCheckBox cbo = sender as DimodeCheckBox;
            if (cbo == null) return;
            FillDivision();
        }
    }
}
