namespace DimodeChurch.Forms.설정
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using IxveNix.DataAccess;

    public partial class Lv4정의Base : DimodeBaseSDI
    {
        /// <summary>
        /// Designer-generated layout; the level 2 clear button is wired to d_Click, not
        /// btnClearLv2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnDownLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnUpLv1 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLv4 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvLv3 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.DvInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtNameLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbNameLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkUseLv1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtIDLv1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbIDLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lbIDLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIDLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameLv2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbLv3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lbIDLv3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIDLv3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameLv3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameLv3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbLv4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.lbIDLv4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIDLv4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkUseLv4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameLv4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameLv4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.gbInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkUseInfo = new IxveNix.Win.Controls.DimodeCheckBox();
            this.lbNameInfo = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNameInfo = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbTitleInfo = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDownLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpLv2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDownLv3 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv3 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpLv3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnDownLv4 = new IxveNix.Win.Controls.DimodeButton();
            this.lbTitleLv4 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnUpLv4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnNewInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseInfo = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewLv1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewLv2 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearLv3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewLv3 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClearLv4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnUseLv4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDeleteLv4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnModifyLv4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNewLv4 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvInfo)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.gbLv2.SuspendLayout();
            this.gbLv3.SuspendLayout();
            this.gbLv4.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv4);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv4);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDownLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbTitleLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(991, 656);
            // 
            // btnDownLv1
            // 
            this.btnDownLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnDownLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv1.Location = new System.Drawing.Point(345, 12);
            this.btnDownLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv1.Name = "btnDownLv1";
            this.btnDownLv1.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv1.TabIndex = 64;
            this.btnDownLv1.Text = "▼";
            this.btnDownLv1.Click += new System.EventHandler(this.btnDownLv1_Click);
            // 
            // btnUpLv1
            // 
            this.btnUpLv1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnUpLv1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv1.Location = new System.Drawing.Point(313, 12);
            this.btnUpLv1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv1.Name = "btnUpLv1";
            this.btnUpLv1.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv1.TabIndex = 65;
            this.btnUpLv1.Text = "▲";
            this.btnUpLv1.Click += new System.EventHandler(this.btnUpLv1_Click);
            // 
            // lbTitleLv1
            // 
            this.lbTitleLv1.AutoSize = true;
            this.lbTitleLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv1.Location = new System.Drawing.Point(182, 18);
            this.lbTitleLv1.Name = "lbTitleLv1";
            this.lbTitleLv1.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv1.TabIndex = 69;
            this.lbTitleLv1.Text = "1 단계";
            this.lbTitleLv1.UseCustomBorder = false;
            // 
            // DvLv2
            // 
            this.DvLv2.AllowUserToAddRows = false;
            this.DvLv2.AllowUserToDeleteRows = false;
            this.DvLv2.AllowUserToResizeRows = false;
            this.DvLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv2.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv2.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv2.Location = new System.Drawing.Point(385, 37);
            this.DvLv2.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv2.MultiSelect = false;
            this.DvLv2.Name = "DvLv2";
            this.DvLv2.ReadOnly = true;
            this.DvLv2.RowHeadersVisible = false;
            this.DvLv2.RowTemplate.Height = 23;
            this.DvLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv2.Size = new System.Drawing.Size(193, 380);
            this.DvLv2.StandardTab = true;
            this.DvLv2.TabIndex = 71;
            this.DvLv2.CurrentCellChanged += new System.EventHandler(this.DvLv2_CurrentCellChanged);
            // 
            // DvLv1
            // 
            this.DvLv1.AllowUserToAddRows = false;
            this.DvLv1.AllowUserToDeleteRows = false;
            this.DvLv1.AllowUserToResizeRows = false;
            this.DvLv1.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv1.Location = new System.Drawing.Point(184, 37);
            this.DvLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv1.MultiSelect = false;
            this.DvLv1.Name = "DvLv1";
            this.DvLv1.ReadOnly = true;
            this.DvLv1.RowHeadersVisible = false;
            this.DvLv1.RowTemplate.Height = 23;
            this.DvLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv1.Size = new System.Drawing.Size(193, 380);
            this.DvLv1.StandardTab = true;
            this.DvLv1.TabIndex = 72;
            this.DvLv1.CurrentCellChanged += new System.EventHandler(this.DvLv1_CurrentCellChanged);
            // 
            // DvLv4
            // 
            this.DvLv4.AllowUserToAddRows = false;
            this.DvLv4.AllowUserToDeleteRows = false;
            this.DvLv4.AllowUserToResizeRows = false;
            this.DvLv4.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvLv4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv4.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv4.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvLv4.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv4.Location = new System.Drawing.Point(787, 37);
            this.DvLv4.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv4.MultiSelect = false;
            this.DvLv4.Name = "DvLv4";
            this.DvLv4.ReadOnly = true;
            this.DvLv4.RowHeadersVisible = false;
            this.DvLv4.RowTemplate.Height = 23;
            this.DvLv4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv4.Size = new System.Drawing.Size(193, 380);
            this.DvLv4.StandardTab = true;
            this.DvLv4.TabIndex = 75;
            this.DvLv4.CurrentCellChanged += new System.EventHandler(this.DvLv4_CurrentCellChanged);
            // 
            // DvLv3
            // 
            this.DvLv3.AllowUserToAddRows = false;
            this.DvLv3.AllowUserToDeleteRows = false;
            this.DvLv3.AllowUserToResizeRows = false;
            this.DvLv3.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvLv3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvLv3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DvLv3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvLv3.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvLv3.DefaultCellStyle = dataGridViewCellStyle8;
            this.DvLv3.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvLv3.Location = new System.Drawing.Point(586, 37);
            this.DvLv3.Margin = new System.Windows.Forms.Padding(2);
            this.DvLv3.MultiSelect = false;
            this.DvLv3.Name = "DvLv3";
            this.DvLv3.ReadOnly = true;
            this.DvLv3.RowHeadersVisible = false;
            this.DvLv3.RowTemplate.Height = 23;
            this.DvLv3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvLv3.Size = new System.Drawing.Size(193, 380);
            this.DvLv3.StandardTab = true;
            this.DvLv3.TabIndex = 76;
            this.DvLv3.CurrentCellChanged += new System.EventHandler(this.DvLv3_CurrentCellChanged);
            // 
            // DvInfo
            // 
            this.DvInfo.AllowUserToAddRows = false;
            this.DvInfo.AllowUserToDeleteRows = false;
            this.DvInfo.AllowUserToResizeRows = false;
            this.DvInfo.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.DvInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvInfo.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvInfo.DefaultCellStyle = dataGridViewCellStyle10;
            this.DvInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvInfo.Location = new System.Drawing.Point(11, 37);
            this.DvInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvInfo.MultiSelect = false;
            this.DvInfo.Name = "DvInfo";
            this.DvInfo.ReadOnly = true;
            this.DvInfo.RowHeadersVisible = false;
            this.DvInfo.RowTemplate.Height = 23;
            this.DvInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvInfo.Size = new System.Drawing.Size(165, 144);
            this.DvInfo.StandardTab = true;
            this.DvInfo.TabIndex = 77;
            this.DvInfo.CurrentCellChanged += new System.EventHandler(this.DvInfo_CurrentCellChanged);
            // 
            // txtNameLv1
            // 
            this.txtNameLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv1.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv1.Name = "txtNameLv1";
            this.txtNameLv1.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv1.TabIndex = 1;
            this.txtNameLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv1_KeyDown);
            // 
            // lbNameLv1
            // 
            this.lbNameLv1.AutoSize = true;
            this.lbNameLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv1.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv1.Name = "lbNameLv1";
            this.lbNameLv1.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv1.TabIndex = 22;
            this.lbNameLv1.Text = "이름";
            this.lbNameLv1.UseCustomBorder = false;
            // 
            // chkUseLv1
            // 
            this.chkUseLv1.AutoSize = true;
            this.chkUseLv1.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv1.Checked = true;
            this.chkUseLv1.CheckedByStar = "*";
            this.chkUseLv1.CheckedByYN = "Y";
            this.chkUseLv1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv1.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv1.Name = "chkUseLv1";
            this.chkUseLv1.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv1.TabIndex = 35;
            this.chkUseLv1.Text = "사용";
            this.chkUseLv1.UseVisualStyleBackColor = true;
            // 
            // txtIDLv1
            // 
            this.txtIDLv1.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv1.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv1.Name = "txtIDLv1";
            this.txtIDLv1.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv1.TabIndex = 0;
            this.txtIDLv1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // lbIDLv1
            // 
            this.lbIDLv1.AutoSize = true;
            this.lbIDLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv1.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv1.Name = "lbIDLv1";
            this.lbIDLv1.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv1.TabIndex = 37;
            this.lbIDLv1.Text = "아이디";
            this.lbIDLv1.UseCustomBorder = false;
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Gray;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.lbIDLv1);
            this.gbLv1.Controls.Add(this.txtIDLv1);
            this.gbLv1.Controls.Add(this.chkUseLv1);
            this.gbLv1.Controls.Add(this.lbNameLv1);
            this.gbLv1.Controls.Add(this.txtNameLv1);
            this.gbLv1.Controls.Add(this.btnNewLv1);
            this.gbLv1.Controls.Add(this.btnModifyLv1);
            this.gbLv1.Controls.Add(this.btnDeleteLv1);
            this.gbLv1.Controls.Add(this.btnUseLv1);
            this.gbLv1.Controls.Add(this.btnClearLv1);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "1 단계 정보";
            this.gbLv1.Location = new System.Drawing.Point(184, 424);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 1;
            this.gbLv1.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(193, 173);
            this.gbLv1.TabIndex = 66;
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv2.BorderColor = System.Drawing.Color.Gray;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.lbIDLv2);
            this.gbLv2.Controls.Add(this.txtIDLv2);
            this.gbLv2.Controls.Add(this.chkUseLv2);
            this.gbLv2.Controls.Add(this.lbNameLv2);
            this.gbLv2.Controls.Add(this.txtNameLv2);
            this.gbLv2.Controls.Add(this.btnNewLv2);
            this.gbLv2.Controls.Add(this.btnModifyLv2);
            this.gbLv2.Controls.Add(this.btnDeleteLv2);
            this.gbLv2.Controls.Add(this.btnUseLv2);
            this.gbLv2.Controls.Add(this.btnClearLv2);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "2 단계 정보";
            this.gbLv2.Location = new System.Drawing.Point(385, 424);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 1;
            this.gbLv2.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(193, 173);
            this.gbLv2.TabIndex = 67;
            // 
            // lbIDLv2
            // 
            this.lbIDLv2.AutoSize = true;
            this.lbIDLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv2.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv2.Name = "lbIDLv2";
            this.lbIDLv2.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv2.TabIndex = 37;
            this.lbIDLv2.Text = "아이디";
            this.lbIDLv2.UseCustomBorder = false;
            // 
            // txtIDLv2
            // 
            this.txtIDLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv2.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv2.Name = "txtIDLv2";
            this.txtIDLv2.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv2.TabIndex = 0;
            this.txtIDLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkUseLv2
            // 
            this.chkUseLv2.AutoSize = true;
            this.chkUseLv2.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv2.Checked = true;
            this.chkUseLv2.CheckedByStar = "*";
            this.chkUseLv2.CheckedByYN = "Y";
            this.chkUseLv2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv2.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv2.Name = "chkUseLv2";
            this.chkUseLv2.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv2.TabIndex = 35;
            this.chkUseLv2.Text = "사용";
            this.chkUseLv2.UseVisualStyleBackColor = true;
            // 
            // lbNameLv2
            // 
            this.lbNameLv2.AutoSize = true;
            this.lbNameLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv2.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv2.Name = "lbNameLv2";
            this.lbNameLv2.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv2.TabIndex = 22;
            this.lbNameLv2.Text = "이름";
            this.lbNameLv2.UseCustomBorder = false;
            // 
            // txtNameLv2
            // 
            this.txtNameLv2.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv2.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv2.Name = "txtNameLv2";
            this.txtNameLv2.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv2.TabIndex = 1;
            this.txtNameLv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv2_KeyDown);
            // 
            // gbLv3
            // 
            this.gbLv3.BackgroundColor = System.Drawing.Color.White;
            this.gbLv3.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv3.BorderColor = System.Drawing.Color.Gray;
            this.gbLv3.BorderThickness = 1F;
            this.gbLv3.Controls.Add(this.lbIDLv3);
            this.gbLv3.Controls.Add(this.txtIDLv3);
            this.gbLv3.Controls.Add(this.chkUseLv3);
            this.gbLv3.Controls.Add(this.lbNameLv3);
            this.gbLv3.Controls.Add(this.txtNameLv3);
            this.gbLv3.Controls.Add(this.btnClearLv3);
            this.gbLv3.Controls.Add(this.btnDeleteLv3);
            this.gbLv3.Controls.Add(this.btnUseLv3);
            this.gbLv3.Controls.Add(this.btnNewLv3);
            this.gbLv3.Controls.Add(this.btnModifyLv3);
            this.gbLv3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv3.GroupImage = null;
            this.gbLv3.GroupTitle = "3 단계 정보";
            this.gbLv3.Location = new System.Drawing.Point(586, 424);
            this.gbLv3.Name = "gbLv3";
            this.gbLv3.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv3.PaintGroupBox = false;
            this.gbLv3.RoundCorners = 1;
            this.gbLv3.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv3.ShadowControl = true;
            this.gbLv3.ShadowThickness = 4;
            this.gbLv3.Size = new System.Drawing.Size(193, 173);
            this.gbLv3.TabIndex = 67;
            // 
            // lbIDLv3
            // 
            this.lbIDLv3.AutoSize = true;
            this.lbIDLv3.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv3.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv3.Name = "lbIDLv3";
            this.lbIDLv3.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv3.TabIndex = 37;
            this.lbIDLv3.Text = "아이디";
            this.lbIDLv3.UseCustomBorder = false;
            // 
            // txtIDLv3
            // 
            this.txtIDLv3.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv3.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv3.Name = "txtIDLv3";
            this.txtIDLv3.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv3.TabIndex = 0;
            this.txtIDLv3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkUseLv3
            // 
            this.chkUseLv3.AutoSize = true;
            this.chkUseLv3.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv3.Checked = true;
            this.chkUseLv3.CheckedByStar = "*";
            this.chkUseLv3.CheckedByYN = "Y";
            this.chkUseLv3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv3.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv3.Name = "chkUseLv3";
            this.chkUseLv3.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv3.TabIndex = 35;
            this.chkUseLv3.Text = "사용";
            this.chkUseLv3.UseVisualStyleBackColor = true;
            // 
            // lbNameLv3
            // 
            this.lbNameLv3.AutoSize = true;
            this.lbNameLv3.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv3.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv3.Name = "lbNameLv3";
            this.lbNameLv3.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv3.TabIndex = 22;
            this.lbNameLv3.Text = "이름";
            this.lbNameLv3.UseCustomBorder = false;
            // 
            // txtNameLv3
            // 
            this.txtNameLv3.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv3.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv3.Name = "txtNameLv3";
            this.txtNameLv3.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv3.TabIndex = 1;
            this.txtNameLv3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv3_KeyDown);
            // 
            // gbLv4
            // 
            this.gbLv4.BackgroundColor = System.Drawing.Color.White;
            this.gbLv4.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv4.BorderColor = System.Drawing.Color.Gray;
            this.gbLv4.BorderThickness = 1F;
            this.gbLv4.Controls.Add(this.btnClearLv4);
            this.gbLv4.Controls.Add(this.lbIDLv4);
            this.gbLv4.Controls.Add(this.btnUseLv4);
            this.gbLv4.Controls.Add(this.txtIDLv4);
            this.gbLv4.Controls.Add(this.btnDeleteLv4);
            this.gbLv4.Controls.Add(this.btnModifyLv4);
            this.gbLv4.Controls.Add(this.chkUseLv4);
            this.gbLv4.Controls.Add(this.btnNewLv4);
            this.gbLv4.Controls.Add(this.lbNameLv4);
            this.gbLv4.Controls.Add(this.txtNameLv4);
            this.gbLv4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv4.GroupImage = null;
            this.gbLv4.GroupTitle = "4 단계 정보";
            this.gbLv4.Location = new System.Drawing.Point(787, 424);
            this.gbLv4.Name = "gbLv4";
            this.gbLv4.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv4.PaintGroupBox = false;
            this.gbLv4.RoundCorners = 1;
            this.gbLv4.ShadowColor = System.Drawing.Color.Transparent;
            this.gbLv4.ShadowControl = true;
            this.gbLv4.ShadowThickness = 4;
            this.gbLv4.Size = new System.Drawing.Size(193, 173);
            this.gbLv4.TabIndex = 67;
            // 
            // lbIDLv4
            // 
            this.lbIDLv4.AutoSize = true;
            this.lbIDLv4.BackColor = System.Drawing.Color.Transparent;
            this.lbIDLv4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbIDLv4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbIDLv4.Location = new System.Drawing.Point(6, 40);
            this.lbIDLv4.Name = "lbIDLv4";
            this.lbIDLv4.Size = new System.Drawing.Size(41, 12);
            this.lbIDLv4.TabIndex = 37;
            this.lbIDLv4.Text = "아이디";
            this.lbIDLv4.UseCustomBorder = false;
            // 
            // txtIDLv4
            // 
            this.txtIDLv4.BackColor = System.Drawing.SystemColors.Window;
            this.txtIDLv4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIDLv4.Location = new System.Drawing.Point(55, 36);
            this.txtIDLv4.Name = "txtIDLv4";
            this.txtIDLv4.Size = new System.Drawing.Size(130, 21);
            this.txtIDLv4.TabIndex = 0;
            this.txtIDLv4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkUseLv4
            // 
            this.chkUseLv4.AutoSize = true;
            this.chkUseLv4.BackColor = System.Drawing.Color.Transparent;
            this.chkUseLv4.Checked = true;
            this.chkUseLv4.CheckedByStar = "*";
            this.chkUseLv4.CheckedByYN = "Y";
            this.chkUseLv4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseLv4.Location = new System.Drawing.Point(55, 88);
            this.chkUseLv4.Name = "chkUseLv4";
            this.chkUseLv4.Size = new System.Drawing.Size(48, 16);
            this.chkUseLv4.TabIndex = 35;
            this.chkUseLv4.Text = "사용";
            this.chkUseLv4.UseVisualStyleBackColor = true;
            // 
            // lbNameLv4
            // 
            this.lbNameLv4.AutoSize = true;
            this.lbNameLv4.BackColor = System.Drawing.Color.Transparent;
            this.lbNameLv4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameLv4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameLv4.Location = new System.Drawing.Point(6, 67);
            this.lbNameLv4.Name = "lbNameLv4";
            this.lbNameLv4.Size = new System.Drawing.Size(29, 12);
            this.lbNameLv4.TabIndex = 22;
            this.lbNameLv4.Text = "이름";
            this.lbNameLv4.UseCustomBorder = false;
            // 
            // txtNameLv4
            // 
            this.txtNameLv4.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameLv4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameLv4.Location = new System.Drawing.Point(55, 63);
            this.txtNameLv4.Name = "txtNameLv4";
            this.txtNameLv4.Size = new System.Drawing.Size(130, 21);
            this.txtNameLv4.TabIndex = 1;
            this.txtNameLv4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameLv4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameLv4_KeyDown);
            // 
            // gbInfo
            // 
            this.gbInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbInfo.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbInfo.BorderColor = System.Drawing.Color.Gray;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.Controls.Add(this.btnClearInfo);
            this.gbInfo.Controls.Add(this.btnUseInfo);
            this.gbInfo.Controls.Add(this.chkUseInfo);
            this.gbInfo.Controls.Add(this.lbNameInfo);
            this.gbInfo.Controls.Add(this.btnDeleteInfo);
            this.gbInfo.Controls.Add(this.txtNameInfo);
            this.gbInfo.Controls.Add(this.btnModifyInfo);
            this.gbInfo.Controls.Add(this.btnNewInfo);
            this.gbInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbInfo.GroupImage = null;
            this.gbInfo.GroupTitle = "대정의 정보";
            this.gbInfo.Location = new System.Drawing.Point(11, 424);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbInfo.PaintGroupBox = false;
            this.gbInfo.RoundCorners = 1;
            this.gbInfo.ShadowColor = System.Drawing.Color.Transparent;
            this.gbInfo.ShadowControl = true;
            this.gbInfo.ShadowThickness = 4;
            this.gbInfo.Size = new System.Drawing.Size(165, 173);
            this.gbInfo.TabIndex = 67;
            // 
            // chkUseInfo
            // 
            this.chkUseInfo.AutoSize = true;
            this.chkUseInfo.BackColor = System.Drawing.Color.Transparent;
            this.chkUseInfo.Checked = true;
            this.chkUseInfo.CheckedByStar = "*";
            this.chkUseInfo.CheckedByYN = "Y";
            this.chkUseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUseInfo.Location = new System.Drawing.Point(55, 88);
            this.chkUseInfo.Name = "chkUseInfo";
            this.chkUseInfo.Size = new System.Drawing.Size(48, 16);
            this.chkUseInfo.TabIndex = 35;
            this.chkUseInfo.Text = "사용";
            this.chkUseInfo.UseVisualStyleBackColor = true;
            // 
            // lbNameInfo
            // 
            this.lbNameInfo.AutoSize = true;
            this.lbNameInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbNameInfo.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbNameInfo.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbNameInfo.Location = new System.Drawing.Point(6, 67);
            this.lbNameInfo.Name = "lbNameInfo";
            this.lbNameInfo.Size = new System.Drawing.Size(29, 12);
            this.lbNameInfo.TabIndex = 22;
            this.lbNameInfo.Text = "이름";
            this.lbNameInfo.UseCustomBorder = false;
            // 
            // txtNameInfo
            // 
            this.txtNameInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtNameInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameInfo.Location = new System.Drawing.Point(55, 63);
            this.txtNameInfo.Name = "txtNameInfo";
            this.txtNameInfo.Size = new System.Drawing.Size(102, 21);
            this.txtNameInfo.TabIndex = 1;
            this.txtNameInfo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtNameInfo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameInfo_KeyDown);
            // 
            // lbTitleInfo
            // 
            this.lbTitleInfo.AutoSize = true;
            this.lbTitleInfo.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleInfo.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleInfo.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleInfo.Location = new System.Drawing.Point(9, 18);
            this.lbTitleInfo.Name = "lbTitleInfo";
            this.lbTitleInfo.Size = new System.Drawing.Size(41, 12);
            this.lbTitleInfo.TabIndex = 78;
            this.lbTitleInfo.Text = "대정의";
            this.lbTitleInfo.UseCustomBorder = false;
            // 
            // btnDownLv2
            // 
            this.btnDownLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnDownLv2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv2.Location = new System.Drawing.Point(546, 12);
            this.btnDownLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv2.Name = "btnDownLv2";
            this.btnDownLv2.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv2.TabIndex = 79;
            this.btnDownLv2.Text = "▼";
            this.btnDownLv2.Click += new System.EventHandler(this.btnDownLv2_Click);
            // 
            // lbTitleLv2
            // 
            this.lbTitleLv2.AutoSize = true;
            this.lbTitleLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv2.Location = new System.Drawing.Point(383, 18);
            this.lbTitleLv2.Name = "lbTitleLv2";
            this.lbTitleLv2.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv2.TabIndex = 81;
            this.lbTitleLv2.Text = "2 단계";
            this.lbTitleLv2.UseCustomBorder = false;
            // 
            // btnUpLv2
            // 
            this.btnUpLv2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnUpLv2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv2.Location = new System.Drawing.Point(514, 12);
            this.btnUpLv2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv2.Name = "btnUpLv2";
            this.btnUpLv2.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv2.TabIndex = 80;
            this.btnUpLv2.Text = "▲";
            this.btnUpLv2.Click += new System.EventHandler(this.btnUpLv2_Click);
            // 
            // btnDownLv3
            // 
            this.btnDownLv3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnDownLv3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv3.Location = new System.Drawing.Point(747, 12);
            this.btnDownLv3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv3.Name = "btnDownLv3";
            this.btnDownLv3.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv3.TabIndex = 82;
            this.btnDownLv3.Text = "▼";
            this.btnDownLv3.Click += new System.EventHandler(this.btnDownLv3_Click);
            // 
            // lbTitleLv3
            // 
            this.lbTitleLv3.AutoSize = true;
            this.lbTitleLv3.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv3.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv3.Location = new System.Drawing.Point(584, 18);
            this.lbTitleLv3.Name = "lbTitleLv3";
            this.lbTitleLv3.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv3.TabIndex = 84;
            this.lbTitleLv3.Text = "3 단계";
            this.lbTitleLv3.UseCustomBorder = false;
            // 
            // btnUpLv3
            // 
            this.btnUpLv3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnUpLv3.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv3.Location = new System.Drawing.Point(715, 12);
            this.btnUpLv3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv3.Name = "btnUpLv3";
            this.btnUpLv3.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv3.TabIndex = 83;
            this.btnUpLv3.Text = "▲";
            this.btnUpLv3.Click += new System.EventHandler(this.btnUpLv3_Click);
            // 
            // btnDownLv4
            // 
            this.btnDownLv4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnDownLv4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDownLv4.Location = new System.Drawing.Point(948, 12);
            this.btnDownLv4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDownLv4.Name = "btnDownLv4";
            this.btnDownLv4.Size = new System.Drawing.Size(32, 22);
            this.btnDownLv4.TabIndex = 85;
            this.btnDownLv4.Text = "▼";
            this.btnDownLv4.Click += new System.EventHandler(this.btnDownLv4_Click);
            // 
            // lbTitleLv4
            // 
            this.lbTitleLv4.AutoSize = true;
            this.lbTitleLv4.BackColor = System.Drawing.Color.Transparent;
            this.lbTitleLv4.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lbTitleLv4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lbTitleLv4.Location = new System.Drawing.Point(785, 18);
            this.lbTitleLv4.Name = "lbTitleLv4";
            this.lbTitleLv4.Size = new System.Drawing.Size(39, 12);
            this.lbTitleLv4.TabIndex = 87;
            this.lbTitleLv4.Text = "4 단계";
            this.lbTitleLv4.UseCustomBorder = false;
            // 
            // btnUpLv4
            // 
            this.btnUpLv4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnUpLv4.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpLv4.Location = new System.Drawing.Point(916, 12);
            this.btnUpLv4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpLv4.Name = "btnUpLv4";
            this.btnUpLv4.Size = new System.Drawing.Size(32, 22);
            this.btnUpLv4.TabIndex = 86;
            this.btnUpLv4.Text = "▲";
            this.btnUpLv4.Click += new System.EventHandler(this.btnUpLv4_Click);
            // 
            // btnNewInfo
            // 
            this.btnNewInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnNewInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewInfo.Location = new System.Drawing.Point(4, 110);
            this.btnNewInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewInfo.Name = "btnNewInfo";
            this.btnNewInfo.Size = new System.Drawing.Size(48, 22);
            this.btnNewInfo.TabIndex = 256;
            this.btnNewInfo.Text = "추가";
            this.btnNewInfo.UseVisualStyleBackColor = false;
            this.btnNewInfo.Click += new System.EventHandler(this.btnNewInfo_Click);
            // 
            // btnModifyInfo
            // 
            this.btnModifyInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnModifyInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyInfo.Location = new System.Drawing.Point(56, 110);
            this.btnModifyInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyInfo.Name = "btnModifyInfo";
            this.btnModifyInfo.Size = new System.Drawing.Size(48, 22);
            this.btnModifyInfo.TabIndex = 257;
            this.btnModifyInfo.Text = "수정";
            this.btnModifyInfo.UseVisualStyleBackColor = false;
            this.btnModifyInfo.Click += new System.EventHandler(this.btnModifyInfo_Click);
            // 
            // btnDeleteInfo
            // 
            this.btnDeleteInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnDeleteInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteInfo.Location = new System.Drawing.Point(109, 110);
            this.btnDeleteInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteInfo.Name = "btnDeleteInfo";
            this.btnDeleteInfo.Size = new System.Drawing.Size(48, 22);
            this.btnDeleteInfo.TabIndex = 258;
            this.btnDeleteInfo.Text = "삭제";
            this.btnDeleteInfo.UseVisualStyleBackColor = false;
            this.btnDeleteInfo.Click += new System.EventHandler(this.btnDeleteInfo_Click);
            // 
            // btnClearInfo
            // 
            this.btnClearInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearInfo.Location = new System.Drawing.Point(56, 138);
            this.btnClearInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearInfo.Name = "btnClearInfo";
            this.btnClearInfo.Size = new System.Drawing.Size(101, 22);
            this.btnClearInfo.TabIndex = 259;
            this.btnClearInfo.Text = "화면지움";
            this.btnClearInfo.UseVisualStyleBackColor = false;
            this.btnClearInfo.Click += new System.EventHandler(this.btnClearInfo_Click);
            // 
            // btnUseInfo
            // 
            this.btnUseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseInfo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnUseInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseInfo.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseInfo.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseInfo.Location = new System.Drawing.Point(4, 138);
            this.btnUseInfo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseInfo.Name = "btnUseInfo";
            this.btnUseInfo.Size = new System.Drawing.Size(48, 22);
            this.btnUseInfo.TabIndex = 260;
            this.btnUseInfo.Text = "사용";
            this.btnUseInfo.UseVisualStyleBackColor = false;
            this.btnUseInfo.Click += new System.EventHandler(this.btnUseInfo_Click);
            // 
            // btnClearLv1
            // 
            this.btnClearLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv1.Location = new System.Drawing.Point(70, 138);
            this.btnClearLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv1.Name = "btnClearLv1";
            this.btnClearLv1.Size = new System.Drawing.Size(101, 22);
            this.btnClearLv1.TabIndex = 264;
            this.btnClearLv1.Text = "화면지움";
            this.btnClearLv1.UseVisualStyleBackColor = false;
            this.btnClearLv1.Click += new System.EventHandler(this.btnClearLv1_Click);
            // 
            // btnUseLv1
            // 
            this.btnUseLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnUseLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv1.Location = new System.Drawing.Point(18, 138);
            this.btnUseLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv1.Name = "btnUseLv1";
            this.btnUseLv1.Size = new System.Drawing.Size(48, 22);
            this.btnUseLv1.TabIndex = 265;
            this.btnUseLv1.Text = "사용";
            this.btnUseLv1.UseVisualStyleBackColor = false;
            this.btnUseLv1.Click += new System.EventHandler(this.btnUseLv1_Click);
            // 
            // btnDeleteLv1
            // 
            this.btnDeleteLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnDeleteLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv1.Location = new System.Drawing.Point(123, 110);
            this.btnDeleteLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv1.Name = "btnDeleteLv1";
            this.btnDeleteLv1.Size = new System.Drawing.Size(48, 22);
            this.btnDeleteLv1.TabIndex = 263;
            this.btnDeleteLv1.Text = "삭제";
            this.btnDeleteLv1.UseVisualStyleBackColor = false;
            this.btnDeleteLv1.Click += new System.EventHandler(this.btnDeleteLv1_Click);
            // 
            // btnModifyLv1
            // 
            this.btnModifyLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnModifyLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv1.Location = new System.Drawing.Point(70, 110);
            this.btnModifyLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv1.Name = "btnModifyLv1";
            this.btnModifyLv1.Size = new System.Drawing.Size(48, 22);
            this.btnModifyLv1.TabIndex = 262;
            this.btnModifyLv1.Text = "수정";
            this.btnModifyLv1.UseVisualStyleBackColor = false;
            this.btnModifyLv1.Click += new System.EventHandler(this.btnModifyLv1_Click);
            // 
            // btnNewLv1
            // 
            this.btnNewLv1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnNewLv1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv1.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv1.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv1.Location = new System.Drawing.Point(18, 110);
            this.btnNewLv1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv1.Name = "btnNewLv1";
            this.btnNewLv1.Size = new System.Drawing.Size(48, 22);
            this.btnNewLv1.TabIndex = 261;
            this.btnNewLv1.Text = "추가";
            this.btnNewLv1.UseVisualStyleBackColor = false;
            this.btnNewLv1.Click += new System.EventHandler(this.btnNewLv1_Click);
            // 
            // btnClearLv2
            // 
            this.btnClearLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv2.Location = new System.Drawing.Point(69, 138);
            this.btnClearLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv2.Name = "btnClearLv2";
            this.btnClearLv2.Size = new System.Drawing.Size(101, 22);
            this.btnClearLv2.TabIndex = 269;
            this.btnClearLv2.Text = "화면지움";
            this.btnClearLv2.UseVisualStyleBackColor = false;
            this.btnClearLv2.Click += new System.EventHandler(this.d_Click);
            // 
            // btnUseLv2
            // 
            this.btnUseLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnUseLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv2.Location = new System.Drawing.Point(17, 138);
            this.btnUseLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv2.Name = "btnUseLv2";
            this.btnUseLv2.Size = new System.Drawing.Size(48, 22);
            this.btnUseLv2.TabIndex = 270;
            this.btnUseLv2.Text = "사용";
            this.btnUseLv2.UseVisualStyleBackColor = false;
            this.btnUseLv2.Click += new System.EventHandler(this.btnUseLv2_Click);
            // 
            // btnDeleteLv2
            // 
            this.btnDeleteLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnDeleteLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv2.Location = new System.Drawing.Point(122, 110);
            this.btnDeleteLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv2.Name = "btnDeleteLv2";
            this.btnDeleteLv2.Size = new System.Drawing.Size(48, 22);
            this.btnDeleteLv2.TabIndex = 268;
            this.btnDeleteLv2.Text = "삭제";
            this.btnDeleteLv2.UseVisualStyleBackColor = false;
            this.btnDeleteLv2.Click += new System.EventHandler(this.btnDeleteLv2_Click);
            // 
            // btnModifyLv2
            // 
            this.btnModifyLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnModifyLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv2.Location = new System.Drawing.Point(69, 110);
            this.btnModifyLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv2.Name = "btnModifyLv2";
            this.btnModifyLv2.Size = new System.Drawing.Size(48, 22);
            this.btnModifyLv2.TabIndex = 267;
            this.btnModifyLv2.Text = "수정";
            this.btnModifyLv2.UseVisualStyleBackColor = false;
            this.btnModifyLv2.Click += new System.EventHandler(this.btnModifyLv2_Click);
            // 
            // btnNewLv2
            // 
            this.btnNewLv2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnNewLv2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv2.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv2.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv2.Location = new System.Drawing.Point(17, 110);
            this.btnNewLv2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv2.Name = "btnNewLv2";
            this.btnNewLv2.Size = new System.Drawing.Size(48, 22);
            this.btnNewLv2.TabIndex = 266;
            this.btnNewLv2.Text = "추가";
            this.btnNewLv2.UseVisualStyleBackColor = false;
            this.btnNewLv2.Click += new System.EventHandler(this.btnNewLv2_Click);
            // 
            // btnClearLv3
            // 
            this.btnClearLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearLv3.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv3.Location = new System.Drawing.Point(69, 138);
            this.btnClearLv3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv3.Name = "btnClearLv3";
            this.btnClearLv3.Size = new System.Drawing.Size(101, 22);
            this.btnClearLv3.TabIndex = 274;
            this.btnClearLv3.Text = "화면지움";
            this.btnClearLv3.UseVisualStyleBackColor = false;
            this.btnClearLv3.Click += new System.EventHandler(this.btnClearLv3_Click);
            // 
            // btnUseLv3
            // 
            this.btnUseLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnUseLv3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv3.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv3.Location = new System.Drawing.Point(17, 138);
            this.btnUseLv3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv3.Name = "btnUseLv3";
            this.btnUseLv3.Size = new System.Drawing.Size(48, 22);
            this.btnUseLv3.TabIndex = 275;
            this.btnUseLv3.Text = "사용";
            this.btnUseLv3.UseVisualStyleBackColor = false;
            this.btnUseLv3.Click += new System.EventHandler(this.btnUseLv3_Click);
            // 
            // btnDeleteLv3
            // 
            this.btnDeleteLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnDeleteLv3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv3.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv3.Location = new System.Drawing.Point(122, 110);
            this.btnDeleteLv3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv3.Name = "btnDeleteLv3";
            this.btnDeleteLv3.Size = new System.Drawing.Size(48, 22);
            this.btnDeleteLv3.TabIndex = 273;
            this.btnDeleteLv3.Text = "삭제";
            this.btnDeleteLv3.UseVisualStyleBackColor = false;
            this.btnDeleteLv3.Click += new System.EventHandler(this.btnDeleteLv3_Click);
            // 
            // btnModifyLv3
            // 
            this.btnModifyLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnModifyLv3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv3.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv3.Location = new System.Drawing.Point(69, 110);
            this.btnModifyLv3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv3.Name = "btnModifyLv3";
            this.btnModifyLv3.Size = new System.Drawing.Size(48, 22);
            this.btnModifyLv3.TabIndex = 272;
            this.btnModifyLv3.Text = "수정";
            this.btnModifyLv3.UseVisualStyleBackColor = false;
            this.btnModifyLv3.Click += new System.EventHandler(this.btnModifyLv3_Click);
            // 
            // btnNewLv3
            // 
            this.btnNewLv3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv3.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnNewLv3.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv3.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv3.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv3.Location = new System.Drawing.Point(17, 110);
            this.btnNewLv3.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv3.Name = "btnNewLv3";
            this.btnNewLv3.Size = new System.Drawing.Size(48, 22);
            this.btnNewLv3.TabIndex = 271;
            this.btnNewLv3.Text = "추가";
            this.btnNewLv3.UseVisualStyleBackColor = false;
            this.btnNewLv3.Click += new System.EventHandler(this.btnNewLv3_Click);
            // 
            // btnClearLv4
            // 
            this.btnClearLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClearLv4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.None;
            this.btnClearLv4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClearLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearLv4.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClearLv4.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearLv4.Location = new System.Drawing.Point(69, 138);
            this.btnClearLv4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnClearLv4.Name = "btnClearLv4";
            this.btnClearLv4.Size = new System.Drawing.Size(101, 22);
            this.btnClearLv4.TabIndex = 279;
            this.btnClearLv4.Text = "화면지움";
            this.btnClearLv4.UseVisualStyleBackColor = false;
            this.btnClearLv4.Click += new System.EventHandler(this.btnClearLv4_Click);
            // 
            // btnUseLv4
            // 
            this.btnUseLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnUseLv4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Confirm;
            this.btnUseLv4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnUseLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUseLv4.Font = new System.Drawing.Font("돋움", 9F);
            this.btnUseLv4.ForeColor = System.Drawing.Color.Transparent;
            this.btnUseLv4.Location = new System.Drawing.Point(17, 138);
            this.btnUseLv4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnUseLv4.Name = "btnUseLv4";
            this.btnUseLv4.Size = new System.Drawing.Size(48, 22);
            this.btnUseLv4.TabIndex = 280;
            this.btnUseLv4.Text = "사용";
            this.btnUseLv4.UseVisualStyleBackColor = false;
            this.btnUseLv4.Click += new System.EventHandler(this.btnUseLv4_Click);
            // 
            // btnDeleteLv4
            // 
            this.btnDeleteLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnDeleteLv4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnDeleteLv4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnDeleteLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteLv4.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDeleteLv4.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteLv4.Location = new System.Drawing.Point(122, 110);
            this.btnDeleteLv4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnDeleteLv4.Name = "btnDeleteLv4";
            this.btnDeleteLv4.Size = new System.Drawing.Size(48, 22);
            this.btnDeleteLv4.TabIndex = 278;
            this.btnDeleteLv4.Text = "삭제";
            this.btnDeleteLv4.UseVisualStyleBackColor = false;
            this.btnDeleteLv4.Click += new System.EventHandler(this.btnDeleteLv4_Click);
            // 
            // btnModifyLv4
            // 
            this.btnModifyLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnModifyLv4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnModifyLv4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnModifyLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModifyLv4.Font = new System.Drawing.Font("돋움", 9F);
            this.btnModifyLv4.ForeColor = System.Drawing.Color.Transparent;
            this.btnModifyLv4.Location = new System.Drawing.Point(69, 110);
            this.btnModifyLv4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnModifyLv4.Name = "btnModifyLv4";
            this.btnModifyLv4.Size = new System.Drawing.Size(48, 22);
            this.btnModifyLv4.TabIndex = 277;
            this.btnModifyLv4.Text = "수정";
            this.btnModifyLv4.UseVisualStyleBackColor = false;
            this.btnModifyLv4.Click += new System.EventHandler(this.btnModifyLv4_Click);
            // 
            // btnNewLv4
            // 
            this.btnNewLv4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNewLv4.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Cancel;
            this.btnNewLv4.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNewLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewLv4.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNewLv4.ForeColor = System.Drawing.Color.Transparent;
            this.btnNewLv4.Location = new System.Drawing.Point(17, 110);
            this.btnNewLv4.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnNewLv4.Name = "btnNewLv4";
            this.btnNewLv4.Size = new System.Drawing.Size(48, 22);
            this.btnNewLv4.TabIndex = 276;
            this.btnNewLv4.Text = "추가";
            this.btnNewLv4.UseVisualStyleBackColor = false;
            this.btnNewLv4.Click += new System.EventHandler(this.btnNewLv4_Click);
            // 
            // Lv4정의Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(991, 656);
            this.Name = "Lv4정의Base";
            this.Load += new System.EventHandler(this.Lv4정의Base_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvLv3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvInfo)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.gbLv3.ResumeLayout(false);
            this.gbLv3.PerformLayout();
            this.gbLv4.ResumeLayout(false);
            this.gbLv4.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
