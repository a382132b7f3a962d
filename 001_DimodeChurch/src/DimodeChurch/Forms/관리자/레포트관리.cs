/*
 * Manages report files stored in the RIMAGE table. Picked local files fill fileInfoDataGridView,
 * and stored rows are listed in rimageDataGridView. Clicking a row in either grid copies its
 * values into the shared text boxes. The register, modify, delete and bulk-upload handlers read
 * those boxes and the selected rows, write to the table through DataAccess, and then refill the
 * stored grid with FillRimageData. comboGUBUN is both the category written on every insert or
 * update and a filter that every listing query always applies. The CHURCH flag marks rows that the
 * plain bulk upload leaves alone; it is toggled per row by clicking its column, set in bulk by the
 * church-only upload, and reset per category.
 */
namespace DimodeChurch.Forms.관리자 
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Win.DimodeUtils;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using TblNm = IxveNix.Win.Constants.TblNm;

    public partial class 레포트관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Created and wired in InitializeComponent but declared here. The same dialog instance is
        /// reused for every pick, so btnSelectFile_Click sets its filter, multi-select and title
        /// again each time.
        /// </summary>
        private OpenFileDialog openFileDialog1;
        #region 2. 컨트롤 이벤트 처리
        /// <summary>
        /// These input controls are declared in this part of the class and assigned in
        /// InitializeComponent. The handlers below use them both as record fields and as search
        /// filters.
        /// </summary>
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtSDATE;
        private DimodeTextBox txtRETC;
        private DimodeTextBox txtPOSITION;
        private DimodeTextBox txtRFILENAME;
        private DimodeTextBox txtRNAME;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel19;
        private DimodeLabel dimodeLabel11;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel7;
        private DimodeComboBox comboGUBUN;
        #endregion

        #region 1. 초기화, 리소스 정리
        /// <summary>
        /// 레포트관리
        /// </summary>
        public 레포트관리()
        {
            // The finally block is empty, so any exception from the setup steps leaves the
            // constructor to its caller.
            try
            {
                // Must run first, because InitDataGridView and FillReportGubun use controls
                // created here. The MultiSelect line below overrides the false set in
                // InitializeComponent, so btnDelete_Click can delete several selected rows at
                // once.
                InitializeComponent();

                //Init DataGridView
                InitDataGridView();

                //콤보박스 초기화
                DefineLists.FillReportGubun(ref comboGUBUN);

                //DataGridView 다중선택가능하도록
                rimageDataGridView.MultiSelect = true;

            }
            finally
            {
            }
        }        

        /// <summary>
        /// Disposes the designer component container only when called from Dispose(), not from a
        /// finalizer, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        #region ############ 컨트롤 이벤트 ############
     
        #region 1. button 이벤트

        /// <summary>
        /// Picks one or more local files and lists them as upload candidates. ClearControlDataType2
        /// clears only the path, date and time boxes, so a typed name or remark survives. The
        /// candidate grid is emptied before the dialog opens, so cancelling leaves it empty.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                //Control 초기화
                ClearControlDataType2();

                //파일정보 DataGridView 초기화
                fileInfoDataGridView.Rows.Clear();

                //파일 읽기
                openFileDialog1.Filter = "모든 파일(*.*) |*.*";
                openFileDialog1.Multiselect = true;

                // 파일 선택창 title
                openFileDialog1.Title = "레포트 파일 선택";

                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // Guards against an OK result that carries no selected file name.
                if (openFileDialog1.FileName.Equals("")) return;

                foreach (string fileName in openFileDialog1.FileNames)
                {
                    FileInfo fileInfo = new FileInfo(fileName);
                    // Cell order must match the columns added in InitDataGridView: FILENAME,
                    // POSITION, FILESDATE and FILESTIME. POSITION holds the full path, which the
                    // save and upload code later reads from disk. Date and time come from
                    // LastWriteTime in the same formats used for the SDATE and STIME parameters.
                    string[] row = new string[] { fileInfo.Name
                                            , fileInfo.FullName
                                            , fileInfo.LastWriteTime.ToString("yyyy-MM-dd")
                                            , fileInfo.LastWriteTime.ToString("HH:mm:ss")};
                    fileInfoDataGridView.Rows.Add(row);
                }
                
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion  

        #region 2. datagridview 이벤트

        /// <summary>
        /// Column names are the keys that FillDetailInfo and both bulk-upload loops read by name,
        /// so renaming one here breaks those lookups. The four widths apply to the columns in the
        /// order they are added.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                //선택된 파일정보 표시 /////////////////////////////////////////////
                fileInfoDataGridView.Columns.Add("FILENAME", "레포트파일명");
                fileInfoDataGridView.Columns.Add("POSITION", "위치");
                fileInfoDataGridView.Columns.Add("FILESDATE", "파일생성일자");
                fileInfoDataGridView.Columns.Add("FILESTIME", "파일생성시간");
                fileInfoDataGridView.SortDisable();
                fileInfoDataGridView.ColumnsSize(new int[] { 240, 300, 100, 100 });
                fileInfoDataGridView.ReadOnly = true;
            }
            finally
            {
            }
        }

        /// <summary>
        /// fileInfoDataGridView_CellClick
        /// 업로드 대상 선택된 파일의 디테일 정보 보여준다.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        private void fileInfoDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Designer wiring attaches this handler to CellContentClick, not CellClick, so it
            // fires only when a cell's content is clicked.
            try
            {
                FillDetailInfo();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the current candidate row into the form. The file name fills both the report-name
        /// and file-name boxes. POSITION goes into the disabled txtPOSITION, and this is the only
        /// place that fills it. A non-empty txtPOSITION is what later makes btnUpdate_Click replace
        /// the stored file bytes.
        /// </summary>
        private void FillDetailInfo()
        {
            try
            {
                if (fileInfoDataGridView.CurrentRow == null) return;

                int rowIndex = fileInfoDataGridView.CurrentRow.Index;
                if (rowIndex > -1)
                {
                    this.txtRNAME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILENAME"].Value.ToString();
                    this.txtRFILENAME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILENAME"].Value.ToString();
                    this.txtPOSITION.Text = fileInfoDataGridView.Rows[rowIndex].Cells["POSITION"].Value.ToString();
                    this.txtSDATE.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILESDATE"].Value.ToString();
                    this.txtSTIME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILESTIME"].Value.ToString();                    
                }
                else
                {
                    this.txtRNAME.Text = string.Empty;
                    this.txtRFILENAME.Text = string.Empty;
                    this.txtPOSITION.Text = string.Empty;
                    this.txtSDATE.Text = string.Empty;
                    this.txtSTIME.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }     
        #endregion 

        #endregion

        #region ############ Visit 이벤트 ############
        #region 1. 버튼 이벤트

        /// <summary>
        /// btnClose also has DialogResult Cancel in the designer; this handler closes the form
        /// explicitly in either case.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Searches with whatever is currently in the name, file-name, remark and category inputs.
        /// See FillRimageData for how each one filters.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.FillRimageData();
        }

        /// <summary>
        /// btnSave_Click
        /// 레포트 파일 업로드시
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The checks run in a fixed order: name, file name, path, then category. Only the
            // first missing value is reported.
            try
            {
                if (txtRNAME.Text.Equals(""))
                {
                    this.InformationMessage("레포트 이름을 입력해 주세요.");
                    txtRNAME.Focus();
                    return;
                }
                if (txtRFILENAME.Text.Equals(""))
                {
                    this.InformationMessage("레포트 파일명을 입력해 주세요.");
                    txtRFILENAME.Focus();
                    return;
                }
                if (txtPOSITION.Text.Equals(""))
                {
                    this.InformationMessage("레포트 파일 위치가 정보가 없습니다.");
                    txtPOSITION.Focus();
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    this.InformationMessage("구분을 선택해주세요.");
                    return;
                }

                // SetSaveReport catches its own errors and returns quietly on a duplicate, so
                // SetDeleteInfo still removes the current candidate row even when nothing was
                // inserted.
                this.SetSaveReport();
                this.SetDeleteInfo();
                this.ClearControlDataType1();

                // The inputs were just cleared, so this refill filters only by the category left
                // in comboGUBUN. It lists every stored report of that category.
                FillRimageData();
                ClearControlDataType1();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates the stored row selected in rimageDataGridView, located by its hidden U key. The
        /// path box is not required here because it decides which update is run.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null)
                {
                    this.InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (txtRNAME.Text.Equals(""))
                {
                    this.InformationMessage("레포트 이름을 입력해 주세요.");
                    txtRNAME.Focus();
                    return;
                }
                if (txtRFILENAME.Text.Equals(""))
                {
                    this.InformationMessage("레포트 파일명을 입력해 주세요.");
                    txtRFILENAME.Focus();
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    this.InformationMessage("구분을 선택해주세요.");
                    comboGUBUN.Focus();
                    return;
                }

                var currentIndex = 0;
                // FillRimageInfo never writes txtPOSITION. The path is therefore empty unless a
                // candidate file was clicked, and then only the text columns are updated. If a
                // candidate row was clicked before or after the stored row, SetUpdateReport2
                // replaces the file bytes and dates from that path, and that candidate row is then
                // removed.
                if (txtPOSITION.Text.Equals(""))
                {
                    currentIndex = rimageDataGridView.CurrentRow.Index;

                    this.SetUpdateReport1();
                    this.ClearControlDataType1();

                    // Rebinding the grid after clearing the inputs lists the current category and
                    // resets CurrentRow. currentIndex is not used to reselect a row.
                    FillRimageData();
                }
                else
                {
                    currentIndex = rimageDataGridView.CurrentRow.Index;
                    this.SetUpdateReport2();
                    this.SetDeleteInfo();

                    this.ClearControlDataType1();

                    FillRimageData();
                }

                // SetUpdateReport1 and SetUpdateReport2 catch and display their own exceptions, so
                // this message is reached whether or not the update succeeded.
                this.InformationMessage("자료 처리가 완료되었습니다.");
                this.ClearControlDataType1();
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes every selected stored row, one statement per row keyed on the hidden U column.
        /// The clicked button's text is passed along to DataAccess.Execute. The CurrentRow check
        /// only ensures that some row exists to act on.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 데이터를 선택해주세요");
                    return;
                }

                foreach (DataGridViewRow deleteRow in rimageDataGridView.SelectedRows)
                {
                    ArrayList deletePk = new ArrayList();
                    deletePk.Add(new DictionaryEntry("U", deleteRow.Cells["U"].Value.ToString()));

                    string strDeleteClause = SQLStringBuilder.GetDeleteClause(TblNm.RIMAGE, deletePk);

                    int rowsAffected = DataAccess.Execute(strDeleteClause, Name
                        , ((DimodeFlatButton)sender).Text, "-1", "없음");
                }

                ClearControlDataType1();
                FillRimageData();

                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Bound to the 화면지움 button in the designer.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlDataType1();
        }

        #endregion

        #region 2. private method

        /// <summary>
        /// Visit 등록항목 값 지우기
        /// </summary>
        private void ClearControlDataType1()
        {
            // Clears all six text inputs but not comboGUBUN, so the category remains as the filter
            // and value for the next action.
            try
            {
                txtRNAME.Text = string.Empty;
                txtRFILENAME.Text = string.Empty;
                txtPOSITION.Text = string.Empty;
                txtSDATE.Text = string.Empty;
                txtSTIME.Text = string.Empty;
                txtRETC.Text = string.Empty;

            }
            finally
            {
            }
        }
        /// <summary>
        /// Clears only the fields that come from a picked file, leaving the name, file name and
        /// remark as typed.
        /// </summary>
        private void ClearControlDataType2()
        {
            try
            {
                txtPOSITION.Text = string.Empty;
                txtSDATE.Text = string.Empty;
                txtSTIME.Text = string.Empty;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Drops the current candidate row once it has been saved, so it is not picked up again by
        /// a later save or bulk upload.
        /// </summary>
        private void SetDeleteInfo()
        {
            try
            {
                if (this.fileInfoDataGridView == null) return;
                if (this.fileInfoDataGridView.Rows.Count < 0) return;

                this.fileInfoDataGridView.Rows.Remove(fileInfoDataGridView.CurrentRow);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 레포트 파일 추가하기(업로드)
        /// </summary>
        private void SetSaveReport()
        {
            // Inserts a new stored report only when no row has the same RFILENAME and GUBUN.
            // Single quotes in the lookup values are doubled before being placed in the query
            // text. The file bytes are read from the path in txtPOSITION.
            try
            {
                //신규입력
                StringBuilder strCheckSql = new StringBuilder();
                strCheckSql.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TblNm.RIMAGE);
                strCheckSql.AppendLine(" WHERE RFILENAME ='" + this.txtRFILENAME.Text.Replace("'", "''") + "' ");
                strCheckSql.AppendLine(" AND GUBUN ='" + this.comboGUBUN.Text.Replace("'", "''") + "' ");
                DataSet dataSet = DataAccess.GetDataSet(strCheckSql.ToString());


                //159.이미지 파일 저장하기////////////////////////////////////
                StringBuilder strSql = new StringBuilder();
                //1.parameter set
                SqlParameter[] parameters = new SqlParameter[7];
                // An empty result means no existing row has this file name and category pair, so
                // an insert is allowed.
                if (dataSet.Tables[0].Rows.Count == 0)
                {
                    parameters[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                    parameters[0].Value = this.txtRNAME.Text;
                    parameters[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                    parameters[1].Value = this.txtRFILENAME.Text;

                    // A file longer than Int32.MaxValue bytes makes Convert.ToInt32 throw
                    // OverflowException, which the catch below displays. A missing file fails the
                    // same way when Length is read.
                    FileInfo fileInfo = new FileInfo(this.txtPOSITION.Text);
                    parameters[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    parameters[2].Value = ExtUtil.ReadFile(fileInfo);
                    parameters[3] = new SqlParameter("@RETC", SqlDbType.NVarChar, 100);
                    parameters[3].Value = this.txtRETC.Text;
                    // SDATE and STIME are taken from the file's LastWriteTime, not from txtSDATE
                    // or txtSTIME, so edits to those boxes have no effect on an insert.
                    parameters[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10); //레포트파일 생성일
                    parameters[4].Value = fileInfo.LastWriteTime.ToString("yyyy-MM-dd");
                    parameters[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10); //레포트파일 생성시간
                    parameters[5].Value = fileInfo.LastWriteTime.ToString("HH:mm:ss");
                    parameters[6] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                    parameters[6].Value = this.comboGUBUN.Text;

                    //2.sql 문장 생성                    
                    strSql.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strSql.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");                    
                    strSql.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");

                    //3.insert 수행
                    int rowsAffected = DataAccess.Execute(strSql.ToString(), parameters, this.Name, "저장", "-1", "없음");                    
                }
                else
                {                    
                    // The duplicate path returns before the success message, and the user is sent
                    // to the modify button instead.
                    this.InformationMessage("존재하는 파일입니다. 수정 버튼을 사용해서 저장하세요.");
                    return;
                }
                this.InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 레포트 수정하기(텍스트만 수정되는 경우)
        /// </summary>
        private void SetUpdateReport1()
        {
            // Updates only text columns of the selected stored row. Unlike the file-based paths,
            // SDATE and STIME come from the text boxes here, which FillRimageInfo filled from that
            // stored row. The U key is converted to Int32 before it is passed to SQLStringBuilder.
            try
            {
                ArrayList data = new ArrayList();
                data.Add(new DictionaryEntry("RNAME", this.txtRNAME.Text));
                data.Add(new DictionaryEntry("RFILENAME", this.txtRFILENAME.Text));
                data.Add(new DictionaryEntry("RETC", this.txtRETC.Text));
                data.Add(new DictionaryEntry("SDATE", this.txtSDATE.Text));
                data.Add(new DictionaryEntry("STIME", this.txtSTIME.Text));
                data.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));

                ArrayList pk = new ArrayList();
                pk.Add(new DictionaryEntry("U", Convert.ToInt32(rimageDataGridView.CurrentRow.Cells["U"].Value.ToString())));

                string sqlStr = SQLStringBuilder.GetUpdateClause(TblNm.RIMAGE, data, pk);
                int rowsAffected = DataAccess.Execute(sqlStr, this.Name, "수정", "-1", "없음");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 레포트 수정하기(파일이 변경되는 경우)
        /// </summary>
        private void SetUpdateReport2()
        {
            // Rewrites every column of the selected stored row, including the file bytes, from the
            // file at txtPOSITION. Dates come from that file's LastWriteTime. The WHERE clause
            // uses the row's U value taken from the grid cell.
            try
            {
                //레포트 파일 업로드
                StringBuilder strSql = new StringBuilder();
                //1.parameter set
                SqlParameter[] parameters = new SqlParameter[7];

                parameters[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                parameters[0].Value = this.txtRNAME.Text;
                parameters[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                parameters[1].Value = this.txtRFILENAME.Text;

                FileInfo fileInfo = new FileInfo(this.txtPOSITION.Text);
                parameters[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                parameters[2].Value = ExtUtil.ReadFile(fileInfo);
                parameters[3] = new SqlParameter("@RETC", SqlDbType.NVarChar, 100);
                parameters[3].Value = this.txtRETC.Text;
                parameters[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10); //레포트파일 생성일
                parameters[4].Value = fileInfo.LastWriteTime.ToString("yyyy-MM-dd");
                parameters[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10); //레포트파일 생성시간
                parameters[5].Value = fileInfo.LastWriteTime.ToString("HH:mm:ss");
                parameters[6] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                parameters[6].Value = this.comboGUBUN.Text;                                

                //2.sql 문장 생성                    
                strSql.AppendLine(" UPDATE  " + IxveNix.Win.Constants.TblNm.RIMAGE);
                strSql.AppendLine(" SET RNAME = @RNAME, RFILENAME = @RFILENAME, RIMAGE = @RIMAGE, RETC = @RETC, SDATE = @SDATE, STIME = @STIME, GUBUN = @GUBUN ");
                strSql.AppendLine(" WHERE U = " + rimageDataGridView.CurrentRow.Cells["U"].Value.ToString());

                //3.update 수행
                int rowsAffected = DataAccess.Execute(strSql.ToString(), parameters, this.Name, "수정", "-1", "없음");               
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Rimages the data.
        /// </summary>
        private void FillRimageData()
        {
            // Refills rimageDataGridView from the table. The name, file-name and remark filters
            // are added only when non-empty, each wrapped in % signs; for example, a name of 주보 is
            // sent as %주보%. The GUBUN filter is added even when the category is blank. Results are
            // ordered by RFILENAME ascending, then SDATE descending.
            try
            {
                ArrayList columns = new ArrayList();
                columns.Add("U");
                columns.Add("RNAME");
                columns.Add("RFILENAME");
                columns.Add("RETC");
                columns.Add("SDATE");
                columns.Add("STIME");
                columns.Add("GUBUN");
                columns.Add("CHURCH");

                ArrayList arrayListOrders = new ArrayList();
                arrayListOrders.Add(new DictionaryEntry("RFILENAME", "ASC"));
                arrayListOrders.Add(new DictionaryEntry("SDATE", "DESC"));
                ArrayList data = new ArrayList();
                if (!txtRNAME.Text.Equals("")) data.Add(new DictionaryEntry("RNAME", "%" + txtRNAME.Text + "%"));
                if (!txtRFILENAME.Text.Equals("")) data.Add(new DictionaryEntry("RFILENAME", "%" + txtRFILENAME.Text + "%"));
                if (!txtRETC.Text.Equals("")) data.Add(new DictionaryEntry("RETC", "%" + txtRETC.Text + "%"));
                data.Add(new DictionaryEntry("GUBUN", comboGUBUN.Text));

                string strSql = SQLStringBuilder.GetSelectClause(columns, TblNm.RIMAGE, data, SQLStringBuilder.AndOr.And, arrayListOrders);
                DataSet dataSet = DataAccess.GetDataSet(strSql);
                // Binding replaces the whole DataSource, so any previously selected rows are lost.
                rimageDataGridView.DataSource = dataSet.Tables[0];

                // Labels and widths map by position onto the eight selected columns. U is hidden
                // but stays bound, because update, delete and the CHURCH toggle read it. CHURCH is
                // at index 7, which rimageDataGridView_CellClick depends on.
                rimageDataGridView.ColumnsLabelText(new string[] { "U", "레포트이름", "레포트파일이름", "비고", "날짜", "시간", "구분", "교회전용" });
                rimageDataGridView.ColumnsSize(new int[] { 10, 150, 150, 240, 80, 60, 60, 60 });
                rimageDataGridView.ColumnsInvisible(new string[] { "U" });

            }
            finally
            {
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// CheckInstallPassword decides whether _blExit is set. When it is, the form closes before
        /// the default category is applied.
        /// </summary>
        private void 레포트관리_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;
                }
                // Sets the default category 교적 that the first search and save use.
                comboGUBUN.Text = "교적";
            }
            finally
            {
            }
        }

        /// <summary>
        /// Every click first copies the row into the inputs. A click in column index 7 (CHURCH,
        /// counted with the hidden U column) also flips the flag. Null, DBNull or false becomes
        /// true and writes 1; anything else becomes false and writes 0. The change is written to
        /// the table at once, keyed on the row's U value.
        /// </summary>
        private void rimageDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FillRimageInfo();
            if (e.ColumnIndex.ToString().Equals("7"))
            {
                if (rimageDataGridView.CurrentRow != null)
                {
                    int Church;
                    if (rimageDataGridView.CurrentRow.Cells["CHURCH"].Value == null || rimageDataGridView.CurrentRow.Cells["CHURCH"].Value is DBNull || rimageDataGridView.CurrentRow.Cells["CHURCH"].Value.Equals(false))
                    {
                        rimageDataGridView.CurrentRow.Cells["CHURCH"].Value = true;
                        Church = 1;
                    }
                    else
                    {
                        rimageDataGridView.CurrentRow.Cells["CHURCH"].Value = false;
                        Church = 0;
                    }

                    string sqlStr = "UPDATE RIMAGE SET CHURCH=" + Church +
                        " WHERE U=" + rimageDataGridView.CurrentRow.Cells["U"].Value;

                    int rowsAffected = DataAccess.Execute(sqlStr, this.Name, "레포트일괄");
                }
            }
            
        }
        /// <summary>
        /// Copies the current stored row into the inputs, including the category. It never writes
        /// txtPOSITION in this branch, so a path from an earlier candidate click stays and switches
        /// btnUpdate_Click to the file-replacing update.
        /// </summary>
        private void FillRimageInfo()
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null) return;

                int rowIndex = rimageDataGridView.CurrentRow.Index;
                if (rowIndex > -1)
                {
                    this.txtRNAME.Text = rimageDataGridView.Rows[rowIndex].Cells["RNAME"].Value.ToString();
                    this.txtRFILENAME.Text = rimageDataGridView.Rows[rowIndex].Cells["RFILENAME"].Value.ToString();
                    this.txtSDATE.Text = rimageDataGridView.Rows[rowIndex].Cells["SDATE"].Value.ToString();
                    this.txtSTIME.Text = rimageDataGridView.Rows[rowIndex].Cells["STIME"].Value.ToString();
                    this.txtRETC.Text = rimageDataGridView.Rows[rowIndex].Cells["RETC"].Value.ToString();
                    this.comboGUBUN.Text = rimageDataGridView.Rows[rowIndex].Cells["GUBUN"].Value.ToString();
                }
                else
                {
                    this.txtRNAME.Text = string.Empty;
                    this.txtRFILENAME.Text = string.Empty;
                    this.txtPOSITION.Text = string.Empty;
                    this.txtSDATE.Text = string.Empty;
                    this.txtSTIME.Text = string.Empty;
                    this.txtRETC.Text = string.Empty;
                    this.comboGUBUN.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }        

        /// <summary>
        /// Replaces stored reports with every candidate file, under the current category. For each
        /// file, a matching stored row flagged CHURCH is kept and the file is skipped. Otherwise
        /// any matching rows are deleted and a fresh row is inserted with the file name as both
        /// name and file name, an empty remark, and CHURCH left unset. For example, with a.mrd
        /// stored as church-only and b.mrd not, only b.mrd is replaced.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgRet = ConfirmMessage("정말 레포트 파일을 일괄 업로드 하시겠습니까? \r\n교회 전용으로 설정된 파일은 업로드 되지 않습니다. ");
                if (dlgRet != DialogResult.OK) return;
                if (fileInfoDataGridView.CurrentRow == null)
                {
                    InformationMessage("등록할 레포트가 없습니다.");
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }
                foreach(DataGridViewRow row in fileInfoDataGridView.Rows)
                {
                    StringBuilder strCheckSql = new StringBuilder();
                    strCheckSql.AppendLine(" SELECT CHURCH FROM " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strCheckSql.AppendLine(" WHERE RFILENAME ='" + row.Cells["FILENAME"].Value.ToString().Replace("'", "''") + "' ");
                    strCheckSql.AppendLine(" AND GUBUN ='" + this.comboGUBUN.Text.Replace("'", "''") + "' ");
                    DataSet dataSetCheck = DataAccess.GetDataSet(strCheckSql.ToString());
                    if (dataSetCheck.Tables[0].Rows.Count != 0)
                    {
                        // Only the first matching row's CHURCH value is checked when deciding
                        // whether to skip the file.
                        if(dataSetCheck.Tables[0].Rows[0]["CHURCH"].Equals(true))
                        {
                            continue;
                        }
                    }

                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendLine(" DELETE FROM " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strSql.AppendLine(" WHERE RFILENAME ='" + row.Cells["FILENAME"].Value.ToString().Replace("'", "''") + "' ");
                    strSql.AppendLine(" AND GUBUN ='" + this.comboGUBUN.Text.Replace("'", "''") + "' ");
                    // Deleting first means there is one row per file name and category after the
                    // insert, even if duplicates existed before.
                    int rowsAffectedInit = DataAccess.Execute(strSql.ToString(), Name, "레포트일괄");

                    SqlParameter[] parameters = new SqlParameter[7];

                    parameters[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                    parameters[0].Value = row.Cells["FILENAME"].Value.ToString();
                    parameters[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                    parameters[1].Value = row.Cells["FILENAME"].Value.ToString();

                    FileInfo fileInfo = new FileInfo(row.Cells["POSITION"].Value.ToString());
                    parameters[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    parameters[2].Value = ExtUtil.ReadFile(fileInfo);
                    parameters[3] = new SqlParameter("@RETC", SqlDbType.NVarChar, 100);
                    parameters[3].Value = "";
                    parameters[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10); //레포트파일 생성일
                    parameters[4].Value = fileInfo.LastWriteTime.ToString("yyyy-MM-dd");
                    parameters[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10); //레포트파일 생성시간
                    parameters[5].Value = fileInfo.LastWriteTime.ToString("HH:mm:ss");
                    parameters[6] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                    parameters[6].Value = this.comboGUBUN.Text;

                    //2.sql 문장 생성                    
                    strSql = new StringBuilder();
                    strSql.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strSql.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");
                    strSql.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");

                    //3.insert 수행
                    int rowsAffected = DataAccess.Execute(strSql.ToString(), parameters, Name, "일괄업로드", "-1", "없음");                    
                }
                // Reached only when every file was processed. An exception mid-loop jumps to the
                // catch with earlier files already written and the candidate list left in place.
                fileInfoDataGridView.Rows.Clear();
                ClearControlDataType1();
                FillRimageData();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets CHURCH to 0 on every stored row of the current category, then relists that
        /// category. There is no try block here, so an exception from Execute leaves this handler.
        /// </summary>
        private void btnChurchClear_Click(object sender, EventArgs e)
        {
            DialogResult dlgRet = ConfirmMessage("교회전용 설정을 초기화 하시겠습니까?");
            if (dlgRet != DialogResult.OK) return;
            if (comboGUBUN.Text.Equals(""))
            {
                InformationMessage("구분을 선택해주세요.");
                return;
            }
            string sqlStr = "UPDATE RIMAGE SET CHURCH=0 WHERE GUBUN='" + comboGUBUN.Text.Replace("'", "''") + "'";

            int rowsAffectedU = DataAccess.Execute(sqlStr, this.Name, "레포트일괄");
            FillRimageData();
        }

        /// <summary>
        /// Behaves like btnUpload_Click but skips no file. Each candidate's matching rows are
        /// always deleted, and the new row is inserted with CHURCH set to 1 through an eighth
        /// parameter.
        /// </summary>
        private void btnChurchUpload_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgRet = ConfirmMessage("정말 교회전용으로 레포트 파일을 일괄 업로드 하시겠습니까?");
                if (dlgRet != DialogResult.OK) return;
                if (fileInfoDataGridView.CurrentRow == null)
                {
                    InformationMessage("등록할 레포트가 없습니다.");
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }
                foreach (DataGridViewRow row in fileInfoDataGridView.Rows)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.AppendLine(" DELETE FROM " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strSql.AppendLine(" WHERE RFILENAME ='" + row.Cells["FILENAME"].Value.ToString().Replace("'", "''") + "' ");
                    strSql.AppendLine(" AND GUBUN ='" + this.comboGUBUN.Text.Replace("'", "''") + "' ");
                    int rowsAffectedInit = DataAccess.Execute(strSql.ToString(), Name, "레포트일괄");

                    SqlParameter[] parameters = new SqlParameter[8];

                    parameters[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                    parameters[0].Value = row.Cells["FILENAME"].Value.ToString();
                    parameters[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                    parameters[1].Value = row.Cells["FILENAME"].Value.ToString();

                    FileInfo fileInfo = new FileInfo(row.Cells["POSITION"].Value.ToString());
                    parameters[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                    parameters[2].Value = ExtUtil.ReadFile(fileInfo);
                    parameters[3] = new SqlParameter("@RETC", SqlDbType.NVarChar, 100);
                    parameters[3].Value = "";
                    parameters[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10); //레포트파일 생성일
                    parameters[4].Value = fileInfo.LastWriteTime.ToString("yyyy-MM-dd");
                    parameters[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10); //레포트파일 생성시간
                    parameters[5].Value = fileInfo.LastWriteTime.ToString("HH:mm:ss");
                    parameters[6] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                    parameters[6].Value = this.comboGUBUN.Text;
                    parameters[7] = new SqlParameter("@CHURCH", SqlDbType.Bit, 1);
                    parameters[7].Value = 1;

                    //2.sql 문장 생성                    
                    strSql = new StringBuilder();
                    strSql.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TblNm.RIMAGE);
                    strSql.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN, CHURCH  ) ");
                    strSql.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN,@CHURCH  ) ");

                    //3.insert 수행
                    int rowsAffected = DataAccess.Execute(strSql.ToString(), parameters, Name, "일괄업로드", "-1", "없음");

                }
                fileInfoDataGridView.Rows.Clear();
                ClearControlDataType1();
                FillRimageData();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Lists only the current category's rows whose CHURCH flag is 1. It clears the inputs
        /// first and ignores the name and remark filters. The column list and layout repeat
        /// FillRimageData and must stay aligned with it, so CHURCH remains at index 7 for the
        /// cell-click toggle.
        /// </summary>
        private void btnChurchSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ClearControlDataType1();
                ArrayList columns = new ArrayList();
                columns.Add("U");
                columns.Add("RNAME");
                columns.Add("RFILENAME");
                columns.Add("RETC");
                columns.Add("SDATE");
                columns.Add("STIME");
                columns.Add("GUBUN");
                columns.Add("CHURCH");

                ArrayList arrayListOrders = new ArrayList();
                arrayListOrders.Add(new DictionaryEntry("RFILENAME", "ASC"));
                arrayListOrders.Add(new DictionaryEntry("SDATE", "DESC"));
                ArrayList data = new ArrayList();
                data.Add(new DictionaryEntry("GUBUN", comboGUBUN.Text));
                data.Add(new DictionaryEntry("CHURCH", 1));

                string strSql = SQLStringBuilder.GetSelectClause(columns, TblNm.RIMAGE, data, SQLStringBuilder.AndOr.And, arrayListOrders);
                DataSet dataSet = DataAccess.GetDataSet(strSql);
                rimageDataGridView.DataSource = dataSet.Tables[0];

                rimageDataGridView.ColumnsLabelText(new string[] { "U", "레포트이름", "레포트파일이름", "비고", "날짜", "시간", "구분", "교회전용" });
                rimageDataGridView.ColumnsSize(new int[] { 10, 150, 150, 240, 80, 60, 60, 60 });
                rimageDataGridView.ColumnsInvisible(new string[] { "U" });
            }
            finally
            {
            }

        }
    }
}
