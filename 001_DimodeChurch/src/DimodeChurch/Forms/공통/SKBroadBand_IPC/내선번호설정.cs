/*
 * Keeps the rows of the TblNm.VOIP_USER table: it lists them in grdData and inserts, updates or
 * deletes them from the text boxes in gbxInfomation. Loading the form calls FillGrid, and clicking
 * a grid cell copies the current row into the text boxes, which all three write buttons then read.
 * Modify and Delete find their target by the current row's loaded U, UserName, ExtensionNumber and
 * CallNumber values, so a row is matched as it was last read, not as edited on screen. After each
 * insert, update or delete, FillGrid re-queries the table, so the grid always shows database state
 * rather than local edits.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;


namespace DimodeChurch.Forms.공통.SKBroadBand_IPC
{
    /// <summary>
    /// <b>프로그램명    </b>: 내선번호설정
    /// <b>프로그램설명  </b>: 내선 사용자 및 전화기 등록 프로그램
    /// </summary>
    public partial class 내선번호설정 : DimodeBaseSDI
    {
        /// <summary>
        /// 생성자
        /// </summary>        
        public 내선번호설정() {
            InitializeComponent();
        }

        #region 메소드 꾸미기
        
        /// <summary>
        /// Reloads every row sorted by place, then extension number, and rebinds the grid; the
        /// column setup below needs each named column to exist in the result, otherwise the indexer
        /// yields null and the catch block reports the error.
        /// </summary>
        private void FillGrid() {
            try {                
                string strQry = "SELECT * FROM " + TblNm.VOIP_USER +
                                                   " ORDER BY UserPlace,ExtensionNumber";
                DataSet ds = DataAccess.GetDataSet(strQry, this.Name, "검색");

                //grdData에 DataSource 설정
                DataTable dt = ds.Tables[0];
                grdData.DataSource = dt;
                // U is used only as a key in the update and delete WHERE lists, so it stays bound
                // but hidden.
                grdData.Columns["U"].Visible = false;
                grdData.Columns["UserPlace"].HeaderText = "위치";
                grdData.Columns["UserPlace"].Width = 100;
                grdData.Columns["UserName"].HeaderText = "전화기 사용자";
                grdData.Columns["UserName"].Width = 70;
                grdData.Columns["UserCVName"].HeaderText = "사용자직분";
                grdData.Columns["UserCVName"].Width = 70;
                grdData.Columns["ExtensionNumber"].HeaderText = "내선번호";
                grdData.Columns["ExtensionNumber"].Width = 65;
                grdData.Columns["ExtensionNumber"].DefaultCellStyle.BackColor = Color.LightCyan;
                grdData.Columns["CallNumber"].HeaderText = "전화기 번호";
                grdData.Columns["CallNumber"].Width = 120;
                grdData.Columns["ETC"].HeaderText = "메모";
                grdData.Columns["ETC"].Width = 200;
                grdData.Columns["UpdateDate"].Width = 160;


               
            } catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            } finally {               
            }
        }
        #endregion
        #region 이벤트 처리

        #region Button Click
        private void btnClose_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// 신규작성 버튼 클릭
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e) {
            // Validation collects every missing-field message before showing any; with place and
            // extension empty, the user sees two lines in one message box and nothing is inserted.
            try {
                
                string strCheckStr = string.Empty;

                if (txtUserPlace.Text == string.Empty)
                    strCheckStr += "장소가 입력되지 않았습니다." + "\r\n";

                if (txtUSERNAME.Text == string.Empty)
                    strCheckStr += "사용자 이름이 입력되지 않았습니다." + "\r\n";

                if (txtExtensionNumber.Text == string.Empty)
                    strCheckStr += "내선번호가 입력되지 않았습니다." + "\r\n";

                if (strCheckStr != string.Empty) {
                    InformationMessage(strCheckStr);
                    return;
                }

                string strTblNm = TblNm.VOIP_USER;
                ArrayList alInsert = new ArrayList();
                alInsert.Add(new DictionaryEntry("UserPlace", txtUserPlace.Text));
                alInsert.Add(new DictionaryEntry("UserName", txtUSERNAME.Text));
                alInsert.Add(new DictionaryEntry("UserCVName", txtUserCVName.Text));
                // Hyphens are stripped here because the KeyPress filter only sees typed
                // characters, so pasted text can still contain them; for example 12-34 is stored
                // as 1234.
                alInsert.Add(new DictionaryEntry("ExtensionNumber", txtExtensionNumber.Text.Replace("-","")));
                alInsert.Add(new DictionaryEntry("CallNumber", txtCallNumber.Text));
                alInsert.Add(new DictionaryEntry("ETC", txtETC.Text));

                string sqlQry = SQLStringBuilder.GetInsertClause(strTblNm, alInsert);
               

                // The clicked button's caption is passed along with the form name as the third
                // argument.
                DataAccess.Execute(sqlQry, this.Name, ((DimodeButton)sender).Text);

                InformationMessage("[" + txtUserPlace.Text + "] 등록이 완료되었습니다.");
                
                // The grid is reloaded first so the new row exists before the search below.
                FillGrid();

                // Finds the new row by comparing the stripped extension with each row's stored
                // value; break keeps the first match in sort order when extensions repeat.
                for (int ii = 0; ii < grdData.Rows.Count; ii++) {

                    string cellValue = grdData.Rows[ii].Cells["ExtensionNumber"].Value.ToString();
                    if (txtExtensionNumber.Text.Replace("-", "").Equals(cellValue)) {
                        grdData.Rows[ii].Selected = true;
                        break;
                    }
                }
            } catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            } finally {
            }
        }
        /// <summary>
        /// 수정 버튼 클릭
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e) {

            // Unlike insert, this handler has no try/catch, so any database exception goes to the
            // caller of the Click event.
            if (grdData.CurrentRow == null || grdData.SelectedRows == null) return;
            
            string strCheckStr = string.Empty;

            if (txtUserPlace.Text == string.Empty)
                strCheckStr += "장소가 입력되지 않았습니다." + "\r\n";

            if (txtUSERNAME.Text == string.Empty)
                strCheckStr += "사용자 이름이 입력되지 않았습니다." + "\r\n";

            if (txtExtensionNumber.Text == string.Empty)
                strCheckStr += "내선번호가 입력되지 않았습니다." + "\r\n";

            if (strCheckStr != string.Empty) {
                InformationMessage(strCheckStr);
                return;
            }
            
            string strTblNm = TblNm.VOIP_USER;
            // The WHERE values are read from the grid row, not from the text boxes, so changing
            // the name or numbers in the form does not change which row is matched.
            string U = grdData.CurrentRow.Cells["U"].Value.ToString();
            string USERNAME = grdData.CurrentRow.Cells["UserName"].Value.ToString();
            string EXTENSIONNUMBER = grdData.CurrentRow.Cells["ExtensionNumber"].Value.ToString();
            string CALLNUMBER = grdData.CurrentRow.Cells["CallNumber"].Value.ToString();
            ArrayList alWhere = new ArrayList();
            alWhere.Add(new DictionaryEntry("U", U));
            alWhere.Add(new DictionaryEntry("UserName", USERNAME));
            alWhere.Add(new DictionaryEntry("ExtensionNumber", EXTENSIONNUMBER));
            alWhere.Add(new DictionaryEntry("CallNumber", CALLNUMBER));

            ArrayList alUpdate = new ArrayList();
            alUpdate.Add(new DictionaryEntry("UserPlace", txtUserPlace.Text));
            alUpdate.Add(new DictionaryEntry("UserName", txtUSERNAME.Text));
            alUpdate.Add(new DictionaryEntry("UserCVName", txtUserCVName.Text));
            // Update values are taken exactly as typed; unlike insert, no hyphen stripping is done
            // here.
            alUpdate.Add(new DictionaryEntry("ExtensionNumber", txtExtensionNumber.Text));
            alUpdate.Add(new DictionaryEntry("CallNumber", txtCallNumber.Text));
            alUpdate.Add(new DictionaryEntry("ETC", txtETC.Text));

           

            string sqlQry =
                   SQLStringBuilder.GetUpdateClause(strTblNm,
                                                    alUpdate,
                                                    alWhere);
            DataAccess.Execute(sqlQry, this.Name, ((DimodeButton)sender).Text);
            InformationMessage("수정이 완료되었습니다.");

            FillGrid();
            // After the reload, the input fields are emptied so a later Modify cannot send stale
            // values.
            gbxInfomation.ClearAllInfo();
        }
        /// <summary>
        /// 삭제 버튼 클릭
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            // Delete uses the same four-column match as Modify and runs without a confirmation
            // step in this handler.
            if (grdData.CurrentRow == null || grdData.SelectedRows == null) return;
            string strTblNm = TblNm.VOIP_USER;
            string U = grdData.CurrentRow.Cells["U"].Value.ToString();
            string USERNAME = grdData.CurrentRow.Cells["UserName"].Value.ToString();
            string EXTENSIONNUMBER = grdData.CurrentRow.Cells["ExtensionNumber"].Value.ToString();
            string CALLNUMBER = grdData.CurrentRow.Cells["CallNumber"].Value.ToString();
            ArrayList alWhere = new ArrayList();
            alWhere.Add(new DictionaryEntry("U", U));
            alWhere.Add(new DictionaryEntry("UserName", USERNAME));
            alWhere.Add(new DictionaryEntry("ExtensionNumber", EXTENSIONNUMBER));
            alWhere.Add(new DictionaryEntry("CallNumber", CALLNUMBER));

            


            string sqlQry =
                    SQLStringBuilder.GetDeleteClause(strTblNm, alWhere);
            DataAccess.Execute(sqlQry, this.Name, ((DimodeButton)sender).Text);
            InformationMessage("사용자 삭제가 완료되었습니다.");

            FillGrid();
            gbxInfomation.ClearAllInfo();

        }
       
        private void btnClear_Click(object sender, EventArgs e) {
            // Only the input group is cleared; the grid and its current row are left alone.
            gbxInfomation.ClearAllInfo();
        }
        #endregion
        /// <summary>
        /// grdData_CellClick
        /// </summary>
        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e) {
       
            // Copies the clicked row into the input fields so Modify edits that record; a DBNull
            // cell becomes an empty string through ToString.
            if (grdData.CurrentRow == null || grdData.SelectedRows == null) return;
            string UserPlace = grdData.CurrentRow.Cells["UserPlace"].Value.ToString();
            string UserName = grdData.CurrentRow.Cells["UserName"].Value.ToString();
            string UserCVName = grdData.CurrentRow.Cells["UserCVName"].Value.ToString();
            string ExtensionNumber = grdData.CurrentRow.Cells["ExtensionNumber"].Value.ToString();
            string CallNumber = grdData.CurrentRow.Cells["CallNumber"].Value.ToString();
            string Memo = grdData.CurrentRow.Cells["ETC"].Value.ToString();

            txtUserPlace.Text = UserPlace;
            txtUSERNAME.Text = UserName;
            txtUserCVName.Text = UserCVName;
            txtExtensionNumber.Text = ExtensionNumber;
            txtCallNumber.Text = CallNumber;
            txtETC.Text = Memo;
        }

        private void 내선번호설정_Load(object sender, EventArgs e)
        {
            // The grid is filled only when the form loads, and afterwards only following a
            // successful write.
            FillGrid();
        }

        private void txtCallNumber_Leave(object sender, EventArgs e) {
            try {

                // When focus leaves the field, the phone number is rewritten through
                // Code.AdjustHandPhone, so the value saved may differ from what was typed.
                txtCallNumber.Text = Code.AdjustHandPhone(txtCallNumber.Text);
                
            } catch (Exception ex) {
                DisplayError(this.Name, ex.Message, ex);
            } finally {
                
            }
        }

        /// <summary>
        /// Shared by the extension and phone number boxes: a digit or backspace (char 8) gets
        /// through, and every other key is marked Handled and dropped, so '5' is accepted and 'a'
        /// is not.
        /// </summary>
        private void NumericInput_Event(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            // The designer component container is disposed only during explicit disposal, before
            // the base form releases its own resources.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
