using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// 엑셀로 내보내기/불러오기와, 그 작업의 이력 남기기.
    /// </summary>
    public class DimodeExcel
    {
        /// <summary>
        /// 그리드의 보이는 열을 새 엑셀 통합문서로 옮겨 보여준다: 첫 줄은 열 제목, 다음 줄부터 셀 값(화면에 보이는 글자).
        /// </summary>
        public void ShowExcel(DataGridView grid)
        {
            Excel.Application app = new Excel.Application();
            Excel.Workbook wb = app.Workbooks.Add();
            Excel.Worksheet ws = wb.ActiveSheet;

            int col = 1;
            foreach (DataGridViewColumn c in grid.Columns)
            {
                if (!c.Visible) continue;
                ws.Cells[1, col] = c.HeaderText;
                int row = 2;
                foreach (DataGridViewRow r in grid.Rows)
                {
                    if (r.IsNewRow) continue;
                    object v = r.Cells[c.Index].FormattedValue;
                    ws.Cells[row++, col] = v == null ? string.Empty : v.ToString();
                }
                col++;
            }
            app.Visible = true;
        }

        /// <summary>
        /// 엑셀 파일의 첫 시트를 그리드에 채운다: 첫 줄이 열 이름, 빈 줄이 나오면 끝.
        /// </summary>
        public void LoadExcelToDataGridView(string fileName, ref DimodeDataGridView grid)
        {
            grid.DataSource = ReadFirstSheet(fileName);
        }

        /// <summary>
        /// 파일 열기 창에서 고른 엑셀 파일의 첫 시트를 표로 (첫 줄이 열 이름, 빈 줄이 나오면 끝).
        /// 고르지 않으면 빈 표.
        /// </summary>
        public DataTable FileExcelOpenByDataTable()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel 파일|*.xls;*.xlsx|모든 파일|*.*";
                if (dlg.ShowDialog() != DialogResult.OK) return new DataTable();
                return ReadFirstSheet(dlg.FileName);
            }
        }

        private static DataTable ReadFirstSheet(string fileName)
        {
            Excel.Application app = new Excel.Application();
            Excel.Workbook wb = app.Workbooks.Open(fileName);
            try
            {
                Excel.Worksheet ws = wb.Sheets[1];
                DataTable table = new DataTable();
                for (int c = 1; Text(ws, 1, c).Length > 0; c++)
                    table.Columns.Add(Text(ws, 1, c));

                for (int r = 2; ; r++)
                {
                    object[] values = new object[table.Columns.Count];
                    bool any = false;
                    for (int c = 0; c < values.Length; c++)
                    {
                        values[c] = Text(ws, r, c + 1);
                        any |= ((string)values[c]).Length > 0;
                    }
                    if (!any) break;
                    table.Rows.Add(values);
                }
                return table;
            }
            finally
            {
                wb.Close(false);
                app.Quit();
            }
        }

        private static string Text(Excel.Worksheet ws, int row, int col)
        {
            object v = ((Excel.Range)ws.Cells[row, col]).Value2;
            return v == null ? string.Empty : v.ToString().Trim();
        }

        /// <summary>
        /// 엑셀 작업 이력 (DataAccess.WriteHistory 로, 서버 날짜와 현재 시각을 붙여).
        /// 대상 교인 목록이 없으면 다른 화면처럼 "-1"/"없음" 한 건으로 남긴다.
        /// </summary>
        public void WriteHistory(string commandText, string formName, string buttonName, string loginId, string loginPid, string loginName, ArrayList pidsNames = null)
        {
            if (pidsNames == null)
            {
                pidsNames = new ArrayList();
                pidsNames.Add(new DictionaryEntry("-1", "없음"));
            }
            DataAccess.WriteHistory(commandText, formName, buttonName, loginId, loginPid, loginName, pidsNames,
                DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());
        }
    }
}
