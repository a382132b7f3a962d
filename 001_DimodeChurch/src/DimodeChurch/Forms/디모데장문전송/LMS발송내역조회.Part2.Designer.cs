namespace DimodeChurch.Forms.디모데장문전송
{
    public partial class LMS발송내역조회
    {
        #region

        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSmsTran_Etc2.TabIndex = 37;
            this.txtSmsTran_Etc2.TabStop = false;
            this.txtSmsTran_Etc2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.cboSmsOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSmsOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSmsOrder.FormattingEnabled = true;
            this.cboSmsOrder.Location = new System.Drawing.Point(578, 36);
            this.cboSmsOrder.Name = "cboSmsOrder";
            this.cboSmsOrder.Size = new System.Drawing.Size(121, 20);
            this.cboSmsOrder.TabIndex = 8;
            this.cboSmsOrder.TabStop = false;
            this.cboSmsOrder.SelectedIndexChanged += new System.EventHandler(this.cboSmsOrder_SelectedIndexChanged);
            // 
            // cboSmsOrder1
            // 
            this.cboSmsOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSmsOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSmsOrder1.FormattingEnabled = true;
            this.cboSmsOrder1.Location = new System.Drawing.Point(578, 66);
            this.cboSmsOrder1.Name = "cboSmsOrder1";
            this.cboSmsOrder1.Size = new System.Drawing.Size(121, 20);
            this.cboSmsOrder1.TabIndex = 9;
            this.cboSmsOrder1.TabStop = false;
            this.cboSmsOrder1.SelectedIndexChanged += new System.EventHandler(this.cboSmsOrder1_SelectedIndexChanged);
            // 
            // cboSmsOrder2
            // 
            this.cboSmsOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSmsOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSmsOrder2.FormattingEnabled = true;
            this.cboSmsOrder2.Location = new System.Drawing.Point(578, 96);
            this.cboSmsOrder2.Name = "cboSmsOrder2";
            this.cboSmsOrder2.Size = new System.Drawing.Size(121, 20);
            this.cboSmsOrder2.TabIndex = 10;
            this.cboSmsOrder2.TabStop = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(574, 11);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 30;
            this.dimodeLabel14.Text = "정렬순서";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // txtSmsDayEnd
            // 
            this.txtSmsDayEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsDayEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsDayEnd.Location = new System.Drawing.Point(381, 39);
            this.txtSmsDayEnd.Name = "txtSmsDayEnd";
            this.txtSmsDayEnd.Size = new System.Drawing.Size(35, 21);
            this.txtSmsDayEnd.TabIndex = 6;
            this.txtSmsDayEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsDayEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtSmsDayStart
            // 
            this.txtSmsDayStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsDayStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsDayStart.Location = new System.Drawing.Point(297, 39);
            this.txtSmsDayStart.Name = "txtSmsDayStart";
            this.txtSmsDayStart.Size = new System.Drawing.Size(35, 21);
            this.txtSmsDayStart.TabIndex = 5;
            this.txtSmsDayStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsDayStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // cboSmsYear
            // 
            this.cboSmsYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSmsYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSmsYear.FormattingEnabled = true;
            this.cboSmsYear.Location = new System.Drawing.Point(297, 13);
            this.cboSmsYear.Name = "cboSmsYear";
            this.cboSmsYear.Size = new System.Drawing.Size(79, 20);
            this.cboSmsYear.TabIndex = 1;
            this.cboSmsYear.TabStop = false;
            // 
            // comboSmsMonth
            // 
            this.comboSmsMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSmsMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSmsMonth.FormattingEnabled = true;
            this.comboSmsMonth.Location = new System.Drawing.Point(395, 13);
            this.comboSmsMonth.Name = "comboSmsMonth";
            this.comboSmsMonth.Size = new System.Drawing.Size(55, 20);
            this.comboSmsMonth.TabIndex = 2;
            this.comboSmsMonth.TabStop = false;
            // 
            // comboSmsIsCommit
            // 
            this.comboSmsIsCommit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboSmsIsCommit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboSmsIsCommit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSmsIsCommit.FormattingEnabled = true;
            this.comboSmsIsCommit.Location = new System.Drawing.Point(123, 13);
            this.comboSmsIsCommit.Name = "comboSmsIsCommit";
            this.comboSmsIsCommit.Size = new System.Drawing.Size(121, 20);
            this.comboSmsIsCommit.TabIndex = 0;
            this.comboSmsIsCommit.TabStop = false;
            // 
            // txtSmsTran_Etc1
            // 
            this.txtSmsTran_Etc1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsTran_Etc1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsTran_Etc1.Location = new System.Drawing.Point(123, 39);
            this.txtSmsTran_Etc1.Name = "txtSmsTran_Etc1";
            this.txtSmsTran_Etc1.Size = new System.Drawing.Size(100, 21);
            this.txtSmsTran_Etc1.TabIndex = 3;
            this.txtSmsTran_Etc1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtSmsTran_Phone
            // 
            this.txtSmsTran_Phone.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsTran_Phone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsTran_Phone.Location = new System.Drawing.Point(123, 91);
            this.txtSmsTran_Phone.Name = "txtSmsTran_Phone";
            this.txtSmsTran_Phone.Size = new System.Drawing.Size(100, 21);
            this.txtSmsTran_Phone.TabIndex = 7;
            this.txtSmsTran_Phone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtSmsTran_Callback
            // 
            this.txtSmsTran_Callback.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsTran_Callback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsTran_Callback.Location = new System.Drawing.Point(123, 65);
            this.txtSmsTran_Callback.Name = "txtSmsTran_Callback";
            this.txtSmsTran_Callback.Size = new System.Drawing.Size(100, 21);
            this.txtSmsTran_Callback.TabIndex = 6;
            this.txtSmsTran_Callback.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel23.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel23.Location = new System.Drawing.Point(51, 17);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel23.TabIndex = 21;
            this.dimodeLabel23.Text = "발송 여부";
            this.dimodeLabel23.UseCustomBorder = false;
            // 
            // dimodeLabel24
            // 
            this.dimodeLabel24.AutoSize = true;
            this.dimodeLabel24.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel24.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel24.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel24.Location = new System.Drawing.Point(258, 43);
            this.dimodeLabel24.Name = "dimodeLabel24";
            this.dimodeLabel24.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel24.TabIndex = 20;
            this.dimodeLabel24.Text = "발송일";
            this.dimodeLabel24.UseCustomBorder = false;
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel25.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel25.Location = new System.Drawing.Point(52, 43);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(56, 12);
            this.dimodeLabel25.TabIndex = 14;
            this.dimodeLabel25.Text = "송신자 ID";
            this.dimodeLabel25.UseCustomBorder = false;
            // 
            // dimodeLabel26
            // 
            this.dimodeLabel26.AutoSize = true;
            this.dimodeLabel26.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel26.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel26.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel26.Location = new System.Drawing.Point(15, 69);
            this.dimodeLabel26.Name = "dimodeLabel26";
            this.dimodeLabel26.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel26.TabIndex = 11;
            this.dimodeLabel26.Text = "송신자 전화번호";
            this.dimodeLabel26.UseCustomBorder = false;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel27.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel27.Location = new System.Drawing.Point(295, 69);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(223, 12);
            this.dimodeLabel27.TabIndex = 12;
            this.dimodeLabel27.Text = "상태 0:전송대기, 1:전송완료, 2:결과받음";
            this.dimodeLabel27.UseCustomBorder = false;
            // 
            // dimodeLabel28
            // 
            this.dimodeLabel28.AutoSize = true;
            this.dimodeLabel28.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel28.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel28.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel28.Location = new System.Drawing.Point(296, 95);
            this.dimodeLabel28.Name = "dimodeLabel28";
            this.dimodeLabel28.Size = new System.Drawing.Size(165, 12);
            this.dimodeLabel28.TabIndex = 15;
            this.dimodeLabel28.Text = "전송결과 06(성공) 그외(실패)";
            this.dimodeLabel28.UseCustomBorder = false;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel29.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel29.Location = new System.Drawing.Point(15, 95);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(93, 12);
            this.dimodeLabel29.TabIndex = 18;
            this.dimodeLabel29.Text = "수신자 전화번호";
            this.dimodeLabel29.UseCustomBorder = false;
            // 
            // dimodeLabel30
            // 
            this.dimodeLabel30.AutoSize = true;
            this.dimodeLabel30.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel30.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel30.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel30.Location = new System.Drawing.Point(379, 17);
            this.dimodeLabel30.Name = "dimodeLabel30";
            this.dimodeLabel30.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel30.TabIndex = 19;
            this.dimodeLabel30.Text = "년";
            this.dimodeLabel30.UseCustomBorder = false;
            // 
            // dimodeLabel31
            // 
            this.dimodeLabel31.AutoSize = true;
            this.dimodeLabel31.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel31.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel31.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel31.Location = new System.Drawing.Point(456, 17);
            this.dimodeLabel31.Name = "dimodeLabel31";
            this.dimodeLabel31.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel31.TabIndex = 16;
            this.dimodeLabel31.Text = "월";
            this.dimodeLabel31.UseCustomBorder = false;
            // 
            // dimodeLabel32
            // 
            this.dimodeLabel32.AutoSize = true;
            this.dimodeLabel32.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel32.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel32.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel32.Location = new System.Drawing.Point(422, 43);
            this.dimodeLabel32.Name = "dimodeLabel32";
            this.dimodeLabel32.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel32.TabIndex = 5;
            this.dimodeLabel32.Text = "일까지";
            this.dimodeLabel32.UseCustomBorder = false;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel33.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel33.Location = new System.Drawing.Point(338, 43);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel33.TabIndex = 4;
            this.dimodeLabel33.Text = "일부터";
            this.dimodeLabel33.UseCustomBorder = false;
            // 
            // txtSmsTotal
            // 
            this.txtSmsTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsTotal.Location = new System.Drawing.Point(840, 644);
            this.txtSmsTotal.Name = "txtSmsTotal";
            this.txtSmsTotal.Size = new System.Drawing.Size(100, 21);
            this.txtSmsTotal.TabIndex = 243;
            this.txtSmsTotal.TabStop = false;
            this.txtSmsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel34
            // 
            this.dimodeLabel34.AutoSize = true;
            this.dimodeLabel34.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel34.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel34.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel34.Location = new System.Drawing.Point(944, 648);
            this.dimodeLabel34.Name = "dimodeLabel34";
            this.dimodeLabel34.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel34.TabIndex = 242;
            this.dimodeLabel34.Text = "건";
            this.dimodeLabel34.UseCustomBorder = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Location = new System.Drawing.Point(784, 648);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel35.TabIndex = 241;
            this.dimodeLabel35.Text = "검색건수";
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // DvSms
            // 
            this.DvSms.AllowUserToAddRows = false;
            this.DvSms.AllowUserToDeleteRows = false;
            this.DvSms.AllowUserToResizeRows = false;
            this.DvSms.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSms.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSms.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSms.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSms.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSms.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSms.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSms.Location = new System.Drawing.Point(4, 202);
            this.DvSms.Margin = new System.Windows.Forms.Padding(2);
            this.DvSms.MultiSelect = false;
            this.DvSms.Name = "DvSms";
            this.DvSms.ReadOnly = true;
            this.DvSms.RowHeadersVisible = false;
            this.DvSms.RowTemplate.Height = 23;
            this.DvSms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSms.Size = new System.Drawing.Size(965, 439);
            this.DvSms.StandardTab = true;
            this.DvSms.TabIndex = 6;
            this.DvSms.TabStop = false;
            this.DvSms.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSms_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblYou1);
            this.tabPage2.Controls.Add(this.btnLmsToResultForm);
            this.tabPage2.Controls.Add(this.btnSendOkDelete);
            this.tabPage2.Controls.Add(this.dimodeGroupLmsSta);
            this.tabPage2.Controls.Add(this.btnDelete);
            this.tabPage2.Controls.Add(this.memoLmsMsg);
            this.tabPage2.Controls.Add(this.btnClose);
            this.tabPage2.Controls.Add(this.btnExcel);
            this.tabPage2.Controls.Add(this.dimodeGroupBox2);
            this.tabPage2.Controls.Add(this.btnClear);
            this.tabPage2.Controls.Add(this.dimodeGroupBox1);
            this.tabPage2.Controls.Add(this.btnSearch);
            this.tabPage2.Controls.Add(this.txtLmsTotal);
            this.tabPage2.Controls.Add(this.dimodeLabel16);
            this.tabPage2.Controls.Add(this.dimodeLabel15);
            this.tabPage2.Controls.Add(this.DvLms);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(974, 674);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "장문메세지";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnLmsToResultForm
            // 
            this.btnLmsToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnLmsToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnLmsToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnLmsToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLmsToResultForm.Font = new System.Drawing.Font("돋움", 9F);
            this.btnLmsToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnLmsToResultForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLmsToResultForm.Location = new System.Drawing.Point(695, 174);
            this.btnLmsToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnLmsToResultForm.Name = "btnLmsToResultForm";
            this.btnLmsToResultForm.Size = new System.Drawing.Size(126, 23);
            this.btnLmsToResultForm.TabIndex = 352;
            this.btnLmsToResultForm.Text = "검색결과창으로";
            this.btnLmsToResultForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLmsToResultForm.UseVisualStyleBackColor = false;
            this.btnLmsToResultForm.Click += new System.EventHandler(this.btnToResultForm_Click);
            // 
            // btnSendOkDelete
            // 
            this.btnSendOkDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSendOkDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnSendOkDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSendOkDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSendOkDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSendOkDelete.ForeColor = System.Drawing.Color.White;
            this.btnSendOkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSendOkDelete.Location = new System.Drawing.Point(538, 174);
            this.btnSendOkDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnSendOkDelete.Name = "btnSendOkDelete";
            this.btnSendOkDelete.Size = new System.Drawing.Size(87, 23);
            this.btnSendOkDelete.TabIndex = 351;
            this.btnSendOkDelete.TabStop = false;
            this.btnSendOkDelete.Text = "발송내역삭제";
            this.btnSendOkDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendOkDelete.UseVisualStyleBackColor = false;
            this.btnSendOkDelete.Click += new System.EventHandler(this.btnLmsSendOkDelete_Click);
            // 
            // dimodeGroupLmsSta
            // 
            this.dimodeGroupLmsSta.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupLmsSta.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupLmsSta.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupLmsSta.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupLmsSta.BorderThickness = 1F;
            this.dimodeGroupLmsSta.Controls.Add(this.btnLmsExcel1);
            this.dimodeGroupLmsSta.Controls.Add(this.btnLmsStatis);
            this.dimodeGroupLmsSta.Controls.Add(this.DvLmsStatistic);
            this.dimodeGroupLmsSta.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupLmsSta.GroupImage = null;
            this.dimodeGroupLmsSta.GroupTitle = "";
            this.dimodeGroupLmsSta.Location = new System.Drawing.Point(976, 212);
            this.dimodeGroupLmsSta.Name = "dimodeGroupLmsSta";
            this.dimodeGroupLmsSta.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupLmsSta.PaintGroupBox = false;
            this.dimodeGroupLmsSta.RoundCorners = 3;
            this.dimodeGroupLmsSta.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupLmsSta.ShadowControl = true;
            this.dimodeGroupLmsSta.ShadowThickness = 4;
            this.dimodeGroupLmsSta.Size = new System.Drawing.Size(248, 436);
            this.dimodeGroupLmsSta.TabIndex = 249;
            this.dimodeGroupLmsSta.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(446, 174);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(81, 23);
            this.btnDelete.TabIndex = 350;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "미발송삭제";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnLmsDelete_Click);
            // 
            // memoLmsMsg
            // 
            this.memoLmsMsg.BackColor = System.Drawing.SystemColors.Window;
            this.memoLmsMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoLmsMsg.Location = new System.Drawing.Point(827, 40);
            this.memoLmsMsg.Multiline = true;
            this.memoLmsMsg.Name = "memoLmsMsg";
            this.memoLmsMsg.Size = new System.Drawing.Size(144, 164);
            this.memoLmsMsg.TabIndex = 4;
            this.memoLmsMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(733, 117);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 349;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnLmsClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(733, 86);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 348;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnLmsExcel_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.chkLmsBoxDelete);
            this.dimodeGroupBox2.Controls.Add(this.txtLmsMT_PR_TO);
            this.dimodeGroupBox2.Controls.Add(this.txtLmsMT_PR_FROM);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel21);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 169);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 1;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(643, 38);
            this.dimodeGroupBox2.TabIndex = 246;
            // 
            // chkLmsBoxDelete
            // 
            this.chkLmsBoxDelete.AutoSize = true;
            this.chkLmsBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkLmsBoxDelete.CheckedByStar = "";
            this.chkLmsBoxDelete.CheckedByYN = "N";
            this.chkLmsBoxDelete.Location = new System.Drawing.Point(8, 10);
            this.chkLmsBoxDelete.Name = "chkLmsBoxDelete";
            this.chkLmsBoxDelete.Size = new System.Drawing.Size(120, 16);
            this.chkLmsBoxDelete.TabIndex = 0;
            this.chkLmsBoxDelete.TabStop = false;
            this.chkLmsBoxDelete.Text = "순번 지정 후 삭제";
            this.chkLmsBoxDelete.UseVisualStyleBackColor = true;
            // 
            // txtLmsMT_PR_TO
            // 
            this.txtLmsMT_PR_TO.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsMT_PR_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsMT_PR_TO.Location = new System.Drawing.Point(285, 6);
            this.txtLmsMT_PR_TO.Name = "txtLmsMT_PR_TO";
            this.txtLmsMT_PR_TO.Size = new System.Drawing.Size(78, 21);
            this.txtLmsMT_PR_TO.TabIndex = 3;
            this.txtLmsMT_PR_TO.TabStop = false;
            this.txtLmsMT_PR_TO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLmsMT_PR_TO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtLmsMT_PR_FROM
            // 
            this.txtLmsMT_PR_FROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsMT_PR_FROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsMT_PR_FROM.Location = new System.Drawing.Point(169, 7);
            this.txtLmsMT_PR_FROM.Name = "txtLmsMT_PR_FROM";
            this.txtLmsMT_PR_FROM.Size = new System.Drawing.Size(78, 21);
            this.txtLmsMT_PR_FROM.TabIndex = 1;
            this.txtLmsMT_PR_FROM.TabStop = false;
            this.txtLmsMT_PR_FROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLmsMT_PR_FROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel19.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel19.Location = new System.Drawing.Point(134, 11);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel19.TabIndex = 32;
            this.dimodeLabel19.Text = "순번";
            this.dimodeLabel19.UseCustomBorder = false;
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel20.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel20.Location = new System.Drawing.Point(368, 10);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel20.TabIndex = 31;
            this.dimodeLabel20.Text = "까지";
            this.dimodeLabel20.UseCustomBorder = false;
            // 
            // dimodeLabel21
            // 
            this.dimodeLabel21.AutoSize = true;
            this.dimodeLabel21.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel21.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel21.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel21.Location = new System.Drawing.Point(250, 11);
            this.dimodeLabel21.Name = "dimodeLabel21";
            this.dimodeLabel21.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel21.TabIndex = 2;
            this.dimodeLabel21.Text = "부터";
            this.dimodeLabel21.UseCustomBorder = false;
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Default;
            this.btnClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(733, 55);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Default;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 347;
            this.btnClear.Text = "화면지움";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnLmsClear_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel22);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsTran_Etc2);
            this.dimodeGroupBox1.Controls.Add(this.cboLmsOrder);
            this.dimodeGroupBox1.Controls.Add(this.cboLmsOrder1);
            this.dimodeGroupBox1.Controls.Add(this.cboLmsOrder2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsDayEnd);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsDayStart);
            this.dimodeGroupBox1.Controls.Add(this.cboLmsYear);
            this.dimodeGroupBox1.Controls.Add(this.comboLmsMonth);
            this.dimodeGroupBox1.Controls.Add(this.comboLmsIsCommit);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsTran_Etc1);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsTran_Phone);
            this.dimodeGroupBox1.Controls.Add(this.txtLmsTran_Callback);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 7);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 1;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(722, 155);
            this.dimodeGroupBox1.TabIndex = 245;
            // 
            // dimodeLabel22
            // 
            this.dimodeLabel22.AutoSize = true;
            this.dimodeLabel22.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel22.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel22.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel22.Location = new System.Drawing.Point(15, 120);
            this.dimodeLabel22.Name = "dimodeLabel22";
            this.dimodeLabel22.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel22.TabIndex = 36;
            this.dimodeLabel22.Text = "수신자 이름";
            this.dimodeLabel22.UseCustomBorder = false;
            // 
            // txtLmsTran_Etc2
            // 
            this.txtLmsTran_Etc2.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsTran_Etc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsTran_Etc2.Location = new System.Drawing.Point(123, 116);
            this.txtLmsTran_Etc2.Name = "txtLmsTran_Etc2";
            this.txtLmsTran_Etc2.Size = new System.Drawing.Size(100, 21);
            this.txtLmsTran_Etc2.TabIndex = 35;
            this.txtLmsTran_Etc2.TabStop = false;
            this.txtLmsTran_Etc2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // cboLmsOrder
            // 
            this.cboLmsOrder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLmsOrder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLmsOrder.FormattingEnabled = true;
            this.cboLmsOrder.Location = new System.Drawing.Point(578, 36);
            this.cboLmsOrder.Name = "cboLmsOrder";
            this.cboLmsOrder.Size = new System.Drawing.Size(121, 20);
            this.cboLmsOrder.TabIndex = 9;
            this.cboLmsOrder.TabStop = false;
            // 
            // cboLmsOrder1
            // 
            this.cboLmsOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLmsOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLmsOrder1.FormattingEnabled = true;
            this.cboLmsOrder1.Location = new System.Drawing.Point(578, 66);
            this.cboLmsOrder1.Name = "cboLmsOrder1";
            this.cboLmsOrder1.Size = new System.Drawing.Size(121, 20);
            this.cboLmsOrder1.TabIndex = 10;
            this.cboLmsOrder1.TabStop = false;
            // 
            // cboLmsOrder2
            // 
            this.cboLmsOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLmsOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLmsOrder2.FormattingEnabled = true;
            this.cboLmsOrder2.Location = new System.Drawing.Point(578, 96);
            this.cboLmsOrder2.Name = "cboLmsOrder2";
            this.cboLmsOrder2.Size = new System.Drawing.Size(121, 20);
            this.cboLmsOrder2.TabIndex = 11;
            this.cboLmsOrder2.TabStop = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(574, 11);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 30;
            this.dimodeLabel11.Text = "정렬순서";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtLmsDayEnd
            // 
            this.txtLmsDayEnd.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsDayEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsDayEnd.Location = new System.Drawing.Point(381, 36);
            this.txtLmsDayEnd.Name = "txtLmsDayEnd";
            this.txtLmsDayEnd.Size = new System.Drawing.Size(35, 21);
            this.txtLmsDayEnd.TabIndex = 6;
            this.txtLmsDayEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLmsDayEnd.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtLmsDayStart
            // 
            this.txtLmsDayStart.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsDayStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsDayStart.Location = new System.Drawing.Point(297, 36);
            this.txtLmsDayStart.Name = "txtLmsDayStart";
            this.txtLmsDayStart.Size = new System.Drawing.Size(35, 21);
            this.txtLmsDayStart.TabIndex = 5;
            this.txtLmsDayStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLmsDayStart.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // cboLmsYear
            // 
            this.cboLmsYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLmsYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLmsYear.FormattingEnabled = true;
            this.cboLmsYear.Location = new System.Drawing.Point(297, 10);
            this.cboLmsYear.Name = "cboLmsYear";
            this.cboLmsYear.Size = new System.Drawing.Size(79, 20);
            this.cboLmsYear.TabIndex = 1;
            this.cboLmsYear.TabStop = false;
            this.cboLmsYear.SelectedIndexChanged += new System.EventHandler(this.cboLmsYear_SelectedIndexChanged);
            // 
            // comboLmsMonth
            // 
            this.comboLmsMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLmsMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLmsMonth.FormattingEnabled = true;
            this.comboLmsMonth.Location = new System.Drawing.Point(395, 10);
            this.comboLmsMonth.Name = "comboLmsMonth";
            this.comboLmsMonth.Size = new System.Drawing.Size(55, 20);
            this.comboLmsMonth.TabIndex = 2;
            this.comboLmsMonth.TabStop = false;
            // 
            // comboLmsIsCommit
            // 
            this.comboLmsIsCommit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLmsIsCommit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        }
        #endregion
    }
}
