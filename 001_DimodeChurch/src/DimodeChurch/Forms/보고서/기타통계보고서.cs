/*
 * A report-options form for other statistics: InitializeComponent builds two groups of radio
 * buttons, a year combo box, and preview and print buttons. The constructor then applies
 * permissions under the form's name. Both button handlers show the same information message and
 * read none of the selections.
 */
using System;
using IxveNix.DataAccess;
using System.Drawing;
using System.Windows.Forms;

namespace DimodeChurch.Forms.보고서
{
	/// <summary>
	/// 기타통계보고서에 대한 요약 설명입니다.
	/// </summary>
	public class 기타통계보고서 : DimodeChurch.Forms.DimodeBaseSDI
    {
		/// <summary>
		/// Year selector next to the label "연도". It autocompletes from its own list items, and this
		/// class adds no items to it.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox dimodeComboBox1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeButton dimodeButton1;
		private IxveNix.Win.Controls.DimodeButton dimodeButton2;
		/// <summary>
		/// Holds radio buttons 1 to 5, and the second group box holds buttons 6 to 9.
		/// </summary>
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton5;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton4;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton3;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton2;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton1;
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton6;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton9;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton7;
		private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton8;

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public 기타통계보고서()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
			// This uses the Name assigned inside InitializeComponent, so it must run after that
			// call.
			SetPermissions(this.Name);
		}
		private void dimodeButton2_Click(object sender, System.EventArgs e)
		{
		   this.InformationMessage("개발해야 합니다.");		
		}
		private void dimodeButton1_Click(object sender, System.EventArgs e)
		{
			this.InformationMessage("개발해야 합니다.");				
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Nothing in this class assigns components, so it can still be null here.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeRadioButton5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeRadioButton6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeComboBox1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeComboBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(557, 420);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton4);
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton3);
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton2);
            this.dimodeGroupBox1.Controls.Add(this.dimodeRadioButton1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(28, 16);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(248, 192);
            this.dimodeGroupBox1.TabIndex = 2;
            // 
            // dimodeRadioButton5
            // 
            this.dimodeRadioButton5.AutoSize = true;
            this.dimodeRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton5.Location = new System.Drawing.Point(20, 109);
            this.dimodeRadioButton5.Name = "dimodeRadioButton5";
            this.dimodeRadioButton5.Size = new System.Drawing.Size(117, 16);
            this.dimodeRadioButton5.TabIndex = 0;
            this.dimodeRadioButton5.TabStop = true;
            this.dimodeRadioButton5.Text = "직분별 출석횟수1";
            this.dimodeRadioButton5.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton4
            // 
            this.dimodeRadioButton4.AutoSize = true;
            this.dimodeRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton4.Location = new System.Drawing.Point(20, 136);
            this.dimodeRadioButton4.Name = "dimodeRadioButton4";
            this.dimodeRadioButton4.Size = new System.Drawing.Size(111, 16);
            this.dimodeRadioButton4.TabIndex = 0;
            this.dimodeRadioButton4.TabStop = true;
            this.dimodeRadioButton4.Text = "구역원 출석횟수";
            this.dimodeRadioButton4.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton3
            // 
            this.dimodeRadioButton3.AutoSize = true;
            this.dimodeRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton3.Location = new System.Drawing.Point(20, 82);
            this.dimodeRadioButton3.Name = "dimodeRadioButton3";
            this.dimodeRadioButton3.Size = new System.Drawing.Size(111, 16);
            this.dimodeRadioButton3.TabIndex = 0;
            this.dimodeRadioButton3.TabStop = true;
            this.dimodeRadioButton3.Text = "직분별 출석횟수";
            this.dimodeRadioButton3.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton2
            // 
            this.dimodeRadioButton2.AutoSize = true;
            this.dimodeRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton2.Location = new System.Drawing.Point(20, 55);
            this.dimodeRadioButton2.Name = "dimodeRadioButton2";
            this.dimodeRadioButton2.Size = new System.Drawing.Size(111, 16);
            this.dimodeRadioButton2.TabIndex = 0;
            this.dimodeRadioButton2.TabStop = true;
            this.dimodeRadioButton2.Text = "연령별 출석횟수";
            this.dimodeRadioButton2.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton1
            // 
            this.dimodeRadioButton1.AutoSize = true;
            this.dimodeRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton1.Location = new System.Drawing.Point(20, 28);
            this.dimodeRadioButton1.Name = "dimodeRadioButton1";
            this.dimodeRadioButton1.Size = new System.Drawing.Size(111, 16);
            this.dimodeRadioButton1.TabIndex = 0;
            this.dimodeRadioButton1.TabStop = true;
            this.dimodeRadioButton1.Text = "교구별 출석횟수";
            this.dimodeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.dimodeRadioButton6);
            this.dimodeGroupBox2.Controls.Add(this.dimodeRadioButton9);
            this.dimodeGroupBox2.Controls.Add(this.dimodeRadioButton7);
            this.dimodeGroupBox2.Controls.Add(this.dimodeRadioButton8);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(28, 216);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(248, 192);
            this.dimodeGroupBox2.TabIndex = 2;
            // 
            // dimodeRadioButton6
            // 
            this.dimodeRadioButton6.AutoSize = true;
            this.dimodeRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton6.Location = new System.Drawing.Point(28, 100);
            this.dimodeRadioButton6.Name = "dimodeRadioButton6";
            this.dimodeRadioButton6.Size = new System.Drawing.Size(71, 16);
            this.dimodeRadioButton6.TabIndex = 3;
            this.dimodeRadioButton6.TabStop = true;
            this.dimodeRadioButton6.Text = "서리집사";
            this.dimodeRadioButton6.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton9
            // 
            this.dimodeRadioButton9.AutoSize = true;
            this.dimodeRadioButton9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton9.Location = new System.Drawing.Point(28, 28);
            this.dimodeRadioButton9.Name = "dimodeRadioButton9";
            this.dimodeRadioButton9.Size = new System.Drawing.Size(123, 16);
            this.dimodeRadioButton9.TabIndex = 2;
            this.dimodeRadioButton9.TabStop = true;
            this.dimodeRadioButton9.Text = "시무장로,협동장로";
            this.dimodeRadioButton9.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton7
            // 
            this.dimodeRadioButton7.AutoSize = true;
            this.dimodeRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton7.Location = new System.Drawing.Point(28, 76);
            this.dimodeRadioButton7.Name = "dimodeRadioButton7";
            this.dimodeRadioButton7.Size = new System.Drawing.Size(175, 16);
            this.dimodeRadioButton7.TabIndex = 4;
            this.dimodeRadioButton7.TabStop = true;
            this.dimodeRadioButton7.Text = "시무권사,명예권사,협동권사";
            this.dimodeRadioButton7.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton8
            // 
            this.dimodeRadioButton8.AutoSize = true;
            this.dimodeRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton8.Location = new System.Drawing.Point(28, 52);
            this.dimodeRadioButton8.Name = "dimodeRadioButton8";
            this.dimodeRadioButton8.Size = new System.Drawing.Size(123, 16);
            this.dimodeRadioButton8.TabIndex = 1;
            this.dimodeRadioButton8.TabStop = true;
            this.dimodeRadioButton8.Text = "안수집사,협동안수";
            this.dimodeRadioButton8.UseVisualStyleBackColor = true;
            // 
            // dimodeComboBox1
            // 
            this.dimodeComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dimodeComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dimodeComboBox1.FormattingEnabled = true;
            this.dimodeComboBox1.Location = new System.Drawing.Point(320, 20);
            this.dimodeComboBox1.Name = "dimodeComboBox1";
            this.dimodeComboBox1.Size = new System.Drawing.Size(121, 20);
            this.dimodeComboBox1.TabIndex = 3;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(284, 24);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 4;
            this.dimodeLabel1.Text = "연도";
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Invisible;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(452, 48);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNo;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 5;
            this.dimodeButton1.Text = "출력";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Check;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new System.Drawing.Point(452, 20);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNo;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton2.TabIndex = 5;
            this.dimodeButton2.Text = "미리보기";
            this.dimodeButton2.Click += new System.EventHandler(this.dimodeButton2_Click);
            // 
            // 기타통계보고서
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(557, 420);
            this.Name = "기타통계보고서";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기타통계";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
