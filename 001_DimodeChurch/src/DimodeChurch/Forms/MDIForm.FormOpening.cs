/*
 * Menu, toolbar and link handlers for the main MDI window. Each click either opens a form, shows
 * one toolbar strip, or launches a web page. Form-opening handlers take a namespace part and a
 * form name from the sender: the owner item's Name, the owning strip's Tag, the item's Name, or a
 * "part-part" Tag. They build a full type name under Constants.Menu.BaseFormNameSpace, create the
 * form by reflection and place it horizontally centred below the menu. Modal handlers use
 * ShowDialog and keep no record of the form. Modeless handlers go through ActivateModalLessForm,
 * which tracks open windows by form name in _htModalLessFormsNew.
 */
namespace DimodeChurch.Forms
{
    using System;
    using System.Windows.Forms;
    using IxveNix.Common;
    using static IxveNix.Win.Constants;
    using System.Collections.Generic;
    using System.Text;
    using System.Net.Sockets;
    using IxveNix.Win.BaseForms;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win.Controls;

    public partial class MDIForm : BasicPageBase
    {
        #region Methods

        /// <summary>
        /// Opens a fixed web address through the shell with Process.Start; an exception from the
        /// launch is not caught here.
        /// </summary>
        private void 자주묻는질문_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.youtube.com/playlist?list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C");
        }

