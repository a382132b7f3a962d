/*
 * Lets the user type names into a ten-column grid, matches each typed text to one person through a
 * name search limited to IDs linked to the service definitions in defid, and then records
 * attendance for every matched person at once. The caller sets defid, attDate and hasChild before
 * showing the form; they drive both the search filter and the save. Ending a cell edit stores the
 * found id in the cell's Tag and the found name in its Value. The save button reads those pairs
 * back and updates or inserts one ATT_SERVICE row per person, then closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.활동
{
    public partial class 복수검색섬김저장 : DimodeBaseSDI
    {
        /// <summary>
        /// Placed as-is inside the SQL "IN ( ... )" lists of the search filter and of
        /// GetDefidByList, so it must already be text that fits there. When hasChild is 0 it is
        /// also written as the DEFID of each saved row.
        /// </summary>
        public string defid = string.Empty;
        /// <summary>
        /// Written to IODATE. When it is empty the save loops write nothing for anyone, but the
        /// form still closes.
        /// </summary>
        public string attDate = string.Empty;
        /// <summary>
        /// With 0, rows are saved under defid itself. With any other value, rows are saved under
        /// the single DEFID returned by GetDefidByList.
        /// </summary>
        public int hasChild = 0;

        public 복수검색섬김저장()
        {
            InitializeComponent();
        }

        /// <summary>
        /// EditOnEnter lets a typed key start editing at once, and the Hangul IME lets Korean names
        /// be typed without switching input mode. Any error is shown through DisplayError.
        /// </summary>
        private void 복수검색출결저장_Load(object sender, EventArgs e)
        {
            try
            {
                //검색목록

                DvSearch.ImeMode = ImeMode.Hangul;
                DvSearch.EditMode = DataGridViewEditMode.EditOnEnter;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region /***  검색 Event ***/

        private void DvSearch_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Cleared first so the detail box never keeps the previous person's details when
                // the new text is empty or finds no one.
                this.txtPDetail.Text = string.Empty;

                // Ending an edit on an empty cell returns here without a search, so that cell's
                // Tag keeps whatever it held before.
                if (DvSearch.CurrentCell == null) return;
                if (DvSearch.CurrentCell.Value == null) return;
                if (DvSearch.CurrentCell.Value.Equals("")) return;
                if (DvSearch.CurrentCell.Value.ToString().Length == 0)
                {
                    return;
                }

                //검색
                StringBuilder sbWhere = new StringBuilder();
                //섬김그룹식구
                if (hasChild == 1)
                {
                    // Limits the name search to IDs that have a SERVICE_NAME row whose DefID is in
                    // defid.
                    sbWhere.AppendLine(" ID IN ( ");
                    sbWhere.AppendLine(" SELECT ID FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                    sbWhere.AppendLine(" WHERE DefID IN ( " + defid + " ) ");
                    sbWhere.AppendLine("       )");
                }
                //섬김인원
                else
                {
                    sbWhere.AppendLine(" ID IN ( ");
                    sbWhere.AppendLine(" SELECT ID FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                    sbWhere.AppendLine(" WHERE DefID IN ( " + defid + " ) ");
                    sbWhere.AppendLine("       )");
                }
                DimodeChurch.Forms.공통.동명이인선택 db =
                    new DimodeChurch.Forms.공통.동명이인선택();
                // Wraps the text for a contains-style LIKE; typing 철수 searches for %철수%.
                string keyword = "%" + DvSearch.CurrentCell.Value.ToString() + "%";
                // The returned pair carries the person id as Key and the name as Value; a null in
                // either one counts as no match.
                DictionaryEntry de = db.FindPidByNameLike(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, keyword, sbWhere.ToString());
                if (de.Key == null || de.Value == null)
                {
                    // On no match the cell is emptied and its Tag removed, so the save loop skips
                    // it.
                    this.txtPDetail.Text = "검색 내용이 없습니다.";
                    DvSearch.CurrentCell.Tag = null;
                    DvSearch.CurrentCell.Value = "";
                    return;
                }

                //검색 결과의 상세 정보 보여주기
                DataTable dt = PTable.GetPinfoByid(IxveNix.Win.Constants.StDf.USEENCYPTOPT, Constants.EVNKEY, de.Key.ToString());
                // Details are shown only when exactly one info row comes back. Otherwise the box
                // stays empty, but the cell is still bound to the match below.
                if (dt.Rows.Count == 1)
                {
                    // When the environment constant equals this value, the detail line starts with
                    // NAME. Otherwise it starts with RANGE.
                    if (IxveNix.Win.Constants.StDf.C_ENV.Equals("lampv6"))
                    {
                        this.txtPDetail.Text = dt.Rows[0]["NAME"].ToString() + " " + dt.Rows[0]["RANGE"].ToString() + " "
                            + dt.Rows[0]["RANGE1"].ToString() + " " + dt.Rows[0]["RANGE2"].ToString() + " "
                            + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["BIRTH"].ToString() + " "
                            + dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["PARTNER"].ToString();

                    }
                    else
                    {
                        this.txtPDetail.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " "
                            + dt.Rows[0]["RANGE2"].ToString() + " " + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["BIRTH"].ToString() + " "
                            + dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["PARTNER"].ToString();
                    }
                }

                // The Tag/Value pair is what btnSaveAndClose_Click reads back. The typed text is
                // replaced by the matched name.
                DvSearch.CurrentCell.Tag = de.Key; //id
                DvSearch.CurrentCell.Value = de.Value; //name

            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Works only when both Win8Point1 flags are on. Tab is sent only when the current cell has
        /// a non-empty Value and a Tag equal to the empty string; a null Tag or any other Tag
        /// returns early.
        /// </summary>
        private void DvSearch_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.Win8Point1 && IxveNix.Win.Constants.Win8Point1MouseLeaveEvent)
                {
                    if (DvSearch.CurrentCell == null) return;
                    if (DvSearch.CurrentCell.Value == null) return;
                    if (DvSearch.CurrentCell.Value.Equals("")) return;
                    if (DvSearch.CurrentCell.Tag == null) return;
                    if (!DvSearch.CurrentCell.Tag.Equals("")) return;
                    if (DvSearch.CurrentCell.Value.Equals("")) return;
                    SendKeys.Send("{TAB}");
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

        #region /*** 저장 ***/
        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            try
            {
                // al holds (int id, name) pairs in grid order. ids mirrors the keys so Contains
                // can skip a person entered in more than one cell; the same person found in two
                // cells is counted and saved once.
                ArrayList al = new ArrayList();
                ArrayList ids = new ArrayList();
                foreach (DataGridViewRow row in DvSearch.Rows)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        // A cell counts only if it has both a Value and a Tag. Each Tag must
                        // convert with Convert.ToInt32, otherwise the exception goes to the catch
                        // before the confirmation and nothing is saved.
                        if (cell.Value != null)
                        {
                            if (cell.Tag != null)
                            {
                                if (ids.Contains(Convert.ToInt32(cell.Tag.ToString()))) continue;
                                else
                                {
                                    ids.Add(Convert.ToInt32(cell.Tag.ToString()));
                                    al.Add(new DictionaryEntry(Convert.ToInt32(cell.Tag.ToString()), cell.Value.ToString()));
                                }
                            }
                        }
                    }
                }

                // The prompt shows the number of distinct people. Any answer other than OK returns
                // with the form still open and nothing written.
                DialogResult result = ConfirmMessage("검색한 " + al.Count.ToString() + "명에 대하여 출석 처리를 하시겠습니까?"); //확인창
                if (result != DialogResult.OK) return;

                // Every row saved by this form gets ATTENDANCE "1".
                string att = "1";

                //섬김
                string sql = string.Empty;

                // Its value picks the path for each person: above zero updates, zero inserts.
                int rcount = 0; //중복체크 폼에서 하는것 그대로 섬김활동에 중복체크하는 것
                int recordCount = 0;
                string id = string.Empty;
                string name = string.Empty;

                //섬김인원 저장
                if (hasChild == 0)
                {
                    for (int idx = 0; idx < al.Count; idx++)
                    {
                        id = ((DictionaryEntry)al[idx]).Key.ToString();
                        name = ((DictionaryEntry)al[idx]).Value.ToString();
                        // A person is skipped when the date or the id is empty.
                        if (!attDate.Equals("") && !id.Equals(""))
                        {
                            // The update path rewrites only ATTENDANCE on the row matched by ID,
                            // IODATE, DEFID and GUBUN "1". The insert path writes those same keys
                            // plus ATTENDANCE and an empty ETC.
                            rcount = 섬김그룹체크.GetAttSepcialCount(defid, id, attDate, "1");
                            if (rcount > 0)
                            {
                                ArrayList sblData = new ArrayList();
                                ArrayList sbcWhere = new ArrayList();

                                sblData.Add(new DictionaryEntry("ATTENDANCE", att));
                                sbcWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                sbcWhere.Add(new DictionaryEntry("IODATE", attDate));
                                sbcWhere.Add(new DictionaryEntry("DEFID", defid));
                                sbcWhere.Add(new DictionaryEntry("GUBUN", "1"));

                                sql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT_SERVICE, sblData, sbcWhere);
                                recordCount = DataAccess.Execute(sql, this.Name, "저장", id, name);
                            }
                            else
                            {
                                ArrayList sblData = new ArrayList();

                                sblData.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                sblData.Add(new DictionaryEntry("IODATE", attDate));
                                sblData.Add(new DictionaryEntry("DEFID", defid));
                                sblData.Add(new DictionaryEntry("ATTENDANCE", att));
                                sblData.Add(new DictionaryEntry("ETC", ""));
                                sblData.Add(new DictionaryEntry("GUBUN", "1"));

                                sql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT_SERVICE, sblData);
                                recordCount = DataAccess.Execute(sql, this.Name, "저장", id, name);
                            }
                        }
                    }
                }
                else //섬김그룹식구
                {
                    for (int idx = 0; idx < al.Count; idx++)
                    {
                        id = ((DictionaryEntry)al[idx]).Key.ToString();
                        name = ((DictionaryEntry)al[idx]).Value.ToString();
                        // Resolved again for each person. Every group member is checked and saved
                        // under this one DEFID rather than under the defid list.
                        string defidDivide = GetDefidByList(defid);
                        if (!attDate.Equals("") && !id.Equals(""))
                        {
                            rcount = 섬김그룹체크.GetAttSepcialCount(defidDivide, id, attDate, "1");
                            if (rcount > 0)
                            {
                                ArrayList sblData = new ArrayList();
                                ArrayList sbcWhere = new ArrayList();

                                sblData.Add(new DictionaryEntry("ATTENDANCE", att));
                                sbcWhere.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                sbcWhere.Add(new DictionaryEntry("IODATE", attDate));
                                sbcWhere.Add(new DictionaryEntry("DEFID", defidDivide));
                                sbcWhere.Add(new DictionaryEntry("GUBUN", "1"));

                                sql = SQLStringBuilder.GetUpdateClause(IxveNix.Win.Constants.TblNm.ATT_SERVICE, sblData, sbcWhere);
                                recordCount = DataAccess.Execute(sql, this.Name, "저장", id, name);
                            }
                            else
                            {
                                ArrayList sblData = new ArrayList();

                                sblData.Add(new DictionaryEntry("ID", Convert.ToDecimal(id)));
                                sblData.Add(new DictionaryEntry("IODATE", attDate));
                                sblData.Add(new DictionaryEntry("DEFID", defidDivide));
                                sblData.Add(new DictionaryEntry("ATTENDANCE", att));
                                sblData.Add(new DictionaryEntry("ETC", ""));
                                sblData.Add(new DictionaryEntry("GUBUN", "1"));

                                sql = SQLStringBuilder.GetInsertClause(IxveNix.Win.Constants.TblNm.ATT_SERVICE, sblData);
                                recordCount = DataAccess.Execute(sql, this.Name, "저장", id, name);
                            }
                        }
                    }
                }
                // Reached only after every person is processed. If any step throws, the catch
                // shows the error and the form stays open, and rows executed before that point are
                // not undone here.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region /*** 닫기 ***/
        /// <summary>
        /// Closes without saving, so all matches held in the cell Tags are discarded.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Runs a TOP 1 query over SERVICE_NAME rows whose DefID is in defid and returns that row's
        /// DEFID. It returns an empty string when no row matches. The query has no ORDER BY, so the
        /// database decides which matching row comes first.
        /// </summary>
        private string GetDefidByList(string defidList)
        {
            string divideDefid = string.Empty;
            try
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("SELECT TOP 1 ID, DEFID ");
                sbSql.AppendLine("FROM " + IxveNix.Win.Constants.TblNm.SERVICE_NAME);
                sbSql.AppendLine(" WHERE DefID IN ( " + defid + " )");

                DataSet ds = DataAccess.GetDataSet(sbSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    divideDefid = ds.Tables[0].Rows[0]["DEFID"].ToString();
                }
            }
            finally
            {
            }
            return divideDefid;
        }

        //enter키로 다음 셀 이동
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves one cell to the right. In the last column (index 9) it adds a row and
            // moves to column 0 of the next row; Enter at [9, 2] adds a row and lands on [0, 3].
            // Changing CurrentCell ends the current edit, so CellEndEdit runs the name search for
            // the cell being left.
            if (keyData == Keys.Enter && this.DvSearch.CurrentCell != null)
            {
                int colIndex = this.DvSearch.CurrentCell.ColumnIndex;
                int rowIndex = this.DvSearch.CurrentCell.RowIndex;
                if (colIndex == this.DvSearch.Columns.Count - 1)
                {
                    this.DvSearch.Rows.Add();
                    this.DvSearch.CurrentCell = this.DvSearch[0, rowIndex + 1];
                }
                else
                {
                    this.DvSearch.CurrentCell = this.DvSearch[colIndex + 1, rowIndex];
                }
                // Returning true stops the grid's own Enter handling, so the grid does not also
                // move down a row.
                return true;
            }
            else
            {
                // Every other key, and Enter with no current cell, goes to the normal processing.
                return base.ProcessCmdKey(ref msg, keyData);
            }
        }
    }
}
