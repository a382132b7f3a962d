using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
namespace DimodeChurch.Forms.RFID카드
{
    public partial class RFID카드출결
    {
        #region Designer

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private DimodeMonthCalendar monthWeekPicker;

        private DimodeTextBox txtWeek;

        private DimodeDateTimePicker timeWeek;
        private DimodeStatusStrip dimodeStatusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tstxtStatus_RFID;
        private DimodeTextBox txtInfo;

        #endregion

        #region Initialize
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCardNum = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRFID = new IxveNix.Win.Controls.DimodeTextBox();
            this.monthWeekPicker = new IxveNix.Win.Controls.DimodeMonthCalendar();
            this.txtWeek = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeWeek = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.rdoInput_RFID = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoInput_CardNO = new IxveNix.Win.Controls.DimodeRadioButton();
            this.SP = new System.IO.Ports.SerialPort(this.components);
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.tstxtStatus_RFID = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtInfo = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeStatusStrip1);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoInput_CardNO);
            this.dimodeGroupBoxFill1.Controls.Add(this.rdoInput_RFID);
            this.dimodeGroupBoxFill1.Controls.Add(this.monthWeekPicker);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCardNum);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRFID);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(474, 264);
            // 
            // txtCardNum
            // 
            this.txtCardNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtCardNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardNum.Location = new System.Drawing.Point(331, 60);
            this.txtCardNum.MaxLength = 30;
            this.txtCardNum.Name = "txtCardNum";
            this.txtCardNum.Size = new System.Drawing.Size(131, 21);
            this.txtCardNum.TabIndex = 284;
            this.txtCardNum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtCardNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNum_KeyDown);
            // 
            // txtRFID
            // 
            this.txtRFID.BackColor = System.Drawing.SystemColors.Window;
            this.txtRFID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRFID.Location = new System.Drawing.Point(331, 33);
            this.txtRFID.MaxLength = 30;
            this.txtRFID.Name = "txtRFID";
            this.txtRFID.Size = new System.Drawing.Size(131, 21);
            this.txtRFID.TabIndex = 282;
            this.txtRFID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtRFID.TextChanged += new System.EventHandler(this.txtRFID_TextChanged);
            this.txtRFID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRFID_KeyDown);
            // 
            // monthWeekPicker
            // 
            this.monthWeekPicker.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.monthWeekPicker.Location = new System.Drawing.Point(13, 33);
            this.monthWeekPicker.MaxSelectionCount = 1;
            this.monthWeekPicker.Name = "monthWeekPicker";
            this.monthWeekPicker.TabIndex = 289;
            this.monthWeekPicker.TabStop = false;
            this.monthWeekPicker.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateChanged);
            this.monthWeekPicker.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.monthWeekPicker_DateSelected_1);
            // 
            // txtWeek
            // 
            this.txtWeek.BackColor = System.Drawing.Color.Gainsboro;
            this.txtWeek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWeek.Location = new System.Drawing.Point(118, 9);
            this.txtWeek.Name = "txtWeek";
            this.txtWeek.ReadOnly = true;
            this.txtWeek.Size = new System.Drawing.Size(37, 21);
            this.txtWeek.TabIndex = 291;
            this.txtWeek.TabStop = false;
            this.txtWeek.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Char;
            // 
            // timeWeek
            // 
            this.timeWeek.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeWeek.Enabled = false;
            this.timeWeek.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeWeek.Location = new System.Drawing.Point(14, 9);
            this.timeWeek.Name = "timeWeek";
            this.timeWeek.Size = new System.Drawing.Size(101, 21);
            this.timeWeek.TabIndex = 290;
            this.timeWeek.TabStop = false;
            this.timeWeek.Value = "2007-11-29";
            // 
            // rdoInput_RFID
            // 
            this.rdoInput_RFID.AutoSize = true;
            this.rdoInput_RFID.BackColor = System.Drawing.Color.Transparent;
            this.rdoInput_RFID.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInput_RFID.Checked = true;
            this.rdoInput_RFID.Location = new System.Drawing.Point(276, 36);
            this.rdoInput_RFID.Name = "rdoInput_RFID";
            this.rdoInput_RFID.Size = new System.Drawing.Size(49, 16);
            this.rdoInput_RFID.TabIndex = 292;
            this.rdoInput_RFID.TabStop = true;
            this.rdoInput_RFID.Text = "RFID";
            this.rdoInput_RFID.UseVisualStyleBackColor = true;
            // 
            // rdoInput_CardNO
            // 
            this.rdoInput_CardNO.AutoSize = true;
            this.rdoInput_CardNO.BackColor = System.Drawing.Color.Transparent;
            this.rdoInput_CardNO.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoInput_CardNO.Location = new System.Drawing.Point(254, 62);
            this.rdoInput_CardNO.Name = "rdoInput_CardNO";
            this.rdoInput_CardNO.Size = new System.Drawing.Size(71, 16);
            this.rdoInput_CardNO.TabIndex = 293;
            this.rdoInput_CardNO.TabStop = true;
            this.rdoInput_CardNO.Text = "카드번호";
            this.rdoInput_CardNO.UseVisualStyleBackColor = true;
            // 
            // SP
            // 
            this.SP.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SP_DataReceived);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstxtStatus_RFID});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 242);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(474, 22);
            this.dimodeStatusStrip1.TabIndex = 294;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // tstxtStatus_RFID
            // 
            this.tstxtStatus_RFID.Name = "tstxtStatus_RFID";
            this.tstxtStatus_RFID.Size = new System.Drawing.Size(151, 17);
            this.tstxtStatus_RFID.Text = "                                    ";
            // 
            // txtInfo
            // 
            this.txtInfo.BackColor = System.Drawing.SystemColors.Window;
            this.txtInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInfo.Location = new System.Drawing.Point(14, 207);
            this.txtInfo.MaxLength = 30;
            this.txtInfo.Name = "txtInfo";
            this.txtInfo.Size = new System.Drawing.Size(448, 21);
            this.txtInfo.TabIndex = 295;
            this.txtInfo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // RFID카드출결
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(474, 264);
            this.Name = "RFID카드출결";
            this.Text = "RFID 카드 출결";
            this.Load += new System.EventHandler(this.RFID카드출결_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RFID카드출결_FormClosing);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
