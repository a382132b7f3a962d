namespace DimodeChurch.Forms.디모데장문전송
{
    partial class LMS발송내역조회
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtLmsTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLmsExcel1 = new IxveNix.Win.Controls.DimodeButton();
            this.DvLmsStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnLmsStatis = new IxveNix.Win.Controls.DimodeButton();
            this.MsgTabControl = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSmsToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSmsSendOkDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSmsDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSmsClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSmsExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupSmsSta = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnSmsExcel1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSmsStatis = new IxveNix.Win.Controls.DimodeButton();
            this.DvSmsStatistic = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSmsClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSmsSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.memoSmsMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkSmsBoxDelete = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtSmsMT_PR_TO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSmsMT_PR_FROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel36 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSmsTran_Etc2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSmsOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSmsOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSmsOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSmsDayEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSmsDayStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSmsYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSmsMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboSmsIsCommit = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtSmsTran_Etc1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSmsTran_Phone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSmsTran_Callback = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel24 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel26 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel28 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel30 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel31 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel32 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel33 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSmsTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel34 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvSms = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnLmsToResultForm = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSendOkDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupLmsSta = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.memoLmsMsg = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkLmsBoxDelete = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLmsMT_PR_TO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLmsMT_PR_FROM = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel21 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel22 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLmsTran_Etc2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboLmsOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboLmsOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboLmsOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLmsDayEnd = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLmsDayStart = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboLmsYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLmsMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLmsIsCommit = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtLmsTran_Etc1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLmsTran_Phone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLmsTran_Callback = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvLms = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnConfirmMsgExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnConfirmMsgClear = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnConfirmMsgSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxConfirmMsg = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboConfirmMsgOrder = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboConfirmMsgOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboConfirmMsgOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel59 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtConfrmMsgEDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtConfrmMsgSDate = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboConfrmMsgYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboConfrmMsgMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtConfirmMsg_Phone = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtConfirmMsg_CallerNo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel61 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel63 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel66 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel67 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel68 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel69 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel70 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvConfirmMsg = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton3 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeDataGridView1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeButton4 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeButton5 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton6 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeCheckBox1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeTextBox2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBox3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel37 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel38 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel39 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox7 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel40 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBox4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeComboBox1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel41 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBox5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBox6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeComboBox4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeComboBox6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeTextBox7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBox8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeTextBox9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel42 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel43 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel44 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel45 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel46 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel47 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel48 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel49 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel50 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel51 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel52 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTextBox10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel53 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton7 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel54 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeDataGridView2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeButton8 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton9 = new IxveNix.Win.Controls.DimodeButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.lblYou1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLmsStatistic)).BeginInit();
            this.MsgTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.dimodeGroupSmsSta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSmsStatistic)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvSms)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.dimodeGroupLmsSta.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLms)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.gbxConfirmMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvConfirmMsg)).BeginInit();
            this.dimodeGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridView1)).BeginInit();
            this.dimodeGroupBox6.SuspendLayout();
            this.dimodeGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodeDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.MsgTabControl);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(991, 703);
            // 
            // txtLmsTotal
            // 
            this.txtLmsTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtLmsTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLmsTotal.Location = new System.Drawing.Point(849, 647);
            this.txtLmsTotal.Name = "txtLmsTotal";
            this.txtLmsTotal.Size = new System.Drawing.Size(100, 21);
            this.txtLmsTotal.TabIndex = 8;
            this.txtLmsTotal.TabStop = false;
            this.txtLmsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLmsTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(793, 651);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 7;
            this.dimodeLabel15.Text = "검색건수";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(953, 651);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel16.TabIndex = 7;
            this.dimodeLabel16.Text = "건";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // btnLmsExcel1
            // 
            this.btnLmsExcel1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnLmsExcel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLmsExcel1.Location = new System.Drawing.Point(92, 4);
            this.btnLmsExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLmsExcel1.Name = "btnLmsExcel1";
            this.btnLmsExcel1.Size = new System.Drawing.Size(100, 23);
            this.btnLmsExcel1.TabIndex = 244;
            this.btnLmsExcel1.Text = "발송통계엑셀";
            this.btnLmsExcel1.Click += new System.EventHandler(this.btnLmsExcel1_Click);
            // 
            // DvLmsStatistic
            // 
            this.DvLmsStatistic.AllowUserToAddRows = false;
            this.DvLmsStatistic.AllowUserToDeleteRows = false;
            this.DvLmsStatistic.AllowUserToResizeRows = false;
            this.DvLmsStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLmsStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLmsStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLmsStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvLmsStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLmsStatistic.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLmsStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLmsStatistic.Location = new System.Drawing.Point(7, 30);
            this.DvLmsStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvLmsStatistic.MultiSelect = false;
            this.DvLmsStatistic.Name = "DvLmsStatistic";
            this.DvLmsStatistic.ReadOnly = true;
            this.DvLmsStatistic.RowHeadersVisible = false;
            this.DvLmsStatistic.RowTemplate.Height = 23;
            this.DvLmsStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLmsStatistic.Size = new System.Drawing.Size(233, 396);
            this.DvLmsStatistic.StandardTab = true;
            this.DvLmsStatistic.TabIndex = 243;
            this.DvLmsStatistic.TabStop = false;
            // 
            // btnLmsStatis
            // 
            this.btnLmsStatis.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnLmsStatis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLmsStatis.Location = new System.Drawing.Point(11, 4);
            this.btnLmsStatis.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLmsStatis.Name = "btnLmsStatis";
            this.btnLmsStatis.Size = new System.Drawing.Size(75, 23);
            this.btnLmsStatis.TabIndex = 242;
            this.btnLmsStatis.Text = "발송통계";
            this.btnLmsStatis.Click += new System.EventHandler(this.btnLmsStatis_Click);
            // 
            // MsgTabControl
            // 
            this.MsgTabControl.Controls.Add(this.tabPage1);
            this.MsgTabControl.Controls.Add(this.tabPage2);
            this.MsgTabControl.Controls.Add(this.tabPage3);
            this.MsgTabControl.Location = new System.Drawing.Point(5, 6);
            this.MsgTabControl.Name = "MsgTabControl";
            this.MsgTabControl.SelectedIndex = 0;
            this.MsgTabControl.Size = new System.Drawing.Size(982, 700);
            this.MsgTabControl.TabHide = false;
            this.MsgTabControl.TabIndex = 0;
            this.MsgTabControl.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lblYou);
            this.tabPage1.Controls.Add(this.btnSmsToResultForm);
            this.tabPage1.Controls.Add(this.btnSmsSendOkDelete);
            this.tabPage1.Controls.Add(this.btnSmsDelete);
            this.tabPage1.Controls.Add(this.btnSmsClose);
            this.tabPage1.Controls.Add(this.btnSmsExcel);
            this.tabPage1.Controls.Add(this.dimodeGroupSmsSta);
            this.tabPage1.Controls.Add(this.btnSmsClear);
            this.tabPage1.Controls.Add(this.btnSmsSearch);
            this.tabPage1.Controls.Add(this.memoSmsMsg);
            this.tabPage1.Controls.Add(this.dimodeGroupBox3);
            this.tabPage1.Controls.Add(this.dimodeGroupBox4);
            this.tabPage1.Controls.Add(this.txtSmsTotal);
            this.tabPage1.Controls.Add(this.dimodeLabel34);
            this.tabPage1.Controls.Add(this.dimodeLabel35);
            this.tabPage1.Controls.Add(this.DvSms);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(974, 674);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "단문메세지";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSmsToResultForm
            // 
            this.btnSmsToResultForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsToResultForm.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsToResultForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsToResultForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsToResultForm.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsToResultForm.ForeColor = System.Drawing.Color.White;
            this.btnSmsToResultForm.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmsToResultForm.Location = new System.Drawing.Point(676, 166);
            this.btnSmsToResultForm.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsToResultForm.Name = "btnSmsToResultForm";
            this.btnSmsToResultForm.Size = new System.Drawing.Size(126, 23);
            this.btnSmsToResultForm.TabIndex = 345;
            this.btnSmsToResultForm.Text = "검색결과창으로";
            this.btnSmsToResultForm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSmsToResultForm.UseVisualStyleBackColor = false;
            this.btnSmsToResultForm.Click += new System.EventHandler(this.btnSmsToResultForm_Click);
            // 
            // btnSmsSendOkDelete
            // 
            this.btnSmsSendOkDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsSendOkDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsSendOkDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsSendOkDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsSendOkDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsSendOkDelete.ForeColor = System.Drawing.Color.White;
            this.btnSmsSendOkDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmsSendOkDelete.Location = new System.Drawing.Point(519, 166);
            this.btnSmsSendOkDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsSendOkDelete.Name = "btnSmsSendOkDelete";
            this.btnSmsSendOkDelete.Size = new System.Drawing.Size(87, 23);
            this.btnSmsSendOkDelete.TabIndex = 344;
            this.btnSmsSendOkDelete.TabStop = false;
            this.btnSmsSendOkDelete.Text = "발송내역삭제";
            this.btnSmsSendOkDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSmsSendOkDelete.UseVisualStyleBackColor = false;
            this.btnSmsSendOkDelete.Click += new System.EventHandler(this.btnSmsSendOkDelete_Click);
            // 
            // btnSmsDelete
            // 
            this.btnSmsDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsDelete.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.btnSmsDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsDelete.ForeColor = System.Drawing.Color.White;
            this.btnSmsDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSmsDelete.Location = new System.Drawing.Point(427, 166);
            this.btnSmsDelete.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsDelete.Name = "btnSmsDelete";
            this.btnSmsDelete.Size = new System.Drawing.Size(81, 23);
            this.btnSmsDelete.TabIndex = 343;
            this.btnSmsDelete.TabStop = false;
            this.btnSmsDelete.Text = "미발송삭제";
            this.btnSmsDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSmsDelete.UseVisualStyleBackColor = false;
            this.btnSmsDelete.Click += new System.EventHandler(this.btnSmsDelete_Click);
            // 
            // btnSmsClose
            // 
            this.btnSmsClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSmsClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSmsClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsClose.ForeColor = System.Drawing.Color.White;
            this.btnSmsClose.Location = new System.Drawing.Point(727, 101);
            this.btnSmsClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsClose.Name = "btnSmsClose";
            this.btnSmsClose.Size = new System.Drawing.Size(75, 23);
            this.btnSmsClose.TabIndex = 342;
            this.btnSmsClose.Text = "닫기(&X)";
            this.btnSmsClose.UseVisualStyleBackColor = false;
            this.btnSmsClose.Click += new System.EventHandler(this.btnSmsClose_Click);
            // 
            // btnSmsExcel
            // 
            this.btnSmsExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSmsExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsExcel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSmsExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsExcel.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsExcel.ForeColor = System.Drawing.Color.White;
            this.btnSmsExcel.Location = new System.Drawing.Point(727, 70);
            this.btnSmsExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsExcel.Name = "btnSmsExcel";
            this.btnSmsExcel.Size = new System.Drawing.Size(75, 23);
            this.btnSmsExcel.TabIndex = 341;
            this.btnSmsExcel.Text = "엑셀(&E)";
            this.btnSmsExcel.UseVisualStyleBackColor = false;
            this.btnSmsExcel.Click += new System.EventHandler(this.btnSmsExcel_Click);
            // 
            // dimodeGroupSmsSta
            // 
            this.dimodeGroupSmsSta.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupSmsSta.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupSmsSta.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupSmsSta.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupSmsSta.BorderThickness = 1F;
            this.dimodeGroupSmsSta.Controls.Add(this.btnSmsExcel1);
            this.dimodeGroupSmsSta.Controls.Add(this.btnSmsStatis);
            this.dimodeGroupSmsSta.Controls.Add(this.DvSmsStatistic);
            this.dimodeGroupSmsSta.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupSmsSta.GroupImage = null;
            this.dimodeGroupSmsSta.GroupTitle = "";
            this.dimodeGroupSmsSta.Location = new System.Drawing.Point(975, 183);
            this.dimodeGroupSmsSta.Name = "dimodeGroupSmsSta";
            this.dimodeGroupSmsSta.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupSmsSta.PaintGroupBox = false;
            this.dimodeGroupSmsSta.RoundCorners = 3;
            this.dimodeGroupSmsSta.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupSmsSta.ShadowControl = true;
            this.dimodeGroupSmsSta.ShadowThickness = 4;
            this.dimodeGroupSmsSta.Size = new System.Drawing.Size(248, 458);
            this.dimodeGroupSmsSta.TabIndex = 253;
            this.dimodeGroupSmsSta.Visible = false;
            // 
            // btnSmsExcel1
            // 
            this.btnSmsExcel1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnSmsExcel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSmsExcel1.Location = new System.Drawing.Point(92, 4);
            this.btnSmsExcel1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSmsExcel1.Name = "btnSmsExcel1";
            this.btnSmsExcel1.Size = new System.Drawing.Size(100, 23);
            this.btnSmsExcel1.TabIndex = 244;
            this.btnSmsExcel1.Text = "발송통계엑셀";
            this.btnSmsExcel1.Click += new System.EventHandler(this.btnSmsExcel1_Click);
            // 
            // btnSmsStatis
            // 
            this.btnSmsStatis.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Etc;
            this.btnSmsStatis.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSmsStatis.Location = new System.Drawing.Point(11, 4);
            this.btnSmsStatis.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSmsStatis.Name = "btnSmsStatis";
            this.btnSmsStatis.Size = new System.Drawing.Size(75, 23);
            this.btnSmsStatis.TabIndex = 242;
            this.btnSmsStatis.Text = "발송통계";
            this.btnSmsStatis.Click += new System.EventHandler(this.btnSmsStatis_Click);
            // 
            // DvSmsStatistic
            // 
            this.DvSmsStatistic.AllowUserToAddRows = false;
            this.DvSmsStatistic.AllowUserToDeleteRows = false;
            this.DvSmsStatistic.AllowUserToResizeRows = false;
            this.DvSmsStatistic.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvSmsStatistic.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSmsStatistic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvSmsStatistic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvSmsStatistic.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSmsStatistic.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvSmsStatistic.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvSmsStatistic.Location = new System.Drawing.Point(7, 30);
            this.DvSmsStatistic.Margin = new System.Windows.Forms.Padding(2);
            this.DvSmsStatistic.MultiSelect = false;
            this.DvSmsStatistic.Name = "DvSmsStatistic";
            this.DvSmsStatistic.ReadOnly = true;
            this.DvSmsStatistic.RowHeadersVisible = false;
            this.DvSmsStatistic.RowTemplate.Height = 23;
            this.DvSmsStatistic.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSmsStatistic.Size = new System.Drawing.Size(233, 417);
            this.DvSmsStatistic.StandardTab = true;
            this.DvSmsStatistic.TabIndex = 243;
            this.DvSmsStatistic.TabStop = false;
            // 
            // btnSmsClear
            // 
            this.btnSmsClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSmsClear.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsClear.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSmsClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsClear.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsClear.ForeColor = System.Drawing.Color.White;
            this.btnSmsClear.Location = new System.Drawing.Point(727, 39);
            this.btnSmsClear.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsClear.Name = "btnSmsClear";
            this.btnSmsClear.Size = new System.Drawing.Size(75, 23);
            this.btnSmsClear.TabIndex = 340;
            this.btnSmsClear.Text = "화면지움";
            this.btnSmsClear.UseVisualStyleBackColor = false;
            this.btnSmsClear.Click += new System.EventHandler(this.btnSmsClear_Click);
            // 
            // btnSmsSearch
            // 
            this.btnSmsSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnSmsSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Etc;
            this.btnSmsSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSmsSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSmsSearch.Font = new System.Drawing.Font("돋움", 9F);
            this.btnSmsSearch.ForeColor = System.Drawing.Color.Transparent;
            this.btnSmsSearch.Location = new System.Drawing.Point(727, 8);
            this.btnSmsSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnSmsSearch.Name = "btnSmsSearch";
            this.btnSmsSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSmsSearch.TabIndex = 339;
            this.btnSmsSearch.Text = "검색";
            this.btnSmsSearch.UseVisualStyleBackColor = false;
            this.btnSmsSearch.Click += new System.EventHandler(this.btnSmsSearch_Click);
            // 
            // memoSmsMsg
            // 
            this.memoSmsMsg.BackColor = System.Drawing.SystemColors.Window;
            this.memoSmsMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.memoSmsMsg.Location = new System.Drawing.Point(817, 42);
            this.memoSmsMsg.Multiline = true;
            this.memoSmsMsg.Name = "memoSmsMsg";
            this.memoSmsMsg.Size = new System.Drawing.Size(144, 155);
            this.memoSmsMsg.TabIndex = 5;
            this.memoSmsMsg.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.chkSmsBoxDelete);
            this.dimodeGroupBox3.Controls.Add(this.txtSmsMT_PR_TO);
            this.dimodeGroupBox3.Controls.Add(this.txtSmsMT_PR_FROM);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(4, 161);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 1;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(416, 38);
            this.dimodeGroupBox3.TabIndex = 1;
            // 
            // chkSmsBoxDelete
            // 
            this.chkSmsBoxDelete.AutoSize = true;
            this.chkSmsBoxDelete.BackColor = System.Drawing.Color.Transparent;
            this.chkSmsBoxDelete.CheckedByStar = "";
            this.chkSmsBoxDelete.CheckedByYN = "N";
            this.chkSmsBoxDelete.Location = new System.Drawing.Point(8, 10);
            this.chkSmsBoxDelete.Name = "chkSmsBoxDelete";
            this.chkSmsBoxDelete.Size = new System.Drawing.Size(120, 16);
            this.chkSmsBoxDelete.TabIndex = 0;
            this.chkSmsBoxDelete.TabStop = false;
            this.chkSmsBoxDelete.Text = "순번 지정 후 삭제";
            this.chkSmsBoxDelete.UseVisualStyleBackColor = true;
            // 
            // txtSmsMT_PR_TO
            // 
            this.txtSmsMT_PR_TO.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsMT_PR_TO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsMT_PR_TO.Location = new System.Drawing.Point(285, 6);
            this.txtSmsMT_PR_TO.Name = "txtSmsMT_PR_TO";
            this.txtSmsMT_PR_TO.Size = new System.Drawing.Size(78, 21);
            this.txtSmsMT_PR_TO.TabIndex = 3;
            this.txtSmsMT_PR_TO.TabStop = false;
            this.txtSmsMT_PR_TO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsMT_PR_TO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtSmsMT_PR_FROM
            // 
            this.txtSmsMT_PR_FROM.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsMT_PR_FROM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsMT_PR_FROM.Location = new System.Drawing.Point(169, 7);
            this.txtSmsMT_PR_FROM.Name = "txtSmsMT_PR_FROM";
            this.txtSmsMT_PR_FROM.Size = new System.Drawing.Size(78, 21);
            this.txtSmsMT_PR_FROM.TabIndex = 34;
            this.txtSmsMT_PR_FROM.TabStop = false;
            this.txtSmsMT_PR_FROM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSmsMT_PR_FROM.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel5.Location = new System.Drawing.Point(134, 11);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 1;
            this.dimodeLabel5.Text = "순번";
            this.dimodeLabel5.UseCustomBorder = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(368, 10);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel12.TabIndex = 31;
            this.dimodeLabel12.Text = "까지";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel13.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel13.Location = new System.Drawing.Point(250, 11);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 2;
            this.dimodeLabel13.Text = "부터";
            this.dimodeLabel13.UseCustomBorder = false;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel36);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsTran_Etc2);
            this.dimodeGroupBox4.Controls.Add(this.cboSmsOrder);
            this.dimodeGroupBox4.Controls.Add(this.cboSmsOrder1);
            this.dimodeGroupBox4.Controls.Add(this.cboSmsOrder2);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsDayEnd);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsDayStart);
            this.dimodeGroupBox4.Controls.Add(this.cboSmsYear);
            this.dimodeGroupBox4.Controls.Add(this.comboSmsMonth);
            this.dimodeGroupBox4.Controls.Add(this.comboSmsIsCommit);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsTran_Etc1);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsTran_Phone);
            this.dimodeGroupBox4.Controls.Add(this.txtSmsTran_Callback);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel24);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel26);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel28);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel30);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel31);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel32);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel33);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(4, 6);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 1;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(722, 154);
            this.dimodeGroupBox4.TabIndex = 7;
            // 
            // dimodeLabel36
            // 
            this.dimodeLabel36.AutoSize = true;
            this.dimodeLabel36.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel36.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel36.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel36.Location = new System.Drawing.Point(15, 122);
            this.dimodeLabel36.Name = "dimodeLabel36";
            this.dimodeLabel36.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel36.TabIndex = 38;
            this.dimodeLabel36.Text = "수신자 이름";
            this.dimodeLabel36.UseCustomBorder = false;
            // 
            // txtSmsTran_Etc2
            // 
            this.txtSmsTran_Etc2.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmsTran_Etc2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSmsTran_Etc2.Location = new System.Drawing.Point(123, 118);
            this.txtSmsTran_Etc2.Name = "txtSmsTran_Etc2";
            this.txtSmsTran_Etc2.Size = new System.Drawing.Size(100, 21);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        #endregion
    }
}
