using System.ComponentModel;
using IxveNix.Win.Controls;

namespace DimodeChurch.Forms.검색
{
    partial class D12검색
   {
      /// <summary> 
      /// 필수 디자이너 변수입니다.
      /// </summary>
      private IContainer components = null;

      /// <summary> 
      /// 사용 중인 모든 리소스를 정리합니다.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// 디자이너 지원에 필요한 메서드입니다. 
      /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
      /// </summary>
      private void InitializeComponent()
      {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(D12검색));
        this.list1 = new DimodeListBox();
        this.list2 = new DimodeListBox();
        this.list3 = new DimodeListBox();
        this.list4 = new DimodeListBox();
        this.radio3 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radio4 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
        this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
        this.dimodeGroupBoxFill1.SuspendLayout();
        this.SuspendLayout();
        // 
        // dimodeGroupBoxFill1
        // 
        this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
        this.dimodeGroupBoxFill1.Controls.Add(this.radio3);
        this.dimodeGroupBoxFill1.Controls.Add(this.radio4);
        this.dimodeGroupBoxFill1.Controls.Add(this.radio1);
        this.dimodeGroupBoxFill1.Controls.Add(this.radio2);
        this.dimodeGroupBoxFill1.Controls.Add(this.list4);
        this.dimodeGroupBoxFill1.Controls.Add(this.list3);
        this.dimodeGroupBoxFill1.Controls.Add(this.list2);
        this.dimodeGroupBoxFill1.Controls.Add(this.list1);
        this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(762, 390);
        // 
        // list1
        // 
        this.list1.FormattingEnabled = true;
        this.list1.ItemHeight = 12;
        this.list1.Location = new System.Drawing.Point(18, 46);
        this.list1.Name = "list1";
        this.list1.Size = new System.Drawing.Size(148, 304);
        this.list1.TabIndex = 2;
        this.list1.SelectedIndexChanged += new System.EventHandler(this.list1_SelectedIndexChanged);
        // 
        // list2
        // 
        this.list2.FormattingEnabled = true;
        this.list2.ItemHeight = 12;
        this.list2.Location = new System.Drawing.Point(182, 46);
        this.list2.Name = "list2";
        this.list2.Size = new System.Drawing.Size(148, 304);
        this.list2.TabIndex = 3;
        this.list2.SelectedIndexChanged += new System.EventHandler(this.list2_SelectedIndexChanged);
        // 
        // list3
        // 
        this.list3.FormattingEnabled = true;
        this.list3.ItemHeight = 12;
        this.list3.Location = new System.Drawing.Point(345, 46);
        this.list3.Name = "list3";
        this.list3.Size = new System.Drawing.Size(148, 304);
        this.list3.TabIndex = 4;
        this.list3.SelectedIndexChanged += new System.EventHandler(this.list3_SelectedIndexChanged);
        // 
        // list4
        // 
        this.list4.FormattingEnabled = true;
        this.list4.ItemHeight = 12;
        this.list4.Location = new System.Drawing.Point(508, 46);
        this.list4.Name = "list4";
        this.list4.Size = new System.Drawing.Size(148, 304);
        this.list4.TabIndex = 5;
        // 
        // radio3
        // 
        this.radio3.AutoSize = true;
        this.radio3.BackColor = System.Drawing.Color.Transparent;
        this.radio3.Location = new System.Drawing.Point(384, 24);
        this.radio3.Name = "radio3";
        this.radio3.Size = new System.Drawing.Size(53, 16);
        this.radio3.TabIndex = 12;
        this.radio3.Text = "3세대";
        this.radio3.UseVisualStyleBackColor = true;
        // 
        // radio4
        // 
        this.radio4.AutoSize = true;
        this.radio4.BackColor = System.Drawing.Color.Transparent;
        this.radio4.Location = new System.Drawing.Point(549, 24);
        this.radio4.Name = "radio4";
        this.radio4.Size = new System.Drawing.Size(53, 16);
        this.radio4.TabIndex = 13;
        this.radio4.Text = "4세대";
        this.radio4.UseVisualStyleBackColor = true;
        // 
        // radio1
        // 
        this.radio1.AutoSize = true;
        this.radio1.BackColor = System.Drawing.Color.Transparent;
        this.radio1.Checked = true;
        this.radio1.Location = new System.Drawing.Point(47, 24);
        this.radio1.Name = "radio1";
        this.radio1.Size = new System.Drawing.Size(53, 16);
        this.radio1.TabIndex = 10;
        this.radio1.TabStop = true;
        this.radio1.Text = "1세대";
        this.radio1.UseVisualStyleBackColor = true;
        // 
        // radio2
        // 
        this.radio2.AutoSize = true;
        this.radio2.BackColor = System.Drawing.Color.Transparent;
        this.radio2.Location = new System.Drawing.Point(223, 24);
        this.radio2.Name = "radio2";
        this.radio2.Size = new System.Drawing.Size(53, 16);
        this.radio2.TabIndex = 11;
        this.radio2.Text = "2세대";
        this.radio2.UseVisualStyleBackColor = true;
        // 
        // btnClose
        // 
        this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
        this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Color4;
        this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(242)))));
        this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.btnClose.Font = new System.Drawing.Font("돋움", 9F);
        this.btnClose.ForeColor = System.Drawing.Color.Transparent;
        this.btnClose.Location = new System.Drawing.Point(677, 46);
        this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.NONE;
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(73, 22);
        this.btnClose.TabIndex = 271;
        this.btnClose.Text = "닫기(&X)";
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
        // 
        // D12검색
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(762, 390);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Name = "D12검색";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "D12검색";
        this.Load += new System.EventHandler(this.D12검색_Load);
        this.dimodeGroupBoxFill1.ResumeLayout(false);
        this.dimodeGroupBoxFill1.PerformLayout();
        this.ResumeLayout(false);

      }

        #endregion
        private DimodeListBox list1;
        private DimodeListBox list4;
        private DimodeListBox list3;
        private DimodeListBox list2;
        private DimodeRadioButton radio3;
        private DimodeRadioButton radio4;
        private DimodeRadioButton radio1;
        private DimodeRadioButton radio2;
        private DimodeFlatButton btnClose;

   }
}
