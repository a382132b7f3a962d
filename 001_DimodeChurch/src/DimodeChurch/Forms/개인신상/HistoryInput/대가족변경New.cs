/*
 * Declares the controls and state of a partial Windows Forms class derived from DimodeBaseSDI. The
 * controls form ten numbered existing-member rows (1 to 10), ten added-member rows (A11 to A20),
 * and a set of header and panel controls. The constructor first calls InitializeComponent, which
 * must run before anything reads a control field. It then copies the added-row controls into nine
 * parallel arrays indexed 0 to 9. The string keys id, hid, rid and rid1 and the _Dirty flag are
 * instance state that any member of this partial class can read or set.
 */
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.Win;
using IxveNix.DataAccess;
using DimodeChurch.Forms.공통;
using CodeVendor.Controls;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public partial class 대가족변경New : DimodeBaseSDI
	{
        #region 컨트롤 선언부
        /// <summary>
        /// The existing-member rows 1 to 10 are declared as individual fields with no arrays here,
        /// so any change to one of those rows has to be repeated for each numbered field.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRight10;
        /// <summary>
        /// lblRight9 through lblRight1 follow lblRight10 in descending order. In C#, the order in
        /// which fields are declared does not decide where a control appears or its tab order.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRight9;
        private IxveNix.Win.Controls.DimodeLabel lblRight8;
        private IxveNix.Win.Controls.DimodeLabel lblRight7;
        private IxveNix.Win.Controls.DimodeLabel lblRight6;
        private IxveNix.Win.Controls.DimodeLabel lblRight5;
        private IxveNix.Win.Controls.DimodeLabel lblRight4;
        private IxveNix.Win.Controls.DimodeLabel lblRight3;
        private IxveNix.Win.Controls.DimodeLabel lblRight2;
        private IxveNix.Win.Controls.DimodeLabel lblRight1;
        /// <summary>
        /// The lblEtc column counts down from 10 to 1 in one unbroken run, as the lblRight column
        /// does, so the two can be matched by suffix when one row is changed.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblEtc10;
        private IxveNix.Win.Controls.DimodeLabel lblEtc9;
        private IxveNix.Win.Controls.DimodeLabel lblEtc8;
        private IxveNix.Win.Controls.DimodeLabel lblEtc7;
        private IxveNix.Win.Controls.DimodeLabel lblEtc6;
        private IxveNix.Win.Controls.DimodeLabel lblEtc5;
        private IxveNix.Win.Controls.DimodeLabel lblEtc4;
        private IxveNix.Win.Controls.DimodeLabel lblEtc3;
        private IxveNix.Win.Controls.DimodeLabel lblEtc2;
        private IxveNix.Win.Controls.DimodeLabel lblEtc1;
        /// <summary>
        /// lblLeftRight10 to lblLeftRight2 are declared here, but lblLeftRight1 sits further down
        /// between lblRelative2 and lblRelative1, so reading this run alone misses row 1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight10;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight9;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight8;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight7;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight6;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight5;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight4;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight3;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight2;
        /// <summary>
        /// For rows 1 to 10, each txtHid box is declared directly before the txtCore box with the
        /// same suffix, so one row's pair sits on adjacent lines, from 10 down to 1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtHid10;
        private IxveNix.Win.Controls.DimodeTextBox txtCore10;
        private IxveNix.Win.Controls.DimodeTextBox txtHid9;
        private IxveNix.Win.Controls.DimodeTextBox txtCore9;
        private IxveNix.Win.Controls.DimodeTextBox txtHid8;
        private IxveNix.Win.Controls.DimodeTextBox txtCore8;
        private IxveNix.Win.Controls.DimodeTextBox txtHid7;
        private IxveNix.Win.Controls.DimodeTextBox txtCore7;
        private IxveNix.Win.Controls.DimodeTextBox txtHid6;
        private IxveNix.Win.Controls.DimodeTextBox txtCore6;
        private IxveNix.Win.Controls.DimodeTextBox txtHid5;
        private IxveNix.Win.Controls.DimodeTextBox txtCore5;
        private IxveNix.Win.Controls.DimodeTextBox txtHid4;
        private IxveNix.Win.Controls.DimodeTextBox txtCore4;
        private IxveNix.Win.Controls.DimodeTextBox txtHid3;
        private IxveNix.Win.Controls.DimodeTextBox txtCore3;
        private IxveNix.Win.Controls.DimodeTextBox txtHid2;
        private IxveNix.Win.Controls.DimodeTextBox txtCore2;
        private IxveNix.Win.Controls.DimodeTextBox txtHid1;
        private IxveNix.Win.Controls.DimodeTextBox txtCore1;
        /// <summary>
        /// cboRelative1 to cboRelative10 are the existing-row combos. The added rows use
        /// cboRelativeA11 to cboRelativeA20 instead, and only those go into cboRelativeAArray, so a
        /// loop over that array never reaches these ten.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboRelative10;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative9;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative8;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative7;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative6;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative5;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative4;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative3;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative2;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative1;
        /// <summary>
        /// lblRelative10 down to lblRelative2 run unbroken, and lblRelative1 comes after
        /// lblLeftRight1 rather than after lblRelative2.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRelative10;
        private IxveNix.Win.Controls.DimodeLabel lblRelative9;
        private IxveNix.Win.Controls.DimodeLabel lblRelative8;
        private IxveNix.Win.Controls.DimodeLabel lblRelative7;
        private IxveNix.Win.Controls.DimodeLabel lblRelative6;
        private IxveNix.Win.Controls.DimodeLabel lblRelative5;
        private IxveNix.Win.Controls.DimodeLabel lblRelative4;
        private IxveNix.Win.Controls.DimodeLabel lblRelative3;
        private IxveNix.Win.Controls.DimodeLabel lblRelative2;
        /// <summary>
        /// lblLeftRight1 belongs with the lblLeftRight set declared above, even though it is placed
        /// inside the lblRelative run.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight1;
        private IxveNix.Win.Controls.DimodeLabel lblRelative1;
        /// <summary>
        /// lblName1 to lblName10 are DimodeLabel fields, while the added rows hold names in the
        /// DimodeTextBox fields txtNameA11 to txtNameA20. Code that copies a name between an
        /// existing row and an added row therefore deals with two different control types.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblName10;
        private IxveNix.Win.Controls.DimodeLabel lblName9;
        private IxveNix.Win.Controls.DimodeLabel lblName8;
        private IxveNix.Win.Controls.DimodeLabel lblName7;
        private IxveNix.Win.Controls.DimodeLabel lblName6;
        private IxveNix.Win.Controls.DimodeLabel lblName5;
        private IxveNix.Win.Controls.DimodeLabel lblName4;
        private IxveNix.Win.Controls.DimodeLabel lblName3;
        private IxveNix.Win.Controls.DimodeLabel lblName2;
        private IxveNix.Win.Controls.DimodeLabel lblName1;
        /// <summary>
        /// dimodeLabel2, like dimodeLabel4, dimodeLabel1, dimodeLabel6 and dimodeLabel37 further
        /// down, carries no row suffix and is placed in no array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// lblid1 to lblid10 are labels, like the name labels above. Their added-row counterparts
        /// are the txtidA11 to txtidA20 text boxes gathered into txtidAArray.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblid10;
        private IxveNix.Win.Controls.DimodeLabel lblid9;
        private IxveNix.Win.Controls.DimodeLabel lblid8;
        private IxveNix.Win.Controls.DimodeLabel lblid7;
        private IxveNix.Win.Controls.DimodeLabel lblid6;
        private IxveNix.Win.Controls.DimodeLabel lblid5;
        private IxveNix.Win.Controls.DimodeLabel lblid4;
        private IxveNix.Win.Controls.DimodeLabel lblid3;
        private IxveNix.Win.Controls.DimodeLabel lblid2;
        private IxveNix.Win.Controls.DimodeLabel lblid1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// chk10 down to chk1 are the existing-row checkboxes and are left out of chkAArray, which
        /// the constructor fills with chkA11 to chkA20 alone.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chk10;
        private IxveNix.Win.Controls.DimodeCheckBox chk9;
        private IxveNix.Win.Controls.DimodeCheckBox chk8;
        private IxveNix.Win.Controls.DimodeCheckBox chk7;
        private IxveNix.Win.Controls.DimodeCheckBox chk6;
        private IxveNix.Win.Controls.DimodeCheckBox chk5;
        private IxveNix.Win.Controls.DimodeCheckBox chk4;
        private IxveNix.Win.Controls.DimodeCheckBox chk3;
        private IxveNix.Win.Controls.DimodeCheckBox chk2;
        private IxveNix.Win.Controls.DimodeCheckBox chk1;
        /// <summary>
        /// chkAll is separate from the per-row checkboxes and is not in chkAArray.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        /// <summary>
        /// txtRrelOrd1 and txtRrelOrd2 come first, then the remaining existing-row order boxes
        /// follow from 10 down to 3, so the suffix, not the position here, identifies the row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd1;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd2;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd10;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd9;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd8;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd7;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd6;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd5;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd4;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd3;
        /// <summary>
        /// The ten existing-row search buttons are declared in mixed order: 10, 9, 8, then 2 to 5,
        /// then 7, 6 and 1. Each button's row is given only by its suffix.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch10;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch9;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch8;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch2;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch3;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch4;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch5;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch7;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch6;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearch1;
        /// <summary>
        /// btnSave is the only field here whose name refers to saving, and it is placed in no
        /// array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        /// <summary>
        /// The lblCore and lblHid labels come in pairs from 10 down to 1. They mirror the txtHid
        /// and txtCore box pairs above, but list the core label first in each pair.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblCore10;
        private IxveNix.Win.Controls.DimodeLabel lblHid10;
        private IxveNix.Win.Controls.DimodeLabel lblCore9;
        private IxveNix.Win.Controls.DimodeLabel lblHid9;
        private IxveNix.Win.Controls.DimodeLabel lblCore8;
        private IxveNix.Win.Controls.DimodeLabel lblHid8;
        private IxveNix.Win.Controls.DimodeLabel lblCore7;
        private IxveNix.Win.Controls.DimodeLabel lblHid7;
        private IxveNix.Win.Controls.DimodeLabel lblCore6;
        private IxveNix.Win.Controls.DimodeLabel lblHid6;
        private IxveNix.Win.Controls.DimodeLabel lblCore5;
        private IxveNix.Win.Controls.DimodeLabel lblHid5;
        private IxveNix.Win.Controls.DimodeLabel lblCore4;
        private IxveNix.Win.Controls.DimodeLabel lblHid4;
        private IxveNix.Win.Controls.DimodeLabel lblCore3;
        private IxveNix.Win.Controls.DimodeLabel lblHid3;
        private IxveNix.Win.Controls.DimodeLabel lblCore2;
        private IxveNix.Win.Controls.DimodeLabel lblHid2;
        private IxveNix.Win.Controls.DimodeLabel lblCore1;
        private IxveNix.Win.Controls.DimodeLabel lblHid1;
        /// <summary>
        /// The lblRrelOrd labels run 1, then 5 down to 2, then 6, then 10 down to 7, an order that
        /// differs again from the txtRrelOrd boxes.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd1;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd5;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd4;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd3;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd2;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd6;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd10;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd9;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd8;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        /// <summary>
        /// dimodePanelTop1 to dimodePanelTop4 and dimodePanel1 to dimodePanel15 are spread in
        /// scattered order across this region, and none of them is placed in any array.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop3;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel37;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel6;
        private IxveNix.Win.Controls.DimodePanel dimodePanel5;
        private IxveNix.Win.Controls.DimodePanel dimodePanel4;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel10;
        private IxveNix.Win.Controls.DimodePanel dimodePanel9;
        private IxveNix.Win.Controls.DimodePanel dimodePanel8;
        private IxveNix.Win.Controls.DimodePanel dimodePanel7;
        /// <summary>
        /// Each added-member row, A11 to A20, has its own panel, checkbox, relationship combo,
        /// household and core boxes, name and id boxes, and two search buttons; the constructor
        /// ties these to the arrays by row number.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd1;
        /// <summary>
        /// Each added row has three unnamed labels numbered in sequence. Row A11 uses dimodeLabel38
        /// to dimodeLabel40, and row A(11+k) uses dimodeLabel(38+3k) to dimodeLabel(40+3k); for row
        /// A20, k is 9, giving dimodeLabel65 to dimodeLabel67.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel38;
        /// <summary>
        /// cboRelativeA11 becomes cboRelativeAArray[0], and the combo for row A(11+i) is at index
        /// i.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA11;
        /// <summary>
        /// txtCoreA11 is declared before txtHidA11, but the constructor fills txtHidAArray and
        /// txtCoreAArray as separate arrays, so the declaration order between the two does not
        /// affect either array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA11;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel40;
        /// <summary>
        /// chkA11 becomes element 0 of chkAArray.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkA11;
        /// <summary>
        /// btnSearchA1111 is element 0 of btnSearchBArray and btnSearchA11 is element 0 of
        /// btnSearchAArray, so both search buttons of row A11 share index 0.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1111;
        /// <summary>
        /// txtNameA11 and the txtidA11 box on the next line both land at index 0 of their arrays,
        /// so a loop can read one row's name and id with the same index.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNameA11;
        private IxveNix.Win.Controls.DimodeTextBox txtidA11;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA11;
        /// <summary>
        /// The block starting with dimodePanelAdd2 holds the row A12 fields. It repeats the A11
        /// block field for field with each suffix raised by one, and the later blocks up to
        /// dimodePanelAdd10 and row A20 follow the same pattern.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel41;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA12;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA12;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA12;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel42;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel43;
        private IxveNix.Win.Controls.DimodeCheckBox chkA12;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1112;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA12;
        private IxveNix.Win.Controls.DimodeTextBox txtidA12;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA12;
        /// <summary>
        /// Row A13's controls sit at index 2 of each added-row array, because the index is the row
        /// suffix minus 11.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel44;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA13;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA13;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA13;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel45;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel46;
        private IxveNix.Win.Controls.DimodeCheckBox chkA13;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1113;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA13;
        private IxveNix.Win.Controls.DimodeTextBox txtidA13;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA13;
        /// <summary>
        /// Row A14 maps to index 3; for example, txtidAArray[3] is txtidA14 and btnSearchBArray[3]
        /// is btnSearchA1114.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel47;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA14;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA14;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA14;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel48;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel49;
        private IxveNix.Win.Controls.DimodeCheckBox chkA14;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1114;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA14;
        private IxveNix.Win.Controls.DimodeTextBox txtidA14;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA14;
        /// <summary>
        /// Row A15 maps to index 4, so txtRRelaord[4] is txtRrelOrd15, even though the order boxes
        /// are declared in a separate run further down.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel50;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA15;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA15;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA15;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel51;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel52;
        private IxveNix.Win.Controls.DimodeCheckBox chkA15;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1115;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA15;
        private IxveNix.Win.Controls.DimodeTextBox txtidA15;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA15;
        /// <summary>
        /// Row A16 maps to index 5, and its unnamed labels are dimodeLabel53 to dimodeLabel55,
        /// matching 38 + 3 × 5.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd6;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel53;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA16;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA16;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA16;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel54;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel55;
        private IxveNix.Win.Controls.DimodeCheckBox chkA16;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1116;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA16;
        private IxveNix.Win.Controls.DimodeTextBox txtidA16;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA16;
        /// <summary>
        /// Row A17 maps to index 6 of each added-row array.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel56;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA17;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA17;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA17;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel57;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel58;
        private IxveNix.Win.Controls.DimodeCheckBox chkA17;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1117;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA17;
        private IxveNix.Win.Controls.DimodeTextBox txtidA17;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA17;
        /// <summary>
        /// Row A18 maps to index 7 of each added-row array.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel59;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA18;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA18;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA18;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel60;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel61;
        private IxveNix.Win.Controls.DimodeCheckBox chkA18;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1118;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA18;
        private IxveNix.Win.Controls.DimodeTextBox txtidA18;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA18;
        /// <summary>
        /// Row A19 maps to index 8 of each added-row array.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd9;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel62;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA19;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA19;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel63;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel64;
        private IxveNix.Win.Controls.DimodeCheckBox chkA19;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1119;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA19;
        private IxveNix.Win.Controls.DimodeTextBox txtidA19;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA19;
        /// <summary>
        /// Row A20 is the last added row and maps to index 9, the final element of each ten-element
        /// array. Any loop bound above 10 would raise an IndexOutOfRangeException.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel65;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA20;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA20;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA20;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel66;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel67;
        private IxveNix.Win.Controls.DimodeCheckBox chkA20;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1120;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA20;
        private IxveNix.Win.Controls.DimodeTextBox txtidA20;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA20;
        /// <summary>
        /// dimodeTableLayoutPanel1 is the only table layout panel declared here, and it is in no
        /// array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        /// <summary>
        /// dimodePanelTop1 is declared apart from dimodePanelTop2 to dimodePanelTop4 higher up.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop1;
        /// <summary>
        /// lblStatus3, txtNewName, txtNewid, btnSearchOrg and btnAllSetting carry no row suffix, so
        /// they belong to no row array and must be reached by name.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblStatus3;
        private IxveNix.Win.Controls.DimodeTextBox txtNewName;
        private IxveNix.Win.Controls.DimodeTextBox txtNewid;
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchOrg;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllSetting;
        private IxveNix.Win.Controls.DimodePanel dimodePanel11;
        private IxveNix.Win.Controls.DimodePanel dimodePanel13;
        private IxveNix.Win.Controls.DimodePanel dimodePanel12;
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd11;
        private IxveNix.Win.Controls.DimodePanel dimodePanel14;
        private IxveNix.Win.Controls.DimodePanel dimodePanel15;
        /// <summary>
        /// Unlike the existing-row order boxes, txtRrelOrd11 to txtRrelOrd20 are declared in
        /// ascending order, apart from the other A11 to A20 row controls. Their names also lack the
        /// A that the other added-row fields carry.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd11;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd12;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd13;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd14;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd15;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd16;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd17;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd18;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd19;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd20;
        /// <summary>
        /// lblYou is the last control field in this region, and like the header controls it belongs
        /// to no row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        #endregion
        /// <summary>
        /// Public and null by default; it is only set if the code that opens this form assigns it.
        /// </summary>
        public MDIForm _mdiForm = null;

		/// <summary>
		/// Starts false, so a newly opened form counts as unchanged until something sets it.
		/// </summary>
		private bool _Dirty = false;
        /// <summary>
        /// These keys start as empty strings rather than null, so string comparisons and
        /// concatenations on them do not throw before a value is assigned.
        /// </summary>
        string id = "";
        string hid = "";
        string rid = "";
        string rid1 = "";
        #region 배열 지정
        /// <summary>
        /// These arrays stay null until the constructor fills them, so any use during field
        /// initialization or from the base constructor would see null.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox[] txtidAArray = null;
        /// <summary>
        /// Each array is typed to its own control class, so a loop that reads an element gets that
        /// type back with no cast.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox[] txtNameAArray = null;
        IxveNix.Win.Controls.DimodeFlatButton[] btnSearchAArray = null;
        IxveNix.Win.Controls.DimodeCheckBox[] chkAArray = null;
        IxveNix.Win.Controls.DimodeTextBox[] txtHidAArray = null;
        IxveNix.Win.Controls.DimodeTextBox[] txtCoreAArray = null;
        /// <summary>
        /// btnSearchBArray holds the second search button of each added row. The existing-row
        /// buttons btnSearch1 to btnSearch10 are in neither button array.
        /// </summary>
        IxveNix.Win.Controls.DimodeFlatButton[] btnSearchBArray = null;
        IxveNix.Win.Controls.DimodeComboBox[] cboRelativeAArray = null;
        /// <summary>
        /// The name txtRRelaord is spelled differently from the txtRrelOrd fields it holds, so a
        /// search using one spelling misses the other.
        /// </summary>
        IxveNix.Win.Controls.DimodeTextBox[] txtRRelaord = null;
        #endregion
        /// <summary>
        /// This instance is created with the form, not on demand, so it exists for the whole life
        /// of this form.
        /// </summary>
        DimodeChurch.Forms.공통.유튜브동영상안내_세대주 _frmYou = new 공통.유튜브동영상안내_세대주();

		/// <summary>
		/// components starts as null, so any code that disposes through it has to check for null
		/// first.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// The constructor groups the per-row controls of the added-member rows into parallel
		/// arrays so the rows can be handled in loops instead of by name.
		/// </summary>
		public 대가족변경New() : base()
		{
			// The arrays below must be filled after InitializeComponent, because before it runs
			// every control field is still null and each array would hold ten nulls.
			InitializeComponent();
            // Each array lists the ten added-member row controls in row order, so index 0 is row
            // A11 and index 9 is row A20. Code that walks one array by index relies on the same
            // index meaning the same row in every other array; adding, removing or reordering a
            // control in one array without the others misaligns the rows.
            txtidAArray = new DimodeTextBox[] { txtidA11, txtidA12, txtidA13, txtidA14, txtidA15, txtidA16, txtidA17, txtidA18, txtidA19, txtidA20 };
            // txtNameAArray[i] and txtidAArray[i] refer to the same row; for example, index 4
            // gives txtNameA15 and txtidA15.
            txtNameAArray = new DimodeTextBox[] { txtNameA11, txtNameA12, txtNameA13, txtNameA14, txtNameA15, txtNameA16, txtNameA17, txtNameA18, txtNameA19, txtNameA20 };
            // btnSearchAArray takes the A11 to A20 buttons, whose names end in the row suffix
            // alone, unlike the A1111 to A1120 buttons.
            btnSearchAArray = new DimodeFlatButton[] { btnSearchA11, btnSearchA12, btnSearchA13, btnSearchA14, btnSearchA15, btnSearchA16, btnSearchA17, btnSearchA18, btnSearchA19, btnSearchA20 };
            // chkAArray takes only the ten added-row checkboxes and leaves out chk1 to chk10 of
            // the existing rows.
            chkAArray = new DimodeCheckBox[] { chkA11, chkA12, chkA13, chkA14, chkA15, chkA16, chkA17, chkA18, chkA19, chkA20 };
            // txtHidAArray and txtCoreAArray on the next line are filled in the same row order, so
            // txtHidAArray[9] and txtCoreAArray[9] are both in row A20.
            txtHidAArray = new DimodeTextBox[] { txtHidA11, txtHidA12, txtHidA13, txtHidA14, txtHidA15, txtHidA16, txtHidA17, txtHidA18, txtHidA19, txtHidA20 };
            txtCoreAArray = new DimodeTextBox[] { txtCoreA11, txtCoreA12, txtCoreA13, txtCoreA14, txtCoreA15, txtCoreA16, txtCoreA17, txtCoreA18, txtCoreA19, txtCoreA20 };
            // The A1111 to A1120 buttons are kept apart from the A11 to A20 buttons in
            // btnSearchAArray, so each added row has two search buttons and the two arrays must
            // stay the same length and order.
            btnSearchBArray = new DimodeFlatButton[] { btnSearchA1111, btnSearchA1112, btnSearchA1113, btnSearchA1114, btnSearchA1115, btnSearchA1116, btnSearchA1117, btnSearchA1118, btnSearchA1119, btnSearchA1120 };
            // cboRelativeAArray is built after btnSearchBArray but still lists rows A11 to A20 in
            // order, so its indexes match the other arrays whatever order these lines run in.
            cboRelativeAArray = new DimodeComboBox[] { cboRelativeA11, cboRelativeA12, cboRelativeA13, cboRelativeA14, cboRelativeA15, cboRelativeA16, cboRelativeA17, cboRelativeA18, cboRelativeA19, cboRelativeA20 };
            // Only the added rows 11 to 20 get an order box array; the order boxes for existing
            // rows 1 to 10 are separate fields and are not in any array built here.
            txtRRelaord = new DimodeTextBox[] { txtRrelOrd11, txtRrelOrd12, txtRrelOrd13, txtRrelOrd14, txtRrelOrd15, txtRrelOrd16, txtRrelOrd17, txtRrelOrd18, txtRrelOrd19, txtRrelOrd20 };
        }
	}
}
