/*
 * Defines a form, derived from DimodeBaseSDI, laid out as a fixed grid of controls in two blocks
 * of ten rows. Rows 1 to 10 are mostly labels (name, id, relation, status) with a combo box, text
 * boxes, a check box and a search button each. Rows A11 to A20 are editable text boxes, check
 * boxes, combo boxes and two search buttons per row. The constructor calls InitializeComponent
 * first and only then gathers the A11 to A20 controls into nine parallel ten-slot arrays, so that
 * later code can reach row i by index instead of by field name. The form also keeps a few plain
 * fields that start empty or null: a dirty flag, the id strings, a parent MDIForm reference and an
 * instance of 유튜브동영상안내_세대주.
 */
namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 대가족변경2New : DimodeBaseSDI
    {
        /// <summary>
        /// Right-hand labels for rows 1 to 10, one per row. They are declared from 10 down to 1;
        /// field order here has no effect at run time, because none of these fields has an
        /// initializer.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblRight10;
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
        /// Extra per-row labels for rows 1 to 10. Like the other numbered groups, they are reached
        /// only by field name, because the constructor builds no array for rows 1 to 10.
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
        /// Labels for rows 2 to 10 of this column. lblLeftRight1 is declared further down, among
        /// the lblRelative fields; that placement has no effect at run time.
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
        /// Paired hid and core text boxes for rows 10 down to 1, declared in interleaved pairs.
        /// Unlike their A11 to A20 counterparts, they are not collected into txtHidAArray or
        /// txtCoreAArray.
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
        /// Relation combo boxes for rows 1 to 10. These are separate from cboRelativeA11 to
        /// cboRelativeA20, which are the only combo boxes that cboRelativeAArray holds.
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
        /// Relation labels for rows 1 to 10. The first row's label, lblRelative1, sits after
        /// lblLeftRight1 in the declarations.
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
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight1;
        private IxveNix.Win.Controls.DimodeLabel lblRelative1;
        /// <summary>
        /// Name labels for rows 1 to 10. In rows A11 to A20 the same slot is an editable text box,
        /// txtNameA11 to txtNameA20, rather than a label.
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
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// This is the only control field here declared protected rather than private, so a class
        /// derived from this form can reach gbInfo directly. Every other control field is visible
        /// only inside this class.
        /// </summary>
        protected IxveNix.Win.Controls.DimodeGroupBox gbInfo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        /// <summary>
        /// Three status labels. lblStatus3 is declared separately, further down, next to the new-id
        /// fields.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblStatus2;
        private IxveNix.Win.Controls.DimodeLabel lblStatus1;
        /// <summary>
        /// Id labels for rows 1 to 10, named with a lowercase "id". Their A-row counterparts are
        /// the txtidA11 to txtidA20 text boxes, which are gathered into txtidAArray.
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
        /// Free-standing new-id and new-name text boxes. They belong to neither the numbered rows
        /// nor the A rows and are not placed in any array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtNewid;
        private IxveNix.Win.Controls.DimodeTextBox txtNewName;
        private IxveNix.Win.Controls.DimodeLabel lblStatus3;
        /// <summary>
        /// One check box per numbered row. The A rows have their own chkA11 to chkA20, and a single
        /// chkAll is declared separately further down.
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
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        /// <summary>
        /// Order text boxes for rows 1 to 10, declared out of sequence, with 1 and 2 first and then
        /// 10 down to 3. The numbering carries on to txtRrelOrd11 to txtRrelOrd20 in the A rows,
        /// and only that second range goes into txtRRelaord.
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
        /// Two buttons that are not tied to any row.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchOrg;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllSetting;
        /// <summary>
        /// Search buttons for rows 1 to 10, declared in mixed order. The A rows each carry two
        /// search buttons instead, btnSearchA11 and btnSearchA1111, and so on.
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
        private IxveNix.Win.Controls.DimodeFlatButton btnHid;
        /// <summary>
        /// Layout containers for the form. dimodePanel2 to dimodePanel10 appear here, while
        /// dimodePanel11 to dimodePanel13 and dimodePanelTop3 and Top4 are declared further down.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel10;
        private IxveNix.Win.Controls.DimodePanel dimodePanel9;
        private IxveNix.Win.Controls.DimodePanel dimodePanel8;
        private IxveNix.Win.Controls.DimodePanel dimodePanel7;
        private IxveNix.Win.Controls.DimodePanel dimodePanel6;
        private IxveNix.Win.Controls.DimodePanel dimodePanel5;
        private IxveNix.Win.Controls.DimodePanel dimodePanel4;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop2;
        /// <summary>
        /// Start of the A11 row's controls. Each A block from A11 to A19 is declared as a panel,
        /// then an order text box, label, relation combo, core and hid text boxes, two labels, a
        /// check box, a second search button, name and id text boxes and a first search button. The
        /// constructor picks these up by slot, from slot 0 for A11 through slot 9 for A20.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd1;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel38;
        private IxveNix.Win.Controls.DimodeComboBox cboRelativeA11;
        private IxveNix.Win.Controls.DimodeTextBox txtCoreA11;
        private IxveNix.Win.Controls.DimodeTextBox txtHidA11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel39;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel40;
        private IxveNix.Win.Controls.DimodeCheckBox chkA11;
        /// <summary>
        /// Second search button for row A11. It goes into btnSearchBArray at slot 0, while
        /// btnSearchA11, declared below, goes into btnSearchAArray at slot 0. Code that handles a
        /// row must pick the right one of the two arrays.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA1111;
        private IxveNix.Win.Controls.DimodeTextBox txtNameA11;
        private IxveNix.Win.Controls.DimodeTextBox txtidA11;
        /// <summary>
        /// First search button for row A11, stored at btnSearchAArray[0].
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSearchA11;
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd2;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd12;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd3;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd13;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd4;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd14;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd5;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd15;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd6;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd16;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd7;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd17;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd8;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd18;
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
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd9;
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd19;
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
        /// Controls for row A20, the last slot (index 9) of every A array. This block is declared
        /// without its own dimodePanelAdd field in front of it, unlike the A11 to A19 blocks.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtRrelOrd20;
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
        /// Further panels declared after the A rows. dimodePanelAdd10 and dimodePanelAdd11 follow
        /// the Add1 to Add9 sequence by name, but no array refers to them.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        /// <summary>
        /// Save button for the form.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton btnSave;
        private IxveNix.Win.Controls.DimodePanel dimodePanelAdd10;
        private IxveNix.Win.Controls.DimodePanel dimodePanel13;
        private IxveNix.Win.Controls.DimodePanel dimodePanel12;
        private IxveNix.Win.Controls.DimodePanel dimodePanel11;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop3;
        /// <summary>
        /// A single check box separate from the per-row check boxes chk1 to chk10 and chkA11 to
        /// chkA20.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        /// <summary>
        /// Header-style labels for the hid and order columns, declared in crossed pairs (lblHid1
        /// with lblRrelOrd10, lblHid2 with lblRrelOrd9, and so on). Only the declaration order is
        /// crossed, which does not link the pairs in any way.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblHid1;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd10;
        private IxveNix.Win.Controls.DimodeLabel lblHid2;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd9;
        private IxveNix.Win.Controls.DimodeLabel lblHid3;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd8;
        private IxveNix.Win.Controls.DimodeLabel lblHid4;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd7;
        private IxveNix.Win.Controls.DimodeLabel lblHid5;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd6;
        private IxveNix.Win.Controls.DimodeLabel lblHid6;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd5;
        private IxveNix.Win.Controls.DimodeLabel lblHid7;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd4;
        private IxveNix.Win.Controls.DimodeLabel lblHid8;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd3;
        private IxveNix.Win.Controls.DimodeLabel lblHid9;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd2;
        private IxveNix.Win.Controls.DimodeLabel lblHid10;
        private IxveNix.Win.Controls.DimodeLabel lblRrelOrd1;
        /// <summary>
        /// Core-column labels, declared in crossed pairs 1 and 10, 2 and 9, through 5 and 6, in the
        /// same pattern as the hid and order labels above.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblCore1;
        private IxveNix.Win.Controls.DimodeLabel lblCore10;
        private IxveNix.Win.Controls.DimodeLabel lblCore2;
        private IxveNix.Win.Controls.DimodeLabel lblCore9;
        private IxveNix.Win.Controls.DimodeLabel lblCore3;
        private IxveNix.Win.Controls.DimodeLabel lblCore8;
        private IxveNix.Win.Controls.DimodeLabel lblCore4;
        private IxveNix.Win.Controls.DimodeLabel lblCore7;
        private IxveNix.Win.Controls.DimodeLabel lblCore5;
        private IxveNix.Win.Controls.DimodeLabel lblCore6;
        private IxveNix.Win.Controls.DimodePanel dimodePanelTop4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel37;
        private IxveNix.Win.Controls.DimodePanel dimodePanel;
        /// <summary>
        /// Label declared beside the last panel. Its name matches the _frmYou field, but nothing in
        /// this constructor connects the two.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblYou;
        /// <summary>
        /// Public field, so callers outside the form can assign the parent MDIForm after
        /// construction. It stays null until they do, so any code that reads it must allow for
        /// null.
        /// </summary>
        public MDIForm _mdiForm = null;

        /// <summary>
        /// Starts false on every new instance. Nothing in the constructor changes it.
        /// </summary>
        private bool _Dirty = false;
        /// <summary>
        /// Four string fields that start as empty strings rather than null, so string methods can
        /// be called on them before any assignment without a null check.
        /// </summary>
        private string id = "";
        private string hid = "";
        private string rid = "";
        private string rid1 = "";

        /// <summary>
        /// Row arrays for A11 to A20. Each is null until the constructor body runs, and all nine
        /// then hold ten entries in the same row order. Index i maps to the controls numbered 11 +
        /// i, for example index 3 to txtidA14, chkA14 and txtRrelOrd14. Each array holds references
        /// to the same control objects as the fields, so editing array[i].Text edits the field's
        /// control. Assigning a new control to a field later would not update the array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox[] txtidAArray = null;
        private IxveNix.Win.Controls.DimodeTextBox[] txtNameAArray = null;
        private IxveNix.Win.Controls.DimodeFlatButton[] btnSearchAArray = null;
        private IxveNix.Win.Controls.DimodeCheckBox[] chkAArray = null;
        private IxveNix.Win.Controls.DimodeTextBox[] txtHidAArray = null;
        private IxveNix.Win.Controls.DimodeTextBox[] txtCoreAArray = null;
        /// <summary>
        /// Holds the btnSearchA1111 to btnSearchA1120 buttons, each row's second search button. It
        /// is kept apart from btnSearchAArray so the two buttons of one row can be told apart by
        /// array.
        /// </summary>
        private IxveNix.Win.Controls.DimodeFlatButton[] btnSearchBArray = null;
        private IxveNix.Win.Controls.DimodeComboBox[] cboRelativeAArray = null;
        /// <summary>
        /// Order text boxes txtRrelOrd11 to txtRrelOrd20, so txtRRelaord[0] is txtRrelOrd11 and
        /// txtRRelaord[9] is txtRrelOrd20. The array's name is spelled differently from its
        /// elements' names.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox[] txtRRelaord = null;

        /// <summary>
        /// Created as a field initializer, so C# builds it for each new instance before the base
        /// DimodeBaseSDI constructor and before InitializeComponent run. It is therefore built
        /// whether or not it is ever shown.
        /// </summary>
        private DimodeChurch.Forms.공통.유튜브동영상안내_세대주 _frmYou = new DimodeChurch.Forms.공통.유튜브동영상안내_세대주();

        /// <summary>
        /// Starts null, and the constructor does not assign it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The order of steps matters here. Control fields are null until InitializeComponent
        /// assigns them, and each array copies the field values at the moment it is built. Building
        /// the arrays first would fill all ten slots of each array with null, and any later
        /// array[i].Text access would throw NullReferenceException.
        /// </summary>
        public 대가족변경2New()
        {
            // Must run before the array setup below, because the arrays read the control fields
            // that this call is expected to populate.
            InitializeComponent();

            // Every array from here on lists its ten controls in the order 11 to 20. This keeps
            // them parallel, so one loop index from 0 to 9 reaches all the controls of one A row.
            // An index of 10 or more throws IndexOutOfRangeException.
            txtidAArray = new IxveNix.Win.Controls.DimodeTextBox[] { txtidA11, txtidA12, txtidA13, txtidA14, txtidA15, txtidA16, txtidA17, txtidA18, txtidA19, txtidA20 };
            txtNameAArray = new IxveNix.Win.Controls.DimodeTextBox[] { txtNameA11, txtNameA12, txtNameA13, txtNameA14, txtNameA15, txtNameA16, txtNameA17, txtNameA18, txtNameA19, txtNameA20 };
            btnSearchAArray = new IxveNix.Win.Controls.DimodeFlatButton[] { btnSearchA11, btnSearchA12, btnSearchA13, btnSearchA14, btnSearchA15, btnSearchA16, btnSearchA17, btnSearchA18, btnSearchA19, btnSearchA20 };
            chkAArray = new IxveNix.Win.Controls.DimodeCheckBox[] { chkA11, chkA12, chkA13, chkA14, chkA15, chkA16, chkA17, chkA18, chkA19, chkA20 };
            txtHidAArray = new IxveNix.Win.Controls.DimodeTextBox[] { txtHidA11, txtHidA12, txtHidA13, txtHidA14, txtHidA15, txtHidA16, txtHidA17, txtHidA18, txtHidA19, txtHidA20 };
            txtCoreAArray = new IxveNix.Win.Controls.DimodeTextBox[] { txtCoreA11, txtCoreA12, txtCoreA13, txtCoreA14, txtCoreA15, txtCoreA16, txtCoreA17, txtCoreA18, txtCoreA19, txtCoreA20 };
            // The second search button of each row goes here, in the same 11-to-20 order as
            // btnSearchAArray above it.
            btnSearchBArray = new IxveNix.Win.Controls.DimodeFlatButton[] { btnSearchA1111, btnSearchA1112, btnSearchA1113, btnSearchA1114, btnSearchA1115, btnSearchA1116, btnSearchA1117, btnSearchA1118, btnSearchA1119, btnSearchA1120 };
            cboRelativeAArray = new IxveNix.Win.Controls.DimodeComboBox[] { cboRelativeA11, cboRelativeA12, cboRelativeA13, cboRelativeA14, cboRelativeA15, cboRelativeA16, cboRelativeA17, cboRelativeA18, cboRelativeA19, cboRelativeA20 };
            // Slot 9 is txtRrelOrd20, which is declared without a dimodePanelAdd block in front of
            // it but is indexed like every other row.
            txtRRelaord = new IxveNix.Win.Controls.DimodeTextBox[] { txtRrelOrd11, txtRrelOrd12, txtRrelOrd13, txtRrelOrd14, txtRrelOrd15, txtRrelOrd16, txtRrelOrd17, txtRrelOrd18, txtRrelOrd19, txtRrelOrd20 };
        }
    }
}
