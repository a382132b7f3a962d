/*
 * Holds the fields for the tree search form's controls (tree views, flat buttons, a combo box, a
 * check box and a label) in this partial class. It also releases the form's component container
 * when the form is disposed.
 */
using IxveNix.Common;
using IxveNix.Win.Controls;
using IxveNix.Win;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxveNix.DataAccess;
using DataTable = System.Data.DataTable;
using System.Timers;

namespace DimodeChurch.Forms.보기
{
    public partial class 트리보기검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Three of the trees use DimodeTreeView and the rest use DimodeTreeViewFast, so their
        /// members may differ.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTreeView treeAreaCvname;
        private IxveNix.Win.Controls.DimodeFlatButton btnSchoolSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnYouthSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnGSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnVdSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnZundoSearch;
        private IxveNix.Win.Controls.DimodeTreeView treeEducation;
        private IxveNix.Win.Controls.DimodeFlatButton btnMyGroupSearch;
        private IxveNix.Win.Controls.DimodeFlatButton btnEducationSearch;
        private IxveNix.Win.Controls.DimodeTreeView treeMyGroup;
        private IxveNix.Win.Controls.DimodeComboBox comboJD;
        private IxveNix.Win.Controls.DimodeCheckBox chkRvname;
        private IxveNix.Win.Controls.DimodeTreeViewFast dimodeTreeViewFast1;
        private DimodeTreeViewFast treeSchool;
        private DimodeTreeViewFast treeYouth;
        private DimodeTreeViewFast treeAreaG;
        private DimodeTreeViewFast treeArea;
        private DimodeTreeViewFast treeZundo;
        private DimodeFlatButton btnRangeSearch;
        private DimodeTreeViewFast treeGroupAtt;
        private DimodeFlatButton btnMyGroupAttSearch;
        private DimodeLabel lblMannaStatus;
        private DimodeFlatButton btnState;
        private DimodeTreeViewFast treeState;

        /// <summary>
        /// Starts as null, so Dispose has to tolerate a form whose container was never created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true, meaning Dispose was called
            // directly rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base form always releases its own resources, whatever the
            // disposing value.
            base.Dispose(disposing);
        }
    }
}
