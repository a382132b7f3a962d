using System;
using System.ComponentModel;
using System.Windows.Forms;

using IxveNix.Common;

namespace DimodeChurch.Forms.개인신상.HistoryInput
{
    partial class 세대주변경
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(세대주변경));
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblName10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRelative10 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboRelative1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboRelative10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCore1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCore10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHid10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblLeftRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLeftRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch2 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch3 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch4 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch5 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch6 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch7 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch8 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch9 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch10 = new IxveNix.Win.Controls.DimodeButton();
            this.lblEtc1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblEtc10 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRight10 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnAllSetting = new IxveNix.Win.Controls.DimodeButton();
            this.lblid1 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid2 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid4 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid5 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid6 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid7 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid8 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid9 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblid10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtNewid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNewName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearchOrg = new IxveNix.Win.Controls.DimodeButton();
            this.chk1 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk2 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk3 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk4 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk5 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk6 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk7 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk8 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk9 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk10 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkAll = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk10);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk9);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk8);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk7);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk6);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk5);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk3);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk2);
            this.dimodeGroupBoxFill1.Controls.Add(this.chk1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchOrg);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewid);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNewName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblid1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllSetting);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRight1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblEtc1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch10);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch9);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch8);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch7);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch6);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch4);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid10);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore10);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore5);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCore1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative10);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative9);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative8);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative7);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative6);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative5);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative4);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative3);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboRelative1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblLeftRight1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblRelative1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName10);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName9);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName8);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName7);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName6);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName5);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName4);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName3);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblName1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(796, 509);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(268, 144);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dimodeLabel2.Size = new System.Drawing.Size(50, 12);
            this.dimodeLabel2.TabIndex = 238;
            this.dimodeLabel2.Text = "-->";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblName1
            // 
            this.lblName1.BackColor = System.Drawing.Color.Transparent;
            this.lblName1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName1.Location = new System.Drawing.Point(66, 171);
            this.lblName1.Name = "lblName1";
            this.lblName1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName1.Size = new System.Drawing.Size(60, 12);
            this.lblName1.TabIndex = 239;
            this.lblName1.Text = "변경 전";
            this.lblName1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName1.Visible = false;
            // 
            // lblName2
            // 
            this.lblName2.BackColor = System.Drawing.Color.Transparent;
            this.lblName2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName2.Location = new System.Drawing.Point(66, 196);
            this.lblName2.Name = "lblName2";
            this.lblName2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName2.Size = new System.Drawing.Size(60, 12);
            this.lblName2.TabIndex = 240;
            this.lblName2.Text = "변경 전";
            this.lblName2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName2.Visible = false;
            // 
            // lblName3
            // 
            this.lblName3.BackColor = System.Drawing.Color.Transparent;
            this.lblName3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName3.Location = new System.Drawing.Point(66, 221);
            this.lblName3.Name = "lblName3";
            this.lblName3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName3.Size = new System.Drawing.Size(60, 12);
            this.lblName3.TabIndex = 241;
            this.lblName3.Text = "변경 전";
            this.lblName3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName3.Visible = false;
            // 
            // lblName4
            // 
            this.lblName4.BackColor = System.Drawing.Color.Transparent;
            this.lblName4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName4.Location = new System.Drawing.Point(66, 246);
            this.lblName4.Name = "lblName4";
            this.lblName4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName4.Size = new System.Drawing.Size(60, 12);
            this.lblName4.TabIndex = 242;
            this.lblName4.Text = "변경 전";
            this.lblName4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName4.Visible = false;
            // 
            // lblName5
            // 
            this.lblName5.BackColor = System.Drawing.Color.Transparent;
            this.lblName5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName5.Location = new System.Drawing.Point(66, 271);
            this.lblName5.Name = "lblName5";
            this.lblName5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName5.Size = new System.Drawing.Size(60, 12);
            this.lblName5.TabIndex = 243;
            this.lblName5.Text = "변경 전";
            this.lblName5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName5.Visible = false;
            // 
            // lblName6
            // 
            this.lblName6.BackColor = System.Drawing.Color.Transparent;
            this.lblName6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName6.Location = new System.Drawing.Point(66, 296);
            this.lblName6.Name = "lblName6";
            this.lblName6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName6.Size = new System.Drawing.Size(60, 12);
            this.lblName6.TabIndex = 244;
            this.lblName6.Text = "변경 전";
            this.lblName6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName6.Visible = false;
            // 
            // lblName7
            // 
            this.lblName7.BackColor = System.Drawing.Color.Transparent;
            this.lblName7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName7.Location = new System.Drawing.Point(66, 321);
            this.lblName7.Name = "lblName7";
            this.lblName7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName7.Size = new System.Drawing.Size(60, 12);
            this.lblName7.TabIndex = 246;
            this.lblName7.Text = "변경 전";
            this.lblName7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName7.Visible = false;
            // 
            // lblName8
            // 
            this.lblName8.BackColor = System.Drawing.Color.Transparent;
            this.lblName8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName8.Location = new System.Drawing.Point(66, 346);
            this.lblName8.Name = "lblName8";
            this.lblName8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName8.Size = new System.Drawing.Size(60, 12);
            this.lblName8.TabIndex = 247;
            this.lblName8.Text = "변경 전";
            this.lblName8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName8.Visible = false;
            // 
            // lblName9
            // 
            this.lblName9.BackColor = System.Drawing.Color.Transparent;
            this.lblName9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName9.Location = new System.Drawing.Point(66, 371);
            this.lblName9.Name = "lblName9";
            this.lblName9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName9.Size = new System.Drawing.Size(60, 12);
            this.lblName9.TabIndex = 248;
            this.lblName9.Text = "변경 전";
            this.lblName9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName9.Visible = false;
            // 
            // lblName10
            // 
            this.lblName10.BackColor = System.Drawing.Color.Transparent;
            this.lblName10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblName10.Location = new System.Drawing.Point(66, 396);
            this.lblName10.Name = "lblName10";
            this.lblName10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblName10.Size = new System.Drawing.Size(60, 12);
            this.lblName10.TabIndex = 249;
            this.lblName10.Text = "변경 전";
            this.lblName10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblName10.Visible = false;
            // 
            // lblRelative1
            // 
            this.lblRelative1.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative1.ForeColor = System.Drawing.Color.Black;
            this.lblRelative1.Location = new System.Drawing.Point(132, 171);
            this.lblRelative1.Name = "lblRelative1";
            this.lblRelative1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative1.Size = new System.Drawing.Size(165, 12);
            this.lblRelative1.TabIndex = 250;
            this.lblRelative1.Text = "변경 전";
            this.lblRelative1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative1.Visible = false;
            // 
            // lblLeftRight1
            // 
            this.lblLeftRight1.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight1.Location = new System.Drawing.Point(268, 171);
            this.lblLeftRight1.Name = "lblLeftRight1";
            this.lblLeftRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight1.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight1.TabIndex = 5;
            this.lblLeftRight1.Text = "-->";
            this.lblLeftRight1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight1.Visible = false;
            // 
            // lblRelative2
            // 
            this.lblRelative2.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative2.ForeColor = System.Drawing.Color.Black;
            this.lblRelative2.Location = new System.Drawing.Point(132, 196);
            this.lblRelative2.Name = "lblRelative2";
            this.lblRelative2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative2.Size = new System.Drawing.Size(165, 12);
            this.lblRelative2.TabIndex = 252;
            this.lblRelative2.Text = "변경 전";
            this.lblRelative2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative2.Visible = false;
            // 
            // lblRelative3
            // 
            this.lblRelative3.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative3.ForeColor = System.Drawing.Color.Black;
            this.lblRelative3.Location = new System.Drawing.Point(132, 221);
            this.lblRelative3.Name = "lblRelative3";
            this.lblRelative3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative3.Size = new System.Drawing.Size(165, 12);
            this.lblRelative3.TabIndex = 253;
            this.lblRelative3.Text = "변경 전";
            this.lblRelative3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative3.Visible = false;
            // 
            // lblRelative4
            // 
            this.lblRelative4.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative4.ForeColor = System.Drawing.Color.Black;
            this.lblRelative4.Location = new System.Drawing.Point(132, 246);
            this.lblRelative4.Name = "lblRelative4";
            this.lblRelative4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative4.Size = new System.Drawing.Size(165, 12);
            this.lblRelative4.TabIndex = 254;
            this.lblRelative4.Text = "변경 전";
            this.lblRelative4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative4.Visible = false;
            // 
            // lblRelative5
            // 
            this.lblRelative5.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative5.ForeColor = System.Drawing.Color.Black;
            this.lblRelative5.Location = new System.Drawing.Point(132, 271);
            this.lblRelative5.Name = "lblRelative5";
            this.lblRelative5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative5.Size = new System.Drawing.Size(165, 12);
            this.lblRelative5.TabIndex = 255;
            this.lblRelative5.Text = "변경 전";
            this.lblRelative5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative5.Visible = false;
            // 
            // lblRelative6
            // 
            this.lblRelative6.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative6.ForeColor = System.Drawing.Color.Black;
            this.lblRelative6.Location = new System.Drawing.Point(132, 296);
            this.lblRelative6.Name = "lblRelative6";
            this.lblRelative6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative6.Size = new System.Drawing.Size(165, 12);
            this.lblRelative6.TabIndex = 256;
            this.lblRelative6.Text = "변경 전";
            this.lblRelative6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative6.Visible = false;
            // 
            // lblRelative7
            // 
            this.lblRelative7.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative7.ForeColor = System.Drawing.Color.Black;
            this.lblRelative7.Location = new System.Drawing.Point(132, 321);
            this.lblRelative7.Name = "lblRelative7";
            this.lblRelative7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative7.Size = new System.Drawing.Size(165, 12);
            this.lblRelative7.TabIndex = 257;
            this.lblRelative7.Text = "변경 전";
            this.lblRelative7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative7.Visible = false;
            // 
            // lblRelative8
            // 
            this.lblRelative8.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative8.ForeColor = System.Drawing.Color.Black;
            this.lblRelative8.Location = new System.Drawing.Point(132, 346);
            this.lblRelative8.Name = "lblRelative8";
            this.lblRelative8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative8.Size = new System.Drawing.Size(165, 12);
            this.lblRelative8.TabIndex = 258;
            this.lblRelative8.Text = "변경 전";
            this.lblRelative8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative8.Visible = false;
            // 
            // lblRelative9
            // 
            this.lblRelative9.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative9.ForeColor = System.Drawing.Color.Black;
            this.lblRelative9.Location = new System.Drawing.Point(132, 371);
            this.lblRelative9.Name = "lblRelative9";
            this.lblRelative9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative9.Size = new System.Drawing.Size(165, 12);
            this.lblRelative9.TabIndex = 259;
            this.lblRelative9.Text = "변경 전";
            this.lblRelative9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative9.Visible = false;
            // 
            // lblRelative10
            // 
            this.lblRelative10.BackColor = System.Drawing.Color.Transparent;
            this.lblRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRelative10.ForeColor = System.Drawing.Color.Black;
            this.lblRelative10.Location = new System.Drawing.Point(132, 396);
            this.lblRelative10.Name = "lblRelative10";
            this.lblRelative10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRelative10.Size = new System.Drawing.Size(165, 12);
            this.lblRelative10.TabIndex = 260;
            this.lblRelative10.Text = "변경 전";
            this.lblRelative10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRelative10.Visible = false;
            // 
            // cboRelative1
            // 
            this.cboRelative1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative1.FormattingEnabled = true;
            this.cboRelative1.Location = new System.Drawing.Point(537, 167);
            this.cboRelative1.MaxDropDownItems = 100;
            this.cboRelative1.Name = "cboRelative1";
            this.cboRelative1.Size = new System.Drawing.Size(64, 20);
            this.cboRelative1.TabIndex = 9;
            this.cboRelative1.Visible = false;
            // 
            // cboRelative2
            // 
            this.cboRelative2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative2.FormattingEnabled = true;
            this.cboRelative2.Location = new System.Drawing.Point(537, 192);
            this.cboRelative2.MaxDropDownItems = 100;
            this.cboRelative2.Name = "cboRelative2";
            this.cboRelative2.Size = new System.Drawing.Size(64, 20);
            this.cboRelative2.TabIndex = 14;
            this.cboRelative2.Visible = false;
            // 
            // cboRelative3
            // 
            this.cboRelative3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative3.FormattingEnabled = true;
            this.cboRelative3.Location = new System.Drawing.Point(537, 217);
            this.cboRelative3.MaxDropDownItems = 100;
            this.cboRelative3.Name = "cboRelative3";
            this.cboRelative3.Size = new System.Drawing.Size(64, 20);
            this.cboRelative3.TabIndex = 19;
            this.cboRelative3.Visible = false;
            // 
            // cboRelative4
            // 
            this.cboRelative4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative4.FormattingEnabled = true;
            this.cboRelative4.Location = new System.Drawing.Point(537, 242);
            this.cboRelative4.MaxDropDownItems = 100;
            this.cboRelative4.Name = "cboRelative4";
            this.cboRelative4.Size = new System.Drawing.Size(64, 20);
            this.cboRelative4.TabIndex = 24;
            this.cboRelative4.Visible = false;
            // 
            // cboRelative5
            // 
            this.cboRelative5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative5.FormattingEnabled = true;
            this.cboRelative5.Location = new System.Drawing.Point(537, 267);
            this.cboRelative5.MaxDropDownItems = 100;
            this.cboRelative5.Name = "cboRelative5";
            this.cboRelative5.Size = new System.Drawing.Size(64, 20);
            this.cboRelative5.TabIndex = 29;
            this.cboRelative5.Visible = false;
            // 
            // cboRelative6
            // 
            this.cboRelative6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative6.FormattingEnabled = true;
            this.cboRelative6.Location = new System.Drawing.Point(537, 292);
            this.cboRelative6.MaxDropDownItems = 100;
            this.cboRelative6.Name = "cboRelative6";
            this.cboRelative6.Size = new System.Drawing.Size(64, 20);
            this.cboRelative6.TabIndex = 34;
            this.cboRelative6.Visible = false;
            // 
            // cboRelative7
            // 
            this.cboRelative7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative7.FormattingEnabled = true;
            this.cboRelative7.Location = new System.Drawing.Point(537, 317);
            this.cboRelative7.MaxDropDownItems = 100;
            this.cboRelative7.Name = "cboRelative7";
            this.cboRelative7.Size = new System.Drawing.Size(64, 20);
            this.cboRelative7.TabIndex = 39;
            this.cboRelative7.Visible = false;
            // 
            // cboRelative8
            // 
            this.cboRelative8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative8.FormattingEnabled = true;
            this.cboRelative8.Location = new System.Drawing.Point(537, 342);
            this.cboRelative8.MaxDropDownItems = 100;
            this.cboRelative8.Name = "cboRelative8";
            this.cboRelative8.Size = new System.Drawing.Size(64, 20);
            this.cboRelative8.TabIndex = 44;
            this.cboRelative8.Visible = false;
            // 
            // cboRelative9
            // 
            this.cboRelative9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative9.FormattingEnabled = true;
            this.cboRelative9.Location = new System.Drawing.Point(537, 367);
            this.cboRelative9.MaxDropDownItems = 100;
            this.cboRelative9.Name = "cboRelative9";
            this.cboRelative9.Size = new System.Drawing.Size(64, 20);
            this.cboRelative9.TabIndex = 49;
            this.cboRelative9.Visible = false;
            // 
            // cboRelative10
            // 
            this.cboRelative10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRelative10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRelative10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboRelative10.FormattingEnabled = true;
            this.cboRelative10.Location = new System.Drawing.Point(537, 392);
            this.cboRelative10.MaxDropDownItems = 100;
            this.cboRelative10.Name = "cboRelative10";
            this.cboRelative10.Size = new System.Drawing.Size(64, 20);
            this.cboRelative10.TabIndex = 54;
            this.cboRelative10.Visible = false;
            // 
            // txtCore1
            // 
            this.txtCore1.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore1.Location = new System.Drawing.Point(378, 167);
            this.txtCore1.MaxLength = 20;
            this.txtCore1.Name = "txtCore1";
            this.txtCore1.Size = new System.Drawing.Size(66, 21);
            this.txtCore1.TabIndex = 7;
            this.txtCore1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore1.Visible = false;
            // 
            // txtHid1
            // 
            this.txtHid1.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid1.Location = new System.Drawing.Point(333, 167);
            this.txtHid1.Name = "txtHid1";
            this.txtHid1.ReadOnly = true;
            this.txtHid1.Size = new System.Drawing.Size(43, 21);
            this.txtHid1.TabIndex = 0;
            this.txtHid1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid1.Visible = false;
            // 
            // txtCore2
            // 
            this.txtCore2.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore2.Location = new System.Drawing.Point(378, 192);
            this.txtCore2.MaxLength = 20;
            this.txtCore2.Name = "txtCore2";
            this.txtCore2.Size = new System.Drawing.Size(66, 21);
            this.txtCore2.TabIndex = 12;
            this.txtCore2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore2.Visible = false;
            // 
            // txtHid2
            // 
            this.txtHid2.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid2.Location = new System.Drawing.Point(333, 192);
            this.txtHid2.Name = "txtHid2";
            this.txtHid2.ReadOnly = true;
            this.txtHid2.Size = new System.Drawing.Size(43, 21);
            this.txtHid2.TabIndex = 4;
            this.txtHid2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid2.Visible = false;
            // 
            // txtCore3
            // 
            this.txtCore3.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore3.Location = new System.Drawing.Point(378, 217);
            this.txtCore3.MaxLength = 20;
            this.txtCore3.Name = "txtCore3";
            this.txtCore3.Size = new System.Drawing.Size(66, 21);
            this.txtCore3.TabIndex = 17;
            this.txtCore3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore3.Visible = false;
            // 
            // txtHid3
            // 
            this.txtHid3.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid3.Location = new System.Drawing.Point(333, 217);
            this.txtHid3.Name = "txtHid3";
            this.txtHid3.ReadOnly = true;
            this.txtHid3.Size = new System.Drawing.Size(43, 21);
            this.txtHid3.TabIndex = 16;
            this.txtHid3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid3.Visible = false;
            // 
            // txtCore4
            // 
            this.txtCore4.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore4.Location = new System.Drawing.Point(378, 242);
            this.txtCore4.MaxLength = 20;
            this.txtCore4.Name = "txtCore4";
            this.txtCore4.Size = new System.Drawing.Size(66, 21);
            this.txtCore4.TabIndex = 22;
            this.txtCore4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore4.Visible = false;
            // 
            // txtHid4
            // 
            this.txtHid4.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid4.Location = new System.Drawing.Point(333, 242);
            this.txtHid4.Name = "txtHid4";
            this.txtHid4.ReadOnly = true;
            this.txtHid4.Size = new System.Drawing.Size(43, 21);
            this.txtHid4.TabIndex = 21;
            this.txtHid4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid4.Visible = false;
            // 
            // txtCore5
            // 
            this.txtCore5.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore5.Location = new System.Drawing.Point(378, 267);
            this.txtCore5.MaxLength = 20;
            this.txtCore5.Name = "txtCore5";
            this.txtCore5.Size = new System.Drawing.Size(66, 21);
            this.txtCore5.TabIndex = 27;
            this.txtCore5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore5.Visible = false;
            // 
            // txtHid5
            // 
            this.txtHid5.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid5.Location = new System.Drawing.Point(333, 267);
            this.txtHid5.Name = "txtHid5";
            this.txtHid5.ReadOnly = true;
            this.txtHid5.Size = new System.Drawing.Size(43, 21);
            this.txtHid5.TabIndex = 26;
            this.txtHid5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid5.Visible = false;
            // 
            // txtCore6
            // 
            this.txtCore6.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore6.Location = new System.Drawing.Point(378, 292);
            this.txtCore6.MaxLength = 20;
            this.txtCore6.Name = "txtCore6";
            this.txtCore6.Size = new System.Drawing.Size(66, 21);
            this.txtCore6.TabIndex = 32;
            this.txtCore6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore6.Visible = false;
            // 
            // txtHid6
            // 
            this.txtHid6.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid6.Location = new System.Drawing.Point(333, 292);
            this.txtHid6.Name = "txtHid6";
            this.txtHid6.ReadOnly = true;
            this.txtHid6.Size = new System.Drawing.Size(43, 21);
            this.txtHid6.TabIndex = 31;
            this.txtHid6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid6.Visible = false;
            // 
            // txtCore7
            // 
            this.txtCore7.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore7.Location = new System.Drawing.Point(378, 317);
            this.txtCore7.MaxLength = 20;
            this.txtCore7.Name = "txtCore7";
            this.txtCore7.Size = new System.Drawing.Size(66, 21);
            this.txtCore7.TabIndex = 37;
            this.txtCore7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore7.Visible = false;
            // 
            // txtHid7
            // 
            this.txtHid7.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid7.Location = new System.Drawing.Point(333, 317);
            this.txtHid7.Name = "txtHid7";
            this.txtHid7.ReadOnly = true;
            this.txtHid7.Size = new System.Drawing.Size(43, 21);
            this.txtHid7.TabIndex = 36;
            this.txtHid7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid7.Visible = false;
            // 
            // txtCore8
            // 
            this.txtCore8.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore8.Location = new System.Drawing.Point(378, 342);
            this.txtCore8.MaxLength = 20;
            this.txtCore8.Name = "txtCore8";
            this.txtCore8.Size = new System.Drawing.Size(66, 21);
            this.txtCore8.TabIndex = 42;
            this.txtCore8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore8.Visible = false;
            // 
            // txtHid8
            // 
            this.txtHid8.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid8.Location = new System.Drawing.Point(333, 342);
            this.txtHid8.Name = "txtHid8";
            this.txtHid8.ReadOnly = true;
            this.txtHid8.Size = new System.Drawing.Size(43, 21);
            this.txtHid8.TabIndex = 41;
            this.txtHid8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid8.Visible = false;
            // 
            // txtCore9
            // 
            this.txtCore9.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore9.Location = new System.Drawing.Point(378, 367);
            this.txtCore9.MaxLength = 20;
            this.txtCore9.Name = "txtCore9";
            this.txtCore9.Size = new System.Drawing.Size(66, 21);
            this.txtCore9.TabIndex = 47;
            this.txtCore9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore9.Visible = false;
            // 
            // txtHid9
            // 
            this.txtHid9.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid9.Location = new System.Drawing.Point(333, 367);
            this.txtHid9.Name = "txtHid9";
            this.txtHid9.ReadOnly = true;
            this.txtHid9.Size = new System.Drawing.Size(43, 21);
            this.txtHid9.TabIndex = 46;
            this.txtHid9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid9.Visible = false;
            // 
            // txtCore10
            // 
            this.txtCore10.BackColor = System.Drawing.SystemColors.Window;
            this.txtCore10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCore10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCore10.Location = new System.Drawing.Point(378, 392);
            this.txtCore10.MaxLength = 20;
            this.txtCore10.Name = "txtCore10";
            this.txtCore10.Size = new System.Drawing.Size(66, 21);
            this.txtCore10.TabIndex = 52;
            this.txtCore10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtCore10.Visible = false;
            // 
            // txtHid10
            // 
            this.txtHid10.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHid10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid10.Location = new System.Drawing.Point(333, 392);
            this.txtHid10.Name = "txtHid10";
            this.txtHid10.ReadOnly = true;
            this.txtHid10.Size = new System.Drawing.Size(43, 21);
            this.txtHid10.TabIndex = 51;
            this.txtHid10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            this.txtHid10.Visible = false;
            // 
            // lblLeftRight2
            // 
            this.lblLeftRight2.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight2.Location = new System.Drawing.Point(268, 196);
            this.lblLeftRight2.Name = "lblLeftRight2";
            this.lblLeftRight2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight2.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight2.TabIndex = 10;
            this.lblLeftRight2.Text = "-->";
            this.lblLeftRight2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight2.Visible = false;
            // 
            // lblLeftRight3
            // 
            this.lblLeftRight3.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight3.Location = new System.Drawing.Point(268, 221);
            this.lblLeftRight3.Name = "lblLeftRight3";
            this.lblLeftRight3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight3.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight3.TabIndex = 15;
            this.lblLeftRight3.Text = "-->";
            this.lblLeftRight3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight3.Visible = false;
            // 
            // lblLeftRight4
            // 
            this.lblLeftRight4.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight4.Location = new System.Drawing.Point(268, 246);
            this.lblLeftRight4.Name = "lblLeftRight4";
            this.lblLeftRight4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight4.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight4.TabIndex = 20;
            this.lblLeftRight4.Text = "-->";
            this.lblLeftRight4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight4.Visible = false;
            // 
            // lblLeftRight5
            // 
            this.lblLeftRight5.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight5.Location = new System.Drawing.Point(268, 271);
            this.lblLeftRight5.Name = "lblLeftRight5";
            this.lblLeftRight5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight5.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight5.TabIndex = 25;
            this.lblLeftRight5.Text = "-->";
            this.lblLeftRight5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight5.Visible = false;
            // 
            // lblLeftRight6
            // 
            this.lblLeftRight6.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight6.Location = new System.Drawing.Point(268, 296);
            this.lblLeftRight6.Name = "lblLeftRight6";
            this.lblLeftRight6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight6.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight6.TabIndex = 30;
            this.lblLeftRight6.Text = "-->";
            this.lblLeftRight6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight6.Visible = false;
            // 
            // lblLeftRight7
            // 
            this.lblLeftRight7.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight7.Location = new System.Drawing.Point(268, 321);
            this.lblLeftRight7.Name = "lblLeftRight7";
            this.lblLeftRight7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight7.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight7.TabIndex = 35;
            this.lblLeftRight7.Text = "-->";
            this.lblLeftRight7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight7.Visible = false;
            // 
            // lblLeftRight8
            // 
            this.lblLeftRight8.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight8.Location = new System.Drawing.Point(268, 346);
            this.lblLeftRight8.Name = "lblLeftRight8";
            this.lblLeftRight8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight8.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight8.TabIndex = 40;
            this.lblLeftRight8.Text = "-->";
            this.lblLeftRight8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight8.Visible = false;
            // 
            // lblLeftRight9
            // 
            this.lblLeftRight9.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight9.Location = new System.Drawing.Point(268, 371);
            this.lblLeftRight9.Name = "lblLeftRight9";
            this.lblLeftRight9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight9.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight9.TabIndex = 45;
            this.lblLeftRight9.Text = "-->";
            this.lblLeftRight9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight9.Visible = false;
            // 
            // lblLeftRight10
            // 
            this.lblLeftRight10.BackColor = System.Drawing.Color.Transparent;
            this.lblLeftRight10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLeftRight10.Location = new System.Drawing.Point(268, 396);
            this.lblLeftRight10.Name = "lblLeftRight10";
            this.lblLeftRight10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblLeftRight10.Size = new System.Drawing.Size(50, 12);
            this.lblLeftRight10.TabIndex = 50;
            this.lblLeftRight10.Text = "-->";
            this.lblLeftRight10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblLeftRight10.Visible = false;
            // 
            // btnSearch1
            // 
            this.btnSearch1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch1.Location = new System.Drawing.Point(446, 166);
            this.btnSearch1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch1.Name = "btnSearch1";
            this.btnSearch1.Size = new System.Drawing.Size(53, 22);
            this.btnSearch1.TabIndex = 8;
            this.btnSearch1.Text = "검색";
            this.btnSearch1.Visible = false;
            this.btnSearch1.Click += new System.EventHandler(this.btnSearch1_Click);
            // 
            // btnSearch2
            // 
            this.btnSearch2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch2.Location = new System.Drawing.Point(446, 191);
            this.btnSearch2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch2.Name = "btnSearch2";
            this.btnSearch2.Size = new System.Drawing.Size(53, 22);
            this.btnSearch2.TabIndex = 13;
            this.btnSearch2.Text = "검색";
            this.btnSearch2.Visible = false;
            this.btnSearch2.Click += new System.EventHandler(this.btnSearch2_Click);
            // 
            // btnSearch3
            // 
            this.btnSearch3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch3.Location = new System.Drawing.Point(446, 216);
            this.btnSearch3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch3.Name = "btnSearch3";
            this.btnSearch3.Size = new System.Drawing.Size(53, 22);
            this.btnSearch3.TabIndex = 18;
            this.btnSearch3.Text = "검색";
            this.btnSearch3.Visible = false;
            this.btnSearch3.Click += new System.EventHandler(this.btnSearch3_Click);
            // 
            // btnSearch4
            // 
            this.btnSearch4.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch4.Location = new System.Drawing.Point(446, 241);
            this.btnSearch4.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch4.Name = "btnSearch4";
            this.btnSearch4.Size = new System.Drawing.Size(53, 22);
            this.btnSearch4.TabIndex = 23;
            this.btnSearch4.Text = "검색";
            this.btnSearch4.Visible = false;
            this.btnSearch4.Click += new System.EventHandler(this.btnSearch4_Click);
            // 
            // btnSearch5
            // 
            this.btnSearch5.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch5.Location = new System.Drawing.Point(446, 266);
            this.btnSearch5.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch5.Name = "btnSearch5";
            this.btnSearch5.Size = new System.Drawing.Size(53, 22);
            this.btnSearch5.TabIndex = 28;
            this.btnSearch5.Text = "검색";
            this.btnSearch5.Visible = false;
            this.btnSearch5.Click += new System.EventHandler(this.btnSearch5_Click);
            // 
            // btnSearch6
            // 
            this.btnSearch6.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch6.Location = new System.Drawing.Point(446, 291);
            this.btnSearch6.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch6.Name = "btnSearch6";
            this.btnSearch6.Size = new System.Drawing.Size(53, 22);
            this.btnSearch6.TabIndex = 33;
            this.btnSearch6.Text = "검색";
            this.btnSearch6.Visible = false;
            this.btnSearch6.Click += new System.EventHandler(this.btnSearch6_Click);
            // 
            // btnSearch7
            // 
            this.btnSearch7.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch7.Location = new System.Drawing.Point(446, 316);
            this.btnSearch7.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch7.Name = "btnSearch7";
            this.btnSearch7.Size = new System.Drawing.Size(53, 22);
            this.btnSearch7.TabIndex = 38;
            this.btnSearch7.Text = "검색";
            this.btnSearch7.Visible = false;
            this.btnSearch7.Click += new System.EventHandler(this.btnSearch7_Click);
            // 
            // btnSearch8
            // 
            this.btnSearch8.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch8.Location = new System.Drawing.Point(446, 341);
            this.btnSearch8.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch8.Name = "btnSearch8";
            this.btnSearch8.Size = new System.Drawing.Size(53, 22);
            this.btnSearch8.TabIndex = 43;
            this.btnSearch8.Text = "검색";
            this.btnSearch8.Visible = false;
            this.btnSearch8.Click += new System.EventHandler(this.btnSearch8_Click);
            // 
            // btnSearch9
            // 
            this.btnSearch9.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch9.Location = new System.Drawing.Point(446, 366);
            this.btnSearch9.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch9.Name = "btnSearch9";
            this.btnSearch9.Size = new System.Drawing.Size(53, 22);
            this.btnSearch9.TabIndex = 48;
            this.btnSearch9.Text = "검색";
            this.btnSearch9.Visible = false;
            this.btnSearch9.Click += new System.EventHandler(this.btnSearch9_Click);
            // 
            // btnSearch10
            // 
            this.btnSearch10.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearch10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch10.Location = new System.Drawing.Point(446, 391);
            this.btnSearch10.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch10.Name = "btnSearch10";
            this.btnSearch10.Size = new System.Drawing.Size(53, 22);
            this.btnSearch10.TabIndex = 53;
            this.btnSearch10.Text = "검색";
            this.btnSearch10.Visible = false;
            this.btnSearch10.Click += new System.EventHandler(this.btnSearch10_Click);
            // 
            // lblEtc1
            // 
            this.lblEtc1.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc1.Location = new System.Drawing.Point(509, 171);
            this.lblEtc1.Name = "lblEtc1";
            this.lblEtc1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc1.Size = new System.Drawing.Size(25, 12);
            this.lblEtc1.TabIndex = 311;
            this.lblEtc1.Text = "(의";
            this.lblEtc1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc1.Visible = false;
            // 
            // lblEtc2
            // 
            this.lblEtc2.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc2.Location = new System.Drawing.Point(509, 196);
            this.lblEtc2.Name = "lblEtc2";
            this.lblEtc2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc2.Size = new System.Drawing.Size(25, 12);
            this.lblEtc2.TabIndex = 312;
            this.lblEtc2.Text = "(의";
            this.lblEtc2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc2.Visible = false;
            // 
            // lblEtc3
            // 
            this.lblEtc3.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc3.Location = new System.Drawing.Point(509, 221);
            this.lblEtc3.Name = "lblEtc3";
            this.lblEtc3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc3.Size = new System.Drawing.Size(25, 12);
            this.lblEtc3.TabIndex = 313;
            this.lblEtc3.Text = "(의";
            this.lblEtc3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc3.Visible = false;
            // 
            // lblEtc4
            // 
            this.lblEtc4.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc4.Location = new System.Drawing.Point(509, 246);
            this.lblEtc4.Name = "lblEtc4";
            this.lblEtc4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc4.Size = new System.Drawing.Size(25, 12);
            this.lblEtc4.TabIndex = 314;
            this.lblEtc4.Text = "(의";
            this.lblEtc4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc4.Visible = false;
            // 
            // lblEtc5
            // 
            this.lblEtc5.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc5.Location = new System.Drawing.Point(509, 271);
            this.lblEtc5.Name = "lblEtc5";
            this.lblEtc5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc5.Size = new System.Drawing.Size(25, 12);
            this.lblEtc5.TabIndex = 315;
            this.lblEtc5.Text = "(의";
            this.lblEtc5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc5.Visible = false;
            // 
            // lblEtc6
            // 
            this.lblEtc6.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc6.Location = new System.Drawing.Point(509, 296);
            this.lblEtc6.Name = "lblEtc6";
            this.lblEtc6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc6.Size = new System.Drawing.Size(25, 12);
            this.lblEtc6.TabIndex = 316;
            this.lblEtc6.Text = "(의";
            this.lblEtc6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc6.Visible = false;
            // 
            // lblEtc7
            // 
            this.lblEtc7.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc7.Location = new System.Drawing.Point(509, 321);
            this.lblEtc7.Name = "lblEtc7";
            this.lblEtc7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc7.Size = new System.Drawing.Size(25, 12);
            this.lblEtc7.TabIndex = 317;
            this.lblEtc7.Text = "(의";
            this.lblEtc7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc7.Visible = false;
            // 
            // lblEtc8
            // 
            this.lblEtc8.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc8.Location = new System.Drawing.Point(509, 346);
            this.lblEtc8.Name = "lblEtc8";
            this.lblEtc8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc8.Size = new System.Drawing.Size(25, 12);
            this.lblEtc8.TabIndex = 318;
            this.lblEtc8.Text = "(의";
            this.lblEtc8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc8.Visible = false;
            // 
            // lblEtc9
            // 
            this.lblEtc9.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc9.Location = new System.Drawing.Point(509, 371);
            this.lblEtc9.Name = "lblEtc9";
            this.lblEtc9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc9.Size = new System.Drawing.Size(25, 12);
            this.lblEtc9.TabIndex = 319;
            this.lblEtc9.Text = "(의";
            this.lblEtc9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc9.Visible = false;
            // 
            // lblEtc10
            // 
            this.lblEtc10.BackColor = System.Drawing.Color.Transparent;
            this.lblEtc10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblEtc10.Location = new System.Drawing.Point(509, 396);
            this.lblEtc10.Name = "lblEtc10";
            this.lblEtc10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblEtc10.Size = new System.Drawing.Size(25, 12);
            this.lblEtc10.TabIndex = 320;
            this.lblEtc10.Text = "(의";
            this.lblEtc10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEtc10.Visible = false;
            // 
            // lblRight1
            // 
            this.lblRight1.BackColor = System.Drawing.Color.Transparent;
            this.lblRight1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight1.Location = new System.Drawing.Point(607, 171);
            this.lblRight1.Name = "lblRight1";
            this.lblRight1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight1.Size = new System.Drawing.Size(25, 12);
            this.lblRight1.TabIndex = 321;
            this.lblRight1.Text = ")";
            this.lblRight1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight1.Visible = false;
            // 
            // lblRight2
            // 
            this.lblRight2.BackColor = System.Drawing.Color.Transparent;
            this.lblRight2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight2.Location = new System.Drawing.Point(607, 196);
            this.lblRight2.Name = "lblRight2";
            this.lblRight2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight2.Size = new System.Drawing.Size(25, 12);
            this.lblRight2.TabIndex = 322;
            this.lblRight2.Text = ")";
            this.lblRight2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight2.Visible = false;
            // 
            // lblRight3
            // 
            this.lblRight3.BackColor = System.Drawing.Color.Transparent;
            this.lblRight3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight3.Location = new System.Drawing.Point(607, 221);
            this.lblRight3.Name = "lblRight3";
            this.lblRight3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight3.Size = new System.Drawing.Size(25, 12);
            this.lblRight3.TabIndex = 323;
            this.lblRight3.Text = ")";
            this.lblRight3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight3.Visible = false;
            // 
            // lblRight4
            // 
            this.lblRight4.BackColor = System.Drawing.Color.Transparent;
            this.lblRight4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight4.Location = new System.Drawing.Point(607, 246);
            this.lblRight4.Name = "lblRight4";
            this.lblRight4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight4.Size = new System.Drawing.Size(25, 12);
            this.lblRight4.TabIndex = 324;
            this.lblRight4.Text = ")";
            this.lblRight4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight4.Visible = false;
            // 
            // lblRight5
            // 
            this.lblRight5.BackColor = System.Drawing.Color.Transparent;
            this.lblRight5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight5.Location = new System.Drawing.Point(607, 271);
            this.lblRight5.Name = "lblRight5";
            this.lblRight5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight5.Size = new System.Drawing.Size(25, 12);
            this.lblRight5.TabIndex = 325;
            this.lblRight5.Text = ")";
            this.lblRight5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight5.Visible = false;
            // 
            // lblRight6
            // 
            this.lblRight6.BackColor = System.Drawing.Color.Transparent;
            this.lblRight6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight6.Location = new System.Drawing.Point(607, 296);
            this.lblRight6.Name = "lblRight6";
            this.lblRight6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight6.Size = new System.Drawing.Size(25, 12);
            this.lblRight6.TabIndex = 326;
            this.lblRight6.Text = ")";
            this.lblRight6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight6.Visible = false;
            // 
            // lblRight7
            // 
            this.lblRight7.BackColor = System.Drawing.Color.Transparent;
            this.lblRight7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight7.Location = new System.Drawing.Point(607, 321);
            this.lblRight7.Name = "lblRight7";
            this.lblRight7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight7.Size = new System.Drawing.Size(25, 12);
            this.lblRight7.TabIndex = 327;
            this.lblRight7.Text = ")";
            this.lblRight7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight7.Visible = false;
            // 
            // lblRight8
            // 
            this.lblRight8.BackColor = System.Drawing.Color.Transparent;
            this.lblRight8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight8.Location = new System.Drawing.Point(607, 346);
            this.lblRight8.Name = "lblRight8";
            this.lblRight8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight8.Size = new System.Drawing.Size(25, 12);
            this.lblRight8.TabIndex = 328;
            this.lblRight8.Text = ")";
            this.lblRight8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight8.Visible = false;
            // 
            // lblRight9
            // 
            this.lblRight9.BackColor = System.Drawing.Color.Transparent;
            this.lblRight9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight9.Location = new System.Drawing.Point(607, 371);
            this.lblRight9.Name = "lblRight9";
            this.lblRight9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight9.Size = new System.Drawing.Size(25, 12);
            this.lblRight9.TabIndex = 329;
            this.lblRight9.Text = ")";
            this.lblRight9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight9.Visible = false;
            // 
            // lblRight10
            // 
            this.lblRight10.BackColor = System.Drawing.Color.Transparent;
            this.lblRight10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblRight10.Location = new System.Drawing.Point(607, 396);
            this.lblRight10.Name = "lblRight10";
            this.lblRight10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRight10.Size = new System.Drawing.Size(25, 12);
            this.lblRight10.TabIndex = 330;
            this.lblRight10.Text = ")";
            this.lblRight10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRight10.Visible = false;
            // 
            // gbInfo
            // 
            this.gbInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbInfo.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.gbInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbInfo.BorderColor = System.Drawing.Color.Black;
            this.gbInfo.BorderThickness = 1F;
            this.gbInfo.Controls.Add(this.dimodeLabel3);
            this.gbInfo.Controls.Add(this.dimodeLabel7);
            this.gbInfo.Controls.Add(this.dimodeLabel8);
            this.gbInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbInfo.GroupImage = null;
            this.gbInfo.GroupTitle = "";
            this.gbInfo.Location = new System.Drawing.Point(62, 23);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbInfo.PaintGroupBox = false;
            this.gbInfo.RoundCorners = 3;
            this.gbInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbInfo.ShadowControl = true;
            this.gbInfo.ShadowThickness = 4;
            this.gbInfo.Size = new System.Drawing.Size(677, 83);
            this.gbInfo.TabIndex = 331;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(11, 62);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(0, 12);
            this.dimodeLabel3.TabIndex = 194;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel7.Location = new System.Drawing.Point(11, 41);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(623, 12);
            this.dimodeLabel7.TabIndex = 193;
            this.dimodeLabel7.Text = "*[세대주통일하기]버튼을 누르시면 최상단의 신앙세대주로 모두 변경합니다. 변경후 [저장]을 눌러서 저장 합니다.";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.ForeColor = System.Drawing.Color.Black;
            this.dimodeLabel8.Location = new System.Drawing.Point(11, 20);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(491, 12);
            this.dimodeLabel8.TabIndex = 192;
            this.dimodeLabel8.Text = "*변경 후의 가족관계를 반드시 신앙세대주 기준으로 수정 후 [저장]을 눌러서 저장 합니다.";
            // 
            // btnSave
            // 
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSave.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Location = new System.Drawing.Point(318, 436);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 30);
            this.btnSave.TabIndex = 55;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAllSetting
            // 
            this.btnAllSetting.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnAllSetting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllSetting.Location = new System.Drawing.Point(615, 111);
            this.btnAllSetting.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnAllSetting.Name = "btnAllSetting";
            this.btnAllSetting.Size = new System.Drawing.Size(105, 22);
            this.btnAllSetting.TabIndex = 4;
            this.btnAllSetting.Text = "세대주통일하기";
            this.btnAllSetting.Click += new System.EventHandler(this.btnAllSetting_Click);
            // 
            // lblid1
            // 
            this.lblid1.BackColor = System.Drawing.Color.Transparent;
            this.lblid1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid1.Location = new System.Drawing.Point(638, 248);
            this.lblid1.Name = "lblid1";
            this.lblid1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid1.Size = new System.Drawing.Size(60, 12);
            this.lblid1.TabIndex = 334;
            this.lblid1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid1.Visible = false;
            // 
            // lblid2
            // 
            this.lblid2.BackColor = System.Drawing.Color.Transparent;
            this.lblid2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid2.Location = new System.Drawing.Point(638, 260);
            this.lblid2.Name = "lblid2";
            this.lblid2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid2.Size = new System.Drawing.Size(60, 12);
            this.lblid2.TabIndex = 335;
            this.lblid2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid2.Visible = false;
            // 
            // lblid3
            // 
            this.lblid3.BackColor = System.Drawing.Color.Transparent;
            this.lblid3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid3.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid3.Location = new System.Drawing.Point(638, 271);
            this.lblid3.Name = "lblid3";
            this.lblid3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid3.Size = new System.Drawing.Size(60, 12);
            this.lblid3.TabIndex = 336;
            this.lblid3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid3.Visible = false;
            // 
            // lblid4
            // 
            this.lblid4.BackColor = System.Drawing.Color.Transparent;
            this.lblid4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid4.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid4.Location = new System.Drawing.Point(638, 283);
            this.lblid4.Name = "lblid4";
            this.lblid4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid4.Size = new System.Drawing.Size(60, 12);
            this.lblid4.TabIndex = 337;
            this.lblid4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid4.Visible = false;
            // 
            // lblid5
            // 
            this.lblid5.BackColor = System.Drawing.Color.Transparent;
            this.lblid5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid5.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid5.Location = new System.Drawing.Point(638, 297);
            this.lblid5.Name = "lblid5";
            this.lblid5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid5.Size = new System.Drawing.Size(60, 12);
            this.lblid5.TabIndex = 338;
            this.lblid5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid5.Visible = false;
            // 
            // lblid6
            // 
            this.lblid6.BackColor = System.Drawing.Color.Transparent;
            this.lblid6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid6.Location = new System.Drawing.Point(638, 309);
            this.lblid6.Name = "lblid6";
            this.lblid6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid6.Size = new System.Drawing.Size(60, 10);
            this.lblid6.TabIndex = 339;
            this.lblid6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid6.Visible = false;
            // 
            // lblid7
            // 
            this.lblid7.BackColor = System.Drawing.Color.Transparent;
            this.lblid7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid7.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid7.Location = new System.Drawing.Point(638, 319);
            this.lblid7.Name = "lblid7";
            this.lblid7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid7.Size = new System.Drawing.Size(60, 12);
            this.lblid7.TabIndex = 340;
            this.lblid7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid7.Visible = false;
            // 
            // lblid8
            // 
            this.lblid8.BackColor = System.Drawing.Color.Transparent;
            this.lblid8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid8.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid8.Location = new System.Drawing.Point(638, 333);
            this.lblid8.Name = "lblid8";
            this.lblid8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid8.Size = new System.Drawing.Size(60, 12);
            this.lblid8.TabIndex = 341;
            this.lblid8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid8.Visible = false;
            // 
            // lblid9
            // 
            this.lblid9.BackColor = System.Drawing.Color.Transparent;
            this.lblid9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid9.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid9.Location = new System.Drawing.Point(638, 349);
            this.lblid9.Name = "lblid9";
            this.lblid9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid9.Size = new System.Drawing.Size(60, 12);
            this.lblid9.TabIndex = 342;
            this.lblid9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid9.Visible = false;
            // 
            // lblid10
            // 
            this.lblid10.BackColor = System.Drawing.Color.Transparent;
            this.lblid10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblid10.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblid10.Location = new System.Drawing.Point(638, 358);
            this.lblid10.Name = "lblid10";
            this.lblid10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblid10.Size = new System.Drawing.Size(60, 12);
            this.lblid10.TabIndex = 343;
            this.lblid10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblid10.Visible = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(65, 139);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(209, 22);
            this.dimodeLabel4.TabIndex = 285;
            this.dimodeLabel4.Text = "변경 전";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(333, 139);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(278, 22);
            this.dimodeLabel1.TabIndex = 344;
            this.dimodeLabel1.Text = "변경 후";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNewid
            // 
            this.txtNewid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtNewid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewid.Enabled = false;
            this.txtNewid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewid.Location = new System.Drawing.Point(333, 112);
            this.txtNewid.Name = "txtNewid";
            this.txtNewid.ReadOnly = true;
            this.txtNewid.Size = new System.Drawing.Size(56, 21);
            this.txtNewid.TabIndex = 1;
            this.txtNewid.TabStop = false;
            this.txtNewid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Control;
            // 
            // txtNewName
            // 
            this.txtNewName.BackColor = System.Drawing.Color.Yellow;
            this.txtNewName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNewName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNewName.Location = new System.Drawing.Point(390, 112);
            this.txtNewName.MaxLength = 20;
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(87, 21);
            this.txtNewName.TabIndex = 2;
            this.txtNewName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(218, 116);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(109, 12);
            this.dimodeLabel17.TabIndex = 345;
            this.dimodeLabel17.Text = "변경할 세대주 이름";
            // 
            // btnSearchOrg
            // 
            this.btnSearchOrg.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnSearchOrg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchOrg.Location = new System.Drawing.Point(481, 111);
            this.btnSearchOrg.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearchOrg.Name = "btnSearchOrg";
            this.btnSearchOrg.Size = new System.Drawing.Size(53, 22);
            this.btnSearchOrg.TabIndex = 3;
            this.btnSearchOrg.Text = "검색";
            this.btnSearchOrg.Click += new System.EventHandler(this.btnSearchOrg_Click);
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.BackColor = System.Drawing.Color.Transparent;
            this.chk1.CheckedByStar = "";
            this.chk1.CheckedByYN = "N";
            this.chk1.Location = new System.Drawing.Point(312, 170);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(15, 14);
            this.chk1.TabIndex = 6;
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.Visible = false;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.BackColor = System.Drawing.Color.Transparent;
            this.chk2.CheckedByStar = "";
            this.chk2.CheckedByYN = "N";
            this.chk2.Location = new System.Drawing.Point(312, 195);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(15, 14);
            this.chk2.TabIndex = 11;
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.Visible = false;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.BackColor = System.Drawing.Color.Transparent;
            this.chk3.CheckedByStar = "";
            this.chk3.CheckedByYN = "N";
            this.chk3.Location = new System.Drawing.Point(312, 220);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(15, 14);
            this.chk3.TabIndex = 351;
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.Visible = false;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.BackColor = System.Drawing.Color.Transparent;
            this.chk4.CheckedByStar = "";
            this.chk4.CheckedByYN = "N";
            this.chk4.Location = new System.Drawing.Point(312, 245);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(15, 14);
            this.chk4.TabIndex = 352;
            this.chk4.UseVisualStyleBackColor = true;
            this.chk4.Visible = false;
            // 
            // chk5
            // 
            this.chk5.AutoSize = true;
            this.chk5.BackColor = System.Drawing.Color.Transparent;
            this.chk5.CheckedByStar = "";
            this.chk5.CheckedByYN = "N";
            this.chk5.Location = new System.Drawing.Point(312, 270);
            this.chk5.Name = "chk5";
            this.chk5.Size = new System.Drawing.Size(15, 14);
            this.chk5.TabIndex = 353;
            this.chk5.UseVisualStyleBackColor = true;
            this.chk5.Visible = false;
            // 
            // chk6
            // 
            this.chk6.AutoSize = true;
            this.chk6.BackColor = System.Drawing.Color.Transparent;
            this.chk6.CheckedByStar = "";
            this.chk6.CheckedByYN = "N";
            this.chk6.Location = new System.Drawing.Point(312, 295);
            this.chk6.Name = "chk6";
            this.chk6.Size = new System.Drawing.Size(15, 14);
            this.chk6.TabIndex = 354;
            this.chk6.UseVisualStyleBackColor = true;
            this.chk6.Visible = false;
            // 
            // chk7
            // 
            this.chk7.AutoSize = true;
            this.chk7.BackColor = System.Drawing.Color.Transparent;
            this.chk7.CheckedByStar = "";
            this.chk7.CheckedByYN = "N";
            this.chk7.Location = new System.Drawing.Point(312, 320);
            this.chk7.Name = "chk7";
            this.chk7.Size = new System.Drawing.Size(15, 14);
            this.chk7.TabIndex = 355;
            this.chk7.UseVisualStyleBackColor = true;
            this.chk7.Visible = false;
            // 
            // chk8
            // 
            this.chk8.AutoSize = true;
            this.chk8.BackColor = System.Drawing.Color.Transparent;
            this.chk8.CheckedByStar = "";
            this.chk8.CheckedByYN = "N";
            this.chk8.Location = new System.Drawing.Point(312, 345);
            this.chk8.Name = "chk8";
            this.chk8.Size = new System.Drawing.Size(15, 14);
            this.chk8.TabIndex = 356;
            this.chk8.UseVisualStyleBackColor = true;
            this.chk8.Visible = false;
            // 
            // chk9
            // 
            this.chk9.AutoSize = true;
            this.chk9.BackColor = System.Drawing.Color.Transparent;
            this.chk9.CheckedByStar = "";
            this.chk9.CheckedByYN = "N";
            this.chk9.Location = new System.Drawing.Point(312, 370);
            this.chk9.Name = "chk9";
            this.chk9.Size = new System.Drawing.Size(15, 14);
            this.chk9.TabIndex = 357;
            this.chk9.UseVisualStyleBackColor = true;
            this.chk9.Visible = false;
            // 
            // chk10
            // 
            this.chk10.AutoSize = true;
            this.chk10.BackColor = System.Drawing.Color.Transparent;
            this.chk10.CheckedByStar = "";
            this.chk10.CheckedByYN = "N";
            this.chk10.Location = new System.Drawing.Point(312, 395);
            this.chk10.Name = "chk10";
            this.chk10.Size = new System.Drawing.Size(15, 14);
            this.chk10.TabIndex = 358;
            this.chk10.UseVisualStyleBackColor = true;
            this.chk10.Visible = false;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.BackColor = System.Drawing.Color.Transparent;
            this.chkAll.CheckedByStar = "";
            this.chkAll.CheckedByYN = "N";
            this.chkAll.Location = new System.Drawing.Point(197, 114);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(15, 14);
            this.chkAll.TabIndex = 0;
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(540, 116);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel5.TabIndex = 360;
            this.dimodeLabel5.Text = "선택된 사람";
            // 
            // 세대주변경
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 509);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "세대주변경";
            this.Text = "세대주변경관리";
            this.Load += new System.EventHandler(this.세대주변경_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.세대주변경_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lblName1;
        private IxveNix.Win.Controls.DimodeLabel lblName2;
        private IxveNix.Win.Controls.DimodeLabel lblName3;
        private IxveNix.Win.Controls.DimodeLabel lblName4;
        private IxveNix.Win.Controls.DimodeLabel lblName5;
        private IxveNix.Win.Controls.DimodeLabel lblName6;
        private IxveNix.Win.Controls.DimodeLabel lblName7;
        private IxveNix.Win.Controls.DimodeLabel lblName8;
        private IxveNix.Win.Controls.DimodeLabel lblName9;
        private IxveNix.Win.Controls.DimodeLabel lblName10;
        private IxveNix.Win.Controls.DimodeLabel lblRelative1;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight1;
        private IxveNix.Win.Controls.DimodeLabel lblRelative2;
        private IxveNix.Win.Controls.DimodeLabel lblRelative3;
        private IxveNix.Win.Controls.DimodeLabel lblRelative4;
        private IxveNix.Win.Controls.DimodeLabel lblRelative5;
        private IxveNix.Win.Controls.DimodeLabel lblRelative6;
        private IxveNix.Win.Controls.DimodeLabel lblRelative7;
        private IxveNix.Win.Controls.DimodeLabel lblRelative8;
        private IxveNix.Win.Controls.DimodeLabel lblRelative9;
        private IxveNix.Win.Controls.DimodeLabel lblRelative10;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative1;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative2;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative3;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative4;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative5;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative6;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative7;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative8;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative9;
        private IxveNix.Win.Controls.DimodeComboBox cboRelative10;
        private IxveNix.Win.Controls.DimodeTextBox txtCore1;
        private IxveNix.Win.Controls.DimodeTextBox txtHid1;
        private IxveNix.Win.Controls.DimodeTextBox txtCore2;
        private IxveNix.Win.Controls.DimodeTextBox txtHid2;
        private IxveNix.Win.Controls.DimodeTextBox txtCore3;
        private IxveNix.Win.Controls.DimodeTextBox txtHid3;
        private IxveNix.Win.Controls.DimodeTextBox txtCore4;
        private IxveNix.Win.Controls.DimodeTextBox txtHid4;
        private IxveNix.Win.Controls.DimodeTextBox txtCore5;
        private IxveNix.Win.Controls.DimodeTextBox txtHid5;
        private IxveNix.Win.Controls.DimodeTextBox txtCore6;
        private IxveNix.Win.Controls.DimodeTextBox txtHid6;
        private IxveNix.Win.Controls.DimodeTextBox txtCore7;
        private IxveNix.Win.Controls.DimodeTextBox txtHid7;
        private IxveNix.Win.Controls.DimodeTextBox txtCore8;
        private IxveNix.Win.Controls.DimodeTextBox txtHid8;
        private IxveNix.Win.Controls.DimodeTextBox txtCore9;
        private IxveNix.Win.Controls.DimodeTextBox txtHid9;
        private IxveNix.Win.Controls.DimodeTextBox txtCore10;
        private IxveNix.Win.Controls.DimodeTextBox txtHid10;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight2;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight3;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight4;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight5;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight6;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight7;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight8;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight9;
        private IxveNix.Win.Controls.DimodeLabel lblLeftRight10;
        private IxveNix.Win.Controls.DimodeButton btnSearch1;
        private IxveNix.Win.Controls.DimodeButton btnSearch2;
        private IxveNix.Win.Controls.DimodeButton btnSearch3;
        private IxveNix.Win.Controls.DimodeButton btnSearch4;
        private IxveNix.Win.Controls.DimodeButton btnSearch5;
        private IxveNix.Win.Controls.DimodeButton btnSearch6;
        private IxveNix.Win.Controls.DimodeButton btnSearch7;
        private IxveNix.Win.Controls.DimodeButton btnSearch8;
        private IxveNix.Win.Controls.DimodeButton btnSearch9;
        private IxveNix.Win.Controls.DimodeButton btnSearch10;
        private IxveNix.Win.Controls.DimodeLabel lblEtc1;
        private IxveNix.Win.Controls.DimodeLabel lblEtc2;
        private IxveNix.Win.Controls.DimodeLabel lblEtc3;
        private IxveNix.Win.Controls.DimodeLabel lblEtc4;
        private IxveNix.Win.Controls.DimodeLabel lblEtc5;
        private IxveNix.Win.Controls.DimodeLabel lblEtc6;
        private IxveNix.Win.Controls.DimodeLabel lblEtc7;
        private IxveNix.Win.Controls.DimodeLabel lblEtc8;
        private IxveNix.Win.Controls.DimodeLabel lblEtc9;
        private IxveNix.Win.Controls.DimodeLabel lblEtc10;
        private IxveNix.Win.Controls.DimodeLabel lblRight1;
        private IxveNix.Win.Controls.DimodeLabel lblRight2;
        private IxveNix.Win.Controls.DimodeLabel lblRight3;
        private IxveNix.Win.Controls.DimodeLabel lblRight4;
        private IxveNix.Win.Controls.DimodeLabel lblRight5;
        private IxveNix.Win.Controls.DimodeLabel lblRight6;
        private IxveNix.Win.Controls.DimodeLabel lblRight7;
        private IxveNix.Win.Controls.DimodeLabel lblRight8;
        private IxveNix.Win.Controls.DimodeLabel lblRight9;
        private IxveNix.Win.Controls.DimodeLabel lblRight10;
        private IxveNix.Win.Controls.DimodeGroupBox gbInfo;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeButton btnSave;
        private IxveNix.Win.Controls.DimodeButton btnAllSetting;
        private IxveNix.Win.Controls.DimodeLabel lblid1;
        private IxveNix.Win.Controls.DimodeLabel lblid2;
        private IxveNix.Win.Controls.DimodeLabel lblid3;
        private IxveNix.Win.Controls.DimodeLabel lblid4;
        private IxveNix.Win.Controls.DimodeLabel lblid5;
        private IxveNix.Win.Controls.DimodeLabel lblid6;
        private IxveNix.Win.Controls.DimodeLabel lblid7;
        private IxveNix.Win.Controls.DimodeLabel lblid8;
        private IxveNix.Win.Controls.DimodeLabel lblid9;
        private IxveNix.Win.Controls.DimodeLabel lblid10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtNewid;
        private IxveNix.Win.Controls.DimodeTextBox txtNewName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeButton btnSearchOrg;
        private IxveNix.Win.Controls.DimodeCheckBox chk1;
        private IxveNix.Win.Controls.DimodeCheckBox chk2;
        private IxveNix.Win.Controls.DimodeCheckBox chk3;
        private IxveNix.Win.Controls.DimodeCheckBox chk4;
        private IxveNix.Win.Controls.DimodeCheckBox chk5;
        private IxveNix.Win.Controls.DimodeCheckBox chk6;
        private IxveNix.Win.Controls.DimodeCheckBox chk7;
        private IxveNix.Win.Controls.DimodeCheckBox chk8;
        private IxveNix.Win.Controls.DimodeCheckBox chk9;
        private IxveNix.Win.Controls.DimodeCheckBox chk10;
        private IxveNix.Win.Controls.DimodeCheckBox chkAll;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
    }
}
