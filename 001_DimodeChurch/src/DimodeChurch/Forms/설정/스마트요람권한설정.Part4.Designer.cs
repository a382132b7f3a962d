namespace DimodeChurch.Forms.설정
{
    public partial class 스마트요람권한설정
    {
		#region 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponentPart4()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			this.chkYM_Use.Margin = new System.Windows.Forms.Padding(0);
			this.chkYM_Use.Name = "chkYM_Use";
			this.chkYM_Use.Size = new System.Drawing.Size(54, 18);
			this.chkYM_Use.TabIndex = 362;
			this.chkYM_Use.Text = "사용";
			this.chkYM_Use.UseVisualStyleBackColor = true;
			// 
			// txtYM_name
			// 
			this.txtYM_name.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_name.Location = new System.Drawing.Point(98, 282);
			this.txtYM_name.MaxLength = 200;
			this.txtYM_name.Name = "txtYM_name";
			this.txtYM_name.Size = new System.Drawing.Size(135, 21);
			this.txtYM_name.TabIndex = 365;
			this.txtYM_name.TabStop = false;
			this.txtYM_name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// dimodeLabel6
			// 
			this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel6.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel6.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel6.Location = new System.Drawing.Point(29, 282);
			this.dimodeLabel6.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel6.Name = "dimodeLabel6";
			this.dimodeLabel6.Size = new System.Drawing.Size(66, 21);
			this.dimodeLabel6.TabIndex = 366;
			this.dimodeLabel6.Text = "명칭";
			this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel6.UseCustomBorder = false;
			// 
			// txtYM_POS
			// 
			this.txtYM_POS.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_POS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_POS.Location = new System.Drawing.Point(291, 282);
			this.txtYM_POS.MaxLength = 50;
			this.txtYM_POS.Name = "txtYM_POS";
			this.txtYM_POS.Size = new System.Drawing.Size(52, 21);
			this.txtYM_POS.TabIndex = 363;
			this.txtYM_POS.TabStop = false;
			this.txtYM_POS.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// dimodeLabel5
			// 
			this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel5.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel5.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel5.Location = new System.Drawing.Point(222, 282);
			this.dimodeLabel5.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel5.Name = "dimodeLabel5";
			this.dimodeLabel5.Size = new System.Drawing.Size(66, 21);
			this.dimodeLabel5.TabIndex = 364;
			this.dimodeLabel5.Text = "명칭코드";
			this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel5.UseCustomBorder = false;
			// 
			// txtYM_ORD
			// 
			this.txtYM_ORD.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_ORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_ORD.Location = new System.Drawing.Point(450, 282);
			this.txtYM_ORD.MaxLength = 50;
			this.txtYM_ORD.Name = "txtYM_ORD";
			this.txtYM_ORD.Size = new System.Drawing.Size(52, 21);
			this.txtYM_ORD.TabIndex = 360;
			this.txtYM_ORD.TabStop = false;
			this.txtYM_ORD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// chkYM_CONUSE
			// 
			this.chkYM_CONUSE.BackColor = System.Drawing.Color.Transparent;
			this.chkYM_CONUSE.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkYM_CONUSE.CheckedByStar = "";
			this.chkYM_CONUSE.CheckedByYN = "N";
			this.chkYM_CONUSE.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkYM_CONUSE.Location = new System.Drawing.Point(-3, 308);
			this.chkYM_CONUSE.Margin = new System.Windows.Forms.Padding(0);
			this.chkYM_CONUSE.Name = "chkYM_CONUSE";
			this.chkYM_CONUSE.Size = new System.Drawing.Size(131, 21);
			this.chkYM_CONUSE.TabIndex = 357;
			this.chkYM_CONUSE.Text = "사용자조건 사용유무";
			this.chkYM_CONUSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkYM_CONUSE.UseVisualStyleBackColor = true;
			// 
			// txtYM_YORAMWHERE2
			// 
			this.txtYM_YORAMWHERE2.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_YORAMWHERE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_YORAMWHERE2.Location = new System.Drawing.Point(555, 308);
			this.txtYM_YORAMWHERE2.MaxLength = 200;
			this.txtYM_YORAMWHERE2.Name = "txtYM_YORAMWHERE2";
			this.txtYM_YORAMWHERE2.Size = new System.Drawing.Size(244, 21);
			this.txtYM_YORAMWHERE2.TabIndex = 356;
			this.txtYM_YORAMWHERE2.TabStop = false;
			this.txtYM_YORAMWHERE2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// txtYM_YORAMWHERE
			// 
			this.txtYM_YORAMWHERE.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_YORAMWHERE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_YORAMWHERE.Location = new System.Drawing.Point(215, 308);
			this.txtYM_YORAMWHERE.MaxLength = 200;
			this.txtYM_YORAMWHERE.Name = "txtYM_YORAMWHERE";
			this.txtYM_YORAMWHERE.Size = new System.Drawing.Size(245, 21);
			this.txtYM_YORAMWHERE.TabIndex = 355;
			this.txtYM_YORAMWHERE.TabStop = false;
			this.txtYM_YORAMWHERE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// grdYoramMenu
			// 
			this.grdYoramMenu.AllowUserToAddRows = false;
			this.grdYoramMenu.AllowUserToDeleteRows = false;
			this.grdYoramMenu.AllowUserToResizeRows = false;
			this.grdYoramMenu.BackgroundColor = System.Drawing.Color.GhostWhite;
			this.grdYoramMenu.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdYoramMenu.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.grdYoramMenu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdYoramMenu.ContextUse_Excel = false;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdYoramMenu.DefaultCellStyle = dataGridViewCellStyle4;
			this.grdYoramMenu.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.grdYoramMenu.Location = new System.Drawing.Point(19, 32);
			this.grdYoramMenu.Margin = new System.Windows.Forms.Padding(2);
			this.grdYoramMenu.MultiSelect = false;
			this.grdYoramMenu.Name = "grdYoramMenu";
			this.grdYoramMenu.ReadOnly = true;
			this.grdYoramMenu.RowHeadersVisible = false;
			this.grdYoramMenu.RowTemplate.Height = 23;
			this.grdYoramMenu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdYoramMenu.Size = new System.Drawing.Size(928, 243);
			this.grdYoramMenu.StandardTab = true;
			this.grdYoramMenu.TabIndex = 353;
			this.grdYoramMenu.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdYoramMenu_CellClick);
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel2.Location = new System.Drawing.Point(124, 308);
			this.dimodeLabel2.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(88, 21);
			this.dimodeLabel2.TabIndex = 358;
			this.dimodeLabel2.Text = "조건1(vd조건)";
			this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel2.UseCustomBorder = false;
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel3.Location = new System.Drawing.Point(467, 308);
			this.dimodeLabel3.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(85, 21);
			this.dimodeLabel3.TabIndex = 359;
			this.dimodeLabel3.Text = "조건2(p조건)";
			this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel3.UseCustomBorder = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel4.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel4.Location = new System.Drawing.Point(328, 282);
			this.dimodeLabel4.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(122, 21);
			this.dimodeLabel4.TabIndex = 361;
			this.dimodeLabel4.Text = "순서(*숫자만기입)";
			this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel4.UseCustomBorder = false;
			// 
			// lblYoramMenu_u
			// 
			this.lblYoramMenu_u.BackColor = System.Drawing.Color.White;
			this.lblYoramMenu_u.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lblYoramMenu_u.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lblYoramMenu_u.Location = new System.Drawing.Point(-2, 237);
			this.lblYoramMenu_u.Margin = new System.Windows.Forms.Padding(0);
			this.lblYoramMenu_u.Name = "lblYoramMenu_u";
			this.lblYoramMenu_u.Size = new System.Drawing.Size(26, 21);
			this.lblYoramMenu_u.TabIndex = 367;
			this.lblYoramMenu_u.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblYoramMenu_u.UseCustomBorder = false;
			this.lblYoramMenu_u.Visible = false;
			// 
			// txtYM_URL
			// 
			this.txtYM_URL.BackColor = System.Drawing.SystemColors.Window;
			this.txtYM_URL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYM_URL.Location = new System.Drawing.Point(555, 282);
			this.txtYM_URL.MaxLength = 2000;
			this.txtYM_URL.Name = "txtYM_URL";
			this.txtYM_URL.Size = new System.Drawing.Size(244, 21);
			this.txtYM_URL.TabIndex = 368;
			this.txtYM_URL.TabStop = false;
			this.txtYM_URL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// dimodeLabel7
			// 
			this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel7.Location = new System.Drawing.Point(513, 282);
			this.dimodeLabel7.Margin = new System.Windows.Forms.Padding(0);
			this.dimodeLabel7.Name = "dimodeLabel7";
			this.dimodeLabel7.Size = new System.Drawing.Size(41, 21);
			this.dimodeLabel7.TabIndex = 369;
			this.dimodeLabel7.Text = "URL";
			this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.dimodeLabel7.UseCustomBorder = false;
			// 
			// gbxYoramDef_PicViews
			// 
			this.gbxYoramDef_PicViews.BackgroundColor = System.Drawing.Color.White;
			this.gbxYoramDef_PicViews.BackgroundGradientColor = System.Drawing.Color.White;
			this.gbxYoramDef_PicViews.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
			this.gbxYoramDef_PicViews.BorderColor = System.Drawing.Color.Gray;
			this.gbxYoramDef_PicViews.BorderThickness = 1F;
			this.gbxYoramDef_PicViews.Controls.Add(this.rblPicView_Selected);
			this.gbxYoramDef_PicViews.Controls.Add(this.rblPicView_All);
			this.gbxYoramDef_PicViews.Controls.Add(this.chkSchoolcheck);
			this.gbxYoramDef_PicViews.Controls.Add(this.txtSchoolwhere);
			this.gbxYoramDef_PicViews.Controls.Add(this.chkYouthcheck);
			this.gbxYoramDef_PicViews.Controls.Add(this.txtYouthwhere);
			this.gbxYoramDef_PicViews.Controls.Add(this.chkAdultcheck);
			this.gbxYoramDef_PicViews.Controls.Add(this.txtAdultwhere);
			this.gbxYoramDef_PicViews.CustomGroupBoxColor = System.Drawing.Color.White;
			this.gbxYoramDef_PicViews.GroupImage = null;
			this.gbxYoramDef_PicViews.GroupTitle = "사진보이기 범위 * drasavo 개발자 이외 설정할 수 없습니다.*";
			this.gbxYoramDef_PicViews.Location = new System.Drawing.Point(7, 8);
			this.gbxYoramDef_PicViews.Name = "gbxYoramDef_PicViews";
			this.gbxYoramDef_PicViews.Padding = new System.Windows.Forms.Padding(20);
			this.gbxYoramDef_PicViews.PaintGroupBox = false;
			this.gbxYoramDef_PicViews.RoundCorners = 1;
			this.gbxYoramDef_PicViews.ShadowColor = System.Drawing.Color.Transparent;
			this.gbxYoramDef_PicViews.ShadowControl = true;
			this.gbxYoramDef_PicViews.ShadowThickness = 4;
			this.gbxYoramDef_PicViews.Size = new System.Drawing.Size(958, 140);
			this.gbxYoramDef_PicViews.TabIndex = 358;
			// 
			// rblPicView_Selected
			// 
			this.rblPicView_Selected.AutoSize = true;
			this.rblPicView_Selected.BackColor = System.Drawing.Color.Transparent;
			this.rblPicView_Selected.Location = new System.Drawing.Point(106, 35);
			this.rblPicView_Selected.Name = "rblPicView_Selected";
			this.rblPicView_Selected.Size = new System.Drawing.Size(609, 16);
			this.rblPicView_Selected.TabIndex = 352;
			this.rblPicView_Selected.Text = "제한보기(아래 조건에 해당되는 교인만 보임) ※개인의 사진항목에 대한 보기권한은 별도로 설정해야 합니다.";
			this.rblPicView_Selected.UseVisualStyleBackColor = true;
			// 
			// rblPicView_All
			// 
			this.rblPicView_All.AutoSize = true;
			this.rblPicView_All.BackColor = System.Drawing.Color.Transparent;
			this.rblPicView_All.Checked = true;
			this.rblPicView_All.Location = new System.Drawing.Point(19, 35);
			this.rblPicView_All.Name = "rblPicView_All";
			this.rblPicView_All.Size = new System.Drawing.Size(71, 16);
			this.rblPicView_All.TabIndex = 351;
			this.rblPicView_All.TabStop = true;
			this.rblPicView_All.Text = "모두보기";
			this.rblPicView_All.UseVisualStyleBackColor = true;
			// 
			// chkSchoolcheck
			// 
			this.chkSchoolcheck.AutoSize = true;
			this.chkSchoolcheck.BackColor = System.Drawing.Color.Transparent;
			this.chkSchoolcheck.CheckedByStar = "";
			this.chkSchoolcheck.CheckedByYN = "N";
			this.chkSchoolcheck.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkSchoolcheck.Location = new System.Drawing.Point(21, 114);
			this.chkSchoolcheck.Margin = new System.Windows.Forms.Padding(0);
			this.chkSchoolcheck.Name = "chkSchoolcheck";
			this.chkSchoolcheck.Size = new System.Drawing.Size(82, 18);
			this.chkSchoolcheck.TabIndex = 350;
			this.chkSchoolcheck.Text = "교회학교";
			this.chkSchoolcheck.UseVisualStyleBackColor = true;
			// 
			// txtSchoolwhere
			// 
			this.txtSchoolwhere.BackColor = System.Drawing.SystemColors.Window;
			this.txtSchoolwhere.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSchoolwhere.Location = new System.Drawing.Point(106, 111);
			this.txtSchoolwhere.MaxLength = 50;
			this.txtSchoolwhere.Name = "txtSchoolwhere";
			this.txtSchoolwhere.Size = new System.Drawing.Size(516, 21);
			this.txtSchoolwhere.TabIndex = 349;
			this.txtSchoolwhere.TabStop = false;
			this.txtSchoolwhere.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// chkYouthcheck
			// 
			this.chkYouthcheck.AutoSize = true;
			this.chkYouthcheck.BackColor = System.Drawing.Color.Transparent;
			this.chkYouthcheck.CheckedByStar = "";
			this.chkYouthcheck.CheckedByYN = "N";
			this.chkYouthcheck.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkYouthcheck.Location = new System.Drawing.Point(21, 87);
			this.chkYouthcheck.Margin = new System.Windows.Forms.Padding(0);
			this.chkYouthcheck.Name = "chkYouthcheck";
			this.chkYouthcheck.Size = new System.Drawing.Size(54, 18);
			this.chkYouthcheck.TabIndex = 348;
			this.chkYouthcheck.Text = "청년";
			this.chkYouthcheck.UseVisualStyleBackColor = true;
			// 
			// txtYouthwhere
			// 
			this.txtYouthwhere.BackColor = System.Drawing.SystemColors.Window;
			this.txtYouthwhere.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtYouthwhere.Location = new System.Drawing.Point(106, 84);
			this.txtYouthwhere.MaxLength = 50;
			this.txtYouthwhere.Name = "txtYouthwhere";
			this.txtYouthwhere.Size = new System.Drawing.Size(516, 21);
			this.txtYouthwhere.TabIndex = 347;
			this.txtYouthwhere.TabStop = false;
			this.txtYouthwhere.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// chkAdultcheck
			// 
			this.chkAdultcheck.AutoSize = true;
			this.chkAdultcheck.BackColor = System.Drawing.Color.Transparent;
			this.chkAdultcheck.CheckedByStar = "";
			this.chkAdultcheck.CheckedByYN = "N";
			this.chkAdultcheck.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.chkAdultcheck.Location = new System.Drawing.Point(21, 60);
			this.chkAdultcheck.Margin = new System.Windows.Forms.Padding(0);
			this.chkAdultcheck.Name = "chkAdultcheck";
			this.chkAdultcheck.Size = new System.Drawing.Size(54, 18);
			this.chkAdultcheck.TabIndex = 346;
			this.chkAdultcheck.Text = "장년";
			this.chkAdultcheck.UseVisualStyleBackColor = true;
			// 
			// txtAdultwhere
			// 
			this.txtAdultwhere.BackColor = System.Drawing.SystemColors.Window;
			this.txtAdultwhere.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtAdultwhere.Location = new System.Drawing.Point(106, 57);
			this.txtAdultwhere.MaxLength = 50;
			this.txtAdultwhere.Name = "txtAdultwhere";
			this.txtAdultwhere.Size = new System.Drawing.Size(516, 21);
			this.txtAdultwhere.TabIndex = 345;
			this.txtAdultwhere.TabStop = false;
			this.txtAdultwhere.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.btnJubo);
			this.tabPage8.Controls.Add(this.dimodeButton2);
			this.tabPage8.Controls.Add(this.txtEnv2);
			this.tabPage8.Controls.Add(this.webBrowser2);
			this.tabPage8.Controls.Add(this.dimodeLabel17);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(970, 593);
			this.tabPage8.TabIndex = 6;
			this.tabPage8.Text = "주보메뉴";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// btnJubo
			// 
			this.btnJubo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnJubo.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.GeneralType2;
			this.btnJubo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnJubo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnJubo.Font = new System.Drawing.Font("돋움", 9F);
			this.btnJubo.ForeColor = System.Drawing.Color.Transparent;
			this.btnJubo.Location = new System.Drawing.Point(15, 75);
			this.btnJubo.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnJubo.Name = "btnJubo";
			this.btnJubo.Size = new System.Drawing.Size(345, 64);
			this.btnJubo.TabIndex = 364;
			this.btnJubo.Text = "클릭해주세요";
			this.btnJubo.UseVisualStyleBackColor = false;
			this.btnJubo.Click += new System.EventHandler(this.btnJubo_Click);
			// 
			// dimodeButton2
			// 
			this.dimodeButton2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.GeneralType2;
			this.dimodeButton2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.dimodeButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.dimodeButton2.Font = new System.Drawing.Font("돋움", 9F);
			this.dimodeButton2.ForeColor = System.Drawing.Color.Transparent;
			this.dimodeButton2.Location = new System.Drawing.Point(612, 19);
			this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.dimodeButton2.Name = "dimodeButton2";
			this.dimodeButton2.Size = new System.Drawing.Size(339, 26);
			this.dimodeButton2.TabIndex = 364;
			this.dimodeButton2.Text = "페이지 새로고침";
			this.dimodeButton2.UseVisualStyleBackColor = false;
			this.dimodeButton2.Visible = false;
			this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
			// 
			// txtEnv2
			// 
			this.txtEnv2.BackColor = System.Drawing.SystemColors.Window;
			this.txtEnv2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtEnv2.Location = new System.Drawing.Point(359, 48);
			this.txtEnv2.MaxLength = 100;
			this.txtEnv2.Name = "txtEnv2";
			this.txtEnv2.Size = new System.Drawing.Size(592, 21);
			this.txtEnv2.TabIndex = 363;
			this.txtEnv2.TabStop = false;
			this.txtEnv2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.GeneralType;
			this.txtEnv2.Visible = false;
			// 
			// webBrowser2
			// 
			this.webBrowser2.Location = new System.Drawing.Point(9, 372);
			this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
			this.webBrowser2.Name = "webBrowser2";
			this.webBrowser2.Size = new System.Drawing.Size(936, 197);
			this.webBrowser2.TabIndex = 362;
			this.webBrowser2.Url = new System.Uri("", System.UriKind.Relative);
			this.webBrowser2.Visible = false;
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.BackColor = System.Drawing.Color.White;
			this.dimodeLabel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dimodeLabel17.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel17.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel17.Location = new System.Drawing.Point(15, 5);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(938, 40);
			this.dimodeLabel17.TabIndex = 361;
			this.dimodeLabel17.Text = "** 설명 **\r\n스마트요람 주보메뉴 화면입니다.";
			this.dimodeLabel17.UseCustomBorder = false;
			// 
			// btnClose
			// 
			this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Close;
			this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
			this.btnClose.ForeColor = System.Drawing.Color.Transparent;
			this.btnClose.Location = new System.Drawing.Point(741, 2);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(95, 30);
			this.btnClose.TabIndex = 366;
			this.btnClose.Text = "닫기(&X)";
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
			this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Search;
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnSave.Font = new System.Drawing.Font("돋움", 9F);
			this.btnSave.ForeColor = System.Drawing.Color.Transparent;
			this.btnSave.Location = new System.Drawing.Point(640, 2);
			this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(95, 30);
			this.btnSave.TabIndex = 365;
			this.btnSave.Text = "저장(&S)";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// lblYou
			// 
			this.lblYou.BackColor = System.Drawing.Color.Transparent;
			this.lblYou.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.lblYou.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.lblYou.Image = global::DimodeChurch.Properties.Resources.btn_youtube;
			this.lblYou.Location = new System.Drawing.Point(844, 1);
			this.lblYou.Name = "lblYou";
			this.lblYou.Size = new System.Drawing.Size(147, 39);
			this.lblYou.TabIndex = 426;
			this.lblYou.UseCustomBorder = false;
			this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
			// 
			// chkVIEWP21
			// 
			this.chkVIEWP21.AutoSize = true;
			this.chkVIEWP21.BackColor = System.Drawing.Color.Transparent;
			this.chkVIEWP21.CheckedByStar = "";
			this.chkVIEWP21.CheckedByYN = "N";
			this.chkVIEWP21.Font = new System.Drawing.Font("굴림", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));
			this.chkVIEWP21.Location = new System.Drawing.Point(636, 78);
			this.chkVIEWP21.Margin = new System.Windows.Forms.Padding(0);
			this.chkVIEWP21.Name = "chkVIEWP21";
			this.chkVIEWP21.Size = new System.Drawing.Size(86, 18);
			this.chkVIEWP21.TabIndex = 360;
			this.chkVIEWP21.Text = "백신접종";
			this.chkVIEWP21.UseVisualStyleBackColor = true;
			// 
			// 스마트요람권한설정
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(991, 630);
			this.Name = "스마트요람권한설정";
			this.Text = "스마트요람권한설정";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.스마트요람권한설정_FormClosed);
			this.Load += new System.EventHandler(this.스마트요람권한설정_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeTabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.gbxHomePage.ResumeLayout(false);
			this.gbxHomePage.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNotice)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.tabJD_VD.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdCVName_Y)).EndInit();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdJDNAME_Y)).EndInit();
			this.gbxVIEWP.ResumeLayout(false);
			this.gbxVIEWP.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.dimodeGroupBox3.ResumeLayout(false);
			this.dimodeGroupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.dimodeGroupBox2.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panel6.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel7.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panel9.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.gbxYoramDef_ETC.ResumeLayout(false);
			this.gbxYoramDef_ETC.PerformLayout();
			this.gbxYoramDef_AllWhere.ResumeLayout(false);
			this.gbxYoramDef_AllWhere.PerformLayout();
			this.gbxYoramMenu.ResumeLayout(false);
			this.gbxYoramMenu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdYoramMenu)).EndInit();
			this.gbxYoramDef_PicViews.ResumeLayout(false);
			this.gbxYoramDef_PicViews.PerformLayout();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
    }
}
