namespace DimodeChurch.Forms
{
    partial class MDIForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIForm));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.status = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeMainMenu = new IxveNix.Win.Controls.DimodeMenuStrip();
            this.mainTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripUser = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripPrint = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripPerson = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripAtt = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripSearch = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripStatistics = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripOrganization = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripTeach = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripEdu = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripReport = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripBarcode = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripinstall = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripAdmin = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripRfid = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripSms = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLms = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripPastor = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripHomePage = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripSample = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripVisit = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripMyMenu = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripSmsinfo = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLmsinfo = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripPray = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripEtc16 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.dimodeToolStrip1 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.comboPTableSelect = new System.Windows.Forms.ToolStripComboBox();
            this.cboYear = new System.Windows.Forms.ToolStripComboBox();
            this.comboMonth = new System.Windows.Forms.ToolStripComboBox();
            this.comboDay = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.finishTime = new System.Windows.Forms.ToolStripButton();
            this.사역 = new System.Windows.Forms.ToolStripButton();
            this.업무계획 = new System.Windows.Forms.ToolStripButton();
            this.사역보고 = new System.Windows.Forms.ToolStripButton();
            this.toolWorkPlan = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.전체출결 = new System.Windows.Forms.ToolStripButton();
            this.출결 = new System.Windows.Forms.ToolStripButton();
            this.수요출결 = new System.Windows.Forms.ToolStripButton();
            this.목장 = new System.Windows.Forms.ToolStripButton();
            this.금요출결 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonTmp = new System.Windows.Forms.ToolStripButton();
            this.comboNameList = new System.Windows.Forms.ToolStripComboBox();
            this.txtName = new System.Windows.Forms.ToolStripTextBox();
            this.이름검색 = new System.Windows.Forms.ToolStripButton();
            this.검색 = new System.Windows.Forms.ToolStripButton();
            this.복수검색 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.dimodeToolStrip2 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripComboFamily = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.cboRange = new System.Windows.Forms.ToolStripComboBox();
            this.cboRange1 = new System.Windows.Forms.ToolStripComboBox();
            this.cboRange2 = new System.Windows.Forms.ToolStripComboBox();
            this.cboRange3 = new System.Windows.Forms.ToolStripComboBox();
            this.lbAreaLv4 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxOrder = new System.Windows.Forms.ToolStripComboBox();
            this.btnAreaSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.Range1RR = new System.Windows.Forms.ToolStripButton();
            this.Range2RR = new System.Windows.Forms.ToolStripButton();
            this.Range2FF = new System.Windows.Forms.ToolStripButton();
            this.Range1FF = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripD12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCode = new System.Windows.Forms.ToolStripButton();
            this.familySearchToolStrip = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtName1 = new System.Windows.Forms.ToolStripTextBox();
            this.btnName1 = new System.Windows.Forms.ToolStripButton();
            this.btnName11 = new System.Windows.Forms.ToolStripButton();
            this.txtHId1 = new System.Windows.Forms.ToolStripTextBox();
            this.householderSearchToolStrip = new IxveNix.Win.Controls.DimodeToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtName2 = new System.Windows.Forms.ToolStripTextBox();
            this.btnSearchHouseHolder = new System.Windows.Forms.ToolStripButton();
            this.txtHId2 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRangeAdjust = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonRvname = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAtt = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddr = new System.Windows.Forms.ToolStripButton();
            this.ctmsSearch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ctmstsSearch_Number = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmstsSearch_CarNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.ctmstsSearch_HTC = new System.Windows.Forms.ToolStripMenuItem();
            this.dimodeToolStrip3 = new IxveNix.Win.Controls.DimodeToolStrip();
            this.lbAreaLv4_11 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxOrder11 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabelMainState = new System.Windows.Forms.ToolStripLabel();
            this.tstbtnAll = new System.Windows.Forms.ToolStripButton();
            this.tstbtn2 = new System.Windows.Forms.ToolStripButton();
            this.tstbtn3 = new System.Windows.Forms.ToolStripButton();
            this.tstbtn4 = new System.Windows.Forms.ToolStripButton();
            this.tstbtn5 = new System.Windows.Forms.ToolStripButton();
            this.tstbtn6 = new System.Windows.Forms.ToolStripButton();
            this.tstbtn7 = new System.Windows.Forms.ToolStripButton();
            this.tstbtnEtc = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.txtNameNew = new System.Windows.Forms.ToolStripTextBox();
            this.txtBirth = new System.Windows.Forms.ToolStripTextBox();
            this.이름검색1 = new System.Windows.Forms.ToolStripButton();
            this.검색1 = new System.Windows.Forms.ToolStripButton();
            this.복수검색1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonReconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dimodeMenuStrip1 = new IxveNix.Win.Controls.DimodeMenuStrip();
            this.바코드ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.바코드출석저장ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContainer1.SuspendLayout();
            this.status.SuspendLayout();
            this.dimodeToolStrip1.SuspendLayout();
            this.dimodeToolStrip2.SuspendLayout();
            this.familySearchToolStrip.SuspendLayout();
            this.householderSearchToolStrip.SuspendLayout();
            this.ctmsSearch.SuspendLayout();
            this.dimodeToolStrip3.SuspendLayout();
            this.dimodeMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1.ContentPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // status
            // 
            this.status.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel7});
            resources.ApplyResources(this.status, "status");
            this.status.Name = "status";
            this.status.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            resources.ApplyResources(this.lbStatus, "lbStatus");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolStripStatusLabel5, "toolStripStatusLabel5");
            this.toolStripStatusLabel5.Image = global::DimodeChurch.Properties.Resources.원격;
            this.toolStripStatusLabel5.IsLink = true;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel5.Click += new System.EventHandler(this.toolStripStatusLabel5_Click);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            this.toolStripStatusLabel4.Image = global::DimodeChurch.Properties.Resources.원격;
            this.toolStripStatusLabel4.IsLink = true;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel4.Click += new System.EventHandler(this.toolStripStatusLabel4_Click);
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolStripStatusLabel6, "toolStripStatusLabel6");
            this.toolStripStatusLabel6.Image = global::DimodeChurch.Properties.Resources.원격;
            this.toolStripStatusLabel6.IsLink = true;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel6.Click += new System.EventHandler(this.toolStripStatusLabel6_Click);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            this.toolStripStatusLabel2.Image = global::DimodeChurch.Properties.Resources.원격;
            this.toolStripStatusLabel2.IsLink = true;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel2.Click += new System.EventHandler(this.toolStripStatusLabel2_Click);
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolStripStatusLabel9, "toolStripStatusLabel9");
            this.toolStripStatusLabel9.Image = global::DimodeChurch.Properties.Resources.원격;
            this.toolStripStatusLabel9.IsLink = true;
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel9.Click += new System.EventHandler(this.toolStripStatusLabel9_Click);
            // 
            // toolStripStatusLabel8
            // 
            resources.ApplyResources(this.toolStripStatusLabel8, "toolStripStatusLabel8");
            this.toolStripStatusLabel8.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel8.Image = global::DimodeChurch.Properties.Resources.채팅;
            this.toolStripStatusLabel8.IsLink = true;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStripStatusLabel8.Click += new System.EventHandler(this.toolStripStatusLabel8_Click);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel3.Image = global::DimodeChurch.Properties.Resources.홈페이지_바로가기;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            this.toolStripStatusLabel3.Click += new System.EventHandler(this.toolStripStatusLabel3_Click);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel7.Image = global::DimodeChurch.Properties.Resources.KakaoTalk_20181024_092308820;
            resources.ApplyResources(this.toolStripStatusLabel7, "toolStripStatusLabel7");
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Tag = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Click += new System.EventHandler(this.toolStripStatusLabel7_Click);
            // 
            // dimodeMainMenu
            // 
            this.dimodeMainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dimodeMainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.dimodeMainMenu, "dimodeMainMenu");
            this.dimodeMainMenu.Name = "dimodeMainMenu";
            // 
            // toolStripUser
            // 
            this.toolStripUser.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripUser.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripUser.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripUser, "toolStripUser");
            this.toolStripUser.Name = "toolStripUser";
            this.toolStripUser.Tag = "사용자";
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripPrint.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPrint.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripPrint, "toolStripPrint");
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Tag = "인쇄";
            // 
            // toolStripPerson
            // 
            this.toolStripPerson.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripPerson.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPerson.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripPerson, "toolStripPerson");
            this.toolStripPerson.Name = "toolStripPerson";
            this.toolStripPerson.Tag = "교적";
            // 
            // toolStripAtt
            // 
            this.toolStripAtt.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripAtt.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAtt.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripAtt, "toolStripAtt");
            this.toolStripAtt.Name = "toolStripAtt";
            this.toolStripAtt.Tag = "출결";
            // 
            // toolStripSearch
            // 
            this.toolStripSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(107)))), ((int)(((byte)(130)))));
            this.toolStripSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSearch.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripSearch, "toolStripSearch");
            this.toolStripSearch.Name = "toolStripSearch";
            this.toolStripSearch.Tag = "검색";
            // 
            // toolStripStatistics
            // 
            this.toolStripStatistics.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripStatistics.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripStatistics.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripStatistics, "toolStripStatistics");
            this.toolStripStatistics.Name = "toolStripStatistics";
            this.toolStripStatistics.Tag = "통계";
            // 
            // toolStripOrganization
            // 
            this.toolStripOrganization.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripOrganization.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripOrganization.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripOrganization, "toolStripOrganization");
            this.toolStripOrganization.Name = "toolStripOrganization";
            this.toolStripOrganization.Tag = "활동";
            // 
            // toolStripTeach
            // 
            this.toolStripTeach.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripTeach.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTeach.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripTeach, "toolStripTeach");
            this.toolStripTeach.Name = "toolStripTeach";
            this.toolStripTeach.Tag = "은사";
            // 
            // toolStripEdu
            // 
            this.toolStripEdu.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripEdu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEdu.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripEdu, "toolStripEdu");
            this.toolStripEdu.Name = "toolStripEdu";
            this.toolStripEdu.Tag = "교육";
            // 
            // toolStripReport
            // 
            this.toolStripReport.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripReport.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripReport.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripReport, "toolStripReport");
            this.toolStripReport.Name = "toolStripReport";
            this.toolStripReport.Tag = "보고서";
            // 
            // toolStripBarcode
            // 
            this.toolStripBarcode.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripBarcode.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripBarcode.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripBarcode, "toolStripBarcode");
            this.toolStripBarcode.Name = "toolStripBarcode";
            this.toolStripBarcode.Tag = "바코드";
            // 
            // toolStripinstall
            // 
            this.toolStripinstall.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripinstall.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripinstall.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripinstall, "toolStripinstall");
            this.toolStripinstall.Name = "toolStripinstall";
            this.toolStripinstall.Tag = "설정";
            // 
            // toolStripAdmin
            // 
            this.toolStripAdmin.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripAdmin.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripAdmin.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripAdmin, "toolStripAdmin");
            this.toolStripAdmin.Name = "toolStripAdmin";
            this.toolStripAdmin.Tag = "관리자";
            // 
            // toolStripRfid
            // 
            this.toolStripRfid.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripRfid.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRfid.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripRfid, "toolStripRfid");
            this.toolStripRfid.Name = "toolStripRfid";
            this.toolStripRfid.Tag = "RFID";
            // 
            // toolStripSms
            // 
            this.toolStripSms.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripSms.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSms.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripSms, "toolStripSms");
            this.toolStripSms.Name = "toolStripSms";
            this.toolStripSms.Tag = "디모데문자전송";
            // 
            // toolStripLms
            // 
            this.toolStripLms.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripLms.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLms.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripLms, "toolStripLms");
            this.toolStripLms.Name = "toolStripLms";
            this.toolStripLms.Tag = "디모데장문전송";
            // 
            // toolStripPastor
            // 
            this.toolStripPastor.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripPastor.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPastor.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripPastor, "toolStripPastor");
            this.toolStripPastor.Name = "toolStripPastor";
            this.toolStripPastor.Tag = "담임목사";
            // 
            // toolStripHomePage
            // 
            this.toolStripHomePage.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripHomePage.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripHomePage.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripHomePage, "toolStripHomePage");
            this.toolStripHomePage.Name = "toolStripHomePage";
            this.toolStripHomePage.Tag = "홈페이지";
            // 
            // toolStripSample
            // 
            this.toolStripSample.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripSample.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSample.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripSample.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            resources.ApplyResources(this.toolStripSample, "toolStripSample");
            this.toolStripSample.Name = "toolStripSample";
            this.toolStripSample.Tag = "샘플";
            // 
            // toolStripVisit
            // 
            this.toolStripVisit.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripVisit.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripVisit.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStripVisit.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            resources.ApplyResources(this.toolStripVisit, "toolStripVisit");
            this.toolStripVisit.Name = "toolStripVisit";
            this.toolStripVisit.Tag = "심방";
            // 
            // toolStripMyMenu
            // 
            this.toolStripMyMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMyMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripMyMenu, "toolStripMyMenu");
            this.toolStripMyMenu.Name = "toolStripMyMenu";
            // 
            // toolStripSmsinfo
            // 
            this.toolStripSmsinfo.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripSmsinfo.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripSmsinfo.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripSmsinfo, "toolStripSmsinfo");
            this.toolStripSmsinfo.Name = "toolStripSmsinfo";
            this.toolStripSmsinfo.Tag = "문자전송";
            // 
            // toolStripLmsinfo
            // 
            this.toolStripLmsinfo.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripLmsinfo.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLmsinfo.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripLmsinfo, "toolStripLmsinfo");
            this.toolStripLmsinfo.Name = "toolStripLmsinfo";
            this.toolStripLmsinfo.Tag = "장문전송";
            // 
            // toolStripPray
            // 
            this.toolStripPray.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripPray.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripPray.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripPray, "toolStripPray");
            this.toolStripPray.Name = "toolStripPray";
            this.toolStripPray.Tag = "기도";
            // 
            // toolStripEtc16
            // 
            this.toolStripEtc16.BackColor = System.Drawing.Color.LavenderBlush;
            this.toolStripEtc16.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripEtc16.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.toolStripEtc16, "toolStripEtc16");
            this.toolStripEtc16.Name = "toolStripEtc16";
            this.toolStripEtc16.Tag = "구역관리";
            // 
            // dimodeToolStrip1
            // 
            this.dimodeToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.dimodeToolStrip1, "dimodeToolStrip1");
            this.dimodeToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.comboPTableSelect,
            this.cboYear,
            this.comboMonth,
            this.comboDay,
            this.toolStripSeparator9,
            this.finishTime,
            this.사역,
            this.업무계획,
            this.사역보고,
            this.toolWorkPlan,
            this.toolStripSeparator10,
            this.전체출결,
            this.출결,
            this.수요출결,
            this.목장,
            this.금요출결,
            this.toolStripSeparator11,
            this.toolStripButtonTmp,
            this.comboNameList,
            this.txtName,
            this.이름검색,
            this.검색,
            this.복수검색,
            this.toolStripSeparator7});
            this.dimodeToolStrip1.Name = "dimodeToolStrip1";
            this.dimodeToolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            // 
            // comboPTableSelect
            // 
            resources.ApplyResources(this.comboPTableSelect, "comboPTableSelect");
            this.comboPTableSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPTableSelect.DropDownWidth = 50;
            this.comboPTableSelect.Name = "comboPTableSelect";
            this.comboPTableSelect.SelectedIndexChanged += new System.EventHandler(this.comboPTableSelect_SelectedIndexChanged);
            // 
            // cboYear
            // 
            resources.ApplyResources(this.cboYear, "cboYear");
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Name = "cboYear";
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // comboMonth
            // 
            resources.ApplyResources(this.comboMonth, "comboMonth");
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.Name = "comboMonth";
            // 
            // comboDay
            // 
            resources.ApplyResources(this.comboDay, "comboDay");
            this.comboDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDay.Name = "comboDay";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // finishTime
            // 
            this.finishTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.finishTime, "finishTime");
            this.finishTime.Name = "finishTime";
            // 
            // 사역
            // 
            this.사역.BackColor = System.Drawing.SystemColors.Control;
            this.사역.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.사역, "사역");
            this.사역.Name = "사역";
            this.사역.Click += new System.EventHandler(this.사역_Click);
            // 
            // 업무계획
            // 
            this.업무계획.BackColor = System.Drawing.SystemColors.Control;
            this.업무계획.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.업무계획, "업무계획");
            this.업무계획.Name = "업무계획";
            this.업무계획.Click += new System.EventHandler(this.업무계획_Click);
            // 
            // 사역보고
            // 
            this.사역보고.BackColor = System.Drawing.SystemColors.Control;
            this.사역보고.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.사역보고, "사역보고");
            this.사역보고.Name = "사역보고";
            this.사역보고.Click += new System.EventHandler(this.사역보고_Click);
            // 
            // toolWorkPlan
            // 
            this.toolWorkPlan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolWorkPlan.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolWorkPlan, "toolWorkPlan");
            this.toolWorkPlan.Name = "toolWorkPlan";
            this.toolWorkPlan.Click += new System.EventHandler(this.toolWorkPlan_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // 전체출결
            // 
            this.전체출결.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.전체출결, "전체출결");
            this.전체출결.ForeColor = System.Drawing.Color.Black;
            this.전체출결.Name = "전체출결";
            this.전체출결.Click += new System.EventHandler(this.심방출결_Click);
            // 
            // 출결
            // 
            this.출결.BackColor = System.Drawing.SystemColors.Control;
            this.출결.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.출결, "출결");
            this.출결.Name = "출결";
            this.출결.Click += new System.EventHandler(this.출결_Click);
            // 
            // 수요출결
            // 
            this.수요출결.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.수요출결.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.수요출결, "수요출결");
            this.수요출결.Name = "수요출결";
            this.수요출결.Click += new System.EventHandler(this.수요출결_Click);
            // 
            // 목장
            // 
            this.목장.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.목장.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.목장, "목장");
            this.목장.Name = "목장";
            this.목장.Click += new System.EventHandler(this.목장_Click);
            // 
            // 금요출결
            // 
            this.금요출결.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.금요출결.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.금요출결, "금요출결");
            this.금요출결.Name = "금요출결";
            this.금요출결.Click += new System.EventHandler(this.금요출결_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // toolStripButtonTmp
            // 
            this.toolStripButtonTmp.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonTmp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonTmp.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonTmp, "toolStripButtonTmp");
            this.toolStripButtonTmp.Name = "toolStripButtonTmp";
            this.toolStripButtonTmp.Click += new System.EventHandler(this.toolStripButtonTmp_Click);
            // 
            // comboNameList
            // 
            this.comboNameList.Name = "comboNameList";
            resources.ApplyResources(this.comboNameList, "comboNameList");
            this.comboNameList.SelectedIndexChanged += new System.EventHandler(this.comboNameList_SelectedIndexChanged);
            this.comboNameList.Click += new System.EventHandler(this.comboNameList_Click);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Name = "txtName";
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // 이름검색
            // 
            this.이름검색.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.이름검색.ForeColor = System.Drawing.Color.White;
            this.이름검색.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.이름검색, "이름검색");
            this.이름검색.Margin = new System.Windows.Forms.Padding(1);
            this.이름검색.Name = "이름검색";
            this.이름검색.Click += new System.EventHandler(this.이름검색_Click);
            this.이름검색.MouseDown += new System.Windows.Forms.MouseEventHandler(this.이름검색_MouseDown);
            // 
            // 검색
            // 
            this.검색.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.검색.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.검색, "검색");
            this.검색.Margin = new System.Windows.Forms.Padding(1);
            this.검색.Name = "검색";
            this.검색.Click += new System.EventHandler(this.검색_Click);
            // 
            // 복수검색
            // 
            this.복수검색.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.복수검색.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.복수검색, "복수검색");
            this.복수검색.Margin = new System.Windows.Forms.Padding(1);
            this.복수검색.Name = "복수검색";
            this.복수검색.Click += new System.EventHandler(this.복수검색_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // dimodeToolStrip2
            // 
            this.dimodeToolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip2.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dimodeToolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboFamily,
            this.toolStripSeparator8,
            this.cboRange,
            this.cboRange1,
            this.cboRange2,
            this.cboRange3,
            this.lbAreaLv4,
            this.toolStripSeparator6,
            this.toolStripComboBoxOrder,
            this.btnAreaSearch,
            this.toolStripSeparator13,
            this.Range1RR,
            this.Range2RR,
            this.Range2FF,
            this.Range1FF,
            this.toolStripSeparator14,
            this.toolStripD12,
            this.toolStripSeparator15,
            this.toolStripButtonCode});
            resources.ApplyResources(this.dimodeToolStrip2, "dimodeToolStrip2");
            this.dimodeToolStrip2.Name = "dimodeToolStrip2";
            // 
            // toolStripComboFamily
            // 
            this.toolStripComboFamily.Name = "toolStripComboFamily";
            resources.ApplyResources(this.toolStripComboFamily, "toolStripComboFamily");
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // cboRange
            // 
            this.cboRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange.Name = "cboRange";
            resources.ApplyResources(this.cboRange, "cboRange");
            this.cboRange.SelectedIndexChanged += new System.EventHandler(this.cboRange_SelectedIndexChanged);
            // 
            // cboRange1
            // 
            this.cboRange1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange1.Name = "cboRange1";
            resources.ApplyResources(this.cboRange1, "cboRange1");
            this.cboRange1.SelectedIndexChanged += new System.EventHandler(this.cboRange1_SelectedIndexChanged);
            // 
            // cboRange2
            // 
            this.cboRange2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange2.Name = "cboRange2";
            resources.ApplyResources(this.cboRange2, "cboRange2");
            this.cboRange2.SelectedIndexChanged += new System.EventHandler(this.cboRange2_SelectedIndexChanged);
            // 
            // cboRange3
            // 
            this.cboRange3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRange3.Name = "cboRange3";
            resources.ApplyResources(this.cboRange3, "cboRange3");
            this.cboRange3.SelectedIndexChanged += new System.EventHandler(this.cboRange3_SelectedIndexChanged);
            // 
            // lbAreaLv4
            // 
            this.lbAreaLv4.ForeColor = System.Drawing.Color.Black;
            this.lbAreaLv4.Name = "lbAreaLv4";
            resources.ApplyResources(this.lbAreaLv4, "lbAreaLv4");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // toolStripComboBoxOrder
            // 
            this.toolStripComboBoxOrder.Name = "toolStripComboBoxOrder";
            resources.ApplyResources(this.toolStripComboBoxOrder, "toolStripComboBoxOrder");
            // 
            // btnAreaSearch
            // 
            this.btnAreaSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAreaSearch.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.btnAreaSearch, "btnAreaSearch");
            this.btnAreaSearch.Name = "btnAreaSearch";
            this.btnAreaSearch.Click += new System.EventHandler(this.btnAreaSearch_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // Range1RR
            // 
            this.Range1RR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Range1RR.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Range1RR, "Range1RR");
            this.Range1RR.Name = "Range1RR";
            this.Range1RR.Click += new System.EventHandler(this.Range1RR_Click);
            // 
            // Range2RR
            // 
            this.Range2RR.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Range2RR.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Range2RR, "Range2RR");
            this.Range2RR.Name = "Range2RR";
            this.Range2RR.Click += new System.EventHandler(this.Range2RR_Click);
            // 
            // Range2FF
            // 
            this.Range2FF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Range2FF.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Range2FF, "Range2FF");
            this.Range2FF.Name = "Range2FF";
            this.Range2FF.Click += new System.EventHandler(this.Range2FF_Click);
            // 
            // Range1FF
            // 
            this.Range1FF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Range1FF.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.Range1FF, "Range1FF");
            this.Range1FF.Name = "Range1FF";
            this.Range1FF.Click += new System.EventHandler(this.Range1FF_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // toolStripD12
            // 
            this.toolStripD12.BackColor = System.Drawing.SystemColors.Highlight;
            this.toolStripD12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripD12.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.toolStripD12, "toolStripD12");
            this.toolStripD12.Name = "toolStripD12";
            this.toolStripD12.Click += new System.EventHandler(this.toolStripD12_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // toolStripButtonCode
            // 
            this.toolStripButtonCode.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonCode, "toolStripButtonCode");
            this.toolStripButtonCode.Name = "toolStripButtonCode";
            this.toolStripButtonCode.Click += new System.EventHandler(this.toolStripButtonCode_Click);
            // 
            // familySearchToolStrip
            // 
            this.familySearchToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.familySearchToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.familySearchToolStrip, "familySearchToolStrip");
            this.familySearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.txtName1,
            this.btnName1,
            this.btnName11,
            this.txtHId1});
            this.familySearchToolStrip.Name = "familySearchToolStrip";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            resources.ApplyResources(this.toolStripLabel2, "toolStripLabel2");
            // 
            // txtName1
            // 
            this.txtName1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtName1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName1.Name = "txtName1";
            resources.ApplyResources(this.txtName1, "txtName1");
            this.txtName1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName1_KeyDown);
            this.txtName1.Click += new System.EventHandler(this.btnName1_Click);
            this.txtName1.TextChanged += new System.EventHandler(this.txtName1_TextChanged);
            // 
            // btnName1
            // 
            resources.ApplyResources(this.btnName1, "btnName1");
            this.btnName1.ForeColor = System.Drawing.Color.Black;
            this.btnName1.Name = "btnName1";
            this.btnName1.Click += new System.EventHandler(this.btnName1_Click);
            // 
            // btnName11
            // 
            resources.ApplyResources(this.btnName11, "btnName11");
            this.btnName11.ForeColor = System.Drawing.Color.Black;
            this.btnName11.Name = "btnName11";
            this.btnName11.Click += new System.EventHandler(this.btnName11_Click);
            // 
            // txtHId1
            // 
            this.txtHId1.Name = "txtHId1";
            resources.ApplyResources(this.txtHId1, "txtHId1");
            // 
            // householderSearchToolStrip
            // 
            this.householderSearchToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.householderSearchToolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.householderSearchToolStrip, "householderSearchToolStrip");
            this.householderSearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtName2,
            this.btnSearchHouseHolder,
            this.txtHId2,
            this.toolStripSeparator1,
            this.toolStripButtonRangeAdjust,
            this.toolStripLabel3,
            this.toolStripSeparator4,
            this.toolStripButtonRvname,
            this.toolStripSeparator2,
            this.toolStripButtonAtt,
            this.toolStripSeparator3,
            this.toolStripButtonAddr});
            this.householderSearchToolStrip.Name = "householderSearchToolStrip";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // txtName2
            // 
            this.txtName2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtName2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName2.Name = "txtName2";
            resources.ApplyResources(this.txtName2, "txtName2");
            this.txtName2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName2_KeyDown);
            this.txtName2.TextChanged += new System.EventHandler(this.txtName2_TextChanged);
            // 
            // btnSearchHouseHolder
            // 
            resources.ApplyResources(this.btnSearchHouseHolder, "btnSearchHouseHolder");
            this.btnSearchHouseHolder.ForeColor = System.Drawing.Color.Black;
            this.btnSearchHouseHolder.Name = "btnSearchHouseHolder";
            this.btnSearchHouseHolder.Click += new System.EventHandler(this.btnSearchHouseHolder_Click);
            // 
            // txtHId2
            // 
            this.txtHId2.Name = "txtHId2";
            resources.ApplyResources(this.txtHId2, "txtHId2");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonRangeAdjust
            // 
            this.toolStripButtonRangeAdjust.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRangeAdjust.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonRangeAdjust, "toolStripButtonRangeAdjust");
            this.toolStripButtonRangeAdjust.Name = "toolStripButtonRangeAdjust";
            this.toolStripButtonRangeAdjust.Click += new System.EventHandler(this.toolStripButtonRangeAdjust_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            resources.ApplyResources(this.toolStripLabel3, "toolStripLabel3");
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // toolStripButtonRvname
            // 
            this.toolStripButtonRvname.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonRvname.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonRvname, "toolStripButtonRvname");
            this.toolStripButtonRvname.Name = "toolStripButtonRvname";
            this.toolStripButtonRvname.Click += new System.EventHandler(this.toolStripButtonRvname_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButtonAtt
            // 
            this.toolStripButtonAtt.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripButtonAtt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAtt.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonAtt, "toolStripButtonAtt");
            this.toolStripButtonAtt.Name = "toolStripButtonAtt";
            this.toolStripButtonAtt.Click += new System.EventHandler(this.toolStripButtonAtt_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButtonAddr
            // 
            this.toolStripButtonAddr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonAddr.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButtonAddr, "toolStripButtonAddr");
            this.toolStripButtonAddr.Name = "toolStripButtonAddr";
            this.toolStripButtonAddr.Click += new System.EventHandler(this.toolStripButtonAddr_Click);
            // 
            // ctmsSearch
            // 
            this.ctmsSearch.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctmsSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ctmstsSearch_Number,
            this.ctmstsSearch_CarNumber,
            this.ctmstsSearch_HTC});
            this.ctmsSearch.Name = "ctmsSearch";
            resources.ApplyResources(this.ctmsSearch, "ctmsSearch");
            // 
            // ctmstsSearch_Number
            // 
            this.ctmstsSearch_Number.Checked = true;
            this.ctmstsSearch_Number.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ctmstsSearch_Number.Name = "ctmstsSearch_Number";
            resources.ApplyResources(this.ctmstsSearch_Number, "ctmstsSearch_Number");
            this.ctmstsSearch_Number.Click += new System.EventHandler(this.ctmstsSearch_Number_Click);
            // 
            // ctmstsSearch_CarNumber
            // 
            this.ctmstsSearch_CarNumber.Name = "ctmstsSearch_CarNumber";
            resources.ApplyResources(this.ctmstsSearch_CarNumber, "ctmstsSearch_CarNumber");
            this.ctmstsSearch_CarNumber.Click += new System.EventHandler(this.ctmstsSearch_CarNumber_Click);
            // 
            // ctmstsSearch_HTC
            // 
            this.ctmstsSearch_HTC.Name = "ctmstsSearch_HTC";
            resources.ApplyResources(this.ctmstsSearch_HTC, "ctmstsSearch_HTC");
            this.ctmstsSearch_HTC.Click += new System.EventHandler(this.ctmstsSearch_HTC_Click);
            // 
            // dimodeToolStrip3
            // 
            this.dimodeToolStrip3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dimodeToolStrip3.ImageScalingSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.dimodeToolStrip3, "dimodeToolStrip3");
            this.dimodeToolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbAreaLv4_11,
            this.toolStripComboBoxOrder11,
            this.toolStripLabelMainState,
            this.tstbtnAll,
            this.tstbtn2,
            this.tstbtn3,
            this.tstbtn4,
            this.tstbtn5,
            this.tstbtn6,
            this.tstbtn7,
            this.tstbtnEtc,
            this.toolStripLabel5,
            this.txtNameNew,
            this.txtBirth,
            this.이름검색1,
            this.검색1,
            this.복수검색1,
            this.toolStripSeparator5,
            this.toolStripButtonReconnect,
            this.toolStripSeparator12,
            this.toolStripButton1});
            this.dimodeToolStrip3.Name = "dimodeToolStrip3";
            // 
            // lbAreaLv4_11
            // 
            this.lbAreaLv4_11.Name = "lbAreaLv4_11";
            resources.ApplyResources(this.lbAreaLv4_11, "lbAreaLv4_11");
            // 
            // toolStripComboBoxOrder11
            // 
            this.toolStripComboBoxOrder11.DropDownWidth = 101;
            this.toolStripComboBoxOrder11.Name = "toolStripComboBoxOrder11";
            resources.ApplyResources(this.toolStripComboBoxOrder11, "toolStripComboBoxOrder11");
            // 
            // toolStripLabelMainState
            // 
            this.toolStripLabelMainState.Name = "toolStripLabelMainState";
            resources.ApplyResources(this.toolStripLabelMainState, "toolStripLabelMainState");
            // 
            // tstbtnAll
            // 
            this.tstbtnAll.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtnAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtnAll.ForeColor = System.Drawing.Color.White;
            this.tstbtnAll.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtnAll, "tstbtnAll");
            this.tstbtnAll.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtnAll.Name = "tstbtnAll";
            this.tstbtnAll.Click += new System.EventHandler(this.tstbtn1_Click);
            // 
            // tstbtn2
            // 
            this.tstbtn2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn2.ForeColor = System.Drawing.Color.White;
            this.tstbtn2.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn2, "tstbtn2");
            this.tstbtn2.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn2.Name = "tstbtn2";
            this.tstbtn2.Click += new System.EventHandler(this.tstbtn2_Click);
            // 
            // tstbtn3
            // 
            this.tstbtn3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn3.ForeColor = System.Drawing.Color.White;
            this.tstbtn3.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn3, "tstbtn3");
            this.tstbtn3.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn3.Name = "tstbtn3";
            this.tstbtn3.Click += new System.EventHandler(this.tstbtn3_Click);
            // 
            // tstbtn4
            // 
            this.tstbtn4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn4.ForeColor = System.Drawing.Color.White;
            this.tstbtn4.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn4, "tstbtn4");
            this.tstbtn4.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn4.Name = "tstbtn4";
            this.tstbtn4.Click += new System.EventHandler(this.tstbtn4_Click);
            // 
            // tstbtn5
            // 
            this.tstbtn5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn5.ForeColor = System.Drawing.Color.White;
            this.tstbtn5.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn5, "tstbtn5");
            this.tstbtn5.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn5.Name = "tstbtn5";
            this.tstbtn5.Click += new System.EventHandler(this.tstbtn5_Click);
            // 
            // tstbtn6
            // 
            this.tstbtn6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn6.ForeColor = System.Drawing.Color.White;
            this.tstbtn6.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn6, "tstbtn6");
            this.tstbtn6.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn6.Name = "tstbtn6";
            this.tstbtn6.Click += new System.EventHandler(this.tstbtn6_Click);
            // 
            // tstbtn7
            // 
            this.tstbtn7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtn7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtn7.ForeColor = System.Drawing.Color.White;
            this.tstbtn7.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtn7, "tstbtn7");
            this.tstbtn7.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtn7.Name = "tstbtn7";
            this.tstbtn7.Click += new System.EventHandler(this.tstbtn7_Click);
            // 
            // tstbtnEtc
            // 
            this.tstbtnEtc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.tstbtnEtc.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tstbtnEtc.ForeColor = System.Drawing.Color.White;
            this.tstbtnEtc.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.tstbtnEtc, "tstbtnEtc");
            this.tstbtnEtc.Margin = new System.Windows.Forms.Padding(1);
            this.tstbtnEtc.Name = "tstbtnEtc";
            this.tstbtnEtc.Click += new System.EventHandler(this.tstbtnEtc_Click);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            resources.ApplyResources(this.toolStripLabel5, "toolStripLabel5");
            // 
            // txtNameNew
            // 
            this.txtNameNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtNameNew.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameNew.Name = "txtNameNew";
            resources.ApplyResources(this.txtNameNew, "txtNameNew");
            this.txtNameNew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNameNew_KeyDown);
            // 
            // txtBirth
            // 
            this.txtBirth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(238)))), ((int)(((byte)(248)))));
            this.txtBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBirth.Name = "txtBirth";
            resources.ApplyResources(this.txtBirth, "txtBirth");
            this.txtBirth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBirth_KeyDown);
            // 
            // 이름검색1
            // 
            this.이름검색1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.이름검색1.ForeColor = System.Drawing.Color.White;
            this.이름검색1.Image = global::DimodeChurch.Properties.Resources.교적_검색_아이콘1;
            resources.ApplyResources(this.이름검색1, "이름검색1");
            this.이름검색1.Margin = new System.Windows.Forms.Padding(1);
            this.이름검색1.Name = "이름검색1";
            this.이름검색1.Click += new System.EventHandler(this.이름검색1_Click);
            // 
            // 검색1
            // 
            this.검색1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.검색1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.검색1, "검색1");
            this.검색1.Margin = new System.Windows.Forms.Padding(1);
            this.검색1.Name = "검색1";
            this.검색1.Click += new System.EventHandler(this.검색1_Click);
            // 
            // 복수검색1
            // 
            this.복수검색1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            this.복수검색1.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.복수검색1, "복수검색1");
            this.복수검색1.Margin = new System.Windows.Forms.Padding(1);
            this.복수검색1.Name = "복수검색1";
            this.복수검색1.Click += new System.EventHandler(this.복수검색1_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // toolStripButtonReconnect
            // 
            this.toolStripButtonReconnect.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(58)))), ((int)(((byte)(102)))));
            resources.ApplyResources(this.toolStripButtonReconnect, "toolStripButtonReconnect");
            this.toolStripButtonReconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonReconnect.ForeColor = System.Drawing.Color.White;
            this.toolStripButtonReconnect.Name = "toolStripButtonReconnect";
            this.toolStripButtonReconnect.Click += new System.EventHandler(this.toolStripButtonReconnect_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // toolStripButton1
            // 
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // dimodeMenuStrip1
            // 
            resources.ApplyResources(this.dimodeMenuStrip1, "dimodeMenuStrip1");
            this.dimodeMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.바코드ToolStripMenuItem});
            this.dimodeMenuStrip1.Name = "dimodeMenuStrip1";
            // 
            // 바코드ToolStripMenuItem
            // 
            this.바코드ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.바코드출석저장ToolStripMenuItem});
            this.바코드ToolStripMenuItem.Name = "바코드ToolStripMenuItem";
            resources.ApplyResources(this.바코드ToolStripMenuItem, "바코드ToolStripMenuItem");
            // 
            // 바코드출석저장ToolStripMenuItem
            // 
            this.바코드출석저장ToolStripMenuItem.Name = "바코드출석저장ToolStripMenuItem";
            resources.ApplyResources(this.바코드출석저장ToolStripMenuItem, "바코드출석저장ToolStripMenuItem");
            this.바코드출석저장ToolStripMenuItem.Click += new System.EventHandler(this.바코드출석저장ToolStripMenuItem_Click);
            // 
            // MDIForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Controls.Add(this.householderSearchToolStrip);
            this.Controls.Add(this.familySearchToolStrip);
            this.Controls.Add(this.dimodeToolStrip3);
            this.Controls.Add(this.dimodeToolStrip2);
            this.Controls.Add(this.dimodeToolStrip1);
            this.Controls.Add(this.toolStripUser);
            this.Controls.Add(this.toolStripPrint);
            this.Controls.Add(this.toolStripPerson);
            this.Controls.Add(this.toolStripAtt);
            this.Controls.Add(this.toolStripSearch);
            this.Controls.Add(this.toolStripStatistics);
            this.Controls.Add(this.toolStripOrganization);
            this.Controls.Add(this.toolStripTeach);
            this.Controls.Add(this.toolStripEdu);
            this.Controls.Add(this.toolStripReport);
            this.Controls.Add(this.toolStripBarcode);
            this.Controls.Add(this.toolStripinstall);
            this.Controls.Add(this.toolStripAdmin);
            this.Controls.Add(this.toolStripRfid);
            this.Controls.Add(this.toolStripSms);
            this.Controls.Add(this.toolStripLms);
            this.Controls.Add(this.toolStripPastor);
            this.Controls.Add(this.toolStripHomePage);
            this.Controls.Add(this.toolStripSample);
            this.Controls.Add(this.toolStripVisit);
            this.Controls.Add(this.toolStripMyMenu);
            this.Controls.Add(this.toolStripSmsinfo);
            this.Controls.Add(this.toolStripLmsinfo);
            this.Controls.Add(this.toolStripPray);
            this.Controls.Add(this.toolStripEtc16);
            this.Controls.Add(this.status);
            this.Controls.Add(this.dimodeMainMenu);
            this.Controls.Add(this.dimodeMenuStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.dimodeMenuStrip1;
            this.Name = "MDIForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MDIForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MDIForm_FormClosed);
            this.Load += new System.EventHandler(this.MDIForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MDIForm_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MDIForm_KeyDown);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.status.ResumeLayout(false);
            this.status.PerformLayout();
            this.dimodeToolStrip1.ResumeLayout(false);
            this.dimodeToolStrip1.PerformLayout();
            this.dimodeToolStrip2.ResumeLayout(false);
            this.dimodeToolStrip2.PerformLayout();
            this.familySearchToolStrip.ResumeLayout(false);
            this.familySearchToolStrip.PerformLayout();
            this.householderSearchToolStrip.ResumeLayout(false);
            this.householderSearchToolStrip.PerformLayout();
            this.ctmsSearch.ResumeLayout(false);
            this.dimodeToolStrip3.ResumeLayout(false);
            this.dimodeToolStrip3.PerformLayout();
            this.dimodeMenuStrip1.ResumeLayout(false);
            this.dimodeMenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