        /// <summary>
        /// Opens a modeless form from a drop-down menu item. The parent menu item's Name is the
        /// namespace part and the clicked item's Name is the form name. Nothing happens while
        /// _use_barcode_only is set.
        /// </summary>
        private void ProgramModalLess_Click(object sender, EventArgs e)
        {
            try
            {
                if (_use_barcode_only)
                {
                    return;
                }
                // The item's Tag is required. A null Tag throws here, is reported by DisplayError,
                // and no form is opened. Statistics are recorded before the form is opened, so a
                // click counts even if opening then fails.
                this.MenuClikeStatistics(((ToolStripMenuItem)sender).Tag.ToString());
                // An item with no OwnerItem throws at this point and is reported, so only items
                // inside a drop-down can open forms this way.
                this.ActivateModalLessForm(((ToolStripMenuItem)sender).OwnerItem.Name, ((ToolStripMenuItem)sender).Name);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens a form modally. The type name is built from the parent menu item's Name and this
        /// item's Name, so owner 검색 with item 교인검색 gives BaseFormNameSpace followed by 검색.교인검색. The
        /// form is not tracked, and ShowDialog blocks this handler until the dialog closes.
        /// </summary>
        private void ProgramModal_Click(object sender, EventArgs e)
        {
            StringBuilder sb = null;
            
            try
            {
                this.MenuClikeStatistics(((ToolStripMenuItem)sender).Tag.ToString());

                String profileMenuARRANGE = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                int screenHeigth = Screen.PrimaryScreen.Bounds.Height;
                int x = 0;
                int y = 0;

                sb = new StringBuilder(Constants.Menu.BaseFormNameSpace);
                sb.Append(((ToolStripMenuItem)sender).OwnerItem.Name + ".");
                sb.Append(((ToolStripMenuItem)sender).Name);

                // Type.GetType returns null when no type matches the built name, and
                // CreateInstance then throws. The cast also throws if the type does not derive
                // from BasicPageBase. In both cases the catch reports the error and no dialog
                // appears.
                System.Type objType = System.Type.GetType(sb.ToString());
                BasicPageBase bbas = (BasicPageBase)Activator.CreateInstance(objType);
                bbas.Owner = this;
                // Only x is kept, because y is overwritten below by the menu-based offset. Halving
                // x centres the form on the primary screen: a 1920-pixel screen and an 800-pixel
                // form give x = 1120 and a left edge of 560. A form wider than the screen gets a
                // negative left edge.
                x = screenWidth - bbas.Width;
                y = screenHeigth - bbas.Height;

                // The top edge sits a fixed distance below the menu area. With the MENUARRANGE
                // profile value "1" it uses four menu heights, otherwise three, plus the caption
                // height and 5 pixels. For a 24-pixel menu and a 23-pixel caption that gives 124
                // or 100. Any value other than "1" takes the three-height branch.
                if (profileMenuARRANGE.Equals("1"))
                {
                    y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                }
                else
                {
                    y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                }

                // Manual start position is needed so that the Location set next is used when the
                // dialog is shown.
                bbas.StartPosition = FormStartPosition.Manual;
                bbas.Location = new System.Drawing.Point(x / 2, y);
                bbas.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides every toolbar strip except toolStripMyMenu, which keeps its current visibility.
        /// Unlike ToolStripMouse_Over, no strip is shown afterwards.
        /// </summary>
        private void SetButtonMenuHide()
        {
            try
            {
                this.toolStripUser.Visible = false;
                this.toolStripPrint.Visible = false;
                this.toolStripPerson.Visible = false;
                this.toolStripAtt.Visible = false;
                this.toolStripSearch.Visible = false;
                this.toolStripStatistics.Visible = false;
                this.toolStripOrganization.Visible = false;
                this.toolStripTeach.Visible = false;
                this.toolStripEdu.Visible = false;
                this.toolStripReport.Visible = false;
                this.toolStripBarcode.Visible = false;
                this.toolStripBarcode.Visible = false;
                this.toolStripAdmin.Visible = false;
                this.toolStripPastor.Visible = false;
                this.toolStripPray.Visible = false;
                this.toolStripEtc16.Visible = false;
                this.toolStripSms.Visible = false;
                this.toolStripLms.Visible = false;
                this.toolStripSmsinfo.Visible = false;
                this.toolStripLmsinfo.Visible = false;
                this.toolStripHomePage.Visible = false;
                this.toolStripSample.Visible = false;
                this.toolStripRfid.Visible = false;
                this.toolStripinstall.Visible = false;
                this.toolStripVisit.Visible = false;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows only the toolbar strip that belongs to the hovered top menu item, chosen by that
        /// item's Tag.
        /// </summary>
        private void ToolStripMouse_Over(object sender, EventArgs e)
        {
            try
            {
                String owner = ((ToolStripMenuItem)sender).Tag.ToString();
                // Every strip, toolStripMyMenu included, is hidden first, so at most one strip is
                // visible after the match below.
                this.toolStripUser.Visible = false;
                this.toolStripPrint.Visible = false;
                this.toolStripPerson.Visible = false;
                this.toolStripAtt.Visible = false;
                this.toolStripSearch.Visible = false;
                this.toolStripStatistics.Visible = false;
                this.toolStripOrganization.Visible = false;
                this.toolStripTeach.Visible = false;
                this.toolStripEdu.Visible = false;
                this.toolStripReport.Visible = false;
                this.toolStripBarcode.Visible = false;
                this.toolStripBarcode.Visible = false;
                this.toolStripAdmin.Visible = false;
                this.toolStripPastor.Visible = false;
                this.toolStripSms.Visible = false;
                this.toolStripLms.Visible = false;
                this.toolStripSmsinfo.Visible = false;
                this.toolStripLmsinfo.Visible = false;
                this.toolStripHomePage.Visible = false;
                this.toolStripSample.Visible = false;
                this.toolStripRfid.Visible = false;
                this.toolStripinstall.Visible = false;
                this.toolStripVisit.Visible = false;
                this.toolStripPray.Visible = false;
                this.toolStripMyMenu.Visible = false;
                this.toolStripEtc16.Visible = false;

                // The Tag is compared after lower-casing, so "Report" and "report" both select
                // toolStripReport. A Tag that matches no branch leaves every strip hidden. A null
                // Tag throws at the ToString above and is reported before any strip changes.
                if (owner.ToLower().Equals("user"))
                {
                    this.toolStripUser.Visible = true;
                }
                else if (owner.ToLower().Equals("print"))
                {
                    this.toolStripPrint.Visible = true;
                }
                else if (owner.ToLower().Equals("person"))
                {
                    this.toolStripPerson.Visible = true;
                }
                else if (owner.ToLower().Equals("att"))
                {
                    this.toolStripAtt.Visible = true;
                }
                else if (owner.ToLower().Equals("search"))
                {
                    this.toolStripSearch.Visible = true;
                }
                else if (owner.ToLower().Equals("statistic"))
                {
                    this.toolStripStatistics.Visible = true;
                }
                else if (owner.ToLower().Equals("organization"))
                {
                    this.toolStripOrganization.Visible = true;
                }
                else if (owner.ToLower().Equals("teacher"))
                {
                    this.toolStripTeach.Visible = true;
                }
                else if (owner.ToLower().Equals("education"))
                {
                    this.toolStripEdu.Visible = true;
                }
                else if (owner.ToLower().Equals("report"))
                {
                    this.toolStripReport.Visible = true;
                }
                else if (owner.ToLower().Equals("menubarcode"))
                {
                    this.toolStripBarcode.Visible = true;
                }
                else if (owner.ToLower().Equals("install"))
                {
                    this.toolStripinstall.Visible = true;
                }
                else if (owner.ToLower().Equals("administrator"))
                {
                    this.toolStripAdmin.Visible = true;
                }
                else if (owner.ToLower().Equals("pastor"))
                {
                    this.toolStripPastor.Visible = true;
                }
                else if (owner.ToLower().Equals("lgsms"))
                {
                    this.toolStripSms.Visible = true;
                }
                else if (owner.ToLower().Equals("lglms"))
                {
                    this.toolStripLms.Visible = true;
                }
                else if (owner.ToLower().Equals("smsinfo"))
                {
                    this.toolStripSmsinfo.Visible = true;
                }
                else if (owner.ToLower().Equals("lmsinfo"))
                {
                    this.toolStripLmsinfo.Visible = true;
                }
                else if (owner.ToLower().Equals("homepage"))
                {
                    this.toolStripHomePage.Visible = true;
                }
                else if (owner.ToLower().Equals("testsample"))
                {
                    this.toolStripSample.Visible = true;
                }
                else if (owner.ToLower().Equals("visit"))
                {
                    this.toolStripVisit.Visible = true;
                }
                else if (owner.ToLower().Equals("pray"))
                {
                    this.toolStripPray.Visible = true;
                }
                else if (owner.ToLower().Equals("mymenu"))
                {
                    this.toolStripMyMenu.Visible = true;
                }
                else if (owner.ToLower().Equals("rangemanagement"))
                {
                    this.toolStripEtc16.Visible = true;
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

        /// <summary>
        /// Opens a modeless form from a personal-menu toolbar button whose Tag holds
        /// "namespace-FormName". Only a sender whose exact type is ToolStripButton is handled;
        /// other senders are ignored silently.
        /// </summary>
        private void MyMenuButtonModalLess_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(ToolStripButton))
                {
                    // Regex.Split on "-" gives the two parts. A Tag with no dash, or with more
                    // than one (for example "a-b-c", which gives three words), fails the length
                    // check and opens nothing.
                    String[] words = System.Text.RegularExpressions.Regex.Split(((ToolStripButton)sender).Tag.ToString(), "-");

                    if (words.Length == 2)
                    {
                        this.ActivateModalLessForm(words[0], words[1]);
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

        /// <summary>
        /// Modal counterpart of MyMenuButtonModalLess_Click, using the same "namespace-FormName"
        /// Tag. Here the sender is cast to ToolStripMenuItem, so any other sender type throws and
        /// is reported. No statistics are recorded and the form is not tracked.
        /// </summary>
        private void MyMenuButtonModal_Click(object sender, EventArgs e)
        {
            StringBuilder sb = null;
            
            try
            {
                String[] words = System.Text.RegularExpressions.Regex.Split(((ToolStripMenuItem)sender).Tag.ToString(), "-");

                if (words.Length == 2)
                {
                    String profileMenuARRANGE = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                    int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int screenHeigth = Screen.PrimaryScreen.Bounds.Height;
                    int x = 0;
                    int y = 0;

                    sb = new StringBuilder(Constants.Menu.BaseFormNameSpace);
                    sb.Append(words[0] + ".");
                    sb.Append(words[1]);

                    // The built name must match a class deriving from BasicPageBase. Otherwise
                    // GetType yields null or the cast fails, and the error is reported with no
                    // dialog shown.
                    System.Type objType = System.Type.GetType(sb.ToString());
                    BasicPageBase bbas = (BasicPageBase)Activator.CreateInstance(objType);
                    x = screenWidth - bbas.Width;
                    y = screenHeigth - bbas.Height;

                    if (profileMenuARRANGE.Equals("1"))
                    {
                        y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                    }
                    else
                    {
                        y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                    }

                    bbas.StartPosition = FormStartPosition.Manual;
                    bbas.Location = new System.Drawing.Point(x / 2, y);
                    // Owner must be set before ShowDialog so the dialog is tied to this window;
                    // here it is assigned after placement rather than before.
                    bbas.Owner = this;
                    bbas.ShowDialog();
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



        /// <summary>
        /// Opens a modal form from a toolbar button. The namespace part is the owning ToolStrip's
        /// Tag and the form name is the button's Name, so each strip's Tag must name the folder of
        /// forms its buttons open.
        /// </summary>
        private void ToolStripButtonModal_Click(object sender, EventArgs e)
        {
            StringBuilder sb = null;
            
            try
            {
                String profileMenuARRANGE = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                int screenHeigth = Screen.PrimaryScreen.Bounds.Height;
                int x = 0;
                int y = 0;

                sb = new StringBuilder(Constants.Menu.BaseFormNameSpace);
                sb.Append(((ToolStripButton)sender).Owner.Tag + ".");
                sb.Append(((ToolStripButton)sender).Name);

                System.Type objType = System.Type.GetType(sb.ToString());
                BasicPageBase bbas = (BasicPageBase)Activator.CreateInstance(objType);
                x = screenWidth - bbas.Width;
                y = screenHeigth - bbas.Height;

                if (profileMenuARRANGE.Equals("1"))
                {
                    y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                }
                else
                {
                    y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                }

                bbas.StartPosition = FormStartPosition.Manual;
                bbas.Location = new System.Drawing.Point(x / 2, y);
                bbas.Owner = this;
                bbas.ShowDialog();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reports whether a form name already has an entry in _mdiForm._htModalLessFormsNew. The
        /// key is the form name alone, so same-named forms in different namespace parts share one
        /// entry. The try/finally catches nothing, so any exception reaches the caller.
        /// </summary>
        private Boolean IsOpenModalLessForm(String FormName)
        {
            try
            {
                if (this._mdiForm._htModalLessFormsNew.ContainsKey(FormName))
                    return true;
            }
            finally
            {
            }
            return false;
        }

        /// <summary>
        /// Opens a modeless form given its namespace part and class name, tracked by class name so
        /// that a second request replaces or reuses the first. Exceptions are not caught here; the
        /// click handlers that call this method report them.
        /// </summary>
        private void ActivateModalLessForm(String NameSpace, String FormName)
        {
            StringBuilder sb = null;
            
            try
            {
                BasicPageBase page = null;
                Form formPage = null;
				System.Type objType = null;

                String profileMenuARRANGE = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                int screenHeigth = Screen.PrimaryScreen.Bounds.Height;
                int x = 0;
                int y = 0;

                // When the name is already registered, the search screen 교인검색 is reused if its
                // stored instance exists and is not disposed. Every other form, and a null or
                // disposed search screen, is closed and unregistered first.
                if (IsOpenModalLessForm(FormName))
                {
                    if (FormName.Equals("교인검색"))
                    {
                        if (_mdiForm._htModalLessFormsNew["교인검색"] != null)
                        {

                            // The stored value is cast to the search screen's own type, so a
                            // different object stored under this key would throw to the caller.
                            DimodeChurch.Forms.검색.교인검색 cform = (DimodeChurch.Forms.검색.교인검색)_mdiForm._htModalLessFormsNew["교인검색"];

                            if (!cform.IsDisposed)
                            {
                                cform.Visible = true;
                                cform.BringToFront();
                                cform.Select();
                                // Returning here skips creation, so the existing search window
                                // keeps its state and position.
                                return;
                            }
                        }
                    }
                    // If closing or removing the old entry fails, no new instance is opened;
                    // DeActivateModalLessForm has already reported the failure.
                    if (!this.DeActivateModalLessForm(FormName))
                        return;
                }

                sb = new StringBuilder(Constants.Menu.BaseFormNameSpace);
                sb.Append(NameSpace + ".");
                sb.Append(FormName);

                objType = System.Type.GetType(sb.ToString());
				// The created object may be a BasicPageBase or a plain Form. The first cast is
				// tried, and an InvalidCastException falls back to the Form cast. An object that
				// is neither throws from the fallback, and nothing is registered.
				object pageObj = System.Activator.CreateInstance(objType);;

                try
                {
                    page = (BasicPageBase)pageObj;
                }
                catch
                {
                    formPage = (Form)pageObj;
                }

                if (page != null)
                {
                    // The window is registered before it is shown, so IsOpenModalLessForm sees it
                    // from the start. The earlier deactivation is what frees the key for this Add.
                    this._mdiForm._htModalLessFormsNew.Add(FormName, page);
                    // Placement matches the modal handlers: centred horizontally with x / 2, with
                    // the top edge three or four menu heights down according to MENUARRANGE.
                    x = screenWidth - page.Width;
                    y = screenHeigth - page.Height;

                    if (profileMenuARRANGE.Equals("1"))
                    {
                        y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                    }
                    else
                    {
                        y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                    }

                    page.StartPosition = FormStartPosition.Manual;
                    page.Location = new System.Drawing.Point(x / 2, y);

                    if (FormName.Equals("교인검색"))
                    {
                        // In the "calveza" environment the search screen becomes an MDI child, is
                        // centred, and is handed this form as its _mdiForm. Everywhere else it is
                        // an owned top-level window like the other screens.
                        if (StDf.C_ENV.Equals("calveza"))
                        {
                            page.MdiParent = this;
                            ((DimodeChurch.Forms.검색.교인검색)page)._mdiForm = this;
                            page.StartPosition = FormStartPosition.CenterScreen;
                            page.Show();
                        }
                        else
                        {
                            page.Show(this);
                        }
                    }
                    else
                    {
                        // Show(this) makes this window the owner, so the new form stays in front
                        // of it instead of becoming an MDI child.
                        page.Show(this);
                    }

                }
                else if (formPage != null)
                {
                    // Same path as the BasicPageBase branch, for an object that is only a Form. It
                    // is registered under its name, placed by the same rules, and shown owned by
                    // this window unless it is the search screen in the "calveza" environment.
                    this._mdiForm._htModalLessFormsNew.Add(FormName, formPage);
                    x = screenWidth - formPage.Width;
                    y = screenHeigth - formPage.Height;

                    if (profileMenuARRANGE.Equals("1"))
                    {
                        y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                    }
                    else
                    {
                        y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                    }

                    formPage.StartPosition = FormStartPosition.Manual;
                    formPage.Location = new System.Drawing.Point(x / 2, y);

                    if (FormName.Equals("교인검색"))
                    {
                        if (StDf.C_ENV.Equals("calveza"))
                        {
                            formPage.MdiParent = this;
                            ((DimodeChurch.Forms.검색.교인검색)formPage)._mdiForm = this;
                            formPage.StartPosition = FormStartPosition.CenterScreen;
                            formPage.Show();
                        }
                        else
                        {
                            formPage.Show(this);
                        }
                    }
                    else
                    {
                        formPage.Show(this);
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the window registered under FormName and removes its entry, returning true on
        /// success. Close is first tried through a BasicPageBase cast. Any exception there,
        /// including a failed cast, leads to a retry through a plain Form cast.
        /// </summary>
        private Boolean DeActivateModalLessForm(String FormName)
        {
            try
            {
                try
                {
                    BasicPageBase rpage = (BasicPageBase)this._htModalLessFormsNew[FormName];
                    rpage.Close();
                }
                catch
                {
                    System.Windows.Forms.Form fpage = (Form)this._htModalLessFormsNew[FormName];
                    fpage.Close();
                }

                // The entry is removed only after Close returns, so a window whose close throws
                // stays registered.
                this._htModalLessFormsNew.Remove(FormName);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure in the fallback close or the removal is reported under the name
                // "DeActiveModalLess" and yields false. A null stored entry fails both Close calls
                // and ends here, leaving its key in place.
                this.DisplayError("DeActiveModalLess", ex.Message, ex);
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Menu-item version of the personal-menu modeless opener. The Tag must hold
        /// "namespace-FormName" with exactly one dash, otherwise nothing is opened.
        /// </summary>
        private void MyMenuModalLess_Click(object sender, EventArgs e)
        {
            try
            {
                String[] words = System.Text.RegularExpressions.Regex.Split(((ToolStripMenuItem)sender).Tag.ToString(), "-");

                if (words.Length == 2)
                {
                    this.ActivateModalLessForm(words[0], words[1]);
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

        /// <summary>
        /// Modal version of MyMenuModalLess_Click. The same two-part Tag names the form, which is
        /// built by reflection, placed below the menu and shown with ShowDialog. It is not tracked
        /// in _htModalLessFormsNew.
        /// </summary>
        private void MyMenuModal_Click(object sender, EventArgs e)
        {
            StringBuilder sb = null;
            
            try
            {
                String[] words = System.Text.RegularExpressions.Regex.Split(((ToolStripMenuItem)sender).Tag.ToString(), "-");

                if (words.Length == 2)
                {
                    String profileMenuARRANGE = DimodeRegistry.GetRigistryProfile("MDIFORM", "MENUARRANGE");
                    int screenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int screenHeigth = Screen.PrimaryScreen.Bounds.Height;
                    int x = 0;
                    int y = 0;

                    sb = new StringBuilder(Constants.Menu.BaseFormNameSpace);
                    sb.Append(words[0] + ".");
                    sb.Append(words[1]);

                    System.Type objType = System.Type.GetType(sb.ToString());
                    BasicPageBase bbas = (BasicPageBase)Activator.CreateInstance(objType);
                    bbas.Owner = this;
                    x = screenWidth - bbas.Width;
                    y = screenHeigth - bbas.Height;

                    if (profileMenuARRANGE.Equals("1"))
                    {
                        y = this.dimodeMainMenu.Height * 4 + SystemInformation.CaptionHeight + 5;
                    }
                    else
                    {
                        y = this.dimodeMainMenu.Height * 3 + SystemInformation.CaptionHeight + 5;
                    }

                    bbas.StartPosition = FormStartPosition.Manual;
                    bbas.Location = new System.Drawing.Point(x / 2, y);
                    bbas.ShowDialog();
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

        /// <summary>
        /// Opens a modeless form from a toolbar button or a menu item. The namespace part comes
        /// from the Tag of the ToolStrip that owns the sender, and the form name from the sender's
        /// Name. Only buttons record menu statistics, and both paths echo the sender's Tag to the
        /// console. Senders of any other exact type are ignored.
        /// </summary>
        private void ToolStripButtonModalLess_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() == typeof(ToolStripButton))
                {
                    this.MenuClikeStatistics(((ToolStripButton)sender).Tag.ToString());
                    System.Console.WriteLine(((ToolStripButton)sender).Tag);
                    this.ActivateModalLessForm(((ToolStripButton)sender).Owner.Tag.ToString(), ((ToolStripButton)sender).Name);
                }
                else if (sender.GetType() == typeof(ToolStripMenuItem))
                {
                    System.Console.WriteLine(((ToolStripMenuItem)sender).Tag);
                    // A null Owner or owner Tag throws here and is reported, so the containing
                    // strip or drop-down must carry a Tag.
                    this.ActivateModalLessForm(((ToolStripMenuItem)sender).Owner.Tag.ToString(), ((ToolStripMenuItem)sender).Name);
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

        /// <summary>
        /// Raised when the docking option's checked state changes; the body takes no action.
        /// </summary>
        private void ProgramDocking_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Click handler for the docking option; the body takes no action.
        /// </summary>
        private void ProgramDocking_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a web page chosen by the sender's Name, with menu items and toolbar buttons
        /// mapping the same names to the same targets. A sender that is not a ToolStripMenuItem is
        /// cast to ToolStripButton, so any other type throws and is reported.
        /// </summary>
        private void ProgramLink_Click(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().Equals(typeof(ToolStripMenuItem)))
                {
                    if (((ToolStripMenuItem)sender).Name.Equals("스데반정보홈페이지"))
                    {
                        String URL = "http://www.vendor.example";
                        System.Diagnostics.Process.Start(URL);
                    }
                    else if (((ToolStripMenuItem)sender).Name.Equals("교회홈페이지"))
                    {
                        // The church homepage comes from Church.HOMEPAGE and is launched only when
                        // it is non-blank after trimming. A null value throws at Trim and is
                        // reported.
                        if (!Church.HOMEPAGE.Trim().Equals(""))
                        {
                            System.Diagnostics.Process.Start(Church.HOMEPAGE.Trim());
                        }
                    }
                    else if (((ToolStripMenuItem)sender).Name.Equals("원격지원"))
                    {
                        System.Diagnostics.Process.Start("http://remote.example/support/");
                    }
                    else if (((ToolStripMenuItem)sender).Name.Equals("새문안웹교적"))
                    {
                        System.Diagnostics.Process.Start("http://web.church.example/");
                    }
                }
                else
                {
                    // A Name that matches none of these branches opens nothing.
                    if (((ToolStripButton)sender).Name.Equals("스데반정보홈페이지"))
                    {
                        String URL = "http://www.vendor.example";
                        System.Diagnostics.Process.Start(URL);
                    }
                    else if (((ToolStripButton)sender).Name.Equals("교회홈페이지"))
                    {
                        if (!Church.HOMEPAGE.Trim().Equals(""))
                        {
                            System.Diagnostics.Process.Start(Church.HOMEPAGE.Trim());
                        }
                    }
                    else if (((ToolStripButton)sender).Name.Equals("원격지원"))
                    {
                        System.Diagnostics.Process.Start("http://remote.example/support/");
                    }
                    else if (((ToolStripButton)sender).Name.Equals("새문안웹교적"))
                    {
                        System.Diagnostics.Process.Start("http://web.church.example/");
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

        /// <summary>
        /// Shows a message box with the text "1" when clicked.
        /// </summary>
        private void Test11_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("1");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
 
        
        #endregion Methods
    }
}
