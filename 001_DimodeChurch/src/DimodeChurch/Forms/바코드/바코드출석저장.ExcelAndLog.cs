/*
 * Handles several parts of the barcode attendance form: bulk upload of attendance from an Excel
 * sheet, the polling interval of the scan timer, label visibility toggles, group box layout on
 * resize, and a daily text log. The Excel upload first checks the category and date selections. It
 * then reads column 1 of the active sheet from row 3 downward and passes each distinct ID that
 * isExistPTable accepts to SetAddExpenditurePerson. After the user confirms, it runs the SQL
 * strings held in _listPersonSqlString. Logging goes through WriteFile, which relies on CreateFile
 * to set folderPath and filePath before TxtWrite appends peopleData.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.IO;

using IxveNix.Win;
using IxveNix.Common;

using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

using Excel = Microsoft.Office.Interop.Excel;
using FastReport;
using FastReport.Data;

namespace DimodeChurch.Forms.바코드 {
    public partial class 바코드출석저장 : DimodeBaseSDI {

        private void btnLoadExcel_Click(object sender, EventArgs e) {
            try {

                // Emptied first so statements left from an earlier upload are not run again with
                // this file's rows.
                _listPersonSqlString.Clear();

                // Checking the text as well catches a combo whose index is set but whose text is
                // blank. Every early return below still passes through the finally block,
                // including its Excel process cleanup.
                if (cbobacCodeAttGbn1.SelectedIndex == -1 || cbobacCodeAttGbn1.Text.Equals("")) {
                    InformationMessage("구분 항목을 선택해주세요.");
                    txtBarcodeName.Text = "";
                    cbobacCodeAttGbn1.Focus();
                    return;
                }

                // The subcategory is required only when the chosen first category is one that
                // isSubBarCodeAttGubun reports as having sub items.
                if (cbobacCodeAttGbn2.SelectedIndex == -1 && DefineLists.isSubBarCodeAttGubun(cbobacCodeAttGbn1.Text)) {
                    InformationMessage("하위 항목을 선택해주세요.");
                    txtBarcodeName.Text = "";
                    cbobacCodeAttGbn2.Focus();
                    return;
                }

                // Year and date are demanded only outside the day-based mode.
                if (!_isDayGubun) {
                    if (cboYear.SelectedIndex == -1) {
                        InformationMessage("출석년도를 선택해주세요.");
                        txtBarcodeName.Text = "";
                        cboYear.Focus();
                        return;
                    } else if (cboDate1.SelectedIndex == -1) {
                        InformationMessage("출석일자를 선택해주세요.");
                        txtBarcodeName.Text = "";
                        cboDate1.Focus();
                        return;
                    }
                }

                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

                if (openFileDialog1.ShowDialog() != DialogResult.OK) {
                    return;
                }

                //Excel
                app = new Excel.ApplicationClass();          //Excel Object
                // Type.Missing stands in for each optional COM parameter, so Excel applies its own
                // default for each one.
                workbook = app.Workbooks.Open(openFileDialog1.FileName,          // 엑셀파일경로
                                Type.Missing,                                    // UpdateLinks
                                Type.Missing,                                    // ReadOnly
                                Type.Missing,                                    // Format
                                Type.Missing,                                    // Password
                                Type.Missing,                                    // WriteResPassword
                                Type.Missing,                                    // IgnoreReadOnlyRecommended
                                Type.Missing,                                    // Origin
                                Type.Missing,                                    // Delimiter
                                Type.Missing,                                    // Editable
                                Type.Missing,                                    // Notify
                                Type.Missing,                                    // Converter
                                Type.Missing,                                    // AddToMru
                                Type.Missing,                                    // Local
                                Type.Missing);                                   // CorruptLoad

                worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                ArrayList aL = new ArrayList();
                decimal person = 0;

                // Rows 1 and 2 are skipped. The bound is read again on every pass. For example, a
                // current region of 10 rows reads rows 3 to 10, which is 8 IDs.
                for (int i = 3; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++) {
                    // The key used below is the string form of the converted decimal, so cells
                    // holding the same number compare equal after conversion.
                    person = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i, 1]).Rows.Value2));
                    if (isExistPTable(person.ToString())) {
                        //중복1건제거 하고 insert하도록
                        if (!aL.Contains(person.ToString())) {
                            // aL keeps only the first occurrence. For example, the IDs 1001, 1002,
                            // 1001 give two entries and two calls to SetAddExpenditurePerson.
                            aL.Add(person.ToString());
                            SetAddExpenditurePerson(person.ToString());
                        }
                    }
                }
                // This counts distinct accepted IDs, not the number of SQL strings that will run.
                int count = aL.Count;
                if (count > 0) {
                    // Cancelling here returns before any statement runs, so nothing is written.
                    if (ConfirmMessage("정말 [" + count.ToString() + "]건을 입괄 업로드 하시겠습니까?") == DialogResult.Cancel) {
                        return;
                    }

                    if (_listPersonSqlString.Count > 0) {
                        foreach (string sql in _listPersonSqlString) {
                            // The return value is not checked. An exception from one statement
                            // ends the loop at the catch, and statements already run are not
                            // undone.
                            int result = DataAccess.Execute(sql, Name, "엑셀업로드");
                        }
                    }

                    if (count > 0) {
                        InformationMessage("바코드 출석 검색에서 확인하세요.");
                    }

                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
                // Quit is called before the references are dropped, so Excel can close the
                // workbook.
                if (app != null) {  // app 컴포넌트 해제
                    app.Quit();
                }

                if (workbook != null) { // workbook 컴포넌트 해제
                    workbook = null;
                }

                if (worksheet != null) {    // worksheet 컴포넌트 해제
                    worksheet = null;
                }

                if (app != null) {  // app 컴포넌트 해제2
                    app = null;
                }

                // Every process named EXCEL with an empty main window title is killed. That covers
                // this instance if it is still lingering after Quit, and any other hidden Excel
                // instance on the machine.
                System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < processes.Length; i++) {
                    if (processes[i].MainWindowTitle == "")
                        processes[i].Kill();
                }
            }
        }

        #region [- 스캐네 핸들러, 스캐쓰레드 -]

        private void cboTimer_SelectedIndexChanged(object sender, EventArgs e) {
            try {

                // Indices 0 to 4 map to 5, 10, 15, 30 and 60 seconds. Any other index, including
                // -1, falls back to 30 seconds.
                if (cboTimer.SelectedIndex == 0) {
                    timer1.Interval = 5000;
                } else if (cboTimer.SelectedIndex == 1) {
                    timer1.Interval = 10000;
                } else if (cboTimer.SelectedIndex == 2) {
                    timer1.Interval = 15000;
                } else if (cboTimer.SelectedIndex == 3) {
                    timer1.Interval = 30000;
                } else if (cboTimer.SelectedIndex == 4) {
                    timer1.Interval = 60000;
                } else {
                    timer1.Interval = 30000;
                }
                // Removing the handler before adding it keeps Timer1_Tick attached exactly once,
                // however often the selection changes.
                timer1.Tick -= new EventHandler(Timer1_Tick);
                timer1.Tick += new EventHandler(Timer1_Tick);
                timer1.Enabled = true;

            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }
        #endregion


        //바코드칸 클릭했을 시 초기화
        private void txtBarcodeName_Click(object sender, EventArgs e) {
            // Clears both barcode fields and resets their colours so the next scan starts from a
            // blank state.
            txtBarcodeName.Text = "";
            txtBarcodeName.ForeColor = Color.Black;
            txtBarcodeID.Text = "";
            txtBarcodeID.ForeColor = Color.Black;
        }




        /// <summary>
        /// Returns the database server's current time rather than the local clock, converted to
        /// text with the current culture's default format.
        /// </summary>
        string GetServerDateTime() {
            string datesql = string.Empty;
            StringBuilder datesb = new StringBuilder();
            datesb.AppendLine("select getdate() as 'DATE'");

            DataSet dsdate = DataAccess.GetDataSet(datesb.ToString());
            datesql = dsdate.Tables[0].Rows[0]["DATE"].ToString();
            return datesql;
        }

        private void chkBIrthRegday_CheckedChanged(object sender, EventArgs e) {
            try {
                // The logic is inverted here: checking the box hides the birth and
                // registration-day labels.
                if (chkBIrthRegday.Checked == false) {
                    lblBirth.Visible = true;
                    lblRegday.Visible = true;
                } else {
                    lblBirth.Visible = false;
                    lblRegday.Visible = false;
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }

        //디자인 뷰 영역 조정용
        private void 바코드출석저장_Resize(object sender, EventArgs e) {
            // The value is 25 percent of the form width. Point(int) puts the low 16 bits in X and
            // the high 16 bits in Y. For example, a width of 1200 gives 300, so each group box
            // moves to (300, 0).
            int _xWidth = (int)(Size.Width * 0.25);

            dimodeGroupBox1.Location = new Point(_xWidth);
            dimodeGroupBox2.Location = new Point(_xWidth);
            dimodeGroupBox3.Location = new Point(_xWidth);
            dimodeGroupBox4.Location = new Point(_xWidth);
            dimodeGroupBox5.Location = new Point(_xWidth);

        }

        private void chkCount_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chkCount.Checked) {
                    lblCount.Visible = true;
                    lblLocalCount.Visible = true;
                } else {
                    lblCount.Visible = false;
                    lblLocalCount.Visible = false;
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }

        private void chkGrade_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chkGrade.Checked) {
                    lblGrade.Visible = true;
                } else {
                    lblGrade.Visible = false;
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }

        private void chkVaccine_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chkVaccine.Checked) {
                    // Unlike most of the toggles above, checking this box hides its label.
                    lblVaccine.Visible = false;
                } else {
                    lblVaccine.Visible = true;
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }

        private void chkState_CheckedChanged(object sender, EventArgs e) {
            try {
                if (chkState.Checked) {
                    lblState.Visible = true;
                } else {
                    lblState.Visible = false;
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
            }
        }
        #region [ Method ]


        // 날짜 검사
        private static bool IsDate(string date) {
            // Accepts yyyyMMdd with a year from 1900 to 2099, a month from 01 to 12 and a day from
            // 01 to 31. Day 31 passes for any month because month length is not checked.
            return Regex.IsMatch(date, @"^(19|20)\d{2}(0[1-9]|1[012])(0[1-9]|[12][0-9]|3[0-1])$");
        }

        private void CreateFile() {
            // A fixed folder on drive C. It is created on first use if it does not exist.
            folderPath = @"C:/디모데바코드출결로그";
            DirectoryInfo di = new DirectoryInfo(folderPath);
            if (di.Exists == false) {
                di.Create();
            }
            // Each local day gets its own file named with yyyyMMdd followed by 출결로그.txt.
            filePath = folderPath + @"\" + DateTime.Now.ToString("yyyyMMdd") + @"출결로그.txt";
            if (System.IO.File.Exists(filePath) == false) {
                // File.Create returns an open stream. Closing it at once releases the handle so
                // later opens of the file can succeed.
                System.IO.File.Create(filePath).Close();
            }
        }

        private void WriteFile() {
            // File.Exists returns false for a null path, so the first call also sets folderPath
            // and filePath through CreateFile.
            if (System.IO.File.Exists(filePath) == false) {
                CreateFile();
            }
            // If the file cannot be opened, the line in peopleData is dropped without notice.
            if (IsAccessAble(filePath)) {
                TxtWrite(filePath);
            }
        }
        private void TxtWrite(string filePath) {
            StreamWriter SW;
            // AppendText creates the file if it is missing and adds text at the end, so earlier
            // entries are kept.
            SW = File.AppendText(filePath);
            SW.WriteLine(peopleData);
            SW.Close();
        }
        private bool IsAccessAble(string path) {
            FileStream fileStream = null;
            try {
                // Only IOException counts as not accessible. Other exceptions, such as
                // UnauthorizedAccessException, propagate to the caller.
                fileStream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            } catch (IOException) {
                return false;
            } finally {
                if (fileStream != null) {
                    fileStream.Close();
                }
            }
            return true;
        }
        #endregion


        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            // components holds designer-created components such as timer1, and they are disposed
            // together with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #endregion
    }
}
