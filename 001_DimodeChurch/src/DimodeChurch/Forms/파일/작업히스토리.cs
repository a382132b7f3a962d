/*
 * A work-history lookup form. On load it fills the user combo box and sets both date pickers to
 * the server date. The search button builds a column list, a date-range and user filter and a sort
 * list, turns them into SQL through SQLStringBuilder, and binds the first result table to the
 * grid, then relabels, sizes and hides columns. Selecting a row copies its CONTENT cell into the
 * memo box, and the Excel button passes the grid to DimodeExcel. Both depend on a search having
 * filled the grid first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace DimodeChurch.Forms.파일
{
    public partial class 작업히스토리 : DimodeBaseSDI
    {
        public 작업히스토리()
        {
            try
            {
                InitializeComponent();

                // Runs after InitializeComponent because Name is assigned there, so permissions
                // are looked up under the form name "작업히스토리".
                SetPermissions(Name);
            }
            finally
            {
            }
        }

        #region 콤보박스 초기화 - FillComboBox()
        /// <summary>
        /// 콤보박스 초기화
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                //부교역자
                DefineLists.FillEssentialUser(ref this.comboPastor);
            }
            finally
            {
            }
        }
        #endregion

        #region 폼로드
        /// <summary>
        /// 폼로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 작업히스토리_Load(object sender, EventArgs e)
        {
            try
            {
                //콤보박스 초기화
                FillComboBox();

                //조회 시작, 종료
                timeStart.Value = DimodeDate.GetServerYearMonthDay10();
                // Start and end hold the same server date, so a search made without changing them
                // is limited to that one day.
                timeEnd.Value = DimodeDate.GetServerYearMonthDay10();

                //GridView 헤더 높이 고정
                this.DvWriteHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            }
            catch (Exception ex)
            {
                // Load errors are reported under the form name instead of being thrown, and the
                // form stays open.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region btnSearch_Click - 조회
        /// <summary>
        /// btnSearch_Click - 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Value is compared with string.Empty, so it is a string here, as the designer's
                // "2007-12-26" assignment also shows. An empty bound shows a message and no query
                // runs.
                if ((timeStart.Value.Equals(string.Empty)) || (timeEnd.Value.Equals(string.Empty)))
                {
                    InformationMessage("기간을 설정해주세요.");
                    return;
                }

                //Col 결과
                ArrayList cols = new System.Collections.ArrayList();
                // These ten names line up one for one with the ten labels and ten widths set after
                // binding. Adding, removing or reordering a column means changing all three lists
                // together.
                cols.AddRange(new object[] { "MYUSERNAME", "MYUSERPID", "MYCOMPUTERNAME", "SDATE", "STIME", "GUBUN", "GUBUN1", "TARGETPID", "TARGETNAME", "CONTENT" });

                //Where조건 결과
                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("SDATE", new DictionaryEntry(timeStart.Value, timeEnd.Value)));
                where.Add(new DictionaryEntry("MYUSERPID", comboPastor.SelectedItemKey));

                //order by절 결과
                ArrayList order = new ArrayList();
                order.Add(new DictionaryEntry("SDATE", "DESC"));

                //최종쿼리 결과
                string sql = SQLStringBuilder.GetSelectClause(cols, IxveNix.Win.Constants.TblNm.WRITEHISTORY, where);

                //쿼리 결과
                System.Data.DataSet rel_ds = DataAccess.GetDataSet(sql);
                // When no table comes back, the grid keeps whatever the previous search bound to
                // it.
                if (rel_ds.Tables.Count == 0)
                    return;

                //조회결과를 DataGridView 와 바인딩
                this.DvWriteHistory.SuspendLayout();
                this.DvWriteHistory.DataSource = rel_ds.Tables[0];

                //DataGridView 원하는 Column만 표시

                this.DvWriteHistory.ColumnsLabelText("교역자", "교역자ID", "컴퓨터이름", "날짜", "시간", "화면이름", "버튼이름", "적용한사람ID", "적용한사람", "내용");
                this.DvWriteHistory.ColumnsSize(70, 10, 100, 70, 70, 150, 150, 10, 70, 290);
                // The two PID columns stay in the bound table but are hidden. That is why their
                // widths of 10 above have no visible effect.
                this.DvWriteHistory.ColumnsInvisible("MYUSERPID", "TARGETPID");

                this.DvWriteHistory.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region 엑셀 버튼
        /// <summary>
        /// 엑셀 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                //RowCount
                if (DvWriteHistory.Rows.Count == 0)
                {
                    // The button does nothing while the grid is empty, either before any search or
                    // after one that returned zero rows.
                    return;
                }

                //선언
                IxveNix.Win.DimodeUtils.DimodeExcel objExcelExport = new DimodeExcel();
                objExcelExport.ShowExcel(DvWriteHistory);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region DvWriteHistory 클릭 - DvWriteHistory_CurrentCellChanged
        /// <summary>
        /// DvWriteHistory 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DvWriteHistory_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty or being rebound. The null check keeps
            // the memo box unchanged in that case.
            try
            {
                //효율
                if (DvWriteHistory.CurrentRow == null)
                    return;

                //내용
                this.memoContent.Text = DvWriteHistory.CurrentRow.Cells["CONTENT"].Value.ToString();
            }
            catch (Exception ex)
            {
                // The CONTENT cell is looked up by column name, so renaming that column in the
                // query breaks this handler. The failure is reported here instead of being thrown.
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region 닫기 버튼 - btnClose_Click
        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion
    }
}
