/*
 * Shows an image fetched by ExtUtil.FillBaptPicture, stretched to fill a form of 821 by 1053
 * pixels, and closes the form when the image is clicked. On Load the image comes from the public
 * field u. GetBaptPic can replace the image with one for any other string. Any exception from
 * loading the image or closing the form goes to DisplayError with the form's name and does not
 * propagate.
 */
using System;
using System.ComponentModel;

using System.Drawing;



using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;


/******************************************************************************
* 프로그램명: 새문안신급확대.cs
* 클래스명  : 
* 버   전   : 1.0.0
* 설     명  : 이미징 확대.
******************************************************************************/


namespace DimodeChurch.Forms.개인신상.HistoryInput
{
	public class 새문안신급확대 : DimodeBaseSDI
	{
        private DimodePictureBox picFaceEnlarged;

        /// <summary>
        /// Read only by the Load handler, so a caller must set it before showing the form for the
        /// fetch to use it.
        /// </summary>
        public string u = "";
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #region << Constructor Region >>
        //=============================
        // Constructor Region
        //=============================	
		public 새문안신급확대()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}
        #endregion

        #region << Form Event Handler Region >>
        //=============================
        // Form Event Handler Region
        //============================= 
        private void picFaceEnlarged_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The picture box is larger than the client area (827x1100 against 821x1053), so a
                // click anywhere in the form lands on it and closes the form.
                Close();
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        private void 새문안신급확대_Load(object sender, EventArgs e)
        {
            try
            {
                Image enlargedPicture = ExtUtil.FillBaptPicture(u);
                picFaceEnlarged.Image = enlargedPicture;
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Loads the image for uu without touching u, so the form shows uu's image while u keeps
        /// its old value.
        /// </summary>
        public void GetBaptPic(string uu)
        {
            try
            {
                Image enlargedPicture = ExtUtil.FillBaptPicture(uu);
                picFaceEnlarged.Image = enlargedPicture;
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not on the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region << Windows Form Designer generated code >>

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DimodeChurch.Forms.개인신상.HistoryInput.새문안신급확대));
            this.picFaceEnlarged = new IxveNix.Win.Controls.DimodePictureBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picFaceEnlarged)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.picFaceEnlarged);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(821, 1053);
            // 
            // picFaceEnlarged
            // 
            this.picFaceEnlarged.BackColor = System.Drawing.Color.Transparent;
            this.picFaceEnlarged.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picFaceEnlarged.InitialImage = ((System.Drawing.Image)(resources.GetObject("picFaceEnlarged.InitialImage")));
            this.picFaceEnlarged.Location = new System.Drawing.Point(0, 0);
            this.picFaceEnlarged.Name = "picFaceEnlarged";
            this.picFaceEnlarged.Size = new System.Drawing.Size(827, 1100);
            this.picFaceEnlarged.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picFaceEnlarged.TabIndex = 380;
            this.picFaceEnlarged.TabStop = false;
            this.picFaceEnlarged.Click += new System.EventHandler(this.picFaceEnlarged_Click);
            // 
            // 새문안신급확대
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(821, 1053);
            this.Name = "새문안신급확대";
            this.Text = "첨부파일확대";
            this.Load += new System.EventHandler(this.새문안신급확대_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picFaceEnlarged)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
