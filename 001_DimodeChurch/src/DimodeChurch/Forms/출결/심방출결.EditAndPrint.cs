/*
 * Handles editing, deletion and printing for the visit and attendance screen. Visit rows in
 * DvVisit are updated or deleted by their U value, and the grid is then refilled with
 * FillVisitInfo. Attendance clicks, keys and edits in DvAttend all go through CallAttend.
 * CallAttend inserts a row or updates the existing one, writes the new U back to the grid, and
 * reloads the person through FillPersonAtt. Printing fills four shared _printTable fields with
 * Init/Set pairs and passes them to a modal print form; each Init must run before its Set.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace DimodeChurch.Forms.출결 
{
    public partial class 심방출결 : DimodeBaseSDI 
    {
        /// <summary>
        /// Saves the edited visit over the row selected in DvVisit, after the user confirms. Any
        /// exception, including a failed conversion of txtID, txtP1ID or txtP2ID to decimal, is
        /// caught and passed to DisplayError.
        /// </summary>
        private void btnModify_Click(object sender, System.EventArgs e) 
        {
            try 
            {
                // An update needs the selected row's U value as its predicate, so nothing runs
                // without a current row.
                if (DvVisit.CurrentRow == null) 
                {
                    InformationMessage("수정할 심방을 선택해주세요.");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 수정하시겠습니까?");

                if (dr != DialogResult.OK) 
                {
                    return;
                }

                // HID stays empty unless the ID is non-blank and the lookup returns exactly one
                // person. With zero or several matches it stays empty and goes through
                // Code.GetZero before the decimal conversion.
                String HID = string.Empty;

                if (!txtID.Text.Trim().Equals("")) 
                {
                    DataTable dtPerson = PTable.GetPinfoByid(StDf.USEENCYPTOPT, Constants.EVNKEY, txtID.Text.Trim());

                    if (dtPerson.Rows.Count == 1) 
                    {
                        HID = dtPerson.Rows[0]["HID"].ToString();
                    }
                }

                System.Collections.ArrayList temp = new ArrayList();
                // Convert.ToDecimal throws if txtID is empty or not numeric, so a blank ID ends in
                // the catch block before any SQL is built.
                temp.Add(new DictionaryEntry("ID", Convert.ToDecimal(txtID.Text)));
                temp.Add(new DictionaryEntry("NAME", txtName.Text));
                temp.Add(new DictionaryEntry("DAY", timeDAY.timeDateValue));
                temp.Add(new DictionaryEntry("HID", Convert.ToDecimal(Code.GetZero(HID))));
                temp.Add(new DictionaryEntry("P1", txtP1.Text));
                temp.Add(new DictionaryEntry("SEC", cboSec.Text));
                temp.Add(new DictionaryEntry("SEC1", cboSec1.Text));
                // An empty P1ID is stored as an empty string; any other text must parse as a
                // decimal or the method stops in the catch block.
                if (txtP1ID.Text.Equals(""))
                    temp.Add(new DictionaryEntry("P1ID", txtP1ID.Text));
                else
                    temp.Add(new DictionaryEntry("P1ID", Convert.ToDecimal(txtP1ID.Text)));
                temp.Add(new DictionaryEntry("P2", txtP2.Text));
                // P2ID follows the same rule as P1ID: an empty text stays a string, and anything
                // else is converted to decimal.
                if (txtP2ID.Text.Equals(""))
                    temp.Add(new DictionaryEntry("P2ID", txtP2ID.Text));
                else
                    temp.Add(new DictionaryEntry("P2ID", Convert.ToDecimal(txtP2ID.Text)));
                // The value is the text of a call to the database function ftnGetEncryptNData,
                // built from the environment key and the memo text with single quotes removed. It
                // is text for the builder to place in the update, not the content itself.
                temp.Add(new DictionaryEntry("CONTENC", "[dbo].[ftnGetEncryptNData]('" + Constants.EVNKEY + "', '" + memoCont.Text.Replace("'", "") + "')"));
                temp.Add(new DictionaryEntry("FOLLOW", memoFollow.Text.Replace("'", "")));

                // The only predicate is the U value of the selected visit row, so exactly that
                // row's U decides which record is updated.
                System.Collections.ArrayList predi = new ArrayList();
                predi.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string szSql;
                szSql = SQLStringBuilder.GetUpdateClause(TblNm.V, temp, predi);

                // The form name, the clicked button's caption, the ID and the name are passed
                // along with the SQL; the cast assumes sender is a DimodeFlatButton.
                int result = DataAccess.Execute(szSql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // A row count of zero is turned into an exception so the catch block shows the
                // failure message instead of silently refilling.
                if (result == 0)
                    throw (new Exception("수정하기가 실패하였습니다."));

                // The U value is read before FillVisitInfo replaces the grid's rows; afterwards
                // CurrentRow would point at the refilled data.
                string strSelectedBoss = DvVisit.CurrentRow.Cells["U"].Value.ToString();
                FillVisitInfo(txtID.Text.Trim());
                // Selection is restored by finding the row whose U matches the saved value and
                // focusing its CONT cell.
                DvVisit.CurrentCell = DvVisit.Rows[DvVisit.ColumnContainsIndex("U", strSelectedBoss)].Cells["CONT"];
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Deletes the visit selected in DvVisit after confirmation, then refills the grid and
        /// selects the row above the deleted one.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e) 
        {
            try 
            {
                if (DvVisit.CurrentRow == null) 
                {
                    InformationMessage("삭제할 심방을 선택해주세요");
                    return;
                }

                DialogResult dr = ConfirmMessage("정말 삭제하시겠습니까?");

                if (dr != DialogResult.OK) 
                {
                    return;
                }

                // Deletion is keyed on the U value of the selected row only.
                System.Collections.ArrayList predi = new ArrayList();
                predi.Add(new DictionaryEntry("U", DvVisit.CurrentRow.Cells["U"].Value.ToString()));

                string szSql;
                szSql = SQLStringBuilder.GetDeleteClause(TblNm.V, predi);

                int result = DataAccess.Execute(szSql, this.Name, ((DimodeFlatButton)sender).Text, txtID.Text, txtName.Text);

                // A zero row count is raised as an exception so the user sees the failure message
                // through DisplayError.
                if (result == 0)
                    throw (new Exception("삭제하기가 실패하였습니다."));

                // 기존 Row의 Index를 구한다.
                int i = DvVisit.CurrentRow.Index;

                // Refilling replaces the rows, which is why the index was captured first.
                FillVisitInfo(txtID.Text.Trim());

                // Bumping index 0 to 1 makes i - 1 land on row 0. For example, deleting row 3
                // selects row 2, and deleting row 0 selects the new row 0.
                if (i == 0) i++;

                // When the refill returns no rows, no cell is selected.
                if (DvVisit.Rows.Count != 0)
                    DvVisit.CurrentCell = DvVisit.Rows[i - 1].Cells["CONT"];

            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }
        private void btnSearch_Click(object sender, System.EventArgs e) 
        {
            try 
            {
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Saves one attendance change for the current DvAttend row: a click or Space on C1, or an
        /// edited reason in R1. An empty U inserts a new record for the current session year;
        /// otherwise the record with that U is updated. There is no catch block, so exceptions
        /// reach the calling handler's DisplayError.
        /// </summary>
        private void CallAttend(int ColumnIndex, object sender) 
        {
            try 
            {
                // Any column other than C1 or R1 returns here, so callers can pass every clicked
                // column index without filtering.
                if (DvAttend.CurrentRow == null)
                    return;

                // Column index 0이 시작 위치
                if (ColumnIndex != DvAttend.Columns["C1"].Index && ColumnIndex != DvAttend.Columns["R1"].Index)
                    return;

                // temp collects update fields; records collects ID/name pairs for the changed row.
                System.Collections.ArrayList temp = new ArrayList();
                bool createNew = false;
                ArrayList records = new ArrayList();
                DimodeAtt att = DimodeAtt.Instance;

                string szSql;
                // The session year is looked up from last year's calendar year, then mapped to its
                // start date. curYearStartDate, from the picker's selected date, is the YEAR value
                // stored in the record.
                string prevYear = att.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());

                string prevYearStartDate = DimodeAtt.Instance.GetDateBySesstionYear(prevYear);
                string curYearStartDate = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                //새로운 출석부  Insert
                if (DvAttend.CurrentRow.Cells["U"].Value == null || DvAttend.CurrentRow.Cells["U"].Value.ToString().Equals(""))
                {
                    // A new record carries YEAR, ID and NAME plus either the week mark or the
                    // reason, depending on the column.
                    System.Collections.ArrayList content = new ArrayList();
                    content.Add(new DictionaryEntry("YEAR", curYearStartDate));
                    content.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));
                    content.Add(new DictionaryEntry("NAME", DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        // A C1 click on a row with no record marks the current week "O" and sets
                        // the companion X field to "1".
                        content.Add(new DictionaryEntry(CurWeekFieldName, "O"));
                        content.Add(new DictionaryEntry(XCurWeekFieldName, "1"));
                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        content.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    records.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));
                    // TableName, CurWeekFieldName, XCurWeekFieldName and CurReasonFieldName are
                    // form members, so the target table and week column follow the form's current
                    // state.
                    szSql = SQLStringBuilder.GetInsertClause(TableName, content);
                    int result = DataAccess.Execute(szSql, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                    // createNew triggers the lookup further down, which reads back the U value the
                    // insert produced.
                    createNew = true;
                }
                else
                {

                    if (ColumnIndex == DvAttend.Columns["C1"].Index)
                    {
                        // Code.GetAttValueType1 turns the cell's current value into the value to
                        // store. When that value is "O" the X field gets "1"; any other value gets
                        // "`".
                        string updateContent = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                        temp.Add(new DictionaryEntry(CurWeekFieldName, updateContent));

                        if (updateContent.Equals("O"))
                        {
                            temp.Add(new DictionaryEntry(XCurWeekFieldName, "1"));
                        }
                        else
                        {
                            temp.Add(new DictionaryEntry(XCurWeekFieldName, "`"));
                        }

                    }
                    else if (ColumnIndex == DvAttend.Columns["R1"].Index)
                        temp.Add(new DictionaryEntry(CurReasonFieldName, DvAttend.CurrentRow.Cells["R1"].Value.ToString()));
                    records.Add(new DictionaryEntry(DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString()));

                    ArrayList predi = new ArrayList();
                    predi.Add(new DictionaryEntry("U", DvAttend.CurrentRow.Cells["U"].Value.ToString()));

                    // The update is keyed on the row's existing U value.
                    szSql = SQLStringBuilder.GetUpdateClause(TableName, temp, predi);

                    int result = DataAccess.Execute(szSql, this.Name, "출석표", DvAttend.CurrentRow.Cells["ID"].Value.ToString(), DvAttend.CurrentRow.Cells["NAME"].Value.ToString());
                }

                // The grid cell gets the same GetAttValueType1 result as the database. This runs
                // after both the insert and the update, so the cell shows the stored mark.
                if (ColumnIndex == DvAttend.Columns["C1"].Index)
                {
                    DvAttend.CurrentRow.Cells["C1"].Value = Code.GetAttValueType1(DvAttend.CurrentRow.Cells["C1"].Value.ToString());
                }

                //새로 입력했을때 U Key값을 가져온다.
                if (createNew)
                {
                    // Selects U from the table by YEAR and ID, the same values just inserted, and
                    // writes the first returned U into the grid so the next click updates instead
                    // of inserting again.
                    System.Collections.ArrayList retSet1 = new ArrayList();
                    retSet1.Add("U");
                    System.Collections.ArrayList swapSet3 = new ArrayList();
                    swapSet3.Add(new DictionaryEntry("YEAR", curYearStartDate));
                    swapSet3.Add(new DictionaryEntry("ID", DvAttend.CurrentRow.Cells["ID"].Value.ToString()));

                    szSql = SQLStringBuilder.GetSelectClause(retSet1, TableName, swapSet3);

                    DataSet ds = DataAccess.GetDataSet(szSql);

                    // If the lookup returns no table or no row, the user is told no attendance
                    // data exists and the grid's U stays empty.
                    if (ds.Tables.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }

                    if (ds.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("출결데이타가 없습니다.");
                        return;
                    }

                    DvAttend.CurrentRow.Cells["U"].Value = ds.Tables[0].Rows[0][0];
                }
                // Reloads the person's attendance from the database after every saved change, both
                // insert and update.
                FillPersonAtt(DvAttend.CurrentRow.Cells["ID"].Value.ToString());
            } 
            finally 
            {
            }
        }
        /// <summary>
        /// Columns 0 and 1 reload the main data. Other columns save attendance through CallAttend
        /// and then recount the statistics; header clicks arrive with row -1 and are ignored.
        /// </summary>
        private void DvAttend_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) 
        {
            try 
            {
                int colIndex = e.ColumnIndex;
                int rowIndex = e.RowIndex;

                if (colIndex == 0 || colIndex == 1) {
                    FillMainData();

                } else {
                    if ( rowIndex > -1 ) {
                        CallAttend(e.ColumnIndex, sender);
                        FillStatistic();
                    }
                }

            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// When Space is reported as an input key it is forwarded to DvAttend_KeyDown as a new
        /// Space event. Return moves the current cell to R1 of the row above, unless the current
        /// row is the first. A Space that is not an input key moves the current cell to the row's
        /// C1.
        /// </summary>
        private void DvAttend_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e) 
        {
            try 
            {
                if (e.IsInputKey) 
                {
                    if (e.KeyCode == Keys.Space) 
                    {
                        DvAttend_KeyDown(sender, new KeyEventArgs(Keys.Space));

                    } 

                } 
                else if (e.KeyCode == Keys.Return) 
                {
                    if (DvAttend.CurrentRow.Index > 0) 
                    {
                        DvAttend.CurrentCell = DvAttend.Rows[DvAttend.CurrentRow.Index - 1].Cells["R1"];
                    }

                } 
                else if (e.KeyCode == Keys.Space) 
                {
                    DvAttend.CurrentCell = DvAttend.CurrentRow.Cells["C1"];
                }

            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }

        }

        /// <summary>
        /// Space always targets the C1 column, whichever cell is current, and then refreshes the
        /// statistics.
        /// </summary>
        private void DvAttend_KeyDown(object sender, KeyEventArgs e) 
        {
            try 
            {

                if (e.KeyCode == Keys.Space) 
                {
                    CallAttend(DvAttend.Columns["C1"].Index, sender);
                    FillStatistic();
                }

            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Printing requires _dataSetAttend. Each Init call resets its print table to an empty copy
        /// of the schema, so repeated prints do not add to earlier rows. Each Set call then fills
        /// that table.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e) 
        {
            try 
            {
                if (_dataSetAttend == null) 
                {
                    InformationMessage("출력할 데이터가 없습니다. ");
                    return;
                }

                InitDataType1();
                SetDataType1();
                InitDataType2();
                SetDataType2();
                InitDataType3();
                SetDataType3();
                InitDataType4();
                SetDataType4();

                // The four tables and the week start, formatted yyyy-MM-dd, are handed to the
                // print form, which is shown modally with this form as owner.
                심방출결인쇄 frm = new DimodeChurch.Forms.출결.심방출결인쇄();
                frm.Owner = this;
                frm._printTable1 = _printTable1;
                frm._printTable2 = _printTable2;
                frm._printTable3 = _printTable3;
                frm._printTable4 = _printTable4;
                frm.SelectedWeek = monthWeekPicker.SelectionStart.ToString("yyyy-MM-dd");
                frm.ShowDialog();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// On close, registry settings are saved and the "심방출결" entry is removed from the MDI
        /// parent's table of modeless forms.
        /// </summary>
        private void 출결_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) 
        {
            this.SetReistryInformation();
            _mdiForm._htModalLessFormsNew.Remove("심방출결");
        }

        private void btnSearchNotAttend_Click(object sender, System.EventArgs e) 
        {
            try 
            {
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Only edits that end in the R1 column of a real row are saved, as a reason, through
        /// CallAttend.
        /// </summary>
        private void DvAttend_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) 
        {
            try 
            {
                if (DvAttend.CurrentCell.OwningColumn.Name.Equals("R1") && DvAttend.CurrentCell.RowIndex != -1) 
                {
                    CallAttend(DvAttend.Columns["R1"].Index, sender);
                }

            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Closing the form raises the FormClosed handler, which saves settings and removes the
        /// form's entry from the MDI parent.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e) 
        {
            try 
            {
                this.Close();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        private void treeArea_DoubleClick(object sender, System.EventArgs e) 
        {
            try 
            {
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        // Column을 설정해주는 함수
        // 현황파악
        private void InitDataType1() 
        {
            // DataTable.Clone copies the columns and constraints of the sample query's result but
            // none of its rows, giving SetDataType1 an empty table of the right shape.
            try 
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];
                _printTable1 = dt.Clone();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Copies every row of the first attendance table into _printTable1 and numbers them from 1
        /// in U. RANGETOTAL joins four range fields with spaces; a DBNull part adds an empty
        /// string, so for example "A", null, "C", "D" gives "A  C D".
        /// </summary>
        private void SetDataType1() 
        {
            try 
            {
                int i = 1;
                DataTable dt = _dataSetAttend.Tables[0];
                foreach (DataRow dr in dt.Rows) 
                {
                    DataRow newdr = _printTable1.NewRow();

                    newdr["U"] = i;
                    newdr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                    newdr["TEL"] = dr["TEL"];
                    newdr["HANDPHONE"] = dr["HANDPHONE"];
                    newdr["ID"] = dr["ID"];
                    newdr["HID"] = dr["HID"];
                    newdr["NAME"] = dr["NAME"];
                    newdr["CVNAME"] = dr["CVNAME"];
                    newdr["CVNAME1"] = dr["CVNAME1"];
                    newdr["STATE"] = dr["STATE"];
                    newdr["STATE1"] = dr["STATE1"];
                    newdr["M1"] = dr["M1"];
                    newdr["M2"] = dr["M2"];
                    newdr["M3"] = dr["M3"];
                    newdr["M4"] = dr["M4"];
                    newdr["M5"] = dr["M5"];
                    newdr["C1"] = dr["C1"];
                    newdr["R1"] = dr["R1"];
                    newdr["RANGE2BOSS"] = dr["RANGE2BOSS"];
                    newdr["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
                    newdr["RANGE2CODE"] = dr["RANGE2CODE"];
                    newdr["RANGE3CODE"] = dr["RANGE3CODE"];
                    i++;
                    _printTable1.Rows.Add(newdr);

                }


            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }

        }

        //미출석부
        private void InitDataType2() 
        {
            // Uses the same sample-query schema as _printTable1, so rows copied by SetDataType2
            // have matching columns.
            try 
            {
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];
                _printTable2 = dt.Clone();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Copies only rows whose C1 is empty; a DBNull C1 also gives "". Numbering counts only
        /// copied rows, so U runs 1..n with no gaps.
        /// </summary>
        private void SetDataType2() 
        {
            try 
            {
                DataTable dt = _dataSetAttend.Tables[0];
                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["C1"].ToString().Equals(""))
                    {
                        DataRow newdr = _printTable2.NewRow();

                        newdr["U"] = i;
                        newdr["RANGETOTAL"] = dr["RANGE"] + " " + dr["RANGE1"] + " " + dr["RANGE2"] + " " + dr["RANGE3"];
                        newdr["TEL"] = dr["TEL"];
                        newdr["HANDPHONE"] = dr["HANDPHONE"];
                        newdr["ID"] = dr["ID"];
                        newdr["HID"] = dr["HID"];
                        newdr["NAME"] = dr["NAME"];
                        newdr["CVNAME"] = dr["CVNAME"];
                        newdr["STATE"] = dr["STATE"];
                        newdr["CVNAME1"] = dr["CVNAME1"];
                        newdr["STATE1"] = dr["STATE1"];
                        newdr["M1"] = dr["M1"];
                        newdr["M2"] = dr["M2"];
                        newdr["M3"] = dr["M3"];
                        newdr["M4"] = dr["M4"];
                        newdr["M5"] = dr["M5"];
                        newdr["C1"] = dr["C1"];
                        newdr["R1"] = dr["R1"];
                        newdr["RANGE2BOSS"] = dr["RANGE2BOSS"];
                        newdr["RANGE2BOSS1"] = dr["RANGE2BOSS1"];
                        newdr["RANGE2CODE"] = dr["RANGE2CODE"];
                        newdr["RANGE3CODE"] = dr["RANGE3CODE"];
                        i++;
                        _printTable2.Rows.Add(newdr);
                    }
                }
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        //통계
        private void InitDataType3() 
        {
            try 
            {
                // The statistics table takes its schema from a separate sample query, whose
                // columns match the per-section figures set by SetDataType3.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttStatisticQuery());
                DataTable dt = ds.Tables[0];
                _printTable3 = dt.Clone();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        /// <summary>
        /// Builds one statistics row per depth-1 group for the selected year, with IDs between the
        /// configured range codes in ID order. Each row holds the section's population, last week's
        /// attendance, male and female attendance, their total, the attendance rate and the change
        /// from last week. Each figure comes from its own COUNT query.
        /// </summary>
        private void SetDataType3() 
        {
            try 
            {
                #region 주어진 정보
                // Int32.Parse throws on a blank or non-numeric week, and the catch block reports
                // it.
                int CurWeek = Int32.Parse(txtWeek.Text);
                int LastWeek = 0;
                string LastYear = string.Empty;
                string CurYear = string.Empty;
                DimodeAtt att = DimodeAtt.Instance;
                #endregion

                #region 주어진 정보 중 일부
                // This is December 31 of the previous year; its week number is the last week of
                // that year.
                string This = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString() + "-12-31";

                string prevYear = att.GetYearBySessionLastSortDatetime(monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString());

                string prevYearStartDate = DimodeAtt.Instance.GetDateBySesstionYear(prevYear);
                string thisYearStartDate = DimodeAtt.Instance.GetDateBySesstionYear(monthWeekPicker.SelectionStart.ToShortDateString());

                #endregion

                // Week 1 looks back to the previous year's last week. Otherwise the previous week
                // is CurWeek - 1; for example week 7 gives 6, read from column W06.
                if (CurWeek == 1)
                {
                    LastWeek = Code.GetWeekOfYear(DateTime.Parse(This));
                    LastYear = monthWeekPicker.SelectionStart.AddYears(-1).Year.ToString();
                }
                else
                {
                    LastWeek = CurWeek - 1;

                    LastYear = monthWeekPicker.SelectionStart.Year.ToString();
                }

                #region 부서분류, 분류별제적인원, 지난주출석, 남여출석, 합계, 출석율, 증감

                CurYear = string.Empty;
                string sql = string.Empty;
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT [ID], [SECTION] FROM " + TblNm.GROUP1 + "");

                sb.AppendLine(" WHERE [YEAR] = " + monthWeekPicker.SelectionStart.Year.ToString());
                sb.AppendLine(" AND DEPTH = 1");
                sb.AppendLine(" AND [ID] BETWEEN " + StDf.TRANGECODEFROM + "");
                sb.AppendLine(" AND " + StDf.TRANGECODETO + "");
                sb.AppendLine(" ORDER BY [ID] ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // With no groups the table keeps only its schema, and printing continues with an
                // empty statistics table.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                // 한줄한줄 정리하는 방식...
                int count = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {

                    DataRow newdr = _printTable3.NewRow();

                    newdr["SEQNO"] = count;
                    newdr["DEPTH"] = 1;
                    newdr["ID"] = Convert.ToDecimal(Code.GetZero(dr["ID"].ToString()));
                    newdr["RANGE"] = dr["SECTION"].ToString();

                    #region 전체공통
                    // A person belongs to the section when RANGE or SRANGE equals the section
                    // name, with single quotes doubled. The _strState filters are appended as they
                    // are.
                    string where = string.Empty;
                    where = "(RANGE = '" + dr["SECTION"].ToString().Replace("'", "''") + "'"
                        + " OR SRANGE = '" + dr["SECTION"].ToString().Replace("'", "''") + "')"
                        + _strState
                        + _strState1
                        + _strState3;
                    #endregion
                    // 분류별제적

                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + TblNm.P;
                    sql += " WHERE " + where;
                    newdr["POPULATION"] = Code.GetNumberFromDataBase(sql);

                    // 지난주출석
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + TblNm.P;
                    sql += "                WHERE " + where;
                    sql += "             )";
                    // For week 1, last week's column is read from the previous session year's
                    // records; otherwise from this year's.
                    sql += " AND W" + String.Format("{0:D2}", LastWeek) + " = 'O' AND YEAR = " + (CurWeek == 1 ? prevYearStartDate : thisYearStartDate);
                    newdr["LASTWEEK_ATTN"] = Code.GetNumberFromDataBase(sql);

                    //남성출석
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + TblNm.P;
                    sql += "                WHERE " + where;
                    sql += "                AND SEX = '남' ";
                    sql += "             )";
                    // Male and female counts both use the current week's column and this session
                    // year's records; the "남" and "여" SEX values split the section.
                    sql += " AND W" + String.Format("{0:D2}", CurWeek) + " = 'O' AND YEAR = " + thisYearStartDate;
                    newdr["NUM_OF_MALE"] = Code.GetNumberFromDataBase(sql);

                    // 여성출석
                    sql = " SELECT COUNT(*) ";
                    sql += " FROM " + TblNm.ATT;
                    sql += " WHERE ID IN (";
                    sql += "                SELECT ID ";
                    sql += "                FROM " + TblNm.P;
                    sql += "                WHERE " + where;
                    sql += "                AND SEX = '여' ";
                    sql += "             )";
                    sql += " AND W" + String.Format("{0:D2}", CurWeek) + " = 'O' AND YEAR = " + thisYearStartDate;
                    newdr["NUM_OF_FEMALE"] = Code.GetNumberFromDataBase(sql);

                    // 합계
                    newdr["TOTAL"] = Convert.ToDouble(newdr["NUM_OF_MALE"]) + Convert.ToDouble(newdr["NUM_OF_FEMALE"]);

                    // 출석율
                    if (newdr["POPULATION"] != DBNull.Value
                        && !newdr["POPULATION"].ToString().Equals("0")) 
                        newdr["ATTN_RATE"] = Convert.ToDouble(newdr["TOTAL"]) / Convert.ToDouble(newdr["POPULATION"]) * 100;
                    else
                        newdr["ATTN_RATE"] = 0;

                    // 증감
                    newdr["RATIO2LAST_WEEK"] = Convert.ToDouble(newdr["TOTAL"]) - Convert.ToDouble(newdr["LASTWEEK_ATTN"]);

                    _printTable3.Rows.Add(newdr);
                    count++;
                }
                #endregion
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }

        private void InitDataType4() 
        {
            try 
            {
                // Resets _printTable4 to an empty copy of the attendance sample schema, the same
                // shape as tables 1 and 2.
                DataSet ds = DataAccess.GetDataSet(PTable.GetSampleAttQuery());
                DataTable dt = ds.Tables[0];
                _printTable4 = dt.Clone();
            } 
            catch (Exception exception) 
            {
                DisplayError(this.Name, exception.Message, exception);
            } 
            finally 
            {
            }
        }
    }

}
