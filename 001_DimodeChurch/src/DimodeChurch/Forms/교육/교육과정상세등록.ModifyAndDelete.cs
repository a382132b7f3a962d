/*
 * Edits, deletes and exports the course-detail rows shown in the DvHistoryPray grid, and fills the
 * three-level course-name lists that set txtCode. Modify compares each input control against the
 * grid's current row and writes only the differing columns in one parameterized UPDATE on
 * ERECEIPT. It then writes each chosen attachment in its own UPDATE, reloads the grid and
 * reselects the edited row by E_ID. Delete removes the row by E_ID, reloads the grid and moves the
 * selection to a nearby row. ReFillHistoryEreceipt rebuilds the grid from _whereCondition and
 * _orderCondition and stores the query in _lastQry, which the Excel export writes to its history
 * log.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

using System.Windows.Forms;
using System.IO;

using System.Data.SqlClient;

using System.Drawing;

using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.교육
{
    public partial class 교육과정상세등록 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Guards run in order before anything is written: a row must be current, only one row may
        /// be selected, and the year combo must match the row's EYEAR. If the year differs, the
        /// user is told to register a new course instead. After the user confirms, the ERECEIPT
        /// update runs, then any attachment updates, then the grid reload, and finally the
        /// MULTI_SEEK_DEF update when DefID is filled.
        /// </summary>
        private void btnModify_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid is empty or has no current cell; every later
                // step reads cells from it.
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요."); return;
                }
                else
                {
                    if (this.DvHistoryPray.SelectedRows.Count > 1)
                    {
                        InformationMessage("선택된 1건만 수정할 수 있습니다."); return;
                    }
                    else if (!this.cboEYear.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EYEAR"].Value.ToString()))
                    {
                        InformationMessage("새로운 과정을 등록하시기 바랍니다."); return;
                    }
                }

                DialogResult result = ConfirmMessage("정말 수정하시겠습니까?");
                if (result != DialogResult.OK) return;

                // Collects column/value pairs for the SET clause. Each field is added only when
                // the control text, with single quotes removed, differs from the grid cell's
                // string value, so unchanged columns are left out of the UPDATE.
                ArrayList fieldList = new ArrayList();
                if (!this.listEDName.SelectedItemValue.Equals(this.DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("NAME", this.listEDName.SelectedItemValue));
                }

                if (!this.listEDName1.SelectedItemValue.Equals(this.DvHistoryPray.CurrentRow.Cells["NAME1"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("NAME1", this.listEDName1.SelectedItemValue));
                }

                if (!this.listEDName2.SelectedItemValue.Equals(this.DvHistoryPray.CurrentRow.Cells["NAME2"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("NAME2", this.listEDName2.SelectedItemValue));
                }

                if (!this.txtCode.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ECODE"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ECODE", this.txtCode.Text.Replace("'", "")));
                }

                if (!this.txtTitle.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["TITLE"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("TITLE", this.txtTitle.Text.Replace("'", "")));
                }

                if (!this.txtEDTEACHER.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EDTEACHER"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EDTEACHER", this.txtEDTEACHER.Text.Replace("'", "")));
                }

                // The comparison uses the quote-stripped text, but the stored value is the trimmed
                // text passed through DimodeUtils.Code.GetZero and Convert.ToInt32. Text that is
                // not numeric makes Convert throw, and the catch block reports the error before
                // anything is written.
                if (!this.txtManCount.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["MANCOUNT"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("MANCOUNT", Convert.ToInt32(DimodeUtils.Code.GetZero(this.txtManCount.Text.Trim()))));

                }


                if (!this.cboEYear.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EYEAR"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EYEAR", this.cboEYear.Text.Replace("'", "")));
                }

                if (!this.timeErsDay.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ERSDAY"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ERSDAY", this.timeErsDay.Text.Replace("'", "")));
                }

                if (!this.timeEreDay.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EREDAY"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EREDAY", this.timeEreDay.Text.Replace("'", "")));
                }

                if (!this.timeEdsDay.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EDSDAY"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EDSDAY", this.timeEdsDay.Text.Replace("'", "")));
                }

                // Captures the end-day text before quotes are stripped. The MULTI_SEEK_DEF update
                // at the end of the method writes this raw text as attendday.
                string ededay = this.timeEdeDay.Text;
                if (!this.timeEdeDay.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EDEDAY"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EDEDAY", this.timeEdeDay.Text.Replace("'", "")));
                }

                // An empty total count is always sent as DBNull, even when the stored value is
                // already null. A non-empty count is parsed only when it differs from the grid, so
                // non-numeric text throws here.
                if (!this.txtETotalCnt.Text.Equals(string.Empty))
                {
                    if (!this.txtETotalCnt.Text.Equals(this.DvHistoryPray.CurrentRow.Cells["ETOTALCNT"].Value.ToString()))
                    {
                        fieldList.Add(new DictionaryEntry("ETOTALCNT", Convert.ToInt32(this.txtETotalCnt.Text)));
                    }
                }
                else
                {
                    fieldList.Add(new DictionaryEntry("ETOTALCNT", DBNull.Value));
                }

                if (!this.cboEState.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ESTATE"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ESTATE", this.cboEState.Text.Replace("'", "")));
                }

                if (!this.txtETel.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ETEL"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ETEL", this.txtETel.Text.Replace("'", "")));
                }

                if (!this.memoEtc.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ETC"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ETC", this.memoEtc.Text.Replace("'", "")));
                }

                if (!this.txtELocation.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ELOCATION"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ELOCATION", this.txtELocation.Text.Replace("'", "")));
                }

                if (!this.cboEStandard.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["ESTANDARD"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("ESTANDARD", Convert.ToInt32(DimodeUtils.Code.GetZero(this.cboEStandard.Text.Replace("'", "")))));

                }

                if (!this.memoEBogo1.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EBOGO1"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EBOGO1", this.memoEBogo1.Text.Replace("'", "")));
                }

                if (!this.txtEisCloseYn.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["EISCLOSEYN"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EISCLOSEYN", this.txtEisCloseYn.Text.Replace("'", "")));
                }

                string eopt = "";

                // Maps the radio pair to "1" or "2". When neither radio is checked, eopt stays "",
                // and it differs from any non-empty stored EOPT.
                if (this.radio1.Checked)
                {
                    eopt = "1";
                }
                else if (this.radio2.Checked)
                {
                    eopt = "2";
                }
                if (!eopt.Equals(this.DvHistoryPray.CurrentRow.Cells["EOPT"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("EOPT", eopt));

                }

                // Saved for the MULTI_SEEK_DEF step after the ERECEIPT update. An empty DefID box
                // writes DBNull to DefID and skips that later step.
                string strDefid = this.txtDefid.Text;
                if (!this.txtDefid.Text.Equals(string.Empty))
                {
                    if (!this.txtDefid.Text.Equals(this.DvHistoryPray.CurrentRow.Cells["DefID"].Value.ToString()))
                    {
                        fieldList.Add(new DictionaryEntry("DefID", Convert.ToInt32(this.txtDefid.Text)));
                    }
                }
                else
                {
                    fieldList.Add(new DictionaryEntry("DefID", DBNull.Value));
                }

                if (!this.txtMName.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["MNAME"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("MNAME", this.txtMName.Text.Replace("'", "")));
                }

                if (!this.txtMName1.Text.Replace("'", "").Equals(this.DvHistoryPray.CurrentRow.Cells["MNAME1"].Value.ToString()))
                {
                    fieldList.Add(new DictionaryEntry("MNAME1", this.txtMName1.Text.Replace("'", "")));
                }

                // 온라인 /오프라인 구분
                fieldList.Add(new DictionaryEntry("ONLINEGBN", chkOnLineGbn.CheckedByStar));
                // These two entries are added whether or not they changed. As a result, fieldList
                // always has at least two entries here, and the block below runs on every
                // confirmed modify.
                fieldList.Add(new DictionaryEntry("ONLINE_BOARD_ID", this.txtONLINE_BOARD_ID.Text));

                // The row key is read from the grid's current row before any reload replaces the
                // data source.
                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));

                if ((fieldList.Count > 0 && whereList.Count > 0) ||
                    !this.txtNewFile1.Text.Equals(string.Empty) || !this.txtNewFile2.Text.Equals(string.Empty) || !this.txtNewFile3.Text.Equals(string.Empty))
                {
                    // DB 처리
                    fieldList.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    // Builds "COL = @COL" pairs for the SET clause and prefixes the WHERE
                    // parameters with W_. A column that appears in both clauses, such as E_ID,
                    // then uses two different names: @E_ID and @W_E_ID. Null values become
                    // DBNull.Value so SqlParameter sends SQL NULL.
                    ArrayList updateParams = new ArrayList();
                    StringBuilder setClause = new StringBuilder();
                    foreach (DictionaryEntry field in fieldList)
                    {
                        if (setClause.Length > 0) setClause.Append(", ");
                        setClause.Append(field.Key + " = @" + field.Key);
                        updateParams.Add(new SqlParameter("@" + field.Key, field.Value ?? DBNull.Value));
                    }

                    StringBuilder whereClause = new StringBuilder();
                    foreach (DictionaryEntry cond in whereList)
                    {
                        if (whereClause.Length > 0) whereClause.Append(" AND ");
                        whereClause.Append(cond.Key + " = @W_" + cond.Key);
                        updateParams.Add(new SqlParameter("@W_" + cond.Key, cond.Value ?? DBNull.Value));
                    }

                    StringBuilder updateSql = new StringBuilder();
                    // Column names come from the fixed keys above and are joined into the SQL
                    // text; only the values travel as parameters.
                    updateSql.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);
                    updateSql.AppendLine(" SET " + setClause.ToString());
                    updateSql.AppendLine(" WHERE " + whereClause.ToString());
                    string updateQuery = updateSql.ToString();

                    int rtnCnt = DataAccess.Execute(updateQuery, (SqlParameter[])updateParams.ToArray(typeof(SqlParameter)),
                        this.Name, "삭제", "-1", "없음");
                    // A zero count means no row matched the E_ID, and the method stops through the
                    // catch block before any attachments are written.
                    if (rtnCnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");
                    this.lbStatus.Text = "수정하였습니다.";


                    // Captured before ReFillHistoryEreceipt swaps the data source, because
                    // CurrentRow then points to the new table.
                    string currentE_ID = this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString();

                    // Each non-empty new-file box triggers a separate UPDATE that stores the file
                    // name, its bytes and its extension on the same E_ID row. These run after the
                    // main update has already been committed.
                    if (!this.txtNewFile1.Text.Equals(string.Empty))
                    {
                        FileInfo file = new FileInfo(this.txtNewFile1.Text);

                        #region 실제 이미지파일 삽입
                        SqlParameter[] param = new SqlParameter[4];
                        param[0] = new SqlParameter("@rfilename1", System.Data.SqlDbType.NVarChar, 50);
                        param[0].Value = file.Name;
                        // The Image parameter's size is the file length converted to Int32. A file
                        // larger than Int32.MaxValue bytes makes Convert throw OverflowException.
                        param[1] = new SqlParameter("@RIMAGE1", System.Data.SqlDbType.Image, Convert.ToInt32(file.Length));
                        param[1].Value = ExtUtil.ReadFile(file);
                        param[2] = new SqlParameter("@REXTENTION1", System.Data.SqlDbType.NVarChar, 5);
                        // The extension is stored without its dot and is limited to five
                        // characters. For example, "photo.jpeg" becomes "jpeg".
                        param[2].Value = file.Extension.Replace(".", "");
                        param[3] = new SqlParameter("@E_ID", currentE_ID);

                        StringBuilder query = new StringBuilder();
                        query = new StringBuilder();
                        query.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);

                        query.AppendLine(" SET rfilename1 = @rfilename1, RIMAGE1 = @RIMAGE1, REXTENTION1 = @REXTENTION1  ");
                        query.AppendLine(" WHERE E_ID = @E_ID");
                        rtnCnt = DataAccess.Execute(query.ToString(), param,
                            this.Name, "파일첨부1", "-1", "없음");

                        #endregion
                    }

                    if (!this.txtNewFile2.Text.Equals(string.Empty))
                    {
                        // Same steps as the first attachment, but for the second file slot's
                        // columns (rfilename2, RIMAGE2, REXTENTION2).
                        FileInfo file = new FileInfo(this.txtNewFile2.Text);

                        #region 실제 이미지파일 삽입
                        SqlParameter[] param = new SqlParameter[4];
                        param[0] = new SqlParameter("@rfilename2", System.Data.SqlDbType.NVarChar, 50);
                        param[0].Value = file.Name;
                        param[1] = new SqlParameter("@RIMAGE2", System.Data.SqlDbType.Image, Convert.ToInt32(file.Length));
                        param[1].Value = ExtUtil.ReadFile(file);
                        param[2] = new SqlParameter("@REXTENTION2", System.Data.SqlDbType.NVarChar, 5);
                        param[2].Value = file.Extension.Replace(".", "");
                        param[3] = new SqlParameter("@E_ID", currentE_ID);

                        StringBuilder query = new StringBuilder();
                        query = new StringBuilder();
                        query.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);

                        query.AppendLine(" SET rfilename2 = @rfilename2, RIMAGE2 = @RIMAGE2, REXTENTION2 = @REXTENTION2  ");
                        query.AppendLine(" WHERE E_ID = @E_ID");
                        rtnCnt = DataAccess.Execute(query.ToString(), param,
                            this.Name, "파일첨부2", "-1", "없음");

                        #endregion
                    }

                    if (!this.txtNewFile3.Text.Equals(string.Empty))
                    {
                        // Same steps as the first attachment, but for the third file slot's
                        // columns (rfilename3, RIMAGE3, REXTENTION3).
                        FileInfo file = new FileInfo(this.txtNewFile3.Text);

                        #region 실제 이미지파일 삽입
                        SqlParameter[] param = new SqlParameter[4];
                        param[0] = new SqlParameter("@rfilename3", System.Data.SqlDbType.NVarChar, 50);
                        param[0].Value = file.Name;
                        param[1] = new SqlParameter("@RIMAGE3", System.Data.SqlDbType.Image, Convert.ToInt32(file.Length));
                        param[1].Value = ExtUtil.ReadFile(file);
                        param[2] = new SqlParameter("@REXTENTION3", System.Data.SqlDbType.NVarChar, 5);
                        param[2].Value = file.Extension.Replace(".", "");
                        param[3] = new SqlParameter("@E_ID", currentE_ID);

                        StringBuilder query = new StringBuilder();
                        query = new StringBuilder();
                        query.AppendLine(" UPDATE " + Constants.TblNm.ERECEIPT);

                        query.AppendLine(" SET rfilename3 = @rfilename3, RIMAGE3 = @RIMAGE3, REXTENTION3 = @REXTENTION3  ");
                        query.AppendLine(" WHERE E_ID = @E_ID");
                        rtnCnt = DataAccess.Execute(query.ToString(), param,
                            this.Name, "파일첨부3", "-1", "없음");

                        #endregion
                    }


                    // Reloads the grid with the current filter so the edited values and attachment
                    // names are shown.
                    ReFillHistoryEreceipt();

                    // Finds the edited row in the reloaded grid by E_ID. The result is -1 when the
                    // current filter no longer includes that row, and the selection is then left
                    // where the grid put it.
                    int index = this.DvHistoryPray.ColumnContainsIndex("E_ID", currentE_ID);
                    if (index > -1)
                    {
                        this.DvHistoryPray.CurrentCell = this.DvHistoryPray.Rows[index].Cells[0];
                    }
                }

                // Runs after the ERECEIPT updates, so a failure here leaves those changes in place
                // and the error is shown by the catch block. The WHERE value is txtDefid parsed as
                // Int32, which throws FormatException for non-numeric text.
                if (!strDefid.Equals(string.Empty))
                {
                    string sqlStr = "UPDATE " + Constants.TblNm.MULTI_SEEK_DEF +
                        " SET attendday = @attendday WHERE U = " + Convert.ToInt32(this.txtDefid.Text);
                    SqlParameter[] attParam = new SqlParameter[1];
                    attParam[0] = new SqlParameter("@attendday", ededay);
                    // The sender is cast to DimodeFlatButton to use its caption as the log label,
                    // so this handler expects to be wired to that button type.
                    int attCnt = DataAccess.Execute(sqlStr, attParam, this.Name, ((DimodeFlatButton)sender).Text, "-1", "없음");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the grid's current row from ERECEIPT by its E_ID after the user confirms. It
        /// then reloads the grid and selects the row just above the deleted position, or the first
        /// row when the deleted row was at the top.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    InformationMessage("삭제할 데이터를 선택해주세요."); return;
                }

                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                ArrayList whereList = new ArrayList();
                whereList.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                // DB 처리
                string deleteQuery = SQLStringBuilder.GetDeleteClause(Constants.TblNm.ERECEIPT, whereList);
                int rtnCnt = DataAccess.Execute(deleteQuery, this.Name, "삭제", "-1", "없음");
                if (rtnCnt == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // The index is read before the reload, because the reload replaces the grid rows.
                // For example, deleting index 3 selects index 2 afterwards. Deleting index 0 bumps
                // the index to 1, so index 0 is selected.
                int currentIdx = this.DvHistoryPray.CurrentRow.Index;
                ReFillHistoryEreceipt();

                if (currentIdx == 0) currentIdx++;
                // An empty result after the reload leaves no row to select, so the selection step
                // is skipped.
                if (this.DvHistoryPray.Rows.Count != 0)
                    this.DvHistoryPray.CurrentCell = this.DvHistoryPray.Rows[currentIdx - 1].Cells[0];

                this.lbStatus.Text = "삭제하였습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Exports the grid through DimodeExcel and then writes two history entries: one with the
        /// exported row count, and one with _lastQry, the SELECT that filled the grid. An empty
        /// grid exits without exporting or logging.
        /// </summary>
        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.DvHistoryPray.Rows.Count == 0) return;

                //Excel화일을 만들고 서버에 기록을 남긴다.
                DimodeExcel frmExcel = new DimodeExcel();
                frmExcel.ShowExcel(this.DvHistoryPray);

                string strDesc = "[엑셀출력진입][건수:" + this.DvHistoryPray.Rows.Count.ToString() + "]";
                frmExcel.WriteHistory(strDesc, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                    Constants.Login.USERNAME, null);
                // _lastQry holds the query text from the most recent ReFillHistoryEreceipt call.
                frmExcel.WriteHistory(_lastQry, this.Name, "엑셀", Constants.Login.USERID, Constants.Login.USERPID,
                    Constants.Login.USERNAME, null);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// First level of the course-name cascade. It sets txtCode to the chosen key, clears both
        /// lower lists so no stale choices remain, and refills the second list for the chosen
        /// value.
        /// </summary>
        private void listEDName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when the list is cleared or nothing is chosen, and no refill
                // is needed then.
                if (this.listEDName.SelectedIndex == -1) return;

                this.txtCode.Text = this.listEDName.SelectedItemKey;
                this.listEDName1.Items.Clear();
                this.listEDName2.Items.Clear();

                DimodeUtils.DefineLists.FillEdu1List(ref this.listEDName1, this.listEDName.SelectedItemValue);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Second level of the course-name cascade. It overrides txtCode with this level's key,
        /// clears the third list, and refills it using both the first- and second-level values.
        /// </summary>
        private void listEDName1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.listEDName1.SelectedIndex == -1) return;

                this.txtCode.Text = this.listEDName1.SelectedItemKey;
                this.listEDName2.Items.Clear();

                DimodeUtils.DefineLists.FillEdu2List(ref this.listEDName2, this.listEDName.SelectedItemValue,
                    this.listEDName1.SelectedItemValue);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Third level of the course-name cascade. It only replaces txtCode with the key of the
        /// deepest selected level.
        /// </summary>
        private void listEDName2_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (this.listEDName2.SelectedIndex == -1) return;

                this.txtCode.Text = this.listEDName2.SelectedItemKey;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds the grid from ERECEIPT using the column list below. _whereCondition and
        /// _orderCondition are appended verbatim after FROM, so each must hold a complete SQL
        /// fragment or be empty. The method has no catch block, so query failures reach the
        /// caller's handler.
        /// </summary>
        private void ReFillHistoryEreceipt()
        {
            try
            {
                ArrayList targets = new ArrayList();
                targets.AddRange(new object[] { "NAME", "NAME1", "NAME2", "ECODE", "TITLE", "EDTEACHER", "MANCOUNT", "ONLINEGBN", 
                    "ONLINE_BOARD_ID", 
                    "EYEAR", "ERSDAY", "EREDAY", "EDSDAY", "EDEDAY", "ELOCATION", "ESTATE", "ETEL", "ESTANDARD", 
                    "ETC", "REGDATE", "E_ID", "EISCLOSEYN", 
                    "EBOGO1", "DEFID", "MNAME", "MNAME1", "ETOTALCNT",
                    "rfilename1", "rfilename2", "rfilename3", "REXTENTION1", "REXTENTION2", "REXTENTION3", "EOPT",
                    "E_ID"});

                // SQLStringBuilder.GetSelect turns the target column list into the SELECT part of
                // the query.
                StringBuilder query = new StringBuilder();
                query.AppendLine(SQLStringBuilder.GetSelect(targets));
                query.AppendLine(" FROM " + Constants.TblNm.ERECEIPT);
                query.AppendLine(_whereCondition);
                query.AppendLine(_orderCondition);

                DataSet ds = DataAccess.GetDataSet(query.ToString());
                // Saved for the Excel export log after the query has succeeded.
                _lastQry = query.ToString();
                // Binding the first table replaces every grid row, which resets CurrentRow. The
                // callers therefore capture E_ID and the row index before calling this method.
                this.DvHistoryPray.DataSource = ds.Tables[0];

                // ApplyStyle runs after binding because the grid's columns are regenerated from
                // the new table.
                ApplyStyle();
            }
            finally
            {
            }
        }

    }
}
