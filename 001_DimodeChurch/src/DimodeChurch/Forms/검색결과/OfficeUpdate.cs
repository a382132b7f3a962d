/*
 * Applies one office and its appointment date to every member checked in the 검색결과 pane. On load
 * the office list is filled and the date is set to the server's date. On 적용, the selected ids and
 * names go to GetUpdateQueries, which builds one member-table update per id, and the statements
 * run together through DataAccess. A successful run marks the form dirty and closes it, and the
 * close handler then refreshes the result grid.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.검색결과
{
    /// <summary>
    /// 직분수정: sets one office (CVNAME) and its date (CVDAY) on every member selected in the
    /// 검색결과 pane, as 신급수정 does for the faith grade.
    /// </summary>
    public class 직분수정 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        private bool Dirty = false;
        public DimodeComboBox comboCVNAME;
        public DimodeTimePicker timeCVDAY;
        private Label lblCvname;
        private Label lblCvday;
        private Button btnNew;
        private Button btnClose;

        public 직분수정()
        {
            InitializeComponent();
            // The date starts empty here; the Load handler replaces it with the server's date.
            this.timeCVDAY.timeDateValue = string.Empty;
        }

        private void InitializeComponent()
        {
            this.lblCvname = new Label();
            this.lblCvday = new Label();
            this.comboCVNAME = new DimodeComboBox();
            this.timeCVDAY = new DimodeTimePicker();
            this.btnNew = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblCvname.Text = "직분";
            this.lblCvname.Location = new System.Drawing.Point(12, 15);
            this.lblCvname.Size = new System.Drawing.Size(60, 20);
            this.comboCVNAME.Location = new System.Drawing.Point(80, 12);
            this.comboCVNAME.Size = new System.Drawing.Size(140, 21);
            this.lblCvday.Text = "임직일";
            this.lblCvday.Location = new System.Drawing.Point(12, 45);
            this.lblCvday.Size = new System.Drawing.Size(60, 20);
            this.timeCVDAY.Location = new System.Drawing.Point(80, 42);
            this.timeCVDAY.Size = new System.Drawing.Size(140, 21);
            this.btnNew.Text = "적용";
            this.btnNew.Location = new System.Drawing.Point(60, 76);
            this.btnNew.Size = new System.Drawing.Size(76, 26);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(144, 76);
            this.btnClose.Size = new System.Drawing.Size(76, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(236, 112);
            dimodeGroupBoxFill1.Controls.Add(this.lblCvname);
            dimodeGroupBoxFill1.Controls.Add(this.comboCVNAME);
            dimodeGroupBoxFill1.Controls.Add(this.lblCvday);
            dimodeGroupBoxFill1.Controls.Add(this.timeCVDAY);
            dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "직분수정";
            this.Text = "직분수정";
            this.Load += new EventHandler(this.직분수정_Load);
            this.FormClosed += new FormClosedEventHandler(this.직분수정_FormClosed);
            this.ResumeLayout(false);
        }

        private void 직분수정_Load(object sender, EventArgs e)
        {
            try
            {
                this._mdiForm = (MDIForm)this.Owner;
                DefineLists.FillCVNameList(ref this.comboCVNAME);
                this.timeCVDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private 보기.검색결과 ResultForm
        {
            get
            {
                // Each access shows the result pane first, then fetches it from the docking table
                // by name.
                _mdiForm.ShowResForm("검색결과");
                return (보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"];
            }
        }

        private void 직분수정_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Only a completed update refreshes the grid. Closing with 닫기 or after a refused
                // run leaves it unchanged.
                if (this.Dirty) ResultForm.RefreshDataGridView();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds one member-row update per selected member. An empty selection or no office
        /// chosen gives no statements and a message instead.
        /// </summary>
        public ArrayList GetUpdateQueries(ArrayList arrID)
        {
            ArrayList arrQuery = new ArrayList();
            if (arrID.Count == 0)
            {
                InformationMessage("교인을 선택하시고 사용하세요.");
                return arrQuery;
            }
            if (this.comboCVNAME.Text.Trim().Length == 0)
            {
                InformationMessage("직분을 선택하세요.");
                return arrQuery;
            }
            // Each entry's key is the member id. Every update sets the same office and date, but
            // UPDATEDATE is read afresh for each member.
            foreach (DictionaryEntry de in arrID)
            {
                ArrayList cols = new ArrayList();
                cols.Add(new DictionaryEntry("CVNAME", this.comboCVNAME.Text));
                cols.Add(new DictionaryEntry("CVDAY", this.timeCVDAY.timeDateValue));
                cols.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("ID", de.Key.ToString()));
                arrQuery.Add(SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, cols, where, SQLStringBuilder.AndOr.and));
            }
            return arrQuery;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList arrID = ResultForm.GetSelectedPIDsNAMEs();
                ArrayList arrQuery = GetUpdateQueries(arrID);
                // No statements means GetUpdateQueries has already shown the reason, so nothing
                // runs.
                if (arrQuery.Count == 0) return;
                DataAccess.ExecuteMultiple(arrQuery, this.Name, this.btnNew.Text, arrID);
                InformationMessage("자료 처리가 완료되었습니다.");
                // Dirty is set only after the statements ran, so the FormClosed handler triggered
                // by Close does the refresh.
                this.Dirty = true;
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
