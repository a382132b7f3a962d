using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.검색결과
{
    public partial class 심방일괄등록
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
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

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboSec1 = new DimodeComboBox();
            this.cboSec = new DimodeComboBox();
            this.dimodeLabel14 = new DimodeLabel();
            this.dimodeLabel16 = new DimodeLabel();
            this.memoCONT = new DimodeRichTextBox();
            this.txtP4 = new DimodeTextBox();
            this.dimodeLabel15 = new DimodeLabel();
            this.txtP3 = new DimodeTextBox();
            this.dimodeLabel12 = new DimodeLabel();
            this.timeDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.dimodeLabel7 = new DimodeLabel();
            this.txtFOLLOW = new DimodeTextBox();
            this.dimodeLabel11 = new DimodeLabel();
            this.txtP2ID = new DimodeTextBox();
            this.txtP2 = new DimodeTextBox();
            this.dimodeLabel9 = new DimodeLabel();
            this.txtP1ID = new DimodeTextBox();
            this.dimodeLabel2 = new DimodeLabel();
            this.txtP5ID = new DimodeTextBox();
            this.txtP5 = new DimodeTextBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtP1 = new DimodeTextBox();
            this.txtVPlace = new DimodeTextBox();
            this.dimodeLabel18 = new DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtVPlace);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP5ID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSec1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSec);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoCONT);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeDAY);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtFOLLOW);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP2ID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtP1ID);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(566, 374);
            // 
            // cboSec1
            // 
            this.cboSec1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec1.FormattingEnabled = true;
            this.cboSec1.Location = new System.Drawing.Point(158, 156);
            this.cboSec1.Name = "cboSec1";
            this.cboSec1.Size = new System.Drawing.Size(72, 20);
            this.cboSec1.TabIndex = 10;
            // 
            // cboSec
            // 
            this.cboSec.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSec.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSec.FormattingEnabled = true;
            this.cboSec.Location = new System.Drawing.Point(71, 156);
            this.cboSec.Name = "cboSec";
            this.cboSec.Size = new System.Drawing.Size(84, 20);
            this.cboSec.TabIndex = 9;
            this.cboSec.SelectedIndexChanged += new System.EventHandler(this.cboSec_SelectedIndexChanged);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel14.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel14.Location = new System.Drawing.Point(14, 160);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel14.TabIndex = 270;
            this.dimodeLabel14.Text = "심방구분";
            this.dimodeLabel14.UseCustomBorder = false;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel16.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel16.Location = new System.Drawing.Point(38, 212);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel16.TabIndex = 267;
            this.dimodeLabel16.Text = "내역";
            this.dimodeLabel16.UseCustomBorder = false;
            // 
            // memoCONT
            // 
            this.memoCONT.DetectUrls = false;
            this.memoCONT.Location = new System.Drawing.Point(71, 209);
            this.memoCONT.MaxLength = 4000;
            this.memoCONT.Name = "memoCONT";
            this.memoCONT.Size = new System.Drawing.Size(465, 138);
            this.memoCONT.TabIndex = 13;
            this.memoCONT.Text = "";
            // 
            // txtP4
            // 
            this.txtP4.BackColor = System.Drawing.SystemColors.Window;
            this.txtP4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP4.Location = new System.Drawing.Point(223, 182);
            this.txtP4.MaxLength = 30;
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(100, 21);
            this.txtP4.TabIndex = 12;
            this.txtP4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel15.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel15.Location = new System.Drawing.Point(176, 186);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel15.TabIndex = 265;
            this.dimodeLabel15.Text = "찬송가";
            this.dimodeLabel15.UseCustomBorder = false;
            // 
            // txtP3
            // 
            this.txtP3.BackColor = System.Drawing.SystemColors.Window;
            this.txtP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP3.Location = new System.Drawing.Point(71, 182);
            this.txtP3.MaxLength = 30;
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(80, 21);
            this.txtP3.TabIndex = 11;
            this.txtP3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel12.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel12.Location = new System.Drawing.Point(15, 186);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 262;
            this.dimodeLabel12.Text = "성경말씀";
            this.dimodeLabel12.UseCustomBorder = false;
            // 
            // timeDAY
            // 
            this.timeDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeDAY.Location = new System.Drawing.Point(71, 130);
            this.timeDAY.Name = "timeDAY";
            this.timeDAY.Size = new System.Drawing.Size(67, 21);
            this.timeDAY.TabIndex = 7;
            this.timeDAY.timeDateValue = "";
            this.timeDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeDAY_userEventHandler_DateChanged_1);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel7.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel7.Location = new System.Drawing.Point(37, 134);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 261;
            this.dimodeLabel7.Text = "날짜";
            this.dimodeLabel7.UseCustomBorder = false;
            // 
            // txtFOLLOW
            // 
            this.txtFOLLOW.BackColor = System.Drawing.SystemColors.Window;
            this.txtFOLLOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFOLLOW.Location = new System.Drawing.Point(71, 103);
            this.txtFOLLOW.MaxLength = 100;
            this.txtFOLLOW.Name = "txtFOLLOW";
            this.txtFOLLOW.Size = new System.Drawing.Size(316, 21);
            this.txtFOLLOW.TabIndex = 6;
            this.txtFOLLOW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel11.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel11.Location = new System.Drawing.Point(25, 107);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 258;
            this.dimodeLabel11.Text = "동행자";
            this.dimodeLabel11.UseCustomBorder = false;
            // 
            // txtP2ID
            // 
            this.txtP2ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP2ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2ID.Location = new System.Drawing.Point(71, 49);
            this.txtP2ID.Name = "txtP2ID";
            this.txtP2ID.ReadOnly = true;
            this.txtP2ID.Size = new System.Drawing.Size(72, 21);
            this.txtP2ID.TabIndex = 2;
            this.txtP2ID.TabStop = false;
            this.txtP2ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MASK;
            // 
            // txtP2
            // 
            this.txtP2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP2.Location = new System.Drawing.Point(146, 49);
            this.txtP2.MaxLength = 20;
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(87, 21);
            this.txtP2.TabIndex = 3;
            this.txtP2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtP2.TextChanged += new System.EventHandler(this.txtP2_TextChanged);
            this.txtP2.Leave += new System.EventHandler(this.txtP2_Leave);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel9.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel9.Location = new System.Drawing.Point(21, 53);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel9.TabIndex = 255;
            this.dimodeLabel9.Text = "심방자2";
            this.dimodeLabel9.UseCustomBorder = false;
            // 
            // txtP1ID
            // 
            this.txtP1ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP1ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1ID.Location = new System.Drawing.Point(71, 24);
            this.txtP1ID.Name = "txtP1ID";
            this.txtP1ID.Size = new System.Drawing.Size(72, 21);
            this.txtP1ID.TabIndex = 0;
            this.txtP1ID.TabStop = false;
            this.txtP1ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel2.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel2.Location = new System.Drawing.Point(21, 28);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel2.TabIndex = 252;
            this.dimodeLabel2.Text = "심방자1";
            this.dimodeLabel2.UseCustomBorder = false;
            // 
            // txtP5ID
            // 
            this.txtP5ID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtP5ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP5ID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP5ID.Location = new System.Drawing.Point(71, 76);
            this.txtP5ID.Name = "txtP5ID";
            this.txtP5ID.ReadOnly = true;
            this.txtP5ID.Size = new System.Drawing.Size(72, 21);
            this.txtP5ID.TabIndex = 4;
            this.txtP5ID.TabStop = false;
            this.txtP5ID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.MASK;
            // 
            // txtP5
            // 
            this.txtP5.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP5.Location = new System.Drawing.Point(146, 76);
            this.txtP5.MaxLength = 20;
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new System.Drawing.Size(87, 21);
            this.txtP5.TabIndex = 5;
            this.txtP5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtP5.TextChanged += new System.EventHandler(this.txtP5_TextChanged);
            this.txtP5.Leave += new System.EventHandler(this.txtP5_Leave);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel1.Location = new System.Drawing.Point(19, 80);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(47, 12);
            this.dimodeLabel1.TabIndex = 275;
            this.dimodeLabel1.Text = "심방자3";
            this.dimodeLabel1.UseCustomBorder = false;
            // 
            // txtP1
            // 
            this.txtP1.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.txtP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtP1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtP1.Location = new System.Drawing.Point(146, 24);
            this.txtP1.MaxLength = 20;
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(87, 21);
            this.txtP1.TabIndex = 1;
            this.txtP1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            this.txtP1.TextChanged += new System.EventHandler(this.txtP1_TextChanged);
            this.txtP1.Leave += new System.EventHandler(this.txtP1_Leave);
            // 
            // txtVPlace
            // 
            this.txtVPlace.BackColor = System.Drawing.SystemColors.Window;
            this.txtVPlace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVPlace.Location = new System.Drawing.Point(223, 130);
            this.txtVPlace.MaxLength = 30;
            this.txtVPlace.Name = "txtVPlace";
            this.txtVPlace.Size = new System.Drawing.Size(145, 21);
            this.txtVPlace.TabIndex = 8;
            this.txtVPlace.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NORMAL;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.CustomDefaultBorderColor = System.Drawing.Color.Black;
            this.dimodeLabel18.CustomFocusedBorderColor = System.Drawing.Color.Blue;
            this.dimodeLabel18.Location = new System.Drawing.Point(176, 132);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel18.TabIndex = 277;
            this.dimodeLabel18.Text = "장소";
            this.dimodeLabel18.UseCustomBorder = false;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.CANCEL;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(441, 53);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Info;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 26);
            this.btnClose.TabIndex = 294;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.NEW;
            this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("돋움", 9F);
            this.btnNew.ForeColor = System.Drawing.Color.Transparent;
            this.btnNew.Location = new System.Drawing.Point(441, 21);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Info;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(85, 26);
            this.btnNew.TabIndex = 293;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 심방일괄등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(566, 374);
            this.Name = "심방일괄등록";
            this.Text = "심방일괄등록";
            this.Load += new System.EventHandler(this.심방일괄등록_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DimodeComboBox cboSec1;
        private DimodeComboBox cboSec;
        private DimodeLabel dimodeLabel14;
        private DimodeLabel dimodeLabel16;
        private DimodeRichTextBox memoCONT;
        private DimodeTextBox txtP4;
        private DimodeLabel dimodeLabel15;
        private DimodeTextBox txtP3;
        private DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeTimePicker timeDAY;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtFOLLOW;
        private DimodeLabel dimodeLabel11;
        private DimodeTextBox txtP2ID;
        private DimodeTextBox txtP2;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtP1ID;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtP5ID;
        private DimodeTextBox txtP5;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtP1;
        private DimodeTextBox txtVPlace;
        private DimodeLabel dimodeLabel18;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodeFlatButton btnNew;
    }
}
