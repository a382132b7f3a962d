// 전체출결: the designer part no file held; controls are the fields of 전체출결.cs, laid out plainly
// (week picker and buttons on the left, the count boxes on top, the register grid filling the rest).
namespace DimodeChurch.Forms.출결
{
    partial class 전체출결
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dimodeButton8 = new IxveNix.Win.Controls.DimodeButton();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSaveAndClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTFNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTFNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTWENNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTWENNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTSNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTSNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkNopic = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioHid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioRvname = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCodeNew = new IxveNix.Win.Controls.DimodeButton();
            this.txtATTDAWNNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTDAWNNAME = new IxveNix.Win.Controls.DimodeLabel();
            this.radioRange2code = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtATTNAME10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtATTNAME6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblATTNAME6 = new IxveNix.Win.Controls.DimodeLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dataGridView1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnPrev = new IxveNix.Win.Controls.DimodeButton();
            this.btnFwd = new IxveNix.Win.Controls.DimodeButton();
            this.lbDay = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.radioSearchList = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // dimodePanel1: the week and the buttons
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dimodePanel1.Width = 240;
            this.dimodePanel1.Name = "dimodePanel1";
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Location = new System.Drawing.Point(8, 8);
            this.monthWeekPicker.Size = new System.Drawing.Size(220, 162);
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.dimodePanel1.Controls.Add(this.monthWeekPicker);
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected);
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            this.timeWeek.Location = new System.Drawing.Point(8, 174);
            this.timeWeek.Size = new System.Drawing.Size(120, 22);
            this.timeWeek.Name = "timeWeek";
            this.dimodePanel1.Controls.Add(this.timeWeek);
            this.txtWeek.Location = new System.Drawing.Point(132, 174);
            this.txtWeek.Size = new System.Drawing.Size(40, 22);
            this.txtWeek.Name = "txtWeek";
            this.dimodePanel1.Controls.Add(this.txtWeek);
            this.dimodeLabel35.Location = new System.Drawing.Point(176, 174);
            this.dimodeLabel35.Size = new System.Drawing.Size(40, 22);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Text = "주";
            this.dimodePanel1.Controls.Add(this.dimodeLabel35);
            this.lbDay.Location = new System.Drawing.Point(8, 200);
            this.lbDay.Size = new System.Drawing.Size(220, 22);
            this.lbDay.Name = "lbDay";
            this.dimodePanel1.Controls.Add(this.lbDay);
            this.btnPrev.Location = new System.Drawing.Point(8, 226);
            this.btnPrev.Size = new System.Drawing.Size(105, 26);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Text = "◀ 전주";
            this.dimodePanel1.Controls.Add(this.btnPrev);
            this.btnFwd.Location = new System.Drawing.Point(123, 226);
            this.btnFwd.Size = new System.Drawing.Size(105, 26);
            this.btnFwd.Name = "btnFwd";
            this.btnFwd.Text = "다음주 ▶";
            this.dimodePanel1.Controls.Add(this.btnFwd);
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 256);
            this.dimodeGroupBox2.Size = new System.Drawing.Size(220, 140);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Text = "정렬";
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.radioName.Location = new System.Drawing.Point(10, 18);
            this.radioName.Size = new System.Drawing.Size(200, 22);
            this.radioName.Name = "radioName";
            this.radioName.Text = "이름순";
            this.dimodeGroupBox2.Controls.Add(this.radioName);
            this.radioHid.Location = new System.Drawing.Point(10, 41);
            this.radioHid.Size = new System.Drawing.Size(200, 22);
            this.radioHid.Name = "radioHid";
            this.radioHid.Text = "가족순";
            this.dimodeGroupBox2.Controls.Add(this.radioHid);
            this.radioRvname.Location = new System.Drawing.Point(10, 64);
            this.radioRvname.Size = new System.Drawing.Size(200, 22);
            this.radioRvname.Name = "radioRvname";
            this.radioRvname.Text = "직책순";
            this.dimodeGroupBox2.Controls.Add(this.radioRvname);
            this.radioRange2code.Location = new System.Drawing.Point(10, 87);
            this.radioRange2code.Size = new System.Drawing.Size(200, 22);
            this.radioRange2code.Name = "radioRange2code";
            this.radioRange2code.Text = "구역정렬";
            this.dimodeGroupBox2.Controls.Add(this.radioRange2code);
            this.radioSearchList.Location = new System.Drawing.Point(10, 110);
            this.radioSearchList.Size = new System.Drawing.Size(200, 22);
            this.radioSearchList.Name = "radioSearchList";
            this.radioSearchList.Text = "검색결과";
            this.dimodeGroupBox2.Controls.Add(this.radioSearchList);
            this.radioName.Checked = true;
            this.chkNopic.Location = new System.Drawing.Point(8, 402);
            this.chkNopic.Size = new System.Drawing.Size(220, 22);
            this.chkNopic.Name = "chkNopic";
            this.chkNopic.Text = "사진 없이 보기";
            this.dimodePanel1.Controls.Add(this.chkNopic);
            this.chkAll.Location = new System.Drawing.Point(8, 428);
            this.chkAll.Size = new System.Drawing.Size(220, 22);
            this.chkAll.Name = "chkAll";
            this.chkAll.Text = "모든 교인";
            this.dimodePanel1.Controls.Add(this.chkAll);
            this.btnSearch.Location = new System.Drawing.Point(8, 454);
            this.btnSearch.Size = new System.Drawing.Size(220, 26);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Text = "조회";
            this.dimodePanel1.Controls.Add(this.btnSearch);
            this.btnSaveAndClose.Location = new System.Drawing.Point(8, 484);
            this.btnSaveAndClose.Size = new System.Drawing.Size(220, 26);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Text = "출결 저장";
            this.dimodePanel1.Controls.Add(this.btnSaveAndClose);
            this.btnExcel.Location = new System.Drawing.Point(8, 514);
            this.btnExcel.Size = new System.Drawing.Size(220, 26);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Text = "엑셀";
            this.dimodePanel1.Controls.Add(this.btnExcel);
            this.btnCodeNew.Location = new System.Drawing.Point(8, 544);
            this.btnCodeNew.Size = new System.Drawing.Size(220, 26);
            this.btnCodeNew.Name = "btnCodeNew";
            this.btnCodeNew.Text = "출결 명칭 정의";
            this.dimodePanel1.Controls.Add(this.btnCodeNew);
            this.btnClose.Location = new System.Drawing.Point(8, 574);
            this.btnClose.Size = new System.Drawing.Size(220, 26);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "닫기";
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.lblYou.Location = new System.Drawing.Point(8, 604);
            this.lblYou.Size = new System.Drawing.Size(220, 22);
            this.lblYou.Name = "lblYou";
            this.lblYou.Text = "동영상 안내";
            this.dimodePanel1.Controls.Add(this.lblYou);
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Visible = false;
            this.dimodePanel1.Controls.Add(this.dimodeButton1);
            this.dimodeButton8.Name = "dimodeButton8";
            this.dimodeButton8.Visible = false;
            this.dimodePanel1.Controls.Add(this.dimodeButton8);
            this.dimodeLabel50.Name = "dimodeLabel50";
            this.dimodeLabel50.Visible = false;
            this.dimodePanel1.Controls.Add(this.dimodeLabel50);
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            this.btnFwd.Click += new System.EventHandler(this.btnFwd_Click);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            this.btnCodeNew.Click += new System.EventHandler(this.btnCodeNew_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // tableLayoutPanel1: each attendance kind's count of the week, and the total
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Height = 56;
            this.tableLayoutPanel1.ColumnCount = 16;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.lblATTNAME.Name = "lblATTNAME";
            this.lblATTNAME.AutoSize = true;
            this.txtATTNAME.Name = "txtATTNAME";
            this.txtATTNAME.Width = 60;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME, 0, 1);
            this.lblATTSNAME.Name = "lblATTSNAME";
            this.lblATTSNAME.AutoSize = true;
            this.txtATTSNAME.Name = "txtATTSNAME";
            this.txtATTSNAME.Width = 60;
            this.tableLayoutPanel1.Controls.Add(this.lblATTSNAME, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTSNAME, 1, 1);
            this.lblATTWENNAME.Name = "lblATTWENNAME";
            this.lblATTWENNAME.AutoSize = true;
            this.txtATTWENNAME.Name = "txtATTWENNAME";
            this.txtATTWENNAME.Width = 60;
            this.tableLayoutPanel1.Controls.Add(this.lblATTWENNAME, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTWENNAME, 2, 1);
            this.lblATTFNAME.Name = "lblATTFNAME";
            this.lblATTFNAME.AutoSize = true;
            this.txtATTFNAME.Name = "txtATTFNAME";
            this.txtATTFNAME.Width = 60;
            this.tableLayoutPanel1.Controls.Add(this.lblATTFNAME, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTFNAME, 3, 1);
            this.lblATTDAWNNAME.Name = "lblATTDAWNNAME";
            this.lblATTDAWNNAME.AutoSize = true;
            this.txtATTDAWNNAME.Name = "txtATTDAWNNAME";
            this.txtATTDAWNNAME.Width = 60;
            this.lblATTDAWNNAME.Visible = false;
            this.txtATTDAWNNAME.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTDAWNNAME, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTDAWNNAME, 4, 1);
            this.lblATTNAME1.Name = "lblATTNAME1";
            this.lblATTNAME1.AutoSize = true;
            this.txtATTNAME1.Name = "txtATTNAME1";
            this.txtATTNAME1.Width = 60;
            this.lblATTNAME1.Visible = false;
            this.txtATTNAME1.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME1, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME1, 5, 1);
            this.lblATTNAME2.Name = "lblATTNAME2";
            this.lblATTNAME2.AutoSize = true;
            this.txtATTNAME2.Name = "txtATTNAME2";
            this.txtATTNAME2.Width = 60;
            this.lblATTNAME2.Visible = false;
            this.txtATTNAME2.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME2, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME2, 6, 1);
            this.lblATTNAME3.Name = "lblATTNAME3";
            this.lblATTNAME3.AutoSize = true;
            this.txtATTNAME3.Name = "txtATTNAME3";
            this.txtATTNAME3.Width = 60;
            this.lblATTNAME3.Visible = false;
            this.txtATTNAME3.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME3, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME3, 7, 1);
            this.lblATTNAME4.Name = "lblATTNAME4";
            this.lblATTNAME4.AutoSize = true;
            this.txtATTNAME4.Name = "txtATTNAME4";
            this.txtATTNAME4.Width = 60;
            this.lblATTNAME4.Visible = false;
            this.txtATTNAME4.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME4, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME4, 8, 1);
            this.lblATTNAME5.Name = "lblATTNAME5";
            this.lblATTNAME5.AutoSize = true;
            this.txtATTNAME5.Name = "txtATTNAME5";
            this.txtATTNAME5.Width = 60;
            this.lblATTNAME5.Visible = false;
            this.txtATTNAME5.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME5, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME5, 9, 1);
            this.lblATTNAME6.Name = "lblATTNAME6";
            this.lblATTNAME6.AutoSize = true;
            this.txtATTNAME6.Name = "txtATTNAME6";
            this.txtATTNAME6.Width = 60;
            this.lblATTNAME6.Visible = false;
            this.txtATTNAME6.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME6, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME6, 10, 1);
            this.lblATTNAME7.Name = "lblATTNAME7";
            this.lblATTNAME7.AutoSize = true;
            this.txtATTNAME7.Name = "txtATTNAME7";
            this.txtATTNAME7.Width = 60;
            this.lblATTNAME7.Visible = false;
            this.txtATTNAME7.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME7, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME7, 11, 1);
            this.lblATTNAME8.Name = "lblATTNAME8";
            this.lblATTNAME8.AutoSize = true;
            this.txtATTNAME8.Name = "txtATTNAME8";
            this.txtATTNAME8.Width = 60;
            this.lblATTNAME8.Visible = false;
            this.txtATTNAME8.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME8, 12, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME8, 12, 1);
            this.lblATTNAME9.Name = "lblATTNAME9";
            this.lblATTNAME9.AutoSize = true;
            this.txtATTNAME9.Name = "txtATTNAME9";
            this.txtATTNAME9.Width = 60;
            this.lblATTNAME9.Visible = false;
            this.txtATTNAME9.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME9, 13, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME9, 13, 1);
            this.lblATTNAME10.Name = "lblATTNAME10";
            this.lblATTNAME10.AutoSize = true;
            this.txtATTNAME10.Name = "txtATTNAME10";
            this.txtATTNAME10.Width = 60;
            this.lblATTNAME10.Visible = false;
            this.txtATTNAME10.Visible = false;
            this.tableLayoutPanel1.Controls.Add(this.lblATTNAME10, 14, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtATTNAME10, 14, 1);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.AutoSize = true;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Width = 60;
            this.tableLayoutPanel1.Controls.Add(this.dimodeLabel1, 15, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 15, 1);
            this.dimodeLabel1.Text = "합계";
            // dataGridView1: the register of the week
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            // 전체출결
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.dimodeGroupBoxFill1.Controls.Add(this.dataGridView1);
            this.dimodeGroupBoxFill1.Controls.Add(this.tableLayoutPanel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePanel1);
            this.Name = "전체출결";
            this.Text = "전체출결";
            this.Load += new System.EventHandler(this.종합출결_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.종합출결_FormClosed);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>조회: the register of the week, and its counts.</summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                SearchData();
                GetAttCount();
            }
            catch (System.Exception E)
            {
                DisplayError(Name, E.Message, E);
            }
        }

        /// <summary>출결 저장: writes the ticked marks of the week (UpdateinsertAtt), then counts again.</summary>
        private void btnSaveAndClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                UpdateinsertAtt();
                GetAttCount();
            }
            catch (System.Exception E)
            {
                DisplayError(Name, E.Message, E);
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
