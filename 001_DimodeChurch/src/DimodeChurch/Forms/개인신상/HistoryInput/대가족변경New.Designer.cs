namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 대가족변경New
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.txtRrelOrd10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRrelOrd1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk10 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk9 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk8 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtHid10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboRelative10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblRelative10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch10 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch9 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch8 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch5 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch7 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch6 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSearch1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblCore10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCore1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblHid1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRrelOrd10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanelTop3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelTop4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanelTop2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel4 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel5 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel6 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel7 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel8 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel9 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel10 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd1 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA11 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1111 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA11 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd2 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA12 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1112 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA12 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd3 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel46 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA13 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1113 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA13 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd4 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel47 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel48 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel49 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA14 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1114 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA14 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd5 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel51 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel52 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA15 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1115 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA15 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd6 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel53 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel55 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA16 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1116 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA16 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd7 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel56 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel57 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel58 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA17 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1117 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA17 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd8 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel60 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel61 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA18 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1118 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA18 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd9 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel62 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel64 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA19 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1119 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA19 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanelAdd10 = new IxveNix.Win.Controls.DimodePanel();
            this.txtRrelOrd20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel65 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelativeA20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCoreA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHidA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel66 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel67 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkA20 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSearchA1120 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.txtNameA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtidA20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchA20 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel14 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel15 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelAdd11 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel13 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanelTop1 = new IxveNix.Win.Controls.DimodePanel();
            this.lblStatus3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNewName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchOrg = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllSetting = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodePanel12 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel11 = new IxveNix.Win.Controls.DimodePanel();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodePanelTop3.SuspendLayout();
            this.dimodePanelTop4.SuspendLayout();
            this.dimodePanelTop2.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel4.SuspendLayout();
            this.dimodePanel5.SuspendLayout();
            this.dimodePanel6.SuspendLayout();
            this.dimodePanel7.SuspendLayout();
            this.dimodePanel8.SuspendLayout();
            this.dimodePanel9.SuspendLayout();
            this.dimodePanel10.SuspendLayout();
            this.dimodePanelAdd1.SuspendLayout();
            this.dimodePanelAdd2.SuspendLayout();
            this.dimodePanelAdd3.SuspendLayout();
            this.dimodePanelAdd4.SuspendLayout();
            this.dimodePanelAdd5.SuspendLayout();
            this.dimodePanelAdd6.SuspendLayout();
            this.dimodePanelAdd7.SuspendLayout();
            this.dimodePanelAdd8.SuspendLayout();
            this.dimodePanelAdd9.SuspendLayout();
            this.dimodePanelAdd10.SuspendLayout();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanelAdd11.SuspendLayout();
            this.dimodePanelTop1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTableLayoutPanel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(742, 1053);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // txtRrelOrd10
            // 
            this.txtRrelOrd10.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd10.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd10.MaxLength = 20;
            this.txtRrelOrd10.Name = "txtRrelOrd10";
            this.txtRrelOrd10.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd10.TabIndex = 370;
            this.txtRrelOrd10.TabStop = false;
            this.txtRrelOrd10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd10.Visible = false;
            // 
            // txtRrelOrd9
            // 
            this.txtRrelOrd9.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd9.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd9.MaxLength = 20;
            this.txtRrelOrd9.Name = "txtRrelOrd9";
            this.txtRrelOrd9.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd9.TabIndex = 369;
            this.txtRrelOrd9.TabStop = false;
            this.txtRrelOrd9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd9.Visible = false;
            // 
            // txtRrelOrd8
            // 
            this.txtRrelOrd8.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd8.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd8.MaxLength = 20;
            this.txtRrelOrd8.Name = "txtRrelOrd8";
            this.txtRrelOrd8.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd8.TabIndex = 368;
            this.txtRrelOrd8.TabStop = false;
            this.txtRrelOrd8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd8.Visible = false;
            // 
            // txtRrelOrd7
            // 
            this.txtRrelOrd7.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd7.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd7.MaxLength = 20;
            this.txtRrelOrd7.Name = "txtRrelOrd7";
            this.txtRrelOrd7.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd7.TabIndex = 367;
            this.txtRrelOrd7.TabStop = false;
            this.txtRrelOrd7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd7.Visible = false;
            // 
            // txtRrelOrd6
            // 
            this.txtRrelOrd6.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd6.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd6.MaxLength = 20;
            this.txtRrelOrd6.Name = "txtRrelOrd6";
            this.txtRrelOrd6.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd6.TabIndex = 366;
            this.txtRrelOrd6.TabStop = false;
            this.txtRrelOrd6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd6.Visible = false;
            // 
            // txtRrelOrd5
            // 
            this.txtRrelOrd5.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd5.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd5.MaxLength = 20;
            this.txtRrelOrd5.Name = "txtRrelOrd5";
            this.txtRrelOrd5.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd5.TabIndex = 365;
            this.txtRrelOrd5.TabStop = false;
            this.txtRrelOrd5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd5.Visible = false;
            // 
            // txtRrelOrd4
            // 
            this.txtRrelOrd4.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd4.Location = new System.Drawing.Point(664, 8);
            this.txtRrelOrd4.MaxLength = 20;
            this.txtRrelOrd4.Name = "txtRrelOrd4";
            this.txtRrelOrd4.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd4.TabIndex = 364;
            this.txtRrelOrd4.TabStop = false;
            this.txtRrelOrd4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd4.Visible = false;
            // 
            // txtRrelOrd3
            // 
            this.txtRrelOrd3.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd3.Location = new System.Drawing.Point(664, 8);
            this.txtRrelOrd3.MaxLength = 20;
            this.txtRrelOrd3.Name = "txtRrelOrd3";
            this.txtRrelOrd3.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd3.TabIndex = 363;
            this.txtRrelOrd3.TabStop = false;
            this.txtRrelOrd3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd3.Visible = false;
            // 
            // txtRrelOrd2
            // 
            this.txtRrelOrd2.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd2.Location = new System.Drawing.Point(664, 7);
            this.txtRrelOrd2.MaxLength = 20;
            this.txtRrelOrd2.Name = "txtRrelOrd2";
            this.txtRrelOrd2.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd2.TabIndex = 362;
            this.txtRrelOrd2.TabStop = false;
            this.txtRrelOrd2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd2.Visible = false;
            // 
            // txtRrelOrd1
            // 
            this.txtRrelOrd1.BackColor = System.Drawing.SystemColors.Window;
            this.txtRrelOrd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRrelOrd1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRrelOrd1.Location = new System.Drawing.Point(664, 2);
            this.txtRrelOrd1.MaxLength = 20;
            this.txtRrelOrd1.Name = "txtRrelOrd1";
            this.txtRrelOrd1.Size = new System.Drawing.Size(58, 21);
            this.txtRrelOrd1.TabIndex = 361;
            this.txtRrelOrd1.TabStop = false;
            this.txtRrelOrd1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GENERAL;
            this.txtRrelOrd1.Visible = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(3, 6);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 0;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.BackColor = System.Drawing.Color.Transparent;
            this.chk10.CheckedByStar = "";
            this.chk10.CheckedByYN = "N";
            this.chk10.Location = new System.Drawing.Point(289, 10);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(15, 14);
            this.chk10.TabIndex = 358;
            this.chk10.UseVisualStyleBackColor = true;
            this.chk10.Visible = false;
            this.chk10.CheckedChanged += new System.EventHandler(this.chk10_CheckedChanged);
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.BackColor = System.Drawing.Color.Transparent;
            this.chk9.CheckedByStar = "";
            this.chk9.CheckedByYN = "N";
            this.chk9.Location = new System.Drawing.Point(289, 10);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(15, 14);
            this.chk9.TabIndex = 357;
            this.chk9.UseVisualStyleBackColor = true;
            this.chk9.Visible = false;
            this.chk9.CheckedChanged += new System.EventHandler(this.chk9_CheckedChanged);
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.BackColor = System.Drawing.Color.Transparent;
            this.chk8.CheckedByStar = "";
            this.chk8.CheckedByYN = "N";
            this.chk8.Location = new System.Drawing.Point(289, 10);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(15, 14);
            this.chk8.TabIndex = 356;
            this.chk8.UseVisualStyleBackColor = true;
            this.chk8.Visible = false;
            this.chk8.CheckedChanged += new System.EventHandler(this.chk8_CheckedChanged);
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.BackColor = System.Drawing.Color.Transparent;
            this.chk7.CheckedByStar = "";
            this.chk7.CheckedByYN = "N";
            this.chk7.Location = new System.Drawing.Point(289, 10);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(15, 14);
            this.chk7.TabIndex = 355;
            this.chk7.UseVisualStyleBackColor = true;
            this.chk7.Visible = false;
            this.chk7.CheckedChanged += new System.EventHandler(this.chk7_CheckedChanged);
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.BackColor = System.Drawing.Color.Transparent;
            this.chk6.CheckedByStar = "";
            this.chk6.CheckedByYN = "N";
            this.chk6.Location = new System.Drawing.Point(289, 10);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(15, 14);
            this.chk6.TabIndex = 354;
            this.chk6.UseVisualStyleBackColor = true;
            this.chk6.Visible = false;
            this.chk6.CheckedChanged += new System.EventHandler(this.chk6_CheckedChanged);
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.BackColor = System.Drawing.Color.Transparent;
            this.chk5.CheckedByStar = "";
            this.chk5.CheckedByYN = "N";
            this.chk5.Location = new System.Drawing.Point(289, 10);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(15, 14);
            this.chk5.TabIndex = 353;
            this.chk5.UseVisualStyleBackColor = true;
            this.chk5.Visible = false;
            this.chk5.CheckedChanged += new System.EventHandler(this.chk5_CheckedChanged);
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.BackColor = System.Drawing.Color.Transparent;
            this.chk4.CheckedByStar = "";
            this.chk4.CheckedByYN = "N";
            this.chk4.Location = new System.Drawing.Point(289, 11);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(15, 14);
            this.chk4.TabIndex = 352;
            this.chk4.UseVisualStyleBackColor = true;
            this.chk4.Visible = false;
            this.chk4.CheckedChanged += new System.EventHandler(this.chk4_CheckedChanged);
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.BackColor = System.Drawing.Color.Transparent;
            this.chk3.CheckedByStar = "";
            this.chk3.CheckedByYN = "N";
            this.chk3.Location = new System.Drawing.Point(289, 11);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(15, 14);
            this.chk3.TabIndex = 351;
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.Visible = false;
            this.chk3.CheckedChanged += new System.EventHandler(this.chk3_CheckedChanged);
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.BackColor = System.Drawing.Color.Transparent;
            this.chk2.CheckedByStar = "";
            this.chk2.CheckedByYN = "N";
            this.chk2.Location = new System.Drawing.Point(289, 10);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(15, 14);
            this.chk2.TabIndex = 11;
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.Visible = false;
            this.chk2.CheckedChanged += new System.EventHandler(this.chk2_CheckedChanged);
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.BackColor = System.Drawing.Color.Transparent;
            this.chk1.CheckedByStar = "";
            this.chk1.CheckedByYN = "N";
            this.chk1.Location = new System.Drawing.Point(289, 5);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(15, 14);
            this.chk1.TabIndex = 6;
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.Visible = false;
            this.chk1.CheckedChanged += new System.EventHandler(this.chk1_CheckedChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(306, 3);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(278, 22);
            this.dimodeLabel1.TabIndex = 344;
            this.dimodeLabel1.Text = "변경 후";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(38, 3);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(209, 22);
            this.dimodeLabel4.TabIndex = 285;
            this.dimodeLabel4.Text = "변경 전";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // lblid10
            // 
            this.lblid10.BackColor = System.Drawing.Color.Transparent;
            this.lblid10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid10.Location = new System.Drawing.Point(726, 363);
            this.lblid10.Name = "lblid10";
            this.lblid10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid10.Size = new System.Drawing.Size(60, 12);
            this.lblid10.TabIndex = 343;
            this.lblid10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid10.UseCustomBorder = false;
            this.lblid10.Visible = false;
            // 
            // lblid9
            // 
            this.lblid9.BackColor = System.Drawing.Color.Transparent;
            this.lblid9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid9.Location = new System.Drawing.Point(726, 354);
            this.lblid9.Name = "lblid9";
            this.lblid9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid9.Size = new System.Drawing.Size(60, 12);
            this.lblid9.TabIndex = 342;
            this.lblid9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid9.UseCustomBorder = false;
            this.lblid9.Visible = false;
            // 
            // lblid8
            // 
            this.lblid8.BackColor = System.Drawing.Color.Transparent;
            this.lblid8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid8.Location = new System.Drawing.Point(726, 338);
            this.lblid8.Name = "lblid8";
            this.lblid8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid8.Size = new System.Drawing.Size(60, 12);
            this.lblid8.TabIndex = 341;
            this.lblid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid8.UseCustomBorder = false;
            this.lblid8.Visible = false;
            // 
            // lblid7
            // 
            this.lblid7.BackColor = System.Drawing.Color.Transparent;
            this.lblid7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid7.Location = new System.Drawing.Point(726, 324);
            this.lblid7.Name = "lblid7";
            this.lblid7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid7.Size = new System.Drawing.Size(60, 12);
            this.lblid7.TabIndex = 340;
            this.lblid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid7.UseCustomBorder = false;
            this.lblid7.Visible = false;
            // 
            // lblid6
            // 
            this.lblid6.BackColor = System.Drawing.Color.Transparent;
            this.lblid6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid6.Location = new System.Drawing.Point(726, 314);
            this.lblid6.Name = "lblid6";
            this.lblid6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid6.Size = new System.Drawing.Size(60, 10);
            this.lblid6.TabIndex = 339;
            this.lblid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid6.UseCustomBorder = false;
            this.lblid6.Visible = false;
            // 
            // lblid5
            // 
            this.lblid5.BackColor = System.Drawing.Color.Transparent;
            this.lblid5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid5.Location = new System.Drawing.Point(726, 302);
            this.lblid5.Name = "lblid5";
            this.lblid5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid5.Size = new System.Drawing.Size(60, 12);
            this.lblid5.TabIndex = 338;
            this.lblid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid5.UseCustomBorder = false;
            this.lblid5.Visible = false;
            // 
            // lblid4
            // 
            this.lblid4.BackColor = System.Drawing.Color.Transparent;
            this.lblid4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid4.Location = new System.Drawing.Point(726, 282);
            this.lblid4.Name = "lblid4";
            this.lblid4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid4.Size = new System.Drawing.Size(60, 12);
            this.lblid4.TabIndex = 337;
            this.lblid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid4.UseCustomBorder = false;
            this.lblid4.Visible = false;
            // 
            // lblid3
            // 
            this.lblid3.BackColor = System.Drawing.Color.Transparent;
            this.lblid3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid3.Location = new System.Drawing.Point(726, 270);
            this.lblid3.Name = "lblid3";
            this.lblid3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid3.Size = new System.Drawing.Size(60, 12);
            this.lblid3.TabIndex = 336;
            this.lblid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid3.UseCustomBorder = false;
            this.lblid3.Visible = false;
            // 
            // lblid2
            // 
            this.lblid2.BackColor = System.Drawing.Color.Transparent;
            this.lblid2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblid2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
