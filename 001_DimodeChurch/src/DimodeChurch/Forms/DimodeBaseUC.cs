/*
 * Hides or shows command buttons according to the logged-in group's permissions for a form, and
 * resets input controls by walking the control tree. SetPermissions first hides every DimodeButton
 * of a known type anywhere under this control, then looks up the group, menu and program row for
 * the named form. Only if that row exists does it turn on the eight permission flags whose columns
 * hold "*" and show the buttons those flags allow. GetPermCode separately loads the group's
 * permission code into _permcode. ClearAllInfo and ClearTextInfo blank child controls matched by
 * exact type, and Close closes the hosting form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.BaseForms;
using IxveNix.DataAccess;

namespace DimodeChurch.Forms
{
    /// <summary>
    /// 디모데배치전용 UserControl Base
    /// </summary>
    public class DimodeBaseUC : BasicUserControlBase
    {
        /// <summary>
        /// Form 부모 Window에 MainForm을 설정하기 위한 변수
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Form Owner;
        /// <summary>
        /// 생성 권한 여부 저장
        /// </summary>
        protected bool _blNEW = false;
        /// <summary>
        /// 수정 권한 여부 저장
        /// </summary>
        protected bool _blMODIFY = false;
        /// <summary>
        /// 검색 권한 여부 저장
        /// </summary>
        protected bool _blSEARCH = false;
        /// <summary>
        /// 삭제 권한 여부 저장
        /// </summary>
        protected bool _blDELETE = false;
        /// <summary>
        /// 출력 권한 여부 저장
        /// </summary>
        protected bool _blPRINT = false;
        /// <summary>
        /// 엑셀(업로드/다운로드) 권한 여부 저장
        /// </summary>
        protected bool _blEXCEL = false;
        /// <summary>
        /// SMS 권한 여부 저장
        /// </summary>
        protected bool _blSMS = false;
        /// <summary>
        /// 전체적용 권한 여부 저장
        /// </summary>
        protected bool _blAPPLY = false;
        /// <summary>
        /// 사용자 권한코드(V,W,X,Y,Z)를 저장
        /// </summary>
        protected string _permcode = "";
        /// <summary>
        /// 종료 여부
        /// </summary>
        protected bool _blExit = false;

        /// <summary>
        /// 디자이너 구성 요소
        /// </summary>
        private IContainer components = null;

        #region 생성자

        /// <summary>
        /// UserControl Base 생성자
        /// </summary>
        public DimodeBaseUC()
            : base()
        {
            // Creates the components container that Dispose releases later.
            InitializeComponent();
        }

        #endregion

        #region Destoyer

        /// <summary>
        /// Basic Form Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose call, not when called from
            // a finalizer, and only if InitializeComponent created the container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is always given the chance to release its own resources, whatever the
            // disposing flag is.
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        /// <summary>
        /// Minimal designer setup: the container for designer components, and font-based scaling so
        /// child layout follows the control's font size.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion

        #region Event Control

        /// <summary>
        /// Cancel handler; it closes the whole hosting form through Close rather than just this
        /// control.
        /// </summary>
        private void 취소_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 현재 폼 닫기
        /// </summary>
        public void Close()
        {
            // ParentForm is the form that hosts this control, so the control must already sit on a
            // form when this is called.
            this.ParentForm.Close();
        }
        #endregion

        #region 전체 Control Reset

        /// <summary>
        /// Form 전체 Control 초기화
        /// </summary>
        public void ClearAllInfo()
        {
            // Starts the recursive reset of values (combos, dates, text, grids, checked combos) at
            // this control's direct children.
            ClearAllInfoReccursion(this.Controls);
        }

        /// <summary>
        /// Form 전체 Control Text 초기화
        /// </summary>
        public void ClearTextInfo()
        {
            // Starts the recursive text-only reset at this control's direct children.
            ClearTextInfoReccursion(this.Controls);
        }

        public void ClearDateTimePickerInfo()
        { }

        #endregion

        #region Method - ReSet

        /// <summary>
        /// 권한 버튼 속성 세팅
        /// </summary>
        /// <param name="tagetFormName">사용자가 요청한 현재 폼 생성자</param>
        protected void SetPermissions(string tagetFormName)
        {
            // Exceptions from the query or column access go on to the caller; the empty finally
            // block adds no cleanup.
            try
            {
                // Hiding every permission button first means they all stay hidden when no matching
                // row is found. The flags below are only ever set to true here, so a flag already
                // true from an earlier call stays true.
                SetDoNotPermission(this.Controls);

                StringBuilder Query = new StringBuilder();
                Query.AppendLine(" SELECT * ");
                Query.AppendLine(" FROM " + Constants.TblNm.GROUPMENUPROGRAM);
                // The group number must convert to an integer, or Convert.ToInt32 throws before
                // any query runs.
                Query.AppendLine(" WHERE  SUBSYSTEMNO = " + Constants.SUBSYSTEMNO + " AND GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                // A null form name becomes an empty string, and single quotes are doubled so the
                // name stays one SQL literal; for example, O'Brien becomes 'O''Brien'.
                Query.AppendLine(" AND PROGRAMFORMNAME = '" + (tagetFormName ?? string.Empty).Replace("'", "''") + "'");
                DataSet ds = DataAccess.GetDataSet(Query.ToString());

                // Only the first returned row is read; any further rows for the same form are
                // ignored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each flag is granted only by a non-null column whose text is exactly "*";
                    // values such as "Y", " *" or an empty string leave it false.
                    if (ds.Tables[0].Rows[0]["NEW"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["NEW"].ToString().Equals("*"))
                            this._blNEW = true;
                    }

                    if (ds.Tables[0].Rows[0]["MODIFY"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["MODIFY"].ToString().Equals("*"))
                            this._blMODIFY = true;
                    }

                    if (ds.Tables[0].Rows[0]["SEARCH"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["SEARCH"].ToString().Equals("*"))
                            this._blSEARCH = true;
                    }

                    if (ds.Tables[0].Rows[0]["DELETE"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["DELETE"].ToString().Equals("*"))
                            this._blDELETE = true;
                    }

                    if (ds.Tables[0].Rows[0]["PRINT"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["PRINT"].ToString().Equals("*"))
                            this._blPRINT = true;
                    }

                    if (ds.Tables[0].Rows[0]["EXCEL"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["EXCEL"].ToString().Equals("*"))
                            this._blEXCEL = true;
                    }

                    if (ds.Tables[0].Rows[0]["APPLY"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["APPLY"].ToString().Equals("*"))
                            this._blAPPLY = true;
                    }
                    if (ds.Tables[0].Rows[0]["SMS"] != DBNull.Value)
                    {
                        if (ds.Tables[0].Rows[0]["SMS"].ToString().Equals("*"))
                            this._blSMS = true;
                    }

                    // Showing buttons happens only when a permission row exists, after all flags
                    // have been read.
                    SetDoPermission(this.Controls);
                }

            }
            finally { }
        }

        /// <summary>
        /// 해당 그룹의 권한 코드를 가져와 저장
        /// </summary>
        protected void GetPermCode()
        {
            // As in SetPermissions, the empty finally block lets exceptions reach the caller.
            try
            {
                StringBuilder Query = new StringBuilder();

                // An empty group number falls back to group 0, which also keeps Convert.ToInt32
                // from being called on an empty string.
                if (Constants.Login.GROUPNO.Equals(""))
                {
                    Query.AppendLine(" SELECT * ");
                    Query.AppendLine(" FROM " + Constants.TblNm.MENUGROUPINFO);
                    Query.AppendLine(" WHERE  GROUPNO = 0");
                }
                else
                {
                    Query.AppendLine(" SELECT * ");
                    Query.AppendLine(" FROM " + Constants.TblNm.MENUGROUPINFO);
                    Query.AppendLine(" WHERE  GROUPNO = " + Convert.ToInt32(Constants.Login.GROUPNO));
                }

                DataSet ds = DataAccess.GetDataSet(Query.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // When no row matches, _permcode keeps its previous value, which starts as an
                    // empty string.
                    this._permcode = Code.GetFd(ds.Tables[0].Rows[0]["PERMCODE"]);
                }
            }
            finally { }
        }

        /// <summary>
        /// Control Recursive 함수 : Form 전체 Control text를 초기화
        /// </summary>
        /// <param name="Controls">폼 컨트롤들</param>
        public void ClearTextInfoReccursion(Control.ControlCollection Controls)
        {
            try
            {
                // A null collection ends this branch of the recursion without error.
                if (Controls == null) return;

                foreach (Control btn in Controls)
                {
                    // Types are matched exactly with GetType, so subclasses of these controls are
                    // neither cleared nor searched. Only text boxes are blanked, and recursion
                    // goes only through group boxes, tab controls and tab pages.
                    if (btn.GetType() == typeof(DimodeTextBox))
                    {
                        (btn as DimodeTextBox).Text = string.Empty;
                    }
                    else if (btn.GetType() == typeof(DimodeGroupBox))
                    {
                        ClearTextInfoReccursion((btn as DimodeGroupBox).Controls);
                    }
                    else if (btn.GetType() == typeof(DimodeTabControl))
                    {
                        // Descending into the tab control reaches its TabPage children, which the
                        // next branch then descends into.
                        ClearTextInfoReccursion((btn as DimodeTabControl).Controls);
                    }
                    else if (btn.GetType() == typeof(TabPage))
                    {
                        ClearTextInfoReccursion((btn as TabPage).Controls);
                    }
                }
            }
            finally { }
        }

        /// <summary>
        /// 해당 폼 전체 초기화
        /// </summary>
        /// <param name="Controls">폼 컨트롤들</param>
        public void ClearAllInfoReccursion(Control.ControlCollection Controls)
        {
            // As in the other helpers, the empty finally block lets exceptions reach the caller.
            try
            {
                if (Controls == null) return;

                foreach (Control btn in Controls)
                {
                    // The combo box is cleared in two steps: SelectedIndex -1 drops the selection,
                    // and the Text reset removes any typed text that the selection change leaves
                    // behind.
                    if (btn.GetType() == typeof(DimodeComboBox))
                    {
                        (btn as DimodeComboBox).SelectedIndex = -1;
                        (btn as DimodeComboBox).Text = string.Empty;
                    }
                    else if (btn.GetType() == typeof(DimodeDateTimePicker))
                    {
                        (btn as DimodeDateTimePicker).Value = string.Empty;
                    }
                    else if (btn.GetType() == typeof(DimodeTextBox))
                    {
                        (btn as DimodeTextBox).Text = string.Empty;
                    }
                    else if (btn.GetType() == typeof(DimodeDataGridView))
                    {
                        (btn as DimodeDataGridView).DataSource = null;
                    }
                    else if (btn.GetType() == typeof(DataGridView))
                    {
                        (btn as DataGridView).DataSource = null;
                    }
                    else if (btn.GetType() == typeof(DimodeCheckedComboBox))
                    {
                        foreach (int index in (btn as DimodeCheckedComboBox).CheckedIndices)
                        {
                            (btn as DimodeCheckedComboBox).SetItemCheckState(index, System.Windows.Forms.CheckState.Unchecked);
                        }
                    }
                    else if (btn.GetType() == typeof(DimodeGroupBox))
                    {
                        // Only DimodeGroupBox children are searched here. Unlike
                        // ClearTextInfoReccursion, controls inside tab controls, tab pages or
                        // other containers keep their values.
                        ClearAllInfoReccursion((btn as DimodeGroupBox).Controls);
                    }
                }
            }
            finally { }
        }

        /// <summary>
        /// Control Recursive 함수 : Form 전체 해당 권한 버튼만 허용
        /// </summary>
        /// <param name="ctrs">폼 컨트롤들</param>
        private void SetDoPermission(Control.ControlCollection ctrs)
        {
            // The empty finally block lets exceptions reach the caller.
            try
            {
                if (ctrs == null) return;

                foreach (Control ctr in ctrs)
                {
                    // Only exact DimodeButton instances are matched, and their children are not
                    // searched. Every other control, container or not, is searched through its
                    // Controls.
                    if (ctr.GetType().Equals(typeof(DimodeButton)))
                    {
                        #region switch (((DimodeButton)ctr).ButtonType)
                        // Button types not listed below keep whatever visibility they already had.
                        switch (((DimodeButton)ctr).ButtonType)
                        {
                            case DimodeButton.BtnType.Inquiry:
                                ctr.Visible = _blSEARCH;
                                break;
                            case DimodeButton.BtnType.New:
                                ctr.Visible = _blNEW;
                                break;
                            case DimodeButton.BtnType.Modify:
                                ctr.Visible = _blMODIFY;
                                break;
                            case DimodeButton.BtnType.Delete:
                                ctr.Visible = _blDELETE;
                                break;
                            case DimodeButton.BtnType.Print:
                                ctr.Visible = _blPRINT;
                                break;
                            // The designer-open button shares the print permission, so one PRINT
                            // grant shows both the print and designer buttons.
                            case DimodeButton.BtnType.DesignerOpen:
                                ctr.Visible = _blPRINT;
                                break;
                            case DimodeButton.BtnType.Excel:
                                ctr.Visible = _blEXCEL;
                                break;
                            case DimodeButton.BtnType.Sms:
                                ctr.Visible = _blSMS;
                                break;
                            case DimodeButton.BtnType.Apply:
                                ctr.Visible = _blAPPLY;
                                break;
                        }
                        #endregion
                    }
                    else
                        SetDoPermission(ctr.Controls);
                }
            }
            finally { }
        }

        /// <summary>
        /// Control Recursive 함수 : Form 전체 해당 버튼만 불가
        /// </summary>
        /// <param name="ctrs">폼 컨트롤들</param>
        private void SetDoNotPermission(Control.ControlCollection ctrs)
        {
            // The empty finally block lets exceptions reach the caller.
            try
            {
                if (ctrs == null) return;

                foreach (Control ctr in ctrs)
                {
                    // The same exact-type match and recursion rule as SetDoPermission applies, so
                    // both passes touch the same set of buttons.
                    if (ctr.GetType().Equals(typeof(DimodeButton)))
                    {
                        #region switch (((DimodeButton)ctr).ButtonType)
                        // All nine button types handled in SetDoPermission are hidden here. Any
                        // button of another type is left unchanged by both passes.
                        switch (((DimodeButton)ctr).ButtonType)
                        {
                            case DimodeButton.BtnType.Inquiry: ctr.Visible = false; break;
                            case DimodeButton.BtnType.New: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Modify: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Delete: ctr.Visible = false; break;
                            case DimodeButton.BtnType.DesignerOpen: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Print: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Excel: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Sms: ctr.Visible = false; break;
                            case DimodeButton.BtnType.Apply: ctr.Visible = false; break;
                        }
                        #endregion
                    }
                    else
                        SetDoNotPermission(ctr.Controls);
                }
            }
            finally { }
        }
        #endregion

        
    }
}
