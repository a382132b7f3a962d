/*
 * Lists, adds and deletes care records for the member in the MDI form's current row. The member's
 * ID and name are read from _mdiForm.CurrentCellsNew each time they are needed, so the opener must
 * set _mdiForm before the form loads. Load fills the kind list and the grid. Each add or delete
 * writes to the database and then reloads the whole grid through FillDolbom, the only place the
 * grid's DataSource is set. Each handler reports failures through DisplayError.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상
{
    /// <summary>
    /// 돌봄: the care given to the member on the card (_mdiForm.CurrentCellsNew), one DOLBOM row per
    /// visit or call: day, kind (DOLBOMPART), the carer (PASTORID/PASTORNAME: the logged-in user)
    /// and what was done.
    /// </summary>
    public class 돌봄 : DimodeBaseSDI
    {
        /// <summary>
        /// If this is still null, PersonName throws in Load, where the error is shown and the grid
        /// stays empty.
        /// </summary>
        public MDIForm _mdiForm = null;
        private DimodeDataGridView DvDolbom;
        private DimodeTimePicker timeDOLBOMDAY;
        private DimodeComboBox cboDolbomPart;
        private DimodeTextBox txtContent;
        private DimodeFlatButton btnNew;
        private DimodeFlatButton btnDelete;
        private DimodeFlatButton btnClose;

        public 돌봄()
        {
            DvDolbom = new DimodeDataGridView { AllowUserToAddRows = false, ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            timeDOLBOMDAY = new DimodeTimePicker();
            cboDolbomPart = new DimodeComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            txtContent = new DimodeTextBox { Multiline = true };
            btnNew = new DimodeFlatButton { Text = "등록(&N)" };
            btnDelete = new DimodeFlatButton { Text = "삭제(&D)" };
            btnClose = new DimodeFlatButton { Text = "닫기(&X)" };
            DvDolbom.SetBounds(10, 10, 560, 220);
            timeDOLBOMDAY.SetBounds(10, 240, 110, 21);
            cboDolbomPart.SetBounds(125, 240, 120, 21);
            txtContent.SetBounds(10, 266, 560, 50);
            btnNew.SetBounds(10, 324, 74, 23);
            btnDelete.SetBounds(90, 324, 74, 23);
            btnClose.SetBounds(496, 324, 74, 23);
            btnNew.Click += btnNew_Click;
            btnDelete.Click += btnDelete_Click;
            btnClose.Click += (s, e) => Close();
            dimodeGroupBoxFill1.Controls.AddRange(new Control[] { DvDolbom, timeDOLBOMDAY, cboDolbomPart, txtContent, btnNew, btnDelete, btnClose });
            ClientSize = new System.Drawing.Size(580, 357);
            Name = "돌봄";
            Text = "돌봄";
            StartPosition = FormStartPosition.CenterParent;
            Load += 돌봄_Load;
        }

        /// <summary>
        /// Not cached: every query and insert uses whatever row CurrentCellsNew points to at that
        /// moment. Convert.ToInt32 on this text throws if ID is not a whole number.
        /// </summary>
        private string PersonId { get { return _mdiForm.CurrentCellsNew["ID"].Value.ToString(); } }
        private string PersonName { get { return _mdiForm.CurrentCellsNew["NAME"].Value.ToString(); } }

        private void 돌봄_Load(object sender, EventArgs e)
        {
            try
            {
                Text = "돌봄 (" + PersonName + ")";
                DataSet parts = new DataSet();
                DataAccess.GetDataSet(ref parts, "SELECT NAME FROM " + TblNm.DOLBOMPART + " ORDER BY ORD", CommandType.Text, "");
                // With nothing selected or the blank entry chosen, cboDolbomPart.Text is empty,
                // and btnNew stores that as DOLBOMPART because it requires no kind.
                cboDolbomPart.Items.Add("");
                foreach (DataRow r in parts.Tables[0].Rows) cboDolbomPart.Items.Add(r["NAME"].ToString());
                timeDOLBOMDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                FillDolbom();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void FillDolbom()
        {
            DataSet ds = new DataSet();
            // Newest day first; U breaks ties between records of the same day.
            DataAccess.GetDataSet(ref ds, "SELECT DOLBOMDAY, DOLBOMPART, PASTORNAME, CONTENT, U FROM " + TblNm.DOLBOM + " WHERE ID = @ID ORDER BY DOLBOMDAY DESC, U DESC",
                new SqlParameter[] { new SqlParameter("@ID", Convert.ToInt32(PersonId)) }, CommandType.Text, "");
            DvDolbom.DataSource = ds.Tables[0];
            // Labels are applied by position and must stay in step with the SELECT's five columns.
            DvDolbom.ColumnsLabelText(new string[] { "날짜", "구분", "돌본이", "내용", "일련번호" });
            // U stays in the table, hidden, because btnDelete reads it from the current row.
            DvDolbom.ColumnsInvisible(new string[] { "U" });
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Whitespace-only content is refused, but the text is stored as typed, untrimmed.
                if (txtContent.Text.Trim().Length == 0)
                {
                    InformationMessage("돌봄 내용을 입력해주세요.");
                    return;
                }
                // The carer is the logged-in user. The last four arguments name the form, the
                // action (by the button's caption) and the member, as each Execute call in this
                // form passes them.
                int rlt = DataAccess.Execute("INSERT INTO " + TblNm.DOLBOM + " (ID, NAME, PASTORID, PASTORNAME, DOLBOMDAY, DOLBOMPART, CONTENT, UPDATEDATE) VALUES (@ID, @NAME, @PASTORID, @PASTORNAME, @DOLBOMDAY, @DOLBOMPART, @CONTENT, @UPDATEDATE)",
                    new SqlParameter[] {
                        new SqlParameter("@ID", Convert.ToInt32(PersonId)), new SqlParameter("@NAME", PersonName),
                        new SqlParameter("@PASTORID", Login.USERPID), new SqlParameter("@PASTORNAME", Login.USERNAME),
                        new SqlParameter("@DOLBOMDAY", timeDOLBOMDAY.timeDateValue), new SqlParameter("@DOLBOMPART", cboDolbomPart.Text),
                        new SqlParameter("@CONTENT", txtContent.Text), new SqlParameter("@UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()) },
                    this.Name, btnNew.Text, PersonId, PersonName);
                // A zero row count becomes an exception, so the catch reports it and the typed
                // content is kept for another try.
                if (rlt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                // Only the content is cleared; the day and kind stay for a following entry.
                txtContent.Text = "";
                FillDolbom();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With an empty grid there is no current row, and the click does nothing.
                if (DvDolbom.CurrentRow == null) return;
                if (ConfirmMessage("선택한 돌봄 내역을 삭제하시겠습니까?") != DialogResult.OK) return;
                // The affected-row count is not checked; the reload below shows whether the record
                // went.
                DataAccess.Execute("DELETE FROM " + TblNm.DOLBOM + " WHERE U = @U",
                    new SqlParameter[] { new SqlParameter("@U", Convert.ToInt32(DvDolbom.CurrentRow.Cells["U"].Value)) },
                    this.Name, btnDelete.Text, PersonId, PersonName);
                FillDolbom();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
