namespace DimodeChurch.Forms.보기
{
    public partial class 개인신상2
    {
        #region Controls



        #region 추가된 체크박스들

        #region 1열
        private IxveNix.Win.Controls.DimodeCheckBox chkNew1;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew2;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew3;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew4;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew5;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew61;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew21;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew22;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew23;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew24;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew25;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew26;
    #endregion

    #region 2열
    private IxveNix.Win.Controls.DimodeCheckBox chkNew27;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew28;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew29;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew30;
    private IxveNix.Win.Controls.DimodeCheckBox dimodeCheckBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNew41;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew42;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew43;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew44;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew45;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew46;
    #endregion

    #region 3열
    private IxveNix.Win.Controls.DimodeCheckBox chkNew47;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew48;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew69;
        private IxveNix.Win.Controls.DimodeCheckBox chkNew81;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew82;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew83;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew84;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew85;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew86;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew87;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew88;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew89;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew90;
    #endregion

    #region am반열
    private IxveNix.Win.Controls.DimodeCheckBox chkNew91;
    private IxveNix.Win.Controls.DimodeCheckBox chkNew92;
    #endregion

    #endregion




        #region 주소
        System.Windows.Forms.ListView lstview_address;
        IxveNix.Win.Controls.DimodeButton dimodeButton16;
        IxveNix.Win.Controls.DimodeButton dimodeButton17;
        IxveNix.Win.Controls.DimodeButton dimodeButton18;
        #endregion
        IxveNix.Win.Controls.DimodeButton dimodeButton12;
        IxveNix.Win.Controls.DimodeCheckBox chkExcludeAbsent;
        System.Windows.Forms.TabPage tabPage1;
        IxveNix.Win.Controls.DimodeButton btnSaveYoram;
        IxveNix.Win.Controls.DimodeComboBox cboYORAMRELATIVE;
        IxveNix.Win.Controls.DimodeTextBox txtYORAMID;
        IxveNix.Win.Controls.DimodeTextBox txtYORAMNAME;
        System.Windows.Forms.TabPage tabPage6;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel33;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        IxveNix.Win.Controls.DimodeButton btnCashid;
        IxveNix.Win.Controls.DimodeTextBox txtCashid;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel35;
        System.Windows.Forms.TabPage tabVaccine;
        IxveNix.Win.Controls.DimodeTextBox txtVaccineNumber;
        IxveNix.Win.Controls.DimodeTextBox txtVaccineName;
        IxveNix.Win.Controls.DimodeButton btnVaccine;
        IxveNix.Win.Controls.DimodeTabControl dimodeTabControl2;
        System.Windows.Forms.TabPage tabPage9;
        IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        IxveNix.Win.Controls.DimodeDataGridView DvFamily;
        IxveNix.Win.Controls.DimodePanel dimodePanel3;
        IxveNix.Win.Controls.DimodeCheckBox chkAllFamily1;
        IxveNix.Win.Controls.DimodeButton btnHistoryPlus;
        IxveNix.Win.Controls.DimodeButton btnSaveRid;
        IxveNix.Win.Controls.DimodeButton btnFamilyPicture;
        IxveNix.Win.Controls.DimodeRadioButton rdoRid1;
        IxveNix.Win.Controls.DimodeRadioButton rdoRid;
        IxveNix.Win.Controls.DimodeRadioButton rdoCurrent;
        System.Windows.Forms.TabPage tabPage10;
        IxveNix.Win.Controls.DimodeTableLayoutPanel tableLayoutPanelHistory2;
        IxveNix.Win.Controls.DimodeDataGridView DvHistoryBottom;
        System.Windows.Forms.Panel panel2;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel24;
        IxveNix.Win.Controls.DimodeMaskedTextBox txtToYms;
        IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        IxveNix.Win.Controls.DimodeMaskedTextBox txtFromYms;
        IxveNix.Win.Controls.DimodeRadioButton radioAttendSTCABottom;
        IxveNix.Win.Controls.DimodeRadioButton radioVisitBottom;
        IxveNix.Win.Controls.DimodeComboBox cboVisitGubunBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioAreaBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioAllAttendBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioVictimBottom;
        IxveNix.Win.Controls.DimodeCheckBox chkAttYearBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioRelationBottom;
        IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton1Bottom;
        IxveNix.Win.Controls.DimodeRadioButton radioDivisionBottom;
        IxveNix.Win.Controls.DimodeCheckBox chkYearBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioGiftBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioCashCountBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioEduBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioStateBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioPrayBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioAddrBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioSchoolBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioWriteHistoryBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioAttendBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioCareBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioMemoBottom;
        IxveNix.Win.Controls.DimodeRadioButton radioETCBottom;
        #endregion

