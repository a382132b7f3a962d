/*
 * Records a move in or out for every member checked in the 검색결과 pane. GetUpdateQueries turns the
 * chosen kind, day, other church and memo into two statements per member: an insert into the
 * STATEH history table and an update of the member row. The 적용 handler runs them together through
 * DataAccess. After a successful run the form is marked dirty and closed, and the close handler
 * refreshes the result grid.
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
    /// 교인전입전출: marks every member selected in the 검색결과 pane as moved in (전입) or moved
    /// out (전출) on a day: the member row gets STATE and STATEDAY, and a STATEH history row keeps
    /// the move with the other church and a memo, as 교인구분수정 does for the member kind.
    /// </summary>
    public class 교인전입전출 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        private bool Dirty = false;
        public ComboBox comboGubun;
        public DimodeTimePicker timeSTATEDAY;
        public TextBox txtChurch;
        public TextBox txtMemo;
        private Label lblGubun;
        private Label lblDay;
        private Label lblChurch;
        private Label lblMemo;
        private Button btnNew;
        private Button btnClose;

        public 교인전입전출()
        {
            InitializeComponent();
            // The date is cleared here; the Load handler sets it to the server's date.
            this.timeSTATEDAY.timeDateValue = string.Empty;
        }

        private void InitializeComponent()
        {
            this.lblGubun = new Label();
            this.lblDay = new Label();
            this.lblChurch = new Label();
            this.lblMemo = new Label();
            this.comboGubun = new ComboBox();
            this.timeSTATEDAY = new DimodeTimePicker();
            this.txtChurch = new TextBox();
            this.txtMemo = new TextBox();
            this.btnNew = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblGubun.Text = "구분";
            this.lblGubun.Location = new System.Drawing.Point(12, 15);
            this.lblGubun.Size = new System.Drawing.Size(60, 20);
            this.comboGubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboGubun.Items.AddRange(new object[] { "전입", "전출" });
            this.comboGubun.Location = new System.Drawing.Point(80, 12);
            this.comboGubun.Size = new System.Drawing.Size(140, 21);
            this.lblDay.Text = "일자";
            this.lblDay.Location = new System.Drawing.Point(12, 45);
            this.lblDay.Size = new System.Drawing.Size(60, 20);
            this.timeSTATEDAY.Location = new System.Drawing.Point(80, 42);
            this.timeSTATEDAY.Size = new System.Drawing.Size(140, 21);
            this.lblChurch.Text = "교회";
            this.lblChurch.Location = new System.Drawing.Point(12, 75);
            this.lblChurch.Size = new System.Drawing.Size(60, 20);
            this.txtChurch.Location = new System.Drawing.Point(80, 72);
            this.txtChurch.Size = new System.Drawing.Size(140, 21);
            this.lblMemo.Text = "메모";
            this.lblMemo.Location = new System.Drawing.Point(12, 105);
            this.lblMemo.Size = new System.Drawing.Size(60, 20);
            this.txtMemo.Location = new System.Drawing.Point(80, 102);
            this.txtMemo.Size = new System.Drawing.Size(140, 21);
            this.btnNew.Text = "적용";
            this.btnNew.Location = new System.Drawing.Point(60, 134);
            this.btnNew.Size = new System.Drawing.Size(76, 26);
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            this.btnClose.Text = "닫기";
            this.btnClose.Location = new System.Drawing.Point(144, 134);
            this.btnClose.Size = new System.Drawing.Size(76, 26);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(236, 170);
            dimodeGroupBoxFill1.Controls.Add(this.lblGubun);
            dimodeGroupBoxFill1.Controls.Add(this.comboGubun);
            dimodeGroupBoxFill1.Controls.Add(this.lblDay);
            dimodeGroupBoxFill1.Controls.Add(this.timeSTATEDAY);
            dimodeGroupBoxFill1.Controls.Add(this.lblChurch);
            dimodeGroupBoxFill1.Controls.Add(this.txtChurch);
            dimodeGroupBoxFill1.Controls.Add(this.lblMemo);
            dimodeGroupBoxFill1.Controls.Add(this.txtMemo);
            dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.Name = "교인전입전출";
            this.Text = "교인전입/전출";
            this.Load += new EventHandler(this.교인전입전출_Load);
            this.FormClosed += new FormClosedEventHandler(this.교인전입전출_FormClosed);
            this.ResumeLayout(false);
        }

        private void 교인전입전출_Load(object sender, EventArgs e)
        {
            try
            {
                this._mdiForm = (MDIForm)this.Owner;
                this.timeSTATEDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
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
                _mdiForm.ShowResForm("검색결과");
                return (보기.검색결과)this._mdiForm._htDockingFormsNew["검색결과"];
            }
        }

        private void 교인전입전출_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this.Dirty) ResultForm.RefreshDataGridView();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds, per selected member, the STATEH insert and the member-row update. An empty
        /// selection or no 전입/전출 chosen gives no statements and a message instead.
        /// </summary>
        public ArrayList GetUpdateQueries(ArrayList arrID)
        {
            ArrayList arrQuery = new ArrayList();
            if (arrID.Count == 0)
            {
                InformationMessage("교인을 선택하시고 사용하세요.");
                return arrQuery;
            }
            // The combo is a drop-down list, so the only alternative to 전입 or 전출 is no choice,
            // which shows as index -1.
            if (this.comboGubun.SelectedIndex == -1)
            {
                InformationMessage("전입 또는 전출을 선택하세요.");
                return arrQuery;
            }
            // The other church, when given, goes in brackets before the memo: church 새빛 and memo
            // 이사 give "[새빛] 이사", and a blank church gives just "이사".
            string memo = (this.txtChurch.Text.Trim().Length > 0 ? "[" + this.txtChurch.Text.Trim() + "] " : "") + this.txtMemo.Text.Trim();
            foreach (DictionaryEntry de in arrID)
            {
                ArrayList hist = new ArrayList();
                // The history row takes the id as a number, so a non-numeric key throws, which the
                // click handler's catch reports. The member update below uses the id as text.
                hist.Add(new DictionaryEntry("ID", Convert.ToDecimal(de.Key.ToString())));
                hist.Add(new DictionaryEntry("NAME", de.Value.ToString()));
                hist.Add(new DictionaryEntry("STATE", this.comboGubun.Text));
                hist.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
                // Apostrophes are removed from the memo before it goes into the statement.
                hist.Add(new DictionaryEntry("STATEMEMO", memo.Replace("'", "")));
                // For each member the insert is added before the update, so three members give six
                // statements, alternating insert and update.
                arrQuery.Add(SQLStringBuilder.GetInsertClause(TblNm.STATEH, hist));

                ArrayList cols = new ArrayList();
                cols.Add(new DictionaryEntry("STATE", this.comboGubun.Text));
                cols.Add(new DictionaryEntry("STATEDAY", this.timeSTATEDAY.timeDateValue));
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
                // An empty list means GetUpdateQueries has already shown a message.
                if (arrQuery.Count == 0) return;
                DataAccess.ExecuteMultiple(arrQuery, this.Name, this.btnNew.Text, arrID);
                InformationMessage("자료 처리가 완료되었습니다.");
                // Set only after the statements ran, so the FormClosed handler triggered by Close
                // refreshes the grid.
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
