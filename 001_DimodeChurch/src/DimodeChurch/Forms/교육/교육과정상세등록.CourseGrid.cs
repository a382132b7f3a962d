/*
 * Lists course-detail rows from the ERECEIPT table in the DvHistoryPray grid and lets the user
 * move a selected row into the editing panel. FillHistoryEreceipt and FillHistoryEreceiptByYear
 * build SELECT and WHERE lists, run the query through DataAccess, bind the first result table to
 * the grid, and then call ApplyStyle. ApplyStyle hides every column and re-shows a fixed set in a
 * fixed order. After binding, the selection is cleared, so the panel stays untouched until a cell
 * click copies the current row in through FillPanelInfo; btnClear empties the panel again. Other
 * handlers pick a group through 출결그룹선택, toggle the closed mark, choose an attachment file and send
 * a name list from table E to a new Excel workbook.
 */
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace DimodeChurch.Forms.교육
{
    /// <summary>
    /// 교육과정상세등록
    /// - 교육과정상세등록.
    /// </summary>
    public partial class 교육과정상세등록 : DimodeBaseSDI
    {
        /// <summary>
        /// 스타일을 지정한다
        /// </summary>
        private void ApplyStyle()
        {
            // Only a finally block follows and it is empty, so an exception here goes straight to
            // the caller. An example is a missing column name, which makes the Columns["..."]
            // lookup return null and the property access throw.
            try
            {
                // ==============================================================
                // 컬럼 비표시
                // --------------------------------------------------------------
                DvHistoryPray.ColumnsInvisibleAll();
                // --------------------------------------------------------------
                // 컬럼 비표시
                // ==============================================================

                int displayIndex = 0;

                // ==============================================================
                // 컬럼명 지정
                // --------------------------------------------------------------                
                DvHistoryPray.Columns["NAME"].HeaderText = "1단계명칭";
                DvHistoryPray.Columns["NAME"].Visible = true;
                DvHistoryPray.Columns["NAME"].DisplayIndex = displayIndex++;
                DvHistoryPray.Columns["NAME"].Width = 100;

                DvHistoryPray.Columns["NAME1"].HeaderText = "2단계명칭";
                DvHistoryPray.Columns["NAME1"].Visible = true;
                DvHistoryPray.Columns["NAME1"].Width = 100;
                DvHistoryPray.Columns["NAME1"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["NAME2"].HeaderText = "3단계명칭";
                DvHistoryPray.Columns["NAME2"].Visible = true;
                DvHistoryPray.Columns["NAME2"].Width = 100;
                DvHistoryPray.Columns["NAME2"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["TITLE"].HeaderText = "상세제목";
                DvHistoryPray.Columns["TITLE"].Visible = true;
                DvHistoryPray.Columns["TITLE"].Width = 140;
                DvHistoryPray.Columns["TITLE"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["EDTEACHER"].HeaderText = "강사";
                DvHistoryPray.Columns["EDTEACHER"].Visible = true;
                DvHistoryPray.Columns["EDTEACHER"].Width = 90;
                DvHistoryPray.Columns["EDTEACHER"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["MANCOUNT"].HeaderText = "인원";
                DvHistoryPray.Columns["MANCOUNT"].Visible = true;
                DvHistoryPray.Columns["MANCOUNT"].Width = 50;
                DvHistoryPray.Columns["MANCOUNT"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ONLINEGBN"].HeaderText = "온라인";
                DvHistoryPray.Columns["ONLINEGBN"].Visible = true;
                DvHistoryPray.Columns["ONLINEGBN"].Width = 70;
                DvHistoryPray.Columns["ONLINEGBN"].DisplayIndex = displayIndex++;
                DvHistoryPray.Columns["ONLINEGBN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

				// The board ID column is shown only when the trimmed, lower-cased environment name
				// is "landerel"; elsewhere it stays hidden by ColumnsInvisibleAll and takes no
				// display slot, so every later column shifts one position left.
				if (StDf.C_ENV.Trim().ToLower().Equals("landerel")) {
					DvHistoryPray.Columns["ONLINE_BOARD_ID"].HeaderText = "게시판ID";
					DvHistoryPray.Columns["ONLINE_BOARD_ID"].Visible = true;
					DvHistoryPray.Columns["ONLINE_BOARD_ID"].Width = 110;
					DvHistoryPray.Columns["ONLINE_BOARD_ID"].DisplayIndex = displayIndex++;
				}

				// EYEAR receives 8 when the board ID column was shown and 7 otherwise. Every
				// following index shifts the same way.
				DvHistoryPray.Columns["EYEAR"].HeaderText = "교육년도";
                DvHistoryPray.Columns["EYEAR"].Visible = true;
                DvHistoryPray.Columns["EYEAR"].Width = 60;
                DvHistoryPray.Columns["EYEAR"].DisplayIndex = displayIndex++;

                // Environment.NewLine splits the header over two lines. This pairs with the fixed
                // width of 80 used for the four date columns.
                DvHistoryPray.Columns["ERSDAY"].HeaderText = "접수기간" + Environment.NewLine + "시작일";
                DvHistoryPray.Columns["ERSDAY"].Visible = true;
                DvHistoryPray.Columns["ERSDAY"].Width = 80;
                DvHistoryPray.Columns["ERSDAY"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["EREDAY"].HeaderText = "접수기간" + Environment.NewLine + "종료일";
                DvHistoryPray.Columns["EREDAY"].Visible = true;
                DvHistoryPray.Columns["EREDAY"].Width = 80;
                DvHistoryPray.Columns["EREDAY"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["EDSDAY"].HeaderText = "교육기간" + Environment.NewLine + "시작일";
                DvHistoryPray.Columns["EDSDAY"].Visible = true;
                DvHistoryPray.Columns["EDSDAY"].Width = 80;
                DvHistoryPray.Columns["EDSDAY"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["EDEDAY"].HeaderText = "교육기간" + Environment.NewLine + "종료일";
                DvHistoryPray.Columns["EDEDAY"].Visible = true;
                DvHistoryPray.Columns["EDEDAY"].Width = 80;
                DvHistoryPray.Columns["EDEDAY"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ELOCATION"].HeaderText = "시간/장소";
                DvHistoryPray.Columns["ELOCATION"].Visible = true;
                DvHistoryPray.Columns["ELOCATION"].Width = 120;
                DvHistoryPray.Columns["ELOCATION"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ESTATE"].HeaderText = "진행상태";
                DvHistoryPray.Columns["ESTATE"].Visible = true;
                DvHistoryPray.Columns["ESTATE"].Width = 80;
                DvHistoryPray.Columns["ESTATE"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ETEL"].HeaderText = "문의전화";
                DvHistoryPray.Columns["ETEL"].Visible = true;
                DvHistoryPray.Columns["ETEL"].Width = 90;
                DvHistoryPray.Columns["ETEL"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ESTANDARD"].HeaderText = "수료기준";
                DvHistoryPray.Columns["ESTANDARD"].Visible = true;
                DvHistoryPray.Columns["ESTANDARD"].Width = 90;
                DvHistoryPray.Columns["ESTANDARD"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["ETEL"].HeaderText = "교육과정및" + Environment.NewLine + "소개";
                DvHistoryPray.Columns["ETEL"].Visible = true;
                DvHistoryPray.Columns["ETEL"].Width = 300;
                DvHistoryPray.Columns["ETEL"].DisplayIndex = displayIndex++;

                DvHistoryPray.Columns["EISCLOSEYN"].HeaderText = "종료여부";
                DvHistoryPray.Columns["EISCLOSEYN"].Visible = true;
                DvHistoryPray.Columns["EISCLOSEYN"].Width = 90;
                DvHistoryPray.Columns["EISCLOSEYN"].DisplayIndex = displayIndex++;
                // --------------------------------------------------------------
                // 컬럼명 지정
                // ==============================================================
            }
            finally
            {
            }
        }

        /// <summary>
        /// 접수기록을 그리드에 출력한다.
        /// 이력.
        /// </summary>
        private void FillHistoryEreceipt()
        {
            // There is no catch here, so errors from the query, the binding or ApplyStyle reach
            // whatever event called this method.
            try
            {
                // ==============================================================
                // SELECT 항목
                // --------------------------------------------------------------
                ArrayList selectItems = new ArrayList();
                // The column names here must cover every cell that ApplyStyle and FillPanelInfo
                // read by name. If a name is dropped, those methods throw when they look up the
                // missing column.
                selectItems.AddRange(new object[]
                {
                    "NAME",
                    "NAME1",
                    "NAME2",
                    "ECODE",
                    "TITLE",
                    "EDTEACHER",
                    "MANCOUNT",
                    "ONLINEGBN",
                    "ONLINE_BOARD_ID",
                    "EYEAR",
                    "ERSDAY",
                    "EREDAY",
                    "EDSDAY",
                    "EDEDAY",
                    "ELOCATION",
                    "ESTATE",
                    "ETEL",
                    "ESTANDARD",
                    "ETC",
                    "REGDATE",
                    "E_ID",
                    "EISCLOSEYN",
                    "EBOGO1",
                    "DEFID",
                    "MNAME",
                    "MNAME1",
                    "ETOTALCNT",
                    "rfilename1",
                    "rfilename2",
                    "rfilename3",
                    "REXTENTION1",
                    "REXTENTION2",
                    "REXTENTION3",
                    "EOPT",
                    "E_ID"
                });
                // --------------------------------------------------------------
                // SELECT 항목
                // ==============================================================

                // ==============================================================
                // WHERE 조건
                // --------------------------------------------------------------
                ArrayList whereConditions = new ArrayList();

                // The three name levels come from the list controls' SelectedItemValue, so the
                // grid is narrowed to the combination currently chosen in the panel.
                whereConditions.Add(new DictionaryEntry("NAME", listEDName.SelectedItemValue));
                whereConditions.Add(new DictionaryEntry("NAME1", listEDName1.SelectedItemValue));
                whereConditions.Add(new DictionaryEntry("NAME2", listEDName2.SelectedItemValue));                               
                // Single quotes are stripped from the typed combo text before it becomes a
                // condition value; for example A'B becomes AB.
                whereConditions.Add(new DictionaryEntry("ESTATE", cboEState.Text.Replace("'", "")));
                whereConditions.Add(new DictionaryEntry("EYEAR", cboSearchYear.Text.Replace("'", "")));

                // When chkEnd is unchecked, the raw predicate, passed with an empty key, keeps
                // only rows whose EisCloseYn is non-null and not 'O'. isnull maps NULL to 'O', so
                // rows with NULL are dropped as well as rows with 'O'. When chkEnd is checked, no
                // condition on that column is added.
                if(chkEnd.Checked == false)
                {
                    whereConditions.Add(new DictionaryEntry("", "isnull(EisCloseYn, 'O') <> 'O'"));
                }

                // The order list is left empty, so the query carries no sort terms of its own.
                ArrayList orderConditions = new ArrayList();
                // The built WHERE and ORDER text is kept in the form fields _whereCondition and
                // _orderCondition. The SELECT below is assembled independently from the same
                // lists.
                _whereCondition = SQLStringBuilder.GetWhere(whereConditions, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderConditions);
                // --------------------------------------------------------------
                // WHERE 조건
                // ==============================================================

                // Query 생성
                string sQuery = SQLStringBuilder.GetSelectClause(selectItems, Constants.TblNm.ERECEIPT, whereConditions, SQLStringBuilder.AndOr.And, orderConditions);
                // Only the first table of the returned DataSet is used.
                DataSet ds = DataAccess.GetDataSet(sQuery);

                // Assigning the DataSource raises DataBindingComplete, which clears the selection
                // before ApplyStyle runs.
                DvHistoryPray.DataSource = ds.Tables[0];

                // 스타일 후 처리
                this.ApplyStyle();
            }
            finally
            { }
        }

        /// <summary>
        /// 접수기록을 그리드에 출력한다
        /// </summary>
        private void FillHistoryEreceiptByYear()
        {
            // This works the same way as FillHistoryEreceipt but filters only by year and the
            // closed mark. The three name levels and the state are ignored, so every course of the
            // chosen year is listed.
            try
            {
                // ==============================================================
                // SELECT 항목
                // --------------------------------------------------------------
                ArrayList selectItems = new ArrayList();
                selectItems.AddRange(new object[]
                {
                    "NAME",
                    "NAME1",
                    "NAME2",
                    "ECODE",
                    "TITLE",
                    "EDTEACHER",
                    "MANCOUNT",
                    "ONLINEGBN",
                    "ONLINE_BOARD_ID",
                    "EYEAR",
                    "ERSDAY",
                    "EREDAY",
                    "EDSDAY",
                    "EDEDAY",
                    "ELOCATION",
                    "ESTATE",
                    "ETEL",
                    "ESTANDARD",
                    "ETC",
                    "REGDATE",
                    "E_ID",
                    "EISCLOSEYN",
                    "EBOGO1",
                    "DEFID",
                    "MNAME",
                    "MNAME1",
                    "ETOTALCNT",
                    "rfilename1",
                    "rfilename2",
                    "rfilename3",
                    "REXTENTION1",
                    "REXTENTION2",
                    "REXTENTION3",
                    "EOPT",
                    "E_ID"
                });
                // --------------------------------------------------------------
                // SELECT 항목
                // ==============================================================

                // ==============================================================
                // WHERE 조건
                // --------------------------------------------------------------
                ArrayList whereConditions = new ArrayList();

                // This is the only value filter here. The year text gets the same quote stripping
                // as in FillHistoryEreceipt.
                whereConditions.Add(new DictionaryEntry("EYEAR", cboSearchYear.Text.Replace("'", "")));

                // This is the same closed-mark rule as in FillHistoryEreceipt: unless chkEnd is
                // checked, rows with NULL or 'O' in EisCloseYn are left out.
                if (chkEnd.Checked == false)
                {
                    whereConditions.Add(new DictionaryEntry("", "isnull(EisCloseYn, 'O') <> 'O'"));
                }

                ArrayList orderConditions = new ArrayList();
                _whereCondition = SQLStringBuilder.GetWhere(whereConditions, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderConditions);
                // --------------------------------------------------------------
                // WHERE 조건
                // ==============================================================

                // Query 생성
                string sQuery = SQLStringBuilder.GetSelectClause(selectItems, Constants.TblNm.ERECEIPT, whereConditions, SQLStringBuilder.AndOr.And, orderConditions);
                DataSet ds = DataAccess.GetDataSet(sQuery);

                DvHistoryPray.DataSource = ds.Tables[0];

                // 스타일 후 처리
                this.ApplyStyle();
            }
            finally
            { }
        }

        #region 그리드 이벤트(DvHistoryPray)
        /// <summary>
        /// 지정한 그리드 템플릿의 데이터 바인딩 작업의 시작 직전에 발생합니다.
        /// [그리드 이벤트(DvHistoryPray)].
        /// 데이터 바인딩 작업이 끝나면 데이터그리드의
        /// 이벤트 된다 데이터 바인딩 어쩌면 다른 데이터 바인딩의 정보 또는
        /// 데이터 소스를 수정한다. 이 이벤트를 처리하기위한 코드는 DataGridView의
        /// 데이터 소스 자체를 수정할 수 없다.
        /// </summary>
        /// <param name="sender">이벤트가 발생한 DataGridView 입니다.</param>
        /// <param name="e">
        /// DataBindingComplete 이벤트에 대한 디자인 타임 지원을 이벤트 소스에 DataGridView를 설정합니다.
        /// </param>
        private void DvHistoryPray_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                try
                {
                    // Clearing both the selection and the current cell leaves CurrentRow null
                    // after every rebind. As a result, code that checks CurrentRow treats the grid
                    // as having nothing chosen until the user clicks a row.
                    DvHistoryPray.ClearSelection();
                    DvHistoryPray.CurrentCell = null;
                }
                catch (Exception ex)
                {
                    // Errors are shown to the user through DisplayError instead of escaping the
                    // binding event.
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            { }
        }

        /// <summary>
        /// 셀을 선택했을때 이벤트 발생
        /// [그리드 이벤트(DvHistoryPray)].
        /// </summary>
        /// <param name="sender">이벤트가 발생한 DataGridView 입니다.</param>
        /// <param name="e">DataGridViewCellEventArgs 에 대한 디자인 타임 지원을 이벤트 소스에 DataGridView를 설정합니다.</param>
        private void DvHistoryPray_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    // The state combo is reset before the row check. A click that finds no current
                    // row therefore still leaves the state empty, while a click that finds a row
                    // refills it in FillPanelInfo.
                    cboEState.SelectedIndex = -1; cboEState.Text = string.Empty;
                    // CurrentRow is null right after a rebind, because DataBindingComplete sets
                    // CurrentCell to null.
                    if (((DataGridView)DvHistoryPray).CurrentRow == null)
                    {
                        return;
                    }
                    // Any exception thrown while copying cells lands in the catch below and is
                    // reported through DisplayError. Part of the panel may already have been
                    // overwritten by then.
                    this.FillPanelInfo();
                }
                catch (Exception ex)
                {
                    DisplayError(Name, ex.Message, ex);
                }
            }
            finally
            { }
        }

        /// <summary>
        /// 패널에 정보 채워넣기
        /// </summary>
        private void FillPanelInfo()
        {
            // Every cell is read through Value.ToString(). A database NULL arrives as DBNull,
            // whose ToString gives an empty string, so NULL columns blank the control. A cell
            // whose Value is a plain null reference throws instead.
            try
            {
                // CurrentRow is assumed to be non-null. The only caller shown,
                // DvHistoryPray_CellClick, checks for that before calling.
                txtTitle.Text = DvHistoryPray.CurrentRow.Cells["TITLE"].Value.ToString();
                txtEDTEACHER.Text = DvHistoryPray.CurrentRow.Cells["EDTEACHER"].Value.ToString();
                txtManCount.Text = DvHistoryPray.CurrentRow.Cells["MANCOUNT"].Value.ToString();
                cboEYear.Text = DvHistoryPray.CurrentRow.Cells["EYEAR"].Value.ToString();
                timeErsDay.Text = DvHistoryPray.CurrentRow.Cells["ERSDAY"].Value.ToString();
                timeEreDay.Text = DvHistoryPray.CurrentRow.Cells["EREDAY"].Value.ToString();
                timeEdsDay.Text = DvHistoryPray.CurrentRow.Cells["EDSDAY"].Value.ToString();
                timeEdeDay.Text = DvHistoryPray.CurrentRow.Cells["EDEDAY"].Value.ToString();
                txtETotalCnt.Text = DvHistoryPray.CurrentRow.Cells["ETOTALCNT"].Value.ToString();
                listEDName.SelectedItem = DvHistoryPray.CurrentRow.Cells["NAME"].Value.ToString();
                listEDName1.SelectedItem = DvHistoryPray.CurrentRow.Cells["NAME1"].Value.ToString();
                listEDName2.SelectedItem = DvHistoryPray.CurrentRow.Cells["NAME2"].Value.ToString();
                txtCode.Text = DvHistoryPray.CurrentRow.Cells["ECODE"].Value.ToString();
                // The state combo is filled here after DvHistoryPray_CellClick has reset it. The
                // row's ESTATE value is what remains.
                cboEState.Text = DvHistoryPray.CurrentRow.Cells["ESTATE"].Value.ToString();
                txtETel.Text = DvHistoryPray.CurrentRow.Cells["ETEL"].Value.ToString();
                memoEtc.Text = DvHistoryPray.CurrentRow.Cells["ETC"].Value.ToString();
                txtELocation.Text = DvHistoryPray.CurrentRow.Cells["ELOCATION"].Value.ToString();
                cboEStandard.Text = DvHistoryPray.CurrentRow.Cells["ESTANDARD"].Value.ToString();
                memoEBogo1.Text = DvHistoryPray.CurrentRow.Cells["EBOGO1"].Value.ToString();
                txtEisCloseYn.Text = DvHistoryPray.CurrentRow.Cells["EISCLOSEYN"].Value.ToString();

                txtDefid.Text = DvHistoryPray.CurrentRow.Cells["DEFID"].Value.ToString();
                // The full name joins the two name parts with one space; for example, MNAME A and
                // MNAME1 B give "A B". If both are empty, the field is left holding a single
                // space.
                txtFullMname.Text = DvHistoryPray.CurrentRow.Cells["MNAME"].Value.ToString()
                    + " " + DvHistoryPray.CurrentRow.Cells["MNAME1"].Value.ToString();
                txtMName.Text = DvHistoryPray.CurrentRow.Cells["MNAME"].Value.ToString();
                txtMName1.Text = DvHistoryPray.CurrentRow.Cells["MNAME1"].Value.ToString();                
                // Only the stored file names and extensions are loaded. txtNewFile1 to txtNewFile3
                // are not touched here, so a file picked earlier in btnFile1_Click stays in
                // txtNewFile1 until btnClear empties it.
                txtFile1.Text = DvHistoryPray.CurrentRow.Cells["rfilename1"].Value.ToString();
                txtFile2.Text = DvHistoryPray.CurrentRow.Cells["rfilename2"].Value.ToString();
                txtFile3.Text = DvHistoryPray.CurrentRow.Cells["rfilename3"].Value.ToString();
                txtNewFileExt1.Text = DvHistoryPray.CurrentRow.Cells["REXTENTION1"].Value.ToString();
                txtNewFileExt2.Text = DvHistoryPray.CurrentRow.Cells["REXTENTION2"].Value.ToString();
                txtNewFileExt3.Text = DvHistoryPray.CurrentRow.Cells["REXTENTION3"].Value.ToString();

                // EOPT "1" selects radio1 and "2" selects radio2. Any other value, including an
                // empty string from NULL, falls through to radio3, which is also the state
                // btnClear leaves.
                var eOpt = DvHistoryPray.CurrentRow.Cells["EOPT"].Value.ToString();
                if (eOpt.Equals("1"))
                    radio1.Checked = true;
                else if (eOpt.Equals("2"))
                    radio2.Checked = true;
                else
                    radio3.Checked = true;

                chkOnLineGbn.CheckedByStar = DvHistoryPray.CurrentRow.Cells["ONLINEGBN"].Value.ToString();
            }
            finally
            { }
        }

		#endregion 그리드 이벤트(DvHistoryPray)





		#region 버튼(btnClear)

		/// <summary>
		/// 버튼(btnClear) 클릭 [버튼(btnClear)].
		/// </summary>
		/// <param name="sender">이벤트가 발생한 개체입니다.</param>
		/// <param name="e">Click 이벤트에 대한 디자인 타임 지원을 이벤트 소스에 개체를 설정합니다.</param>
		private void btnClear_Click(object sender, EventArgs e)
		{
			try
			{
                // The code currently in txtCode is written to the console before the panel is
                // emptied.
                Console.WriteLine(txtCode.Text);
				// The panel fields filled by FillPanelInfo are blanked here, along with the
				// new-file paths that only btnFile1_Click sets. The grid and its data are not
				// changed.
				txtTitle.Text = "";
				txtEDTEACHER.Text = "";
				txtManCount.Text = "";
                timeErsDay.Text = "";
                timeEreDay.Text = "";
                timeEdsDay.Text = "";
                timeEdeDay.Text = "";
                // SelectedIndex -1 removes the list selection, and setting Text to empty clears
                // any typed text as well. The same pair is used again for cboEStandard.
                cboEState.SelectedIndex = -1;
                cboEState.Text = "";
                txtETel.Text = "";
                memoEtc.Text = "";
                // Clearing these three selections also changes the name-level values that
                // FillHistoryEreceipt reads for its next query.
                listEDName.SelectedIndex = -1;
                listEDName1.SelectedIndex = -1;
                listEDName2.SelectedIndex = -1;
                toolStripStatusLabel1.Text = "";
                txtELocation.Text = "";
                cboEStandard.SelectedIndex = -1;
                cboEStandard.Text = "";
                memoEBogo1.Text = "";
                txtEisCloseYn.Text = "";

                txtDefid.Text = "";
                this.txtFullMname.Text = "";
                txtMName.Text = "";
                txtMName1.Text = "";
                txtETotalCnt.Text = "";
                txtNewFile1.Text = "";
                txtNewFile2.Text = "";
                txtNewFile3.Text = "";
                txtNewFileExt1.Text = "";
                txtNewFileExt2.Text = "";
                txtNewFileExt3.Text = "";
                this.txtFile1.Text = "";
                this.txtFile2.Text = "";
                this.txtFile3.Text = "";
                // This puts the option radios back to radio3, the same choice FillPanelInfo makes
                // when EOPT is neither "1" nor "2".
                this.radio3.Checked = true;
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{ }
		}

		#endregion 버튼(btnClear)

		#region TextBox 클릭 이벤트

		/// <summary>
		/// TextBox 클릭 이벤트 [일반 클릭 이벤트].
		/// - txtEisCloseYn
		/// </summary>
		/// <param name="sender">이벤트가 발생한 개체입니다.</param>
		/// <param name="e">Click 이벤트에 대한 디자인 타임 지원을 이벤트 소스에 개체를 설정합니다.</param>
		private void txtEisCloseYn_Click(object sender, EventArgs e)
		{
			// Clicking the closed-mark box toggles it. A blank box becomes "O", and "O" or any
			// other content becomes blank. Because of Trim, " O " counts as "O" and spaces alone
			// count as blank. "O" is the value the list filters hide when chkEnd is unchecked.
			try
			{
				// The cast assumes the handler is wired only to TextBox controls. Any other sender
				// throws here, and the error is reported by the catch below.
				TextBox text = (TextBox)sender;
				if (text.Text.Trim().Equals(""))
				{
					text.Text = "O";
				}
                else if(text.Text.Trim().Equals("O"))
                {
                    text.Text = "";
                }
                else
				{
					text.Text = "";
				}
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ }
		}

		#endregion TextBox 클릭 이벤트

		#region 버튼(btnMultiSeekDef)

		private void btnMultiSeekDef_Click(object sender, EventArgs e)
		{
			try
			{
				// A group can only be set while a grid row is current, so nothing happens right
				// after a rebind until a row is clicked.
				if (DvHistoryPray.CurrentRow == null)
				{
					return;
				}

				Forms.공통.출결그룹선택 출결그룹선택 = new Forms.공통.출결그룹선택();
				// FindData returns an empty table when nothing was chosen, and the handler then
				// stops. Otherwise the keys CODE1, CODE2, DEFID and ATTESTANDARD are read below.
				Hashtable findInfo = 출결그룹선택.FindData("");
				if (findInfo.Count == 0)
				{
					return;
				}

				// The confirmation shows the chosen CODE1. Only an OK answer copies the group into
				// the panel.
				DialogResult diaResult = this.ConfirmMessage("정말 [" + findInfo["CODE1"].ToString() + "] 출결 그룹으로 설정하시겠습니까?");
				if (diaResult == DialogResult.OK)
				{
                    // Only panel controls are updated; nothing is written to the database in this
                    // handler. Unlike FillPanelInfo, txtFullMname receives CODE1 alone rather than
                    // both name parts joined by a space.
                    txtDefid.Text = findInfo["DEFID"].ToString();
                    txtFullMname.Text = findInfo["CODE1"].ToString();
                    txtMName.Text = findInfo["CODE1"].ToString();
                    txtMName1.Text = findInfo["CODE2"].ToString();
                    cboEStandard.Text = findInfo["ATTESTANDARD"].ToString();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
			finally
			{ }
		}

		#endregion 버튼(btnMultiSeekDef)

		#region dimodeFlatButton1_Click
		/// <summary>
		/// 수료자명단 엑셀출력
        /// [버튼(dimodeFlatButton1)].
		/// </summary>
		private void dimodeFlatButton1_Click(object sender, EventArgs e)
		{
			try
			{
				// Without a current row, the user is told to select data first. This is always the
				// case right after binding, because DataBindingComplete clears CurrentCell.
				if (ReferenceEquals(DvHistoryPray.CurrentRow, null) == true)
				{
					this.InformationMessage("출력할 데이터를 선택해주세요.");
                    return;
				}
                // An empty grid ends the export silently.
                if (DvHistoryPray.Rows.Count == 0)
                {
                    return;
                }

                ArrayList whereConditions = new ArrayList();
                // The filter uses the list selections in the panel rather than the clicked grid
                // row. The selections are mapped to the EDNAME, EDNAME1 and EDNAME2 columns of
                // table E.
                whereConditions.Add(new DictionaryEntry("EDNAME", this.listEDName.SelectedItemValue));
                whereConditions.Add(new DictionaryEntry("EDNAME1", this.listEDName1.SelectedItemValue));
                whereConditions.Add(new DictionaryEntry("EDNAME2", this.listEDName2.SelectedItemValue));

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT NAME ");
                sb.AppendLine(" FROM " + Constants.TblNm.E);
                sb.AppendLine(SQLStringBuilder.GetWhere(whereConditions, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" ORDER BY NAME ");

                // The names come back sorted by NAME because of the ORDER BY appended above.
                DataSet dSet = DataAccess.GetDataSet(sb.ToString());

                string sysMontnDay = DimodeDate.GetServerYearMonthDay10();
                string sysMontnDayTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList changeTypeListPrint = new ArrayList();
                changeTypeListPrint.Add(new DictionaryEntry("-1", "없음"));

                // 이력 기록
                string xlsHistoryData1 = @"[엑셀출력진입][건수:" + dSet.Tables[0].Rows.Count.ToString() + "]";
                DimodeExcel hDimodeExcel = new DimodeExcel();
                hDimodeExcel.WriteHistory(xlsHistoryData1, this.Name, @"수료자명단엑셀",
                    IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);

                hDimodeExcel.WriteHistory(sb.ToString(), this.Name, @"수료자명단엑셀",
                    IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, null);

                // Excel 기본 스팩 생성
                int rowcnt = 1;
                // A new Excel instance with a fresh workbook is started. Its active sheet receives
                // the list.
                Excel.Application excelApp = new Excel.Application();
                Excel.Workbook excelworkbook = excelApp.Workbooks.Add(Missing.Value);
                Excel.Worksheet excelworksheet = (Excel.Worksheet)excelworkbook.ActiveSheet;

                // The form is disabled while cells are written one by one and enabled again after
                // the loop.
                this.Enabled = false;

                // 데이타 설정
                excelworksheet.Cells[rowcnt, 1] = "명단";
                rowcnt++;
                foreach (DataRow dr in dSet.Tables[0].Rows)
                {
                    excelworksheet.Cells[rowcnt, 1] = dr["NAME"].ToString();
                    rowcnt++;
                }

                this.Enabled = true;
                // The workbook is only made visible; it is not saved here, so keeping it is left
                // to the user in Excel.
                excelApp.Visible = true;

                this.InformationMessage("완료하였습니다.");
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
            finally
			{ }
		}
		#endregion

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        private void btnFile1_Click(object sender, EventArgs e)
        {
            try
            {
                // RestoreDirectory makes the dialog restore the process's current directory after
                // it closes.
                openFileDialog.RestoreDirectory = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // An OK result with an empty file name ends the handler without changing
                    // anything.
                    if (openFileDialog.FileName.Equals("")) return;
                    FileInfo fi = new FileInfo(openFileDialog.FileName);

                    double dblFileLen = Convert.ToDouble(fi.Length) / 1024;

                    // Only an existing file is accepted. txtFile1 gets the bare file name, for
                    // example a.pdf, and txtNewFile1 gets the full path. These are the same fields
                    // that FillPanelInfo fills from rfilename1 and that btnClear empties.
                    if (System.IO.File.Exists(openFileDialog.FileName))
                    {
                        this.txtFile1.Text = fi.Name;
                        this.txtNewFile1.Text = openFileDialog.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures, for example when FileInfo rejects the chosen path, are reported
                // through DisplayError.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
    }
}
