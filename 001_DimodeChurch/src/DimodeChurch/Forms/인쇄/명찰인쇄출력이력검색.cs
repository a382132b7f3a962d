/*
 * Lets the user list badge print history for members printed at least a given number of times, and
 * export that list to Excel. The search button checks the count box, SearchData builds and runs
 * the SQL and binds the first result table to the grid, and ApplyStyleDvG then formats the
 * generated columns. The Excel handler reads the bound grid rows back out into a new workbook. The
 * query, the styling and the export all address the columns by the same names (ID, NAME, STATE,
 * STATE1, HANDPHONE, UPDATEDATE), so a name must change in all three places at once.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Xml.Xsl;

using System.Drawing;
using System.Data.SqlClient;
using System.Reflection;

using IxveNix.Common;
using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win;


namespace DimodeChurch.Forms.인쇄 {
   /// <summary>
   /// Lists every badge print of members whose print count meets a threshold, with an option to
   /// copy the grid into a new Excel workbook.
   /// </summary>
   public class 명찰인쇄출력이력검색 : DimodeBaseSDI {
      private DimodeTableLayoutPanel dimodeTableLayoutPanel1;
      private DimodePanel dimodePanel1;
      private DimodePanel dimodePanel2;
      /// <summary>
      /// Result grid. Its columns are generated from the bound DataTable, and each search replaces
      /// its DataSource.
      /// </summary>
      private DimodeDataGridView DvHistoryGroup;
      private DimodeFlatButton btnClose;
      private DimodeFlatButton btnSearch;
      /// <summary>
      /// Minimum print count. It starts as "1", so a search without editing lists every print of
      /// every member in the history.
      /// </summary>
      private DimodeTextBox txtCnt;
      private DimodeLabel dimodeLabel1;
      /// <summary>
      /// Excel export button, wired to dimodeFlatButton1_Click.
      /// </summary>
      private DimodeFlatButton dimodeFlatButton1;
      private System.ComponentModel.IContainer components = null;

      public 명찰인쇄출력이력검색( ) {
         InitializeComponent( );
      }

      #region 버튼 클릭

      /// <summary>
      /// 검색
      /// </summary>
      private void btnSearch_Click( object sender, EventArgs e ) {
         try {
            // Only empty or whitespace input stops here. Text such as "abc" passes on to
            // SearchData, which does its own check.
            if( txtCnt.Text.Trim( ).Equals( "" ) ) {
               InformationMessage( "검색할 횟수 정보를 입력해 주세요. " );
               return;
            }
            SearchData( );
            // The grid columns come from binding the query result, so styling has to run after
            // SearchData.
            ApplyStyleDvG( );
         } catch( Exception err ) {
            // SearchData and ApplyStyleDvG each catch and show their own errors, so this catch
            // only sees failures from the check above.
            DisplayError( this.Name, err.Message, err );
         } finally {

         }
      }

      /// <summary>
      /// 닫기
      /// </summary>
      private void btnClose_Click( object sender, EventArgs e ) {
         Close( );
      }

      #endregion

      #region 기능 함수

      /// <summary>
      /// Builds the history query line by line, runs it through DataAccess.GetDataSet and binds the
      /// first returned table to the grid.
      /// </summary>
      private void SearchData( ) {
         try {
            int intCnt;
            // The empty check in btnSearch_Click does not catch non-numeric text; this does.
            if( !int.TryParse( txtCnt.Text.Trim( ), out intCnt ) ) {
               InformationMessage( "검색할 횟수 정보를 입력해 주세요. " );
               return;
            }

            StringBuilder sb = new StringBuilder( );
            // The SQL "--" comment only runs to the end of this line, because AppendLine adds a
            // line break. Later fragments must therefore start on new lines.
            sb.AppendLine(" select BARCODE_HIS.ID , p.NAME, P.STATE, P.STATE1--, P.STATE3, P.RANGE, RANGE1, P.RANGE2, P.RANGE3" );

            // Both branches name the column HANDPHONE, which ApplyStyleDvG and the export look up
            // by name. An empty option or ALL decrypts HANDPHONEENC; PART reads the plain column.
            if( StDf.USEENCYPTOPT.Equals( "" ) || StDf.USEENCYPTOPT.Equals( "ALL" ) )
               sb.AppendLine( "    , dbo.ftnGetDecryptNdata('"+Constants.EVNKEY+"',HANDPHONEENC) as HANDPHONE" );
            else if( StDf.USEENCYPTOPT.Equals( "PART" ) )
               sb.AppendLine( "    , HANDPHONE" );

            sb.AppendLine( "    ,BARCODE_HIS.UPDATEDATE " );
            // With a left join, prints whose ID has no row in p are still listed, with empty name,
            // category and phone values.
            sb.AppendLine( "from BARCODE_HIS left join p  " );
            sb.AppendLine( "on BARCODE_HIS.ID = p.ID  " );
            // The subquery picks the ids and the outer query returns each individual print of
            // those ids, so a member appears once per print.
            sb.AppendLine( "where BARCODE_HIS.ID in  " );
            sb.AppendLine( "(  " );
            sb.AppendLine( "select id from BARCODE_HIS  " );
            sb.AppendLine( "group by id " );

            // intCnt is a parsed int, so only digits reach the SQL. Each id in the history has at
            // least one row, so 0 or a negative value matches every member. With 3, only members
            // printed three or more times are kept.
            sb.AppendLine( "having count(*) >= " + intCnt.ToString( ) );

            sb.AppendLine( ") " );
            // Newest print first. Name and ID only order prints with the same time.
            sb.AppendLine( "order by BARCODE_HIS.UPDATEDATE desc, p.NAME, BARCODE_HIS.ID " );

            DataSet ds = DataAccess.GetDataSet( sb.ToString( ) );

            // Binding a new table rebuilds the grid columns, so any styling from a previous search
            // is lost until ApplyStyleDvG runs again.
            DvHistoryGroup.DataSource = ds.Tables[0];
         } catch( Exception err ) {
            DisplayError( this.Name, err.Message, err );
         } finally {

         }
      }

      /// <summary>
      /// DataGridView Grid 스타일을 적용합니다.
      /// </summary>
      private void ApplyStyleDvG( ) {
         // A name missing from the result makes its indexer return null. The exception goes to
         // DisplayError, and the blocks after that name are left unstyled.
         try {

            // Each column takes the next display position, so the on-screen order follows the
            // order of these blocks.
            int intDisplayIndex = 0;

            DvHistoryGroup.Columns["ID"].HeaderText = "교번";
            DvHistoryGroup.Columns["ID"].Visible = true;
            DvHistoryGroup.Columns["ID"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["ID"].Width = 60;
            intDisplayIndex++;
            DvHistoryGroup.Columns["NAME"].HeaderText = "성명";
            DvHistoryGroup.Columns["NAME"].Visible = true;
            DvHistoryGroup.Columns["NAME"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["NAME"].Width = 100;
            intDisplayIndex++;
            DvHistoryGroup.Columns["STATE"].HeaderText = "교인구분";
            DvHistoryGroup.Columns["STATE"].Visible = true;
            DvHistoryGroup.Columns["STATE"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["STATE"].Width = 85;
            intDisplayIndex++;
            DvHistoryGroup.Columns["STATE1"].HeaderText = "교인구분1";
            DvHistoryGroup.Columns["STATE1"].Visible = true;
            DvHistoryGroup.Columns["STATE1"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["STATE1"].Width = 85;
            intDisplayIndex++;
            DvHistoryGroup.Columns["HANDPHONE"].HeaderText = "핸드폰";
            DvHistoryGroup.Columns["HANDPHONE"].Visible = true;
            DvHistoryGroup.Columns["HANDPHONE"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["HANDPHONE"].Width = 100;
            intDisplayIndex++;
            DvHistoryGroup.Columns["UPDATEDATE"].HeaderText = "출력시간";
            DvHistoryGroup.Columns["UPDATEDATE"].Visible = true;
            DvHistoryGroup.Columns["UPDATEDATE"].DisplayIndex = intDisplayIndex;
            DvHistoryGroup.Columns["UPDATEDATE"].Width = 200;
            intDisplayIndex++;

            DvHistoryGroup.ColumnHeadersHeight = 33;

         } catch( Exception err ) {
            DisplayError( this.Name, err.Message, err );
         } finally {

         }
      }

      #endregion

      /// <summary>
      /// Copies the grid, as currently shown, into a new Excel workbook: a header row first, then
      /// one sheet row per grid row.
      /// </summary>
      private void dimodeFlatButton1_Click( object sender, EventArgs e ) {
         try {

            // AllowUserToAddRows is false, so no placeholder row is counted. Zero means there was
            // no search yet or no match.
            if( DvHistoryGroup.Rows.Count == 0 )
               return;

            // Blocks further input during the export. The finally block re-enables the form even
            // if the export fails.
            this.Enabled = false;


            // Excel cells start at 1. Row 1 holds the headers, so five grid rows fill sheet rows 2
            // to 6.
            int intLcount = 1;

            Excel.Application excel;
            Excel._Workbook newWorkBook;
            Excel._Worksheet newSheet;
            
            // Each click starts a new Excel instance, and no reference to it is kept after the
            // handler returns.
            excel = new Excel.Application();

            // Missing.Value fills the optional template argument, so Excel creates its default
            // blank workbook.
            newWorkBook = excel.Workbooks.Add(System.Reflection.Missing.Value);
            newSheet = (Excel._Worksheet)newWorkBook.ActiveSheet;

            // The workbook is shown while it fills and is left open and unsaved for the user.
            excel.Visible = true;
            newSheet.Cells[intLcount, 1] = "교번";
            newSheet.Cells[intLcount, 2] = "이름";
            newSheet.Cells[intLcount, 3] = "교인구분";
            newSheet.Cells[intLcount, 4] = "교인구분1";
            newSheet.Cells[intLcount, 5] = "핸드폰";
            newSheet.Cells[intLcount, 6] = "출력시간";

            intLcount++;

            // Rows are read in the grid's current display order, so a column sort applied by the
            // user carries into the sheet.
            foreach( DataGridViewRow dgvr in DvHistoryGroup.Rows ) {
               // Cells without a matching row in p hold DBNull, whose ToString gives an empty
               // string, so those sheet cells stay blank.
               newSheet.Cells[intLcount, 1] = dgvr.Cells["ID"].Value.ToString();
               newSheet.Cells[intLcount, 2] = dgvr.Cells["NAME"].Value.ToString();
               newSheet.Cells[intLcount, 3] = dgvr.Cells["STATE"].Value.ToString();
               newSheet.Cells[intLcount, 4] = dgvr.Cells["STATE1"].Value.ToString();
               newSheet.Cells[intLcount, 5] = dgvr.Cells["HANDPHONE"].Value.ToString();
               // The print time is written as text in the current culture's format, not as an
               // Excel date value.
               newSheet.Cells[intLcount, 6] = dgvr.Cells["UPDATEDATE"].Value.ToString();

               intLcount++;

            }

            // Re-enabling the form before the message box lets the user work again while the
            // message is shown.
            this.Enabled = true;

            InformationMessage( "완료하였습니다." );
         } catch( Exception err ) {
            DisplayError( this.Name, err.Message, err );
         } finally {
            this.Enabled = true;
         }
      }

      /// <summary>
      /// Disposes the designer component container, then lets the base form release its own
      /// resources.
      /// </summary>
      protected override void Dispose( bool disposing ) {
         if( disposing && ( components != null ) ) {
            components.Dispose( );
         }
         base.Dispose( disposing );
      }

      /// <summary>
      /// Designer layout. A two-row table holds a top panel with the count box, the search, Excel
      /// and close buttons, and a bottom panel with the read-only, full-row-select grid.
      /// </summary>
      private void InitializeComponent( ) {
         this.components = new System.ComponentModel.Container( );
         DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle( );
         DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle( );
         this.dimodeTableLayoutPanel1 = new DimodeTableLayoutPanel( this.components );
         this.dimodePanel1 = new DimodePanel( );
         this.dimodeFlatButton1 = new DimodeFlatButton( );
         this.dimodeLabel1 = new DimodeLabel( );
         this.txtCnt = new DimodeTextBox( );
         this.btnClose = new DimodeFlatButton( );
         this.btnSearch = new DimodeFlatButton( );
         this.dimodePanel2 = new DimodePanel( );
         this.DvHistoryGroup = new DimodeDataGridView( );
         this.dimodeTableLayoutPanel1.SuspendLayout( );
         this.dimodePanel1.SuspendLayout( );
         this.dimodePanel2.SuspendLayout( );
         ( (System.ComponentModel.ISupportInitialize)( this.DvHistoryGroup ) ).BeginInit( );
         this.SuspendLayout( );
         // 
         // dimodeGroupBoxFill1
         // 
         this.dimodeGroupBoxFill1.Size = new Size( 925, 705 );
         // 
         // dimodeTableLayoutPanel1
         // 
         this.dimodeTableLayoutPanel1.BackColor = Color.White;
         this.dimodeTableLayoutPanel1.ColumnCount = 1;
         this.dimodeTableLayoutPanel1.ColumnStyles.Add( new ColumnStyle( SizeType.Percent, 50F ) );
         this.dimodeTableLayoutPanel1.Controls.Add( this.dimodePanel1, 0, 0 );
         this.dimodeTableLayoutPanel1.Controls.Add( this.dimodePanel2, 0, 1 );
         this.dimodeTableLayoutPanel1.Dock = DockStyle.Fill;
         this.dimodeTableLayoutPanel1.Location = new Point( 0, 0 );
         this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
         this.dimodeTableLayoutPanel1.RowCount = 2;
         this.dimodeTableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 12.05674F ) );
         this.dimodeTableLayoutPanel1.RowStyles.Add( new RowStyle( SizeType.Percent, 87.94326F ) );
         this.dimodeTableLayoutPanel1.Size = new Size( 925, 705 );
         this.dimodeTableLayoutPanel1.TabIndex = 1;
         // 
         // dimodePanel1
         // 
         this.dimodePanel1.Controls.Add( this.dimodeFlatButton1 );
         this.dimodePanel1.Controls.Add( this.dimodeLabel1 );
         this.dimodePanel1.Controls.Add( this.txtCnt );
         this.dimodePanel1.Controls.Add( this.btnClose );
         this.dimodePanel1.Controls.Add( this.btnSearch );
         this.dimodePanel1.Dock = DockStyle.Fill;
         this.dimodePanel1.Location = new Point( 3, 3 );
         this.dimodePanel1.Name = "dimodePanel1";
         this.dimodePanel1.Size = new Size( 919, 79 );
         this.dimodePanel1.TabIndex = 0;
         // 
         // dimodeFlatButton1
         // 
         this.dimodeFlatButton1.BackColor = Color.FromArgb( 7, 119, 201 );
         this.dimodeFlatButton1.ButtonType = DimodeFlatButton.BtnType.Excel;
         this.dimodeFlatButton1.FlatAppearance.BorderColor = Color.FromArgb( 237, 238, 242 );
         this.dimodeFlatButton1.FlatStyle = FlatStyle.Flat;
         this.dimodeFlatButton1.Font = new Font( "돋움", 9F );
         this.dimodeFlatButton1.ForeColor = Color.Transparent;
         this.dimodeFlatButton1.Location = new Point( 387, 17 );
         this.dimodeFlatButton1.MessageBoxType = DimodeFlatButton.MsgType.None;
         this.dimodeFlatButton1.Name = "dimodeFlatButton1";
         this.dimodeFlatButton1.Size = new Size( 83, 34 );
         this.dimodeFlatButton1.TabIndex = 449;
         this.dimodeFlatButton1.Text = "엑셀(&E)";
         this.dimodeFlatButton1.UseVisualStyleBackColor = false;
         this.dimodeFlatButton1.Click += new EventHandler( this.dimodeFlatButton1_Click );
         // 
         // dimodeLabel1
         // 
         this.dimodeLabel1.AutoSize = true;
         this.dimodeLabel1.BackColor = Color.Transparent;
         this.dimodeLabel1.CustomDefaultBorderColor = Color.Black;
         this.dimodeLabel1.CustomFocusedBorderColor = Color.Blue;
         this.dimodeLabel1.Font = new Font( "굴림", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 129 ) ) );
         this.dimodeLabel1.Location = new Point( 205, 22 );
         this.dimodeLabel1.Name = "dimodeLabel1";
         this.dimodeLabel1.Size = new Size( 76, 19 );
         this.dimodeLabel1.TabIndex = 448;
         this.dimodeLabel1.Text = "회 이상";
         this.dimodeLabel1.UseCustomBorder = false;
         // 
         // txtCnt
         // 
         this.txtCnt.BackColor = SystemColors.Window;
         this.txtCnt.BorderStyle = BorderStyle.FixedSingle;
         this.txtCnt.Font = new Font( "굴림", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 129 ) ) );
         this.txtCnt.Location = new Point( 158, 20 );
         this.txtCnt.Name = "txtCnt";
         this.txtCnt.Size = new Size( 41, 29 );
         this.txtCnt.TabIndex = 447;
         this.txtCnt.Text = "1";
         this.txtCnt.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
         // 
         // btnClose
         // 
         this.btnClose.BackColor = Color.FromArgb( 7, 119, 201 );
         this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
         this.btnClose.FlatAppearance.BorderColor = Color.FromArgb( 237, 238, 242 );
         this.btnClose.FlatStyle = FlatStyle.Flat;
         this.btnClose.Font = new Font( "돋움", 9F );
         this.btnClose.ForeColor = Color.Transparent;
         this.btnClose.Location = new Point( 490, 17 );
         this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
         this.btnClose.Name = "btnClose";
         this.btnClose.Size = new Size( 83, 34 );
         this.btnClose.TabIndex = 446;
         this.btnClose.Text = "닫기(&X)";
         this.btnClose.UseVisualStyleBackColor = false;
         this.btnClose.Click += new EventHandler( this.btnClose_Click );
         // 
         // btnSearch
         // 
         this.btnSearch.BackColor = Color.FromArgb( 7, 119, 201 );
         this.btnSearch.ButtonType = DimodeFlatButton.BtnType.Search;
         this.btnSearch.FlatAppearance.BorderColor = Color.FromArgb( 237, 238, 242 );
         this.btnSearch.FlatStyle = FlatStyle.Flat;
         this.btnSearch.Font = new Font( "돋움", 9F );
         this.btnSearch.ForeColor = Color.Transparent;
         this.btnSearch.Location = new Point( 287, 17 );
         this.btnSearch.MessageBoxType = DimodeFlatButton.MsgType.None;
         this.btnSearch.Name = "btnSearch";
         this.btnSearch.Size = new Size( 83, 34 );
         this.btnSearch.TabIndex = 445;
         this.btnSearch.Text = "검색(&S)";
         this.btnSearch.UseVisualStyleBackColor = false;
         this.btnSearch.Click += new EventHandler( this.btnSearch_Click );
         // 
         // dimodePanel2
         // 
         this.dimodePanel2.Controls.Add( this.DvHistoryGroup );
         this.dimodePanel2.Dock = DockStyle.Fill;
         this.dimodePanel2.Location = new Point( 3, 88 );
         this.dimodePanel2.Name = "dimodePanel2";
         this.dimodePanel2.Size = new Size( 919, 614 );
         this.dimodePanel2.TabIndex = 1;
         // 
         // DvHistoryGroup
         // 
         this.DvHistoryGroup.AllowUserToAddRows = false;
         this.DvHistoryGroup.AllowUserToDeleteRows = false;
         this.DvHistoryGroup.AllowUserToResizeRows = false;
         this.DvHistoryGroup.BackgroundColor = Color.GhostWhite;
         this.DvHistoryGroup.BorderStyle = BorderStyle.Fixed3D;
         dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
         dataGridViewCellStyle1.BackColor = SystemColors.Control;
         dataGridViewCellStyle1.Font = new Font( "굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 129 ) ) );
         dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
         dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
         dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
         dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
         this.DvHistoryGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
         this.DvHistoryGroup.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
         this.DvHistoryGroup.ContextUse_Excel = false;
         dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
         dataGridViewCellStyle2.BackColor = SystemColors.Window;
         dataGridViewCellStyle2.Font = new Font( "굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 129 ) ) );
         dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
         dataGridViewCellStyle2.SelectionBackColor = SystemColors.InactiveCaption;
         dataGridViewCellStyle2.SelectionForeColor = Color.Black;
         dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
         this.DvHistoryGroup.DefaultCellStyle = dataGridViewCellStyle2;
         this.DvHistoryGroup.Dock = DockStyle.Fill;
         this.DvHistoryGroup.EditMode = DataGridViewEditMode.EditOnF2;
         this.DvHistoryGroup.Location = new Point( 0, 0 );
         this.DvHistoryGroup.Margin = new Padding( 2 );
         this.DvHistoryGroup.MultiSelect = false;
         this.DvHistoryGroup.Name = "DvHistoryGroup";
         this.DvHistoryGroup.ReadOnly = true;
         this.DvHistoryGroup.RowHeadersVisible = false;
         this.DvHistoryGroup.RowTemplate.Height = 23;
         this.DvHistoryGroup.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
         this.DvHistoryGroup.Size = new Size( 919, 614 );
         this.DvHistoryGroup.StandardTab = true;
         this.DvHistoryGroup.TabIndex = 48;
         this.DvHistoryGroup.TabStop = false;
         // 
         // 명찰인쇄출력이력검색
         // 
         this.AutoScaleDimensions = new SizeF( 7F, 12F );
         this.AutoScaleMode = AutoScaleMode.Font;
         this.ClientSize = new Size( 925, 705 );
         this.Controls.Add( this.dimodeTableLayoutPanel1 );
         this.FormBorderStyle = FormBorderStyle.Sizable;
         this.MaximizeBox = true;
         this.MinimizeBox = true;
         this.Name = "명찰인쇄출력이력검색";
         this.StartPosition = FormStartPosition.CenterScreen;
         this.Text = "명찰인쇄출력이력검색";
         this.Controls.SetChildIndex( this.dimodeGroupBoxFill1, 0 );
         this.Controls.SetChildIndex( this.dimodeTableLayoutPanel1, 0 );
         this.dimodeTableLayoutPanel1.ResumeLayout( false );
         this.dimodePanel1.ResumeLayout( false );
         this.dimodePanel1.PerformLayout( );
         this.dimodePanel2.ResumeLayout( false );
         ( (System.ComponentModel.ISupportInitialize)( this.DvHistoryGroup ) ).EndInit( );
         this.ResumeLayout( false );
      }
   }

}
