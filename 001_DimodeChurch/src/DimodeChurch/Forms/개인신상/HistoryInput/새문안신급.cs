/*
 * Edits the 신급 history of the member held in _mdiForm.CurrentCellsNew. Rows of TblNm.BAPT for that
 * ID with DELETE_FLAG "S" are loaded into DvHistoryBapt, and clicking a row copies it into the
 * edit controls above the grid. Register, modify and delete each write to TblNm.BAPT, may upload
 * an attached file keyed by U, reload the grid, reselect a row, and then copy the grid's first row
 * onto the member's TblNm.PTABLE record through MakeAdjustPTableQuery. Any successful change sets
 * Dirty, which makes the close handler refresh the 검색결과 docking form. A registry value remembers
 * whether the church name and main pastor fill the 집례 fields, and a permission string decides
 * which edit buttons are shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using System.IO;
using System.Data.SqlClient;
using static IxveNix.Win.Constants;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    public partial class 새문안신급 : DimodeBaseSDI
    {

        /// <summary>
        /// Must be assigned by the caller before the form loads: Load, the buttons and the close
        /// handler read the member's ID and NAME from its CurrentCellsNew, and a null value makes
        /// them throw into DisplayError.
        /// </summary>
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Holds the last result of FillHistoryBaptInfo; the grid is bound to its first table, so
        /// each reload replaces the grid rows.
        /// </summary>
        DataSet DsHistoryBapt = null;
        /// <summary>
        /// Set only by the ShowDialog(Cells) overload below.
        /// </summary>
        DataGridViewCellCollection CurrentCells = null;
        string _baptName = string.Empty;
        /// <summary>
        /// Becomes true after a successful register, modify, delete or file removal, and is read
        /// once in 신급_FormClosed.
        /// </summary>
        bool Dirty = false;
        /// <summary>
        /// Filled by GetSignData and read by btnGradePrint_Click right after that call.
        /// </summary>
        DataTable _dtSign = null;

        public 새문안신급()
        {
            InitializeComponent();
            // The permission lookup runs in the constructor, ahead of Load, where SetPermcode
            // decides button visibility from _permcode.
            GetPermCode();

            // Starts with an empty date; Load then sets either an empty date or the server date.
            this.timeBAPTDAY.timeDateValue = string.Empty;

            // txtFile1 only displays the attached file name; the path that will be uploaded is
            // kept in the hidden txtNewFile1.
            txtFile1.ReadOnly = true;
        }

        private void FillComboBox()
        {
            try
            {
                // The combo uses DropDownList style, so a grade can only come from this list;
                // btnNew_Click refuses to insert while SelectedIndex is -1.
                DefineLists.FillGradeList(ref comboBAPTNAME);
            }
            finally
            {
            }
        }

        private void FillTitle()
        {
            try
            {
                // Example: a member whose NAME cell reads "A" gives the title "신급 수정 (A)";
                // btnContinue_Click calls this again after moving to the next record.
                this.Text = "신급 수정 (" + _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + ")";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillHistoryBaptInfo()
        {
            // The block has no catch, so a failing query or binding surfaces in the calling
            // handler's DisplayError.
            try
            {
                // Query가 들어갈 ArrayList
                ArrayList slist = new ArrayList();
                slist.Add("BAPTNAME");
                slist.Add("BAPTDAY");
                slist.Add("BAPTIST");
                slist.Add("BAPTCHURCH");
                slist.Add("bapt_rfilename1");
                slist.Add("BAPT_REXTENTION1");
                // U is fetched to identify a row: it is hidden in the grid but keys every update,
                // delete, picture lookup and file download.
                slist.Add("U");

                // Query Order By 문을 쓷 ArrayList
                ArrayList ordlist = new ArrayList();
                // Newest date first, and for equal dates the larger U first; MakeAdjustPTableQuery
                // treats row 0 of this order as the entry to copy onto the member record.
                ordlist.Add(new DictionaryEntry("BAPTDAY", "DESC"));
                ordlist.Add(new DictionaryEntry("U", "DESC"));

                // Query Where 문이 들어가는 ArrayList
                ArrayList alist = new ArrayList();
                alist.Add(new DictionaryEntry("ID", _mdiForm.CurrentCellsNew["ID"].Value.ToString()));
                // Only rows flagged "S" are listed; btnNew_Click inserts with the same flag so a
                // new entry appears here.
                alist.Add(new DictionaryEntry("DELETE_FLAG", "S"));

                // Query 문 작성
                string query = SQLStringBuilder.GetSelectClause(slist, TblNm.BAPT, alist, SQLStringBuilder.AndOr.And, ordlist);

                DsHistoryBapt = DataAccess.GetDataSet(query);

                // Binding to a new table rebuilds the rows, so callers read any row index or U
                // they still need before calling this method.
                DvHistoryBapt.DataSource = DsHistoryBapt.Tables[0];

                // 컬럼의 Label 텍스트를 변경
                DvHistoryBapt.ColumnsLabelText(new string[] { "신급구분", "집례일", "집례자", "집례교회", "구분(확정여부" });

                // 컬럼 넓이 변경
                DvHistoryBapt.ColumnsSize(new int[] { 100, 100, 100, 100, 100 });

                // 보지 않을 컬럼 지정
                DvHistoryBapt.ColumnsInvisible(new string[] { "U", "bapt_rfilename1", "BAPT_REXTENTION1" });

                // 그리드 헤더 누를시 정렬 여부
                DvHistoryBapt.SortDisable();

                // CurrentCell 지정을 하지 않아야 선택된 행이 없음 - 버튼 처리 등을 위함
                DvHistoryBapt.CurrentCell = null;
            }
            finally
            {
            }
        }

        private void 교인구분_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first in Load. Setting chkInformation.Checked there raises
                // chkInformation_CheckedChanged when the state changes, which fills or clears
                // txtBAPTIST and txtBAPTCHURCH.
                GetReistryInformation(); // 레지스터 정보 얻기

                FillHistoryBaptInfo();
                FillComboBox();
                FillToolTip();
                FillTitle();
                SetPermcode();

                // The date picker starts empty when StDf.C_ENV, trimmed and lowercased, equals
                // "landerel", and with the server date otherwise.
                if (StDf.C_ENV.Trim().ToLower().Equals("landerel"))
                {
                    timeBAPTDAY.timeDateValue = "";
                }
                else
                {
                    timeBAPTDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                }

                ToolTip tip = new ToolTip();
                tip.SetToolTip(chkNoDate, "날짜를 지웁니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        public DialogResult ShowDialog(DataGridViewCellCollection Cells)
        {
            try
            {
                // A null collection returns Cancel without showing the form; otherwise the cells
                // are kept in CurrentCells and the modal dialog is shown through the base
                // ShowDialog.
                if (Cells == null) return DialogResult.Cancel;

                CurrentCells = Cells;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
            return ShowDialog();
        }

        private void FillToolTip()
        {
            try
            {

                System.Windows.Forms.ToolTip BaptTool = new System.Windows.Forms.ToolTip();

                BaptTool.SetToolTip(chkInformation, "선택 시 집례자, 집례교회 정보를 현재 설정된 교회 정보로 대체합니다.");
            }
            finally
            {
            }
        }

        private void FillPanelInfo()
        {
            try
            {
                // Copies the selected row into the edit controls so a later 수정 starts from the
                // stored values; the BAPTDAY cell text goes straight into timeDateValue.
                comboBAPTNAME.Text = DvHistoryBapt.CurrentRow.Cells["BAPTNAME"].Value.ToString();
                timeBAPTDAY.timeDateValue = DvHistoryBapt.CurrentRow.Cells["BAPTDAY"].Value.ToString();
                txtBAPTIST.Text = DvHistoryBapt.CurrentRow.Cells["BAPTIST"].Value.ToString();
                txtBAPTCHURCH.Text = DvHistoryBapt.CurrentRow.Cells["BAPTCHURCH"].Value.ToString();
                txtFile1.Text = DvHistoryBapt.CurrentRow.Cells["bapt_rfilename1"].Value.ToString();
                // txtNewFileExt1 gets the stored extension, while txtNewFile1, which holds a newly
                // chosen path to upload, is left as it is.
                txtNewFileExt1.Text = DvHistoryBapt.CurrentRow.Cells["bapt_REXTENTION1"].Value.ToString();

                // The picture is looked up by the row's U instead of being taken from the grid,
                // which holds no image data.
                Image resultImage = ExtUtil.FillBaptPicture(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());

                picPartner.Image = resultImage;
             }
            finally
            {
            }
        }

        private string MakeAdjustPTableQuery()
        {
            string funct = string.Empty;

            try
            {
                // Query가 들어가는 ArrayList 2개
                ArrayList ulsit = new ArrayList();
                ArrayList alist = new ArrayList();

                // Because the grid is sorted BAPTDAY DESC then U DESC, Rows[0] is the entry copied
                // onto the member record, so this must run after FillHistoryBaptInfo has reloaded
                // the grid.
                if (DvHistoryBapt.Rows.Count != 0)
                {
                    ulsit.Add(new DictionaryEntry("GRADE", DvHistoryBapt.Rows[0].Cells["BAPTNAME"].Value.ToString())); // 신급구분
                    ulsit.Add(new DictionaryEntry("BAPTDAY", DvHistoryBapt.Rows[0].Cells["BAPTDAY"].Value.ToString())); // 신급날짜
                    ulsit.Add(new DictionaryEntry("BAPTCHURCH", DvHistoryBapt.Rows[0].Cells["BAPTCHURCH"].Value.ToString())); // 집레교회
                    ulsit.Add(new DictionaryEntry("BAPTIST", DvHistoryBapt.Rows[0].Cells["BAPTIST"].Value.ToString())); // 집례인
                }
                else
                {
                    // With no entries left, for example after deleting the last one, GRADE,
                    // BAPTDAY, BAPTCHURCH and BAPTIST on the member record are set to empty
                    // strings.
                    ulsit.Add(new DictionaryEntry("GRADE", ""));

                    // 신급일
                    ulsit.Add(new DictionaryEntry("BAPTDAY", ""));

                    // 집례교회
                    ulsit.Add(new DictionaryEntry("BAPTCHURCH", ""));

                    // 집례인(담임목사)
                    ulsit.Add(new DictionaryEntry("BAPTIST", ""));
                }

                ulsit.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                // The member is matched by its numeric ID; if anything here throws, DisplayError
                // shows it and the method returns an empty string.
                alist.Add(new DictionaryEntry("ID", Convert.ToInt32(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));

                funct = SQLStringBuilder.GetUpdateClause(TblNm.PTABLE, ulsit, alist);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }

            return funct;
        }

        private void DvHistoryBapt_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // 현재의 행이 비어있으면 실행하지 않습니다.
                if (DvHistoryBapt.CurrentRow == null) return;

                // Each click reloads the panel and picture from the grid, replacing whatever was
                // typed into the controls.
                FillPanelInfo(); // 패널의 정보를 채우기
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // 신급 등록
            try
            {
                if (comboBAPTNAME.SelectedIndex == -1)
                {
                    InformationMessage("등록 구분을 선택해주세요.");
                    return;
                }

                // Query가 들어갈 ArrayList
                ArrayList ulist = new ArrayList();
                // ID and NAME come from the member row, and the remaining values from the edit
                // controls as they stand.
                ulist.Add(new DictionaryEntry("ID", Convert.ToInt32(_mdiForm.CurrentCellsNew["ID"].Value.ToString())));
                ulist.Add(new DictionaryEntry("NAME", _mdiForm.CurrentCellsNew["NAME"].Value.ToString()));
                ulist.Add(new DictionaryEntry("BAPTNAME", comboBAPTNAME.Text));
                ulist.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                ulist.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                ulist.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
                ulist.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));
                ulist.Add(new DictionaryEntry("DELETE_FLAG", "S"));
                string query = SQLStringBuilder.GetInsertClause(TblNm.BAPT, ulist);

                int result = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                // A zero affected-row count is treated as failure: the exception skips the file
                // upload, reload and PTABLE update and goes to DisplayError.
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // A file is uploaded only when 파일선택 has stored a path in the hidden txtNewFile1.
                if (!txtNewFile1.Text.Equals(""))
                {
                    FileInfo file1 = new FileInfo(txtNewFile1.Text);
                    

                    SqlParameter[] fileParameters = new SqlParameter[4];
                    fileParameters[0] = new SqlParameter("@bapt_rfilename1", SqlDbType.NVarChar, 50);
                    fileParameters[0].Value = file1.Name;

                    // The image parameter size is the file length in bytes; the extension is
                    // stored without its dot, so "scan.jpeg" gives "jpeg".
                    fileParameters[1] = new SqlParameter("@bapt_RIMAGE1", SqlDbType.Image, Convert.ToInt32(file1.Length));
                    fileParameters[1].Value = ExtUtil.ReadFile(file1);

                    fileParameters[2] = new SqlParameter("@bapt_REXTENTION1", SqlDbType.NVarChar, 5);
                    fileParameters[2].Value = file1.Extension.Replace(".", "");
                    // The insert does not return the new row's U, so the member's largest U from
                    // PTable.GetMaxBaptU picks the row to attach to; a null result becomes DBNull,
                    // which WHERE U = @U matches to no row.
                    string uValue = PTable.GetMaxBaptU(_mdiForm.CurrentCellsNew["ID"].Value.ToString());
                    fileParameters[3] = new SqlParameter("@U", SqlDbType.NVarChar, 50);
                    fileParameters[3].Value = (object)uValue ?? DBNull.Value;
                    StringBuilder queryString = new StringBuilder();
                    queryString = new StringBuilder();
                    queryString.AppendLine(" UPDATE " + TblNm.BAPT);
                    queryString.AppendLine(" SET bapt_rfilename1 = @bapt_rfilename1, bapt_RIMAGE1 = @bapt_RIMAGE1, bapt_REXTENTION1 = @bapt_REXTENTION1  ");
                    queryString.AppendLine(" WHERE U = @U");
                    result = DataAccess.Execute(queryString.ToString(), fileParameters, this.Name, "파일첨부", "-1", "없음");

                }

                // 데이타 새로고침
                FillHistoryBaptInfo();

                // The insert succeeded for this member with flag "S", so the reloaded grid has at
                // least one row; the entry just added is the one with the highest U.
                int newRow = DvHistoryBapt.RowIndexOfMax("U");
                DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[newRow].Cells[0];

                // Marks the session as changed so closing the form refreshes the search results.
                Dirty = true;

                if (DvHistoryBapt.CurrentRow != null)
                {
                    Image resultImage = ExtUtil.FillBaptPicture(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());
                    picPartner.Image = resultImage;
                }

                // Runs after the reload so Rows[0] reflects the new entry if it now sorts first.
                query = MakeAdjustPTableQuery();
                result = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (result == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                DialogResult result = new DialogResult();
                result = ConfirmMessage("정말 수정하시겠습니까?");
                // Any answer other than OK leaves the entry unchanged.
                if (result != DialogResult.OK) return;

                // Query가 들어갈 ArrayList
                ArrayList ulist = new ArrayList();
                ulist.Add(new DictionaryEntry("BAPTNAME", comboBAPTNAME.Text));
                ulist.Add(new DictionaryEntry("BAPTDAY", timeBAPTDAY.timeDateValue));
                ulist.Add(new DictionaryEntry("BAPTIST", txtBAPTIST.Text));
                ulist.Add(new DictionaryEntry("BAPTCHURCH", txtBAPTCHURCH.Text));
                ulist.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                ArrayList alist = new ArrayList();
                // Only the selected entry is updated, by its U; its ID and DELETE_FLAG stay as
                // stored.
                alist.Add(new DictionaryEntry("U", DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString()));
                string query = SQLStringBuilder.GetUpdateClause(TblNm.BAPT, ulist, alist);

                int count = DataAccess.Execute(query,  this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (count == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");


                // As in btnNew_Click, the attachment is replaced only when a new path is present;
                // otherwise the stored file stays.
                if (!txtNewFile1.Text.Equals(""))
                {
                    FileInfo file1 = new FileInfo(txtNewFile1.Text);

                    SqlParameter[] fileParameters = new SqlParameter[4];
                    fileParameters[0] = new SqlParameter("@bapt_rfilename1", SqlDbType.NVarChar, 50);
                    fileParameters[0].Value = file1.Name;

                    fileParameters[1] = new SqlParameter("@bapt_RIMAGE1", SqlDbType.Image, Convert.ToInt32(file1.Length));
                    fileParameters[1].Value = ExtUtil.ReadFile(file1);

                    fileParameters[2] = new SqlParameter("@bapt_REXTENTION1", SqlDbType.NVarChar, 5);
                    fileParameters[2].Value = file1.Extension.Replace(".", "");

                    fileParameters[3] = new SqlParameter("@U", SqlDbType.NVarChar, 50);
                    // Here the target U comes directly from the selected row.
                    fileParameters[3].Value = DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString();

                    StringBuilder queryString = new StringBuilder();
                    queryString = new StringBuilder();
                    queryString.AppendLine(" UPDATE " + TblNm.BAPT);
                    queryString.AppendLine(" SET bapt_rfilename1 = @bapt_rfilename1, bapt_RIMAGE1 = @bapt_RIMAGE1, bapt_REXTENTION1 = @bapt_REXTENTION1  ");
                    queryString.AppendLine(" WHERE U = @U");
                    count = DataAccess.Execute(queryString.ToString(), fileParameters, this.Name, "파일첨부", "-1", "없음");
                    // The picture is reloaded from the database right after the replacement.
                    Image resultImage = ExtUtil.FillBaptPicture(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());
                    picPartner.Image = resultImage;
                }

                // The entry's U is taken before the reload, which re-sorts by date: the modified
                // entry is selected again wherever its new date places it.
                string modifiedU = DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString();

                // 데이타 새로고침
                FillHistoryBaptInfo();

                DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[DvHistoryBapt.ColumnContainsIndex("U", modifiedU)].Cells[1];

                Dirty = true;

                // A changed date can change which entry sorts first, so the member record is
                // updated after the reload.
                query = MakeAdjustPTableQuery();
                count = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (count == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");


                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // 신급 삭제
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("삭제할 열을 선택해주세요");
                    return;
                }

                DialogResult result = new DialogResult();
                result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                // Query가 들어가는 ArrayList
                ArrayList alist = new ArrayList();
                // The entry is removed from TblNm.BAPT by its U rather than by changing
                // DELETE_FLAG.
                alist.Add(new DictionaryEntry("U", DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString()));

                string query = SQLStringBuilder.GetDeleteClause(TblNm.BAPT, alist);
                int count = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (count == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                // Cleared first so no image of the deleted entry remains if the reload leaves
                // nothing selected.
                picPartner.Image = null;

                int countIndex = DvHistoryBapt.CurrentRow.Index;
                
                // 데이타 새로고침
                FillHistoryBaptInfo();
                // Selects the row above the deleted one, or row 0 when the first row was deleted:
                // deleting row 3 of 5 selects row 2 after the reload, and deleting row 0 of 3
                // selects row 0, which held the former row 1.
                if (countIndex == 0) countIndex++;
                // When the deleted entry was the only one, the grid is empty, nothing is selected
                // and the picture stays blank.
                if (DvHistoryBapt.Rows.Count != 0) DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[countIndex - 1].Cells[1];
                
                Dirty = true;

                if (DvHistoryBapt.CurrentRow != null)
                {
                    Image resultImage = ExtUtil.FillBaptPicture(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());
                    picPartner.Image = resultImage;
                }

                // With no rows left, this clears the member's grade fields through the empty
                // branch of MakeAdjustPTableQuery.
                query = MakeAdjustPTableQuery();
                count = DataAccess.Execute(query, this.Name, ((DimodeFlatButton)sender).Text, _mdiForm.CurrentCellsNew["ID"].Value.ToString(), _mdiForm.CurrentCellsNew["NAME"].Value.ToString());
                if (count == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                lbStatus.Text = "자료 처리가 완료되었습니다.";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void 신급_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The checkbox state is saved on every close, whether or not anything changed.
                SetReistryInformation();

                if (Dirty) // 수정이 있는 경우
                {
                    // When something changed, the search result form is shown and its grid
                    // refreshed; the cast throws if the "검색결과" entry is not a 보기.검색결과.
                    _mdiForm.ShowResForm("검색결과");
                    ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RefreshDataGridView();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            // 다음 계속
            try
            {
                // 다음 버튼
                _mdiForm.ShowResForm("검색결과");
                ((보기.검색결과)_mdiForm._htDockingFormsNew["검색결과"]).RecordFwd();

                // 데이타 새로고침
                FillHistoryBaptInfo();

                // 타이틀 새로고침
                FillTitle();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises FormClosed, where the registry value is saved and Dirty is handled.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // "TRUE" checks the box, "FALSE" unchecks it, and any other value, such as a
                // missing entry, checks it, so the option defaults to on.
                if (DimodeRegistry.GetRigistryProfile("BAPTINPUT", "GETINFORMATION").Equals("TRUE"))
                    chkInformation.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile("BAPTINPUT", "GETINFORMATION").Equals("FALSE"))
                    chkInformation.Checked = false;
                else
                    chkInformation.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Writes the exact strings that GetReistryInformation compares against.
                if (chkInformation.Checked)
                    DimodeRegistry.SetRegistryProfile("BAPTINPUT", "GETINFORMATION", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile("BAPTINPUT", "GETINFORMATION", "FALSE");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkInformation_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checking fills both fields from Church.CHNAME and Church.MAINP; unchecking
                // empties them, including text typed by hand.
                if (chkInformation.Checked)
                {
                    txtBAPTCHURCH.Text = Church.CHNAME;
                    txtBAPTIST.Text = Church.MAINP;
                }
                else
                {
                    txtBAPTCHURCH.Text = "";
                    txtBAPTIST.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void SetPermcode()
        {
            try
            {

                // All three start hidden, so a user who is neither an admin nor granted a flag
                // sees none of them.
                btnNew.Visible = false;
                btnModify.Visible = false;
                btnDelete.Visible = false;

                // Admins get all three buttons regardless of _permcode.
                if (Login.IS_ADMIN)
                {
                    btnNew.Visible = true;
                    btnModify.Visible = true;
                    btnDelete.Visible = true;
                    return;
                }

                // 총 128개 , 개인신급14만 보임, 자료 수정관련 42, 자료입력관련 43, 자료삭제관련 44
                if (_permcode.Length > 127)
                {
                    // Zero-based indexes 41, 42 and 43 are the 42nd, 43rd and 44th characters; a
                    // 128-character string with "1" only at index 42 shows btnNew alone. A string
                    // shorter than 128 characters leaves all three hidden.
                    if (_permcode.Substring(41, 1).Equals("1")) btnModify.Visible = true;
                    if (_permcode.Substring(42, 1).Equals("1")) btnNew.Visible = true;
                    if (_permcode.Substring(43, 1).Equals("1")) btnDelete.Visible = true;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeBAPTDAY_userEventHandler_DateChanged(object sender, EventArgs e)
        {
            try
            {
                // After a date is picked, a Tab keystroke moves focus to the next control in tab
                // order.
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void chkNoDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkNoDate.Checked)
                {
                    this.timeBAPTDAY.timeDateValue = string.Empty;
                }
                else
                {
                    // Unchecking refills the picker with the server date, not the date shown
                    // before.
                    this.timeBAPTDAY.timeDateValue = DimodeDate.GetServerYearMonthDay10();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnPictureSave_Click(object sender, EventArgs e)
        {
            try
            {  
                openFileDialog.RestoreDirectory = true;
                // Cancel or an empty name leaves the current file selection untouched.
                if (openFileDialog.ShowDialog() != DialogResult.OK) return;

                if (openFileDialog.FileName.Equals("")) return;
                FileInfo fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                // Nothing is written to the database here; the file is read and uploaded by the
                // next 등록 or 수정.
                if (File.Exists(openFileDialog.FileName))
                {
                    txtFile1.Text = fileInfo.Name;
                    txtNewFile1.Text = openFileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnFileDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("삭제할 데이터를 선택해주세요.");
                    return;
                }

                DialogResult result = new DialogResult();
                result = ConfirmMessage("정말 첨부 파일을 삭제하시겠습니까?");
                if (result != DialogResult.OK) return;

                // Query가 들어가는 ArrayList
                ArrayList ulist = new ArrayList();
                ulist.Add(new DictionaryEntry("U", DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString()));

                if (ulist.Count > 0)
                {
                    // Clears any pending file too, so a following 수정 does not upload it.
                    txtNewFile1.Text = "";
                    txtNewFileExt1.Text = "";
                    txtFile1.Text = "";

                    // Query가 들어가는 ArrayList
                    ArrayList slist = new ArrayList();
                    slist.Add(new DictionaryEntry("bapt_rfilename1", ""));
                    // The image column is set to DBNull while the name and extension become empty
                    // strings.
                    slist.Add(new DictionaryEntry("bapt_RIMAGE1", DBNull.Value));
                    slist.Add(new DictionaryEntry("bapt_REXTENTION1", ""));

                    string query = SQLStringBuilder.GetUpdateClause(TblNm.BAPT, slist, ulist);
                    // Unlike the entry updates, "-1" and "없음" are passed here instead of the
                    // member ID and NAME.
                    int count = DataAccess.Execute(query, this.Name, "파일삭제", "-1", "없음");
                    if (count == 0) throw new Exception("DB처리시 문제가 발생하였습니다.");

                    // The row count and order are unchanged here, so the same index selects the
                    // entry whose file was removed again.
                    int countIndex = DvHistoryBapt.CurrentRow.Index;

                    // 데이타 새로고침
                    FillHistoryBaptInfo();
                    if (DvHistoryBapt.Rows.Count != 0) DvHistoryBapt.CurrentCell = DvHistoryBapt.Rows[countIndex].Cells[1];

                    Dirty = true; 

                    lbStatus.Text = "자료 처리가 완료되었습니다.";


                    Image resultImage = ExtUtil.FillBaptPicture(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());
                    picPartner.Image = resultImage;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void picPartner_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    return;
                }

                // Opens 새문안신급확대 modally with the selected entry's U in its u field.
                새문안신급확대 dlg = new 새문안신급확대();
                dlg.u = DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString();
                dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnFileDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("다운로드할 데이터를 선택해주세요.");
                    return;
                }
            
                string uValue = DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString();
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT BAPT_RIMAGE1, BAPT_REXTENTION1 FROM " + TblNm.BAPT);
                // U is converted to an integer before concatenation, so non-numeric text throws
                // before any query runs.
                query.AppendLine(" WHERE U =" + Convert.ToInt32(uValue));

                DataSet ds = DataAccess.GetDataSet(query.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // An entry without a stored image produces no file and no message.
                    if (ds.Tables[0].Rows[0][0] != DBNull.Value)
                    {
                        SavePictureToDesktopFolder(ds.Tables[0]);
                        InformationMessage("바탕화면으로 첨부한 이미지 가져오기를 완료하였습니다.");
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SavePictureToDesktopFolder(DataTable dataTable)
        {
            try
            {
                string Path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);


                Byte[] imageBytes = (Byte[])dataTable.Rows[0]["BAPT_RIMAGE1"];
                if (dataTable.Rows[0]["BAPT_RIMAGE1"] != DBNull.Value)
                {
                    // Example: NAME "A" and extension "png" give "A_증명서.png" on the desktop;
                    // FileMode.Create overwrites an existing file of that name.
                    string fileName = _mdiForm.CurrentCellsNew["NAME"].Value.ToString() + "_증명서." + dataTable.Rows[0]["BAPT_REXTENTION1"].ToString();
                    FileStream fs = new FileStream(Path + "\\" + fileName, FileMode.Create);
                    fs.Write(imageBytes, 0, imageBytes.Length); fs.Close();
                }
            }
            catch (Exception ex) { DisplayError(Name, ex.Message, ex); }
            finally
            {
            }
        }

        private void btnGradePrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvHistoryBapt.CurrentRow == null)
                {
                    InformationMessage("출력할 내용을 선택해주세요");
                    return;
                }
                
                // Only the column structure of this query's result is used: Clone copies the
                // schema without rows, and exactly one row is then added.
                DataSet pDataSet = DataAccess.GetDataSet(PTable.GetSampleDayPlanQuery());
                DataTable dtSource = pDataSet.Tables[0];
                DataTable dtTarget = dtSource.Clone();

                // _dtSign takes the chosen entry's row; an entry without an image gives DBNull.
                GetSignData(DvHistoryBapt.CurrentRow.Cells["U"].Value.ToString());

                DataRow row = dtTarget.NewRow();
                row["ID"] = _mdiForm.CurrentCellsNew["ID"].Value.ToString();
                row["NAME"] = _mdiForm.CurrentCellsNew["NAME"].Value.ToString();
                // The image bytes come from the first row of _dtSign filled just above.
                row["PIMAGE"] = _dtSign.Rows[0]["BAPT_RIMAGE1"];
                row["U"] = 0;
                row["ORD"] = 0;
                dtTarget.Rows.Add(row);

                공통.새레포트출력 dlg = new 공통.새레포트출력();
                // The report dialog gets sma_tabapt.frx and the one-row table; it is shown modally
                // and the history record is written after it closes.
                dlg._reportName = "sma_tabapt.frx";
                dlg._dataTable = dtTarget;
                dlg._printMode = false;
                dlg.ShowDialog();

                string sDate = DimodeDate.GetServerYearMonthDay10();
                string sTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList slist = new ArrayList();
                slist.Add(new DictionaryEntry("-1", "없음"));
                // The history entry uses "-1" and "없음" as its target together with the server date
                // and current time.
                DataAccess.WriteHistory("타교회 세례증명서인쇄", this.Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, slist, sDate, sTime);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvHistoryBapt_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Loads the certificate image of entry u into _dtSign, DBNull when the entry has none.
        /// </summary>
        private void GetSignData(string u)
        {
            try
            {
                StringBuilder query = new StringBuilder();
                query.AppendLine(" SELECT BAPT_RIMAGE1 ");
                query.AppendLine(" FROM " + TblNm.BAPT);
                // Code.GetZero(u) is converted to decimal and concatenated into the WHERE clause,
                // so u must be numeric text.
                query.AppendLine(" WHERE U = " + Convert.ToDecimal(Code.GetZero(u)));

                DataSet dataSet = DataAccess.GetDataSet(query.ToString());

                // When the query returns no rows, _dtSign keeps its previous value.
                if (dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count > 0)
                {
                    if (dataSet.Tables[0].Rows[0]["BAPT_RIMAGE1"] == System.DBNull.Value)
                    {
                        _dtSign = dataSet.Tables[0];
                        return;
                    }
                    else
                    {
                      _dtSign = dataSet.Tables[0];
                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
