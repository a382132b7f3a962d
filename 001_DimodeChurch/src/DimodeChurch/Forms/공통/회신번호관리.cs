/*
 * Lists one sender-number record set for a single code, lets the user view a row's name and
 * number, and deletes rows. Load first settles `_smsCode`, then `FillData` queries the view
 * `TblNm.VW_BORAD_DH` filtered on that code, binds the result to the grid and hands off to
 * `ApplyStyleDv` for column layout. A grid click copies the row into the text boxes. Delete copies
 * the chosen row into a matching `_DELETE` table before removing it, logs each statement, then
 * reloads. The static `isExistCheckNumber` runs apart from the form, counting matching numbers in
 * `BOARD_MEMO` for a given code.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.공통
{
    public partial class 회신번호관리 : DimodeChurch.Forms.DimodeBaseSDI
    {
        public 회신번호관리()
        {
            InitializeComponent();
        }

        #region 필드
        /// <summary>
        /// SCODE filter shared by Load and `FillData`. It keeps this default unless Load replaces
        /// it, so Load must set it before the first `FillData` call.
        /// </summary>
        private string _smsCode = "-998877";
        #endregion

        #region 폼, 버튼 이벤트 처리
        private void 회신번호관리_Load(object sender, EventArgs e)
        {
            try
            {
                #region 자신개발 문자를 사용할경우에만
                // The code is read from `v5churchinfo` only when `StDf.SMSISHOSTING` is "Y" or
                // "y". Only the first returned row is used; with no rows, `Rows[0]` throws, the
                // catch shows the error, and `FillData` is skipped.
                if (StDf.SMSISHOSTING.Equals("Y") || StDf.SMSISHOSTING.Equals("y"))
                {
                    string strSql = "SELECT cUsesms,cSMSCode from v5churchinfo where cchurchid = '" + StDf.C_ENV + "'";
                    DataSet ds = DataAccess.GetDataSet(strSql, "DimodeWChurch");

                    _smsCode = ds.Tables[0].Rows[0]["cSMSCode"].ToString();
                }
                #endregion

                // Runs after `_smsCode` is settled because the query filters on it.
                FillData();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void 회신번호관리_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        private void btnModify_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected grid row in two steps, copy then delete, against the table named in
        /// its hidden TBL column. Each statement is then written to history.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current row, there is nothing to read U or TBL from, so the user is
                // told and nothing runs.
                if (this.DvHistorySms.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult result = base.ConfirmMessage("정말 삭제하시겠습니까?");

                // Any answer other than OK cancels the delete.
                if (result != DialogResult.OK) return;

                // Both timestamps are taken once so every history entry from this delete carries
                // the same date and time.
                string updatedate = DimodeDate.GetServerYearMonthDay10();
                string inserttime = DimodeDate.GetCurrentDateTimeType5();

                // Single entry list passed unchanged to each `WriteHistory` call below.
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("-1", "없음"));

                // The hidden U column is the row key used in both the copy and the delete
                // statement.
                string seq = this.DvHistorySms.CurrentRow.Cells["U"].Value.ToString();

                StringBuilder strQuery = new StringBuilder();
                int nRet = 0;


                // TBL picks the table pair. The INSERT…SELECT runs first so the row still exists
                // to be copied into `BOARD_DOCU_DELETE`; reversing the order would copy nothing. A
                // TBL value matching neither branch runs no statement, but the grid is still
                // reloaded.
                if (DvHistorySms.CurrentRow.Cells["TBL"].Value.ToString().Equals("BOARD_DOCU"))
                {
                    strQuery.AppendLine(" INSERT INTO BOARD_DOCU_DELETE ( U, GUBUN, CELLP, SID, SCODE, NAME,");
                    strQuery.AppendLine(" FILENAME, FILEEXTENSION, FILEIMAGE, AUTH_FLAG, inserttime,");
                    strQuery.AppendLine(" updatedate, ERRORCODE,ETC1, ETC2, ETC3, ETC4, ETC5)");
                    strQuery.AppendLine(" select U, GUBUN, CELLP, SID, SCODE, NAME,");
                    strQuery.AppendLine(" FILENAME, FILEEXTENSION, FILEIMAGE, AUTH_FLAG, inserttime,");
                    strQuery.AppendLine(" updatedate, ERRORCODE,ETC1, ETC2, ETC3, ETC4, ETC5 FROM BOARD_DOCU WHERE u = " + seq);

                    nRet = DataAccess.Execute(strQuery.ToString(), CommandType.Text, "DataBaseSalvation");
                    DataAccess.WriteHistory(strQuery.ToString(), this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, updatedate, inserttime);

                    // A fresh builder keeps the INSERT text out of the DELETE statement and its
                    // history entry.
                    strQuery = new StringBuilder();
                    strQuery.AppendLine(" DELETE FROM BOARD_DOCU WHERE U = " + seq);

                    nRet = DataAccess.Execute(strQuery.ToString(), CommandType.Text, "DataBaseSalvation");
                    DataAccess.WriteHistory(strQuery.ToString(), this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, updatedate, inserttime);
                }
                else if(DvHistorySms.CurrentRow.Cells["TBL"].Value.ToString().Equals("BOARD_HINO"))
                {
                    strQuery.AppendLine(" INSERT INTO BOARD_HINO_DELETE ( U, GUBUN, CELLP, SID, SCODE, NAME,");
                    strQuery.AppendLine(" FILENAME, FILEEXTENSION, FILEIMAGE, AUTH_FLAG, inserttime,");
                    strQuery.AppendLine(" updatedate, ERRORCODE,ETC1, ETC2, ETC3, ETC4, ETC5)");
                    strQuery.AppendLine(" select U, GUBUN, CELLP, SID, SCODE, NAME,");
                    strQuery.AppendLine(" FILENAME, FILEEXTENSION, FILEIMAGE, AUTH_FLAG, inserttime,");
                    strQuery.AppendLine(" updatedate, ERRORCODE,ETC1, ETC2, ETC3, ETC4, ETC5 FROM BOARD_HINO WHERE u = " + seq);

                    nRet = DataAccess.Execute(strQuery.ToString(), CommandType.Text, "DataBaseSalvation");
                    DataAccess.WriteHistory(strQuery.ToString(), this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, updatedate, inserttime);

                    // Same reset as in the `BOARD_DOCU` branch, so only the DELETE is executed and
                    // logged.
                    strQuery = new StringBuilder();
                    strQuery.AppendLine(" DELETE FROM BOARD_HINO WHERE U = " + seq);

                    nRet = DataAccess.Execute(strQuery.ToString(), CommandType.Text, "DataBaseSalvation");
                    DataAccess.WriteHistory(strQuery.ToString(), this.Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, updatedate, inserttime);
                }
                // Reloads so the grid reflects the removed row.
                FillData();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Builds and runs the grid query: the listed columns, a computed AUTH_FLAG_GBN and TBL
        /// from the view, filtered on `_smsCode`. There is no catch here, so errors reach the
        /// caller (Load or Delete), which displays them.
        /// </summary>
        private void FillData()
        {
            try
            {
                ArrayList arrlstColumn = new ArrayList();
                arrlstColumn.Add("U");
                arrlstColumn.Add("SCODE");
                arrlstColumn.Add("NAME");

                // Passes `Constants.RETNUMKEY` and CELLP through `dbo.ftnGetDecryptNData` and
                // aliases the result back to CELLP, the name `ApplyStyleDv` and the click handler
                // look up.
                arrlstColumn.Add(@"dbo.ftnGetDecryptNData('" + Constants.RETNUMKEY + "', CELLP) CELLP");
                arrlstColumn.Add("AUTH_FLAG");

                ArrayList arrlstWhere = new ArrayList();
                arrlstWhere.Add(new DictionaryEntry("SCODE", _smsCode));

                StringBuilder strQuery = new StringBuilder();

                strQuery.AppendLine(SQLStringBuilder.GetSelect(arrlstColumn));
                // `isnull` turns NULL into '' so NULL falls into the second branch: auth_flag '1'
                // gives 인증, while NULL becomes '' and then gives 미인증.
                strQuery.AppendLine(", CASE WHEN isnull(auth_flag, '') = '1' THEN '인증' ");
                strQuery.AppendLine(" WHEN isnull(auth_flag, '') <> '1' THEN '미인증' ELSE '미인증' END AS 'AUTH_FLAG_GBN', TBL ");
                strQuery.AppendLine(" FROM " + TblNm.VW_BORAD_DH);
                strQuery.AppendLine(SQLStringBuilder.GetWhere(arrlstWhere, SQLStringBuilder.AndOr.And));
                // Sorts rows by AUTH_FLAG descending, then by the same decrypted number shown in
                // the CELLP column.
                strQuery.AppendLine(" ORDER BY AUTH_FLAG DESC, dbo.ftnGetDecryptNData('" + Constants.RETNUMKEY + "', CELLP) ");

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString(), "DataBaseSalvation");
                // Binding raises DataBindingComplete, which clears the selection. Styling follows
                // because the columns exist only after binding.
                DvHistorySms.DataSource = ds.Tables[0];
                ApplyStyleDv();
            }
            finally { }
        }

        /// <summary>
        /// Sets header, visibility, order and width per column. `nCol` counts 0 to 6, so hidden
        /// columns still take a display slot. Each name must match a column from `FillData`; a
        /// missing one throws and is shown by the catch.
        /// </summary>
        private void ApplyStyleDv()
        {
            try
            {
                int nCol = 0;

                DvHistorySms.Columns["U"].HeaderText = "U";             
                DvHistorySms.Columns["U"].Visible = false;
                DvHistorySms.Columns["U"].DisplayIndex = nCol;
                DvHistorySms.Columns["U"].Width = 60; 
                nCol++;

                DvHistorySms.Columns["SCODE"].HeaderText = "CODE";     
                DvHistorySms.Columns["SCODE"].Visible = false;
                DvHistorySms.Columns["SCODE"].DisplayIndex = nCol;
                DvHistorySms.Columns["SCODE"].Width = 75; 
                nCol++;

                DvHistorySms.Columns["NAME"].HeaderText = "교회";
                DvHistorySms.Columns["NAME"].Visible = true;
                DvHistorySms.Columns["NAME"].DisplayIndex = nCol;
                DvHistorySms.Columns["NAME"].Width = 120;
                nCol++;

                DvHistorySms.Columns["CELLP"].HeaderText = "전화번호";
                DvHistorySms.Columns["CELLP"].Visible = true;
                DvHistorySms.Columns["CELLP"].DisplayIndex = nCol;
                DvHistorySms.Columns["CELLP"].Width = 120;
                nCol++;

                DvHistorySms.Columns["AUTH_FLAG"].HeaderText = "AUTH_FLAG";
                DvHistorySms.Columns["AUTH_FLAG"].Visible = false;
                DvHistorySms.Columns["AUTH_FLAG"].DisplayIndex = nCol;
                DvHistorySms.Columns["AUTH_FLAG"].Width = 80;
                nCol++;

                DvHistorySms.Columns["AUTH_FLAG_GBN"].HeaderText = "인증";
                DvHistorySms.Columns["AUTH_FLAG_GBN"].Visible = true;
                DvHistorySms.Columns["AUTH_FLAG_GBN"].DisplayIndex = nCol;
                DvHistorySms.Columns["AUTH_FLAG_GBN"].Width = 80;
                nCol++;

                DvHistorySms.Columns["TBL"].HeaderText = "테이블구분";
                DvHistorySms.Columns["TBL"].Visible = false;
                DvHistorySms.Columns["TBL"].DisplayIndex = nCol;
                DvHistorySms.Columns["TBL"].Width = 100;
                nCol++;

             

                // Fixed header height; the designer disables user resizing of it.
                DvHistorySms.ColumnHeadersHeight = 33;

            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }

        /// <summary>
        /// Empties both text boxes and restores the "사용함" default choice.
        /// </summary>
        private void ClearData()
        {
            try
            {
                this.txtName.Text = "";
                this.txtCellP.Text = "";
                 this.rdoUseY.Checked = true;
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }
        #endregion

        #region Dimode 이벤트 처리
        /// <summary>
        /// No row appears selected after each load, so the user must click one.
        /// </summary>
        private void DvHistorySms_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            (sender as DataGridView).ClearSelection();
        }
        #endregion

        #region 선택시 이벤트 처리
        /// <summary>
        /// Clears the inputs first, so values from the previously clicked row never remain when the
        /// current row is missing.
        /// </summary>
        private void DvHistorySms_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ClearData();

                if (this.DvHistorySms.CurrentRow == null) return;

                this.txtName.Text = this.DvHistorySms.CurrentRow.Cells["NAME"].Value.ToString();
                this.txtCellP.Text = this.DvHistorySms.CurrentRow.Cells["CELLP"].Value.ToString();

                if (this.DvHistorySms.CurrentRow.Cells["CELLP"].Value.ToString().Equals("Y") || this.DvHistorySms.CurrentRow.Cells["CELLP"].Value.ToString().Equals("y"))
                {
                    this.rdoUseY.Checked = true;
                }
                else
                {
                    this.rdoUseN.Checked = false;
                }
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally { }
        }
        #endregion

        #region 기타
        /// <summary>
        /// Returns true when at least one `BOARD_MEMO` row with CODE equal to `smsCode` has a
        /// number matching `data` once dashes are stripped on both sides. For example,
        /// "010-1234-5678" matches a stored "01012345678". A null `data` throws on `Replace`.
        /// </summary>
        public static bool isExistCheckNumber(string data, string smsCode)
        {
            bool boolRet = false;

            try
            {
                ArrayList arrlstWhere = new ArrayList();
                // Single quotes in `data` are doubled so the value stays inside the SQL string
                // literal. The stored value is passed through `ftnGetDecryptNData` with
                // `RETNUMKEY` before dashes are removed.
                arrlstWhere.Add(new DictionaryEntry("", "replace([dbo].[ftnGetDecryptNData]('" + Constants.RETNUMKEY + "', CELLP), '-','') = '" + (data.Replace("-", "").Replace("'", "''")) + "'"));
                arrlstWhere.Add(new DictionaryEntry("CODE", smsCode));

                StringBuilder strQuery = new StringBuilder();

                strQuery.AppendLine(" SELECT COUNT(*) ");
                strQuery.AppendLine(" FROM " + TblNm.BOARD_MEMO);
                strQuery.AppendLine(SQLStringBuilder.GetWhere(arrlstWhere, SQLStringBuilder.AndOr.And));

                // `COUNT(*)` comes back as an object and is converted to decimal. Any count above
                // zero yields true.
                decimal rowCount = Convert.ToDecimal(DataAccess.ExecuteScalar(strQuery.ToString(), CommandType.Text, "DataBaseSalvation"));

                if (rowCount > 0)
                {
                    boolRet = true;
                }
                else
                {
                    boolRet = false;
                }

                return boolRet;
            }
            finally { }
        }
        #endregion
    }
}
