/*
 * Handles the attachment, download, print and completion-processing buttons of the 교육과정상세등록 form,
 * all keyed on the row selected in DvHistoryPray. Attachment slots 1 to 3 are the image, file name
 * and extension columns of one TblNm.ERECEIPT row found by its E_ID. btnFile2 and btnFile3 record
 * a chosen local path in text boxes, the download buttons write a stored blob to the desktop, and
 * the delete buttons empty a slot and reload the grid through ReFillHistoryEreceipt.
 * btnPrint_Click builds a report table from the selected grid rows and calls GetEContent once per
 * row for an attendance summary. btnSetupSuryo_Click runs Suryo for one group or for each child
 * group, and Suryo rewrites MULTI_SEEK_NAME completion flags from att_special attendance counts;
 * each event handler shows its errors through DisplayError.
 */
namespace DimodeChurch.Forms.교육
{
    using DimodeChurch.Forms.공통;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public partial class 교육과정상세등록 : DimodeBaseSDI
    {
        /// <summary>
        /// Lets the user pick a file for attachment slot 2 and only records the choice: txtFile2
        /// gets the bare file name and txtNewFile2 the full path. Nothing is read or stored in the
        /// database here, and cancelling the dialog leaves both boxes unchanged.
        /// </summary>
        private void btnFile2_Click(object sender, EventArgs e)
        {
            try
            {
                // RestoreDirectory makes the dialog put the process's current directory back after
                // it closes, so browsing does not change how relative paths resolve elsewhere in
                // the program.
                this.openFileDialog.RestoreDirectory = true;
                if (this.openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // A blank FileName is handled like a cancel and leaves both text boxes as they
                // were.
                if (this.openFileDialog.FileName.Equals(""))
                {
                    return;
                }
                FileInfo fileInfo = new FileInfo(this.openFileDialog.FileName);
                double fileSizeKb = Convert.ToDouble(fileInfo.Length) / 1024.0;
                // The text boxes are filled only if the chosen path still exists on disk at this
                // moment.
                if (File.Exists(this.openFileDialog.FileName))
                {
                    this.txtFile2.Text = fileInfo.Name;
                    this.txtNewFile2.Text = this.openFileDialog.FileName;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same flow as btnFile2_Click, writing into txtFile3 and txtNewFile3 for attachment slot
        /// 3.
        /// </summary>
        private void btnFile3_Click(object sender, EventArgs e)
        {
            try
            {
                this.openFileDialog.RestoreDirectory = true;
                if (this.openFileDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (this.openFileDialog.FileName.Equals(""))
                {
                    return;
                }
                FileInfo fileInfo = new FileInfo(this.openFileDialog.FileName);
                double fileSizeKb = Convert.ToDouble(fileInfo.Length) / 1024.0;
                if (File.Exists(this.openFileDialog.FileName))
                {
                    this.txtFile3.Text = fileInfo.Name;
                    this.txtNewFile3.Text = this.openFileDialog.FileName;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves attachment slot 1 of the selected TblNm.ERECEIPT row to the current user's
        /// desktop. The row is located by the grid's E_ID cell, and only RIMAGE1 and rfilename1 are
        /// read.
        /// </summary>
        private void btnDown1_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList whereItems;
                StringBuilder strSql;
                DataSet dataSet;
                // With no current row the user gets an information message and no query runs.
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("출력할 데이터를 선택해주세요.");
                }
                else
                {
                    whereItems = new ArrayList();
                    // E_ID comes from the selected grid row; a null cell value makes ToString
                    // throw, and the catch reports it.
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        strSql = new StringBuilder();
                        strSql.AppendLine(" SELECT RIMAGE1, rfilename1 FROM " + TblNm.ERECEIPT);
                        // GetWhere turns the single E_ID entry into the WHERE clause that follows
                        // the SELECT line.
                        strSql.AppendLine(SQLStringBuilder.GetWhere(whereItems, SQLStringBuilder.AndOr.AND));
                        dataSet = DataAccess.GetDataSet(strSql.ToString());
                        string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        // Nothing is written and no message appears when the slot has no image or
                        // an empty stored file name, which is the state btnFileDel1_Click leaves
                        // behind. If the query returns no row, Rows[0] throws and the catch shows
                        // the error.
                        if ((dataSet.Tables[0].Rows[0]["RIMAGE1"] != DBNull.Value) && !dataSet.Tables[0].Rows[0]["rfilename1"].ToString().Equals(""))
                        {
                            byte[] buffer = (byte[]) dataSet.Tables[0].Rows[0]["RIMAGE1"];
                            string fileName = dataSet.Tables[0].Rows[0]["rfilename1"].ToString();
                            // The stored file name is used as is under the desktop folder;
                            // FileMode.Create replaces any file of that name already there.
                            FileStream stream = new FileStream(desktopPath + @"\" + fileName, FileMode.Create);
                            stream.Write(buffer, 0, buffer.Length);
                            stream.Close();
                            base.InformationMessage("바탕화면으로 다운로드 완료하였습니다.");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as btnDown1_Click, but reads RIMAGE2 and rfilename2 for attachment slot 2.
        /// </summary>
        private void btnDown2_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList whereItems;
                StringBuilder strSql;
                DataSet dataSet;
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("출력할 데이터를 선택해주세요.");
                }
                else
                {
                    whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        strSql = new StringBuilder();
                        strSql.AppendLine(" SELECT RIMAGE2, rfilename2 FROM " + TblNm.ERECEIPT);
                        strSql.AppendLine(SQLStringBuilder.GetWhere(whereItems, SQLStringBuilder.AndOr.AND));
                        dataSet = DataAccess.GetDataSet(strSql.ToString());
                        string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        // An emptied slot 2, as left by btnFileDel2_Click, produces no file and no
                        // message.
                        if ((dataSet.Tables[0].Rows[0]["RIMAGE2"] != DBNull.Value) && !dataSet.Tables[0].Rows[0]["rfilename2"].ToString().Equals(""))
                        {
                            byte[] buffer = (byte[]) dataSet.Tables[0].Rows[0]["RIMAGE2"];
                            string fileName = dataSet.Tables[0].Rows[0]["rfilename2"].ToString();
                            FileStream stream = new FileStream(desktopPath + @"\" + fileName, FileMode.Create);
                            stream.Write(buffer, 0, buffer.Length);
                            stream.Close();
                            base.InformationMessage("바탕화면으로 다운로드 완료하였습니다.");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as btnDown1_Click, but reads RIMAGE3 and rfilename3 for attachment slot 3.
        /// </summary>
        private void btnDown3_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList whereItems;
                StringBuilder strSql;
                DataSet dataSet;
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("출력할 데이터를 선택해주세요.");
                }
                else
                {
                    whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        strSql = new StringBuilder();
                        strSql.AppendLine(" SELECT RIMAGE3, rfilename3 FROM " + TblNm.ERECEIPT);
                        strSql.AppendLine(SQLStringBuilder.GetWhere(whereItems, SQLStringBuilder.AndOr.AND));
                        dataSet = DataAccess.GetDataSet(strSql.ToString());
                        string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                        // An emptied slot 3, as left by btnFileDel3_Click, produces no file and no
                        // message.
                        if ((dataSet.Tables[0].Rows[0]["RIMAGE3"] != DBNull.Value) && !dataSet.Tables[0].Rows[0]["rfilename3"].ToString().Equals(""))
                        {
                            byte[] buffer = (byte[]) dataSet.Tables[0].Rows[0]["RIMAGE3"];
                            string fileName = dataSet.Tables[0].Rows[0]["rfilename3"].ToString();
                            FileStream stream = new FileStream(desktopPath + @"\" + fileName, FileMode.Create);
                            stream.Write(buffer, 0, buffer.Length);
                            stream.Close();
                            base.InformationMessage("바탕화면으로 다운로드 완료하였습니다.");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the PIMAGE bytes of the table's first row to the desktop. The file name is NAME
        /// and ID run together, then a dot and EXTENTION; for example NAME "A", ID "7" and
        /// EXTENTION "png" give "A7.png".
        /// </summary>
        private void SavePictureToDesktopFolder(DataTable dataTable)
        {
            try
            {
                string folderPath;
                byte[] buffer;
                folderPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                // A null PIMAGE writes nothing; an empty table makes Rows[0] throw, which the
                // catch shows through DisplayError.
                if (dataTable.Rows[0]["PIMAGE"] != DBNull.Value)
                {
                    buffer = (byte[]) dataTable.Rows[0]["PIMAGE"];
                    string fileName = dataTable.Rows[0]["NAME"].ToString() + dataTable.Rows[0]["ID"].ToString() + "." + dataTable.Rows[0]["EXTENTION"].ToString();
                    // FileMode.Create overwrites an existing desktop file with the same name.
                    FileStream stream = new FileStream(folderPath + @"\" + fileName, FileMode.Create);
                    stream.Write(buffer, 0, buffer.Length);
                    stream.Close();
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blocks every typed character in txtETotalCnt except digits and backspace by marking the
        /// key as handled. char.IsDigit accepts any Unicode decimal digit, not only 0 to 9.
        /// </summary>
        private void txtETotalCnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar) || (e.KeyChar == '\b')))
                {
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Empties attachment slot 1 of the selected TblNm.ERECEIPT row without deleting the row.
        /// rfilename1 and REXTENTION1 become empty strings, RIMAGE1 becomes DBNull and UPDATEDATE
        /// is refreshed. After a successful update the grid is reloaded and a nearby row is
        /// reselected.
        /// </summary>
        private void btnFileDel1_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                ArrayList whereItems;
                ArrayList items;
                string updateClause;
                int iCnt;
                int iRow;
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 데이터를 선택해주세요.");
                }
                else
                {
                    // Any answer other than OK cancels before any text box or database value
                    // changes.
                    result = base.ConfirmMessage("정말 첨부 파일을 삭제하시겠습니까?");
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        // The slot's three text boxes are emptied before the update runs, so they
                        // stay empty even if the update then throws.
                        this.txtNewFile1.Text = "";
                        this.txtNewFileExt1.Text = "";
                        this.txtFile1.Text = "";
                        items = new ArrayList();
                        items.Add(new DictionaryEntry("rfilename1", ""));
                        items.Add(new DictionaryEntry("RIMAGE1", DBNull.Value));
                        items.Add(new DictionaryEntry("REXTENTION1", ""));
                        items.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        // GetUpdateClause builds one UPDATE on TblNm.ERECEIPT from the
                        // column/value pairs in items and the E_ID condition in whereItems.
                        updateClause = SQLStringBuilder.GetUpdateClause(TblNm.ERECEIPT, items, whereItems);
                        // Zero affected rows, for instance when the E_ID no longer exists in the
                        // table, becomes an exception, so the catch shows an error instead of the
                        // success status.
                        iCnt = DataAccess.Execute(updateClause, base.Name, "삭제", "-1", "없음");
                        if (iCnt == 0)
                        {
                            throw new Exception("DB처리시 문제가 발생하였습니다.");
                        }
                        // The index is read before ReFillHistoryEreceipt reloads the grid, because
                        // the reload can replace CurrentRow.
                        iRow = this.DvHistoryPray.CurrentRow.Index;
                        this.ReFillHistoryEreceipt();
                        // Reselects the row one above the old position: index 3 reselects Rows[2],
                        // and index 0 is raised to 1 so it reselects Rows[0] rather than asking
                        // for Rows[-1].
                        if (iRow == 0)
                        {
                            iRow++;
                        }
                        // An empty grid after the reload skips the reselection.
                        if (this.DvHistoryPray.Rows.Count != 0)
                        {
                            this.DvHistoryPray.CurrentCell = this.DvHistoryPray.Rows[iRow - 1].Cells[0];
                        }
                        this.lbStatus.Text = "삭제하였습니다.";
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as btnFileDel1_Click for slot 2: empties txtNewFile2, txtNewFileExt2 and txtFile2,
        /// then clears rfilename2, RIMAGE2 and REXTENTION2.
        /// </summary>
        private void btnFileDel2_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                ArrayList whereItems;
                ArrayList items;
                string updateClause;
                int iCnt;
                int iRow;
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 데이터를 선택해주세요.");
                }
                else
                {
                    result = base.ConfirmMessage("정말 첨부 파일을 삭제하시겠습니까?");
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        this.txtNewFile2.Text = "";
                        this.txtNewFileExt2.Text = "";
                        this.txtFile2.Text = "";
                        items = new ArrayList();
                        items.Add(new DictionaryEntry("rfilename2", ""));
                        items.Add(new DictionaryEntry("RIMAGE2", DBNull.Value));
                        items.Add(new DictionaryEntry("REXTENTION2", ""));
                        items.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        updateClause = SQLStringBuilder.GetUpdateClause(TblNm.ERECEIPT, items, whereItems);
                        iCnt = DataAccess.Execute(updateClause, base.Name, "삭제", "-1", "없음");
                        if (iCnt == 0)
                        {
                            throw new Exception("DB처리시 문제가 발생하였습니다.");
                        }
                        iRow = this.DvHistoryPray.CurrentRow.Index;
                        this.ReFillHistoryEreceipt();
                        if (iRow == 0)
                        {
                            iRow++;
                        }
                        if (this.DvHistoryPray.Rows.Count != 0)
                        {
                            this.DvHistoryPray.CurrentCell = this.DvHistoryPray.Rows[iRow - 1].Cells[0];
                        }
                        this.lbStatus.Text = "삭제하였습니다.";
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as btnFileDel1_Click for slot 3: empties txtNewFile3, txtNewFileExt3 and txtFile3,
        /// then clears rfilename3, RIMAGE3 and REXTENTION3.
        /// </summary>
        private void btnFileDel3_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                ArrayList whereItems;
                ArrayList items;
                string updateClause;
                int iCnt;
                int iRow;
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    base.InformationMessage("삭제할 데이터를 선택해주세요.");
                }
                else
                {
                    result = base.ConfirmMessage("정말 첨부 파일을 삭제하시겠습니까?");
                    if (result != DialogResult.OK)
                    {
                        return;
                    }
                    whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("E_ID", this.DvHistoryPray.CurrentRow.Cells["E_ID"].Value.ToString()));
                    if (whereItems.Count > 0)
                    {
                        this.txtNewFile3.Text = "";
                        this.txtNewFileExt3.Text = "";
                        this.txtFile3.Text = "";
                        items = new ArrayList();
                        items.Add(new DictionaryEntry("rfilename3", ""));
                        items.Add(new DictionaryEntry("RIMAGE3", DBNull.Value));
                        items.Add(new DictionaryEntry("REXTENTION3", ""));
                        items.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                        updateClause = SQLStringBuilder.GetUpdateClause(TblNm.ERECEIPT, items, whereItems);
                        iCnt = DataAccess.Execute(updateClause, base.Name, "삭제", "-1", "없음");
                        if (iCnt == 0)
                        {
                            throw new Exception("DB처리시 문제가 발생하였습니다.");
                        }
                        iRow = this.DvHistoryPray.CurrentRow.Index;
                        this.ReFillHistoryEreceipt();
                        if (iRow == 0)
                        {
                            iRow++;
                        }
                        if (this.DvHistoryPray.Rows.Count != 0)
                        {
                            this.DvHistoryPray.CurrentCell = this.DvHistoryPray.Rows[iRow - 1].Cells[0];
                        }
                        this.lbStatus.Text = "삭제하였습니다.";
                    }
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens 교육과정설정 when ExtUtil.isPerm grants the SetEducationCourse key to the logged-in
        /// user's group, then closes this form. Otherwise the user only gets an information message
        /// and this form stays open.
        /// </summary>
        private void btnSetup1_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPermission = false;
                hasPermission = ExtUtil.isPerm("SetEducationCourse", Constants.Login.GROUPNO, StDf.CSMNUUSE);
                if (hasPermission)
                {
                    교육과정설정 courseSetupForm = new 교육과정설정();
                    // The new form is owned by _mdiForm rather than by this form, and it is shown
                    // before this form closes.
                    courseSetupForm.Owner = this._mdiForm;
                    courseSetupForm.Show();
                    base.Close();
                }
                else
                {
                    base.InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same pattern as btnSetup1_Click, but checks the InsertEducation key and opens 교육이수자입력.
        /// </summary>
        private void btnSetup3_Click(object sender, EventArgs e)
        {
            try
            {
                bool hasPermission = false;
                hasPermission = ExtUtil.isPerm("InsertEducation", Constants.Login.GROUPNO, StDf.CSMNUUSE);
                if (hasPermission)
                {
                    교육이수자입력 completionEntryForm = new 교육이수자입력();
                    completionEntryForm.Owner = this._mdiForm;
                    completionEntryForm.Show();
                    base.Close();
                }
                else
                {
                    base.InformationMessage("권한이 없습니다.");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the ereceipt.frx report from the grid rows the user has selected and opens it in
        /// a 새레포트출력 window. The column layout comes from the table returned by
        /// PTable.GetSampleEreceipt. Clone copies that schema without its rows, so reportTable
        /// starts empty.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dataSet = DataAccess.GetDataSet(PTable.GetSampleEreceipt());
                DataTable sampleTable = dataSet.Tables[0];
                DataTable reportTable = sampleTable.Clone();
                // IDX numbers the report rows from 1 in the order SelectedRows yields them; with
                // no selected rows the viewer gets an empty table.
                int rowNumber = 1;
                foreach (DataGridViewRow gridRow in this.DvHistoryPray.SelectedRows)
                {
                    DataRow reportRow = reportTable.NewRow();
                    reportRow["IDX"] = rowNumber;
                    reportRow["TITLE"] = gridRow.Cells["TITLE"].Value.ToString();
                    reportRow["EDTEACHER"] = gridRow.Cells["EDTEACHER"].Value.ToString();
                    reportRow["ManCount"] = Convert.ToInt32(Code.GetZero(gridRow.Cells["ManCount"].Value.ToString()));
                    reportRow["ETotalCnt"] = Convert.ToInt32(Code.GetZero(gridRow.Cells["ETotalCnt"].Value.ToString()));
                    reportRow["ELocation"] = gridRow.Cells["ELocation"].Value.ToString();
                    reportRow["ETC"] = gridRow.Cells["ETC"].Value.ToString();
                    reportRow["EBogo1"] = gridRow.Cells["EBogo1"].Value.ToString();
                    reportRow["ETEL"] = gridRow.Cells["ETEL"].Value.ToString();
                    reportRow["ESTANDARD"] = Convert.ToInt32(Code.GetZero(gridRow.Cells["ESTANDARD"].Value.ToString()));
                    // ETC1 joins the non-empty names with " - ": NAME, NAME1 and NAME2 all set
                    // give "a - b - c", an empty NAME2 gives "a - b", and empty NAME1 and NAME2
                    // give "a". Any other combination, such as an empty NAME, leaves ETC1
                    // unassigned.
                    if (!(gridRow.Cells["NAME"].Value.ToString().Equals("") || (gridRow.Cells["NAME1"].Value.ToString().Equals("") || gridRow.Cells["NAME2"].Value.ToString().Equals(""))))
                    {
                        reportRow["ETC1"] = ((gridRow.Cells["NAME"].Value.ToString() + " - ") + gridRow.Cells["NAME1"].Value.ToString() + " - ") + gridRow.Cells["NAME2"].Value.ToString();
                    }
                    else if (!(gridRow.Cells["NAME"].Value.ToString().Equals("") || (gridRow.Cells["NAME1"].Value.ToString().Equals("") || !gridRow.Cells["NAME2"].Value.ToString().Equals(""))))
                    {
                        reportRow["ETC1"] = gridRow.Cells["NAME"].Value.ToString() + " - " + gridRow.Cells["NAME1"].Value.ToString();
                    }
                    else if (!(gridRow.Cells["NAME"].Value.ToString().Equals("") || (!gridRow.Cells["NAME1"].Value.ToString().Equals("") || !gridRow.Cells["NAME2"].Value.ToString().Equals(""))))
                    {
                        reportRow["ETC1"] = gridRow.Cells["NAME"].Value.ToString();
                    }
                    // ETC2 comes from the form's timeEdsDay and timeEdeDay boxes, not from the
                    // grid row, so every selected row gets the same period. Equal texts produce
                    // one formatted time; otherwise the result is start, " ~ ", then end.
                    if (this.timeEdsDay.Text.ToString().Equals(this.timeEdeDay.Text.ToString()))
                    {
                        reportRow["ETC2"] = DimodeDate.GetTimeType2(this.timeEdsDay.Text.ToString());
                    }
                    else
                    {
                        reportRow["ETC2"] = DimodeDate.GetTimeType2(this.timeEdsDay.Text.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeEdeDay.Text.ToString());
                    }
                    // GetEContent runs one database query per selected row, and its exceptions
                    // reach this method's catch.
                    reportRow["ETC3"] = this.GetEContent(gridRow.Cells["NAME"].Value.ToString(), gridRow.Cells["NAME1"].Value.ToString(), gridRow.Cells["NAME2"].Value.ToString());
                    reportTable.Rows.Add(reportRow);
                    rowNumber++;
                }
                새레포트출력 reportingBasic = new 새레포트출력();
                reportingBasic._reportName = @"ereceipt.frx";
                reportingBasic._dataTable = reportTable;
                reportingBasic._printMode = false;
                reportingBasic.Show();
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns a two-line attendance summary for the course whose edname, edname1 and edname2
        /// in table e equal name, name1 and name2. Each attendee's sex comes from p through a left
        /// join on id. No matching row yields an empty StringBuilder, and with no catch, query
        /// errors reach the caller.
        /// </summary>
        private StringBuilder GetEContent(string name, string name1, string name2)
        {
            StringBuilder summary = new StringBuilder();
            try
            {
                int rowCount;
                int completedCount;
                int maleCompletedCount;
                StringBuilder strSql = new StringBuilder();
                ArrayList whereItems = new ArrayList();
                whereItems.Add(new DictionaryEntry("EDNAME", name));
                whereItems.Add(new DictionaryEntry("EDNAME1", name1));
                whereItems.Add(new DictionaryEntry("EDNAME2", name2));
                strSql.AppendLine(" select e.id, e.name, e.oknok oknok, p.sex, p.range, p.range1, p.range2, e.edname, e.edname1, e.edname2 from e ");
                strSql.AppendLine(" left join p ");
                strSql.AppendLine("on e.id = p.id ");
                strSql.AppendLine(SQLStringBuilder.GetWhere(whereItems, SQLStringBuilder.AndOr.AND));
                DataSet dataSet = DataAccess.GetDataSet(strSql.ToString());
                // Counts are taken on the loaded DataTable with Compute. For example, 10 rows, 7
                // with oknok '수료', 4 of them with SEX '남' and 3 with SEX '여', produce the figures
                // 10, 7, 4 and 3. A completed attendee whose SEX is null or another value counts
                // toward the completed total but toward neither sex figure.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    rowCount = dataSet.Tables[0].Rows.Count;
                    completedCount = Convert.ToInt32(dataSet.Tables[0].Compute("COUNT(ID)", "oknok = '수료'"));
                    maleCompletedCount = Convert.ToInt32(dataSet.Tables[0].Compute("COUNT(ID)", "oknok = '수료' and SEX = '남'"));
                    int femaleCompletedCount = Convert.ToInt32(dataSet.Tables[0].Compute("COUNT(ID)", "oknok = '수료' and SEX = '여'"));
                    summary.AppendLine("총 참석자 " + rowCount + "명 중 " + completedCount + "명 수료");
                    summary.AppendLine("남 " + maleCompletedCount + ", 여" + femaleCompletedCount);
                }
            }
            finally
            {
            }
            return summary;
        }

        /// <summary>
        /// Recomputes completion flags for the group in txtDefid after the user confirms the
        /// threshold taken from cboEStandard. A parent group is not processed itself; Suryo runs
        /// once for each qualifying child group instead. Any other group gets a single Suryo call.
        /// </summary>
        private void btnSetupSuryo_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result;
                string totalCnt;
                bool isParentGroup;
                string groupDefid;
                DataSet childSet;
                // Without a current row or a group id the handler returns silently, with no
                // message.
                if (this.DvHistoryPray.CurrentRow == null)
                {
                    return;
                }
                if (this.txtDefid.Text.Equals(""))
                {
                    return;
                }
                // This check catches only an exact empty-string cell. A DBNull cell passes,
                // becomes an empty string through ToString, and Suryo then throws while converting
                // it, before any update, so the catch shows the error.
                if (this.DvHistoryPray.CurrentRow.Cells["ETOTALCNT"].Value.Equals(""))
                {
                    base.InformationMessage("총회차 정보가 부정확합니다.");
                    return;
                }
                result = base.ConfirmMessage("수료 기준이 " + Code.GetZero(this.cboEStandard.Text) + "회 이상인 사람에 대하여 수료 처리 작업을 진행 하시겠습니까?");
                if (result != DialogResult.OK)
                {
                    return;
                }
                // GroupAtt.isParent decides between the child loop and the single call.
                isParentGroup = GroupAtt.isParent(this.txtDefid.Text.Trim());
                totalCnt = this.DvHistoryPray.CurrentRow.Cells["ETOTALCNT"].Value.ToString();
                groupDefid = "";
                if (isParentGroup)
                {
                    groupDefid = this.txtDefid.Text.ToString();
                    // Child groups are the MULTI_SEEK_DEF rows whose PARENTU is this group and
                    // whose useattspecial is 1, taken in U order; other children are not
                    // processed.
                    ArrayList whereItems = new ArrayList();
                    whereItems.Add(new DictionaryEntry("PARENTU", groupDefid));
                    whereItems.Add(new DictionaryEntry("useattspecial", 1));
                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendLine(" SELECT U, NAME , NAME1 ,PARENTU, HASCHILD ");
                    strSql.AppendLine(" FROM " + TblNm.MULTI_SEEK_DEF);
                    strSql.Append(SQLStringBuilder.GetWhere(whereItems, SQLStringBuilder.AndOr.AND));
                    strSql.AppendLine(" ORDER BY U ");
                    childSet = DataAccess.GetDataSet(strSql.ToString());
                    // Suryo passes its errors on, so one failing child stops the loop and the
                    // catch below shows the error instead of the completion message.
                    foreach (DataRow row in childSet.Tables[0].Rows)
                    {
                        string defid = row["U"].ToString();
                        this.Suryo(defid, totalCnt, this.cboEStandard.Text);
                    }
                    // The completion message also appears when the parent has no matching children
                    // and no Suryo call ran.
                    base.InformationMessage("일괄 수료처리 작업을 완료하였습니다.");
                }
                else
                {
                    groupDefid = this.txtDefid.Text.ToString();
                    this.Suryo(groupDefid, totalCnt, this.cboEStandard.Text);
                    base.InformationMessage("일괄 수료처리 작업을 완료하였습니다.");
                }
            }
            catch (Exception exception)
            {
                base.DisplayError(base.Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets and then recomputes the completion flag (suryogbn) for every member of one group.
        /// Rows whose suryoetc is non-empty are never touched by either update, so a manually
        /// recorded completion note pins that member's flag. totalCnt and standard must be whole
        /// numbers; a non-numeric value throws before the first update runs, which leaves the
        /// group's flags as they were. Errors are passed on to the caller.
        /// </summary>
        private void Suryo(string defid, string totalCnt, string standard)
        {
            try
            {
                StringBuilder strSql;
                int affectedCount;
                // An empty defid is replaced with a fixed number so that Convert.ToInt64 below has
                // text it can parse.
                if (defid.Equals(""))
                {
                    defid = "-998877";
                }
                // Trim lets a value with surrounding spaces, such as " 12 ", still parse.
                long defidNo = Convert.ToInt64(defid.Trim());
                long totalCount = Convert.ToInt64(totalCnt.Trim());
                long standardCount = Convert.ToInt64(standard.Trim());
                strSql = new StringBuilder();
                // First pass: every member of the group without a suryoetc note is reset to 0. A
                // member who has fallen below the threshold since an earlier run therefore loses
                // the flag.
                strSql.AppendLine("  update MULTI_SEEK_NAME set suryogbn = 0 ");
                strSql.AppendLine("  where LEN(isnull(suryoetc, '')) < 1 and DefID = " + defidNo);
                affectedCount = DataAccess.Execute(strSql.ToString(), base.Name, "수료처리", "-1", "없음");
                strSql = new StringBuilder();
                // Second pass: a member without a note is set to 1 when att_special holds at least
                // standardCount rows with attendance = 1 for that id and group. With a standard of
                // 5, six attended sessions set 1, while four leave the 0 from the first pass. The
                // two statements run separately, so a failure here leaves the group's flags at 0.
                strSql.AppendLine("  update MULTI_SEEK_NAME set suryogbn = 1 ");
                strSql.AppendLine("  where LEN(isnull(suryoetc, '')) < 1 and DefID = " + defidNo + " and ID in ( ");
                strSql.AppendLine("  select id  from ( ");
                strSql.AppendLine("  select id,  count(*) attcnt, count(*) * 100 / " + totalCount + "  as attper from ");
                strSql.AppendLine("  att_special where defid = " + defidNo);
                strSql.AppendLine("  AND attendance = 1  ");
                strSql.AppendLine("  group by id   ");
                strSql.AppendLine("  having count(*) >= 0   ");
                strSql.AppendLine("  ) aa ");
                strSql.AppendLine("  where attcnt >= " + standardCount + " ) ");
                affectedCount = DataAccess.Execute(strSql.ToString(), base.Name, "수료처리", "-1", "없음");
            }
            catch (Exception exception)
            {
                throw;
            }
            finally
            {
            }
        }
    }
}
