/*
 * Lets the user pick an attendance report layout and a title, then preview or print it in a 새레포트출력
 * report window. The caller fills the public _printTable fields and SelectedWeek before the form
 * is used. The Preview and Print buttons branch on the checked radio button to a PrintDataType
 * method. That method copies the matching table, may rewrite its range columns in
 * PrintDataUtil_ClearRange, and hands the result, the title and the week to a new report window.
 * The window reports back through CallBackGetCode, which can close this form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.출결
{
	/// <summary>
	/// 심방출결인쇄에 대한 요약 설명입니다.
	/// </summary>
	public class 심방출결인쇄 : DimodeBaseSDI
	{
		private DimodeGroupBox dimodeGroupBox1;
		private DimodeRadioButton radioType2;
		private DimodeRadioButton radioType1;
		private DimodeRadioButton radioType4;
		private DimodeCheckBox chkPreview;
		private DimodeRadioButton radioType11;
		private DimodeCheckBox chkListup;
		private DimodeLabel dimodeLabel1;
		private DimodeTextBox txtPrintTitle;
		private DimodeFlatButton btnPreview;
		private DimodeFlatButton btnPrint;
		private DimodeFlatButton btnClose;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Source tables for the layouts, set by the caller. Each print method works only on a copy
		/// of its table. If the table is null, Copy throws, and the method's catch reports the
		/// error through DisplayError. _printTable3 is not read anywhere in this form.
		/// </summary>
		public System.Data.DataTable _printTable1 = null;
		public System.Data.DataTable _printTable2 = null;
		public System.Data.DataTable _printTable3 = null;
		public System.Data.DataTable _printTable4 = null;
		public MDIForm _mdiForm = null;
		/// <summary>
		/// Handed unchanged to each report window as its week date.
		/// </summary>
		public string	SelectedWeek = string.Empty;

		public 심방출결인쇄()
		{
			InitializeComponent();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
			
		}

		/// <summary>
		/// Runs the same layout methods as Preview, but with printMode true. If no radio button is
		/// checked, nothing happens.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			if(radioType1.Checked == true)
			{
				this.PrintDataType1(true);
			}		
			else if(radioType11.Checked == true)
			{
				this.PrintDataType11(true);
			}
			else if(radioType2.Checked == true)
			{
				this.PrintDataType2(true);
			}
			else if(radioType4.Checked == true)
				this.PrintDataType4(true);
		}

		void PrintDataType1(bool printMode)
		{
			try
			{
				// When Constants.USEFASTREPORT is false, the method does nothing at all.
				if(Constants.USEFASTREPORT)
				{
					// FAST 리포트 호출 ------------
					새레포트출력	fVew = new 새레포트출력();	
					fVew.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
					// A printed report never keeps the report window open. In preview mode, the
					// 창유지 checkbox decides whether it stays open.
					if(printMode)
					{
						fVew._screenKeep = false;
					}
					else
					{
						if(this.chkPreview.Checked == true) 
						{
							fVew._screenKeep = true;
						}
						else 
						{
							fVew._screenKeep = false;						
						}
					}
					// Working on a copy leaves the caller's table untouched when
					// PrintDataUtil_ClearRange overwrites its columns.
					System.Data.DataTable table = _printTable1.Copy();

					PrintDataUtil_ClearRange(table);

					fVew._reportName = "3ppreab_bdc.frx";
					fVew._dataTable = table;
					fVew._printMode = printMode;
					fVew._weekDate = this.SelectedWeek;
					fVew._title = this.txtPrintTitle.Text;
					fVew.Show();
					// ----------------------------
				}		
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
				

		/// <summary>
		/// 독려표 지역설정에 맞게(부개선)
		/// </summary>
		void PrintDataType11(bool printMode)
		{
			try
			{
				if(Constants.USEFASTREPORT)
				{
					// FAST 리포트 호출 ------------
					새레포트출력	fVew = new 새레포트출력();	
					fVew.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
					if(printMode)
					{
						fVew._screenKeep = false;
					}
					else
					{
						if(this.chkPreview.Checked == true) 
						{
							fVew._screenKeep = true;
						}
						else 
						{
							fVew._screenKeep = false;												
						}
					}

					// Same flow as PrintDataType1 on _printTable1; only the report file differs.
					fVew._reportName = "3ppreab_bdc_srange.frx";
					System.Data.DataTable table = _printTable1.Copy();
					PrintDataUtil_ClearRange(table);
					fVew._dataTable = table;
					fVew._printMode = printMode;
					fVew._weekDate = this.SelectedWeek;
					fVew._title = this.txtPrintTitle.Text;
					fVew.Show();
					// ----------------------------
				}		
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
				
		/// <summary>
		/// Absentee-list layout built from a copy of _printTable2. Its default title comes from
		/// radioType2_CheckedChanged.
		/// </summary>
		void PrintDataType2(bool printMode)
		{
			try
			{
				if(Constants.USEFASTREPORT)
				{
					// FAST 리포트 호출 ------------
					새레포트출력	fVew = new 새레포트출력();	
					fVew.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
					if(printMode)
					{
						fVew._screenKeep = false;
					}
					else
					{
						if(this.chkPreview.Checked == true) 
						{
							fVew._screenKeep = true;
						}
						else 
						{
							fVew._screenKeep = false;						
						}
					}

					fVew._reportName = "3pab_bdc.frx";

					System.Data.DataTable table = _printTable2.Copy();
					PrintDataUtil_ClearRange(table);
					fVew._weekDate = this.SelectedWeek;
					fVew._printMode = printMode;
					fVew._title = this.txtPrintTitle.Text;
					fVew.Show();
					// ----------------------------
				}		
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Range report layout built from a copy of _printTable4. It uses the same window-keeping
		/// rule as the other layouts.
		/// </summary>
		void PrintDataType4(bool printMode)
		{
			try
			{
				if(Constants.USEFASTREPORT)
				{
					// FAST 리포트 호출 ------------
					새레포트출력	fVew = new 새레포트출력();	
					fVew.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
					if(printMode)
					{
						fVew._screenKeep = false;
					}
					else
					{
						if(this.chkPreview.Checked == true) 
						{
							fVew._screenKeep = true;
						}
						else 
						{
							fVew._screenKeep = false;						
						}
					}

					System.Data.DataTable table = _printTable4.Copy();
					PrintDataUtil_ClearRange(table);
					fVew._reportName = "3ppreab_seonchang.frx";
					fVew._dataTable = table;
					fVew._weekDate = this.SelectedWeek;
					fVew._printMode = printMode;
					fVew._title = this.txtPrintTitle.Text;
					fVew.Show();
					// ----------------------------
				}		
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// When chkListup is checked, the whole table is treated as one group. Every row gets the
		/// table's row count as its total, empty leader fields and RANGE2CODE "0". For example,
		/// each row of a 12-row table gets RANGETOTAL "12명". The table must have all four columns,
		/// or the indexer throws. An empty table is left as it is, and an unchecked box leaves the
		/// table unchanged.
		/// </summary>
		void PrintDataUtil_ClearRange(System.Data.DataTable dt)
		{
			if(chkListup.Checked == true) {

				foreach (System.Data.DataRow r in dt.Rows)
				{
					r["RANGETOTAL"] = dt.Rows.Count.ToString() + "명";
					r["RANGE2BOSS"] = string.Empty;
					r["RANGE2BOSS1"] = string.Empty;
					r["RANGE2CODE"] = "0";
				}
			}

		}


		/// <summary>
		/// Replaces the designer's fixed captions with names from Constants.StDf, so the window and
		/// radio labels follow the configured terms. The initial title matches radioType1, which
		/// the designer checks by default.
		/// </summary>
		private void 심방출결인쇄_Load(object sender, EventArgs e)
		{
			try
			{
				this.Text = Constants.StDf.ATTNAME + "인쇄";
				this.radioType4.Text = Constants.StDf.TRANGE2NAME + "보고서";
				this.radioType1.Text = "주일 출석 독려표(" + Constants.StDf.TRANGENAME + ")";
				this.radioType11.Text = "주일 출석 독려표(부" + Constants.StDf.TRANGENAME + ")";
				this.txtPrintTitle.Text = string.Format("{0} 출석현황", Constants.StDf.TRANGE2NAME);
			}
			finally
			{
			}		
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			
			try
			{
				// Both buttons stay disabled while the report window is set up and shown. They are
				// enabled again once the layout method returns.
				btnPreview.Enabled = false;
				btnPrint.Enabled = false;
				if(radioType1.Checked == true)
				{
					this.PrintDataType1(false);
				}
				else if(radioType11.Checked == true)
				{
					this.PrintDataType11(false);
				}						
				else if(radioType2.Checked == true)
				{
					this.PrintDataType2(false);
				}
				else if(radioType4.Checked == true)
				{
					this.PrintDataType4(false);				
				}
				btnPreview.Enabled = true;
				btnPrint.Enabled = true;
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 프린트 종료 이벤트
		/// </summary>
		private void CallBackGetCode(string code, string cont, bool close)
		{
			// The report window raises this through FormSendEvent. Only the close flag is used;
			// when it is true, this selection form closes as well.
			try
			{
				if(close == true)
				{
					this.Close();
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
		/// Each radio handler resets the title to the default for its layout, overwriting any text
		/// the user typed.
		/// </summary>
		private void radioType1_CheckedChanged(object sender, EventArgs e)
		{
			this.txtPrintTitle.Text = string.Format("{0} 출석현황", Constants.StDf.TRANGE2NAME);
		}

		private void radioType11_CheckedChanged(object sender, EventArgs e)
		{
			this.txtPrintTitle.Text = string.Format("{0} 출석현황", Constants.StDf.TRANGE2NAME);		
		}

		private void radioType4_CheckedChanged(object sender, EventArgs e)
		{
			this.txtPrintTitle.Text = string.Format("{0} 보고서", Constants.StDf.TRANGE2NAME);	
		}

		private void radioType2_CheckedChanged(object sender, EventArgs e)
		{
			this.txtPrintTitle.Text = "주간 결석 교인명단";
		}
	

		#region Windows Form Designer generated code
		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 이 메서드는 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
			this.radioType11 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioType4 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
			this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkListup = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtPrintTitle = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnPreview = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnPrint = new IxveNix.Win.Controls.DimodeFlatButton();
			this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.dimodeGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.Controls.Add(this.btnPreview);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtPrintTitle);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkListup);
			this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(382, 281);
			// 
			// dimodeGroupBox1
			// 
			this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
			this.dimodeGroupBox1.BorderThickness = 1F;
			this.dimodeGroupBox1.Controls.Add(this.radioType11);
			this.dimodeGroupBox1.Controls.Add(this.radioType4);
			this.dimodeGroupBox1.Controls.Add(this.radioType2);
			this.dimodeGroupBox1.Controls.Add(this.radioType1);
			this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
			this.dimodeGroupBox1.GroupImage = null;
			this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
			this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 39);
			this.dimodeGroupBox1.Name = "dimodeGroupBox1";
			this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
			this.dimodeGroupBox1.PaintGroupBox = false;
			this.dimodeGroupBox1.RoundCorners = 3;
			this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
			this.dimodeGroupBox1.ShadowControl = true;
			this.dimodeGroupBox1.ShadowThickness = 4;
			this.dimodeGroupBox1.Size = new System.Drawing.Size(228, 234);
			this.dimodeGroupBox1.TabIndex = 1;
			// 
			// radioType11
			// 
			this.radioType11.AutoSize = true;
			this.radioType11.BackColor = System.Drawing.Color.Transparent;
			this.radioType11.Location = new System.Drawing.Point(23, 80);
			this.radioType11.Name = "radioType11";
			this.radioType11.Size = new System.Drawing.Size(115, 16);
			this.radioType11.TabIndex = 0;
			this.radioType11.TabStop = true;
			this.radioType11.Text = "주일 출석 독려표";
			this.radioType11.UseVisualStyleBackColor = true;
			this.radioType11.CheckedChanged += new System.EventHandler(this.radioType11_CheckedChanged);
			// 
			// radioType4
			// 
			this.radioType4.AutoSize = true;
			this.radioType4.BackColor = System.Drawing.Color.Transparent;
			this.radioType4.Location = new System.Drawing.Point(23, 112);
			this.radioType4.Name = "radioType4";
			this.radioType4.Size = new System.Drawing.Size(83, 16);
			this.radioType4.TabIndex = 0;
			this.radioType4.TabStop = true;
			this.radioType4.Text = "구역보고서";
			this.radioType4.UseVisualStyleBackColor = true;
			this.radioType4.CheckedChanged += new System.EventHandler(this.radioType4_CheckedChanged);
			// 
			// radioType2
			// 
			this.radioType2.AutoSize = true;
			this.radioType2.BackColor = System.Drawing.Color.Transparent;
			this.radioType2.Enabled = false;
			this.radioType2.Location = new System.Drawing.Point(23, 184);
			this.radioType2.Name = "radioType2";
			this.radioType2.Size = new System.Drawing.Size(131, 16);
			this.radioType2.TabIndex = 0;
			this.radioType2.TabStop = true;
			this.radioType2.Text = "주간 결석 교인 명단";
			this.radioType2.UseVisualStyleBackColor = true;
			this.radioType2.Visible = false;
			this.radioType2.CheckedChanged += new System.EventHandler(this.radioType2_CheckedChanged);
			// 
			// radioType1
			// 
			this.radioType1.AutoSize = true;
			this.radioType1.BackColor = System.Drawing.Color.Transparent;
			this.radioType1.Checked = true;
			this.radioType1.Location = new System.Drawing.Point(23, 48);
			this.radioType1.Name = "radioType1";
			this.radioType1.Size = new System.Drawing.Size(115, 16);
			this.radioType1.TabIndex = 0;
			this.radioType1.TabStop = true;
			this.radioType1.Text = "주일 출석 독려표";
			this.radioType1.UseVisualStyleBackColor = true;
			this.radioType1.CheckedChanged += new System.EventHandler(this.radioType1_CheckedChanged);
			// 
			// chkPreview
			// 
			this.chkPreview.AutoSize = true;
			this.chkPreview.BackColor = System.Drawing.Color.Transparent;
			this.chkPreview.Checked = true;
			this.chkPreview.CheckedByStar = "*";
			this.chkPreview.CheckedByYN = "Y";
			this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkPreview.Location = new System.Drawing.Point(246, 50);
			this.chkPreview.Name = "chkPreview";
			this.chkPreview.Size = new System.Drawing.Size(60, 16);
			this.chkPreview.TabIndex = 248;
			this.chkPreview.Text = "창유지";
			this.chkPreview.UseVisualStyleBackColor = true;
			// 
			// chkListup
			// 
			this.chkListup.AutoSize = true;
			this.chkListup.BackColor = System.Drawing.Color.Transparent;
			this.chkListup.Checked = true;
			this.chkListup.CheckedByStar = "*";
			this.chkListup.CheckedByYN = "Y";
			this.chkListup.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkListup.Location = new System.Drawing.Point(246, 72);
			this.chkListup.Name = "chkListup";
			this.chkListup.Size = new System.Drawing.Size(176, 16);
			this.chkListup.TabIndex = 249;
			this.chkListup.Text = "검색결과 기준으로 나오게끔";
			this.chkListup.UseVisualStyleBackColor = true;
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.AutoSize = true;
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Location = new System.Drawing.Point(17, 16);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
			this.dimodeLabel1.TabIndex = 252;
			this.dimodeLabel1.Text = "인쇄 타이틀";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// txtPrintTitle
			// 
			this.txtPrintTitle.BackColor = System.Drawing.SystemColors.Window;
			this.txtPrintTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPrintTitle.Location = new System.Drawing.Point(91, 12);
			this.txtPrintTitle.Name = "txtPrintTitle";
			this.txtPrintTitle.Size = new System.Drawing.Size(253, 21);
			this.txtPrintTitle.TabIndex = 251;
			this.txtPrintTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.없음;
			// 
			// btnPreview
			// 
			this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.출력;
			this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
			this.btnPreview.Location = new System.Drawing.Point(246, 94);
			this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지창;
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(91, 41);
			this.btnPreview.TabIndex = 340;
			this.btnPreview.Text = "미리보기";
			this.btnPreview.UseVisualStyleBackColor = false;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.출력;
			this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
			this.btnPrint.Location = new System.Drawing.Point(246, 139);
			this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지창;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(91, 41);
			this.btnPrint.TabIndex = 339;
			this.btnPrint.Text = "인쇄(&P)";
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.닫기;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(246, 184);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.메시지창;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(91, 41);
			this.btnClose.TabIndex = 338;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// 심방출결인쇄
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.ClientSize = new System.Drawing.Size(382, 281);
			this.Name = "심방출결인쇄";
			this.Text = "출석 인쇄";
			this.Load += new System.EventHandler(this.심방출결인쇄_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.dimodeGroupBox1.ResumeLayout(false);
			this.dimodeGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
