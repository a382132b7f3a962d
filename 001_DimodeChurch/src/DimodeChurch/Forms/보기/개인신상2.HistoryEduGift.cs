/*
 * Loads a person's education and gift history into the form's two history grids, DvHistory on top
 * and DvHistoryBottom below. Each method reads the key in txtPID and asks a History method to fill
 * the shared _dataSetHistory field. It then binds that dataset's first table to one grid and
 * renames, sizes and orders the columns it expects. Most methods come in top and bottom pairs that
 * share a History call and a layout, and every one of them writes the same _dataSetHistory field,
 * so whichever ran last decides what that field holds.
 */
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

using CodeVendor.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
		/// <summary>
		/// Shows the church education history in the bottom grid: nine fixed columns at display
		/// positions 0 to 8, followed by nineteen narrow numbered columns A1 to A19. Unlike the Sk
		/// layout, it has no EDETC column, so the numbered columns start one position earlier.
		/// </summary>
		private void FillEduBdcChurchBottom()
		{
            // There is no catch block, so an exception from the History call or the column setup
            // propagates to the caller.
            try
            {
                // The key is taken from the text box as typed, with no trimming or emptiness
                // check, so whatever History.FillEduBdcChurch does with an empty key is what the
                // grid shows.
                string code = this.txtPID.Text;
                // Passing the field by ref lets the History method assign a new DataSet to
                // _dataSetHistory, not only add rows to the existing one. The binding below
                // therefore has to read the field after this call.
                History.FillEduBdcChurch(ref _dataSetHistory, code);

				// Layout is suspended before binding so that the column changes below are applied
				// in one pass when ResumeLayout runs.
				this.DvHistoryBottom.SuspendLayout();
				// Only the first table is bound, so the History call must leave at least one table
				// in the dataset.
				this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];
				
                // Columns are looked up by their data names with no existence check, so each name
                // used here must be a column of the returned table. The grid order comes from
                // DisplayIndex, not from the table's column order.
                this.DvHistoryBottom.Columns["EIO"].HeaderText = "구분";
                this.DvHistoryBottom.Columns["EIO"].Width = 100;
                this.DvHistoryBottom.Columns["EIO"].DisplayIndex = 0;

                this.DvHistoryBottom.Columns["EDNAME"].HeaderText = "강의명";
                this.DvHistoryBottom.Columns["EDNAME"].Width = 120;
                this.DvHistoryBottom.Columns["EDNAME"].DisplayIndex = 1;

                this.DvHistoryBottom.Columns["EDTEACHER"].HeaderText = "강사";
                this.DvHistoryBottom.Columns["EDTEACHER"].Width = 70;
                this.DvHistoryBottom.Columns["EDTEACHER"].DisplayIndex = 2;

                this.DvHistoryBottom.Columns["OPENDAY"].HeaderText = "개강일";
                this.DvHistoryBottom.Columns["OPENDAY"].Width = 60;
                this.DvHistoryBottom.Columns["OPENDAY"].DisplayIndex = 3;

                this.DvHistoryBottom.Columns["ATOTAL"].HeaderText = "출석일";
                this.DvHistoryBottom.Columns["ATOTAL"].Width = 70;
                this.DvHistoryBottom.Columns["ATOTAL"].DisplayIndex = 4;

                this.DvHistoryBottom.Columns["EDREPORT"].HeaderText = "소감문";
                this.DvHistoryBottom.Columns["EDREPORT"].Width = 70;
                this.DvHistoryBottom.Columns["EDREPORT"].DisplayIndex = 5;

                this.DvHistoryBottom.Columns["EDTEST"].HeaderText = "시험";
                this.DvHistoryBottom.Columns["EDTEST"].Width = 70;
                this.DvHistoryBottom.Columns["EDTEST"].DisplayIndex = 6;

                this.DvHistoryBottom.Columns["EDLAST"].HeaderText = "수료";
                this.DvHistoryBottom.Columns["EDLAST"].Width = 70;
                this.DvHistoryBottom.Columns["EDLAST"].DisplayIndex = 7;

                this.DvHistoryBottom.Columns["ENDDAY"].HeaderText = "수료일";
                this.DvHistoryBottom.Columns["ENDDAY"].Width = 100;
                this.DvHistoryBottom.Columns["ENDDAY"].DisplayIndex = 8;

                // Each numbered column A1 to A19 gets its own number as its header and a width of
                // 20. Its display index is the number plus 8, so A1 sits at 9, right after ENDDAY
                // at 8, and A19 sits at 27.
                this.DvHistoryBottom.Columns["A1"].HeaderText = "1";
                this.DvHistoryBottom.Columns["A1"].Width = 20;
                this.DvHistoryBottom.Columns["A1"].DisplayIndex = 9;

                this.DvHistoryBottom.Columns["A2"].HeaderText = "2";
                this.DvHistoryBottom.Columns["A2"].Width = 20;
                this.DvHistoryBottom.Columns["A2"].DisplayIndex = 10;

                this.DvHistoryBottom.Columns["A3"].HeaderText = "3";
                this.DvHistoryBottom.Columns["A3"].Width = 20;
                this.DvHistoryBottom.Columns["A3"].DisplayIndex = 11;

                this.DvHistoryBottom.Columns["A4"].HeaderText = "4";
                this.DvHistoryBottom.Columns["A4"].Width = 20;
                this.DvHistoryBottom.Columns["A4"].DisplayIndex = 12;

                this.DvHistoryBottom.Columns["A5"].HeaderText = "5";
                this.DvHistoryBottom.Columns["A5"].Width = 20;
                this.DvHistoryBottom.Columns["A5"].DisplayIndex = 13;

                this.DvHistoryBottom.Columns["A6"].HeaderText = "6";
                this.DvHistoryBottom.Columns["A6"].Width = 20;
                this.DvHistoryBottom.Columns["A6"].DisplayIndex = 14;

                this.DvHistoryBottom.Columns["A7"].HeaderText = "7";
                this.DvHistoryBottom.Columns["A7"].Width = 20;
                this.DvHistoryBottom.Columns["A7"].DisplayIndex = 15;

                this.DvHistoryBottom.Columns["A8"].HeaderText = "8";
                this.DvHistoryBottom.Columns["A8"].Width = 20;
                this.DvHistoryBottom.Columns["A8"].DisplayIndex = 16;

                this.DvHistoryBottom.Columns["A9"].HeaderText = "9";
                this.DvHistoryBottom.Columns["A9"].Width = 20;
                this.DvHistoryBottom.Columns["A9"].DisplayIndex = 17;

                this.DvHistoryBottom.Columns["A10"].HeaderText = "10";
                this.DvHistoryBottom.Columns["A10"].Width = 20;
                this.DvHistoryBottom.Columns["A10"].DisplayIndex = 18;

                this.DvHistoryBottom.Columns["A11"].HeaderText = "11";
                this.DvHistoryBottom.Columns["A11"].Width = 20;
                this.DvHistoryBottom.Columns["A11"].DisplayIndex = 19;

                this.DvHistoryBottom.Columns["A12"].HeaderText = "12";
                this.DvHistoryBottom.Columns["A12"].Width = 20;
                this.DvHistoryBottom.Columns["A12"].DisplayIndex = 20;

                this.DvHistoryBottom.Columns["A13"].HeaderText = "13";
                this.DvHistoryBottom.Columns["A13"].Width = 20;
                this.DvHistoryBottom.Columns["A13"].DisplayIndex = 21;
                
                this.DvHistoryBottom.Columns["A14"].HeaderText = "14";
                this.DvHistoryBottom.Columns["A14"].Width = 20;
                this.DvHistoryBottom.Columns["A14"].DisplayIndex = 22;

                this.DvHistoryBottom.Columns["A15"].HeaderText = "15";
                this.DvHistoryBottom.Columns["A15"].Width = 20;
                this.DvHistoryBottom.Columns["A15"].DisplayIndex = 23;

                this.DvHistoryBottom.Columns["A16"].HeaderText = "16";
                this.DvHistoryBottom.Columns["A16"].Width = 20;
                this.DvHistoryBottom.Columns["A16"].DisplayIndex = 24;

                this.DvHistoryBottom.Columns["A17"].HeaderText = "17";
                this.DvHistoryBottom.Columns["A17"].Width = 20;
                this.DvHistoryBottom.Columns["A17"].DisplayIndex = 25;

                this.DvHistoryBottom.Columns["A18"].HeaderText = "18";
                this.DvHistoryBottom.Columns["A18"].Width = 20;
                this.DvHistoryBottom.Columns["A18"].DisplayIndex = 26;

                this.DvHistoryBottom.Columns["A19"].HeaderText = "19";
                this.DvHistoryBottom.Columns["A19"].Width = 20;
                this.DvHistoryBottom.Columns["A19"].DisplayIndex = 27;




                // ResumeLayout ends the suspension begun before DataSource was set, so the header,
                // width and order changes take effect together.
                this.DvHistoryBottom.ResumeLayout();
                // SortDisable runs after binding and column setup, once the grid's columns exist.
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
             
            }
		}

		/// <summary>
		/// Shows the Sk education history in the top grid. It has ten fixed columns at positions 0
		/// to 9, including the EDETC column headed as the nurturer, and then thirteen numbered
		/// columns.
		/// </summary>
		private void FillEduSk()
		{
            try
            {
                // The same unchecked key from txtPID is used, as in the other fill methods.
                string code = this.txtPID.Text;
                // This History call writes the same shared _dataSetHistory field as the other fill
                // methods.
                History.FillEduSk(ref _dataSetHistory, code);

				this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = _dataSetHistory.Tables[0];
				
                this.DvHistory.Columns["EIO"].HeaderText = "구분";
                this.DvHistory.Columns["EIO"].Width = 60;
                this.DvHistory.Columns["EIO"].DisplayIndex = 0;

                this.DvHistory.Columns["EDNAME"].HeaderText = "강의명";
                this.DvHistory.Columns["EDNAME"].Width = 100;
                this.DvHistory.Columns["EDNAME"].DisplayIndex = 1;

                this.DvHistory.Columns["EDTEACHER"].HeaderText = "강사";
                this.DvHistory.Columns["EDTEACHER"].Width = 80;
                this.DvHistory.Columns["EDTEACHER"].DisplayIndex = 2;

                // EDETC takes position 3, which pushes OPENDAY to ENDDAY one place later than in
                // the church layout, so ENDDAY ends at 9.
                this.DvHistory.Columns["EDETC"].HeaderText = "양육자";
                this.DvHistory.Columns["EDETC"].Width = 60;
                this.DvHistory.Columns["EDETC"].DisplayIndex = 3;

                this.DvHistory.Columns["OPENDAY"].HeaderText = "개강일";
                this.DvHistory.Columns["OPENDAY"].Width = 60;
                this.DvHistory.Columns["OPENDAY"].DisplayIndex = 4;

                this.DvHistory.Columns["ATOTAL"].HeaderText = "출석일";
                this.DvHistory.Columns["ATOTAL"].Width = 50;
                this.DvHistory.Columns["ATOTAL"].DisplayIndex = 5;

                this.DvHistory.Columns["EDREPORT"].HeaderText = "소감문";
                this.DvHistory.Columns["EDREPORT"].Width = 60;
                this.DvHistory.Columns["EDREPORT"].DisplayIndex = 6;

                this.DvHistory.Columns["EDTEST"].HeaderText = "시험";
                this.DvHistory.Columns["EDTEST"].Width = 60;
                this.DvHistory.Columns["EDTEST"].DisplayIndex = 7;

                this.DvHistory.Columns["EDLAST"].HeaderText = "수료";
                this.DvHistory.Columns["EDLAST"].Width = 60;
                this.DvHistory.Columns["EDLAST"].DisplayIndex = 8;

                this.DvHistory.Columns["ENDDAY"].HeaderText = "수료일";
                this.DvHistory.Columns["ENDDAY"].Width = 60;
                this.DvHistory.Columns["ENDDAY"].DisplayIndex = 9;

                // This loop covers A1 to A13 because the condition is i < 14. Each column's
                // display index is 9 + i, so A1 lands at 10, right after ENDDAY, and A13 at 22.
                // Any A column above 13 in the table keeps its default header, width and position.
                for (int i = 1; i < 14; i++)
                {
                    this.DvHistory.Columns["A" + i.ToString()].HeaderText = i.ToString();
                    this.DvHistory.Columns["A" + i.ToString()].Width = 20;
                    // The offset 9 matches ENDDAY's display index. If a fixed column is added or
                    // removed above, this offset must move with it, or the numbered columns will
                    // overlap the fixed ones.
                    this.DvHistory.Columns["A" + i.ToString()].DisplayIndex = 9 + i;
                }

                // This ResumeLayout pairs with the SuspendLayout before binding.
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
             
            }
		}

		/// <summary>
		/// Mirrors FillEduSk for the bottom grid, with the same History call, headers, widths and
		/// display positions. Only the target control differs, so a change to one layout should
		/// usually be made in both.
		/// </summary>
		private void FillEduSkBottom()
		{
            try
            {
                string code = this.txtPID.Text;
                // Refills the shared _dataSetHistory field, the same one the top grid's methods
                // use.
                History.FillEduSk(ref _dataSetHistory, code);

				this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];
				
                this.DvHistoryBottom.Columns["EIO"].HeaderText = "구분";
                this.DvHistoryBottom.Columns["EIO"].Width = 60;
                this.DvHistoryBottom.Columns["EIO"].DisplayIndex = 0;

                this.DvHistoryBottom.Columns["EDNAME"].HeaderText = "강의명";
                this.DvHistoryBottom.Columns["EDNAME"].Width = 100;
                this.DvHistoryBottom.Columns["EDNAME"].DisplayIndex = 1;

                this.DvHistoryBottom.Columns["EDTEACHER"].HeaderText = "강사";
                this.DvHistoryBottom.Columns["EDTEACHER"].Width = 80;
                this.DvHistoryBottom.Columns["EDTEACHER"].DisplayIndex = 2;

                this.DvHistoryBottom.Columns["EDETC"].HeaderText = "양육자";
                this.DvHistoryBottom.Columns["EDETC"].Width = 60;
                this.DvHistoryBottom.Columns["EDETC"].DisplayIndex = 3;

                this.DvHistoryBottom.Columns["OPENDAY"].HeaderText = "개강일";
                this.DvHistoryBottom.Columns["OPENDAY"].Width = 60;
                this.DvHistoryBottom.Columns["OPENDAY"].DisplayIndex = 4;

                this.DvHistoryBottom.Columns["ATOTAL"].HeaderText = "출석일";
                this.DvHistoryBottom.Columns["ATOTAL"].Width = 50;
                this.DvHistoryBottom.Columns["ATOTAL"].DisplayIndex = 5;

                this.DvHistoryBottom.Columns["EDREPORT"].HeaderText = "소감문";
                this.DvHistoryBottom.Columns["EDREPORT"].Width = 60;
                this.DvHistoryBottom.Columns["EDREPORT"].DisplayIndex = 6;

                this.DvHistoryBottom.Columns["EDTEST"].HeaderText = "시험";
                this.DvHistoryBottom.Columns["EDTEST"].Width = 60;
                this.DvHistoryBottom.Columns["EDTEST"].DisplayIndex = 7;

                this.DvHistoryBottom.Columns["EDLAST"].HeaderText = "수료";
                this.DvHistoryBottom.Columns["EDLAST"].Width = 60;
                this.DvHistoryBottom.Columns["EDLAST"].DisplayIndex = 8;

                this.DvHistoryBottom.Columns["ENDDAY"].HeaderText = "수료일";
                this.DvHistoryBottom.Columns["ENDDAY"].Width = 60;
                this.DvHistoryBottom.Columns["ENDDAY"].DisplayIndex = 9;

                // Places A1 to A13 at display indices 10 to 22, after ENDDAY at 9, exactly as the
                // top-grid version does.
                for (int i = 1; i < 14; i++)
                {
                    this.DvHistoryBottom.Columns["A" + i.ToString()].HeaderText = i.ToString();
                    this.DvHistoryBottom.Columns["A" + i.ToString()].Width = 20;
                    this.DvHistoryBottom.Columns["A" + i.ToString()].DisplayIndex = 9 + i;
                }


                // Layout resumes only after every column has been configured, so no intermediate
                // column order is drawn.
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
             
            }
		}
		
		/// <summary>
		/// Shows the general education history in the top grid as eight columns in a fixed order.
		/// These are three level names, the completion status, the instructor, the start and end
		/// dates, and a remarks column.
		/// </summary>
		private void FillEdu()
		{
            try
            {
                string code = this.txtPID.Text;
                // History.FillEdu fills the shared dataset from the typed key, and its first table
                // must contain the eight column names used below.
                History.FillEdu(ref _dataSetHistory, code);

				this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = _dataSetHistory.Tables[0];

                // EDNAME, EDNAME1 and EDNAME2 are shown as level 1, 2 and 3 names at 200 pixels
                // each. Together they take 600 of the row's width before the other columns start.
                this.DvHistory.Columns["EDNAME"].HeaderText = "1단계명칭";
                this.DvHistory.Columns["EDNAME"].Width = 200;
                this.DvHistory.Columns["EDNAME"].DisplayIndex = 0;

                this.DvHistory.Columns["EDNAME1"].HeaderText = "2단계명칭";
                this.DvHistory.Columns["EDNAME1"].Width = 200;
                this.DvHistory.Columns["EDNAME1"].DisplayIndex = 1;

                this.DvHistory.Columns["EDNAME2"].HeaderText = "3단계명칭";
                this.DvHistory.Columns["EDNAME2"].Width = 200;
                this.DvHistory.Columns["EDNAME2"].DisplayIndex = 2;

                // OKNOK is shown as the completion status at display position 3, between the level
                // names and the instructor.
                this.DvHistory.Columns["OKNOK"].HeaderText = "수료여부";
                this.DvHistory.Columns["OKNOK"].Width = 60;
                this.DvHistory.Columns["OKNOK"].DisplayIndex = 3;

                this.DvHistory.Columns["EDTEACHER"].HeaderText = "강사명";
                this.DvHistory.Columns["EDTEACHER"].Width = 100;
                this.DvHistory.Columns["EDTEACHER"].DisplayIndex = 4;

                this.DvHistory.Columns["EDSDAY"].HeaderText = "교육시작일";
                this.DvHistory.Columns["EDSDAY"].Width = 100;
                this.DvHistory.Columns["EDSDAY"].DisplayIndex = 5;

                this.DvHistory.Columns["EDEDAY"].HeaderText = "교육마감일";
                this.DvHistory.Columns["EDEDAY"].Width = 100;
                this.DvHistory.Columns["EDEDAY"].DisplayIndex = 6;

                this.DvHistory.Columns["ETC"].HeaderText = "비고";
                this.DvHistory.Columns["ETC"].Width = 100;
                this.DvHistory.Columns["ETC"].DisplayIndex = 7;



                // Columns the table carries beyond these eight keep their default settings,
                // because only the named ones are configured.
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
             
            }
		}
		
		/// <summary>
		/// Mirrors FillEdu for the bottom grid with an identical column layout. It also reloads the
		/// shared _dataSetHistory field.
		/// </summary>
		private void FillEduBottom()
		{
            try
            {
                string code = this.txtPID.Text;
                // The same FillEdu call as the top-grid version, keyed by the current txtPID text.
                History.FillEdu(ref _dataSetHistory, code);

				this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                // The widths and display indices here must stay in step with FillEdu if both grids
                // are meant to look the same.
                this.DvHistoryBottom.Columns["EDNAME"].HeaderText = "1단계명칭";
                this.DvHistoryBottom.Columns["EDNAME"].Width = 200;
                this.DvHistoryBottom.Columns["EDNAME"].DisplayIndex = 0;

                this.DvHistoryBottom.Columns["EDNAME1"].HeaderText = "2단계명칭";
                this.DvHistoryBottom.Columns["EDNAME1"].Width = 200;
                this.DvHistoryBottom.Columns["EDNAME1"].DisplayIndex = 1;

                this.DvHistoryBottom.Columns["EDNAME2"].HeaderText = "3단계명칭";
                this.DvHistoryBottom.Columns["EDNAME2"].Width = 200;
                this.DvHistoryBottom.Columns["EDNAME2"].DisplayIndex = 2;

                this.DvHistoryBottom.Columns["OKNOK"].HeaderText = "수료여부";
                this.DvHistoryBottom.Columns["OKNOK"].Width = 60;
                this.DvHistoryBottom.Columns["OKNOK"].DisplayIndex = 3;

                this.DvHistoryBottom.Columns["EDTEACHER"].HeaderText = "강사명";
                this.DvHistoryBottom.Columns["EDTEACHER"].Width = 100;
                this.DvHistoryBottom.Columns["EDTEACHER"].DisplayIndex = 4;

                this.DvHistoryBottom.Columns["EDSDAY"].HeaderText = "교육시작일";
                this.DvHistoryBottom.Columns["EDSDAY"].Width = 100;
                this.DvHistoryBottom.Columns["EDSDAY"].DisplayIndex = 5;

                this.DvHistoryBottom.Columns["EDEDAY"].HeaderText = "교육마감일";
                this.DvHistoryBottom.Columns["EDEDAY"].Width = 100;
                this.DvHistoryBottom.Columns["EDEDAY"].DisplayIndex = 6;

                this.DvHistoryBottom.Columns["ETC"].HeaderText = "비고";
                this.DvHistoryBottom.Columns["ETC"].Width = 100;
                this.DvHistoryBottom.Columns["ETC"].DisplayIndex = 7;
				
				
                // SortDisable follows ResumeLayout here as in every other fill method.
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
             
            }
		}
		
		/// <summary>
		/// Shows the gift history in the top grid as three columns: two level names, then an entry
		/// for other details.
		/// </summary>
		private void FillGift()
		{
            try
            {
                string code = this.txtPID.Text;
                // History.FillGift supplies the table, which must contain EUNAME, EUNAME1 and ETC.
                // These names differ from the ED-prefixed names used in the education layouts.
                History.FillGift(ref _dataSetHistory, code);

                this.DvHistory.SuspendLayout();
                this.DvHistory.DataSource = _dataSetHistory.Tables[0];

                // The EU-prefixed level names sit at positions 0 and 1, each 100 pixels wide.
                this.DvHistory.Columns["EUNAME"].HeaderText = "1단계명칭";
                this.DvHistory.Columns["EUNAME"].Width = 100;
                this.DvHistory.Columns["EUNAME"].DisplayIndex = 0;

                this.DvHistory.Columns["EUNAME1"].HeaderText = "2단계명칭";
                this.DvHistory.Columns["EUNAME1"].Width = 100;
                this.DvHistory.Columns["EUNAME1"].DisplayIndex = 1;

                // ETC is headed as other entered details here, while the education layouts head
                // the same column name as remarks.
                this.DvHistory.Columns["ETC"].HeaderText = "기타입력사항";
                this.DvHistory.Columns["ETC"].Width = 100;
                this.DvHistory.Columns["ETC"].DisplayIndex = 2;

                // Layout resumes once all three columns are set.
                this.DvHistory.ResumeLayout();
                this.DvHistory.SortDisable();
            }
            finally
            {
             
            }
		}
		
		/// <summary>
		/// Mirrors FillGift for the bottom grid with the same three columns and positions. It also
		/// reloads the shared _dataSetHistory field.
		/// </summary>
		private void FillGiftBottom()
		{
            try
            {
                string code = this.txtPID.Text;
                // This is the same FillGift call as in the top-grid version.
                History.FillGift(ref _dataSetHistory, code);

				this.DvHistoryBottom.SuspendLayout();
                this.DvHistoryBottom.DataSource = _dataSetHistory.Tables[0];

                // Positions 0 to 2 match FillGift, so both grids list the gift columns in the same
                // order.
                this.DvHistoryBottom.Columns["EUNAME"].HeaderText = "1단계명칭";
                this.DvHistoryBottom.Columns["EUNAME"].Width = 100;
                this.DvHistoryBottom.Columns["EUNAME"].DisplayIndex = 0;

                this.DvHistoryBottom.Columns["EUNAME1"].HeaderText = "2단계명칭";
                this.DvHistoryBottom.Columns["EUNAME1"].Width = 100;
                this.DvHistoryBottom.Columns["EUNAME1"].DisplayIndex = 1;

                this.DvHistoryBottom.Columns["ETC"].HeaderText = "기타입력사항";
                this.DvHistoryBottom.Columns["ETC"].Width = 100;
                this.DvHistoryBottom.Columns["ETC"].DisplayIndex = 2;


                // Layout resumes after the three gift columns are configured, and SortDisable is
                // called after that, matching every other fill method.
                this.DvHistoryBottom.ResumeLayout();
                this.DvHistoryBottom.SortDisable();
            }
            finally
            {
             
            }
		}
   }
	
	
}
