using System;
namespace DimodeChurch.Forms.공통
{
	public class 유튜브동영상안내_그룹관리 : System.Windows.Forms.Form
	{
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public 유튜브동영상안내_그룹관리()
		{
			InitializeComponent();
		}

		private void dimodeFlatButton1_Click(object sender, EventArgs e)
		{
			string url = "https://www.youtube.com/watch?v=_ORtEx0kofg&list=PLcar33Akic3eHDXK72eJ7R9nj6AiY9A6C&index=14&t=22s";
			System.Diagnostics.Process.Start(url);
		}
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
			this.components = new System.ComponentModel.Container();
			this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
			this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeTableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeTableLayoutPanel1
			// 
			this.dimodeTableLayoutPanel1.ColumnCount = 1;
			this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeFlatButton1, 0, 0);
			this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(32, 72);
			this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
			this.dimodeTableLayoutPanel1.RowCount = 8;
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
			this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(441, 466);
			this.dimodeTableLayoutPanel1.TabIndex = 0;
			// 
			// dimodeFlatButton1
			// 
			this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.Solid;
			this.dimodeFlatButton1.Location = new System.Drawing.Point(3, 3);
			this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.Question;
			this.dimodeFlatButton1.Name = "dimodeFlatButton1";
			this.dimodeFlatButton1.Size = new System.Drawing.Size(415, 52);
			this.dimodeFlatButton1.TabIndex = 0;
			this.dimodeFlatButton1.Text = "그룹만들기";
			this.dimodeFlatButton1.UseVisualStyleBackColor = true;
			this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel1.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel1.Image = global::DimodeChurch.Properties.Resources.btnYou1;
			this.dimodeLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dimodeLabel1.Location = new System.Drawing.Point(29, 39);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(35, 25);
			this.dimodeLabel1.TabIndex = 823;
			this.dimodeLabel1.Text = "   ";
			this.dimodeLabel1.UseCustomBorder = false;
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.AutoSize = true;
			this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel3.CustomDefaultBorderColor = System.Drawing.Color.Black;
			this.dimodeLabel3.CustomFocusedBorderColor = System.Drawing.Color.Blue;
			this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.dimodeLabel3.Location = new System.Drawing.Point(70, 43);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(213, 16);
			this.dimodeLabel3.TabIndex = 822;
			this.dimodeLabel3.Text = "그룹관리 관련 유튜브 목록";
			this.dimodeLabel3.UseCustomBorder = false;
			// 
			// 유튜브동영상안내_그룹관리
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(485, 131);
			this.Controls.Add(this.dimodeLabel1);
			this.Controls.Add(this.dimodeLabel3);
			this.Controls.Add(this.dimodeTableLayoutPanel1);
			this.Name = "유튜브동영상안내_그룹관리";
			this.Text = "유튜브동영상안내_그룹관리에 대해";
			this.dimodeTableLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
		private IxveNix.Win.Controls.DimodeFlatButton dimodeFlatButton1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
	}
}
