namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2 : DimodeBaseSDI
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(개인신상2));
            this.panel2.TabIndex = 1;
            // 
            // radioAttendSTCABottom
            // 
            this.radioAttendSTCABottom.AutoSize = true;
            this.radioAttendSTCABottom.BackColor = System.Drawing.Color.Transparent;
            this.radioAttendSTCABottom.Location = new System.Drawing.Point(648, 5);
            this.radioAttendSTCABottom.Name = "radioAttendSTCABottom";
            this.radioAttendSTCABottom.Size = new System.Drawing.Size(95, 16);
            this.radioAttendSTCABottom.TabIndex = 299;
            this.radioAttendSTCABottom.Text = "교회학교출결";
            this.radioAttendSTCABottom.UseVisualStyleBackColor = true;
            this.radioAttendSTCABottom.Visible = false;
            this.radioAttendSTCABottom.CheckedChanged += new System.EventHandler(this.radioAttendSTCABottom_CheckedChanged);
            // 
            // radioVisitBottom
            // 
            this.radioVisitBottom.AutoSize = true;
            this.radioVisitBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioVisitBottom.Location = new System.Drawing.Point(5, 3);
            this.radioVisitBottom.Name = "radioVisitBottom";
            this.radioVisitBottom.Size = new System.Drawing.Size(47, 16);
            this.radioVisitBottom.TabIndex = 1;
            this.radioVisitBottom.Text = "심방";
            this.radioVisitBottom.UseVisualStyleBackColor = true;
            this.radioVisitBottom.CheckedChanged += new System.EventHandler(this.radioVisitBottom_CheckedChanged);
            // 
            // cboVisitGubunBottom
            // 
            this.cboVisitGubunBottom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboVisitGubunBottom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboVisitGubunBottom.BackColor = System.Drawing.Color.Khaki;
            this.cboVisitGubunBottom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVisitGubunBottom.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboVisitGubunBottom.FormattingEnabled = true;
            this.cboVisitGubunBottom.Location = new System.Drawing.Point(56, 1);
            this.cboVisitGubunBottom.MaxDropDownItems = 100;
            this.cboVisitGubunBottom.Name = "cboVisitGubunBottom";
            this.cboVisitGubunBottom.Size = new System.Drawing.Size(83, 20);
            this.cboVisitGubunBottom.TabIndex = 2;
            this.cboVisitGubunBottom.SelectedIndexChanged += new System.EventHandler(this.cboLVisitGubun_SelectedIndexChanged);
            // 
            // radioAreaBottom
            // 
            this.radioAreaBottom.AutoSize = true;
            this.radioAreaBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioAreaBottom.Location = new System.Drawing.Point(145, 22);
            this.radioAreaBottom.Name = "radioAreaBottom";
            this.radioAreaBottom.Size = new System.Drawing.Size(47, 16);
            this.radioAreaBottom.TabIndex = 16;
            this.radioAreaBottom.Text = "구역";
            this.radioAreaBottom.UseVisualStyleBackColor = true;
            this.radioAreaBottom.CheckedChanged += new System.EventHandler(this.radioAreaBottom_CheckedChanged);
            // 
            // radioAllAttendBottom
            // 
            this.radioAllAttendBottom.AutoSize = true;
            this.radioAllAttendBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioAllAttendBottom.Location = new System.Drawing.Point(239, 3);
            this.radioAllAttendBottom.Name = "radioAllAttendBottom";
            this.radioAllAttendBottom.Size = new System.Drawing.Size(71, 16);
            this.radioAllAttendBottom.TabIndex = 5;
            this.radioAllAttendBottom.Text = "모든출결";
            this.radioAllAttendBottom.UseVisualStyleBackColor = true;
            this.radioAllAttendBottom.CheckedChanged += new System.EventHandler(this.radioAllAttendBottom_CheckedChanged);
            // 
            // radioVictimBottom
            // 
            this.radioVictimBottom.AutoSize = true;
            this.radioVictimBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioVictimBottom.Location = new System.Drawing.Point(5, 22);
            this.radioVictimBottom.Name = "radioVictimBottom";
            this.radioVictimBottom.Size = new System.Drawing.Size(47, 16);
            this.radioVictimBottom.TabIndex = 13;
            this.radioVictimBottom.Text = "직분";
            this.radioVictimBottom.UseVisualStyleBackColor = true;
            this.radioVictimBottom.CheckedChanged += new System.EventHandler(this.radioVictimBottom_CheckedChanged);
            // 
            // chkAttYearBottom
            // 
            this.chkAttYearBottom.AutoSize = true;
            this.chkAttYearBottom.BackColor = System.Drawing.Color.Transparent;
            this.chkAttYearBottom.CheckedByStar = "";
            this.chkAttYearBottom.CheckedByYN = "N";
            this.chkAttYearBottom.Enabled = false;
            this.chkAttYearBottom.Location = new System.Drawing.Point(215, 4);
            this.chkAttYearBottom.Name = "chkAttYearBottom";
            this.chkAttYearBottom.Size = new System.Drawing.Size(15, 14);
            this.chkAttYearBottom.TabIndex = 4;
            this.chkAttYearBottom.UseVisualStyleBackColor = true;
            this.chkAttYearBottom.CheckedChanged += new System.EventHandler(this.chkAttYearBottom_CheckedChanged);
            // 
            // radioRelationBottom
            // 
            this.radioRelationBottom.AutoSize = true;
            this.radioRelationBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioRelationBottom.Location = new System.Drawing.Point(561, 22);
            this.radioRelationBottom.Name = "radioRelationBottom";
            this.radioRelationBottom.Size = new System.Drawing.Size(47, 16);
            this.radioRelationBottom.TabIndex = 21;
            this.radioRelationBottom.Text = "관계";
            this.radioRelationBottom.UseVisualStyleBackColor = true;
            this.radioRelationBottom.CheckedChanged += new System.EventHandler(this.radioRelationBottom_CheckedChanged);
            // 
            // dimodeRadioButton1Bottom
            // 
            this.dimodeRadioButton1Bottom.AutoSize = true;
            this.dimodeRadioButton1Bottom.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton1Bottom.Checked = true;
            this.dimodeRadioButton1Bottom.Location = new System.Drawing.Point(728, 3);
            this.dimodeRadioButton1Bottom.Name = "dimodeRadioButton1Bottom";
            this.dimodeRadioButton1Bottom.Size = new System.Drawing.Size(71, 16);
            this.dimodeRadioButton1Bottom.TabIndex = 12;
            this.dimodeRadioButton1Bottom.TabStop = true;
            this.dimodeRadioButton1Bottom.Text = "수정내역";
            this.dimodeRadioButton1Bottom.UseVisualStyleBackColor = true;
            this.dimodeRadioButton1Bottom.Visible = false;
            // 
            // radioDivisionBottom
            // 
            this.radioDivisionBottom.AutoSize = true;
            this.radioDivisionBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioDivisionBottom.Location = new System.Drawing.Point(561, 3);
            this.radioDivisionBottom.Name = "radioDivisionBottom";
            this.radioDivisionBottom.Size = new System.Drawing.Size(47, 16);
            this.radioDivisionBottom.TabIndex = 11;
            this.radioDivisionBottom.Text = "활동";
            this.radioDivisionBottom.UseVisualStyleBackColor = true;
            this.radioDivisionBottom.CheckedChanged += new System.EventHandler(this.radioDivisionBottom_CheckedChanged);
            // 
            // chkYearBottom
            // 
            this.chkYearBottom.AutoSize = true;
            this.chkYearBottom.BackColor = System.Drawing.Color.Transparent;
            this.chkYearBottom.CheckedByStar = "";
            this.chkYearBottom.CheckedByYN = "N";
            this.chkYearBottom.Enabled = false;
            this.chkYearBottom.Location = new System.Drawing.Point(619, 4);
            this.chkYearBottom.Name = "chkYearBottom";
            this.chkYearBottom.Size = new System.Drawing.Size(15, 14);
            this.chkYearBottom.TabIndex = 46;
            this.chkYearBottom.UseVisualStyleBackColor = true;
            this.chkYearBottom.CheckedChanged += new System.EventHandler(this.chkYearBottom_CheckedChanged);
            // 
            // radioGiftBottom
            // 
            this.radioGiftBottom.AutoSize = true;
            this.radioGiftBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioGiftBottom.Location = new System.Drawing.Point(503, 22);
            this.radioGiftBottom.Name = "radioGiftBottom";
            this.radioGiftBottom.Size = new System.Drawing.Size(47, 16);
            this.radioGiftBottom.TabIndex = 20;
            this.radioGiftBottom.Text = "은사";
            this.radioGiftBottom.UseVisualStyleBackColor = true;
            this.radioGiftBottom.CheckedChanged += new System.EventHandler(this.radioGiftBottom_CheckedChanged);
            // 
            // radioCashCountBottom
            // 
            this.radioCashCountBottom.AutoSize = true;
            this.radioCashCountBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioCashCountBottom.Location = new System.Drawing.Point(425, 3);
            this.radioCashCountBottom.Name = "radioCashCountBottom";
            this.radioCashCountBottom.Size = new System.Drawing.Size(71, 16);
            this.radioCashCountBottom.TabIndex = 9;
            this.radioCashCountBottom.Text = "헌금횟수";
            this.radioCashCountBottom.UseVisualStyleBackColor = true;
            this.radioCashCountBottom.CheckedChanged += new System.EventHandler(this.radioCashCountBottom_CheckedChanged);
            // 
            // radioEduBottom
            // 
            this.radioEduBottom.AutoSize = true;
            this.radioEduBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioEduBottom.Location = new System.Drawing.Point(503, 3);
            this.radioEduBottom.Name = "radioEduBottom";
            this.radioEduBottom.Size = new System.Drawing.Size(47, 16);
            this.radioEduBottom.TabIndex = 10;
            this.radioEduBottom.Text = "교육";
            this.radioEduBottom.UseVisualStyleBackColor = true;
            this.radioEduBottom.CheckedChanged += new System.EventHandler(this.radioEduBottom_CheckedChanged);
            // 
            // radioStateBottom
            // 
            this.radioStateBottom.AutoSize = true;
            this.radioStateBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioStateBottom.Location = new System.Drawing.Point(239, 22);
            this.radioStateBottom.Name = "radioStateBottom";
            this.radioStateBottom.Size = new System.Drawing.Size(71, 16);
            this.radioStateBottom.TabIndex = 17;
            this.radioStateBottom.Text = "교인구분";
            this.radioStateBottom.UseVisualStyleBackColor = true;
            this.radioStateBottom.CheckedChanged += new System.EventHandler(this.radioStateBottom_CheckedChanged);
            // 
            // radioPrayBottom
            // 
            this.radioPrayBottom.AutoSize = true;
            this.radioPrayBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioPrayBottom.Location = new System.Drawing.Point(371, 3);
            this.radioPrayBottom.Name = "radioPrayBottom";
            this.radioPrayBottom.Size = new System.Drawing.Size(47, 16);
            this.radioPrayBottom.TabIndex = 7;
            this.radioPrayBottom.Text = "기도";
            this.radioPrayBottom.UseVisualStyleBackColor = true;
            this.radioPrayBottom.CheckedChanged += new System.EventHandler(this.radioPrayBottom_CheckedChanged);
            // 
            // radioAddrBottom
            // 
            this.radioAddrBottom.AutoSize = true;
            this.radioAddrBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioAddrBottom.Location = new System.Drawing.Point(317, 22);
            this.radioAddrBottom.Name = "radioAddrBottom";
            this.radioAddrBottom.Size = new System.Drawing.Size(47, 16);
            this.radioAddrBottom.TabIndex = 18;
            this.radioAddrBottom.Text = "주소";
            this.radioAddrBottom.UseVisualStyleBackColor = true;
            this.radioAddrBottom.CheckedChanged += new System.EventHandler(this.radioAddrBottom_CheckedChanged);
            // 
            // radioSchoolBottom
            // 
            this.radioSchoolBottom.AutoSize = true;
            this.radioSchoolBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioSchoolBottom.Location = new System.Drawing.Point(56, 22);
            this.radioSchoolBottom.Name = "radioSchoolBottom";
            this.radioSchoolBottom.Size = new System.Drawing.Size(71, 16);
            this.radioSchoolBottom.TabIndex = 14;
            this.radioSchoolBottom.Text = "교회학교";
            this.radioSchoolBottom.UseVisualStyleBackColor = true;
            this.radioSchoolBottom.CheckedChanged += new System.EventHandler(this.radioSchoolBottom_CheckedChanged);
            // 
            // radioWriteHistoryBottom
            // 
            this.radioWriteHistoryBottom.AutoSize = true;
            this.radioWriteHistoryBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioWriteHistoryBottom.Location = new System.Drawing.Point(425, 22);
            this.radioWriteHistoryBottom.Name = "radioWriteHistoryBottom";
            this.radioWriteHistoryBottom.Size = new System.Drawing.Size(71, 16);
            this.radioWriteHistoryBottom.TabIndex = 19;
            this.radioWriteHistoryBottom.Text = "변경내역";
            this.radioWriteHistoryBottom.UseVisualStyleBackColor = true;
            this.radioWriteHistoryBottom.CheckedChanged += new System.EventHandler(this.radioWriteHistoryBottom_CheckedChanged);
            // 
            // radioAttendBottom
            // 
            this.radioAttendBottom.AutoSize = true;
            this.radioAttendBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioAttendBottom.Location = new System.Drawing.Point(145, 3);
            this.radioAttendBottom.Name = "radioAttendBottom";
            this.radioAttendBottom.Size = new System.Drawing.Size(71, 16);
            this.radioAttendBottom.TabIndex = 3;
            this.radioAttendBottom.Text = "주일출결";
            this.radioAttendBottom.UseVisualStyleBackColor = true;
            this.radioAttendBottom.CheckedChanged += new System.EventHandler(this.radioAttendBottom_CheckedChanged);
            // 
            // radioCareBottom
            // 
            this.radioCareBottom.AutoSize = true;
            this.radioCareBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioCareBottom.Location = new System.Drawing.Point(371, 22);
            this.radioCareBottom.Name = "radioCareBottom";
            this.radioCareBottom.Size = new System.Drawing.Size(47, 16);
            this.radioCareBottom.TabIndex = 12;
            this.radioCareBottom.Text = "돌봄";
            this.radioCareBottom.UseVisualStyleBackColor = true;
            this.radioCareBottom.CheckedChanged += new System.EventHandler(this.radioCareBottom_CheckedChanged);
            // 
            // radioMemoBottom
            // 
            this.radioMemoBottom.AutoSize = true;
            this.radioMemoBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioMemoBottom.Location = new System.Drawing.Point(317, 3);
            this.radioMemoBottom.Name = "radioMemoBottom";
            this.radioMemoBottom.Size = new System.Drawing.Size(47, 16);
            this.radioMemoBottom.TabIndex = 6;
            this.radioMemoBottom.Text = "메모";
            this.radioMemoBottom.UseVisualStyleBackColor = true;
            this.radioMemoBottom.CheckedChanged += new System.EventHandler(this.radioMemoBottom_CheckedChanged);
            // 
            // radioETCBottom
            // 
            this.radioETCBottom.AutoSize = true;
            this.radioETCBottom.BackColor = System.Drawing.Color.Transparent;
            this.radioETCBottom.Location = new System.Drawing.Point(619, 22);
            this.radioETCBottom.Name = "radioETCBottom";
            this.radioETCBottom.Size = new System.Drawing.Size(47, 16);
            this.radioETCBottom.TabIndex = 8;
            this.radioETCBottom.Text = "기타";
            this.radioETCBottom.UseVisualStyleBackColor = true;
            this.radioETCBottom.CheckedChanged += new System.EventHandler(this.radioETCBottom_CheckedChanged);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeToolStrip1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeToolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.등록,
            this.가족등록,
            this.인쇄,
            this.심방,
            this.교육,
            this.활동,
            this.섬김,
            this.기도환자,
            this.돌봄,
            this.toolStripSeparator2,
            this.관계,
            this.메모,
            this.기타,
            this.단문1,
            this.단문,
            this.장문1,
            this.장문,
            this.기부금,
            this.보류,
            this.toolStripSeparator,
            this.구제장학});
            this.dimodeToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.Size = new System.Drawing.Size(784, 25);
            this.dimodeToolStrip1.TabIndex = 1;
            this.dimodeToolStrip1.Text = "dimodeToolStrip1";
            // 
            // 등록
            // 
            this.등록.AutoSize = false;
            this.등록.Image = ((System.Drawing.Image)(resources.GetObject("등록.Image")));
            this.등록.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.등록.Name = "등록";
            this.등록.Size = new System.Drawing.Size(50, 22);
            this.등록.Text = "등록";
            this.등록.Click += new System.EventHandler(this.등록_Click);
            // 
            // 가족등록
            // 
            this.가족등록.Image = ((System.Drawing.Image)(resources.GetObject("가족등록.Image")));
            this.가족등록.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.가족등록.Name = "가족등록";
            this.가족등록.Size = new System.Drawing.Size(77, 22);
            this.가족등록.Text = "가족등록";
            this.가족등록.Click += new System.EventHandler(this.가족등록_Click);
            // 
            // 인쇄
            // 
            this.인쇄.AutoSize = false;
            this.인쇄.Image = ((System.Drawing.Image)(resources.GetObject("인쇄.Image")));
            this.인쇄.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.인쇄.Name = "인쇄";
            this.인쇄.Size = new System.Drawing.Size(50, 22);
            this.인쇄.Text = "인쇄";
            this.인쇄.Click += new System.EventHandler(this.인쇄_Click);
            // 
            // 심방
            // 
            this.심방.AutoSize = false;
            this.심방.Image = ((System.Drawing.Image)(resources.GetObject("심방.Image")));
            this.심방.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.심방.Name = "심방";
            this.심방.Size = new System.Drawing.Size(50, 22);
            this.심방.Text = "심방";
            this.심방.Click += new System.EventHandler(this.심방_Click);
            // 
            // 교육
            // 
            this.교육.AutoSize = false;
            this.교육.Image = ((System.Drawing.Image)(resources.GetObject("교육.Image")));
            this.교육.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.교육.Name = "교육";
            this.교육.Size = new System.Drawing.Size(50, 22);
            this.교육.Text = "교육";
            this.교육.Click += new System.EventHandler(this.교육_Click);
            // 
            // 활동
            // 
            this.활동.AutoSize = false;
            this.활동.Image = ((System.Drawing.Image)(resources.GetObject("활동.Image")));
            this.활동.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.활동.Name = "활동";
            this.활동.Size = new System.Drawing.Size(50, 22);
            this.활동.Text = "활동";
            this.활동.Click += new System.EventHandler(this.활동_Click);
            // 
            // 섬김
            // 
            this.섬김.AutoSize = false;
            this.섬김.Image = global::DimodeChurch.Properties.Resources.활동;
            this.섬김.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.섬김.Name = "섬김";
            this.섬김.Size = new System.Drawing.Size(50, 22);
            this.섬김.Text = "섬김";
            this.섬김.Visible = false;
            this.섬김.Click += new System.EventHandler(this.섬김_Click);
            // 
            // 기도환자
            // 
            this.기도환자.AutoSize = false;
            this.기도환자.Image = ((System.Drawing.Image)(resources.GetObject("기도환자.Image")));
            this.기도환자.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.기도환자.Name = "기도환자";
            this.기도환자.Size = new System.Drawing.Size(50, 22);
            this.기도환자.Text = "기도";
            this.기도환자.Click += new System.EventHandler(this.기도환자_Click);
            // 
            // 돌봄
            // 
            this.돌봄.AutoSize = false;
            this.돌봄.Image = ((System.Drawing.Image)(resources.GetObject("돌봄.Image")));
            this.돌봄.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.돌봄.Name = "돌봄";
            this.돌봄.Size = new System.Drawing.Size(50, 22);
            this.돌봄.Text = "돌봄";
            this.돌봄.Click += new System.EventHandler(this.돌봄_Click);
            // 
            // 관계
            // 
            this.관계.AutoSize = false;
            this.관계.Image = ((System.Drawing.Image)(resources.GetObject("관계.Image")));
            this.관계.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.관계.Name = "관계";
            this.관계.Size = new System.Drawing.Size(50, 22);
            this.관계.Text = "관계";
            this.관계.Click += new System.EventHandler(this.관계_Click);
            // 
            // 메모
            // 
            this.메모.AutoSize = false;
            this.메모.Image = ((System.Drawing.Image)(resources.GetObject("메모.Image")));
            this.메모.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.메모.Name = "메모";
            this.메모.Size = new System.Drawing.Size(50, 22);
            this.메모.Text = "메모";
            this.메모.Click += new System.EventHandler(this.메모_Click);
            // 
            // 기타
            // 
            this.기타.AutoSize = false;
            this.기타.Image = ((System.Drawing.Image)(resources.GetObject("기타.Image")));
            this.기타.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.기타.Name = "기타";
            this.기타.Size = new System.Drawing.Size(50, 22);
            this.기타.Text = "기타";
            this.기타.Click += new System.EventHandler(this.기타_Click);
            // 
            // 단문1
            // 
            this.단문1.AutoSize = false;
            this.단문1.Image = ((System.Drawing.Image)(resources.GetObject("단문1.Image")));
            this.단문1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.단문1.Name = "단문1";
            this.단문1.Size = new System.Drawing.Size(50, 22);
            this.단문1.Text = "단문";
            this.단문1.Click += new System.EventHandler(this.단문1_Click);
            // 
            // 단문
            // 
            this.단문.AutoSize = false;
            this.단문.Image = ((System.Drawing.Image)(resources.GetObject("단문.Image")));
            this.단문.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.단문.Name = "단문";
            this.단문.Size = new System.Drawing.Size(50, 22);
            this.단문.Text = "단문";
            this.단문.Click += new System.EventHandler(this.단문_Click);
            // 
            // 장문1
            // 
            this.장문1.AutoSize = false;
            this.장문1.Image = ((System.Drawing.Image)(resources.GetObject("장문1.Image")));
            this.장문1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.장문1.Name = "장문1";
            this.장문1.Size = new System.Drawing.Size(50, 22);
            this.장문1.Text = "장문";
            this.장문1.Click += new System.EventHandler(this.장문1_Click);
            // 
            // 장문
            // 
            this.장문.AutoSize = false;
            this.장문.Image = ((System.Drawing.Image)(resources.GetObject("장문.Image")));
            this.장문.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.장문.Name = "장문";
            this.장문.Size = new System.Drawing.Size(50, 22);
            this.장문.Text = "장문";
            this.장문.Click += new System.EventHandler(this.장문_Click);
            // 
            // 기부금
            // 
            this.기부금.AutoSize = false;
            this.기부금.Image = ((System.Drawing.Image)(resources.GetObject("기부금.Image")));
            this.기부금.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.기부금.Name = "기부금";
            this.기부금.Size = new System.Drawing.Size(50, 22);
            this.기부금.Text = "헌금";
            this.기부금.Click += new System.EventHandler(this.기부금_Click);
            // 
            // 보류
            // 
            this.보류.AutoSize = false;
            this.보류.Image = ((System.Drawing.Image)(resources.GetObject("보류.Image")));
            this.보류.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.보류.Name = "보류";
            this.보류.Size = new System.Drawing.Size(100, 22);
            this.보류.Text = "교인<->제적";
            this.보류.Click += new System.EventHandler(this.보류_Click);
            // 
            // 구제장학
            // 
            this.구제장학.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.구제장학.Image = ((System.Drawing.Image)(resources.GetObject("구제장학.Image")));
            this.구제장학.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.구제장학.Name = "구제장학";
            this.구제장학.Size = new System.Drawing.Size(57, 16);
            this.구제장학.Text = "구제장학";
            this.구제장학.Visible = false;
            this.구제장학.Click += new System.EventHandler(this.구제장학_Click);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.dimodeToolStrip1, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelPers, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 693);
            this.tableLayoutPanelMain.TabIndex = 296;
            // 
            // picFaceEnlarged
            // 
            this.picFaceEnlarged.BackColor = System.Drawing.Color.Transparent;
            this.picFaceEnlarged.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFaceEnlarged.InitialImage = ((System.Drawing.Image)(resources.GetObject("picFaceEnlarged.InitialImage")));
            this.picFaceEnlarged.Location = new System.Drawing.Point(872, 38);
            this.picFaceEnlarged.Name = "picFaceEnlarged";
            this.picFaceEnlarged.Size = new System.Drawing.Size(246, 316);
            this.picFaceEnlarged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFaceEnlarged.TabIndex = 248;
            this.picFaceEnlarged.TabStop = false;
            this.picFaceEnlarged.Visible = false;
            this.picFaceEnlarged.Click += new System.EventHandler(this.picFaceEnlarged_Click);
            // 
            // 개인신상2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(784, 693);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "개인신상2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "개인신상";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인신상2_FormClosed);
            this.Load += new System.EventHandler(this.개인신상2_Load);
            this.Click += new System.EventHandler(this.개인신상2_Click);
            this.Resize += new System.EventHandler(this.개인신상2_Resize);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBoxPic.ResumeLayout(false);
            this.dimodePanel4.ResumeLayout(false);
            this.dimodePanel4.PerformLayout();
            this.dimodePanel5.ResumeLayout(false);
            this.dimodePanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFace)).EndInit();
            this.tableLayoutPanelPers.ResumeLayout(false);
            this.dimodePanelHistory.ResumeLayout(false);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.tabPage11.ResumeLayout(false);
            this.dimodeTableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvFamily11)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvHistory)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabVaccine.ResumeLayout(false);
            this.tabVaccine.PerformLayout();
            this.dimodeTabControl2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvFamily)).EndInit();
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.tabPage10.ResumeLayout(false);
            this.tableLayoutPanelHistory2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvHistoryBottom)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceEnlarged)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
