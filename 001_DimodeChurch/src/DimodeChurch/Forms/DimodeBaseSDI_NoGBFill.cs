/*
 * Form that single screens derive from: it paints double-buffered, starts input in Hangul mode,
 * and on load finds the main MDIForm through its Owner chain before any Load handler runs.
 * SetPermissions hides every action button in the control tree, reads one row for the login group
 * and form name, turns on the flags whose columns hold "*", then shows the buttons that match
 * those flags. GetPermCode and CheckInstallPassword fill _permcode and _blExit. ClearAllInfo and
 * ClearTextInfo walk nested containers and empty input controls, matching each control by its
 * exact type.
 */
using System;
using IxveNix.Win;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Text;

using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.BaseForms;
using DimodeChurch.Forms;

namespace DimodeChurch.Forms
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Security.Permissions.PermissionSet(
        System.Security.Permissions.SecurityAction.Demand,
        Name = "FullTrust")]

    public class DimodeBaseSDI_NoGBFill : IxveNix.Win.BaseForms.BasicPageBase
    {
        /// <summary>
        /// Action flags, one per button kind. All start false, and only SetPermissions sets them,
        /// only ever to true, so a second call with another form name keeps any flag an earlier
        /// call turned on. SetDoPermission copies them to button visibility.
        /// </summary>
        protected bool _blNEW = false;
        protected bool _blMODIFY = false;
        protected bool _blSEARCH = false;
        protected bool _blDELETE = false;
        protected bool _blPRINT = false;
        protected bool _blEXCEL = false;
        protected bool _blSMS = false;
        protected bool _blAPPLY = false;
        /// <summary>
        /// Holds the PERMCODE value of the login group's menu row once GetPermCode runs; stays
        /// empty when that query finds no row.
        /// </summary>
        protected string _permcode = "";
        /// <summary>
        /// Set by CheckInstallPassword: true when the install-password dialog closes with anything
        /// but OK, false when it returns OK.
        /// </summary>
        protected bool _blExit = false;
        /// <summary>
        /// The main window that owns this screen: set from the Owner when the screen loads (the main
        /// window shows its screens with itself as Owner), before the screen's own Load handlers read it.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DimodeBaseSDI_NoGBFill()
        {
            try
            {
                // Double buffering with all painting done in WM_PAINT cuts flicker on redraw, and
                // SupportsTransparentBackColor lets BackColor take a color with alpha;
                // UpdateStyles applies these flags before the designer builds the form.
                SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
                this.UpdateStyles();
                InitializeComponent();

                Permission();

                // Controls left at ImeMode.Inherit take this form's Hangul input mode.
                this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            }
            finally
            {
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            // A screen opened from another screen reaches the main window through its owner.
            if (_mdiForm == null)
            {
                // Example: a screen whose Owner is the MDIForm takes it directly; a screen owned
                // by another screen of this kind copies that screen's _mdiForm; an owner of any
                // other type, or no owner, leaves null. A value set before the screen is shown is
                // kept.
                _mdiForm = this.Owner as MDIForm ?? (this.Owner as DimodeBaseSDI_NoGBFill)?._mdiForm;
            }
            // A screen that declares its own _mdiForm (hiding this one) gets the same main window,
            // as the card's buttons hand it when they open the screen.
            for (Type t = GetType(); t != typeof(DimodeBaseSDI_NoGBFill); t = t.BaseType)
            {
                // DeclaredOnly returns a field only from the class t itself, and the loop stops
                // before this class, so only hiding fields in derived classes are found; each one
                // typed MDIForm and still null is filled, and one already set is kept.
                System.Reflection.FieldInfo own = t.GetField("_mdiForm", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
                if (own != null && own.FieldType == typeof(MDIForm) && own.GetValue(this) == null) own.SetValue(this, _mdiForm);
            }
            // Called last because it raises Load, so handlers see both this field and any hiding
            // copy already filled.
            base.OnLoad(e);
        }

        #region protected void CheckInstallPassword() 설치암호확인
        /// <summary>
        /// Shows the install-password dialog modally and records the outcome in _blExit; the caller
        /// decides what follows, as this method neither closes the form nor throws on cancel.
        /// </summary>
        protected void CheckInstallPassword()
        {
            try
            {
                DimodeChurch.Forms.설정.설치암호 frm = new DimodeChurch.Forms.설정.설치암호();
                DialogResult result = frm.ShowDialog();
                if (result != DialogResult.OK)
                {
                    _blExit = true;
                }
                else
                {
                    _blExit = false;
                }
            }
            finally
            {
            }
        }
        #endregion

        protected void Permission()
        {
            try
            {
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides the buttons, looks up the permission row for SUBSYSTEMNO, the login group and the
        /// given form name, and shows only the buttons whose flags that row turns on. A null name
        /// is queried as an empty string.
        /// </summary>
        protected void SetPermissions(string tagetFormName)
        {
            try
            {
                // Buttons are hidden before the query, so they stay hidden when no row exists or
                // the query throws. Both DimodeButton and DimodeFlatButton are handled in this
                // step.
                SetDoNotPermission(this.Controls);

                StringBuilder stb = new StringBuilder();
                stb.AppendLine(" SELECT * ");
                stb.AppendLine(" FROM " + TblNm.GROUPMENUPROGRAM);
                // GROUPNO goes through Convert.ToInt32, so a value such as "3" is written into the
                // query as GROUPNO = 3.
                stb.AppendLine(" WHERE  SUBSYSTEMNO = " + SUBSYSTEMNO + " AND GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                // Each single quote in the name is doubled, so a name such as O'Neil is sent as
                // 'O''Neil' and stays one SQL string literal.
                stb.AppendLine(" AND PROGRAMFORMNAME = '" + (tagetFormName ?? string.Empty).Replace("'", "''") + "'");

                DataSet ds = DataAccess.GetDataSet(stb.ToString());

                // Only the first matching row is read and further rows are ignored; with no row
                // the flags stay as they were and every button stays hidden.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A column that is NULL or holds anything but exactly "*" (for example "Y" or
                    // " *") leaves its flag unchanged; the same test repeats for each of the eight
                    // columns.
                    if (ds.Tables[0].Rows[0]["NEW"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["NEW"].ToString().Equals("*"))
                            _blNEW = true;
                    }
                    if (ds.Tables[0].Rows[0]["MODIFY"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["MODIFY"].ToString().Equals("*"))
                            _blMODIFY = true;
                    }
                    if (ds.Tables[0].Rows[0]["SEARCH"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["SEARCH"].ToString().Equals("*"))
                            _blSEARCH = true;
                    }
                    if (ds.Tables[0].Rows[0]["DELETE"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["DELETE"].ToString().Equals("*"))
                            _blDELETE = true;
                    }
                    if (ds.Tables[0].Rows[0]["PRINT"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["PRINT"].ToString().Equals("*"))
                            _blPRINT = true;
                    }
                    if (ds.Tables[0].Rows[0]["EXCEL"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["EXCEL"].ToString().Equals("*"))
                            _blEXCEL = true;
                    }
                    if (ds.Tables[0].Rows[0]["APPLY"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["APPLY"].ToString().Equals("*"))
                            _blAPPLY = true;
                    }
                    if (ds.Tables[0].Rows[0]["SMS"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["SMS"].ToString().Equals("*"))
                            _blSMS = true;
                    }
                    // Example: a row with NEW = "*" and SEARCH = "*" and the rest NULL makes the
                    // new and search buttons visible, while delete, print and the other buttons
                    // stay hidden from the first step.
                    SetDoPermission(this.Controls);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads the login group's row from the menu group table and keeps its PERMCODE in
        /// _permcode; no button is shown or hidden here.
        /// </summary>
        protected void GetPermCode()
        {
            try
            {
                StringBuilder stb = new StringBuilder();
                // An empty GROUPNO falls back to the row with GROUPNO = 0; any other value goes
                // through Convert.ToInt32, so "5" queries GROUPNO = 5.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    stb.AppendLine(" SELECT * ");
                    stb.AppendLine(" FROM " + TblNm.MENUGROUPINFO);
                    stb.AppendLine(" WHERE  GROUPNO = 0");
                }
                else
                {
                    stb.AppendLine(" SELECT * ");
                    stb.AppendLine(" FROM " + TblNm.MENUGROUPINFO);
                    stb.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                }
                DataSet ds = DataAccess.GetDataSet(stb.ToString());
                // When no row matches, _permcode keeps its earlier value.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    _permcode = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["PERMCODE"]);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Walks the same tree as SetDoNotPermission but sets each listed button's Visible from its
        /// flag; PRINT and PRINTCLICK both follow _blPRINT. A button whose ButtonType is not listed
        /// keeps its visibility, and a matched button's own child controls are not searched.
        /// </summary>
        private void SetDoPermission(Control.ControlCollection ctrs)
        {
            try
            {
                if (ctrs == null) return;

                foreach (Control ctr in ctrs)
                {
                    // Matching is by exact type: a class derived from DimodeButton or
                    // DimodeFlatButton does not match and falls to the else branch, which only
                    // searches its children.
                    if (ctr.GetType().Equals(typeof(IxveNix.Win.Controls.DimodeButton)))
                    {
                        switch (((IxveNix.Win.Controls.DimodeButton)ctr).ButtonType)
                        {
                            case IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blSEARCH;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.NEW:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blNEW;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.MODIFY:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blMODIFY;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.DELETE:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blDELETE;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.PRINT:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blPRINT;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.PRINTCLICK:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blPRINT;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.EXCEL:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blEXCEL;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.SMS:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blSMS;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.APPLY:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = _blAPPLY;
                                break;
                        }
                    }
                    else if (ctr.GetType().Equals(typeof(IxveNix.Win.Controls.DimodeFlatButton)))
                    {
                        switch (((IxveNix.Win.Controls.DimodeFlatButton)ctr).ButtonType)
                        {
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blSEARCH;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blNEW;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.MODIFY:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blMODIFY;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blDELETE;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.PRINT:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blPRINT;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.PRINTCLICK:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blPRINT;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXCEL:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blEXCEL;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.SMS:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blSMS;
                                break;
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.APPLY:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = _blAPPLY;
                                break;
                        }
                    }
                    else
                        SetDoPermission(ctr.Controls);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Walks the control tree and hides every listed DimodeButton and DimodeFlatButton type.
        /// Any other control is only searched for children.
        /// </summary>
        private void SetDoNotPermission(Control.ControlCollection ctrs)
        {
            try
            {
                if (ctrs == null) return;

                foreach (Control ctr in ctrs)
                {
                    if (ctr.GetType().Equals(typeof(IxveNix.Win.Controls.DimodeButton)))
                    {
                        switch (((IxveNix.Win.Controls.DimodeButton)ctr).ButtonType)
                        {
                            case IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.NEW:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.MODIFY:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.DELETE:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.PRINTCLICK:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.PRINT:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.EXCEL:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.SMS:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                            case IxveNix.Win.Controls.DimodeButton.BtnType.APPLY:
                                ((IxveNix.Win.Controls.DimodeButton)ctr).Visible = false;
                                break;
                        }
                    }
                    else if (ctr.GetType().Equals(typeof(IxveNix.Win.Controls.DimodeFlatButton)))
                    {
                        // Every listed kind is hidden the same way, so the cases share one body;
                        // any other ButtonType is left as it is.
                        switch (((IxveNix.Win.Controls.DimodeFlatButton)ctr).ButtonType)
                        {
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.SEARCH:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.MODIFY:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.DELETE:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.PRINTCLICK:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.PRINT:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.EXCEL:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.SMS:
                            case IxveNix.Win.Controls.DimodeFlatButton.BtnType.APPLY:
                                ((IxveNix.Win.Controls.DimodeFlatButton)ctr).Visible = false;
                                break;
                        }
                    }
                    else
                        SetDoNotPermission(ctr.Controls);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Setting DialogResult first lets a caller of ShowDialog read Cancel; Close also ends the
        /// form when it was shown without ShowDialog.
        /// </summary>
        private void 취소_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Empties every supported input control in the whole form, from the top-level Controls
        /// down through nested containers.
        /// </summary>
        public void ClearAllInfo()
        {
            ClearAllInfoReccursion(this.Controls);
        }

        /// <summary>
        /// Empties only DimodeTextBox controls; combo boxes, pickers and grids keep their values.
        /// </summary>
        public void ClearTextInfo()
        {
            ClearTextInfoReccursion(this.Controls);
        }


        public void ClearDateTimePickerInfo()
        {
          
        }

        /// <summary>
        /// Each control is matched by exact type: input kinds are emptied and listed container
        /// kinds are searched. A control of any other type, including a class derived from a listed
        /// one or a container such as SplitContainer, is neither emptied nor searched, so inputs
        /// inside it keep their values.
        /// </summary>
        public void ClearAllInfoReccursion(System.Windows.Forms.Control.ControlCollection Controls)
        {
            try
            {
                if (Controls == null) return;

                // A DimodeTabControl's Controls are its TabPage controls, which the TabPage branch
                // then searches, so inputs on every page are emptied, not only on the selected
                // one. Grids are unbound by setting DataSource to null.
                foreach (Control ctr in Controls)
                {
                    // Setting SelectedIndex to -1 drops the selection, and emptying Text also
                    // clears any text typed into an editable box.
                    if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeComboBox))
                    {
                        ((IxveNix.Win.Controls.DimodeComboBox)ctr).SelectedIndex = -1;
                        ((IxveNix.Win.Controls.DimodeComboBox)ctr).Text = string.Empty;
                    }
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTimePicker))
                        ((IxveNix.Win.Controls.DimodeTimePicker)ctr).timeDateValue = string.Empty;
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeDateTimePicker))
                        ((IxveNix.Win.Controls.DimodeDateTimePicker)ctr).Value = string.Empty;
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTextBox))
                        ((IxveNix.Win.Controls.DimodeTextBox)ctr).Text = string.Empty;
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeDataGridView))
                        ((IxveNix.Win.Controls.DimodeDataGridView)ctr).DataSource = null;
                    else if (ctr.GetType() == typeof(System.Windows.Forms.DataGridView))
                        ((System.Windows.Forms.DataGridView)ctr).DataSource = null;
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeCheckedComboBox))
                    {
                        // Each checked item is set to Unchecked, then the shown text is emptied.
                        foreach (Int32 index in ((IxveNix.Win.Controls.DimodeCheckedComboBox)ctr).CheckedIndices)
                            ((IxveNix.Win.Controls.DimodeCheckedComboBox)ctr).SetItemCheckState(index, CheckState.Unchecked);

                        ((IxveNix.Win.Controls.DimodeCheckedComboBox)ctr).Text = string.Empty;
                    }
                     else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeGroupBox))
                        ClearAllInfoReccursion(((IxveNix.Win.Controls.DimodeGroupBox)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.GroupBox))
                        ClearAllInfoReccursion(((System.Windows.Forms.GroupBox)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodePanel))
                        ClearAllInfoReccursion(((IxveNix.Win.Controls.DimodePanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.Panel))
                        ClearAllInfoReccursion(((System.Windows.Forms.Panel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.TableLayoutPanel))
                        ClearAllInfoReccursion(((System.Windows.Forms.TableLayoutPanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTableLayoutPanel))
                        ClearAllInfoReccursion(((System.Windows.Forms.TableLayoutPanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.FlowLayoutPanel))
                        ClearAllInfoReccursion(((System.Windows.Forms.FlowLayoutPanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTabControl))
                        ClearAllInfoReccursion(((IxveNix.Win.Controls.DimodeTabControl)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.TabPage))
                        ClearAllInfoReccursion(((System.Windows.Forms.TabPage)ctr).Controls);
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same walk as ClearAllInfoReccursion with one input kind: only DimodeTextBox is emptied,
        /// and the same container types, tab pages included, are searched.
        /// </summary>
        public void ClearTextInfoReccursion(System.Windows.Forms.Control.ControlCollection Controls)
        {
            try
            {
                if (Controls == null) return;

                foreach (Control ctr in Controls)
                {
                     // Exact type match here too, so a class derived from DimodeTextBox keeps its
                     // text and is not searched.
                     if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTextBox))
                        ((IxveNix.Win.Controls.DimodeTextBox)ctr).Text = string.Empty;
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeGroupBox))
                        ClearTextInfoReccursion(((IxveNix.Win.Controls.DimodeGroupBox)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTabControl))
                        ClearTextInfoReccursion(((IxveNix.Win.Controls.DimodeTabControl)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.TabPage))
                        ClearTextInfoReccursion(((System.Windows.Forms.TabPage)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.GroupBox))
                        ClearTextInfoReccursion(((System.Windows.Forms.GroupBox)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodePanel))
                        ClearTextInfoReccursion(((IxveNix.Win.Controls.DimodePanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.Panel))
                        ClearTextInfoReccursion(((System.Windows.Forms.Panel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.TableLayoutPanel))
                        ClearTextInfoReccursion(((System.Windows.Forms.TableLayoutPanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(IxveNix.Win.Controls.DimodeTableLayoutPanel))
                        ClearTextInfoReccursion(((System.Windows.Forms.TableLayoutPanel)ctr).Controls);
                    else if (ctr.GetType() == typeof(System.Windows.Forms.FlowLayoutPanel))
                        ClearTextInfoReccursion(((System.Windows.Forms.FlowLayoutPanel)ctr).Controls);
                }
            }
            finally
            {
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose and only if one
        /// was created, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimodeBaseSDI_NoGBFill));
            this.SuspendLayout();
            // 
            // DimodeBaseSDI_NoGBFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(313, 235);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DimodeBaseSDI_NoGBFill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DimodeBaseSDI_NoGBFill";
            this.ResumeLayout(false);

        }
        #endregion

    }
}
