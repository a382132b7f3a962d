namespace DimodeChurch.Forms.관리자.직책별권한
{
    partial class 청년
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkYWRITE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYLSearch = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYLWRITE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYMODIFY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxREPORT = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkRange = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxYL = new IxveNix.Win.Controls.DimodeGroupBox();
            this.gbxYOUTHCA = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkYSpecial = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYPray = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYVisit = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYDELETE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYAtt = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkYSEARCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbxETC = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkRSPrint = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkETC = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkConf = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSms = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkPaper = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMULTI_SEEK = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnGroupRefresh = new System.Windows.Forms.Button();
            this.grdReport = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbxList = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboSRVNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblText2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblText1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox8 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboProof = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnProofMenual = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxMonitoring = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkMOBILE_YOUTH_MESSAGE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_SMS = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_PRAY = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_BAN_REPORT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_BU_REPORT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_VISIT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_BIRTH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_ATT_STATE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_ATT = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_WRITE = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_SEARCH = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkMOBILE_YOUTH_ALL = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAllCheckedTrue = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAllCheckedFalse = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnPannelInit = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEdit = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnAdd = new IxveNix.Win.Controls.DimodeFlatButton();
            this.gbxREPORT.SuspendLayout();
            this.gbxYL.SuspendLayout();
            this.gbxYOUTHCA.SuspendLayout();
            this.gbxETC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).BeginInit();
            this.gbxList.SuspendLayout();
            this.dimodeGroupBox8.SuspendLayout();
            this.gbxMonitoring.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkYWRITE
            // 
            this.chkYWRITE.AutoSize = true;
            this.chkYWRITE.BackColor = System.Drawing.Color.Transparent;
            this.chkYWRITE.CheckedByStar = "";
            this.chkYWRITE.CheckedByYN = "N";
            this.chkYWRITE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYWRITE.Location = new System.Drawing.Point(85, 31);
            this.chkYWRITE.Name = "chkYWRITE";
            this.chkYWRITE.Size = new System.Drawing.Size(48, 16);
            this.chkYWRITE.TabIndex = 43;
            this.chkYWRITE.Text = "등록";
            this.chkYWRITE.UseVisualStyleBackColor = true;
            // 
            // chkYLSearch
            // 
            this.chkYLSearch.AutoSize = true;
            this.chkYLSearch.BackColor = System.Drawing.Color.Transparent;
            this.chkYLSearch.CheckedByStar = "";
            this.chkYLSearch.CheckedByYN = "N";
            this.chkYLSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYLSearch.Location = new System.Drawing.Point(85, 29);
            this.chkYLSearch.Name = "chkYLSearch";
            this.chkYLSearch.Size = new System.Drawing.Size(48, 16);
            this.chkYLSearch.TabIndex = 38;
            this.chkYLSearch.Text = "검색";
            this.chkYLSearch.UseVisualStyleBackColor = true;
            // 
            // chkYLWRITE
            // 
            this.chkYLWRITE.AutoSize = true;
            this.chkYLWRITE.BackColor = System.Drawing.Color.Transparent;
            this.chkYLWRITE.CheckedByStar = "";
            this.chkYLWRITE.CheckedByYN = "N";
            this.chkYLWRITE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYLWRITE.Location = new System.Drawing.Point(23, 29);
            this.chkYLWRITE.Name = "chkYLWRITE";
            this.chkYLWRITE.Size = new System.Drawing.Size(48, 16);
            this.chkYLWRITE.TabIndex = 39;
            this.chkYLWRITE.Text = "등록";
            this.chkYLWRITE.UseVisualStyleBackColor = true;
            // 
            // chkYMODIFY
            // 
            this.chkYMODIFY.AutoSize = true;
            this.chkYMODIFY.BackColor = System.Drawing.Color.Transparent;
            this.chkYMODIFY.CheckedByStar = "";
            this.chkYMODIFY.CheckedByYN = "N";
            this.chkYMODIFY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYMODIFY.Location = new System.Drawing.Point(141, 31);
            this.chkYMODIFY.Name = "chkYMODIFY";
            this.chkYMODIFY.Size = new System.Drawing.Size(48, 16);
            this.chkYMODIFY.TabIndex = 44;
            this.chkYMODIFY.Text = "수정";
            this.chkYMODIFY.UseVisualStyleBackColor = true;
            // 
            // gbxREPORT
            // 
            this.gbxREPORT.BackgroundColor = System.Drawing.Color.White;
            this.gbxREPORT.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxREPORT.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxREPORT.BorderColor = System.Drawing.Color.Gray;
            this.gbxREPORT.BorderThickness = 1F;
            this.gbxREPORT.Controls.Add(this.chkRange);
            this.gbxREPORT.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxREPORT.GroupImage = null;
            this.gbxREPORT.GroupTitle = "보고서권한";
            this.gbxREPORT.Location = new System.Drawing.Point(672, 202);
            this.gbxREPORT.Name = "gbxREPORT";
            this.gbxREPORT.Padding = new System.Windows.Forms.Padding(20);
            this.gbxREPORT.PaintGroupBox = false;
            this.gbxREPORT.RoundCorners = 1;
            this.gbxREPORT.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxREPORT.ShadowControl = true;
            this.gbxREPORT.ShadowThickness = 4;
            this.gbxREPORT.Size = new System.Drawing.Size(287, 57);
            this.gbxREPORT.TabIndex = 95;
            // 
            // chkRange
            // 
            this.chkRange.AutoSize = true;
            this.chkRange.BackColor = System.Drawing.Color.Transparent;
            this.chkRange.CheckedByStar = "";
            this.chkRange.CheckedByYN = "N";
            this.chkRange.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkRange.Location = new System.Drawing.Point(24, 29);
            this.chkRange.Name = "chkRange";
            this.chkRange.Size = new System.Drawing.Size(60, 16);
            this.chkRange.TabIndex = 38;
            this.chkRange.Text = "보고서";
            this.chkRange.UseVisualStyleBackColor = true;
            // 
            // gbxYL
            // 
            this.gbxYL.BackgroundColor = System.Drawing.Color.White;
            this.gbxYL.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYL.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYL.BorderColor = System.Drawing.Color.Gray;
            this.gbxYL.BorderThickness = 1F;
            this.gbxYL.Controls.Add(this.chkYLSearch);
            this.gbxYL.Controls.Add(this.chkYLWRITE);
            this.gbxYL.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYL.GroupImage = null;
            this.gbxYL.GroupTitle = "청년리더권한";
            this.gbxYL.Location = new System.Drawing.Point(385, 202);
            this.gbxYL.Name = "gbxYL";
            this.gbxYL.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYL.PaintGroupBox = false;
            this.gbxYL.RoundCorners = 1;
            this.gbxYL.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYL.ShadowControl = true;
            this.gbxYL.ShadowThickness = 4;
            this.gbxYL.Size = new System.Drawing.Size(287, 57);
            this.gbxYL.TabIndex = 94;
            // 
            // gbxYOUTHCA
            // 
            this.gbxYOUTHCA.BackgroundColor = System.Drawing.Color.White;
            this.gbxYOUTHCA.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxYOUTHCA.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxYOUTHCA.BorderColor = System.Drawing.Color.Gray;
            this.gbxYOUTHCA.BorderThickness = 1F;
            this.gbxYOUTHCA.Controls.Add(this.chkYSpecial);
            this.gbxYOUTHCA.Controls.Add(this.chkYPray);
            this.gbxYOUTHCA.Controls.Add(this.chkYVisit);
            this.gbxYOUTHCA.Controls.Add(this.chkYWRITE);
            this.gbxYOUTHCA.Controls.Add(this.chkYMODIFY);
            this.gbxYOUTHCA.Controls.Add(this.chkYDELETE);
            this.gbxYOUTHCA.Controls.Add(this.chkYAtt);
            this.gbxYOUTHCA.Controls.Add(this.chkYSEARCH);
            this.gbxYOUTHCA.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxYOUTHCA.GroupImage = null;
            this.gbxYOUTHCA.GroupTitle = "청년관리";
            this.gbxYOUTHCA.Location = new System.Drawing.Point(385, 135);
            this.gbxYOUTHCA.Name = "gbxYOUTHCA";
            this.gbxYOUTHCA.Padding = new System.Windows.Forms.Padding(20);
            this.gbxYOUTHCA.PaintGroupBox = false;
            this.gbxYOUTHCA.RoundCorners = 1;
            this.gbxYOUTHCA.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxYOUTHCA.ShadowControl = true;
            this.gbxYOUTHCA.ShadowThickness = 4;
            this.gbxYOUTHCA.Size = new System.Drawing.Size(574, 61);
            this.gbxYOUTHCA.TabIndex = 93;
            // 
            // chkYSpecial
            // 
            this.chkYSpecial.AutoSize = true;
            this.chkYSpecial.BackColor = System.Drawing.Color.Transparent;
            this.chkYSpecial.CheckedByStar = "";
            this.chkYSpecial.CheckedByYN = "N";
            this.chkYSpecial.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYSpecial.Location = new System.Drawing.Point(445, 31);
            this.chkYSpecial.Name = "chkYSpecial";
            this.chkYSpecial.Size = new System.Drawing.Size(72, 16);
            this.chkYSpecial.TabIndex = 49;
            this.chkYSpecial.Text = "특이사항";
            this.chkYSpecial.UseVisualStyleBackColor = true;
            // 
            // chkYPray
            // 
            this.chkYPray.AutoSize = true;
            this.chkYPray.BackColor = System.Drawing.Color.Transparent;
            this.chkYPray.CheckedByStar = "";
            this.chkYPray.CheckedByYN = "N";
            this.chkYPray.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYPray.Location = new System.Drawing.Point(365, 31);
            this.chkYPray.Name = "chkYPray";
            this.chkYPray.Size = new System.Drawing.Size(72, 16);
            this.chkYPray.TabIndex = 48;
            this.chkYPray.Text = "기도제목";
            this.chkYPray.UseVisualStyleBackColor = true;
            // 
            // chkYVisit
            // 
            this.chkYVisit.AutoSize = true;
            this.chkYVisit.BackColor = System.Drawing.Color.Transparent;
            this.chkYVisit.CheckedByStar = "";
            this.chkYVisit.CheckedByYN = "N";
            this.chkYVisit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYVisit.Location = new System.Drawing.Point(309, 31);
            this.chkYVisit.Name = "chkYVisit";
            this.chkYVisit.Size = new System.Drawing.Size(48, 16);
            this.chkYVisit.TabIndex = 47;
            this.chkYVisit.Text = "심방";
            this.chkYVisit.UseVisualStyleBackColor = true;
            // 
            // chkYDELETE
            // 
            this.chkYDELETE.AutoSize = true;
            this.chkYDELETE.BackColor = System.Drawing.Color.Transparent;
            this.chkYDELETE.CheckedByStar = "";
            this.chkYDELETE.CheckedByYN = "N";
            this.chkYDELETE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYDELETE.Location = new System.Drawing.Point(197, 31);
            this.chkYDELETE.Name = "chkYDELETE";
            this.chkYDELETE.Size = new System.Drawing.Size(48, 16);
            this.chkYDELETE.TabIndex = 45;
            this.chkYDELETE.Text = "삭제";
            this.chkYDELETE.UseVisualStyleBackColor = true;
            // 
            // chkYAtt
            // 
            this.chkYAtt.AutoSize = true;
            this.chkYAtt.BackColor = System.Drawing.Color.Transparent;
            this.chkYAtt.CheckedByStar = "";
            this.chkYAtt.CheckedByYN = "N";
            this.chkYAtt.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYAtt.Location = new System.Drawing.Point(253, 31);
            this.chkYAtt.Name = "chkYAtt";
            this.chkYAtt.Size = new System.Drawing.Size(48, 16);
            this.chkYAtt.TabIndex = 46;
            this.chkYAtt.Text = "출결";
            this.chkYAtt.UseVisualStyleBackColor = true;
            // 
            // chkYSEARCH
            // 
            this.chkYSEARCH.AutoSize = true;
            this.chkYSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.chkYSEARCH.CheckedByStar = "";
            this.chkYSEARCH.CheckedByYN = "N";
            this.chkYSEARCH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkYSEARCH.Location = new System.Drawing.Point(25, 31);
            this.chkYSEARCH.Margin = new System.Windows.Forms.Padding(0);
            this.chkYSEARCH.Name = "chkYSEARCH";
            this.chkYSEARCH.Size = new System.Drawing.Size(52, 16);
            this.chkYSEARCH.TabIndex = 1;
            this.chkYSEARCH.Text = "검색 ";
            this.chkYSEARCH.UseVisualStyleBackColor = false;
            // 
            // gbxETC
            // 
            this.gbxETC.BackgroundColor = System.Drawing.Color.White;
            this.gbxETC.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxETC.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxETC.BorderColor = System.Drawing.Color.Gray;
            this.gbxETC.BorderThickness = 1F;
            this.gbxETC.Controls.Add(this.chkRSPrint);
            this.gbxETC.Controls.Add(this.chkETC);
            this.gbxETC.Controls.Add(this.chkConf);
            this.gbxETC.Controls.Add(this.chkSms);
            this.gbxETC.Controls.Add(this.chkPaper);
            this.gbxETC.Controls.Add(this.chkMULTI_SEEK);
            this.gbxETC.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxETC.GroupImage = null;
            this.gbxETC.GroupTitle = "기타권한";
            this.gbxETC.Location = new System.Drawing.Point(385, 265);
            this.gbxETC.Name = "gbxETC";
            this.gbxETC.Padding = new System.Windows.Forms.Padding(20);
            this.gbxETC.PaintGroupBox = false;
            this.gbxETC.RoundCorners = 1;
            this.gbxETC.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxETC.ShadowControl = true;
            this.gbxETC.ShadowThickness = 4;
            this.gbxETC.Size = new System.Drawing.Size(574, 57);
            this.gbxETC.TabIndex = 105;
            // 
            // chkRSPrint
            // 
            this.chkRSPrint.AutoSize = true;
            this.chkRSPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkRSPrint.CheckedByStar = "";
            this.chkRSPrint.CheckedByYN = "N";
            this.chkRSPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkRSPrint.Location = new System.Drawing.Point(418, 28);
            this.chkRSPrint.Name = "chkRSPrint";
            this.chkRSPrint.Size = new System.Drawing.Size(124, 16);
            this.chkRSPrint.TabIndex = 46;
            this.chkRSPrint.Text = "검색결과 엑셀변환";
            this.chkRSPrint.UseVisualStyleBackColor = true;
            // 
            // chkETC
            // 
            this.chkETC.AutoSize = true;
            this.chkETC.BackColor = System.Drawing.Color.Transparent;
            this.chkETC.CheckedByStar = "";
            this.chkETC.CheckedByYN = "N";
            this.chkETC.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkETC.Location = new System.Drawing.Point(274, 28);
            this.chkETC.Name = "chkETC";
            this.chkETC.Size = new System.Drawing.Size(48, 16);
            this.chkETC.TabIndex = 45;
            this.chkETC.Text = "조직";
            this.chkETC.UseVisualStyleBackColor = true;
            // 
            // chkConf
            // 
            this.chkConf.AutoSize = true;
            this.chkConf.BackColor = System.Drawing.Color.Transparent;
            this.chkConf.CheckedByStar = "";
            this.chkConf.CheckedByYN = "N";
            this.chkConf.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkConf.Location = new System.Drawing.Point(346, 28);
            this.chkConf.Name = "chkConf";
            this.chkConf.Size = new System.Drawing.Size(48, 16);
            this.chkConf.TabIndex = 41;
            this.chkConf.Text = "설치";
            this.chkConf.UseVisualStyleBackColor = true;
            // 
            // chkSms
            // 
            this.chkSms.AutoSize = true;
            this.chkSms.BackColor = System.Drawing.Color.Transparent;
            this.chkSms.CheckedByStar = "";
            this.chkSms.CheckedByYN = "N";
            this.chkSms.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkSms.Location = new System.Drawing.Point(22, 28);
            this.chkSms.Name = "chkSms";
            this.chkSms.Size = new System.Drawing.Size(48, 16);
            this.chkSms.TabIndex = 38;
            this.chkSms.Text = "문자";
            this.chkSms.UseVisualStyleBackColor = true;
            // 
            // chkPaper
            // 
            this.chkPaper.AutoSize = true;
            this.chkPaper.BackColor = System.Drawing.Color.Transparent;
            this.chkPaper.CheckedByStar = "";
            this.chkPaper.CheckedByYN = "N";
            this.chkPaper.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPaper.Location = new System.Drawing.Point(202, 28);
            this.chkPaper.Name = "chkPaper";
            this.chkPaper.Size = new System.Drawing.Size(48, 16);
            this.chkPaper.TabIndex = 39;
            this.chkPaper.Text = "쪽지";
            this.chkPaper.UseVisualStyleBackColor = true;
            // 
            // chkMULTI_SEEK
            // 
            this.chkMULTI_SEEK.AutoSize = true;
            this.chkMULTI_SEEK.BackColor = System.Drawing.Color.Transparent;
            this.chkMULTI_SEEK.CheckedByStar = "";
            this.chkMULTI_SEEK.CheckedByYN = "N";
            this.chkMULTI_SEEK.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMULTI_SEEK.Location = new System.Drawing.Point(94, 28);
            this.chkMULTI_SEEK.Name = "chkMULTI_SEEK";
            this.chkMULTI_SEEK.Size = new System.Drawing.Size(84, 16);
            this.chkMULTI_SEEK.TabIndex = 40;
            this.chkMULTI_SEEK.Text = "특별대상자";
            this.chkMULTI_SEEK.UseVisualStyleBackColor = true;
            // 
            // btnGroupRefresh
            // 
            this.btnGroupRefresh.BackColor = System.Drawing.Color.Maroon;
            this.btnGroupRefresh.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnGroupRefresh.Location = new System.Drawing.Point(100, 15);
            this.btnGroupRefresh.Name = "btnGroupRefresh";
            this.btnGroupRefresh.Size = new System.Drawing.Size(252, 23);
            this.btnGroupRefresh.TabIndex = 1;
            this.btnGroupRefresh.Text = "Refresh";
            this.btnGroupRefresh.UseVisualStyleBackColor = false;
            this.btnGroupRefresh.Click += new System.EventHandler(this.btnGroupRefresh_Click);
            // 
            // grdReport
            // 
            this.grdReport.AllowUserToAddRows = false;
            this.grdReport.AllowUserToDeleteRows = false;
            this.grdReport.AllowUserToResizeRows = false;
            this.grdReport.BackgroundColor = System.Drawing.SystemColors.InactiveBorder;
            this.grdReport.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdReport.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdReport.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdReport.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grdReport.Location = new System.Drawing.Point(10, 32);
            this.grdReport.Margin = new System.Windows.Forms.Padding(2);
            this.grdReport.MultiSelect = false;
            this.grdReport.Name = "grdReport";
            this.grdReport.ReadOnly = true;
            this.grdReport.RowHeadersVisible = false;
            this.grdReport.RowTemplate.Height = 23;
            this.grdReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdReport.Size = new System.Drawing.Size(342, 547);
            this.grdReport.StandardTab = true;
            this.grdReport.TabIndex = 2;
            this.grdReport.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdReport_CellClick);
            // 
            // gbxList
            // 
            this.gbxList.BackgroundColor = System.Drawing.Color.White;
            this.gbxList.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxList.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxList.BorderColor = System.Drawing.Color.Black;
            this.gbxList.BorderThickness = 1F;
            this.gbxList.Controls.Add(this.grdReport);
            this.gbxList.Controls.Add(this.btnGroupRefresh);
            this.gbxList.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxList.GroupImage = null;
            this.gbxList.GroupTitle = "직책 목록";
            this.gbxList.Location = new System.Drawing.Point(11, 10);
            this.gbxList.Name = "gbxList";
            this.gbxList.Padding = new System.Windows.Forms.Padding(20);
            this.gbxList.PaintGroupBox = false;
            this.gbxList.RoundCorners = 3;
            this.gbxList.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxList.ShadowControl = true;
            this.gbxList.ShadowThickness = 4;
            this.gbxList.Size = new System.Drawing.Size(368, 601);
            this.gbxList.TabIndex = 89;
            // 
            // cboSRVNAME
            // 
            this.cboSRVNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSRVNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSRVNAME.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSRVNAME.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSRVNAME.FormattingEnabled = true;
            this.cboSRVNAME.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cboSRVNAME.Location = new System.Drawing.Point(86, 61);
            this.cboSRVNAME.Name = "cboSRVNAME";
            this.cboSRVNAME.Size = new System.Drawing.Size(100, 25);
            this.cboSRVNAME.TabIndex = 67;
            // 
            // lblText2
            // 
            this.lblText2.AutoSize = true;
            this.lblText2.BackColor = System.Drawing.Color.Transparent;
            this.lblText2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblText2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblText2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblText2.Location = new System.Drawing.Point(12, 65);
            this.lblText2.Name = "lblText2";
            this.lblText2.Size = new System.Drawing.Size(72, 16);
            this.lblText2.TabIndex = 68;
            this.lblText2.Text = "직분명칭";
            this.lblText2.UseCustomBorder = false;
            // 
            // lblText1
            // 
            this.lblText1.AutoSize = true;
            this.lblText1.BackColor = System.Drawing.Color.Transparent;
            this.lblText1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblText1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblText1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblText1.Location = new System.Drawing.Point(44, 34);
            this.lblText1.Name = "lblText1";
            this.lblText1.Size = new System.Drawing.Size(40, 16);
            this.lblText1.TabIndex = 66;
            this.lblText1.Text = "등급";
            this.lblText1.UseCustomBorder = false;
            // 
            // dimodeGroupBox8
            // 
            this.dimodeGroupBox8.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox8.BorderColor = System.Drawing.Color.Gray;
            this.dimodeGroupBox8.BorderThickness = 1F;
            this.dimodeGroupBox8.Controls.Add(this.cboSRVNAME);
            this.dimodeGroupBox8.Controls.Add(this.lblText2);
            this.dimodeGroupBox8.Controls.Add(this.cboProof);
            this.dimodeGroupBox8.Controls.Add(this.lblText1);
            this.dimodeGroupBox8.Controls.Add(this.btnProofMenual);
            this.dimodeGroupBox8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.GroupImage = null;
            this.dimodeGroupBox8.GroupTitle = "등급구분과 직분명칭";
            this.dimodeGroupBox8.Location = new System.Drawing.Point(385, 25);
            this.dimodeGroupBox8.Name = "dimodeGroupBox8";
            this.dimodeGroupBox8.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox8.PaintGroupBox = false;
            this.dimodeGroupBox8.RoundCorners = 1;
            this.dimodeGroupBox8.ShadowColor = System.Drawing.Color.Transparent;
            this.dimodeGroupBox8.ShadowControl = true;
            this.dimodeGroupBox8.ShadowThickness = 4;
            this.dimodeGroupBox8.Size = new System.Drawing.Size(245, 104);
            this.dimodeGroupBox8.TabIndex = 100;
            // 
            // cboProof
            // 
            this.cboProof.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProof.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProof.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProof.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboProof.FormattingEnabled = true;
            this.cboProof.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E"});
            this.cboProof.Location = new System.Drawing.Point(86, 30);
            this.cboProof.Name = "cboProof";
            this.cboProof.Size = new System.Drawing.Size(100, 25);
            this.cboProof.TabIndex = 65;
            // 
            // btnProofMenual
            // 
            this.btnProofMenual.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnProofMenual.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnProofMenual.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnProofMenual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProofMenual.Font = new System.Drawing.Font("돋움", 9F);
            this.btnProofMenual.ForeColor = System.Drawing.Color.Transparent;
            this.btnProofMenual.Location = new System.Drawing.Point(192, 28);
            this.btnProofMenual.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnProofMenual.Name = "btnProofMenual";
            this.btnProofMenual.Size = new System.Drawing.Size(41, 56);
            this.btnProofMenual.TabIndex = 286;
            this.btnProofMenual.Text = "권한설명";
            this.btnProofMenual.UseVisualStyleBackColor = false;
            this.btnProofMenual.Click += new System.EventHandler(this.btnProofMenual_Click);
            // 
            // gbxMonitoring
            // 
            this.gbxMonitoring.BackgroundColor = System.Drawing.Color.White;
            this.gbxMonitoring.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbxMonitoring.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxMonitoring.BorderColor = System.Drawing.Color.Gray;
            this.gbxMonitoring.BorderThickness = 1F;
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_MESSAGE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_SMS);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_PRAY);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_BAN_REPORT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_BU_REPORT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_VISIT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_BIRTH);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_ATT_STATE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_ATT);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_WRITE);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_SEARCH);
            this.gbxMonitoring.Controls.Add(this.chkMOBILE_YOUTH_ALL);
            this.gbxMonitoring.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxMonitoring.GroupImage = null;
            this.gbxMonitoring.GroupTitle = "모바일 화면을 설정해줍니다";
            this.gbxMonitoring.Location = new System.Drawing.Point(385, 328);
            this.gbxMonitoring.Name = "gbxMonitoring";
            this.gbxMonitoring.Padding = new System.Windows.Forms.Padding(20);
            this.gbxMonitoring.PaintGroupBox = false;
            this.gbxMonitoring.RoundCorners = 1;
            this.gbxMonitoring.ShadowColor = System.Drawing.Color.Transparent;
            this.gbxMonitoring.ShadowControl = true;
            this.gbxMonitoring.ShadowThickness = 4;
            this.gbxMonitoring.Size = new System.Drawing.Size(566, 283);
            this.gbxMonitoring.TabIndex = 107;
            // 
            // chkMOBILE_YOUTH_MESSAGE
            // 
            this.chkMOBILE_YOUTH_MESSAGE.AutoSize = true;
            this.chkMOBILE_YOUTH_MESSAGE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_MESSAGE.CheckedByStar = "";
            this.chkMOBILE_YOUTH_MESSAGE.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_MESSAGE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_MESSAGE.Location = new System.Drawing.Point(146, 165);
            this.chkMOBILE_YOUTH_MESSAGE.Name = "chkMOBILE_YOUTH_MESSAGE";
            this.chkMOBILE_YOUTH_MESSAGE.Size = new System.Drawing.Size(60, 16);
            this.chkMOBILE_YOUTH_MESSAGE.TabIndex = 56;
            this.chkMOBILE_YOUTH_MESSAGE.Text = "쪽지함";
            this.chkMOBILE_YOUTH_MESSAGE.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_SMS
            // 
            this.chkMOBILE_YOUTH_SMS.AutoSize = true;
            this.chkMOBILE_YOUTH_SMS.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_SMS.CheckedByStar = "";
            this.chkMOBILE_YOUTH_SMS.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_SMS.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_SMS.Location = new System.Drawing.Point(7, 165);
            this.chkMOBILE_YOUTH_SMS.Name = "chkMOBILE_YOUTH_SMS";
            this.chkMOBILE_YOUTH_SMS.Size = new System.Drawing.Size(48, 16);
            this.chkMOBILE_YOUTH_SMS.TabIndex = 55;
            this.chkMOBILE_YOUTH_SMS.Text = "문자";
            this.chkMOBILE_YOUTH_SMS.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_PRAY
            // 
            this.chkMOBILE_YOUTH_PRAY.AutoSize = true;
            this.chkMOBILE_YOUTH_PRAY.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_PRAY.CheckedByStar = "";
            this.chkMOBILE_YOUTH_PRAY.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_PRAY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_PRAY.Location = new System.Drawing.Point(7, 95);
            this.chkMOBILE_YOUTH_PRAY.Name = "chkMOBILE_YOUTH_PRAY";
            this.chkMOBILE_YOUTH_PRAY.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_PRAY.TabIndex = 50;
            this.chkMOBILE_YOUTH_PRAY.Text = "기도관리";
            this.chkMOBILE_YOUTH_PRAY.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_BAN_REPORT
            // 
            this.chkMOBILE_YOUTH_BAN_REPORT.AutoSize = true;
            this.chkMOBILE_YOUTH_BAN_REPORT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_BAN_REPORT.CheckedByStar = "";
            this.chkMOBILE_YOUTH_BAN_REPORT.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_BAN_REPORT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_BAN_REPORT.Location = new System.Drawing.Point(436, 73);
            this.chkMOBILE_YOUTH_BAN_REPORT.Name = "chkMOBILE_YOUTH_BAN_REPORT";
            this.chkMOBILE_YOUTH_BAN_REPORT.Size = new System.Drawing.Size(76, 16);
            this.chkMOBILE_YOUTH_BAN_REPORT.TabIndex = 49;
            this.chkMOBILE_YOUTH_BAN_REPORT.Text = "반 보고서";
            this.chkMOBILE_YOUTH_BAN_REPORT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_BU_REPORT
            // 
            this.chkMOBILE_YOUTH_BU_REPORT.AutoSize = true;
            this.chkMOBILE_YOUTH_BU_REPORT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_BU_REPORT.CheckedByStar = "";
            this.chkMOBILE_YOUTH_BU_REPORT.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_BU_REPORT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_BU_REPORT.Location = new System.Drawing.Point(286, 73);
            this.chkMOBILE_YOUTH_BU_REPORT.Name = "chkMOBILE_YOUTH_BU_REPORT";
            this.chkMOBILE_YOUTH_BU_REPORT.Size = new System.Drawing.Size(88, 16);
            this.chkMOBILE_YOUTH_BU_REPORT.TabIndex = 48;
            this.chkMOBILE_YOUTH_BU_REPORT.Text = "부서 보고서";
            this.chkMOBILE_YOUTH_BU_REPORT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_VISIT
            // 
            this.chkMOBILE_YOUTH_VISIT.AutoSize = true;
            this.chkMOBILE_YOUTH_VISIT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_VISIT.CheckedByStar = "";
            this.chkMOBILE_YOUTH_VISIT.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_VISIT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_VISIT.Location = new System.Drawing.Point(146, 73);
            this.chkMOBILE_YOUTH_VISIT.Name = "chkMOBILE_YOUTH_VISIT";
            this.chkMOBILE_YOUTH_VISIT.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_VISIT.TabIndex = 47;
            this.chkMOBILE_YOUTH_VISIT.Text = "청년심방";
            this.chkMOBILE_YOUTH_VISIT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_BIRTH
            // 
            this.chkMOBILE_YOUTH_BIRTH.AutoSize = true;
            this.chkMOBILE_YOUTH_BIRTH.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_BIRTH.CheckedByStar = "";
            this.chkMOBILE_YOUTH_BIRTH.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_BIRTH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_BIRTH.Location = new System.Drawing.Point(7, 73);
            this.chkMOBILE_YOUTH_BIRTH.Name = "chkMOBILE_YOUTH_BIRTH";
            this.chkMOBILE_YOUTH_BIRTH.Size = new System.Drawing.Size(84, 16);
            this.chkMOBILE_YOUTH_BIRTH.TabIndex = 46;
            this.chkMOBILE_YOUTH_BIRTH.Text = "청년생일자";
            this.chkMOBILE_YOUTH_BIRTH.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_ATT_STATE
            // 
            this.chkMOBILE_YOUTH_ATT_STATE.AutoSize = true;
            this.chkMOBILE_YOUTH_ATT_STATE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_ATT_STATE.CheckedByStar = "";
            this.chkMOBILE_YOUTH_ATT_STATE.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_ATT_STATE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_ATT_STATE.Location = new System.Drawing.Point(436, 51);
            this.chkMOBILE_YOUTH_ATT_STATE.Name = "chkMOBILE_YOUTH_ATT_STATE";
            this.chkMOBILE_YOUTH_ATT_STATE.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_ATT_STATE.TabIndex = 45;
            this.chkMOBILE_YOUTH_ATT_STATE.Text = "출결통계";
            this.chkMOBILE_YOUTH_ATT_STATE.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_ATT
            // 
            this.chkMOBILE_YOUTH_ATT.AutoSize = true;
            this.chkMOBILE_YOUTH_ATT.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_ATT.CheckedByStar = "";
            this.chkMOBILE_YOUTH_ATT.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_ATT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_ATT.Location = new System.Drawing.Point(286, 51);
            this.chkMOBILE_YOUTH_ATT.Name = "chkMOBILE_YOUTH_ATT";
            this.chkMOBILE_YOUTH_ATT.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_ATT.TabIndex = 44;
            this.chkMOBILE_YOUTH_ATT.Text = "출결관리";
            this.chkMOBILE_YOUTH_ATT.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_WRITE
            // 
            this.chkMOBILE_YOUTH_WRITE.AutoSize = true;
            this.chkMOBILE_YOUTH_WRITE.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_WRITE.CheckedByStar = "";
            this.chkMOBILE_YOUTH_WRITE.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_WRITE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_WRITE.Location = new System.Drawing.Point(146, 51);
            this.chkMOBILE_YOUTH_WRITE.Name = "chkMOBILE_YOUTH_WRITE";
            this.chkMOBILE_YOUTH_WRITE.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_WRITE.TabIndex = 42;
            this.chkMOBILE_YOUTH_WRITE.Text = "청년등록";
            this.chkMOBILE_YOUTH_WRITE.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_SEARCH
            // 
            this.chkMOBILE_YOUTH_SEARCH.AutoSize = true;
            this.chkMOBILE_YOUTH_SEARCH.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_SEARCH.CheckedByStar = "";
            this.chkMOBILE_YOUTH_SEARCH.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_SEARCH.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_SEARCH.Location = new System.Drawing.Point(7, 51);
            this.chkMOBILE_YOUTH_SEARCH.Name = "chkMOBILE_YOUTH_SEARCH";
            this.chkMOBILE_YOUTH_SEARCH.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_SEARCH.TabIndex = 40;
            this.chkMOBILE_YOUTH_SEARCH.Text = "청년관리";
            this.chkMOBILE_YOUTH_SEARCH.UseVisualStyleBackColor = true;
            // 
            // chkMOBILE_YOUTH_ALL
            // 
            this.chkMOBILE_YOUTH_ALL.AutoSize = true;
            this.chkMOBILE_YOUTH_ALL.BackColor = System.Drawing.Color.Transparent;
            this.chkMOBILE_YOUTH_ALL.CheckedByStar = "";
            this.chkMOBILE_YOUTH_ALL.CheckedByYN = "N";
            this.chkMOBILE_YOUTH_ALL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkMOBILE_YOUTH_ALL.Location = new System.Drawing.Point(7, 29);
            this.chkMOBILE_YOUTH_ALL.Name = "chkMOBILE_YOUTH_ALL";
            this.chkMOBILE_YOUTH_ALL.Size = new System.Drawing.Size(72, 16);
            this.chkMOBILE_YOUTH_ALL.TabIndex = 38;
            this.chkMOBILE_YOUTH_ALL.Text = "전체사용";
            this.chkMOBILE_YOUTH_ALL.UseVisualStyleBackColor = true;
            // 
            // btnAllCheckedTrue
            // 
            this.btnAllCheckedTrue.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnAllCheckedTrue.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAllCheckedTrue.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnAllCheckedTrue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllCheckedTrue.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAllCheckedTrue.ForeColor = System.Drawing.Color.Transparent;
            this.btnAllCheckedTrue.Location = new System.Drawing.Point(849, 25);
            this.btnAllCheckedTrue.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAllCheckedTrue.Name = "btnAllCheckedTrue";
            this.btnAllCheckedTrue.Size = new System.Drawing.Size(102, 22);
            this.btnAllCheckedTrue.TabIndex = 289;
            this.btnAllCheckedTrue.Text = "모두 체크등록";
            this.btnAllCheckedTrue.UseVisualStyleBackColor = false;
            this.btnAllCheckedTrue.Click += new System.EventHandler(this.btnAllChecked_Click);
            // 
            // btnAllCheckedFalse
            // 
            this.btnAllCheckedFalse.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnAllCheckedFalse.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAllCheckedFalse.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnAllCheckedFalse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllCheckedFalse.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAllCheckedFalse.ForeColor = System.Drawing.Color.Transparent;
            this.btnAllCheckedFalse.Location = new System.Drawing.Point(849, 53);
            this.btnAllCheckedFalse.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAllCheckedFalse.Name = "btnAllCheckedFalse";
            this.btnAllCheckedFalse.Size = new System.Drawing.Size(102, 22);
            this.btnAllCheckedFalse.TabIndex = 288;
            this.btnAllCheckedFalse.Text = "모두 체크해제";
            this.btnAllCheckedFalse.UseVisualStyleBackColor = false;
            this.btnAllCheckedFalse.Click += new System.EventHandler(this.btnAllChecked_Click);
            // 
            // btnPannelInit
            // 
            this.btnPannelInit.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnPannelInit.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnPannelInit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnPannelInit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPannelInit.Font = new System.Drawing.Font("돋움", 9F);
            this.btnPannelInit.ForeColor = System.Drawing.Color.Transparent;
            this.btnPannelInit.Location = new System.Drawing.Point(658, 37);
            this.btnPannelInit.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnPannelInit.Name = "btnPannelInit";
            this.btnPannelInit.Size = new System.Drawing.Size(129, 22);
            this.btnPannelInit.TabIndex = 287;
            this.btnPannelInit.Text = "화면 초기화";
            this.btnPannelInit.UseVisualStyleBackColor = false;
            this.btnPannelInit.Click += new System.EventHandler(this.btnPannelInit_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnClose.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(882, 85);
            this.btnClose.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 39);
            this.btnClose.TabIndex = 285;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnEdit.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("돋움", 9F);
            this.btnEdit.ForeColor = System.Drawing.Color.Transparent;
            this.btnEdit.Location = new System.Drawing.Point(732, 85);
            this.btnEdit.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 39);
            this.btnEdit.TabIndex = 284;
            this.btnEdit.Text = "수정";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnDelete.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("돋움", 9F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(807, 85);
            this.btnDelete.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 39);
            this.btnDelete.TabIndex = 283;
            this.btnDelete.Text = "삭제";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(7, 119, 201);
            this.btnAdd.ButtonType = default(IxveNix.Win.Controls.DimodeFlatButton.BtnType);
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(237, 238, 242);
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Font = new System.Drawing.Font("돋움", 9F);
            this.btnAdd.ForeColor = System.Drawing.Color.Transparent;
            this.btnAdd.Location = new System.Drawing.Point(657, 85);
            this.btnAdd.MessageBoxType = default(IxveNix.Win.Controls.DimodeFlatButton.MsgType);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(69, 39);
            this.btnAdd.TabIndex = 282;
            this.btnAdd.Text = "추가";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // 청년
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAllCheckedTrue);
            this.Controls.Add(this.btnAllCheckedFalse);
            this.Controls.Add(this.gbxMonitoring);
            this.Controls.Add(this.btnPannelInit);
            this.Controls.Add(this.gbxREPORT);
            this.Controls.Add(this.gbxYL);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxYOUTHCA);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.gbxETC);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.gbxList);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.dimodeGroupBox8);
            this.Name = "청년";
            this.Size = new System.Drawing.Size(970, 620);
            this.Load += new System.EventHandler(this.청년_Load);
            this.gbxREPORT.ResumeLayout(false);
            this.gbxREPORT.PerformLayout();
            this.gbxYL.ResumeLayout(false);
            this.gbxYL.PerformLayout();
            this.gbxYOUTHCA.ResumeLayout(false);
            this.gbxYOUTHCA.PerformLayout();
            this.gbxETC.ResumeLayout(false);
            this.gbxETC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdReport)).EndInit();
            this.gbxList.ResumeLayout(false);
            this.dimodeGroupBox8.ResumeLayout(false);
            this.dimodeGroupBox8.PerformLayout();
            this.gbxMonitoring.ResumeLayout(false);
            this.gbxMonitoring.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeCheckBox chkYWRITE;
        private IxveNix.Win.Controls.DimodeCheckBox chkYLSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkYLWRITE;
        private IxveNix.Win.Controls.DimodeCheckBox chkYMODIFY;
        private IxveNix.Win.Controls.DimodeGroupBox gbxREPORT;
        private IxveNix.Win.Controls.DimodeCheckBox chkRange;
        private IxveNix.Win.Controls.DimodeGroupBox gbxYL;
        private IxveNix.Win.Controls.DimodeGroupBox gbxYOUTHCA;
        private IxveNix.Win.Controls.DimodeCheckBox chkYDELETE;
        private IxveNix.Win.Controls.DimodeCheckBox chkYAtt;
        private IxveNix.Win.Controls.DimodeCheckBox chkYSEARCH;
        private IxveNix.Win.Controls.DimodeGroupBox gbxETC;
        private IxveNix.Win.Controls.DimodeCheckBox chkConf;
        private IxveNix.Win.Controls.DimodeCheckBox chkSms;
        private IxveNix.Win.Controls.DimodeCheckBox chkPaper;
        private IxveNix.Win.Controls.DimodeCheckBox chkMULTI_SEEK;
        private System.Windows.Forms.Button btnGroupRefresh;
        private IxveNix.Win.Controls.DimodeDataGridView grdReport;
        private IxveNix.Win.Controls.DimodeGroupBox gbxList;
        private IxveNix.Win.Controls.DimodeComboBox cboSRVNAME;
        private IxveNix.Win.Controls.DimodeLabel lblText2;
        private IxveNix.Win.Controls.DimodeLabel lblText1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox8;
        private IxveNix.Win.Controls.DimodeComboBox cboProof;
        private IxveNix.Win.Controls.DimodeCheckBox chkYVisit;
        private IxveNix.Win.Controls.DimodeCheckBox chkYPray;
        private IxveNix.Win.Controls.DimodeCheckBox chkYSpecial;
        private IxveNix.Win.Controls.DimodeCheckBox chkRSPrint;
        private IxveNix.Win.Controls.DimodeCheckBox chkETC;
        private IxveNix.Win.Controls.DimodeGroupBox gbxMonitoring;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_MESSAGE;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_SMS;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_PRAY;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_BAN_REPORT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_BU_REPORT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_VISIT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_BIRTH;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_ATT_STATE;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_ATT;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_WRITE;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_SEARCH;
        private IxveNix.Win.Controls.DimodeCheckBox chkMOBILE_YOUTH_ALL;
        private IxveNix.Win.Controls.DimodeFlatButton btnProofMenual;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllCheckedTrue;
        private IxveNix.Win.Controls.DimodeFlatButton btnAllCheckedFalse;
        private IxveNix.Win.Controls.DimodeFlatButton btnPannelInit;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnEdit;
        private IxveNix.Win.Controls.DimodeFlatButton btnDelete;
        private IxveNix.Win.Controls.DimodeFlatButton btnAdd;
    }
}
