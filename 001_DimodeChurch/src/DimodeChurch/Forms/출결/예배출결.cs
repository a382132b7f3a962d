// 예배출결: the register that 수요예배출결 and 목장예배출결 share (one screen, each on its own table): the
// controls both designers create, the state the register keeps, and the members of 예배출결.LoadAndFill.cs and
// 예배출결.VisitEdit.cs, which are declared as this class. Each form names its table and attendance name.
using System.Collections;
using System.Data;
using System.Drawing;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.출결
{
    public abstract partial class 예배출결 : DimodeChurch.Forms.DimodeBaseSDI
    {
        protected DimodeTreeView treeArea;
        protected DimodeMonthCalendar monthWeekPicker;
        protected DimodeTextBox txtWeek;
        protected DimodeDateTimePicker timeWeek;
        protected DimodeDataGridView DvAttend;
        protected DimodeGroupBox dimodeGroupBoxVisit;
        protected DimodeLabel dimodeLabel9, dimodeLabel7;
        protected DimodeRichTextBox memoCont;
        protected DimodeLabel dimodeLabel5;
        protected DimodeRichTextBox memoFollow;
        protected DimodePictureBox picFace;
        protected DimodeLabel dimodeLabel4, dimodeLabel3;
        protected DimodeTextBox txtP1ID, txtP1, txtP2ID, txtP2, txtID, txtName;
        protected DimodeTimePicker timeDAY;
        protected DimodeLabel lblFREE1;
        protected DimodeCheckBox chkWidth;
        protected DimodeCheckBox chkNoPerAtt;
        protected DimodeCheckedComboBox cboState1;
        protected DimodeCheckedComboBox cboState;
        protected DimodeCheckedComboBox cboState3;
        protected DimodeDataGridView DvVisit;
        protected DimodeFlatButton btnDelete;
        protected DimodeFlatButton btnModify;
        protected DimodeFlatButton btnNew;
        protected DimodeFlatButton btnClear;
        protected DimodeDataGridView dimodeDataGridViewPersonAtt;
        protected DimodeFlatButton btnPrint;
        protected DimodeFlatButton btnExcel;
        protected DimodeFlatButton btnAllAbsence, btnAllAttendance;
        protected DimodeButton btnClose;
        protected DimodeButton btnAttGetCollection;
        protected DimodeLabel lbCurStatistic, dimodeLabel2, dimodeLabel1, lbPrevStatistic;
        protected DimodeGroupBox dimodeGroupBox2;
        protected DimodeRadioButton radioHid, radioName, radionEtc;
        protected DimodeGroupBox dimodeGroupBox1;
        protected DimodeButton btnSearchAll;
        protected DimodeRadioButton radioNoChul, radioChul, radioAll;

        protected string _strState = string.Empty;
        protected string _strState1 = string.Empty;
        protected string _strState3 = string.Empty;
        protected string _strRange = string.Empty;
        protected ArrayList _whereCond = null;
        protected DataSet _dataSetAttend = null;
        protected DataSet _dataSetPersonAtt = null;
        protected DataTable _printTable1 = null;
        protected DataTable _printTable2 = null;
        protected DataTable _printTable3 = null;
        protected DataTable _printTable4 = null;
        protected MDIForm _mdiForm = null;
        /// <summary>Five previous-week field names, in the same order as the M5 to M1 grid columns.</summary>
        protected string[] PreWeekFieldName = new string[5];
        protected string CurWeekFieldName;
        protected string CurReasonFieldName;
        protected Point _gridPosition = default(Point);
        protected int _gridWidth = 0;

        /// <summary>The attendance table of this service (ATT_WEN, ATT_S).</summary>
        protected abstract string TableName { get; }
        /// <summary>The service's attendance name, shown on its button and in the title.</summary>
        protected abstract string AttName { get; }
        protected abstract DimodeButton AttNameButton { get; }
        // each form's own pieces that the shared ones call
        protected abstract void ApplyStyleAttend();
        protected abstract void FillStatistic();
        protected abstract void GetReistryInformation();
        protected abstract void SetVisitVisible();
        protected abstract void MakeAtt();
        protected abstract void ApplyStyleVisit();
        protected abstract void FillPersonAtt(string strTargetId);
    }
}
