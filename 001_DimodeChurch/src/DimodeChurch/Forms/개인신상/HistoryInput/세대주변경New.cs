/*
 * Builds a form, derived from DimodeBaseSDI, whose body is a large set of control fields laid out
 * as numbered rows: ten rows numbered 1 to 10, ten more rows numbered A11 to A20, plus single
 * controls such as txtNewid, txtNewName, chkAll, btnAllSetting and btnSave. The constructor runs
 * InitializeComponent, then GetPermCode, and only then gathers the A11 to A20 controls into eight
 * parallel arrays. In those arrays one index means one row in every array, so later code can walk
 * the rows in a loop instead of naming each control. The rows numbered 1 to 10 are not put into
 * any array here and are reached only through their own fields.
 */
using System.Windows.Forms;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Common;
using DimodeChurch;
using DimodeChurch.Forms;
using DimodeChurch.Forms.공통;
using DimodeChurch.Properties;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public partial class 세대주변경New : DimodeBaseSDI
	{
		#region  Controls

		/// <summary>
		/// Rows 1 to 10 each use one control of every kind declared from here through the lblHid
		/// and lblCore labels, all sharing the row's number suffix. That gives a full set of ten
		/// for lblRight, lblEtc, lblLeftRight, txtHid, txtCore, cboRelative, lblRelative, lblName,
		/// lblid, chk, btnSearch, lblHid and lblCore, although the declaration order varies from
		/// group to group.
		/// </summary>
		private DimodeLabel lblRight10;
		private DimodeLabel lblRight9;
		private DimodeLabel lblRight8;
		private DimodeLabel lblRight7;
		private DimodeLabel lblRight6;
		private DimodeLabel lblRight5;
		private DimodeLabel lblRight4;
		private DimodeLabel lblRight3;
		private DimodeLabel lblRight2;
		private DimodeLabel lblRight1;
		private DimodeLabel lblEtc10;
		private DimodeLabel lblEtc9;
		private DimodeLabel lblEtc8;
		private DimodeLabel lblEtc7;
		private DimodeLabel lblEtc6;
		private DimodeLabel lblEtc5;
		private DimodeLabel lblEtc4;
		private DimodeLabel lblEtc3;
		private DimodeLabel lblEtc2;
		private DimodeLabel lblEtc1;
		private DimodeLabel lblLeftRight10;
		private DimodeLabel lblLeftRight9;
		private DimodeLabel lblLeftRight8;
		private DimodeLabel lblLeftRight7;
		private DimodeLabel lblLeftRight6;
		private DimodeLabel lblLeftRight5;
		private DimodeLabel lblLeftRight4;
		private DimodeLabel lblLeftRight3;
		private DimodeLabel lblLeftRight2;
		private DimodeTextBox txtHid10;
		private DimodeTextBox txtCore10;
		private DimodeTextBox txtHid9;
		private DimodeTextBox txtCore9;
		private DimodeTextBox txtHid8;
		private DimodeTextBox txtCore8;
		private DimodeTextBox txtHid7;
		private DimodeTextBox txtCore7;
		private DimodeTextBox txtHid6;
		private DimodeTextBox txtCore6;
		private DimodeTextBox txtHid5;
		private DimodeTextBox txtCore5;
		private DimodeTextBox txtHid4;
		private DimodeTextBox txtCore4;
		private DimodeTextBox txtHid3;
		private DimodeTextBox txtCore3;
		private DimodeTextBox txtHid2;
		private DimodeTextBox txtCore2;
		private DimodeTextBox txtHid1;
		private DimodeTextBox txtCore1;
		private DimodeComboBox cboRelative10;
		private DimodeComboBox cboRelative9;
		private DimodeComboBox cboRelative8;
		private DimodeComboBox cboRelative7;
		private DimodeComboBox cboRelative6;
		private DimodeComboBox cboRelative5;
		private DimodeComboBox cboRelative4;
		private DimodeComboBox cboRelative3;
		private DimodeComboBox cboRelative2;
		private DimodeComboBox cboRelative1;
		private DimodeLabel lblRelative10;
		private DimodeLabel lblRelative9;
		private DimodeLabel lblRelative8;
		private DimodeLabel lblRelative7;
		private DimodeLabel lblRelative6;
		private DimodeLabel lblRelative5;
		private DimodeLabel lblRelative4;
		private DimodeLabel lblRelative3;
		private DimodeLabel lblRelative2;
		private DimodeLabel lblLeftRight1;
		private DimodeLabel lblRelative1;
		private DimodeLabel lblName10;
		private DimodeLabel lblName9;
		private DimodeLabel lblName8;
		private DimodeLabel lblName7;
		private DimodeLabel lblName6;
		private DimodeLabel lblName5;
		private DimodeLabel lblName4;
		private DimodeLabel lblName3;
		private DimodeLabel lblName2;
		private DimodeLabel lblName1;
		private DimodeLabel dimodeLabel2;
		/// <summary>
		/// For rows 1 to 10 the id and name slots are labels, while rows A11 to A20 use text boxes
		/// (txtidA, txtNameA) for the same slots.
		/// </summary>
		private DimodeLabel lblid10;
		private DimodeLabel lblid9;
		private DimodeLabel lblid8;
		private DimodeLabel lblid7;
		private DimodeLabel lblid6;
		private DimodeLabel lblid5;
		private DimodeLabel lblid4;
		private DimodeLabel lblid3;
		private DimodeLabel lblid2;
		private DimodeLabel lblid1;
		private DimodeLabel dimodeLabel4;
		private DimodeLabel dimodeLabel1;
		/// <summary>
		/// txtNewid and txtNewName stand apart from both row sets and carry no row number.
		/// </summary>
		private DimodeTextBox txtNewid;
		private DimodeTextBox txtNewName;
		private DimodeLabel dimodeLabel17;
		private DimodeCheckBox chk10;
		private DimodeCheckBox chk9;
		private DimodeCheckBox chk8;
		private DimodeCheckBox chk7;
		private DimodeCheckBox chk6;
		private DimodeCheckBox chk5;
		private DimodeCheckBox chk4;
		private DimodeCheckBox chk3;
		private DimodeCheckBox chk2;
		private DimodeCheckBox chk1;
		/// <summary>
		/// chkAll has no row number, unlike chk1 to chk10 and chkA11 to chkA20.
		/// </summary>
		private DimodeCheckBox chkAll;
		private DimodeFlatButton btnSearchOrg;
		private DimodeFlatButton btnAllSetting;
		private DimodeFlatButton btnSearch10;
		private DimodeFlatButton btnSearch9;
		private DimodeFlatButton btnSearch8;
		private DimodeFlatButton btnSearch2;
		private DimodeFlatButton btnSearch3;
		private DimodeFlatButton btnSearch4;
		private DimodeFlatButton btnSearch5;
		private DimodeFlatButton btnSearch7;
		private DimodeFlatButton btnSearch6;
		private DimodeFlatButton btnSearch1;
		private DimodeLabel lblHid1;
		private DimodeLabel lblCore1;
		private DimodeLabel lblCore2;
		private DimodeLabel lblHid2;
		private DimodeLabel lblCore10;
		private DimodeLabel lblHid10;
		private DimodeLabel lblCore9;
		private DimodeLabel lblHid9;
		private DimodeLabel lblCore8;
		private DimodeLabel lblHid8;
		private DimodeLabel lblCore7;
		private DimodeLabel lblHid7;
		private DimodeLabel lblCore6;
		private DimodeLabel lblHid6;
		private DimodeLabel lblCore5;
		private DimodeLabel lblHid5;
		private DimodeLabel lblCore4;
		private DimodeLabel lblHid4;
		private DimodeLabel lblCore3;
		private DimodeLabel lblHid3;
		private DimodeLabel dimodeLabel6;
		/// <summary>
		/// The table layout and the numbered and Top panels are containers. Their nesting and
		/// placement are set in InitializeComponent, not in this class.
		/// </summary>
		private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
		private DimodePanel dimodePanelTop1;
		private DimodePanel dimodePanel2;
		private DimodePanel dimodePanel1;
		private DimodePanel dimodePanelTop2;
		private DimodePanel dimodePanel3;
		private DimodePanel dimodePanel4;
		private DimodePanel dimodePanel7;
		private DimodePanel dimodePanel6;
		private DimodePanel dimodePanel5;
		private DimodePanel dimodePanel10;
		private DimodePanel dimodePanel9;
		private DimodePanel dimodePanel8;
		private DimodePanel dimodePanelTop3;
		private DimodeFlatButton btnSave;
		private DimodePanel dimodePanelTop4;
		private DimodeLabel dimodeLabel3;
		/// <summary>
		/// dimodePanelAdd1 to dimodePanelAdd10 make ten panels, the same count as the A11 to A20
		/// rows.
		/// </summary>
		private DimodePanel dimodePanelAdd1;
		private DimodePanel dimodePanelAdd2;
		private DimodePanel dimodePanelAdd3;
		private DimodePanel dimodePanelAdd10;
		private DimodePanel dimodePanelAdd9;
		private DimodePanel dimodePanelAdd8;
		private DimodePanel dimodePanelAdd7;
		private DimodePanel dimodePanelAdd6;
		private DimodePanel dimodePanelAdd5;
		private DimodePanel dimodePanelAdd4;
		/// <summary>
		/// Each A row uses eleven fields with the same suffix: txtName, txtid, btnSearch,
		/// cboRelative, txtCore, txtHid, chk and a second search button whose name repeats "11"
		/// before the row number. Its three labels are numbered dimodeLabel fields instead.
		/// </summary>
		private DimodeTextBox txtNameA11;
		private DimodeTextBox txtidA11;
		private DimodeFlatButton btnSearchA11;
		private DimodeLabel dimodeLabel5;
		private DimodeComboBox cboRelativeA11;
		private DimodeTextBox txtCoreA11;
		private DimodeTextBox txtHidA11;
		private DimodeLabel dimodeLabel7;
		private DimodeLabel dimodeLabel8;
		private DimodeCheckBox chkA11;
		/// <summary>
		/// The second search button of each row is named btnSearchA11 followed by the row number,
		/// so row A11 gets btnSearchA1111 and row A17 gets btnSearchA1117. These buttons go into
		/// btnSearchBArray, not btnSearchAArray.
		/// </summary>
		private DimodeFlatButton btnSearchA1111;
		private DimodeLabel dimodeLabel25;
		private DimodeComboBox cboRelativeA17;
		private DimodeTextBox txtCoreA17;
		private DimodeTextBox txtHidA17;
		private DimodeLabel dimodeLabel26;
		private DimodeLabel dimodeLabel27;
		private DimodeCheckBox chkA17;
		private DimodeFlatButton btnSearchA1117;
		private DimodeTextBox txtNameA17;
		private DimodeTextBox txtidA17;
		private DimodeFlatButton btnSearchA17;
		private DimodeLabel dimodeLabel22;
		private DimodeComboBox cboRelativeA16;
		private DimodeTextBox txtCoreA16;
		private DimodeTextBox txtHidA16;
		private DimodeLabel dimodeLabel23;
		private DimodeLabel dimodeLabel24;
		private DimodeCheckBox chkA16;
		private DimodeFlatButton btnSearchA1116;
		private DimodeTextBox txtNameA16;
		private DimodeTextBox txtidA16;
		private DimodeFlatButton btnSearchA16;
		private DimodeLabel dimodeLabel19;
		private DimodeComboBox cboRelativeA15;
		private DimodeTextBox txtCoreA15;
		private DimodeTextBox txtHidA15;
		private DimodeLabel dimodeLabel20;
		private DimodeLabel dimodeLabel21;
		private DimodeCheckBox chkA15;
		private DimodeFlatButton btnSearchA1115;
		private DimodeTextBox txtNameA15;
		private DimodeTextBox txtidA15;
		private DimodeFlatButton btnSearchA15;
		private DimodeLabel dimodeLabel15;
		private DimodeComboBox cboRelativeA14;
		private DimodeTextBox txtCoreA14;
		private DimodeTextBox txtHidA14;
		private DimodeLabel dimodeLabel16;
		private DimodeLabel dimodeLabel18;
		private DimodeCheckBox chkA14;
		private DimodeFlatButton btnSearchA1114;
		private DimodeTextBox txtNameA14;
		private DimodeTextBox txtidA14;
		private DimodeFlatButton btnSearchA14;
		private DimodeLabel dimodeLabel12;
		private DimodeComboBox cboRelativeA13;
		private DimodeTextBox txtCoreA13;
		private DimodeTextBox txtHidA13;
		private DimodeLabel dimodeLabel13;
		private DimodeLabel dimodeLabel14;
		private DimodeCheckBox chkA13;
		private DimodeFlatButton btnSearchA1113;
		private DimodeTextBox txtNameA13;
		private DimodeTextBox txtidA13;
		private DimodeFlatButton btnSearchA13;
		private DimodeLabel dimodeLabel9;
		private DimodeComboBox cboRelativeA12;
		private DimodeTextBox txtCoreA12;
		private DimodeTextBox txtHidA12;
		private DimodeLabel dimodeLabel10;
		private DimodeLabel dimodeLabel11;
		private DimodeCheckBox chkA12;
		private DimodeFlatButton btnSearchA1112;
		private DimodeTextBox txtNameA12;
		private DimodeTextBox txtidA12;
		private DimodeFlatButton btnSearchA12;
		private DimodeLabel dimodeLabel28;
		private DimodeComboBox cboRelativeA18;
		private DimodeTextBox txtCoreA18;
		private DimodeTextBox txtHidA18;
		private DimodeLabel dimodeLabel29;
		private DimodeLabel dimodeLabel30;
		private DimodeCheckBox chkA18;
		private DimodeFlatButton btnSearchA1118;
		private DimodeTextBox txtNameA18;
		private DimodeTextBox txtidA18;
		private DimodeFlatButton btnSearchA18;
		private DimodeLabel dimodeLabel31;
		private DimodeComboBox cboRelativeA19;
		private DimodeTextBox txtCoreA19;
		private DimodeTextBox txtHidA19;
		private DimodeLabel dimodeLabel32;
		private DimodeLabel dimodeLabel33;
		private DimodeCheckBox chkA19;
		private DimodeFlatButton btnSearchA1119;
		private DimodeTextBox txtNameA19;
		private DimodeTextBox txtidA19;
		private DimodeFlatButton btnSearchA19;
		private DimodeLabel dimodeLabel34;
		private DimodeComboBox cboRelativeA20;
		private DimodeTextBox txtCoreA20;
		private DimodeTextBox txtHidA20;
		private DimodeLabel dimodeLabel35;
		private DimodeLabel dimodeLabel36;
		private DimodeCheckBox chkA20;
		private DimodeFlatButton btnSearchA1120;
		private DimodeTextBox txtNameA20;
		private DimodeTextBox txtidA20;
		private DimodeFlatButton btnSearchA20;
		private DimodePanel dimodePanelLast;
		private DimodeLabel lblYou;

		#endregion
		/// <summary>
		/// It is public and starts as null, so any code that reads it has to allow for the case
		/// where nothing has set it.
		/// </summary>
		public MDIForm _mdiForm = null;
		private bool _Dirty = false;
		/// <summary>
		/// All eight arrays stay null until the constructor fills them. Any code that runs before
		/// that point must not index into them.
		/// </summary>
		private DimodeTextBox[] txtidAArray = null;
		private DimodeTextBox[] txtNameAArray = null;
		private DimodeFlatButton[] btnSearchAArray = null;
		private DimodeCheckBox[] chkAArray = null;
		private DimodeTextBox[] txtHidAArray = null;
		private DimodeTextBox[] txtCoreAArray = null;
		/// <summary>
		/// It holds the second search button of each A row, kept apart from btnSearchAArray, which
		/// holds the first.
		/// </summary>
		private DimodeFlatButton[] btnSearchBArray = null;
		private DimodeComboBox[] cboRelativeAArray = null;

		/// <summary>
		/// 유튜브도움말
		/// </summary>
		private 유튜브동영상안내_세대주 _frmYou = new 유튜브동영상안내_세대주();
		/// <summary>
		/// It stays null in the code here. If it is assigned, that happens in code outside this
		/// class body.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public 세대주변경New()
		{
			// It must come first because the arrays below copy the current value of each control
			// field. A field that is still null at that point would remain null inside the array
			// even if it were assigned later.
			InitializeComponent();
			// GetPermCode is called after the controls exist and before the row arrays are built.
			GetPermCode();

			// Each array lists rows A11 to A20 in order, so row An sits at index n minus 11. Row
			// A15, for example, is at index 4 in every array, and index 9 is always row A20.
			// Adding, removing or reordering a row means editing all eight arrays the same way.
			// Otherwise one index would point to controls from different rows.
			txtidAArray = new DimodeTextBox[] { txtidA11, txtidA12, txtidA13, txtidA14, txtidA15, txtidA16, txtidA17, txtidA18, txtidA19, txtidA20 };
			txtNameAArray = new DimodeTextBox[] { txtNameA11, txtNameA12, txtNameA13, txtNameA14, txtNameA15, txtNameA16, txtNameA17, txtNameA18, txtNameA19, txtNameA20 };
			btnSearchAArray = new DimodeFlatButton[] { btnSearchA11, btnSearchA12, btnSearchA13, btnSearchA14, btnSearchA15, btnSearchA16, btnSearchA17, btnSearchA18, btnSearchA19, btnSearchA20 };
			chkAArray = new DimodeCheckBox[] { chkA11, chkA12, chkA13, chkA14, chkA15, chkA16, chkA17, chkA18, chkA19, chkA20 };
			txtHidAArray = new DimodeTextBox[] { txtHidA11, txtHidA12, txtHidA13, txtHidA14, txtHidA15, txtHidA16, txtHidA17, txtHidA18, txtHidA19, txtHidA20 };
			txtCoreAArray = new DimodeTextBox[] { txtCoreA11, txtCoreA12, txtCoreA13, txtCoreA14, txtCoreA15, txtCoreA16, txtCoreA17, txtCoreA18, txtCoreA19, txtCoreA20 };
			// Index 3 here is btnSearchA1114, which pairs with btnSearchA14 at index 3 of
			// btnSearchAArray. Both buttons belong to row A14.
			btnSearchBArray = new DimodeFlatButton[] { btnSearchA1111, btnSearchA1112, btnSearchA1113, btnSearchA1114, btnSearchA1115, btnSearchA1116, btnSearchA1117, btnSearchA1118, btnSearchA1119, btnSearchA1120 };
			// Each array has exactly ten elements. Any loop over the A rows stays in range if it
			// is bounded by the length of one of these arrays.
			cboRelativeAArray = new DimodeComboBox[] { cboRelativeA11, cboRelativeA12, cboRelativeA13, cboRelativeA14, cboRelativeA15, cboRelativeA16, cboRelativeA17, cboRelativeA18, cboRelativeA19, cboRelativeA20 };

		}
	}
}
