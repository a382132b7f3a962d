namespace DimodeChurch.Forms.보기
{
    partial class 트리보기검색
    {
        /// <summary>
        /// Designer implementation
        /// </summary>
        private void InitializeComponent()
        {
            this.treeAreaCvname = new IxveNix.Win.Controls.DimodeTreeView();
            this.btnYouthSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnSchoolSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnGSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnVdSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnZundoSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnEducationSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnMyGroupSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.treeEducation = new IxveNix.Win.Controls.DimodeTreeView();
            this.treeMyGroup = new IxveNix.Win.Controls.DimodeTreeView();
            this.comboJD = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkRvname = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeTreeViewFast1 = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.treeSchool = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.treeYouth = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.treeAreaG = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.treeArea = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.treeZundo = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.treeGroupAtt = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.btnMyGroupAttSearch = new IxveNix.Win.Controls.DimodeFlatButton();
            this.lblMannaStatus = new IxveNix.Win.Controls.DimodeLabel();
            this.btnState = new IxveNix.Win.Controls.DimodeFlatButton();
            this.treeState = new IxveNix.Win.Controls.DimodeTreeViewFast();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.DimGray;
            this.dimodeGroupBoxFill1.Controls.Add(this.lblMannaStatus);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMyGroupAttSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeGroupAtt);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeZundo);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeArea);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeAreaG);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeYouth);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeSchool);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTreeViewFast1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkRvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboJD);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeMyGroup);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeEducation);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMyGroupSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnEducationSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnZundoSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnVdSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSchoolSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnYouthSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeAreaCvname);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnState);
            this.dimodeGroupBoxFill1.Controls.Add(this.treeState);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(178, 596);
            // 
            // treeAreaCvname
            // 
            this.treeAreaCvname.BackColor = System.Drawing.Color.White;
            this.treeAreaCvname.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeAreaCvname.ForeColor = System.Drawing.Color.Black;
            this.treeAreaCvname.HideSelection = false;
            this.treeAreaCvname.Location = new System.Drawing.Point(12, 320);
            this.treeAreaCvname.Name = "treeAreaCvname";
            this.treeAreaCvname.Size = new System.Drawing.Size(154, 265);
            this.treeAreaCvname.TabIndex = 114;
            this.treeAreaCvname.TabStop = false;
            this.treeAreaCvname.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeAreaCvname_AfterSelect);
            this.treeAreaCvname.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // btnYouthSearch
            // 
            this.btnYouthSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnYouthSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnYouthSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnYouthSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnYouthSearch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnYouthSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnYouthSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnYouthSearch.Location = new System.Drawing.Point(12, 39);
            this.btnYouthSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnYouthSearch.Name = "btnYouthSearch";
            this.btnYouthSearch.Size = new System.Drawing.Size(157, 28);
            this.btnYouthSearch.TabIndex = 119;
            this.btnYouthSearch.Text = "검색(&S)";
            this.btnYouthSearch.UseVisualStyleBackColor = false;
            this.btnYouthSearch.Click += new System.EventHandler(this.btnYouthSearch_Click);
            // 
            // btnSchoolSearch
            // 
            this.btnSchoolSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSchoolSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSchoolSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnSchoolSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnSchoolSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSchoolSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSchoolSearch.Location = new System.Drawing.Point(12, 70);
            this.btnSchoolSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnSchoolSearch.Name = "btnSchoolSearch";
            this.btnSchoolSearch.Size = new System.Drawing.Size(157, 28);
            this.btnSchoolSearch.TabIndex = 120;
            this.btnSchoolSearch.Text = "검색(&S)";
            this.btnSchoolSearch.UseVisualStyleBackColor = false;
            this.btnSchoolSearch.Click += new System.EventHandler(this.btnSchoolSearch_Click);
            // 
            // btnGSearch
            // 
            this.btnGSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnGSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnGSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGSearch.Location = new System.Drawing.Point(12, 101);
            this.btnGSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnGSearch.Name = "btnGSearch";
            this.btnGSearch.Size = new System.Drawing.Size(157, 28);
            this.btnGSearch.TabIndex = 121;
            this.btnGSearch.Text = "검색(&S)";
            this.btnGSearch.UseVisualStyleBackColor = false;
            this.btnGSearch.Click += new System.EventHandler(this.btnGSearch_Click);
            // 
            // btnVdSearch
            // 
            this.btnVdSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnVdSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnVdSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnVdSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVdSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVdSearch.Location = new System.Drawing.Point(12, 132);
            this.btnVdSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnVdSearch.Name = "btnVdSearch";
            this.btnVdSearch.Size = new System.Drawing.Size(157, 28);
            this.btnVdSearch.TabIndex = 122;
            this.btnVdSearch.Text = "검색(&S)";
            this.btnVdSearch.UseVisualStyleBackColor = false;
            this.btnVdSearch.Click += new System.EventHandler(this.btnVdSearch_Click);
            // 
            // btnZundoSearch
            // 
            this.btnZundoSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnZundoSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnZundoSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnZundoSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnZundoSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnZundoSearch.Location = new System.Drawing.Point(12, 163);
            this.btnZundoSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnZundoSearch.Name = "btnZundoSearch";
            this.btnZundoSearch.Size = new System.Drawing.Size(157, 28);
            this.btnZundoSearch.TabIndex = 183;
            this.btnZundoSearch.Text = "검색(&S)";
            this.btnZundoSearch.UseVisualStyleBackColor = false;
            this.btnZundoSearch.Click += new System.EventHandler(this.btnZundoSearch_Click);
            // 
            // btnEducationSearch
            // 
            this.btnEducationSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEducationSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnEducationSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnEducationSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEducationSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEducationSearch.Location = new System.Drawing.Point(12, 194);
            this.btnEducationSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnEducationSearch.Name = "btnEducationSearch";
            this.btnEducationSearch.Size = new System.Drawing.Size(157, 28);
            this.btnEducationSearch.TabIndex = 184;
            this.btnEducationSearch.Text = "검색(&S)";
            this.btnEducationSearch.UseVisualStyleBackColor = false;
            this.btnEducationSearch.Click += new System.EventHandler(this.btnEducationSearch_Click);
            // 
            // btnMyGroupSearch
            // 
            this.btnMyGroupSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMyGroupSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnMyGroupSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnMyGroupSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMyGroupSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMyGroupSearch.Location = new System.Drawing.Point(12, 225);
            this.btnMyGroupSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnMyGroupSearch.Name = "btnMyGroupSearch";
            this.btnMyGroupSearch.Size = new System.Drawing.Size(157, 28);
            this.btnMyGroupSearch.TabIndex = 185;
            this.btnMyGroupSearch.Text = "검색(&S)";
            this.btnMyGroupSearch.UseVisualStyleBackColor = false;
            this.btnMyGroupSearch.Click += new System.EventHandler(this.btnMyGroupSearch_Click);
            // 
            // treeEducation
            // 
            this.treeEducation.BackColor = System.Drawing.Color.White;
            this.treeEducation.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeEducation.ForeColor = System.Drawing.Color.Black;
            this.treeEducation.HideSelection = false;
            this.treeEducation.Location = new System.Drawing.Point(12, 320);
            this.treeEducation.Name = "treeEducation";
            this.treeEducation.Size = new System.Drawing.Size(154, 265);
            this.treeEducation.TabIndex = 186;
            this.treeEducation.TabStop = false;
            this.treeEducation.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeEducation_AfterSelect);
            this.treeEducation.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // treeMyGroup
            // 
            this.treeMyGroup.BackColor = System.Drawing.Color.White;
            this.treeMyGroup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.treeMyGroup.ForeColor = System.Drawing.Color.Black;
            this.treeMyGroup.HideSelection = false;
            this.treeMyGroup.Location = new System.Drawing.Point(12, 320);
            this.treeMyGroup.Name = "treeMyGroup";
            this.treeMyGroup.Size = new System.Drawing.Size(154, 265);
            this.treeMyGroup.TabIndex = 187;
            this.treeMyGroup.TabStop = false;
            this.treeMyGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeMyGroup_AfterSelect);
            this.treeMyGroup.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // comboJD
            // 
            this.comboJD.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboJD.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboJD.FormattingEnabled = true;
            this.comboJD.Location = new System.Drawing.Point(59, 297);
            this.comboJD.MaxDropDownItems = 100;
            this.comboJD.Name = "comboJD";
            this.comboJD.Size = new System.Drawing.Size(105, 20);
            this.comboJD.TabIndex = 188;
            this.comboJD.Visible = false;
            this.comboJD.SelectedIndexChanged += new System.EventHandler(this.comboJD_SelectedIndexChanged);
            // 
            // chkRvname
            // 
            this.chkRvname.AutoSize = true;
            this.chkRvname.BackColor = System.Drawing.Color.Transparent;
            this.chkRvname.CheckedByStar = "";
            this.chkRvname.CheckedByYN = "N";
            this.chkRvname.Location = new System.Drawing.Point(38, 293);
            this.chkRvname.Name = "chkRvname";
            this.chkRvname.Size = new System.Drawing.Size(15, 14);
            this.chkRvname.TabIndex = 189;
            this.chkRvname.TabStop = false;
            this.chkRvname.UseVisualStyleBackColor = true;
            this.chkRvname.Visible = false;
            this.chkRvname.CheckedChanged += new System.EventHandler(this.chkRvname_CheckedChanged);
            // 
            // dimodeTreeViewFast1
            // 
            this.dimodeTreeViewFast1.Location = new System.Drawing.Point(828, 12);
            this.dimodeTreeViewFast1.Name = "dimodeTreeViewFast1";
            this.dimodeTreeViewFast1.Size = new System.Drawing.Size(121, 450);
            this.dimodeTreeViewFast1.TabIndex = 190;
            this.dimodeTreeViewFast1.Visible = false;
            this.dimodeTreeViewFast1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.dimodeTreeViewFast1_AfterSelect);
            // 
            // treeSchool
            // 
            this.treeSchool.BackColor = System.Drawing.Color.White;
            this.treeSchool.ForeColor = System.Drawing.Color.Black;
            this.treeSchool.HideSelection = false;
            this.treeSchool.Location = new System.Drawing.Point(12, 320);
            this.treeSchool.Name = "treeSchool";
            this.treeSchool.Size = new System.Drawing.Size(154, 265);
            this.treeSchool.TabIndex = 191;
            this.treeSchool.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeSchool_AfterSelect);
            this.treeSchool.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // treeYouth
            // 
            this.treeYouth.BackColor = System.Drawing.Color.White;
            this.treeYouth.ForeColor = System.Drawing.Color.Black;
            this.treeYouth.HideSelection = false;
            this.treeYouth.Location = new System.Drawing.Point(12, 320);
            this.treeYouth.Name = "treeYouth";
            this.treeYouth.Size = new System.Drawing.Size(154, 265);
            this.treeYouth.TabIndex = 192;
            this.treeYouth.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeYouth_AfterSelect);
            this.treeYouth.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // treeAreaG
            // 
            this.treeAreaG.BackColor = System.Drawing.Color.White;
            this.treeAreaG.ForeColor = System.Drawing.Color.Black;
            this.treeAreaG.HideSelection = false;
            this.treeAreaG.Location = new System.Drawing.Point(12, 320);
            this.treeAreaG.Name = "treeAreaG";
            this.treeAreaG.Size = new System.Drawing.Size(154, 265);
            this.treeAreaG.TabIndex = 193;
            this.treeAreaG.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeAreaG_AfterSelect);
            this.treeAreaG.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // treeArea
            // 
            this.treeArea.BackColor = System.Drawing.Color.White;
            this.treeArea.ForeColor = System.Drawing.Color.Black;
            this.treeArea.HideSelection = false;
            this.treeArea.Location = new System.Drawing.Point(12, 320);
            this.treeArea.Name = "treeArea";
            this.treeArea.Size = new System.Drawing.Size(154, 265);
            this.treeArea.TabIndex = 194;
            this.treeArea.NodeMouseHover += new System.Windows.Forms.TreeNodeMouseHoverEventHandler(this.treeArea_NodeMouseHover);
            this.treeArea.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeArea_AfterSelect);
            this.treeArea.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeArea_NodeMouseClick);
            this.treeArea.MouseHover += new System.EventHandler(this.treeArea_MouseHover);
            // 
            // treeZundo
            // 
            this.treeZundo.BackColor = System.Drawing.Color.White;
            this.treeZundo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeZundo.ForeColor = System.Drawing.Color.Black;
            this.treeZundo.HideSelection = false;
            this.treeZundo.Location = new System.Drawing.Point(12, 320);
            this.treeZundo.Name = "treeZundo";
            this.treeZundo.Size = new System.Drawing.Size(154, 265);
            this.treeZundo.TabIndex = 195;
            this.treeZundo.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeZundo_AfterSelect);
            this.treeZundo.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ModuleButton;
            this.btnRangeSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(12, 8);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(157, 28);
            this.btnRangeSearch.TabIndex = 196;
            this.btnRangeSearch.Text = "교구검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // treeGroupAtt
            // 
            this.treeGroupAtt.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeGroupAtt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeGroupAtt.ForeColor = System.Drawing.Color.Black;
            this.treeGroupAtt.HideSelection = false;
            this.treeGroupAtt.Location = new System.Drawing.Point(12, 320);
            this.treeGroupAtt.Name = "treeGroupAtt";
            this.treeGroupAtt.Size = new System.Drawing.Size(154, 265);
            this.treeGroupAtt.TabIndex = 197;
            this.treeGroupAtt.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeGroupAtt_AfterSelect);
            this.treeGroupAtt.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // btnMyGroupAttSearch
            // 
            this.btnMyGroupAttSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnMyGroupAttSearch.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnMyGroupAttSearch.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnMyGroupAttSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMyGroupAttSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMyGroupAttSearch.Location = new System.Drawing.Point(12, 255);
            this.btnMyGroupAttSearch.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnMyGroupAttSearch.Name = "btnMyGroupAttSearch";
            this.btnMyGroupAttSearch.Size = new System.Drawing.Size(157, 30);
            this.btnMyGroupAttSearch.TabIndex = 198;
            this.btnMyGroupAttSearch.Text = "검색(&S)";
            this.btnMyGroupAttSearch.UseVisualStyleBackColor = false;
            this.btnMyGroupAttSearch.Click += new System.EventHandler(this.btnMyGroupAttSearch_Click);
            // 
            // lblMannaStatus
            // 
            this.lblMannaStatus.BackColor = System.Drawing.Color.DimGray;
            this.lblMannaStatus.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.lblMannaStatus.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.lblMannaStatus.ForeColor = System.Drawing.Color.White;
            this.lblMannaStatus.Location = new System.Drawing.Point(13, 290);
            this.lblMannaStatus.Name = "lblMannaStatus";
            this.lblMannaStatus.Size = new System.Drawing.Size(153, 26);
            this.lblMannaStatus.TabIndex = 199;
            this.lblMannaStatus.Text = "MouseHover ";
            this.lblMannaStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMannaStatus.UseCustomBorder = false;
            // 
            // btnState
            // 
            this.btnState.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnState.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.ActiveSearchButton;
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.Location = new System.Drawing.Point(12, 289);
            this.btnState.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.정상;
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(157, 28);
            this.btnState.TabIndex = 200;
            this.btnState.Text = "검색(&S)";
            this.btnState.UseVisualStyleBackColor = false;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // treeState
            // 
            this.treeState.BackColor = System.Drawing.Color.White;
            this.treeState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeState.ForeColor = System.Drawing.Color.Black;
            this.treeState.HideSelection = false;
            this.treeState.Location = new System.Drawing.Point(12, 320);
            this.treeState.Name = "treeState";
            this.treeState.Size = new System.Drawing.Size(154, 265);
            this.treeState.TabIndex = 201;
            this.treeState.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeState_AfterSelect);
            // 
            // 트리보기검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(178, 596);
            this.ControlBox = false;
            this.Name = "트리보기검색";
            this.Text = "트리검색";
            this.Load += new System.EventHandler(this.트리보기검색_Load);
            this.Resize += new System.EventHandler(this.트리보기검색_Resize);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
