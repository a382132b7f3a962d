/*
 * Sets up the settings form for what the Korean names call smart-directory permissions when it
 * loads. The fields hold the controls spread over several tab pages, plus a video-guide form and
 * an untyped list shared by the class. On Load, the form first shows or locks controls depending
 * on whether the login ID is "superuser". It then fills data, the menu grid, the filter combo
 * boxes and the notice grid, in that fixed order. The combo-box setup preselects sort orders and
 * checks default states, divisions and titles by matching words in each item's display text.
 */
using System;
using System.Windows.Forms;

using IxveNix.Win.Structs;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System.Collections;

using ThoughtWorks.QRCode.Codec;

using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.설정
{
	public partial class 스마트요람권한설정 : DimodeBaseSDI
	{
		private DimodeTabControl dimodeTabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private DimodeLabel dimodeLabel19;
		private WebBrowser webBrowser1;
		private DimodeTextBox txtTState3Name4_Y;
		private DimodeTextBox txtTState3Name3_Y;
		private DimodeTextBox txtTState3Name2_Y;
		private DimodeTextBox txtTState3Name1_Y;
		private DimodeTextBox txtTState3Name_Y;
		private DimodeLabel dimodeLabel78;
		private DimodeLabel dimodeLabel69;
		private DimodeTextBox txtTNewFamilyName_Y;
		private DimodeTextBox txtTAdultName4_Y;
		private DimodeTextBox txtTAdultName3_Y;
		private DimodeTextBox txtTAdultName2_Y;
		private DimodeTextBox txtTAdultName1_Y;
		private DimodeTextBox txtTAdultName_Y;
		private DimodeTextBox txtTStateName4_Y;
		private DimodeTextBox txtTStateName3_Y;
		private DimodeTextBox txtTStateName2_Y;
		private DimodeTextBox txtTStateName1_Y;
		private DimodeTextBox txtTStateName_Y;
		private DimodeLabel dimodeLabel60;
		private DimodeLabel dimodeLabel65;
		private DimodeLabel dimodeLabel66;
		private DimodeDataGridView grdCVName_Y;
		private DimodeLabel dimodeLabel1;
		private TabPage tabPage5;
		private DimodeTextBox txtEnv1;
		private TabPage tabPage4;
		private DimodeGroupBox gbxYoramMenu;
		private DimodeCheckBox chkYM_Use;
		private DimodeTextBox txtYM_name;
		private DimodeLabel dimodeLabel6;
		private DimodeTextBox txtYM_POS;
		private DimodeLabel dimodeLabel5;
		private DimodeTextBox txtYM_ORD;
		private DimodeCheckBox chkYM_CONUSE;
		private DimodeTextBox txtYM_YORAMWHERE2;
		private DimodeTextBox txtYM_YORAMWHERE;
		private DimodeDataGridView grdYoramMenu;
		private DimodeLabel dimodeLabel2;
		private DimodeLabel dimodeLabel3;
		private DimodeLabel dimodeLabel4;
		private DimodeLabel lblYoramMenu_u;
		private DimodeTextBox txtYM_URL;
		private DimodeLabel dimodeLabel7;
		private DimodeGroupBox gbxYoramDef_PicViews;
		private DimodeRadioButton rblPicView_Selected;
		private DimodeRadioButton rblPicView_All;
		private DimodeCheckBox chkSchoolcheck;
		private DimodeTextBox txtSchoolwhere;
		private DimodeCheckBox chkYouthcheck;
		private DimodeTextBox txtYouthwhere;
		private DimodeCheckBox chkAdultcheck;
		private DimodeTextBox txtAdultwhere;
		private DimodeGroupBox gbxHomePage;
		private DimodeCheckBox chkHOMEVIEW;
		private DimodeGroupBox gbxVIEWP;
		private DimodeCheckBox chkVIEWP6;
		private DimodeCheckBox chkVIEWP11;
		private DimodeCheckBox chkVIEWP10;
		private DimodeCheckBox chkVIEWP8;
		private DimodeCheckBox chkVIEWP9;
		private DimodeCheckBox chkVIEWP7;
		private DimodeCheckBox chkVIEWP5;
		private DimodeCheckBox chkVIEWP3;
		private DimodeCheckBox chkVIEWP4;
		private DimodeCheckBox chkVIEWP2;
		private DimodeCheckBox chkVIEWP1;
		private DimodeGroupBox dimodeGroupBox3;
		private DimodeCheckedComboBox cboSex;
		private DimodeLabel dimodeLabel8;
		private DimodeLabel dimodeLabel10;
		private DimodeComboBox cboOrder2;
		private DimodeCheckedComboBox cboCvname1;
		private DimodeComboBox cboOrder3;
		private DimodeComboBox cboOrder1;
		private DimodeDataGridView grdData;
		private DimodeCheckedComboBox cboCvname;
		private DimodeButton btnFillORD;
		private DimodeCheckedComboBox cboState1;
		private DimodeCheckedComboBox cboState;
		private DimodeLabel dimodeLabel9;
		private DimodeLabel lblState;
		private DimodeGroupBox dimodeGroupBox2;
		private Panel panel5;
		private DimodeRadioButton rdoSORTFORM6_CV;
		private DimodeRadioButton rdoSORTFORM6_C;
		private DimodeRadioButton rdoSORTFORM6_N;
		private DimodeLabel dimodeLabel11;
		private Panel panel7;
		private DimodeRadioButton rdoSORTFORM7_CV;
		private DimodeRadioButton rdoSORTFORM7_C;
		private DimodeRadioButton rdoSORTFORM7_N;
		private DimodeLabel dimodeLabel13;
		private Panel panel9;
		private DimodeRadioButton rdoSORTFORM5_S;
		private DimodeRadioButton rdoSORTFORM5_N;
		private DimodeLabel dimodeLabel81;
		private Panel panel1;
		private DimodeRadioButton rdoSORTFORM1_CV;
		private DimodeRadioButton rdoSORTFORM1_C;
		private DimodeRadioButton rdoSORTFORM1_N;
		private DimodeLabel dimodeLabel70;
		private Panel panel4;
		private DimodeRadioButton rdoSORTFORM3_CV;
		private DimodeRadioButton rdoSORTFORM3_C;
		private DimodeRadioButton rdoSORTFORM3_N;
		private DimodeLabel dimodeLabel76;
		private Panel panel2;
		private DimodeRadioButton rdoSORTFORM2_CV;
		private DimodeRadioButton rdoSORTFORM2_C;
		private DimodeRadioButton rdoSORTFORM2_N;
		private DimodeLabel dimodeLabel71;
		private Panel panel3;
		private DimodeRadioButton rdoSORTFORM4_CV;
		private DimodeRadioButton rdoSORTFORM4_C;
		private DimodeRadioButton rdoSORTFORM4_N;
		private DimodeLabel dimodeLabel75;
		private DimodeLabel dimodeLabel12;
		private DimodeTextBox txtNotice_Title;
		private DimodeLabel dimodeLabel14;
		private DimodeDataGridView grdNotice;
		private DimodeTextBox txtNotice_Content;
		private DimodeCheckBox chkVIEWP12;
		private DimodeButton dimodeButton1;
		private Panel panel6;
		private DimodeRadioButton rdoSORTFORM8_S;
		private DimodeRadioButton rdoSORTFORM8_N;
		private DimodeLabel dimodeLabel15;
		private DimodeRadioButton rdoSORTFORM2_CA;
		private DimodeTabControl tabJD_VD;
		private TabPage tabPage6;
		private TabPage tabPage7;
		private DimodeDataGridView grdJDNAME_Y;
		private DimodeCheckBox chkRVNAMECHK_Y;
		private DimodeCheckBox chkCVNAMECHK_Y;
		private DimodeCheckBox chkVIEWP13;
		private DimodeCheckBox chkVIEWP14;
		private DimodeLabel lblDsCVNAME;
		private DimodeRadioButton rdoCVNAMEVIEW_CVNAME1;
		private DimodeRadioButton rdoCVNAMEVIEW_CVNAME;
		private DimodeGroupBox gbxYoramDef_AllWhere;
		private DimodeLabel dimodeLabel16;
		private DimodeTextBox txtALLWHERE;
		private DimodeGroupBox gbxYoramDef_ETC;
		private DimodeCheckBox chkPARTNERVIEW1;
		private DimodeCheckBox chkCoreChk_Y;
		private DimodeCheckBox chkVIEWP19;
		private DimodeCheckBox chkVIEWP18;
		private DimodeCheckBox chkVIEWP17;
		private DimodeCheckBox chkVIEWP16;
		private DimodeCheckBox chkVIEWP15;
		private TabPage tabPage8;
		private DimodeTextBox txtEnv2;
		private WebBrowser webBrowser2;
		private DimodeLabel dimodeLabel17;
		private DimodeRadioButton rdoSORTFORM3_CA;
		private DimodeRadioButton rdoSORTFORM4_CA;
		private DimodeRadioButton rdoSORTFORM6_CA;
		private DimodeRadioButton rdoSORTFORM7_CA;
		private DimodeFlatButton btnClose;
		private DimodeFlatButton btnSave;
		private DimodeFlatButton btnPageRefresh;
		private DimodeFlatButton btnNOTICE_Delete;
		private DimodeFlatButton btnNOTICE_Modify;
		private DimodeFlatButton btnNOTICE_Apply;
		private DimodeFlatButton btnYM_Modify;
		private DimodeFlatButton dimodeButton2;
		private DimodeFlatButton btnCVSave;
		private DimodeFlatButton btnCVSearch;
		private DimodeFlatButton btnJubo;
		private DimodeFlatButton btnYM_NEW;
		private DimodeFlatButton btnYM_Delete;
		private DimodeLabel lblYou;
		private DimodeCheckBox chkVIEWP20;
		private DimodeCheckBox chkVIEWP21;

		/// <summary>
		/// Created together with this form, so each settings form owns exactly one guide-form
		/// instance from construction onward, whether or not it is ever shown.
		/// </summary>
		DimodeChurch.Forms.공통.유튜브동영상안내_스마트요람 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_스마트요람();
		/// <summary>
		/// ArrayList is untyped, so anything added here comes back as object and must be cast by
		/// whichever method reads it.
		/// </summary>
		ArrayList whereCond = new ArrayList();

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent runs here, before the Load event, so every control field is in place
		/// before the Load handler starts setting visibility, lists and checks.
		/// </summary>
		public 스마트요람권한설정()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The calls run in this order. Visibility and enabled state come first, before any list or
    /// grid is filled. The combo boxes are filled and preselected before the notice grid.
    /// </summary>
    private void 스마트요람권한설정_Load(object sender, EventArgs e)
    {
		SuperuserFuntion();
		FillData();
		FillYoramMenu();

		FillCombobox();

        FillGrid_Notice();
    }

	private void SuperuserFuntion()
	{
		// Lower-casing the ID makes the test case-insensitive: "SuperUser" and "SUPERUSER" both
		// count as the superuser account, but an ID with extra spaces such as "superuser " does
		// not.
		if (Constants.Login.USERID.ToString().ToLower().Equals("superuser"))
		{
			lblYoramMenu_u.Visible = true;
			txtEnv1.Visible = true;
			txtEnv2.Visible = true;

			// BringToFront raises the two environment text boxes in the z-order so that
			// overlapping controls on the same page do not cover them.
			txtEnv1.BringToFront();
			txtEnv2.BringToFront();

			// Only the superuser can change the picture-view option group and the directory menu
			// grid; both are disabled in the else branch.
			gbxYoramDef_PicViews.Enabled = true;
			grdYoramMenu.Enabled = true;
		}
		else
		{
			// Other users still see the picture-view group and the menu grid, but disabled. The
			// two environment boxes are hidden outright. lblYoramMenu_u is not set in this branch,
			// so it keeps whatever visibility it already has.
			gbxYoramDef_PicViews.Enabled = false;
			grdYoramMenu.Enabled = false;

			txtEnv1.Visible = false;
			txtEnv2.Visible = false;
		}
	}
	/// <summary>
	/// Loads each filter combo box and sets its default selection or checks. This must run after
	/// InitializeComponent because the boxes are passed by ref and modified in place.
	/// </summary>
	private void FillCombobox()
	{
		// All three sort-order boxes get the same list, so they offer identical choices and start
		// on the same default.
		DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder1);
		DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder2);
		DimodeUtils.PTable.FillDefaultOrderLIst(ref cboOrder3);
		DimodeUtils.DefineLists.FillDefineItemLv1List(ref cboSex, TblNm.SEX);

		// The selection uses a newly created pair with key "CV". ComboBox finds the selected item
		// through Equals, so this picks an existing entry only if the pair type compares by
		// content; otherwise the selection falls back to whatever the combo box does with an item
		// it does not contain.
		cboOrder1.SelectedItem = new DictionaryEntryPair("CV", "직분순서");
		cboOrder2.SelectedItem = new DictionaryEntryPair("CV", "직분순서");
		cboOrder3.SelectedItem = new DictionaryEntryPair("CV", "직분순서");

		DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboState, TblNm.STATE);
		// Matching uses Contains on the display text, not equality. Any state whose name includes
		// 교인, 성도 or 새가족 anywhere is checked, so "새가족반" would be checked as well as "새가족". Items
		// with none of these words keep their current state.
		for (int i = 0; i < cboState.Items.Count; i++)
		{
			if ((cboState.Items[i] as DictionaryEntryPair).Value.ToString().Contains("교인") ||
				(cboState.Items[i] as DictionaryEntryPair).Value.ToString().Contains("성도") ||
				(cboState.Items[i] as DictionaryEntryPair).Value.ToString().Contains("새가족"))
				cboState.SetItemChecked(i, true);
		}

		// The second state box is filled by a different routine. Its defaults are the items whose
		// text contains 장년, 청년 or 교회학교, matched by substring in the same way.
		DimodeUtils.DefineLists.FillState1New(ref cboState1, TblNm.STATE);
		for (int i = 0; i < cboState1.Items.Count; i++)
		{
			if ((cboState1.Items[i] as DictionaryEntryPair).Value.ToString().Contains("장년") ||
				(cboState1.Items[i] as DictionaryEntryPair).Value.ToString().Contains("청년") ||
				(cboState1.Items[i] as DictionaryEntryPair).Value.ToString().Contains("교회학교"))
				cboState1.SetItemChecked(i, true);
		}

		// The title list comes from the VD table. Every title containing 목사 is checked, so "목사",
		// "부목사" and "원로목사" would all start selected. No item is explicitly unchecked here; items
		// without the word keep whatever check state the fill left them in.
		DimodeUtils.DefineLists.FillDefineItemLv1ListType1(ref cboCvname, TblNm.VD);
		for (int i = 0; i < cboCvname.Items.Count; i++)
		{
			if ((cboCvname.Items[i] as DictionaryEntryPair).Value.ToString().Contains("목사"))
				cboCvname.SetItemChecked(i, true);
		}
	}
  }
}
