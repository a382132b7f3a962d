namespace DimodeChurch.Forms.보고서
{
    partial class 전체공지_welderix
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvWorkPlan = new IxveNix.Win.Controls.DimodeDataGridView();
            this.weekDay = new IxveNix.Win.Controls.DimodeWeekPicker();
            this.chkHide = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel35 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnWorkPlanSave = new IxveNix.Win.Controls.DimodeFlatButton();
            this.timeEDEDAYTo = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEDEDAYFrom = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.lblWave2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEDEDAY = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEDEDAYTo);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEDEDAYFrom);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblWave2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEDEDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnWorkPlanSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel35);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkHide);
            this.dimodeGroupBoxFill1.Controls.Add(this.weekDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWorkPlan);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1010, 588);
            // 
            // DvWorkPlan
            // 
            this.DvWorkPlan.AllowUserToAddRows = false;
            this.DvWorkPlan.AllowUserToDeleteRows = false;
            this.DvWorkPlan.AllowUserToResizeRows = false;
            this.DvWorkPlan.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvWorkPlan.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWorkPlan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvWorkPlan.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWorkPlan.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWorkPlan.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvWorkPlan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvWorkPlan.Location = new System.Drawing.Point(245, 25);
            this.DvWorkPlan.Margin = new System.Windows.Forms.Padding(2);
            this.DvWorkPlan.MultiSelect = false;
            this.DvWorkPlan.Name = "DvWorkPlan";
            this.DvWorkPlan.ReadOnly = true;
            this.DvWorkPlan.RowHeadersVisible = false;
            this.DvWorkPlan.RowTemplate.Height = 23;
            this.DvWorkPlan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DvWorkPlan.Size = new System.Drawing.Size(758, 522);
            this.DvWorkPlan.StandardTab = true;
            this.DvWorkPlan.TabIndex = 10;
            this.DvWorkPlan.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DvWorkPlan_EditingControlShowing);
            // 
            // weekDay
            // 
            this.weekDay.IsWeekMove = false;
            this.weekDay.Location = new System.Drawing.Point(12, 6);
            this.weekDay.Name = "weekDay";
            this.weekDay.Size = new System.Drawing.Size(228, 194);
            this.weekDay.SubDateTime = new System.DateTime(2007, 11, 29, 0, 0, 0, 0);
            this.weekDay.SubTime = "2007-11-29";
            this.weekDay.TabIndex = 13;
            this.weekDay.monthWeek_DateChanged += new System.EventHandler(this.weekDay_monthWeek_DateChanged);
            // 
            // chkHide
            // 
            this.chkHide.AutoSize = true;
            this.chkHide.BackColor = System.Drawing.Color.Transparent;
            this.chkHide.CheckedByStar = "";
            this.chkHide.CheckedByYN = "N";
            this.chkHide.Location = new System.Drawing.Point(12, 560);
            this.chkHide.Name = "chkHide";
            this.chkHide.Size = new System.Drawing.Size(156, 16);
            this.chkHide.TabIndex = 251;
            this.chkHide.TabStop = false;
            this.chkHide.Text = "처음 시작시 띄우지 않기";
            this.chkHide.UseVisualStyleBackColor = false;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel35.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel35.Location = new System.Drawing.Point(248, 8);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(462, 15);
            this.dimodeLabel35.TabIndex = 360;
            this.dimodeLabel35.Text = "SHIFT+ENTER 누르시면 셀 안에서 내용을 추가할 수 있습니다.";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel1.Location = new System.Drawing.Point(585, 557);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(331, 15);
            this.dimodeLabel1.TabIndex = 361;
            this.dimodeLabel1.Text = "수정 후 반드시 업무 저장하기를 눌러주세요.";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWorkPlanSave
            // 
            this.btnWorkPlanSave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnWorkPlanSave.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Batch;
            this.btnWorkPlanSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWorkPlanSave.ForeColor = System.Drawing.Color.White;
            this.btnWorkPlanSave.Location = new System.Drawing.Point(245, 553);
            this.btnWorkPlanSave.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnWorkPlanSave.Name = "btnWorkPlanSave";
            this.btnWorkPlanSave.Size = new System.Drawing.Size(334, 28);
            this.btnWorkPlanSave.TabIndex = 362;
            this.btnWorkPlanSave.Text = "업무 저장하기";
            this.btnWorkPlanSave.UseVisualStyleBackColor = false;
            this.btnWorkPlanSave.Click += new System.EventHandler(this.btnWorkPlanSave_Click);
            // 
            // timeEDEDAYTo
            // 
            this.timeEDEDAYTo.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEDEDAYTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEDEDAYTo.Location = new System.Drawing.Point(57, 350);
            this.timeEDEDAYTo.Name = "timeEDEDAYTo";
            this.timeEDEDAYTo.Size = new System.Drawing.Size(101, 21);
            this.timeEDEDAYTo.TabIndex = 364;
            this.timeEDEDAYTo.Value = "2007-11-16";
            // 
            // timeEDEDAYFrom
            // 
            this.timeEDEDAYFrom.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEDEDAYFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEDEDAYFrom.Location = new System.Drawing.Point(57, 323);
            this.timeEDEDAYFrom.Name = "timeEDEDAYFrom";
            this.timeEDEDAYFrom.Size = new System.Drawing.Size(101, 21);
            this.timeEDEDAYFrom.TabIndex = 363;
            this.timeEDEDAYFrom.Value = "2007-11-16";
            // 
            // lblWave2
            // 
            this.lblWave2.AutoSize = true;
            this.lblWave2.BackColor = System.Drawing.Color.Transparent;
            this.lblWave2.Location = new System.Drawing.Point(37, 356);
            this.lblWave2.Name = "lblWave2";
            this.lblWave2.Size = new System.Drawing.Size(14, 12);
            this.lblWave2.TabIndex = 366;
            this.lblWave2.Text = "~";
            // 
            // lblEDEDAY
            // 
            this.lblEDEDAY.AutoSize = true;
            this.lblEDEDAY.BackColor = System.Drawing.Color.Transparent;
            this.lblEDEDAY.Location = new System.Drawing.Point(12, 327);
            this.lblEDEDAY.Name = "lblEDEDAY";
            this.lblEDEDAY.Size = new System.Drawing.Size(41, 12);
            this.lblEDEDAY.TabIndex = 365;
            this.lblEDEDAY.Text = "검색일";
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(164, 322);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 49);
            this.btnExcel.TabIndex = 367;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // 전체공지_welderix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1010, 588);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "전체공지";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전체공지(차량일정과 같이 서로 공유할 수 있는 정보들을 관리합니다.)";
            this.Load += new System.EventHandler(this.심방및업무계획서작성_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.전체공지_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWorkPlan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
