/*
 * Lets the user pick one of four attendance report layouts and then print or preview it. The
 * caller fills the public _printTable1 to _printTable4 fields before use. The Print and Preview
 * buttons both send the checked radio button to the matching PrintDataTypeN method, which builds a
 * 새레포트출력 dialog, gives it a report file name, the matching table and the print mode, and shows it
 * without waiting. Each dialog's FormSendEvent is wired back to CallBackGetCode, which can close
 * this window. The window title and the fourth option's label are replaced at load time with names
 * from Constants.StDf.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using System.Data;
using DimodeChurch.Forms.공통;

namespace DimodeChurch.Forms.출결
{
    /// <summary>
    /// 출석인쇄 화면
    /// </summary>
    public class 청년출결인쇄 : DimodeChurch.Forms.DimodeBaseSDI
    {
        #region << 중요 컴포넌트 >>

        /// <summary>
        /// Holds the four layout radio buttons; because they share this one parent, checking one
        /// unchecks the others.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton radioType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioType1;
        private IxveNix.Win.Controls.DimodeRadioButton radioType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioType4;
        /// <summary>
        /// Read only during preview, where it decides the dialog's _screenKeep flag; a direct print
        /// ignores it. The designer starts it checked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPreview;
        private IxveNix.Win.Controls.DimodeFlatButton btnPrint;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        #endregion
        /// <summary>
        /// Each table feeds exactly one layout: table 1 to type 1, table 2 to type 2, and so on.
        /// All four stay null until the caller sets them, and they are passed to the dialog as they
        /// are.
        /// </summary>
        public DataTable _printTable1 = null;  //인쇄 데이터 받기
        public DataTable _printTable2 = null;  //인쇄 데이터 받기
        public DataTable _printTable3 = null;  //인쇄 데이터 받기
        public DataTable _printTable4 = null;  //인쇄 데이터 받기

        #region << 생성자, 소멸자 >>

        /// <summary>
        /// 청년출결인쇄
        /// -----------------------------------------------------------------------
        /// 설　명 : 출석 인쇄 화면
        /// 최초작성 : 2010-06-23
        /// -----------------------------------------------------------------------
        /// </summary>
        public 청년출결인쇄()
        {
            // Creates the controls and wires the Click and Load handlers, so it must run before
            // any of the handlers below can fire.
            InitializeComponent();
        }

      


        #endregion
        #region << 버튼 >>


        /// <summary>
        /// 버튼_닫기
        /// -----------------------------------------------------------------------
        /// 설　명 : 폼을 닫는다
        /// 최초작성 : 2012-06-23
        /// -----------------------------------------------------------------------
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception err)
            {
                // The error is shown through DisplayError with this form's Name instead of being
                // rethrown.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 버튼_인쇄
        /// -----------------------------------------------------------------------
        /// 설　명 : 인쇄를 한다
        /// 최초작성 : 2012-06-23
        /// -----------------------------------------------------------------------
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // The branches are tested in order 1 to 4, and the radio buttons exclude each other,
            // so at most one branch runs. If none is checked, nothing is printed. Passing true
            // selects printing instead of preview.
            if (radioType1.Checked == true)
            {
                PrintDataType1(true);
            }
            else if (radioType2.Checked == true)
            {
                PrintDataType2(true);
            }
            else if (radioType3.Checked == true)
            {
                PrintDataType3(true);
            }
            else if (radioType4.Checked == true)
            {
                PrintDataType4(true);
            }
        }

        /// <summary>
        /// 주일 출석 독려표 출력
        /// -----------------------------------------------------------------------
        /// 설　명 : 주일 출석 독려표를 인쇄하거나 미리보기한다
        /// 최초작성 : 2012-06-23
        /// -----------------------------------------------------------------------
        /// </summary>
        /// <param name="printMode">true이면 인쇄, false이면 미리보기</param>
        private void PrintDataType1(bool printMode)
        {
            try
            {

                // When USEFASTREPORT is false, the method does nothing at all.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 dialog = new 새레포트출력();
                    // Subscribing here lets the dialog call CallBackGetCode, which closes this
                    // print window when the dialog passes close = true.
                    dialog.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    // For printing, _screenKeep is always false. For preview it copies chkPreview:
                    // preview with the box checked gives true, and unchecked gives false.
                    if (printMode == true)
                    {
                        dialog._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                            dialog._screenKeep = true;
                        else
                            dialog._screenKeep = false;
                    }
                    // Only the report file name and the table differ between the four
                    // PrintDataTypeN methods; the rest of the setup is the same.
                    dialog._reportName = "3ppreab_bdc_youth.frx";
                    dialog._dataTable = _printTable1;
                    dialog._printMode = printMode;
                    // Show is modeless, so this returns at once, and each click opens a separate
                    // dialog.
                    dialog.Show();
                }
                else
                {

                }

            }
            catch (Exception ex)
            {
                // Errors raised while building or showing the dialog stop here, so a click never
                // throws back into the button handlers.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same steps as PrintDataType1, but for the second layout, using _printTable2 and its own
        /// report file.
        /// </summary>
        private void PrintDataType2(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 dialog = new 새레포트출력();
                    dialog.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        dialog._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                            dialog._screenKeep = true;
                        else
                            dialog._screenKeep = false;
                    }
                    // Report file for the second layout; it must match the columns of
                    // _printTable2.
                    dialog._reportName = "3pab_bdc_youth.frx";
                    dialog._dataTable = _printTable2;
                    dialog._printMode = printMode;
                    dialog.Show();

                }
                else
                {

                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same steps as PrintDataType1, but for the third layout, using _printTable3.
        /// </summary>
        private void PrintDataType3(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 dialog = new 새레포트출력();
                    dialog.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        dialog._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                            dialog._screenKeep = true;
                        else
                            dialog._screenKeep = false;
                    }
                    // Report file for the third layout, filled from _printTable3.
                    dialog._reportName = "weekly_attn_stat_youth.frx";
                    dialog._dataTable = _printTable3;
                    dialog._printMode = printMode;
                    dialog.Show();

                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same steps as PrintDataType1, but for the fourth layout, using _printTable4. Its radio
        /// label is set at load time.
        /// </summary>
        private void PrintDataType4(bool printMode)
        {
            try
            {
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 dialog = new 새레포트출력();
                    dialog.FormSendEvent += new 새레포트출력.FormSendDataHandler(CallBackGetCode);
                    if (printMode == true)
                    {
                        dialog._screenKeep = false;
                    }
                    else
                    {
                        if (chkPreview.Checked == true)
                            dialog._screenKeep = true;
                        else
                            dialog._screenKeep = false;
                    }
                    // Report file for the fourth layout, filled from _printTable4.
                    dialog._reportName = "3ppreab_evvelin_youth.frx";
                    dialog._dataTable = _printTable4;
                    dialog._printMode = printMode;
                    dialog.Show();

                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs once when the form loads. It replaces the designer's title and the fourth radio
        /// button's text. There is no catch block, so an exception here reaches the caller of Load.
        /// </summary>
        private void 출결인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // The title becomes the configured name followed by "인쇄", and radioType4 gets the
                // configured name followed by "보고서".
                this.Text = Constants.StDf.ATTYOUTHNAME + "인쇄";
                radioType4.Text = Constants.StDf.TRANGE2NAME + "보고서";
            }
            finally
            {
            }
        }

        /// <summary>
        /// 미리보기 데이터 로딩
        /// -----------------------------------------------------------------------
        /// 설　명 : 미리보기 데이터 로딩
        /// 최초작성 : 2012-06-23
        /// -----------------------------------------------------------------------
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {

                // Both buttons are disabled while the dialog is built. Because Show does not wait,
                // they are enabled again as soon as the dialog appears, not when it closes.
                btnPreview.Enabled = false;
                btnPrint.Enabled = false;

                // The same order and rules as btnPrint_Click, but false asks each method for a
                // preview, so chkPreview takes effect.
                if (radioType1.Checked == true)
                {
                    PrintDataType1(false);
                }
                else if (radioType2.Checked == true)
                {
                    PrintDataType2(false);
                }
                else if (radioType3.Checked == true)
                {
                    PrintDataType3(false);
                }
                else if (radioType4.Checked == true)
                {
                    PrintDataType4(false);
                }

                // Each PrintDataTypeN catches its own exceptions, so this line is reached after
                // any of them and the buttons come back.
                btnPreview.Enabled = true;
                btnPrint.Enabled = true;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 메시지 수신
        /// -----------------------------------------------------------------------
        /// 설　명 : 
        /// 최초작성 :2012-06-23
        /// -----------------------------------------------------------------------
        /// </summary>
        /// <param name="code">수신된 코드</param>

        private void CallBackGetCode(string code, string cont, bool close)
        {
            // Only the close flag is used; code and cont are ignored. A true value closes this
            // print window, while an open report dialog is not closed here.
            try
            {
                if (close)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }



        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPreview = new IxveNix.Win.Controls.DimodeCheckBox();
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
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPreview);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(429, 214);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioType4);
            this.dimodeGroupBox1.Controls.Add(this.radioType2);
            this.dimodeGroupBox1.Controls.Add(this.radioType1);
            this.dimodeGroupBox1.Controls.Add(this.radioType3);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(247, 194);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // radioType4
            // 
            this.radioType4.AutoSize = true;
            this.radioType4.BackColor = System.Drawing.Color.Transparent;
            this.radioType4.Location = new System.Drawing.Point(23, 133);
            this.radioType4.Name = "radioType4";
            this.radioType4.Size = new System.Drawing.Size(83, 16);
            this.radioType4.TabIndex = 0;
            this.radioType4.TabStop = true;
            this.radioType4.Text = "구역보고서";
            this.radioType4.UseVisualStyleBackColor = true;
            // 
            // radioType2
            // 
            this.radioType2.AutoSize = true;
            this.radioType2.BackColor = System.Drawing.Color.Transparent;
            this.radioType2.Location = new System.Drawing.Point(23, 76);
            this.radioType2.Name = "radioType2";
            this.radioType2.Size = new System.Drawing.Size(131, 16);
            this.radioType2.TabIndex = 0;
            this.radioType2.TabStop = true;
            this.radioType2.Text = "주간 결석 교인 명단";
            this.radioType2.UseVisualStyleBackColor = true;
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
            // 
            // radioType3
            // 
            this.radioType3.AutoSize = true;
            this.radioType3.BackColor = System.Drawing.Color.Transparent;
            this.radioType3.Location = new System.Drawing.Point(23, 104);
            this.radioType3.Name = "radioType3";
            this.radioType3.Size = new System.Drawing.Size(115, 16);
            this.radioType3.TabIndex = 0;
            this.radioType3.TabStop = true;
            this.radioType3.Text = "주간 출석 통계표";
            this.radioType3.UseVisualStyleBackColor = true;
            // 
            // chkPreview
            // 
            this.chkPreview.AutoSize = true;
            this.chkPreview.BackColor = System.Drawing.Color.Transparent;
            this.chkPreview.Checked = true;
            this.chkPreview.CheckedByStar = "*";
            this.chkPreview.CheckedByYN = "Y";
            this.chkPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPreview.Location = new System.Drawing.Point(265, 27);
            this.chkPreview.Name = "chkPreview";
            this.chkPreview.Size = new System.Drawing.Size(60, 16);
            this.chkPreview.TabIndex = 246;
            this.chkPreview.Text = "창유지";
            this.chkPreview.UseVisualStyleBackColor = true;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPreview.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NoStyle;
            this.btnPreview.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreview.ForeColor = System.Drawing.Color.Transparent;
            this.btnPreview.Location = new System.Drawing.Point(331, 23);
            this.btnPreview.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(91, 41);
            this.btnPreview.TabIndex = 337;
            this.btnPreview.Text = "미리보기";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NoStyle;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(331, 68);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 41);
            this.btnPrint.TabIndex = 336;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(331, 113);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(91, 41);
            this.btnClose.TabIndex = 335;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 청년출결인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(429, 214);
            this.Name = "청년출결인쇄";
            this.Text = "출석 인쇄";
            this.Load += new System.EventHandler(this.출결인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        
    }
}