        private void InitializeComponentPart7()
        {
            System.Windows.Forms.DataGridViewCellStyle familyHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle familyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle historyHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle historyCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkNew31.Text = "새가족공부수료";
            this.chkNew31.UseVisualStyleBackColor = true;
            // 
            // chkNew30
            // 
            this.chkNew30.AutoSize = true;
            this.chkNew30.BackColor = System.Drawing.Color.Transparent;
            this.chkNew30.CheckedByStar = "";
            this.chkNew30.CheckedByYN = "N";
            this.chkNew30.Location = new System.Drawing.Point(118, 142);
            this.chkNew30.Name = "chkNew30";
            this.chkNew30.Size = new System.Drawing.Size(96, 16);
            this.chkNew30.TabIndex = 33;
            this.chkNew30.Text = "새가족공부10";
            this.chkNew30.UseVisualStyleBackColor = true;
            // 
            // chkNew29
            // 
            this.chkNew29.AutoSize = true;
            this.chkNew29.BackColor = System.Drawing.Color.Transparent;
            this.chkNew29.CheckedByStar = "";
            this.chkNew29.CheckedByYN = "N";
            this.chkNew29.Location = new System.Drawing.Point(118, 126);
            this.chkNew29.Name = "chkNew29";
            this.chkNew29.Size = new System.Drawing.Size(90, 16);
            this.chkNew29.TabIndex = 32;
            this.chkNew29.Text = "새가족공부9";
            this.chkNew29.UseVisualStyleBackColor = true;
            // 
            // chkNew90
            // 
            this.chkNew90.AutoSize = true;
            this.chkNew90.BackColor = System.Drawing.Color.Transparent;
            this.chkNew90.CheckedByStar = "";
            this.chkNew90.CheckedByYN = "N";
            this.chkNew90.Location = new System.Drawing.Point(539, 142);
            this.chkNew90.Name = "chkNew90";
            this.chkNew90.Size = new System.Drawing.Size(60, 16);
            this.chkNew90.TabIndex = 31;
            this.chkNew90.Text = "과정10";
            this.chkNew90.UseVisualStyleBackColor = true;
            // 
            // chkNew89
            // 
            this.chkNew89.AutoSize = true;
            this.chkNew89.BackColor = System.Drawing.Color.Transparent;
            this.chkNew89.CheckedByStar = "";
            this.chkNew89.CheckedByYN = "N";
            this.chkNew89.Location = new System.Drawing.Point(539, 126);
            this.chkNew89.Name = "chkNew89";
            this.chkNew89.Size = new System.Drawing.Size(54, 16);
            this.chkNew89.TabIndex = 30;
            this.chkNew89.Text = "과정9";
            this.chkNew89.UseVisualStyleBackColor = true;
            // 
            // chkNew88
            // 
            this.chkNew88.AutoSize = true;
            this.chkNew88.BackColor = System.Drawing.Color.Transparent;
            this.chkNew88.CheckedByStar = "";
            this.chkNew88.CheckedByYN = "N";
            this.chkNew88.Location = new System.Drawing.Point(539, 110);
            this.chkNew88.Name = "chkNew88";
            this.chkNew88.Size = new System.Drawing.Size(54, 16);
            this.chkNew88.TabIndex = 29;
            this.chkNew88.Text = "과정8";
            this.chkNew88.UseVisualStyleBackColor = true;
            // 
            // chkNew87
            // 
            this.chkNew87.AutoSize = true;
            this.chkNew87.BackColor = System.Drawing.Color.Transparent;
            this.chkNew87.CheckedByStar = "";
            this.chkNew87.CheckedByYN = "N";
            this.chkNew87.Location = new System.Drawing.Point(539, 95);
            this.chkNew87.Name = "chkNew87";
            this.chkNew87.Size = new System.Drawing.Size(54, 16);
            this.chkNew87.TabIndex = 28;
            this.chkNew87.Text = "과정7";
            this.chkNew87.UseVisualStyleBackColor = true;
            // 
            // chkNew86
            // 
            this.chkNew86.AutoSize = true;
            this.chkNew86.BackColor = System.Drawing.Color.Transparent;
            this.chkNew86.CheckedByStar = "";
            this.chkNew86.CheckedByYN = "N";
            this.chkNew86.Location = new System.Drawing.Point(539, 80);
            this.chkNew86.Name = "chkNew86";
            this.chkNew86.Size = new System.Drawing.Size(54, 16);
            this.chkNew86.TabIndex = 27;
            this.chkNew86.Text = "과정6";
            this.chkNew86.UseVisualStyleBackColor = true;
            // 
            // chkNew85
            // 
            this.chkNew85.AutoSize = true;
            this.chkNew85.BackColor = System.Drawing.Color.Transparent;
            this.chkNew85.CheckedByStar = "";
            this.chkNew85.CheckedByYN = "N";
            this.chkNew85.Location = new System.Drawing.Point(539, 65);
            this.chkNew85.Name = "chkNew85";
            this.chkNew85.Size = new System.Drawing.Size(54, 16);
            this.chkNew85.TabIndex = 26;
            this.chkNew85.Text = "과정5";
            this.chkNew85.UseVisualStyleBackColor = true;
            // 
            // chkNew84
            // 
            this.chkNew84.AutoSize = true;
            this.chkNew84.BackColor = System.Drawing.Color.Transparent;
            this.chkNew84.CheckedByStar = "";
            this.chkNew84.CheckedByYN = "N";
            this.chkNew84.Location = new System.Drawing.Point(539, 50);
            this.chkNew84.Name = "chkNew84";
            this.chkNew84.Size = new System.Drawing.Size(54, 16);
            this.chkNew84.TabIndex = 25;
            this.chkNew84.Text = "과정4";
            this.chkNew84.UseVisualStyleBackColor = true;
            // 
            // chkNew83
            // 
            this.chkNew83.AutoSize = true;
            this.chkNew83.BackColor = System.Drawing.Color.Transparent;
            this.chkNew83.CheckedByStar = "";
            this.chkNew83.CheckedByYN = "N";
            this.chkNew83.Location = new System.Drawing.Point(539, 35);
            this.chkNew83.Name = "chkNew83";
            this.chkNew83.Size = new System.Drawing.Size(54, 16);
            this.chkNew83.TabIndex = 24;
            this.chkNew83.Text = "과정3";
            this.chkNew83.UseVisualStyleBackColor = true;
            // 
            // chkNew82
            // 
            this.chkNew82.AutoSize = true;
            this.chkNew82.BackColor = System.Drawing.Color.Transparent;
            this.chkNew82.CheckedByStar = "";
            this.chkNew82.CheckedByYN = "N";
            this.chkNew82.Location = new System.Drawing.Point(539, 20);
            this.chkNew82.Name = "chkNew82";
            this.chkNew82.Size = new System.Drawing.Size(54, 16);
            this.chkNew82.TabIndex = 23;
            this.chkNew82.Text = "과정2";
            this.chkNew82.UseVisualStyleBackColor = true;
            // 
            // chkNew81
            // 
            this.chkNew81.AutoSize = true;
            this.chkNew81.BackColor = System.Drawing.Color.Transparent;
            this.chkNew81.CheckedByStar = "";
            this.chkNew81.CheckedByYN = "N";
            this.chkNew81.Location = new System.Drawing.Point(539, 5);
            this.chkNew81.Name = "chkNew81";
            this.chkNew81.Size = new System.Drawing.Size(54, 16);
            this.chkNew81.TabIndex = 22;
            this.chkNew81.Text = "과정1";
            this.chkNew81.UseVisualStyleBackColor = true;
            // 
            // chkNew48
            // 
            this.chkNew48.AutoSize = true;
            this.chkNew48.BackColor = System.Drawing.Color.Transparent;
            this.chkNew48.CheckedByStar = "";
            this.chkNew48.CheckedByYN = "N";
            this.chkNew48.Location = new System.Drawing.Point(346, 110);
            this.chkNew48.Name = "chkNew48";
            this.chkNew48.Size = new System.Drawing.Size(54, 16);
            this.chkNew48.TabIndex = 21;
            this.chkNew48.Text = "출석8";
            this.chkNew48.UseVisualStyleBackColor = true;
            // 
            // chkNew47
            // 
            this.chkNew47.AutoSize = true;
            this.chkNew47.BackColor = System.Drawing.Color.Transparent;
            this.chkNew47.CheckedByStar = "";
            this.chkNew47.CheckedByYN = "N";
            this.chkNew47.Location = new System.Drawing.Point(346, 95);
            this.chkNew47.Name = "chkNew47";
            this.chkNew47.Size = new System.Drawing.Size(54, 16);
            this.chkNew47.TabIndex = 20;
            this.chkNew47.Text = "출석7";
            this.chkNew47.UseVisualStyleBackColor = true;
            // 
            // chkNew46
            // 
            this.chkNew46.AutoSize = true;
            this.chkNew46.BackColor = System.Drawing.Color.Transparent;
            this.chkNew46.CheckedByStar = "";
            this.chkNew46.CheckedByYN = "N";
            this.chkNew46.Location = new System.Drawing.Point(346, 80);
            this.chkNew46.Name = "chkNew46";
            this.chkNew46.Size = new System.Drawing.Size(54, 16);
            this.chkNew46.TabIndex = 19;
            this.chkNew46.Text = "출석6";
            this.chkNew46.UseVisualStyleBackColor = true;
            // 
            // chkNew28
            // 
            this.chkNew28.AutoSize = true;
            this.chkNew28.BackColor = System.Drawing.Color.Transparent;
            this.chkNew28.CheckedByStar = "";
            this.chkNew28.CheckedByYN = "N";
            this.chkNew28.Location = new System.Drawing.Point(118, 110);
            this.chkNew28.Name = "chkNew28";
            this.chkNew28.Size = new System.Drawing.Size(90, 16);
            this.chkNew28.TabIndex = 18;
            this.chkNew28.Text = "새가족공부8";
            this.chkNew28.UseVisualStyleBackColor = true;
            // 
            // chkNew27
            // 
            this.chkNew27.AutoSize = true;
            this.chkNew27.BackColor = System.Drawing.Color.Transparent;
            this.chkNew27.CheckedByStar = "";
            this.chkNew27.CheckedByYN = "N";
            this.chkNew27.Location = new System.Drawing.Point(118, 95);
            this.chkNew27.Name = "chkNew27";
            this.chkNew27.Size = new System.Drawing.Size(90, 16);
            this.chkNew27.TabIndex = 17;
            this.chkNew27.Text = "새가족공부7";
            this.chkNew27.UseVisualStyleBackColor = true;
            // 
            // chkNew26
            // 
            this.chkNew26.AutoSize = true;
            this.chkNew26.BackColor = System.Drawing.Color.Transparent;
            this.chkNew26.CheckedByStar = "";
            this.chkNew26.CheckedByYN = "N";
            this.chkNew26.Location = new System.Drawing.Point(118, 80);
            this.chkNew26.Name = "chkNew26";
            this.chkNew26.Size = new System.Drawing.Size(90, 16);
            this.chkNew26.TabIndex = 16;
            this.chkNew26.Text = "새가족공부6";
            this.chkNew26.UseVisualStyleBackColor = true;
            // 
            // chkNew61
            // 
            this.chkNew61.AutoSize = true;
            this.chkNew61.BackColor = System.Drawing.Color.Transparent;
            this.chkNew61.CheckedByStar = "";
            this.chkNew61.CheckedByYN = "N";
            this.chkNew61.Location = new System.Drawing.Point(434, 5);
            this.chkNew61.Name = "chkNew61";
            this.chkNew61.Size = new System.Drawing.Size(72, 16);
            this.chkNew61.TabIndex = 15;
            this.chkNew61.Text = "구역예배";
            this.chkNew61.UseVisualStyleBackColor = true;
            // 
            // chkNew45
            // 
            this.chkNew45.AutoSize = true;
            this.chkNew45.BackColor = System.Drawing.Color.Transparent;
            this.chkNew45.CheckedByStar = "";
            this.chkNew45.CheckedByYN = "N";
            this.chkNew45.Location = new System.Drawing.Point(346, 65);
            this.chkNew45.Name = "chkNew45";
            this.chkNew45.Size = new System.Drawing.Size(54, 16);
            this.chkNew45.TabIndex = 14;
            this.chkNew45.Text = "출석5";
            this.chkNew45.UseVisualStyleBackColor = true;
            // 
            // chkNew44
            // 
            this.chkNew44.AutoSize = true;
            this.chkNew44.BackColor = System.Drawing.Color.Transparent;
            this.chkNew44.CheckedByStar = "";
            this.chkNew44.CheckedByYN = "N";
            this.chkNew44.Location = new System.Drawing.Point(346, 50);
            this.chkNew44.Name = "chkNew44";
            this.chkNew44.Size = new System.Drawing.Size(54, 16);
            this.chkNew44.TabIndex = 13;
            this.chkNew44.Text = "출석4";
            this.chkNew44.UseVisualStyleBackColor = true;
            // 
            // chkNew43
            // 
            this.chkNew43.AutoSize = true;
            this.chkNew43.BackColor = System.Drawing.Color.Transparent;
            this.chkNew43.CheckedByStar = "";
            this.chkNew43.CheckedByYN = "N";
            this.chkNew43.Location = new System.Drawing.Point(346, 35);
            this.chkNew43.Name = "chkNew43";
            this.chkNew43.Size = new System.Drawing.Size(54, 16);
            this.chkNew43.TabIndex = 12;
            this.chkNew43.Text = "출석3";
            this.chkNew43.UseVisualStyleBackColor = true;
            // 
            // chkNew42
            // 
            this.chkNew42.AutoSize = true;
            this.chkNew42.BackColor = System.Drawing.Color.Transparent;
            this.chkNew42.CheckedByStar = "";
            this.chkNew42.CheckedByYN = "N";
            this.chkNew42.Location = new System.Drawing.Point(346, 20);
            this.chkNew42.Name = "chkNew42";
            this.chkNew42.Size = new System.Drawing.Size(54, 16);
            this.chkNew42.TabIndex = 11;
            this.chkNew42.Text = "출석2";
            this.chkNew42.UseVisualStyleBackColor = true;
            // 
            // chkNew41
            // 
            this.chkNew41.AutoSize = true;
            this.chkNew41.BackColor = System.Drawing.Color.Transparent;
            this.chkNew41.CheckedByStar = "";
            this.chkNew41.CheckedByYN = "N";
            this.chkNew41.Location = new System.Drawing.Point(346, 5);
            this.chkNew41.Name = "chkNew41";
            this.chkNew41.Size = new System.Drawing.Size(54, 16);
            this.chkNew41.TabIndex = 10;
            this.chkNew41.Text = "출석1";
            this.chkNew41.UseVisualStyleBackColor = true;
            // 
            // chkNew25
            // 
            this.chkNew25.AutoSize = true;
            this.chkNew25.BackColor = System.Drawing.Color.Transparent;
            this.chkNew25.CheckedByStar = "";
            this.chkNew25.CheckedByYN = "N";
            this.chkNew25.Location = new System.Drawing.Point(118, 65);
            this.chkNew25.Name = "chkNew25";
            this.chkNew25.Size = new System.Drawing.Size(90, 16);
            this.chkNew25.TabIndex = 9;
            this.chkNew25.Text = "새가족공부5";
            this.chkNew25.UseVisualStyleBackColor = true;
            // 
            // chkNew24
            // 
            this.chkNew24.AutoSize = true;
            this.chkNew24.BackColor = System.Drawing.Color.Transparent;
            this.chkNew24.CheckedByStar = "";
            this.chkNew24.CheckedByYN = "N";
            this.chkNew24.Location = new System.Drawing.Point(118, 50);
            this.chkNew24.Name = "chkNew24";
            this.chkNew24.Size = new System.Drawing.Size(90, 16);
            this.chkNew24.TabIndex = 8;
            this.chkNew24.Text = "새가족공부4";
            this.chkNew24.UseVisualStyleBackColor = true;
            // 
            // chkNew23
            // 
            this.chkNew23.AutoSize = true;
            this.chkNew23.BackColor = System.Drawing.Color.Transparent;
            this.chkNew23.CheckedByStar = "";
            this.chkNew23.CheckedByYN = "N";
            this.chkNew23.Location = new System.Drawing.Point(118, 35);
            this.chkNew23.Name = "chkNew23";
            this.chkNew23.Size = new System.Drawing.Size(90, 16);
            this.chkNew23.TabIndex = 7;
            this.chkNew23.Text = "새가족공부3";
            this.chkNew23.UseVisualStyleBackColor = true;
            // 
            // chkNew22
            // 
            this.chkNew22.AutoSize = true;
            this.chkNew22.BackColor = System.Drawing.Color.Transparent;
            this.chkNew22.CheckedByStar = "";
            this.chkNew22.CheckedByYN = "N";
            this.chkNew22.Location = new System.Drawing.Point(118, 20);
            this.chkNew22.Name = "chkNew22";
            this.chkNew22.Size = new System.Drawing.Size(90, 16);
            this.chkNew22.TabIndex = 6;
            this.chkNew22.Text = "새가족공부2";
            this.chkNew22.UseVisualStyleBackColor = true;
            // 
            // chkNew21
            // 
            this.chkNew21.AutoSize = true;
            this.chkNew21.BackColor = System.Drawing.Color.Transparent;
            this.chkNew21.CheckedByStar = "";
            this.chkNew21.CheckedByYN = "N";
            this.chkNew21.Location = new System.Drawing.Point(118, 5);
            this.chkNew21.Name = "chkNew21";
            this.chkNew21.Size = new System.Drawing.Size(90, 16);
            this.chkNew21.TabIndex = 5;
            this.chkNew21.Text = "새가족공부1";
            this.chkNew21.UseVisualStyleBackColor = true;
            // 
            // chkNew5
            // 
            this.chkNew5.AutoSize = true;
            this.chkNew5.BackColor = System.Drawing.Color.Transparent;
            this.chkNew5.CheckedByStar = "";
            this.chkNew5.CheckedByYN = "N";
            this.chkNew5.Location = new System.Drawing.Point(21, 65);
            this.chkNew5.Name = "chkNew5";
            this.chkNew5.Size = new System.Drawing.Size(48, 16);
            this.chkNew5.TabIndex = 4;
            this.chkNew5.Text = "구역";
            this.chkNew5.UseVisualStyleBackColor = true;
            // 
            // chkNew4
            // 
            this.chkNew4.AutoSize = true;
            this.chkNew4.BackColor = System.Drawing.Color.Transparent;
            this.chkNew4.CheckedByStar = "";
            this.chkNew4.CheckedByYN = "N";
            this.chkNew4.Location = new System.Drawing.Point(21, 50);
            this.chkNew4.Name = "chkNew4";
            this.chkNew4.Size = new System.Drawing.Size(60, 16);
            this.chkNew4.TabIndex = 3;
            this.chkNew4.Text = "환영회";
            this.chkNew4.UseVisualStyleBackColor = true;
            // 
            // chkNew3
            // 
            this.chkNew3.AutoSize = true;
            this.chkNew3.BackColor = System.Drawing.Color.Transparent;
            this.chkNew3.CheckedByStar = "";
            this.chkNew3.CheckedByYN = "N";
            this.chkNew3.Location = new System.Drawing.Point(21, 35);
            this.chkNew3.Name = "chkNew3";
            this.chkNew3.Size = new System.Drawing.Size(48, 16);
            this.chkNew3.TabIndex = 2;
            this.chkNew3.Text = "신상";
            this.chkNew3.UseVisualStyleBackColor = true;
            // 
            // chkNew2
            // 
            this.chkNew2.AutoSize = true;
            this.chkNew2.BackColor = System.Drawing.Color.Transparent;
            this.chkNew2.CheckedByStar = "";
            this.chkNew2.CheckedByYN = "N";
            this.chkNew2.Location = new System.Drawing.Point(21, 20);
            this.chkNew2.Name = "chkNew2";
            this.chkNew2.Size = new System.Drawing.Size(48, 16);
            this.chkNew2.TabIndex = 1;
            this.chkNew2.Text = "심방";
            this.chkNew2.UseVisualStyleBackColor = true;
            // 
            // chkNew1
            // 
            this.chkNew1.AutoSize = true;
            this.chkNew1.BackColor = System.Drawing.Color.Transparent;
            this.chkNew1.CheckedByStar = "";
            this.chkNew1.CheckedByYN = "N";
            this.chkNew1.Location = new System.Drawing.Point(21, 5);
            this.chkNew1.Name = "chkNew1";
            this.chkNew1.Size = new System.Drawing.Size(48, 16);
            this.chkNew1.TabIndex = 0;
            this.chkNew1.Text = "사진";
            this.chkNew1.UseVisualStyleBackColor = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSaveYoram);
            this.tabPage1.Controls.Add(this.cboYORAMRELATIVE);
            this.tabPage1.Controls.Add(this.txtYORAMID);
            this.tabPage1.Controls.Add(this.txtYORAMNAME);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(765, 169);
            this.tabPage1.TabIndex = 8;
            this.tabPage1.Text = "요람가족관계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSaveYoram
            // 
            this.btnSaveYoram.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSaveYoram.Font = new System.Drawing.Font("굴림", 9F);
            this.btnSaveYoram.Location = new System.Drawing.Point(13, 8);
            this.btnSaveYoram.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveYoram.Name = "btnSaveYoram";
            this.btnSaveYoram.Size = new System.Drawing.Size(101, 22);
            this.btnSaveYoram.TabIndex = 0;
            this.btnSaveYoram.Text = "요람가족관계";
            this.btnSaveYoram.Click += new System.EventHandler(this.btnSaveYoram_Click);
            // 
            // cboYORAMRELATIVE
            // 
            this.cboYORAMRELATIVE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYORAMRELATIVE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYORAMRELATIVE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYORAMRELATIVE.FormattingEnabled = true;
            this.cboYORAMRELATIVE.Location = new System.Drawing.Point(250, 10);
            this.cboYORAMRELATIVE.MaxDropDownItems = 100;
            this.cboYORAMRELATIVE.Name = "cboYORAMRELATIVE";
            this.cboYORAMRELATIVE.Size = new System.Drawing.Size(67, 20);
            this.cboYORAMRELATIVE.TabIndex = 5;
            // 
            // txtYORAMID
            // 
            this.txtYORAMID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtYORAMID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYORAMID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtYORAMID.Location = new System.Drawing.Point(116, 9);
            this.txtYORAMID.Name = "txtYORAMID";
            this.txtYORAMID.ReadOnly = true;
            this.txtYORAMID.Size = new System.Drawing.Size(56, 21);
            this.txtYORAMID.TabIndex = 2;
            this.txtYORAMID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtYORAMNAME
            // 
            this.txtYORAMNAME.BackColor = System.Drawing.Color.LightYellow;
            this.txtYORAMNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYORAMNAME.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtYORAMNAME.Location = new System.Drawing.Point(174, 9);
            this.txtYORAMNAME.MaxLength = 20;
            this.txtYORAMNAME.Name = "txtYORAMNAME";
            this.txtYORAMNAME.Size = new System.Drawing.Size(70, 21);
            this.txtYORAMNAME.TabIndex = 3;
            this.txtYORAMNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtYORAMNAME.TextChanged += new System.EventHandler(this.txtYORAMNAME_TextChanged);
            this.txtYORAMNAME.Leave += new System.EventHandler(this.txtYORAMNAME_Leave);
            this.txtYORAMNAME.MouseLeave += new System.EventHandler(this.txtYORAMNAME_MouseLeave);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.dimodeLabel33);
            this.tabPage6.Controls.Add(this.dimodeLabel14);
            this.tabPage6.Controls.Add(this.btnCashid);
            this.tabPage6.Controls.Add(this.txtCashid);
            this.tabPage6.Controls.Add(this.dimodeLabel35);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(765, 169);
            this.tabPage6.TabIndex = 10;
            this.tabPage6.Text = "헌금번호";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel33
            // 
            this.dimodeLabel33.AutoSize = true;
            this.dimodeLabel33.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel33.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel33.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel33.ForeColor = System.Drawing.Color.Red;
            this.dimodeLabel33.Location = new System.Drawing.Point(50, 73);
            this.dimodeLabel33.Name = "dimodeLabel33";
            this.dimodeLabel33.Size = new System.Drawing.Size(643, 36);
            this.dimodeLabel33.TabIndex = 355;
            this.dimodeLabel33.Text = "1. 헌금번호버튼을 클릭시 가장 높은 헌금번호가 자동부여됩니다.\r\n2. 가족단위로 헌금번호를 부여시 반드시 세대주의 헌금번호를 확인 후 헌금번호를 수동기입후 저장버튼을 눌러주세요.\r\n3. 헌금번호를 수동기입시 반드시 숫자로 넣어주세요.";
            this.dimodeLabel33.UseCustomBorder = false;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.ForeColor = System.Drawing.Color.IndianRed;
            this.dimodeLabel14.Location = new System.Drawing.Point(323, 48);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel14.TabIndex = 354;
            this.dimodeLabel14.Text = "주의사항!";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // btnCashid
            // 
            this.btnCashid.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnCashid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCashid.Location = new System.Drawing.Point(25, 20);
            this.btnCashid.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCashid.Name = "btnCashid";
            this.btnCashid.Size = new System.Drawing.Size(78, 20);
            this.btnCashid.TabIndex = 277;
            this.btnCashid.TabStop = false;
            this.btnCashid.Text = "헌금번호";
            this.btnCashid.Click += new System.EventHandler(this.btnCashid_Click);
            // 
            // txtCashid
            // 
            this.txtCashid.BackColor = System.Drawing.SystemColors.Window;
            this.txtCashid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashid.Location = new System.Drawing.Point(104, 20);
            this.txtCashid.MaxLength = 30;
            this.txtCashid.Name = "txtCashid";
            this.txtCashid.Size = new System.Drawing.Size(117, 21);
            this.txtCashid.TabIndex = 120;
            this.txtCashid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel35
            // 
            this.dimodeLabel35.AutoSize = true;
            this.dimodeLabel35.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel35.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel35.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel35.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel35.Location = new System.Drawing.Point(45, 22);
            this.dimodeLabel35.Name = "dimodeLabel35";
            this.dimodeLabel35.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel35.TabIndex = 357;
            this.dimodeLabel35.Text = "헌금번호";
            this.dimodeLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dimodeLabel35.UseCustomBorder = false;
            // 
            // tabVaccine
            // 
            this.tabVaccine.Controls.Add(this.timeVaccine);
            this.tabVaccine.Controls.Add(this.txtVaccineNumber);
            this.tabVaccine.Controls.Add(this.txtVaccineName);
            this.tabVaccine.Controls.Add(this.btnVaccine);
            this.tabVaccine.Location = new System.Drawing.Point(4, 22);
            this.tabVaccine.Name = "tabVaccine";
            this.tabVaccine.Size = new System.Drawing.Size(765, 169);
            this.tabVaccine.TabIndex = 12;
            this.tabVaccine.Text = "백신접종";
            this.tabVaccine.UseVisualStyleBackColor = true;
            // 
            // timeVaccine
            // 
            this.timeVaccine.BackColor = System.Drawing.Color.Transparent;
            this.timeVaccine.Location = new System.Drawing.Point(246, 10);
            this.timeVaccine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeVaccine.Name = "timeVaccine";
            this.timeVaccine.Size = new System.Drawing.Size(77, 21);
            this.timeVaccine.TabIndex = 316;
            this.timeVaccine.TabStop = false;
            this.timeVaccine.timeDateValue = "";
            // 
            // txtVaccineNumber
            // 
            this.txtVaccineNumber.BackColor = System.Drawing.Color.Gainsboro;
            this.txtVaccineNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVaccineNumber.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtVaccineNumber.Location = new System.Drawing.Point(170, 10);
            this.txtVaccineNumber.Name = "txtVaccineNumber";
            this.txtVaccineNumber.ReadOnly = true;
            this.txtVaccineNumber.Size = new System.Drawing.Size(71, 21);
            this.txtVaccineNumber.TabIndex = 315;
            this.txtVaccineNumber.TabStop = false;
            this.txtVaccineNumber.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtVaccineName
            // 
            this.txtVaccineName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtVaccineName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVaccineName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtVaccineName.Location = new System.Drawing.Point(91, 10);
            this.txtVaccineName.Name = "txtVaccineName";
            this.txtVaccineName.ReadOnly = true;
            this.txtVaccineName.Size = new System.Drawing.Size(73, 21);
            this.txtVaccineName.TabIndex = 315;
            this.txtVaccineName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // btnVaccine
            // 
            this.btnVaccine.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnVaccine.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnVaccine.Location = new System.Drawing.Point(13, 9);
            this.btnVaccine.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnVaccine.Name = "btnVaccine";
            this.btnVaccine.Size = new System.Drawing.Size(72, 22);
            this.btnVaccine.TabIndex = 28;
            this.btnVaccine.Text = "접종여부";
            this.btnVaccine.Click += new System.EventHandler(this.btnVaccine_Click);
            // 
            // dimodeTabControl2
            // 
            this.dimodeTabControl2.Controls.Add(this.tabPage9);
            this.dimodeTabControl2.Controls.Add(this.tabPage10);
            this.dimodeTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTabControl2.Location = new System.Drawing.Point(4, 500);
            this.dimodeTabControl2.Name = "dimodeTabControl2";
            this.dimodeTabControl2.SelectedIndex = 0;
            this.dimodeTabControl2.Size = new System.Drawing.Size(769, 168);
            this.dimodeTabControl2.TabHide = false;
            this.dimodeTabControl2.TabIndex = 298;
            this.dimodeTabControl2.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl2_SelectedIndexChanged);
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dimodeTableLayoutPanel1);
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(761, 142);
            this.tabPage9.TabIndex = 0;
            this.tabPage9.Text = "가족";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.DvFamily, 0, 1);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel3, 0, 0);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(755, 136);
            this.dimodeTableLayoutPanel1.TabIndex = 282;
            // 
            // DvFamily
            // 
            this.DvFamily.AllowUserToAddRows = false;
            this.DvFamily.AllowUserToDeleteRows = false;
            this.DvFamily.AllowUserToResizeRows = false;
            this.DvFamily.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvFamily.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            familyHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            familyHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            familyHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            familyHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            familyHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            familyHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            familyHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvFamily.ColumnHeadersDefaultCellStyle = familyHeaderStyle;
            this.DvFamily.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvFamily.ContextUse_Excel = false;
            familyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            familyCellStyle.BackColor = System.Drawing.SystemColors.Window;
            familyCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            familyCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            familyCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            familyCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            familyCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvFamily.DefaultCellStyle = familyCellStyle;
            this.DvFamily.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvFamily.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvFamily.Location = new System.Drawing.Point(2, 47);
            this.DvFamily.Margin = new System.Windows.Forms.Padding(2);
            this.DvFamily.MultiSelect = false;
            this.DvFamily.Name = "DvFamily";
            this.DvFamily.ReadOnly = true;
            this.DvFamily.RowHeadersVisible = false;
            this.DvFamily.RowTemplate.Height = 23;
            this.DvFamily.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvFamily.ShowCellToolTips = false;
            this.DvFamily.Size = new System.Drawing.Size(751, 198);
            this.DvFamily.StandardTab = true;
            this.DvFamily.TabIndex = 295;
            this.DvFamily.TabStop = false;
            this.DvFamily.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily_CellClick);
            this.DvFamily.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily_CellDoubleClick);
            this.DvFamily.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily_CellMouseEnter);
            this.DvFamily.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvFamily_CellMouseLeave);
            this.DvFamily.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvFamily_DataBindingComplete);
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.Controls.Add(this.chkAllFamily1);
            this.dimodePanel3.Controls.Add(this.btnHistoryPlus);
            this.dimodePanel3.Controls.Add(this.btnSaveRid);
            this.dimodePanel3.Controls.Add(this.btnFamilyPicture);
            this.dimodePanel3.Controls.Add(this.rdoRid1);
            this.dimodePanel3.Controls.Add(this.rdoRid);
            this.dimodePanel3.Controls.Add(this.rdoCurrent);
            this.dimodePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(749, 39);
            this.dimodePanel3.TabIndex = 0;
            // 
            // chkAllFamily1
            // 
            this.chkAllFamily1.AutoSize = true;
            this.chkAllFamily1.BackColor = System.Drawing.Color.Transparent;
            this.chkAllFamily1.CheckedByStar = "";
            this.chkAllFamily1.CheckedByYN = "N";
            this.chkAllFamily1.Location = new System.Drawing.Point(269, 11);
            this.chkAllFamily1.Name = "chkAllFamily1";
            this.chkAllFamily1.Size = new System.Drawing.Size(84, 16);
            this.chkAllFamily1.TabIndex = 307;
            this.chkAllFamily1.Text = "구성원포함";
            this.chkAllFamily1.UseVisualStyleBackColor = false;
            this.chkAllFamily1.Visible = false;
            this.chkAllFamily1.CheckedChanged += new System.EventHandler(this.chkAllFamily1_CheckedChanged);
            // 
            // rdoRid1
            // 
            this.rdoRid1.AutoSize = true;
            this.rdoRid1.BackColor = System.Drawing.Color.Transparent;
            this.rdoRid1.Location = new System.Drawing.Point(173, 11);
            this.rdoRid1.Name = "rdoRid1";
            this.rdoRid1.Size = new System.Drawing.Size(89, 16);
            this.rdoRid1.TabIndex = 301;
            this.rdoRid1.Text = "대가족2보기";
            this.rdoRid1.UseVisualStyleBackColor = false;
            this.rdoRid1.CheckedChanged += new System.EventHandler(this.rdoRid1_CheckedChanged);
            // 
            // rdoRid
            // 
            this.rdoRid.AutoSize = true;
            this.rdoRid.BackColor = System.Drawing.Color.Transparent;
            this.rdoRid.Location = new System.Drawing.Point(78, 11);
            this.rdoRid.Name = "rdoRid";
            this.rdoRid.Size = new System.Drawing.Size(89, 16);
            this.rdoRid.TabIndex = 300;
            this.rdoRid.Text = "대가족1보기";
            this.rdoRid.UseVisualStyleBackColor = false;
            this.rdoRid.CheckedChanged += new System.EventHandler(this.rdoRid_CheckedChanged);
            // 
            // rdoCurrent
            // 
            this.rdoCurrent.AutoSize = true;
            this.rdoCurrent.BackColor = System.Drawing.Color.Transparent;
            this.rdoCurrent.Checked = true;
            this.rdoCurrent.Location = new System.Drawing.Point(12, 11);
            this.rdoCurrent.Name = "rdoCurrent";
            this.rdoCurrent.Size = new System.Drawing.Size(59, 16);
            this.rdoCurrent.TabIndex = 299;
            this.rdoCurrent.TabStop = true;
            this.rdoCurrent.Text = "세대주";
            this.rdoCurrent.UseVisualStyleBackColor = false;
            this.rdoCurrent.CheckedChanged += new System.EventHandler(this.rdoCurrent_CheckedChanged);
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.tableLayoutPanelHistory2);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(765, 142);
            this.tabPage10.TabIndex = 1;
            this.tabPage10.Text = "히스토리";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelHistory2
            // 
            this.tableLayoutPanelHistory2.ColumnCount = 1;
            this.tableLayoutPanelHistory2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHistory2.Controls.Add(this.DvHistoryBottom, 0, 1);
            this.tableLayoutPanelHistory2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanelHistory2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHistory2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHistory2.Name = "tableLayoutPanelHistory2";
            this.tableLayoutPanelHistory2.RowCount = 2;
            this.tableLayoutPanelHistory2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanelHistory2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelHistory2.Size = new System.Drawing.Size(759, 136);
            this.tableLayoutPanelHistory2.TabIndex = 281;
            // 
            // DvHistoryBottom
            // 
            this.DvHistoryBottom.AllowUserToAddRows = false;
            this.DvHistoryBottom.AllowUserToDeleteRows = false;
            this.DvHistoryBottom.AllowUserToResizeRows = false;
            this.DvHistoryBottom.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvHistoryBottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            historyHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            historyHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            historyHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            historyHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            historyHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            historyHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            historyHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvHistoryBottom.ColumnHeadersDefaultCellStyle = historyHeaderStyle;
            this.DvHistoryBottom.ColumnHeadersHeight = 30;
            this.DvHistoryBottom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvHistoryBottom.ContextUse_Excel = false;
            historyCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            historyCellStyle.BackColor = System.Drawing.SystemColors.Window;
            historyCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            historyCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            historyCellStyle.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            historyCellStyle.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            historyCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            historyCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvHistoryBottom.DefaultCellStyle = historyCellStyle;
            this.DvHistoryBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DvHistoryBottom.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvHistoryBottom.Location = new System.Drawing.Point(0, 45);
            this.DvHistoryBottom.Margin = new System.Windows.Forms.Padding(0);
            this.DvHistoryBottom.MultiSelect = false;
            this.DvHistoryBottom.Name = "DvHistoryBottom";
            this.DvHistoryBottom.ReadOnly = true;
            this.DvHistoryBottom.RowHeadersVisible = false;
            this.DvHistoryBottom.RowTemplate.Height = 23;
            this.DvHistoryBottom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvHistoryBottom.ShowCellToolTips = false;
            this.DvHistoryBottom.Size = new System.Drawing.Size(759, 124);
            this.DvHistoryBottom.StandardTab = true;
            this.DvHistoryBottom.TabIndex = 2;
            this.DvHistoryBottom.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryBottom_CellMouseEnter);
            this.DvHistoryBottom.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvHistoryBottom_CellMouseLeave);
            this.DvHistoryBottom.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.DvHistoryBottom_DataBindingComplete);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioAttendSTCABottom);
            this.panel2.Controls.Add(this.radioVisitBottom);
            this.panel2.Controls.Add(this.cboVisitGubunBottom);
            this.panel2.Controls.Add(this.radioAreaBottom);
            this.panel2.Controls.Add(this.radioAllAttendBottom);
            this.panel2.Controls.Add(this.radioVictimBottom);
            this.panel2.Controls.Add(this.chkAttYearBottom);
            this.panel2.Controls.Add(this.radioRelationBottom);
            this.panel2.Controls.Add(this.dimodeRadioButton1Bottom);
            this.panel2.Controls.Add(this.radioDivisionBottom);
            this.panel2.Controls.Add(this.chkYearBottom);
            this.panel2.Controls.Add(this.radioGiftBottom);
            this.panel2.Controls.Add(this.radioCashCountBottom);
            this.panel2.Controls.Add(this.radioEduBottom);
            this.panel2.Controls.Add(this.radioStateBottom);
            this.panel2.Controls.Add(this.radioPrayBottom);
            this.panel2.Controls.Add(this.radioAddrBottom);
            this.panel2.Controls.Add(this.radioSchoolBottom);
            this.panel2.Controls.Add(this.radioWriteHistoryBottom);
            this.panel2.Controls.Add(this.radioAttendBottom);
            this.panel2.Controls.Add(this.radioCareBottom);
            this.panel2.Controls.Add(this.radioMemoBottom);
            this.panel2.Controls.Add(this.radioETCBottom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(753, 39);
        }
    }
}
