using System.ComponentModel;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 세대주변경New
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative10 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelative1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCore1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLeftRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNewid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.chk1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk8 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk9 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk10 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchOrg = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllSetting = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch6 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch7 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch8 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch9 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch10 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblHid1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanelLast = new IxveNix.Win.Controls.DimodePanel();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd10 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA20 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1120 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA20 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelTop4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanelAdd9 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA19 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1119 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA19 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelTop3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd8 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA18 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1118 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA18 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel10 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd7 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA17 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1117 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA17 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd6 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA16 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1116 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA16 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel9 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd5 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA15 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1115 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA15 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel6 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA14 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1114 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA14 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel8 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA13 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1113 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA13 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA12 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1112 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA12 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel7 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA11 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1111 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA11 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelTop1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelTop2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanelLast.SuspendLayout();
            this.dimodePanelAdd10.SuspendLayout();
            this.dimodePanelTop4.SuspendLayout();
            this.dimodePanelAdd9.SuspendLayout();
            this.dimodePanelTop3.SuspendLayout();
            this.dimodePanelAdd8.SuspendLayout();
            this.dimodePanel10.SuspendLayout();
            this.dimodePanelAdd7.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanelAdd6.SuspendLayout();
            this.dimodePanel9.SuspendLayout();
            this.dimodePanelAdd5.SuspendLayout();
            this.dimodePanel6.SuspendLayout();
            this.dimodePanelAdd4.SuspendLayout();
            this.dimodePanel8.SuspendLayout();
            this.dimodePanelAdd3.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanelAdd2.SuspendLayout();
            this.dimodePanel7.SuspendLayout();
            this.dimodePanelAdd1.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodePanelTop1.SuspendLayout();
            this.dimodePanelTop2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTableLayoutPanel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(742, 903);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(210, 10);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel2.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel2.TabIndex = 238;
            this.dimodeLabel2.Text = "-->";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // lblName1
            // 
            this.lblName1.BackColor = System.Drawing.Color.Transparent;
            this.lblName1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName1.Location = new System.Drawing.Point(11, 9);
            this.lblName1.Name = "lblName1";
            this.lblName1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName1.Size = new System.Drawing.Size(60, 12);
            this.lblName1.TabIndex = 239;
            this.lblName1.Text = "변경 전";
            this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName1.UseCustomBorder = false;
            this.lblName1.Visible = false;
            // 
            // lblName2
            // 
            this.lblName2.BackColor = System.Drawing.Color.Transparent;
            this.lblName2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName2.Location = new System.Drawing.Point(11, 9);
            this.lblName2.Name = "lblName2";
            this.lblName2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName2.Size = new System.Drawing.Size(60, 12);
            this.lblName2.TabIndex = 240;
            this.lblName2.Text = "변경 전";
            this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName2.UseCustomBorder = false;
            this.lblName2.Visible = false;
            // 
            // lblName3
            // 
            this.lblName3.BackColor = System.Drawing.Color.Transparent;
            this.lblName3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName3.Location = new System.Drawing.Point(11, 9);
            this.lblName3.Name = "lblName3";
            this.lblName3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName3.Size = new System.Drawing.Size(60, 12);
            this.lblName3.TabIndex = 241;
            this.lblName3.Text = "변경 전";
            this.lblName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName3.UseCustomBorder = false;
            this.lblName3.Visible = false;
            // 
            // lblName4
            // 
            this.lblName4.BackColor = System.Drawing.Color.Transparent;
            this.lblName4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName4.Location = new System.Drawing.Point(11, 9);
            this.lblName4.Name = "lblName4";
            this.lblName4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName4.Size = new System.Drawing.Size(60, 12);
            this.lblName4.TabIndex = 242;
            this.lblName4.Text = "변경 전";
            this.lblName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName4.UseCustomBorder = false;
            this.lblName4.Visible = false;
            // 
            // lblName5
            // 
            this.lblName5.BackColor = System.Drawing.Color.Transparent;
            this.lblName5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName5.Location = new System.Drawing.Point(11, 9);
            this.lblName5.Name = "lblName5";
            this.lblName5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName5.Size = new System.Drawing.Size(60, 12);
            this.lblName5.TabIndex = 243;
            this.lblName5.Text = "변경 전";
            this.lblName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName5.UseCustomBorder = false;
            this.lblName5.Visible = false;
            // 
            // lblName6
            // 
            this.lblName6.BackColor = System.Drawing.Color.Transparent;
            this.lblName6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName6.Location = new System.Drawing.Point(11, 9);
            this.lblName6.Name = "lblName6";
            this.lblName6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName6.Size = new System.Drawing.Size(60, 12);
            this.lblName6.TabIndex = 244;
            this.lblName6.Text = "변경 전";
            this.lblName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName6.UseCustomBorder = false;
            this.lblName6.Visible = false;
            // 
            // lblName7
            // 
            this.lblName7.BackColor = System.Drawing.Color.Transparent;
            this.lblName7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName7.Location = new System.Drawing.Point(10, 10);
            this.lblName7.Name = "lblName7";
            this.lblName7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName7.Size = new System.Drawing.Size(60, 12);
            this.lblName7.TabIndex = 246;
            this.lblName7.Text = "변경 전";
            this.lblName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName7.UseCustomBorder = false;
            this.lblName7.Visible = false;
            // 
            // lblName8
            // 
            this.lblName8.BackColor = System.Drawing.Color.Transparent;
            this.lblName8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName8.Location = new System.Drawing.Point(10, 9);
            this.lblName8.Name = "lblName8";
            this.lblName8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName8.Size = new System.Drawing.Size(60, 12);
            this.lblName8.TabIndex = 247;
            this.lblName8.Text = "변경 전";
            this.lblName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName8.UseCustomBorder = false;
            this.lblName8.Visible = false;
            // 
            // lblName9
            // 
            this.lblName9.BackColor = System.Drawing.Color.Transparent;
            this.lblName9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName9.Location = new System.Drawing.Point(10, 10);
            this.lblName9.Name = "lblName9";
            this.lblName9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName9.Size = new System.Drawing.Size(60, 12);
            this.lblName9.TabIndex = 248;
            this.lblName9.Text = "변경 전";
            this.lblName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName9.UseCustomBorder = false;
            this.lblName9.Visible = false;
            // 
            // lblName10
            // 
            this.lblName10.BackColor = System.Drawing.Color.Transparent;
            this.lblName10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblName10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblName10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName10.Location = new System.Drawing.Point(10, 10);
            this.lblName10.Name = "lblName10";
            this.lblName10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName10.Size = new System.Drawing.Size(60, 12);
            this.lblName10.TabIndex = 249;
            this.lblName10.Text = "변경 전";
            this.lblName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName10.UseCustomBorder = false;
            this.lblName10.Visible = false;
            // 
            // lblRelative1
            // 
            this.lblRelative1.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative1.ForeColor = System.Drawing.Color.Black;
            this.lblRelative1.Location = new System.Drawing.Point(73, 9);
            this.lblRelative1.Name = "lblRelative1";
            this.lblRelative1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative1.Size = new System.Drawing.Size(165, 12);
            this.lblRelative1.TabIndex = 250;
            this.lblRelative1.Text = "변경 전";
            this.lblRelative1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative1.UseCustomBorder = false;
            this.lblRelative1.Visible = false;
            // 
            // lblLeftRight1
            // 
            this.lblLeftRight1.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblLeftRight1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblLeftRight1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight1.Location = new System.Drawing.Point(213, 9);
            this.lblLeftRight1.Name = "lblLeftRight1";
            this.lblLeftRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight1.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight1.TabIndex = 0;
            this.lblLeftRight1.Text = "-->";
            this.lblLeftRight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight1.UseCustomBorder = false;
            this.lblLeftRight1.Visible = false;
            // 
            // lblRelative2
            // 
            this.lblRelative2.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative2.ForeColor = System.Drawing.Color.Black;
            this.lblRelative2.Location = new System.Drawing.Point(73, 9);
            this.lblRelative2.Name = "lblRelative2";
            this.lblRelative2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative2.Size = new System.Drawing.Size(165, 12);
            this.lblRelative2.TabIndex = 252;
            this.lblRelative2.Text = "변경 전";
            this.lblRelative2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative2.UseCustomBorder = false;
            this.lblRelative2.Visible = false;
            // 
            // lblRelative3
            // 
            this.lblRelative3.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative3.ForeColor = System.Drawing.Color.Black;
            this.lblRelative3.Location = new System.Drawing.Point(73, 9);
            this.lblRelative3.Name = "lblRelative3";
            this.lblRelative3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative3.Size = new System.Drawing.Size(165, 12);
            this.lblRelative3.TabIndex = 253;
            this.lblRelative3.Text = "변경 전";
            this.lblRelative3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative3.UseCustomBorder = false;
            this.lblRelative3.Visible = false;
            // 
            // lblRelative4
            // 
            this.lblRelative4.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative4.ForeColor = System.Drawing.Color.Black;
            this.lblRelative4.Location = new System.Drawing.Point(73, 9);
            this.lblRelative4.Name = "lblRelative4";
            this.lblRelative4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative4.Size = new System.Drawing.Size(165, 12);
            this.lblRelative4.TabIndex = 254;
            this.lblRelative4.Text = "변경 전";
            this.lblRelative4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative4.UseCustomBorder = false;
            this.lblRelative4.Visible = false;
            // 
            // lblRelative5
            // 
            this.lblRelative5.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative5.ForeColor = System.Drawing.Color.Black;
            this.lblRelative5.Location = new System.Drawing.Point(73, 9);
            this.lblRelative5.Name = "lblRelative5";
            this.lblRelative5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative5.Size = new System.Drawing.Size(165, 12);
            this.lblRelative5.TabIndex = 255;
            this.lblRelative5.Text = "변경 전";
            this.lblRelative5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative5.UseCustomBorder = false;
            this.lblRelative5.Visible = false;
            // 
            // lblRelative6
            // 
            this.lblRelative6.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative6.ForeColor = System.Drawing.Color.Black;
            this.lblRelative6.Location = new System.Drawing.Point(73, 9);
            this.lblRelative6.Name = "lblRelative6";
            this.lblRelative6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative6.Size = new System.Drawing.Size(165, 12);
            this.lblRelative6.TabIndex = 256;
            this.lblRelative6.Text = "변경 전";
            this.lblRelative6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative6.UseCustomBorder = false;
            this.lblRelative6.Visible = false;
            // 
            // lblRelative7
            // 
            this.lblRelative7.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative7.ForeColor = System.Drawing.Color.Black;
            this.lblRelative7.Location = new System.Drawing.Point(73, 10);
            this.lblRelative7.Name = "lblRelative7";
            this.lblRelative7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative7.Size = new System.Drawing.Size(165, 12);
            this.lblRelative7.TabIndex = 257;
            this.lblRelative7.Text = "변경 전";
            this.lblRelative7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative7.UseCustomBorder = false;
            this.lblRelative7.Visible = false;
            // 
            // lblRelative8
            // 
            this.lblRelative8.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative8.ForeColor = System.Drawing.Color.Black;
            this.lblRelative8.Location = new System.Drawing.Point(73, 9);
            this.lblRelative8.Name = "lblRelative8";
            this.lblRelative8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative8.Size = new System.Drawing.Size(165, 12);
            this.lblRelative8.TabIndex = 258;
            this.lblRelative8.Text = "변경 전";
            this.lblRelative8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative8.UseCustomBorder = false;
            this.lblRelative8.Visible = false;
            // 
            // lblRelative9
            // 
            this.lblRelative9.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative9.ForeColor = System.Drawing.Color.Black;
            this.lblRelative9.Location = new System.Drawing.Point(73, 10);
            this.lblRelative9.Name = "lblRelative9";
            this.lblRelative9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative9.Size = new System.Drawing.Size(165, 12);
            this.lblRelative9.TabIndex = 259;
            this.lblRelative9.Text = "변경 전";
            this.lblRelative9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative9.UseCustomBorder = false;
            this.lblRelative9.Visible = false;
            // 
            // lblRelative10
            // 
            this.lblRelative10.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblRelative10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative10.ForeColor = System.Drawing.Color.Black;
            this.lblRelative10.Location = new System.Drawing.Point(73, 10);
            this.lblRelative10.Name = "lblRelative10";
            this.lblRelative10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative10.Size = new System.Drawing.Size(165, 12);
            this.lblRelative10.TabIndex = 260;
            this.lblRelative10.Text = "변경 전";
            this.lblRelative10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative10.UseCustomBorder = false;
            this.lblRelative10.Visible = false;
            // 
            // cboRelative1
            // 
            this.cboRelative1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative1.FormattingEnabled = true;
            this.cboRelative1.Location = new System.Drawing.Point(511, 5);
            this.cboRelative1.MaxDropDownItems = 100;
            this.cboRelative1.Name = "cboRelative1";
            this.cboRelative1.Size = new System.Drawing.Size(87, 20);
            this.cboRelative1.TabIndex = 5;
            this.cboRelative1.Visible = false;
            // 
            // cboRelative2
            // 
            this.cboRelative2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative2.FormattingEnabled = true;
            this.cboRelative2.Location = new System.Drawing.Point(511, 5);
            this.cboRelative2.MaxDropDownItems = 100;
            this.cboRelative2.Name = "cboRelative2";
            this.cboRelative2.Size = new System.Drawing.Size(87, 20);
            this.cboRelative2.TabIndex = 6;
            this.cboRelative2.Visible = false;
            // 
            // cboRelative3
            // 
            this.cboRelative3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative3.FormattingEnabled = true;
            this.cboRelative3.Location = new System.Drawing.Point(511, 5);
            this.cboRelative3.MaxDropDownItems = 100;
            this.cboRelative3.Name = "cboRelative3";
            this.cboRelative3.Size = new System.Drawing.Size(87, 20);
            this.cboRelative3.TabIndex = 6;
            this.cboRelative3.Visible = false;
            // 
            // cboRelative4
            // 
            this.cboRelative4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative4.FormattingEnabled = true;
            this.cboRelative4.Location = new System.Drawing.Point(511, 5);
            this.cboRelative4.MaxDropDownItems = 100;
            this.cboRelative4.Name = "cboRelative4";
            this.cboRelative4.Size = new System.Drawing.Size(87, 20);
            this.cboRelative4.TabIndex = 6;
            this.cboRelative4.Visible = false;
            // 
            // cboRelative5
            // 
            this.cboRelative5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative5.FormattingEnabled = true;
            this.cboRelative5.Location = new System.Drawing.Point(511, 5);
            this.cboRelative5.MaxDropDownItems = 100;
            this.cboRelative5.Name = "cboRelative5";
            this.cboRelative5.Size = new System.Drawing.Size(87, 20);
            this.cboRelative5.TabIndex = 6;
            this.cboRelative5.Visible = false;
            // 
            // cboRelative6
            // 
            this.cboRelative6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative6.FormattingEnabled = true;
            this.cboRelative6.Location = new System.Drawing.Point(511, 5);
            this.cboRelative6.MaxDropDownItems = 100;
            this.cboRelative6.Name = "cboRelative6";
            this.cboRelative6.Size = new System.Drawing.Size(87, 20);
            this.cboRelative6.TabIndex = 6;
            this.cboRelative6.Visible = false;
            // 
            // cboRelative7
            // 
            this.cboRelative7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative7.FormattingEnabled = true;
            this.cboRelative7.Location = new System.Drawing.Point(511, 6);
            this.cboRelative7.MaxDropDownItems = 100;
            this.cboRelative7.Name = "cboRelative7";
            this.cboRelative7.Size = new System.Drawing.Size(87, 20);
            this.cboRelative7.TabIndex = 7;
            this.cboRelative7.Visible = false;
            // 
            // cboRelative8
            // 
            this.cboRelative8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative8.FormattingEnabled = true;
            this.cboRelative8.Location = new System.Drawing.Point(510, 5);
            this.cboRelative8.MaxDropDownItems = 100;
            this.cboRelative8.Name = "cboRelative8";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }

        #endregion
    }
}
