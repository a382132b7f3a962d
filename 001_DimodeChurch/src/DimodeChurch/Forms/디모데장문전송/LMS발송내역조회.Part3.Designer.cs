using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Common;
using System.Web;
using System.Data.SqlClient;



namespace DimodeChurch.Forms.디모데장문전송
{
    /// <summary>
    /// <para>Class Command : 수신내역</para>
    /// <para>작성일 : 2016-03-14</para>
    /// </summary>
    /// <remarks>
    /// <para>Ⅰ. 상속정보</para>
    /// <para>Inheritance : DimodeBaseSDI </para>
    /// <para>Ⅱ. 유의사항</para>
    /// <para>본 프로그램은 LGT SMS발송을 누르면 LGT발송 프로그램이 실행되며 만약 실행되지 않는다면 SMS아이콘을 클릭합니다.
    /// 발송내역및 수신내역은 3개월까지 확인할 수 있습니다.</para>
    /// <para>Ⅲ. Table 참조내역</para>
    /// <newpara>PHONEMESSAGE</newpara> 
    /// <newpara>SMSRESULTCODE</newpara> 
    /// </remarks>

    public partial class LMS발송내역조회 : DimodeChurch.Forms.DimodeBaseSDI
    {
        /// <summary>
        /// Sets layout and wires handlers for the LMS and verification-code tabs. Every control
        /// field must already be constructed, and each grid gets its own cell style objects.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.comboLmsIsCommit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLmsIsCommit.FormattingEnabled = true;
            this.comboLmsIsCommit.Location = new System.Drawing.Point(123, 10);
            this.comboLmsIsCommit.Name = "comboLmsIsCommit";
            this.comboLmsIsCommit.Size = new System.Drawing.Size(121, 20);
            this.comboLmsIsCommit.TabIndex = 0;
            this.comboLmsIsCommit.TabStop = false;
            this.comboLmsIsCommit.SelectedIndexChanged += new System.EventHandler(this.comboLmsIsCommit_SelectedIndexChanged);
            // 
            // txtLmsTran_Etc1
            // 
            this.txtLmsTran_Etc1.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsTran_Etc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsTran_Etc1.Location = new System.Drawing.Point(123, 36);
            this.txtLmsTran_Etc1.Name = "txtLmsTran_Etc1";
            this.txtLmsTran_Etc1.Size = new System.Drawing.Size(100, 21);
            this.txtLmsTran_Etc1.TabIndex = 3;
            this.txtLmsTran_Etc1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // txtLmsTran_Phone
            // 
            this.txtLmsTran_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsTran_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsTran_Phone.Location = new System.Drawing.Point(123, 89);
            this.txtLmsTran_Phone.Name = "txtLmsTran_Phone";
            this.txtLmsTran_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtLmsTran_Phone.TabIndex = 8;
            this.txtLmsTran_Phone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // txtLmsTran_Callback
            // 
            this.txtLmsTran_Callback.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsTran_Callback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsTran_Callback.Location = new System.Drawing.Point(123, 62);
            this.txtLmsTran_Callback.Name = "txtLmsTran_Callback";
            this.txtLmsTran_Callback.Size = new System.Drawing.Size(100, 21);
            this.txtLmsTran_Callback.TabIndex = 7;
            this.txtLmsTran_Callback.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(51, 14);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel1.TabIndex = 21;
            this.dimodeLabel1.Text = "발송 여부";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(258, 40);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel7.TabIndex = 20;
            this.dimodeLabel7.Text = "발송일";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(52, 40);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel2.TabIndex = 14;
            this.dimodeLabel2.Text = "송신자 ID";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel3.Location = new System.Drawing.Point(15, 66);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel3.TabIndex = 11;
            this.dimodeLabel3.Text = "송신자 전화번호";
            this.dimodeLabel3.UseCustomBorder = false;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(260, 66);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(301, 12);
            this.dimodeLabel9.TabIndex = 12;
            this.dimodeLabel9.Text = "메세지상태 0:전송대기,1:전송중,2:전송완료,3:결과받음";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel10.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel10.Location = new System.Drawing.Point(261, 93);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(177, 12);
            this.dimodeLabel10.TabIndex = 15;
            this.dimodeLabel10.Text = "전송결과 1000(성공) 그외(실패)";
            this.dimodeLabel10.UseCustomBorder = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel4.Location = new System.Drawing.Point(15, 93);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel4.TabIndex = 18;
            this.dimodeLabel4.Text = "수신자 전화번호";
            this.dimodeLabel4.UseCustomBorder = false;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel17.Location = new System.Drawing.Point(379, 14);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel17.TabIndex = 19;
            this.dimodeLabel17.Text = "년";
            this.dimodeLabel17.UseCustomBorder = false;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel8.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel8.Location = new System.Drawing.Point(456, 14);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel8.TabIndex = 16;
            this.dimodeLabel8.Text = "월";
            this.dimodeLabel8.UseCustomBorder = false;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(422, 40);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel18.TabIndex = 17;
            this.dimodeLabel18.Text = "일까지";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel6.Location = new System.Drawing.Point(338, 40);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel6.TabIndex = 13;
            this.dimodeLabel6.Text = "일부터";
            this.dimodeLabel6.UseCustomBorder = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSearch.Location = new System.Drawing.Point(733, 24);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN2;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 346;
            this.btnSearch.Text = "검색";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnLmsSearch_Click);
            // 
            // DvLms
            // 
            this.DvLms.AllowUserToAddRows = false;
            this.DvLms.AllowUserToDeleteRows = false;
            this.DvLms.AllowUserToResizeRows = false;
            this.DvLms.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLms.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLms.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLms.Location = new System.Drawing.Point(5, 212);
            this.DvLms.Margin = new System.Windows.Forms.Padding(2);
            this.DvLms.MultiSelect = false;
            this.DvLms.Name = "DvLms";
            this.DvLms.ReadOnly = true;
            this.DvLms.RowHeadersVisible = false;
            this.DvLms.RowTemplate.Height = 23;
            this.DvLms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLms.Size = new System.Drawing.Size(966, 430);
            this.DvLms.StandardTab = true;
            this.DvLms.TabIndex = 5;
            this.DvLms.TabStop = false;
            this.DvLms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvLms_CellClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnConfirmMsgExcel);
            this.tabPage3.Controls.Add(this.btnConfirmMsgClear);
            this.tabPage3.Controls.Add(this.btnConfirmMsgSearch);
            this.tabPage3.Controls.Add(this.gbxConfirmMsg);
            this.tabPage3.Controls.Add(this.DvConfirmMsg);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(974, 674);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "인증번호확인";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnConfirmMsgExcel
            // 
            this.btnConfirmMsgExcel.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnConfirmMsgExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnConfirmMsgExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnConfirmMsgExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirmMsgExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnConfirmMsgExcel.ForeColor = System.Drawing.Color.White;
            this.btnConfirmMsgExcel.Location = new System.Drawing.Point(732, 82);
            this.btnConfirmMsgExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN2;
            this.btnConfirmMsgExcel.Name = "btnConfirmMsgExcel";
            this.btnConfirmMsgExcel.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmMsgExcel.TabIndex = 352;
            this.btnConfirmMsgExcel.Text = "엑셀(&E)";
            this.btnConfirmMsgExcel.UseVisualStyleBackColor = false;
            this.btnConfirmMsgExcel.Click += new System.EventHandler(this.btnConfirmMsgExcel_Click);
            // 
            // btnConfirmMsgClear
            // 
            this.btnConfirmMsgClear.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnConfirmMsgClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnConfirmMsgClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnConfirmMsgClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirmMsgClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnConfirmMsgClear.ForeColor = System.Drawing.Color.White;
            this.btnConfirmMsgClear.Location = new System.Drawing.Point(732, 51);
            this.btnConfirmMsgClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN2;
            this.btnConfirmMsgClear.Name = "btnConfirmMsgClear";
            this.btnConfirmMsgClear.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmMsgClear.TabIndex = 351;
            this.btnConfirmMsgClear.Text = "화면지움";
            this.btnConfirmMsgClear.UseVisualStyleBackColor = false;
            this.btnConfirmMsgClear.Click += new System.EventHandler(this.btnConfirmMsgClear_Click);
            // 
            // btnConfirmMsgSearch
            // 
            this.btnConfirmMsgSearch.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnConfirmMsgSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
            this.btnConfirmMsgSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnConfirmMsgSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConfirmMsgSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnConfirmMsgSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnConfirmMsgSearch.Location = new System.Drawing.Point(732, 20);
            this.btnConfirmMsgSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.YN2;
            this.btnConfirmMsgSearch.Name = "btnConfirmMsgSearch";
            this.btnConfirmMsgSearch.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmMsgSearch.TabIndex = 350;
            this.btnConfirmMsgSearch.Text = "검색";
            this.btnConfirmMsgSearch.UseVisualStyleBackColor = false;
            this.btnConfirmMsgSearch.Click += new System.EventHandler(this.btnConfirmMsgSearch_Click);
            // 
            // gbxConfirmMsg
            // 
            this.gbxConfirmMsg.BackgroundColor = System.Drawing.Color.White;
            this.gbxConfirmMsg.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxConfirmMsg.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxConfirmMsg.BorderColor = System.Drawing.Color.DarkGray;
            this.gbxConfirmMsg.BorderThickness = 1F;
            this.gbxConfirmMsg.Controls.Add(this.cboConfirmMsgOrder);
            this.gbxConfirmMsg.Controls.Add(this.cboConfirmMsgOrder1);
            this.gbxConfirmMsg.Controls.Add(this.cboConfirmMsgOrder2);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel59);
            this.gbxConfirmMsg.Controls.Add(this.txtConfrmMsgEDate);
            this.gbxConfirmMsg.Controls.Add(this.txtConfrmMsgSDate);
            this.gbxConfirmMsg.Controls.Add(this.cboConfrmMsgYear);
            this.gbxConfirmMsg.Controls.Add(this.cboConfrmMsgMonth);
            this.gbxConfirmMsg.Controls.Add(this.txtConfirmMsg_Phone);
            this.gbxConfirmMsg.Controls.Add(this.txtConfirmMsg_CallerNo);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel61);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel63);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel66);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel67);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel68);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel69);
            this.gbxConfirmMsg.Controls.Add(this.dimodeLabel70);
            this.gbxConfirmMsg.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxConfirmMsg.GroupImage = null;
            this.gbxConfirmMsg.GroupTitle = "";
            this.gbxConfirmMsg.Location = new System.Drawing.Point(4, 20);
            this.gbxConfirmMsg.Name = "gbxConfirmMsg";
            this.gbxConfirmMsg.Padding = new System.Windows.Forms.Padding(20);
            this.gbxConfirmMsg.PaintGroupBox = false;
            this.gbxConfirmMsg.RoundCorners = 1;
            this.gbxConfirmMsg.ShadowColor = System.Drawing.Color.White;
            this.gbxConfirmMsg.ShadowControl = true;
            this.gbxConfirmMsg.ShadowThickness = 4;
            this.gbxConfirmMsg.Size = new System.Drawing.Size(722, 94);
            this.gbxConfirmMsg.TabIndex = 257;
            // 
            // cboConfirmMsgOrder
            // 
            this.cboConfirmMsgOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConfirmMsgOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConfirmMsgOrder.FormattingEnabled = true;
            this.cboConfirmMsgOrder.Location = new System.Drawing.Point(578, 23);
            this.cboConfirmMsgOrder.Name = "cboConfirmMsgOrder";
            this.cboConfirmMsgOrder.Size = new System.Drawing.Size(121, 20);
            this.cboConfirmMsgOrder.TabIndex = 9;
            this.cboConfirmMsgOrder.TabStop = false;
            // 
            // cboConfirmMsgOrder1
            // 
            this.cboConfirmMsgOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConfirmMsgOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConfirmMsgOrder1.FormattingEnabled = true;
            this.cboConfirmMsgOrder1.Location = new System.Drawing.Point(578, 43);
            this.cboConfirmMsgOrder1.Name = "cboConfirmMsgOrder1";
            this.cboConfirmMsgOrder1.Size = new System.Drawing.Size(121, 20);
            this.cboConfirmMsgOrder1.TabIndex = 10;
            this.cboConfirmMsgOrder1.TabStop = false;
            // 
            // cboConfirmMsgOrder2
            // 
            this.cboConfirmMsgOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConfirmMsgOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConfirmMsgOrder2.FormattingEnabled = true;
            this.cboConfirmMsgOrder2.Location = new System.Drawing.Point(578, 63);
            this.cboConfirmMsgOrder2.Name = "cboConfirmMsgOrder2";
            this.cboConfirmMsgOrder2.Size = new System.Drawing.Size(121, 20);
            this.cboConfirmMsgOrder2.TabIndex = 11;
            this.cboConfirmMsgOrder2.TabStop = false;
            // 
            // dimodeLabel59
            // 
            this.dimodeLabel59.AutoSize = true;
            this.dimodeLabel59.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel59.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel59.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel59.Location = new System.Drawing.Point(576, 11);
            this.dimodeLabel59.Name = "dimodeLabel59";
            this.dimodeLabel59.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel59.TabIndex = 30;
            this.dimodeLabel59.Text = "정렬순서";
            this.dimodeLabel59.UseCustomBorder = false;
            // 
            // txtConfrmMsgEDate
            // 
            this.txtConfrmMsgEDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfrmMsgEDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfrmMsgEDate.Location = new System.Drawing.Point(374, 50);
            this.txtConfrmMsgEDate.Name = "txtConfrmMsgEDate";
            this.txtConfrmMsgEDate.Size = new System.Drawing.Size(35, 21);
            this.txtConfrmMsgEDate.TabIndex = 6;
            this.txtConfrmMsgEDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConfrmMsgEDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // txtConfrmMsgSDate
            // 
            this.txtConfrmMsgSDate.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfrmMsgSDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfrmMsgSDate.Location = new System.Drawing.Point(290, 50);
            this.txtConfrmMsgSDate.Name = "txtConfrmMsgSDate";
            this.txtConfrmMsgSDate.Size = new System.Drawing.Size(35, 21);
            this.txtConfrmMsgSDate.TabIndex = 5;
            this.txtConfrmMsgSDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtConfrmMsgSDate.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // cboConfrmMsgYear
            // 
            this.cboConfrmMsgYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConfrmMsgYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConfrmMsgYear.FormattingEnabled = true;
            this.cboConfrmMsgYear.Location = new System.Drawing.Point(290, 24);
            this.cboConfrmMsgYear.Name = "cboConfrmMsgYear";
            this.cboConfrmMsgYear.Size = new System.Drawing.Size(79, 20);
            this.cboConfrmMsgYear.TabIndex = 1;
            this.cboConfrmMsgYear.TabStop = false;
            // 
            // cboConfrmMsgMonth
            // 
            this.cboConfrmMsgMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboConfrmMsgMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboConfrmMsgMonth.FormattingEnabled = true;
            this.cboConfrmMsgMonth.Location = new System.Drawing.Point(388, 24);
            this.cboConfrmMsgMonth.Name = "cboConfrmMsgMonth";
            this.cboConfrmMsgMonth.Size = new System.Drawing.Size(55, 20);
            this.cboConfrmMsgMonth.TabIndex = 2;
            this.cboConfrmMsgMonth.TabStop = false;
            // 
            // txtConfirmMsg_Phone
            // 
            this.txtConfirmMsg_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfirmMsg_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfirmMsg_Phone.Location = new System.Drawing.Point(123, 50);
            this.txtConfirmMsg_Phone.Name = "txtConfirmMsg_Phone";
            this.txtConfirmMsg_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtConfirmMsg_Phone.TabIndex = 8;
            this.txtConfirmMsg_Phone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // txtConfirmMsg_CallerNo
            // 
            this.txtConfirmMsg_CallerNo.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfirmMsg_CallerNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConfirmMsg_CallerNo.Location = new System.Drawing.Point(123, 23);
            this.txtConfirmMsg_CallerNo.Name = "txtConfirmMsg_CallerNo";
            this.txtConfirmMsg_CallerNo.Size = new System.Drawing.Size(100, 21);
            this.txtConfirmMsg_CallerNo.TabIndex = 7;
            this.txtConfirmMsg_CallerNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            this.txtConfirmMsg_CallerNo.Visible = false;
            // 
            // dimodeLabel61
            // 
            this.dimodeLabel61.AutoSize = true;
            this.dimodeLabel61.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel61.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel61.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel61.Location = new System.Drawing.Point(251, 54);
            this.dimodeLabel61.Name = "dimodeLabel61";
            this.dimodeLabel61.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel61.TabIndex = 20;
            this.dimodeLabel61.Text = "발송일";
            this.dimodeLabel61.UseCustomBorder = false;
            // 
            // dimodeLabel63
            // 
            this.dimodeLabel63.AutoSize = true;
            this.dimodeLabel63.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel63.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel63.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel63.Location = new System.Drawing.Point(15, 27);
            this.dimodeLabel63.Name = "dimodeLabel63";
            this.dimodeLabel63.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel63.TabIndex = 11;
            this.dimodeLabel63.Text = "송신자 전화번호";
            this.dimodeLabel63.UseCustomBorder = false;
            this.dimodeLabel63.Visible = false;
            // 
            // dimodeLabel66
            // 
            this.dimodeLabel66.AutoSize = true;
            this.dimodeLabel66.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel66.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel66.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel66.Location = new System.Drawing.Point(15, 54);
            this.dimodeLabel66.Name = "dimodeLabel66";
            this.dimodeLabel66.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel66.TabIndex = 18;
            this.dimodeLabel66.Text = "수신자 전화번호";
            this.dimodeLabel66.UseCustomBorder = false;
            // 
            // dimodeLabel67
            // 
            this.dimodeLabel67.AutoSize = true;
            this.dimodeLabel67.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel67.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel67.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel67.Location = new System.Drawing.Point(372, 28);
            this.dimodeLabel67.Name = "dimodeLabel67";
            this.dimodeLabel67.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel67.TabIndex = 19;
            this.dimodeLabel67.Text = "년";
            this.dimodeLabel67.UseCustomBorder = false;
            // 
            // dimodeLabel68
            // 
            this.dimodeLabel68.AutoSize = true;
            this.dimodeLabel68.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel68.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel68.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel68.Location = new System.Drawing.Point(449, 28);
            this.dimodeLabel68.Name = "dimodeLabel68";
            this.dimodeLabel68.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel68.TabIndex = 16;
            this.dimodeLabel68.Text = "월";
            this.dimodeLabel68.UseCustomBorder = false;
            // 
            // dimodeLabel69
            // 
            this.dimodeLabel69.AutoSize = true;
            this.dimodeLabel69.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel69.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel69.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel69.Location = new System.Drawing.Point(415, 54);
            this.dimodeLabel69.Name = "dimodeLabel69";
            this.dimodeLabel69.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel69.TabIndex = 17;
            this.dimodeLabel69.Text = "일까지";
            this.dimodeLabel69.UseCustomBorder = false;
            // 
            // dimodeLabel70
            // 
            this.dimodeLabel70.AutoSize = true;
            this.dimodeLabel70.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel70.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel70.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel70.Location = new System.Drawing.Point(331, 54);
            this.dimodeLabel70.Name = "dimodeLabel70";
            this.dimodeLabel70.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel70.TabIndex = 13;
            this.dimodeLabel70.Text = "일부터";
            this.dimodeLabel70.UseCustomBorder = false;
            // 
            // DvConfirmMsg
            // 
            this.DvConfirmMsg.AllowUserToAddRows = false;
            this.DvConfirmMsg.AllowUserToDeleteRows = false;
            this.DvConfirmMsg.AllowUserToResizeRows = false;
            this.DvConfirmMsg.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvConfirmMsg.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvConfirmMsg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DvConfirmMsg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvConfirmMsg.ContextUse_Excel = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvConfirmMsg.DefaultCellStyle = dataGridViewCellStyle14;
            this.DvConfirmMsg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvConfirmMsg.Location = new System.Drawing.Point(4, 119);
            this.DvConfirmMsg.Margin = new System.Windows.Forms.Padding(2);
            this.DvConfirmMsg.MultiSelect = false;
            this.DvConfirmMsg.Name = "DvConfirmMsg";
            this.DvConfirmMsg.ReadOnly = true;
            this.DvConfirmMsg.RowHeadersVisible = false;
            this.DvConfirmMsg.RowTemplate.Height = 23;
            this.DvConfirmMsg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvConfirmMsg.Size = new System.Drawing.Size(966, 547);
            this.DvConfirmMsg.StandardTab = true;
            this.DvConfirmMsg.TabIndex = 256;
            this.DvConfirmMsg.TabStop = false;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NM;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(733, 180);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(85, 27);
            this.dimodeButton1.TabIndex = 250;
            this.dimodeButton1.Text = "검색결과창";
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBox5.Controls.Add(this.dimodeButton3);
            this.dimodeGroupBox5.Controls.Add(this.dimodeDataGridView1);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(976, 212);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(248, 436);
            this.dimodeGroupBox5.TabIndex = 249;
            this.dimodeGroupBox5.Visible = false;
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NM;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new System.Drawing.Point(92, 4);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(100, 23);
            this.dimodeButton2.TabIndex = 244;
            this.dimodeButton2.Text = "발송통계엑셀";
            // 
            // dimodeButton3
            // 
            this.dimodeButton3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NM;
            this.dimodeButton3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton3.Location = new System.Drawing.Point(11, 4);
            this.dimodeButton3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton3.Name = "dimodeButton3";
            this.dimodeButton3.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton3.TabIndex = 242;
            this.dimodeButton3.Text = "발송통계";
            // 
            // dimodeDataGridView1
            // 
            this.dimodeDataGridView1.AllowUserToAddRows = false;
            this.dimodeDataGridView1.AllowUserToDeleteRows = false;
            this.dimodeDataGridView1.AllowUserToResizeRows = false;
            this.dimodeDataGridView1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dimodeDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dimodeDataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dimodeDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dimodeDataGridView1.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dimodeDataGridView1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dimodeDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dimodeDataGridView1.Location = new System.Drawing.Point(7, 30);
            this.dimodeDataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dimodeDataGridView1.MultiSelect = false;
            this.dimodeDataGridView1.Name = "dimodeDataGridView1";
            this.dimodeDataGridView1.ReadOnly = true;
            this.dimodeDataGridView1.RowHeadersVisible = false;
            this.dimodeDataGridView1.RowTemplate.Height = 23;
            this.dimodeDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dimodeDataGridView1.Size = new System.Drawing.Size(233, 396);
            this.dimodeDataGridView1.StandardTab = true;
            this.dimodeDataGridView1.TabIndex = 243;
            this.dimodeDataGridView1.TabStop = false;
            // 
            // dimodeTextBox1
            // 
            this.dimodeTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox1.Location = new System.Drawing.Point(827, 7);
            this.dimodeTextBox1.Multiline = true;
            this.dimodeTextBox1.Name = "dimodeTextBox1";
            this.dimodeTextBox1.Size = new System.Drawing.Size(144, 200);
            this.dimodeTextBox1.TabIndex = 4;
            this.dimodeTextBox1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.CURRENCY;
            // 
            // dimodeButton4
            // 
            this.dimodeButton4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.dimodeButton4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton4.Location = new System.Drawing.Point(733, 69);
            this.dimodeButton4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton4.Name = "dimodeButton4";
            this.dimodeButton4.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton4.TabIndex = 2;
            this.dimodeButton4.Text = "엑셀(&E)";
            // 
            // dimodeGroupBox6
            // 
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox6.BorderThickness = 1F;
            this.dimodeGroupBox6.Controls.Add(this.dimodeButton5);
            this.dimodeGroupBox6.Controls.Add(this.dimodeButton6);
            this.dimodeGroupBox6.Controls.Add(this.dimodeCheckBox1);
            this.dimodeGroupBox6.Controls.Add(this.dimodeTextBox2);
            this.dimodeGroupBox6.Controls.Add(this.dimodeTextBox3);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel37);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel38);
            this.dimodeGroupBox6.Controls.Add(this.dimodeLabel39);
            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.GroupImage = null;
            this.dimodeGroupBox6.GroupTitle = "";
            this.dimodeGroupBox6.Location = new System.Drawing.Point(5, 169);
            this.dimodeGroupBox6.Name = "dimodeGroupBox6";
            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox6.PaintGroupBox = false;
            this.dimodeGroupBox6.RoundCorners = 3;
            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox6.ShadowControl = true;
            this.dimodeGroupBox6.ShadowThickness = 4;
            this.dimodeGroupBox6.Size = new System.Drawing.Size(722, 38);
            this.dimodeGroupBox6.TabIndex = 246;
            // 
            // dimodeButton5
            // 
            this.dimodeButton5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.NEW;
            this.dimodeButton5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton5.Location = new System.Drawing.Point(493, 4);
            this.dimodeButton5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton5.Name = "dimodeButton5";
            this.dimodeButton5.Size = new System.Drawing.Size(164, 23);
            this.dimodeButton5.TabIndex = 5;
            this.dimodeButton5.TabStop = false;
            this.dimodeButton5.Text = "결과 받은 내역삭제";
            // 
            // dimodeButton6
            // 
            this.dimodeButton6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.DEL;
            this.dimodeButton6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton6.Location = new System.Drawing.Point(403, 4);
            this.dimodeButton6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YN2;
            this.dimodeButton6.Name = "dimodeButton6";
            this.dimodeButton6.Size = new System.Drawing.Size(84, 23);
            this.dimodeButton6.TabIndex = 4;
            this.dimodeButton6.TabStop = false;
            this.dimodeButton6.Text = "미발송삭제";
            // 
            // dimodeCheckBox1
            // 
            this.dimodeCheckBox1.AutoSize = true;
            this.dimodeCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeCheckBox1.CheckedByStar = "";
            this.dimodeCheckBox1.CheckedByYN = "N";
            this.dimodeCheckBox1.Location = new System.Drawing.Point(8, 10);
            this.dimodeCheckBox1.Name = "dimodeCheckBox1";
            this.dimodeCheckBox1.Size = new System.Drawing.Size(120, 16);
            this.dimodeCheckBox1.TabIndex = 0;
            this.dimodeCheckBox1.TabStop = false;
            this.dimodeCheckBox1.Text = "순번 지정 후 삭제";
            this.dimodeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dimodeTextBox2
            // 
            this.dimodeTextBox2.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox2.Location = new System.Drawing.Point(285, 6);
            this.dimodeTextBox2.Name = "dimodeTextBox2";
            this.dimodeTextBox2.Size = new System.Drawing.Size(78, 21);
            this.dimodeTextBox2.TabIndex = 3;
            this.dimodeTextBox2.TabStop = false;
            this.dimodeTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        }
    }
}
